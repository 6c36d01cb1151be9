/*
 * Builds a Canadian Record of Employment (ROE) submission for COM callers and writes it to an XML
 * file. A caller first creates the header, then calls AddROERecord for each employee, then the
 * AddBlockXX methods, which fill in that employee's record. Validate checks the record, and
 * ExportToXml writes the whole header to disk. CurrentEmployeeNumber is the state these calls
 * share: every AddBlockXX and Validate call looks up the record for the employee most recently
 * passed to AddROERecord. Errors come back two ways at once: a numeric code written to the ref
 * errorCode parameter and the original exception rethrown.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.Common;
using Sage.Business.ELNETIA.Payroll.CanadaROE;
using System.Xml.Linq;



namespace Sage.Payroll.PRWriter.CanadaROE
{
    /// <summary>
    /// The fixed Guid and ProgId let COM clients create this class by identity or by name.
    /// ClassInterfaceType.None means no class interface is generated, so COM callers see only the
    /// members of ICanadaROE.
    /// </summary>
    [Guid("B480DD7F-AB92-42BD-B4DA-56676B959853")]
    [ProgId("CanadaROE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class CanadaROE : ICanadaROE, IDisposable
    {
        #region Private State

        /// <summary>
        /// Owns every employee record and the output for the export. It stays null until
        /// CreateROEHeader runs, and only the first three ICanadaROE members check for that.
        /// </summary>
        private ROEHeader _roeHeader;

        /// <summary>
        /// Selects which record the AddBlockXX and Validate calls act on. AddROERecord sets it, and
        /// the public setter lets a caller switch back to a record that was added earlier.
        /// </summary>
        public string CurrentEmployeeNumber { get; set; }

        #endregion

        #region ICanadaROE Members

        /// <summary>
        /// Must be called before any other member, since most of them dereference _roeHeader
        /// without a null check. Calling it again replaces the header, and every record added so
        /// far is dropped.
        /// </summary>
        public void CreateROEHeader()
        {
            _roeHeader = new ROEHeader("W-2.0",
                "Sage",
                "300 Construction & Real Estate");
        }

        /// <summary>
        /// Passes both file paths through to the header, and does nothing if no header exists yet.
        /// </summary>
        public void ConfigureROEMetaData(string prsFilePath, string prmFilePath)
        {
            if (_roeHeader != null)
            {
                _roeHeader.ConfigureROEMetaData(prsFilePath, prmFilePath);
            }
        }

        /// <summary>
        /// Pairs with ConfigureROEMetaData. Like it, this is silently skipped when no header has
        /// been created.
        /// </summary>
        public void CloseROEMetaDataFiles()
        {
            if (_roeHeader != null)
            {
                _roeHeader.CloseROEMetaDataFiles();
            }
        }

        /// <summary>
        /// Starts a new record for one employee and makes it current. Block 03 comes from the
        /// employee number itself, so an invalid number surfaces here, before any other block is
        /// added.
        /// </summary>
        public void AddROERecord(string employeeNumber, int printinglanguage, int issueType, ref int errorCode)
        {
            if (_roeHeader != null)
            {
                // Set before the record is built, so later AddBlockXX calls target this employee
                // even if block 03 fails below.
                CurrentEmployeeNumber = employeeNumber;
                ROERecord newROERecord = new ROERecord(printinglanguage, issueType);
                // The language and issue-type values go straight to ROERecord. Only the block 03
                // step is guarded, so errorCode becomes 2 only for an invalid payroll reference.
                try
                {
                    newROERecord.AddBlock03(new B03_EmployerPayrollReferenceNumber(employeeNumber));
                }
                catch (InvalidEmployerPayrollReferenceNumberException)
                {
                    errorCode = 2;
                    throw;
                }
                finally
                {
                    // Runs on both success and failure, so the header gets the record even when
                    // block 03 was rejected. The caller still receives the rethrown exception with
                    // errorCode 2.
                    _roeHeader.AddROERecord(newROERecord);
                }
            }
        }

        /// <summary>
        /// Adds the serial-number block only for an amended ROE. When amendedROE is false, the
        /// serial number is ignored and not validated, so errorCode can't become 1.
        /// </summary>
        public void AddBlock02(bool amendedROE, string serialNumber, ref int errorCode)
        {
            try
            {
                ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
                // A null record means no record exists for CurrentEmployeeNumber. The method then
                // returns without error, as every AddBlockXX method here does.
                if (roeRecord != null && amendedROE)
                {
                    B02_SerialNumber b02 = new B02_SerialNumber(serialNumber);
                    roeRecord.AddBlock02(b02);
                }
            }
            catch (InvalidSerialNumberException)
            {
                errorCode = 1;
                throw;
            }
        }

        /// <summary>
        /// Rebuilds block 03 from CurrentEmployeeNumber rather than from a parameter, so it repeats
        /// the validation AddROERecord already did, with the same error code 2.
        /// </summary>
        public void AddBlock03(ref int errorCode)
        {
            try
            {
                ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
                if (roeRecord != null)
                {
                    B03_EmployerPayrollReferenceNumber b03 = new B03_EmployerPayrollReferenceNumber(CurrentEmployeeNumber);
                    roeRecord.AddBlock03(b03);
                }
            }
            catch (InvalidEmployerPayrollReferenceNumberException)
            {
                errorCode = 2;
                throw;
            }
        }

        /// <summary>
        /// An invalid business number sets errorCode 3 and rethrows. Any other exception passes
        /// through with errorCode unchanged.
        /// </summary>
        public void AddBlock05(string employerBusinessNumber, ref int errorCode)
        {
            try
            {
                ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
                if (roeRecord != null)
                {
                    B05_EmployerBusinessNumber b05 = new B05_EmployerBusinessNumber(employerBusinessNumber);
                    roeRecord.AddBlock05(b05);
                }
            }
            catch (InvalidEmployerBusinessNumberException)
            {
                errorCode = 3;
                throw;
            }
        }

        /// <summary>
        /// The pay period type arrives as a raw integer, and B06_PayPeriodType decides which values
        /// are valid, signalled by errorCode 4.
        /// </summary>
        public void AddBlock06(int payPeriodType, ref int errorCode)
        {
            try
            {
                ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
                if (roeRecord != null)
                {
                    B06_PayPeriodType b06 = new B06_PayPeriodType(payPeriodType);
                    roeRecord.AddBlock06(b06);
                }
            }
            catch (InvalidPayPeriodTypeException)
            {
                errorCode = 4;
                throw;
            }
        }

        /// <summary>
        /// The SIN is validated by the B08 constructor, and a rejection is reported as errorCode 6.
        /// </summary>
        public void AddBlock08(string socialInsuranceNumber, ref int errorCode)
        {
            try
            {
                ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
                if (roeRecord != null)
                {
                    B08_SocialInsuranceNumber b08 = new B08_SocialInsuranceNumber(socialInsuranceNumber);
                    roeRecord.AddBlock08(b08);
                }
            }
            catch (InvalidSocialInsuranceNumberException)
            {
                errorCode = 6;
                throw;
            }
        }

        /// <summary>
        /// No exception is caught here, so errorCode is never written, whatever the B09 constructor
        /// does with the name and address fields.
        /// </summary>
        public void AddBlock09(string empFirstName, string empMiddleInitial, string empLastName, string empAddressLine1, string empAddressLine2, string empAddressLine3, string empPostalCode, ref int errorCode)
        {
            ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
            if (roeRecord != null)
            {
                B09_EmployeeInformation b09 = new B09_EmployeeInformation(empFirstName, empMiddleInitial, empLastName, empAddressLine1, empAddressLine2, empAddressLine3, empPostalCode);
                roeRecord.AddBlock09(b09);
            }
        }

        /// <summary>
        /// The date arrives as three integers so COM callers need no date type. An impossible date,
        /// such as month 13 or 30 February, makes the DateTime constructor throw
        /// ArgumentOutOfRangeException, which is not caught.
        /// </summary>
        public void AddBlock10(int yearOfFirstDayWorked, int monthOfFirstDayWorked, int dayOfFirstDayWorked, ref int errorCode)
        {
            ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
            if (roeRecord != null)
            {
                // The DateTime is built before the block, so a bad date fails before
                // B10_FirstDayWorked sees any value.
                B10_FirstDayWorked b10 = new B10_FirstDayWorked(new DateTime(yearOfFirstDayWorked, monthOfFirstDayWorked, dayOfFirstDayWorked));
                roeRecord.AddBlock10(b10);
            }
        }

        /// <summary>
        /// Same shape as AddBlock10. An impossible year, month or day throws from DateTime, and
        /// errorCode stays as the caller set it.
        /// </summary>
        public void AddBlock11(int yearOfLastDayForWhichPaid, int monthOfLastDayForWhichPaid, int dayOfLastDayForWhichPaid, ref int errorCode)
        {
            ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
            if (roeRecord != null)
            {
                B11_LastDayForWhichPaid b11 = new B11_LastDayForWhichPaid(new DateTime(yearOfLastDayForWhichPaid, monthOfLastDayForWhichPaid, dayOfLastDayForWhichPaid));
                roeRecord.AddBlock11(b11);
            }
        }

        /// <summary>
        /// Same date handling as AddBlock10 and AddBlock11. No exception is mapped to an error
        /// code.
        /// </summary>
        public void AddBlock12(int yearOfFinalPayPeriodEndingDate, int monthOfFinalPayPeriodEndingDate, int dayOfFinalPayPeriodEndingDate, ref int errorCode)
        {
            ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
            if (roeRecord != null)
            {
                B12_FinalPayPeriodEndingDate b12 = new B12_FinalPayPeriodEndingDate(new DateTime(yearOfFinalPayPeriodEndingDate, monthOfFinalPayPeriodEndingDate, dayOfFinalPayPeriodEndingDate));
                roeRecord.AddBlock12(b12);
            }
        }

        /// <summary>
        /// Passes the occupation text to B13 unchanged. Nothing here trims or checks it.
        /// </summary>
        public void AddBlock13(string empOccupation, ref int errorCode)
        {
            ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
            if (roeRecord != null)
            {
                B13_EmployeeOccupation b13 = new B13_EmployeeOccupation(empOccupation);
                roeRecord.AddBlock13(b13);
            }
        }

        /// <summary>
        /// The recall date is used only when expectedRecallCode is 3. For every other code, the
        /// year, month and day arguments are ignored, even if they form an invalid date.
        /// </summary>
        public void AddBlock14(int expectedRecallCode, int yearOfExpectedRecallDate, int monthOfExpectedRecallDate, int dayOfExpectedRecallDate, ref int errorCode)
        {
            ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
            if (roeRecord != null)
            {
                B14_ExpectedRecallInformation b14 = null;
                // For example, code 3 with 2024, 5, 1 builds a 1 May 2024 date, while code 1 with
                // the same values passes null. Only the code 3 path can throw on a bad date.
                if (expectedRecallCode == 3)
                {
                    b14 = new B14_ExpectedRecallInformation(expectedRecallCode, new DateTime(yearOfExpectedRecallDate, monthOfExpectedRecallDate, dayOfExpectedRecallDate));
                }
                else
                {
                    b14 = new B14_ExpectedRecallInformation(expectedRecallCode, null);
                }
                roeRecord.AddBlock14(b14);
            }
        }

        /// <summary>
        /// Unlike the other methods, this one reports a problem without an exception: errorCode 15
        /// is set and the method returns normally.
        /// </summary>
        public void AddBlock15A(int totalInsurableHours, ref int errorCode)
        {
            ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
            if (roeRecord != null)
            {
                // Hours below MinInsurableHours add no block and set no error code, so the record
                // simply lacks block 15A. Validate may then reject the record.
                if (totalInsurableHours >= roeRecord.MinInsurableHours)
                {
                    B15A_TotalInsurableHours b15A = new B15A_TotalInsurableHours(totalInsurableHours);
                    roeRecord.AddBlock15A(b15A);
                }
                // Checked separately from the minimum test, so a value above MaxInsurableHours
                // that also meets the minimum is still added as block 15A, and errorCode is set to
                // 15.
                if (totalInsurableHours > roeRecord.MaxInsurableHours)
                {
                    errorCode = 15;
                }
            }
        }

        /// <summary>
        /// Adds one pay-period line to block 15C per call. When the record refuses another line,
        /// BlockCountMaxedOutException becomes errorCode 17 and is rethrown.
        /// </summary>
        public void AddBlock15CDetail(int payPeriodNumber, double payAmount, ref int errorCode)
        {
            try
            {
                ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
                if (roeRecord != null)
                {
                    B15C_Detail_PayPeriodInformation b15CDetail = new B15C_Detail_PayPeriodInformation(payPeriodNumber, payAmount);
                    roeRecord.AddBlock15CDetail(b15CDetail);
                }
            }
            catch (BlockCountMaxedOutException)
            {
                errorCode = 17;
                throw;
            }
        }

        /// <summary>
        /// Combines the separation code and the ROE contact details into block 16. Only an invalid
        /// separation code maps to errorCode 19; a problem with a contact field raises some other
        /// exception and errorCode stays unchanged.
        /// </summary>
        public void AddBlock16(int separationCode, string roeContactFirstName, string roeContactLastName, string roeContactAreaCode, string roeContactPhoneNumber, string roeContactPhoneExtensionNumber, ref int errorCode)
        {
            try
            {
                ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
                if (roeRecord != null)
                {
                    B16_ReasonForIssuingThisROEInformation b16 = new B16_ReasonForIssuingThisROEInformation(separationCode,
                                                                                                            roeContactFirstName,
                                                                                                            roeContactLastName,
                                                                                                            roeContactAreaCode,
                                                                                                            roeContactPhoneNumber,
                                                                                                            roeContactPhoneExtensionNumber);
                    roeRecord.AddBlock16(b16);
                }
            }
            catch (InvalidSeparationCodeException)
            {
                errorCode = 19;
                throw;
            }
        }

        /// <summary>
        /// Adds a dated vacation-pay line. Two impossible dates or a failure in B17A propagate
        /// uncaught, unlike the amount-only variant, which maps its errors to codes 25 and 26.
        /// </summary>
        public void AddBlock17ADetail(int vacationPayCode, int yearOfVacationPayStartDate, int monthOfVacationPayStartDate, int dayOfVacationPayStartDate, int yearOfVacationPayEndDate, int monthOfVacationPayEndDate, int dayOfVacationPayEndDate, double vacationPayAmount, ref int errorCode)
        {
            ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
            if (roeRecord != null)
            {
                B17A_Detail_VacationPayInformation b17ADetail = new B17A_Detail_VacationPayInformation(vacationPayCode,
                                                                                                        new DateTime(yearOfVacationPayStartDate, monthOfVacationPayStartDate, dayOfVacationPayStartDate),
                                                                                                        new DateTime(yearOfVacationPayEndDate, monthOfVacationPayEndDate, dayOfVacationPayEndDate),
                                                                                                        vacationPayAmount);
                roeRecord.AddBlock17ADetail(b17ADetail);
            }
        }

        /// <summary>
        /// Adds a vacation-pay line with no start or end date. An invalid code and an invalid
        /// amount get separate error codes, so the caller can tell which value was rejected.
        /// </summary>
        public void AddBlock17ADetailAmountOnly(int vacationPayCode, double vacationPayAmount, ref int errorCode)
        {
            try
            {
                ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
                if (roeRecord != null)
                {
                    // The two nulls take the place of the start and end dates that
                    // AddBlock17ADetail supplies.
                    B17A_Detail_VacationPayInformation b17ADetail = new B17A_Detail_VacationPayInformation(vacationPayCode,
                                                                                                            null,
                                                                                                            null,
                                                                                                            vacationPayAmount);
                    roeRecord.AddBlock17ADetail(b17ADetail);
                }
            }
            catch (InvalidVacationPayCodeException)
            {
                errorCode = 25;
                throw;
            }
            catch (InvalidAmountException)
            {
                errorCode = 26;
                throw;
            }
        }

        /// <summary>
        /// Adds a statutory holiday line with its number, date and amount. Only
        /// InvalidAmountException is mapped, to 27; a bad date throws ArgumentOutOfRangeException
        /// with no code.
        /// </summary>
        public void AddBlock17BDetail(int statutoryHolidayNumber, int yearOfStatutoryHoliday, int monthOfStatutoryHoliday, int dayOfStatutoryHoliday, double statutoryHolidayAmount, ref int errorCode)
        {
            try
            {
                ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
                if (roeRecord != null)
                {
                    B17B_Detail_StatutoryHolidayInformation b17BDetail = new B17B_Detail_StatutoryHolidayInformation(statutoryHolidayNumber,
                                                                                                                        new DateTime(yearOfStatutoryHoliday, monthOfStatutoryHoliday, dayOfStatutoryHoliday),
                                                                                                                        statutoryHolidayAmount);
                    roeRecord.AddBlock17BDetail(b17BDetail);
                }
            }
            catch (InvalidAmountException)
            {
                errorCode = 27;
                throw;
            }
        }

        /// <summary>
        /// Adds a holiday amount without a number or date, using the two-argument B17B constructor
        /// with null as its first argument. Errors share code 27 with AddBlock17BDetail.
        /// </summary>
        public void AddSimpleBlock17BDetail(double statutoryHolidayAmount, ref int errorCode)
        {
            try
            {
                ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
                if (roeRecord != null)
                {
                    B17B_Detail_StatutoryHolidayInformation b17BDetail = new B17B_Detail_StatutoryHolidayInformation(null,
                                                                                                                        statutoryHolidayAmount);
                    roeRecord.AddBlock17BDetail(b17BDetail);
                }
            }
            catch (InvalidAmountException)
            {
                errorCode = 27;
                throw;
            }
        }

        /// <summary>
        /// Adds a dated other-monies line. The number, code, dates and amount all go to B17C
        /// unchecked here, and no exception is translated into an error code.
        /// </summary>
        public void AddBlock17CDetail(int otherMoniesNumber, int otherMoniesCode, int yearOfOtherMoniesStartDate, int monthOfOtherMoniesStartDate, int dayOfOtherMoniesStartDate, int yearOfOtherMoniesEndDate, int monthOfOtherMoniesEndDate, int dayOfOtherMoniesEndDate, double otherMoniesAmount, ref int errorCode)
        {
            ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
            if (roeRecord != null)
            {
                B17C_Detail_OtherMoniesInformation b17CDetail = new B17C_Detail_OtherMoniesInformation(otherMoniesNumber,
                                                                                                        otherMoniesCode,
                                                                                                        new DateTime(yearOfOtherMoniesStartDate, monthOfOtherMoniesStartDate, dayOfOtherMoniesStartDate),
                                                                                                        new DateTime(yearOfOtherMoniesEndDate, monthOfOtherMoniesEndDate, dayOfOtherMoniesEndDate),
                                                                                                        otherMoniesAmount);
                roeRecord.AddBlock17CDetail(b17CDetail);
            }
        }

        /// <summary>
        /// Undated other-monies line. Here the code is the first constructor argument, followed by
        /// null start and end dates. A rejected code gives 28 and a rejected amount gives 29.
        /// </summary>
        public void AddBlock17CDetailAmountOnly(int otherMoniesCode, double otherMoniesAmount, ref int errorCode)
        {
            try
            {
                ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
                if (roeRecord != null)
                {
                    B17C_Detail_OtherMoniesInformation b17CDetail = new B17C_Detail_OtherMoniesInformation(otherMoniesCode,
                                                                                                            null,
                                                                                                            null,
                                                                                                            otherMoniesAmount);
                    roeRecord.AddBlock17CDetail(b17CDetail);
                }
            }
            catch (InvalidOtherMoniesCodeException)
            {
                errorCode = 28;
                throw;
            }
            catch (InvalidAmountException)
            {
                errorCode = 29;
                throw;
            }
        }

        /// <summary>
        /// Stores the comment text in block 18 as given, with no error mapping.
        /// </summary>
        public void AddBlock18(string comments, ref int errorCode)
        {
            ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
            if (roeRecord != null)
            {
                B18_Comments b18 = new B18_Comments(comments);
                roeRecord.AddBlock18(b18);
            }
        }

        /// <summary>
        /// Adds a dated special-payment line. specialPaymentPeriod is forwarded only when it is 1
        /// or 2; any other value, including 0, selects the constructor that takes no period.
        /// </summary>
        public void AddBlock19Detail(int specialPaymentCode, int yearOfSpecialPaymentStartDate, int monthOfSpecialPaymentStartDate, int dayOfSpecialPaymentStartDate, int yearOfSpecialPaymentEndDate, int monthOfSpecialPaymentEndDate, int dayOfSpecialPaymentEndDate, double specialPaymentAmount, int specialPaymentPeriod, ref int errorCode)
        {
            ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
            if (roeRecord != null)
            {
                B19_Detail_SpecialPaymentsInformation b19Detail = null;

                // For example, a period of 2 uses the five-argument constructor, while a period of
                // 3 takes the else branch and the value 3 is discarded.
                if (specialPaymentPeriod == 1 || specialPaymentPeriod == 2)
                {
                    b19Detail = new B19_Detail_SpecialPaymentsInformation(specialPaymentCode,
                                                                                                            new DateTime(yearOfSpecialPaymentStartDate, monthOfSpecialPaymentStartDate, dayOfSpecialPaymentStartDate),
                                                                                                            new DateTime(yearOfSpecialPaymentEndDate, monthOfSpecialPaymentEndDate, dayOfSpecialPaymentEndDate),
                                                                                                            specialPaymentAmount,
                                                                                                            specialPaymentPeriod);
                }
                else
                {
                    b19Detail = new B19_Detail_SpecialPaymentsInformation(specialPaymentCode,
                                                                                                            new DateTime(yearOfSpecialPaymentStartDate, monthOfSpecialPaymentStartDate, dayOfSpecialPaymentStartDate),
                                                                                                            new DateTime(yearOfSpecialPaymentEndDate, monthOfSpecialPaymentEndDate, dayOfSpecialPaymentEndDate),
                                                                                                            specialPaymentAmount);
                }
                roeRecord.AddBlock19Detail(b19Detail);
            }
        }

        /// <summary>
        /// Adds a special payment with only a code and an amount, so no dates or period reach block
        /// 19.
        /// </summary>
        public void AddSimpleBlock19Detail(int specialPaymentCode, double specialPaymentAmount,  ref int errorCode)
        {
            ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
            if (roeRecord != null)
            {
                B19_Detail_SpecialPaymentsInformation b19Detail = new B19_Detail_SpecialPaymentsInformation(specialPaymentCode,
                                                                                                            specialPaymentAmount);
                roeRecord.AddBlock19Detail(b19Detail);
            }
        }

        /// <summary>
        /// Passes the language value as an integer to block 20, which interprets it. Nothing here
        /// maps errors.
        /// </summary>
        public void AddBlock20(int communicationPreferredLanguage, ref int errorCode)
        {
            ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
            if (roeRecord != null)
            {
                B20_IssuerCommunicationPreferredLanguage b20 = new B20_IssuerCommunicationPreferredLanguage(communicationPreferredLanguage);
                roeRecord.AddBlock20(b20);
            }
        }

        /// <summary>
        /// Checks the current record as a whole. A record that fails with either mapped exception
        /// is removed from the header, so ExportToXml will not include it.
        /// </summary>
        public void Validate(ref int errorCode)
        {
            try
            {
                ROERecord roeRecord = _roeHeader.GetROERecord(CurrentEmployeeNumber);
                // Unlike the AddBlockXX methods, this does not check for a null record, so
                // Validate needs AddROERecord to have run for CurrentEmployeeNumber.
                roeRecord.Validate(CurrentEmployeeNumber);
            }
            catch (MissingInsurableEarningsInfoException)
            {
                // Removal happens before the rethrow, so the rejected record is already gone when
                // the caller sees errorCode 18. CurrentEmployeeNumber still holds that employee,
                // so later AddBlockXX calls for it find nothing and do nothing.
                _roeHeader.RemoveROERecord(CurrentEmployeeNumber);
                errorCode = 18;
                throw;
            }
            catch (IncompleteROERecordException)
            {
                _roeHeader.RemoveROERecord(CurrentEmployeeNumber);
                errorCode = 31;
                throw;
            }
        }

        /// <summary>
        /// Writes every record still held by the header to the path given. The header's XML string
        /// is parsed into an XElement only so that it can be written out again with indentation.
        /// </summary>
        public void ExportToXml(string filePathWithExtension)
        {
            // This code adds indentation to the
            // otherwise messy 'B00' XML string. 
            XElement xmlElement = System.Xml.Linq.XElement.Parse(_roeHeader.ExportToXml());
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings()
            { Indent = true };
            // XmlWriter.Create creates the file or overwrites an existing one at that path. The
            // using block flushes and closes the file, even if Save throws.
            using (XmlWriter xmlWriter = XmlWriter.Create(filePathWithExtension, settings))
            {
                xmlElement.Save(xmlWriter);
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes the header and whatever it holds open. This assumes CreateROEHeader has run,
        /// since _roeHeader is used without a null check.
        /// </summary>
        public void Dispose()
        {
            _roeHeader.Dispose();
        }

        #endregion
    }
}
