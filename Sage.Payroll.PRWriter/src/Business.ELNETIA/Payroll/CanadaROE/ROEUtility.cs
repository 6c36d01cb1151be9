using System;
using System.Text.RegularExpressions;

namespace Sage.Business.ELNETIA.Payroll.CanadaROE
{
    /// <summary>
    /// ROE Web XML rules and codes that do not depend on the meta data files.
    /// The payroll's numbers for pay period types, languages, issue types, recall codes and special payment
    /// periods are guesses from the names of the callers; README lists them.
    /// </summary>
    public static class ROEUtility
    {
        // Payroll pay period types 1 weekly, 2 bi-weekly, 3 semi-monthly, 4 monthly, 5 thirteen a year (as in the default .PRS).
        private static readonly int[] MaxPayPeriods = { 53, 27, 25, 13, 14 };
        private static readonly int[] PayPeriodsPerYear = { 52, 26, 24, 12, 13 };

        /// <summary>
        /// Block 2: the serial number of the ROE amended, a letter then eight digits.
        /// </summary>
        public static bool ValidSerialNumber(string serialNumber)
        {
            return serialNumber != null && Regex.IsMatch(serialNumber, @"^[A-Za-z]\d{8}$");
        }

        /// <summary>
        /// The number of pay periods that block 15C must hold for a pay period type.
        /// </summary>
        public static int GetMaxPayPeriodForPayPeriodType(int payPeriodType)
        {
            if (payPeriodType < 1 || payPeriodType > MaxPayPeriods.Length)
            {
                throw new InvalidPayPeriodTypeException();
            }
            return MaxPayPeriods[payPeriodType - 1];
        }

        /// <summary>
        /// The most insurable hours block 15A may give: every hour of the days from the first day worked
        /// to the last day paid, within the span of the pay periods block 15C covers (a guess from the names).
        /// </summary>
        public static int GetMaxInsurableHours(DateTime firstDayWorked, DateTime lastDayForWhichPaid, int payPeriodType)
        {
            int spanDays = GetMaxPayPeriodForPayPeriodType(payPeriodType) * 365 / PayPeriodsPerYear[payPeriodType - 1];
            int workedDays = (lastDayForWhichPaid.Date - firstDayWorked.Date).Days + 1;
            return Math.Min(workedDays, spanDays) * 24;
        }

        /// <summary>
        /// An ROE amount: not negative, at most 999999.99 (a guess from the field's size).
        /// </summary>
        public static bool ValidAmount(double amount)
        {
            return amount >= 0 && amount <= 999999.99;
        }

        /// <summary>
        /// 2 is French (F); any other value English (E).
        /// </summary>
        public static string GetPrintingLanguage(int language)
        {
            return language == 2 ? "F" : "E";
        }

        /// <summary>
        /// 2 submits the ROE (S); any other value issues a draft (D).
        /// </summary>
        public static string GetIssueType(int issueType)
        {
            return issueType == 2 ? "S" : "D";
        }

        /// <summary>
        /// Block 14: 2 not returning (N), 3 returning on the date given (Y), 4 seasonal (S); any other value unknown (U).
        /// </summary>
        public static string GetExpectedRecallCode(int expectedRecallCode)
        {
            switch (expectedRecallCode)
            {
                case 2: return "N";
                case 3: return "Y";
                case 4: return "S";
                default: return "U";
            }
        }

        /// <summary>
        /// Block 19: 1 daily (D), 2 weekly (W).
        /// </summary>
        public static string GetSpecialPaymentsPeriod(int period)
        {
            return period == 1 ? "D" : "W";
        }
    }
}
