/*
 * Declares the lookups that map a payroll code to its ROE code and to the yes/no rules of that
 * code's block; ROEMetaData answers them from the sections of its .PRS and .PRM files, each method
 * reading one section.
 */
namespace Sage.Business.ELNETIA.Payroll.CanadaROE
{
    /// <summary>
    /// Translates the payroll's own codes into ROE codes and tells which parts of a block each code allows.
    /// </summary>
    public interface IROEMetaData
    {
        /// <summary>
        /// In ROEMetaData an unlisted type throws InvalidPayPeriodTypeException rather than
        /// returning null.
        /// </summary>
        string TranslatePayPeriodToROECode(int payPeriodType);

        string TranslateTerminationReasonToROECode(int separationCode);

        bool AreTerminationReasonCommentsMandatory(int separationCode);

        string TranslateVacationPayToROECode(int vacationPayCode);

        bool IsVacationPayStartDateAllowed(int vacationPayCode);

        bool IsVacationPayEndDateAllowed(int vacationPayCode);

        bool IsVacationPayAmountMandatory(int vacationPayCode);

        string TranslateOtherMoniesToROECode(int otherMoniesCode);

        bool IsOtherMoniesStartDateAllowed(int otherMoniesCode);

        bool IsOtherMoniesEndDateAllowed(int otherMoniesCode);

        bool IsOtherMoniesAmountMandatory(int otherMoniesCode);

        string TranslateSpecialPaymentsToROECode(int specialPaymentsCode);

        bool IsSpecialPaymentsAmountMandatory(int specialPaymentsCode);
    }
}
