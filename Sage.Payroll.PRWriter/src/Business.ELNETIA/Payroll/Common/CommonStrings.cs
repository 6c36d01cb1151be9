using System;
using System.Globalization;

namespace Sage.Business.ELNETIA.Payroll.Common
{
    /// <summary>
    /// Formats values the way the ROE Web XML file writes them.
    /// </summary>
    public static class CommonStrings
    {
        /// <summary>
        /// A date as yyyy-MM-dd.
        /// </summary>
        public static string GetDateString(DateTime date)
        {
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A whole number with no separators.
        /// </summary>
        public static string GetNumberString(int number)
        {
            return number.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// An amount with a period and two decimals, no thousand separators.
        /// </summary>
        public static string GetAmountString(double amount)
        {
            return amount.ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
