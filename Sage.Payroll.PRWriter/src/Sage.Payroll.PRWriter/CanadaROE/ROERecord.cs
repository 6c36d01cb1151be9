/*
 * Collects the blocks of one Record of Employment, checks each block as it is added, checks the
 * set as a whole in Validate, and writes the result as a single ROE XML element. Each Add method
 * builds a new block from the incoming values rather than keeping the caller's object, so the
 * record holds its own instances, which Dispose later disposes. Several methods depend on state
 * left by earlier calls. ROEMetaData must be assigned before the blocks that use it. Blocks 06, 10
 * and 11 must come before block 12 so the limits get computed, block 12 before block 15C, and
 * block 16 before block 18. ExportToXml does not call Validate and writes whatever blocks are
 * present.
 */
namespace Sage.Payroll.PRWriter.CanadaROE
{
    using System.Linq;

    public class ROERecord : System.IDisposable
    {
        /// <summary>
        /// Raw language and issue values; ROEUtility turns them into attribute text only when
        /// ExportToXml runs.
        /// </summary>
        private readonly int _printingLanguage;
        private readonly int _issue;

        /// <summary>
        /// One slot per block, where null means the block was never added. Whole-block adds replace
        /// the slot, except AddBlock15C, which throws once block 15C exists.
        /// </summary>
        private B02_SerialNumber _block02;
        private B03_EmployerPayrollReferenceNumber _block03;
        private B05_EmployerBusinessNumber _block05;
        private B06_PayPeriodType _block06;
        private B08_SocialInsuranceNumber _block08;
        private B09_EmployeeInformation _block09;
        private B10_FirstDayWorked _block10;
        private B11_LastDayForWhichPaid _block11;
        private B12_FinalPayPeriodEndingDate _block12;
        private B13_EmployeeOccupation _block13;
        private B14_ExpectedRecallInformation _block14;
        private B15A_TotalInsurableHours _block15A;
        private B15C_Block_InsurableEarningsInformation _block15C;
        private B16_ReasonForIssuingThisROEInformation _block16;
        private B17A_Block_VacationPayInformation _block17A;
        private B17B_Block_StatutoryHolidayInformation _block17B;
        private B17C_Block_OtherMoniesInformation _block17C;
        private B18_Comments _block18;
        private B19_Block_SpecialPaymentsInformation _block19;
        private B20_IssuerCommunicationPreferredLanguage _block20;

        /// <summary>
        /// Set only by this initializer; nothing in the class changes it.
        /// </summary>
        private int _minInsurableHours = 1;
        /// <summary>
        /// Required number of block 15C pay period entries, taken from block 06's pay period type.
        /// It stays 0 unless AddBlock12 runs after AddBlock06, and at 0 Validate's count check
        /// accepts any non-null list.
        /// </summary>
        private int _maxPayPeriods;
        /// <summary>
        /// Computed by AddBlock12 from blocks 10, 11 and 06; stays 0 if any of them was missing
        /// when block 12 was added.
        /// </summary>
        private int _maxInsurableHours;

        /// <summary>
        /// Gets the min insurable hours
        /// </summary>
        public int MinInsurableHours
        {
            get { return _minInsurableHours; }
        }

        /// <summary>
        /// Gets the max insurable hours.
        /// </summary>
        public int MaxInsurableHours
        {
            get { return _maxInsurableHours; }
        }

        /// <summary>
        /// Gets the roe file meta date.
        /// </summary>
        /// <value>The roe file meta date.</value>
        public Sage.Business.ELNETIA.Payroll.CanadaROE.IROEMetaData ROEMetaData { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ROERecord"/> class.
        /// </summary>
        /// <param name="lang">The language.</param>
        /// <param name="issue">The issue.</param>
        public ROERecord(int lang, int issue)
        {
            _printingLanguage = lang;
            _issue = issue;
        }

        /// <summary>
        /// Gets the employee number.
        /// </summary>
        /// <returns>the employee number.</returns>
        public string GetEmployeeNumber()
        {
            // Returns an empty string, not null, when block 03 has not been added, so callers can
            // use the result directly.
            var employeeNumber = string.Empty;
            if (_block03 != null)
            {
                employeeNumber = _block03.EmployerPayrollReferenceNumber;
            }

            return employeeNumber;
        }

        /// <summary>
        /// Adds the block02.
        /// </summary>
        /// <param name="block02">The block02.</param>
        public void AddBlock02(B02_SerialNumber block02)
        {
            if (block02 != null)
            {
                // The serial number is checked before anything is stored, so a rejected block
                // leaves any earlier block 02 in place; the validated add methods below follow the
                // same pattern.
                if (!Sage.Business.ELNETIA.Payroll.CanadaROE.ROEUtility.ValidSerialNumber(block02.SerialNumber))
                {
                    throw new Sage.Business.ELNETIA.Payroll.CanadaROE.InvalidSerialNumberException();
                }

                // A new block is built from the value, so the record owns the instance that
                // Dispose later disposes.
                _block02 = new B02_SerialNumber(block02.SerialNumber);
            }
        }

        /// <summary>
        /// Adds the block03.
        /// </summary>
        /// <param name="block03">The block03.</param>
        public void AddBlock03(B03_EmployerPayrollReferenceNumber block03)
        {
            if (block03 != null)
            {
                if (!Sage.Business.ELNETIA.Payroll.Common.CommonCanadaValidation.ValidEmployerPayrollReferenceNumber(block03.EmployerPayrollReferenceNumber))
                {
                    throw new Sage.Business.ELNETIA.Payroll.CanadaROE.InvalidEmployerPayrollReferenceNumberException();
                }

                _block03 = new B03_EmployerPayrollReferenceNumber(block03.EmployerPayrollReferenceNumber);
            }
        }

        /// <summary>
        /// Adds the block05.
        /// </summary>
        /// <param name="block05">The block05.</param>
        public void AddBlock05(B05_EmployerBusinessNumber block05)
        {
            if (block05 != null)
            {
                if (!Sage.Business.ELNETIA.Payroll.Common.CommonCanadaValidation.ValidEmployerBusinessNumber(block05.EmployerBusinessNumber))
                {
                    throw new Sage.Business.ELNETIA.Payroll.CanadaROE.InvalidEmployerBusinessNumberException();
                }

                _block05 = new B05_EmployerBusinessNumber(block05.EmployerBusinessNumber);
            }
        }

        /// <summary>
        /// Adds the block06.
        /// </summary>
        /// <param name="block06">The block06.</param>
        public void AddBlock06(B06_PayPeriodType block06)
        {
            if (block06 != null)
            {
                // ROEMetaData must already be assigned or this dereference throws. The translated
                // code is not kept: the block stores the raw pay period type and is given the same
                // metadata object.
                ROEMetaData.TranslatePayPeriodToROECode(block06.PayPeriodType);
                _block06 = new B06_PayPeriodType(block06.PayPeriodType)
                {
                    ROEMetaData = ROEMetaData
                };
            }
        }

        /// <summary>
        /// Adds the block08.
        /// </summary>
        /// <param name="block08">The block08.</param>
        public void AddBlock08(B08_SocialInsuranceNumber block08)
        {
            if (block08 != null)
            {
                if (!Sage.Business.ELNETIA.Payroll.Common.CommonCanadaValidation.ValidSocialInsuranceNumber(block08.SocialInsuranceNumber))
                {
                    throw new Sage.Business.ELNETIA.Payroll.CanadaROE.InvalidSocialInsuranceNumberException();
                }

                _block08 = new B08_SocialInsuranceNumber(block08.SocialInsuranceNumber);
            }
        }

        /// <summary>
        /// Adds the block09.
        /// </summary>
        /// <param name="block09">The block09.</param>
        public void AddBlock09(B09_EmployeeInformation block09)
        {
            if (block09 != null)
            {
                _block09 = new B09_EmployeeInformation(
                    block09.FirstName,
                    block09.MiddleInitial,
                    block09.LastName,
                    block09.AddressLine1,
                    block09.AddressLine2,
                    block09.AddressLine3,
                    block09.PostalCode);
            }
        }

        /// <summary>
        /// Adds the block10.
        /// </summary>
        /// <param name="block10">The block10.</param>
        public void AddBlock10(B10_FirstDayWorked block10)
        {
            if (block10 != null)
            {
                _block10 = new B10_FirstDayWorked(block10.FirstDayWorked);
            }
        }

        /// <summary>
        /// Adds the block11.
        /// </summary>
        /// <param name="block11">The block11.</param>
        public void AddBlock11(B11_LastDayForWhichPaid block11)
        {
            if (block11 != null)
            {
                _block11 = new B11_LastDayForWhichPaid(block11.LastDayForWhichPaid);
            }
        }

        /// <summary>
        /// Adds the block12.
        /// </summary>
        /// <param name="block12">The block12.</param>
        public void AddBlock12(B12_FinalPayPeriodEndingDate block12)
        {
            if (block12 != null)
            {
                _block12 = new B12_FinalPayPeriodEndingDate(block12.FinalPayPeriodEndingDate);

                // Both limits depend on blocks added before this call. If block 06 is missing,
                // neither limit changes, and if block 10 or 11 is missing, _maxInsurableHours
                // keeps its old value. Adding 06, 10 or 11 afterwards does not recompute them, and
                // adding block 12 again does.
                if (_block06 != null)
                {
                    _maxPayPeriods = Sage.Business.ELNETIA.Payroll.CanadaROE.ROEUtility.GetMaxPayPeriodForPayPeriodType(_block06.PayPeriodType);

                    if ((_block10 != null) && (_block11 != null))
                    {
                        _maxInsurableHours = Sage.Business.ELNETIA.Payroll.CanadaROE.ROEUtility.GetMaxInsurableHours(_block10.FirstDayWorked, _block11.LastDayForWhichPaid, _block06.PayPeriodType);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the block13.
        /// </summary>
        /// <param name="block13">The block13.</param>
        public void AddBlock13(B13_EmployeeOccupation block13)
        {
            if (block13 != null)
            {
                _block13 = new B13_EmployeeOccupation(block13.EmployeeOccupation);
            }
        }

        /// <summary>
        /// Adds the block14.
        /// </summary>
        /// <param name="block14">The block14.</param>
        public void AddBlock14(B14_ExpectedRecallInformation block14)
        {
            if (block14 != null)
            {
                _block14 = new B14_ExpectedRecallInformation(block14.ExpectedRecallCode, block14.ExpectedRecallDate);
            }
        }

        /// <summary>
        /// Adds the block15a.
        /// </summary>
        /// <param name="block15A">The block15 A.</param>
        public void AddBlock15A(B15A_TotalInsurableHours block15A)
        {
            if (block15A != null)
            {
                _block15A = new B15A_TotalInsurableHours(block15A.TotalInsurableHours);
            }
        }

        /// <summary>
        /// Adds the block15C.
        /// </summary>
        /// <param name="block15C">The block15C.</param>
        public void AddBlock15C(B15C_Block_InsurableEarningsInformation block15C)
        {
            // Only one whole block 15C is allowed. A second call throws, and so does a call after
            // AddBlock15CDetail has already created the block.
            if (_block15C == null)
            {
                // The block is constructed with _maxPayPeriods as it stands now, which is 0 if
                // AddBlock12 has not yet computed it.
                _block15C = new B15C_Block_InsurableEarningsInformation(_maxPayPeriods);

                // Pay periods are handed to AddPayPeriod one by one, the same path
                // AddBlock15CDetail uses, and the detail objects are passed as they are.
                foreach (B15C_Detail_PayPeriodInformation piinfo in block15C.PayPeriodInformationList)
                {
                    _block15C.AddPayPeriod(piinfo);
                }
            }
            else
            {
                throw new Sage.Business.ELNETIA.Payroll.CanadaROE.BlockCountMaxedOutException("Block 15C");
            }
        }

        /// <summary>
        /// Adds the block15C detail.
        /// </summary>
        /// <param name="block15CDetail">The block15C detail.</param>
        public void AddBlock15CDetail(B15C_Detail_PayPeriodInformation block15CDetail)
        {
            if (block15CDetail != null)
            {
                // The block is created on the first detail, so details accumulate across calls;
                // from then on AddBlock15C can no longer be used.
                if (_block15C == null)
                {
                    _block15C = new B15C_Block_InsurableEarningsInformation(_maxPayPeriods);
                }

                _block15C.AddPayPeriod(block15CDetail);
            }
        }

        /// <summary>
        /// Adds the block16.
        /// </summary>
        /// <param name="block16">The block16.</param>
        public void AddBlock16(B16_ReasonForIssuingThisROEInformation block16)
        {
            if (block16 != null)
            {
                // As in AddBlock06, the separation code goes through the metadata first while the
                // block keeps the raw code, and ROEMetaData must be assigned beforehand.
                ROEMetaData.TranslateTerminationReasonToROECode(block16.SeparationCode);
                _block16 = new B16_ReasonForIssuingThisROEInformation(
                    block16.SeparationCode,
                    block16.ContactFirstName,
                    block16.ContactLastName,
                    block16.ContactAreaCode,
                    block16.ContactPhoneNumber,
                    block16.ContactPhoneExtensionNumber)
                {
                    ROEMetaData = ROEMetaData
                };
            }
        }

        /// <summary>
        /// Adds the block17 A.
        /// </summary>
        /// <param name="block17ABlock">The block17ABlock.</param>
        public void AddBlock17A(B17A_Block_VacationPayInformation block17ABlock)
        {
            // A block whose VacationPay is null is ignored without error.
            if (block17ABlock != null && block17ABlock.VacationPay != null)
            {
                ROEMetaData.TranslateVacationPayToROECode(block17ABlock.VacationPay.Code);

                // The amount is checked before a new block replaces _block17A, so a rejected
                // amount keeps the earlier block.
                if (!Sage.Business.ELNETIA.Payroll.CanadaROE.ROEUtility.ValidAmount(block17ABlock.VacationPay.Amount))
                {
                    throw new Sage.Business.ELNETIA.Payroll.CanadaROE.InvalidAmountException();
                }

                _block17A = new B17A_Block_VacationPayInformation
                {
                    ROEMetaData = ROEMetaData,
                };

                _block17A.SetBlock17A_VP(block17ABlock.VacationPay);
            }
        }

        /// <summary>
        /// Adds the block17 A detail.
        /// </summary>
        /// <param name="block17ADetail">The block17ADetail.</param>
        public void AddBlock17ADetail(B17A_Detail_VacationPayInformation block17ADetail)
        {
            if (block17ADetail != null)
            {
                ROEMetaData.TranslateVacationPayToROECode(block17ADetail.Code);

                if (!Sage.Business.ELNETIA.Payroll.CanadaROE.ROEUtility.ValidAmount(block17ADetail.Amount))
                {
                    throw new Sage.Business.ELNETIA.Payroll.CanadaROE.InvalidAmountException();
                }

                // Unlike AddBlock17A, this reuses an existing block and passes each detail to
                // SetBlock17A_VP on it.
                if (_block17A == null)
                {
                    _block17A = new B17A_Block_VacationPayInformation
                    {
                        ROEMetaData = ROEMetaData,
                    };
                }

                _block17A.SetBlock17A_VP(block17ADetail);
            }
        }

        /// <summary>
        /// Adds the block17 B.
        /// </summary>
        /// <param name="block17BBlock">The block17BBlock.</param>
        public void AddBlock17B(B17B_Block_StatutoryHolidayInformation block17BBlock)
        {
            if (block17BBlock != null && block17BBlock.StatutoryHolidayInfoList != null)
            {
                // Every amount is checked before _block17B is touched, so one bad amount rejects
                // the whole list and the earlier block stays unchanged.
                if (block17BBlock.StatutoryHolidayInfoList.Any(statutoryHoliday => !Sage.Business.ELNETIA.Payroll.CanadaROE.ROEUtility.ValidAmount(statutoryHoliday.Amount)))
                {
                    throw new Sage.Business.ELNETIA.Payroll.CanadaROE.InvalidAmountException();
                }

                // A fresh block replaces any earlier one, dropping details that AddBlock17BDetail
                // had added.
                _block17B = new B17B_Block_StatutoryHolidayInformation();
                foreach (var detail in block17BBlock.StatutoryHolidayInfoList)
                {
                    _block17B.AddBlock17B_SH(detail);
                }
            }
        }

        /// <summary>
        /// Adds the block17 B detail.
        /// </summary>
        /// <param name="block17BDetail">The block17BDetail.</param>
        public void AddBlock17BDetail(B17B_Detail_StatutoryHolidayInformation block17BDetail)
        {
            if (block17BDetail != null)
            {
                if (!Sage.Business.ELNETIA.Payroll.CanadaROE.ROEUtility.ValidAmount(block17BDetail.Amount))
                {
                    throw new Sage.Business.ELNETIA.Payroll.CanadaROE.InvalidAmountException();
                }

                // The block is created on the first detail, and later details are added to that
                // same block.
                if (_block17B == null)
                {
                    _block17B = new B17B_Block_StatutoryHolidayInformation();
                }

                _block17B.AddBlock17B_SH(block17BDetail);
            }
        }

        /// <summary>
        /// Adds the block17 C.
        /// </summary>
        /// <param name="block17CBlock">The block17CBlock.</param>
        public void AddBlock17C(B17C_Block_OtherMoniesInformation block17CBlock)
        {
            if (block17CBlock != null && block17CBlock.OtherMoniesInfoList != null)
            {
                // The first pass only translates codes and checks amounts. The second pass builds
                // the block, so a failure partway through leaves _block17C as it was.
                foreach (var detail in block17CBlock.OtherMoniesInfoList)
                {
                    ROEMetaData.TranslateOtherMoniesToROECode(detail.Code);

                    if (!Sage.Business.ELNETIA.Payroll.CanadaROE.ROEUtility.ValidAmount(detail.Amount))
                    {
                        throw new Sage.Business.ELNETIA.Payroll.CanadaROE.InvalidAmountException();
                    }
                }

                _block17C = new B17C_Block_OtherMoniesInformation()
                {
                    ROEMetaData = ROEMetaData,
                };
                foreach (var detail in block17CBlock.OtherMoniesInfoList)
                {
                    _block17C.AddBlock17C_OM(detail);
                }
            }
        }

        /// <summary>
        /// Adds the block17 C detail.
        /// </summary>
        /// <param name="block17CDetail">The block17CDetail.</param>
        public void AddBlock17CDetail(B17C_Detail_OtherMoniesInformation block17CDetail)
        {
            if (block17CDetail != null)
            {
                ROEMetaData.TranslateOtherMoniesToROECode(block17CDetail.Code);

                if (!Sage.Business.ELNETIA.Payroll.CanadaROE.ROEUtility.ValidAmount(block17CDetail.Amount))
                {
                    throw new Sage.Business.ELNETIA.Payroll.CanadaROE.InvalidAmountException();
                }

                if (_block17C == null)
                {
                    // Created on the first detail; later details go onto this same block, which
                    // carries the metadata.
                    _block17C = new B17C_Block_OtherMoniesInformation()
                    {
                        ROEMetaData = ROEMetaData,
                    };
                }

                _block17C.AddBlock17C_OM(block17CDetail);
            }
        }

        /// <summary>
        /// Adds the block18.
        /// </summary>
        /// <param name="block18">The block18.</param>
        public void AddBlock18(B18_Comments block18)
        {
            if (block18 != null)
            {
                // Block 16 must come first, because whether the comments are kept depends on its
                // separation code.
                if (_block16 == null)
                {
                    throw new Sage.Business.ELNETIA.Payroll.CanadaROE.DependentBlockIsMissingException();
                }

                // When comments are not mandatory for that code, they are dropped without error,
                // and a block 18 stored by an earlier call stays.
                if (ROEMetaData.AreTerminationReasonCommentsMandatory(_block16.SeparationCode))
                {
                    _block18 = new B18_Comments(block18.Comments);
                }
            }
        }

        /// <summary>
        /// Adds the block19.
        /// </summary>
        /// <param name="block19">The block19.</param>
        public void AddBlock19(B19_Block_SpecialPaymentsInformation block19)
        {
            if (block19 != null)
            {
                // Replaces any earlier block 19 together with the details it held.
                _block19 = new B19_Block_SpecialPaymentsInformation()
                {
                    ROEMetaData = ROEMetaData
                };
                foreach (var detail in block19.SpecialPaymentsInfoList)
                {
                    _block19.AddBlock19_SP(detail);
                }
            }
        }

        /// <summary>
        /// Adds the block19 detail.
        /// </summary>
        /// <param name="block19Detail">The block19Detail.</param>
        public void AddBlock19Detail(B19_Detail_SpecialPaymentsInformation block19Detail)
        {
            if (block19Detail != null)
            {
                if (_block19 == null)
                {
                    // Created on the first detail, so details accumulate across calls until
                    // AddBlock19 replaces the block.
                    _block19 = new B19_Block_SpecialPaymentsInformation()
                    {
                        ROEMetaData = ROEMetaData
                    };
                }

                _block19.AddBlock19_SP(block19Detail);
            }
        }

        /// <summary>
        /// Adds the block20.
        /// </summary>
        /// <param name="block20">The block20.</param>
        public void AddBlock20(B20_IssuerCommunicationPreferredLanguage block20)
        {
            if (block20 != null)
            {
                // Stored without any check on the language value.
                _block20 = new B20_IssuerCommunicationPreferredLanguage(block20.PreferredLanguage);
            }
        }

        /// <summary>
        /// Validates the ROE.
        /// </summary>
        /// <param name="employeeNumber">The employee number.</param>
        public void Validate(string employeeNumber)
        {
            // Mandatory Blocks...
            if (_block05 == null || _block06 == null || _block08 == null || _block09 == null || _block10 == null ||
                _block11 == null || _block12 == null || _block14 == null || _block15A == null || _block15C == null ||
                _block16 == null)
            {
                // Eleven blocks are required; blocks 02, 03, 13, 17A, 17B, 17C, 19 and 20 are
                // optional, and block 18 is checked separately below.
                throw new Sage.Business.ELNETIA.Payroll.CanadaROE.IncompleteROERecordException();
            }

            // Block 15C...
            if ((_block15C.PayPeriodInformationList == null) ||
                (_block15C.PayPeriodInformationList.Count < _maxPayPeriods))
            {
                // Needs at least _maxPayPeriods entries. For example, if _maxPayPeriods is 27, a
                // list of 26 throws and a list of 27 or more passes; at 0, any non-null list
                // passes.
                throw new Sage.Business.ELNETIA.Payroll.CanadaROE.MissingInsurableEarningsInfoException();
            }

            // Block 18...
            if (ROEMetaData.AreTerminationReasonCommentsMandatory(_block16.SeparationCode))
            {
                // Block 18 must be present exactly when the comments are mandatory for block 16's
                // current code. This also catches a block 18 kept under one code when block 16 was
                // later replaced with a code that does not allow comments.
                if (_block18 == null)
                {
                    throw new Sage.Business.ELNETIA.Payroll.CanadaROE.MandatoryBlockMissingException();
                }
            }
            else
            {
                if (_block18 != null)
                {
                    throw new Sage.Business.ELNETIA.Payroll.CanadaROE.BlockShouldNotBeAddedException();
                }
            }
        }

        /// <summary>
        /// Exports to XML.
        /// </summary>
        /// <returns>ROERecord in XML Format</returns>
        public string ExportToXml()
        {
            var sb = new System.Text.StringBuilder();
            // With no declaration and no indentation, the result is a bare ROE element on one
            // line.
            var settings = new System.Xml.XmlWriterSettings { Indent = false, OmitXmlDeclaration = true, };

            using (var writer = System.Xml.XmlWriter.Create(sb, settings))
            {
                writer.WriteStartElement("ROE");

                // Attributes must be written before any content, because the first WriteRaw call
                // closes the start tag.
                writer.WriteAttributeString(
                    "PrintingLanguage",
                    Sage.Business.ELNETIA.Payroll.CanadaROE.ROEUtility.GetPrintingLanguage(_printingLanguage));
                writer.WriteAttributeString("Issue", Sage.Business.ELNETIA.Payroll.CanadaROE.ROEUtility.GetIssueType(_issue));

                // Each block supplies its own XML text, which WriteRaw inserts without escaping,
                // so it must already be well formed. Blocks go out in this fixed order, and
                // missing ones are skipped.
                if (_block02 != null)
                {
                    writer.WriteRaw(_block02.ExportToXml());
                }

                if (_block03 != null)
                {
                    writer.WriteRaw(_block03.ExportToXml());
                }

                if (_block05 != null)
                {
                    writer.WriteRaw(_block05.ExportToXml());
                }

                if (_block06 != null)
                {
                    writer.WriteRaw(_block06.ExportToXml());
                }

                if (_block08 != null)
                {
                    writer.WriteRaw(_block08.ExportToXml());
                }

                if (_block09 != null)
                {
                    writer.WriteRaw(_block09.ExportToXml());
                }

                if (_block10 != null)
                {
                    writer.WriteRaw(_block10.ExportToXml());
                }

                if (_block11 != null)
                {
                    writer.WriteRaw(_block11.ExportToXml());
                }

                if (_block12 != null)
                {
                    writer.WriteRaw(_block12.ExportToXml());
                }

                if (_block13 != null)
                {
                    writer.WriteRaw(_block13.ExportToXml());
                }

                if (_block14 != null)
                {
                    writer.WriteRaw(_block14.ExportToXml());
                }

                if (_block15A != null)
                {
                    writer.WriteRaw(_block15A.ExportToXml());
                }

                if (_block15C != null)
                {
                    writer.WriteRaw(_block15C.ExportToXml());
                }

                if (_block16 != null)
                {
                    writer.WriteRaw(_block16.ExportToXml());
                }

                if (_block17A != null)
                {
                    writer.WriteRaw(_block17A.ExportToXml());
                }

                if (_block17B != null)
                {
                    writer.WriteRaw(_block17B.ExportToXml());
                }

                if (_block17C != null)
                {
                    writer.WriteRaw(_block17C.ExportToXml());
                }

                if (_block18 != null)
                {
                    writer.WriteRaw(_block18.ExportToXml());
                }

                if (_block19 != null)
                {
                    writer.WriteRaw(_block19.ExportToXml());
                }

                if (_block20 != null)
                {
                    writer.WriteRaw(_block20.ExportToXml());
                }

                writer.WriteEndElement();
            }

            // Read only after the using block ends, because disposing the writer flushes its
            // buffered output into sb.
            return sb.ToString();
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Disposes each block the record holds, in the same order as export, and skips empty
            // slots.
            if (_block02 != null)
            {
                _block02.Dispose();
            }

            if (_block03 != null)
            {
                _block03.Dispose();
            }

            if (_block05 != null)
            {
                _block05.Dispose();
            }

            if (_block06 != null)
            {
                _block06.Dispose();
            }

            if (_block08 != null)
            {
                _block08.Dispose();
            }

            if (_block09 != null)
            {
                _block09.Dispose();
            }

            if (_block10 != null)
            {
                _block10.Dispose();
            }

            if (_block11 != null)
            {
                _block11.Dispose();
            }

            if (_block12 != null)
            {
                _block12.Dispose();
            }

            if (_block13 != null)
            {
                _block13.Dispose();
            }

            if (_block14 != null)
            {
                _block14.Dispose();
            }

            if (_block15A != null)
            {
                _block15A.Dispose();
            }

            if (_block15C != null)
            {
                _block15C.Dispose();
            }

            if (_block16 != null)
            {
                _block16.Dispose();
            }

            if (_block17A != null)
            {
                _block17A.Dispose();
            }

            if (_block17B != null)
            {
                _block17B.Dispose();
            }

            if (_block17C != null)
            {
                _block17C.Dispose();
            }

            if (_block18 != null)
            {
                _block18.Dispose();
            }

            if (_block19 != null)
            {
                _block19.Dispose();
            }

            if (_block20 != null)
            {
                _block20.Dispose();
            }
        }
    }
}
