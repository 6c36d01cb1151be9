using System.Text.RegularExpressions;

namespace Sage.Business.ELNETIA.Payroll.Common
{
    /// <summary>
    /// Checks of Canadian payroll numbers.
    /// </summary>
    public static class CommonCanadaValidation
    {
        /// <summary>
        /// The employer's payroll reference number (ROE block 3): blank, or at most 15 characters.
        /// </summary>
        public static bool ValidEmployerPayrollReferenceNumber(string payrollReferenceNumber)
        {
            return payrollReferenceNumber == null || payrollReferenceNumber.Length <= 15;
        }

        /// <summary>
        /// The business number (ROE block 5): nine digits passing the check digit, then RP and four digits.
        /// </summary>
        public static bool ValidEmployerBusinessNumber(string businessNumber)
        {
            return businessNumber != null
                && Regex.IsMatch(businessNumber, @"^\d{9}RP\d{4}$")
                && ValidCheckDigit(businessNumber.Substring(0, 9));
        }

        /// <summary>
        /// The social insurance number (ROE block 8): nine digits passing the check digit.
        /// </summary>
        public static bool ValidSocialInsuranceNumber(string socialInsuranceNumber)
        {
            return socialInsuranceNumber != null
                && Regex.IsMatch(socialInsuranceNumber, @"^\d{9}$")
                && ValidCheckDigit(socialInsuranceNumber);
        }

        // The SIN and the BN share the mod 10 check: every second digit doubled, the digits of the products summed.
        private static bool ValidCheckDigit(string nineDigits)
        {
            int sum = 0;
            for (int i = 0; i < nineDigits.Length; i++)
            {
                int digit = nineDigits[i] - '0';
                if (i % 2 == 1)
                {
                    digit *= 2;
                    if (digit > 9)
                    {
                        digit -= 9;
                    }
                }
                sum += digit;
            }
            return sum % 10 == 0;
        }
    }
}
