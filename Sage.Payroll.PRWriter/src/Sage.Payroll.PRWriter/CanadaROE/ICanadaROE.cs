using System;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.CanadaROE
{
    /// <summary>
    /// interface for the Canada ROE XML file 
    /// </summary>
    [ComVisible(true)]
    [Guid("810EFBCF-89BC-44A5-86D6-B2CCAE837308")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [AutomationProxy(true)]
    public interface ICanadaROE
    {
        /// <summary>
        /// Create the ROE Header element
        /// </summary>
        void CreateROEHeader();

        /// <summary>
        /// Configure the meta data to attach the xml document 
        /// </summary>
        void ConfigureROEMetaData(string prsFilePath, string prmFilePath);

        /// <summary>
        /// Closes the open .PRS and .PRM files 
        /// </summary>
        void CloseROEMetaDataFiles();

        /// <summary>
        /// Creates a new ROE document 
        /// </summary>
        /// <param name="issueType">Issue Type</param>
        void AddROERecord(string employeeNumber, int printinglanguage, int issueType, ref int errorCode);

        /// <summary>
        /// Adds the furnishing and amendment type 
        /// </summary>
        void AddBlock02(bool amendedROE, string serialNumber, ref int errorCode);

        /// <summary>
        /// Adds the language of correspondence and payroll
        /// </summary>
        void AddBlock03(ref int errorCode);

        /// <summary>
        /// Adds the employer company number/payroll account number block
        /// </summary>
        void AddBlock05(string employerBusinessNumber, ref int errorCode);

        /// <summary>
        /// Adds the pay period type block
        /// </summary>
        void AddBlock06(int payPeriodType, ref int errorCode);

        /// <summary>
        /// Adds the SIN block
        /// </summary>
        void AddBlock08(string socialInsuranceNumber, ref int errorCode);

        /// <summary>
        /// Adds the employee name block
        /// </summary>
        void AddBlock09(string empFirstName, string empMiddleInitial, string empLastName, string empAddressLine1, string empAddressLine2, string empAddressLine3, string empPostalCode, ref int errorCode);

        /// <summary>
        /// Adds the first day worked block
        /// </summary>
        void AddBlock10(int yearOfFirstDayWorked, int monthOfFirstDayWorked, int dayOfFirstDayWorked, ref int errorCode);

        /// <summary>
        /// Adds the last day paid block
        /// </summary>
        void AddBlock11(int yearOfLastDayForWhichPaid, int monthOfLastDayForWhichPaid, int dayOfLastDayForWhichPaid, ref int errorCode);

        /// <summary>
        /// Adds the final pay period ending date block 
        /// </summary>
        void AddBlock12(int yearOfFinalPayPeriodEndingDate, int monthOfFinalPayPeriodEndingDate, int dayOfFinalPayPeriodEndingDate, ref int errorCode);

        /// <summary>
        /// Adds the occupation block
        /// </summary>
        void AddBlock13(string empOccupation, ref int errorCode);

        /// <summary>
        /// Adds the recall block
        /// </summary>
        void AddBlock14(int expectedRecallCode, int yearOfExpectedRecallDate, int monthOfExpectedRecallDate, int dayOfExpectedRecallDate, ref int errorCode);

        /// <summary>
        /// Adds the total insurable hours
        /// </summary>
        void AddBlock15A(int totalInsurableHours, ref int errorCode);

        /// <summary>
        /// Adds the pay period block detail
        /// </summary>
        void AddBlock15CDetail(int payPeriodNumber, double payAmount, ref int errorCode);

        /// <summary>
        /// Adds the separation reason block
        /// </summary>
        void AddBlock16(int separationCode, string roeContactFirstName, string roeContactLastName, string contactAreaCode, string contactPhoneNumber, string contactPhoneExtensionNumber, ref int errorCode);

        /// <summary>
        /// Adds the set of VAC block detail
        /// </summary>
        void AddBlock17ADetail(int vacationPayCode, int yearOfVacationPayStartDate, int monthOfVacationPayStartDate, int dayOfVacationPayStartDate, int yearOfVacationPayEndDate, int monthOfVacationPayEndDate, int dayOfVacationPayEndDate, double vacationPayAmount, ref int errorCode);

        /// <summary>
        /// Adds the set of Vacation Pay amounts that have no dates specified
        /// </summary>
        void AddBlock17ADetailAmountOnly(int vacationPayCode, double vacationPayAmount, ref int errorCode);

        /// <summary>
        /// Adds the set of Statutory Holiday block Detail
        /// </summary>
        void AddBlock17BDetail(int statutoryHolidayNumber, int yearOfStatutoryHoliday, int monthOfStatutoryHoliday, int dayOfStatutoryHoliday, double statutoryHolidayAmount, ref int errorCode);

        /// <summary>
        /// Adds the set of Statutory Holiday pay amounts that have no dates specified
        /// </summary>
        void AddSimpleBlock17BDetail(double statutoryHolidayAmount, ref int errorCode);

        /// <summary>
        /// Adds the set of Other moneys block Detail
        /// </summary>
        void AddBlock17CDetail(int otherMoniesNumber, int otherMoniesCode, int yearOfOtherMoniesStartDate, int monthOfOtherMoniesStartDate, int dayOfOtherMoniesStartDate, int yearOfOtherMoniesEndDate, int monthOfOtherMoniesEndDate, int dayOfOtherMoniesEndDate, double otherMoniesAmount, ref int errorCode);

        /// <summary>
        /// Adds the set of Other monies pay amounts that have no dates specified
        /// </summary>
        void AddBlock17CDetailAmountOnly(int otherMoniesCode, double otherMoniesAmount, ref int errorCode);

        /// <summary>
        /// Adds the comments block
        /// </summary>
        void AddBlock18(string comments, ref int errorCode);

        /// <summary>
        /// Adds the set of Special Payment block Details
        /// </summary>
        void AddBlock19Detail(int specialPaymentCode, int yearOfSpecialPaymentStartDate, int monthOfSpecialPaymentStartDate, int dayOfSpecialPaymentStartDate, int yearOfSpecialPaymentEndDate, int monthOfSpecialPaymentEndDate, int dayOfSpecialPaymentEndDate, double specialPaymentAmount, int specialPaymentPeriod, ref int errorCode);

        /// <summary>
        /// Adds the set of Special Payment pay amounts that have no dates specified
        /// </summary>
        void AddSimpleBlock19Detail(int specialPaymentCode, double specialPaymentAmount, ref int errorCode);

        /// <summary>
        /// Adds the language block
        /// </summary>
        void AddBlock20(int communicationPreferredLanguage, ref int errorCode);

        /// <summary>
        /// Validate the ROE File against the schema 
        /// </summary>
        void Validate(ref int errorCode);

        /// <summary>
        /// Export the ROE to the specified folder 
        /// </summary>
        void ExportToXml(string filePathWithExtension);
    }
}
