/*
 * Declares the exceptions the ROE code throws for bad or missing values; every type but
 * BlockCountMaxedOutException keeps the default message, so callers tell them apart by type alone.
 */
using System;

namespace Sage.Business.ELNETIA.Payroll.CanadaROE
{
    // The errors of the ROE file; CanadaROE turns each into its error code.
    public class InvalidSerialNumberException : Exception { }
    public class InvalidEmployerPayrollReferenceNumberException : Exception { }
    public class InvalidEmployerBusinessNumberException : Exception { }
    /// <summary>
    /// ROEMetaData throws this for a type absent from its PayPeriod section, and ROEUtility throws
    /// it for a type outside 1 to 5.
    /// </summary>
    public class InvalidPayPeriodTypeException : Exception { }
    public class InvalidSocialInsuranceNumberException : Exception { }
    public class InvalidSeparationCodeException : Exception { }
    public class InvalidVacationPayCodeException : Exception { }
    public class InvalidOtherMoniesCodeException : Exception { }
    public class InvalidAmountException : Exception { }
    public class MissingInsurableEarningsInfoException : Exception { }
    public class IncompleteROERecordException : Exception { }
    public class DependentBlockIsMissingException : Exception { }
    public class MandatoryBlockMissingException : Exception { }
    public class BlockShouldNotBeAddedException : Exception { }

    /// <summary>
    /// A block name of "15C" yields the message "15C has no room for another entry."
    /// </summary>
    public class BlockCountMaxedOutException : Exception
    {
        public BlockCountMaxedOutException(string block)
            : base(block + " has no room for another entry.")
        {
        }
    }
}
