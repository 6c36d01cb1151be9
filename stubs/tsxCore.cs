// Stand-in for Timberline's tsxCore interop: the installed application's country code comes from the
// environment variable TS_<application>_COUNTRY_CODE (TS_PR_COUNTRY_CODE for payroll) on this machine.
using System;
using System.Globalization;

namespace Sage.GoldInterop.tsxCore
{
    public class tsApplicationInfo
    {
        private readonly string _application;

        public tsApplicationInfo(string application)
        {
            _application = application;
        }

        public int CountryCode()
        {
            string variable = "TS_" + _application + "_COUNTRY_CODE";
            string value = Environment.GetEnvironmentVariable(variable);
            int countryCode;
            if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out countryCode))
            {
                throw new InvalidOperationException(string.Format("No country code is installed for {0}: set {1}.", _application, variable));
            }
            return countryCode;
        }
    }
}
