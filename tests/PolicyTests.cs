/*
 * Tests PRCountryTaskPolicy against the installed country code, which is read from the
 * TS_PR_COUNTRY_CODE environment variable, using a control file element that lists codes 1 and 2.
 * Value is computed again on every read, so a test can change the variable after initialization
 * and see a different result.
 */
using System;
using System.IO;
using NUnit.Framework;
using Sage.ELNETIA.Business.PR.Desktop;

namespace PRWriter.UnitTests
{
    [TestFixture]
    public class PolicyTests
    {
        private const string CountrySetting = "TS_PR_COUNTRY_CODE";
        private const string UsOrCanada = "<CountryInfo Method=\"IsCorrectCountry\" CountryCode=\"1;2\"/>";

        [TearDown]
        public void ClearSetting()
        {
            // Environment variables are process-wide, so clearing this one keeps a test's country
            // from leaking into the next test.
            Environment.SetEnvironmentVariable(CountrySetting, null);
        }

        private static PRCountryTaskPolicy Policy(string xml)
        {
            PRCountryTaskPolicy policy = new PRCountryTaskPolicy();
            policy.DoInitializeFromXml(null, xml);
            return policy;
        }

        [Test]
        public void TrueWhenTheInstalledCountryIsListed()
        {
            // Country 2 is in the "1;2" list, so Value is true. Country 3 is not in it, so the
            // same policy then reads false.
            Environment.SetEnvironmentVariable(CountrySetting, "2");
            PRCountryTaskPolicy policy = Policy(UsOrCanada);
            Assert.IsTrue(policy.Value);
            Assert.AreEqual("- Result of TS Control File IsCorrectCountry", policy.GetPolicyDescription(true));

            Environment.SetEnvironmentVariable(CountrySetting, "3");
            Assert.IsFalse(policy.Value);
        }

        [Test]
        public void AFailureLogsAWarningAndKeepsTheLastValue()
        {
            Environment.SetEnvironmentVariable(CountrySetting, "1");
            PRCountryTaskPolicy policy = Policy(UsOrCanada);
            Assert.IsTrue(policy.Value);

            // With the variable removed, the country lookup throws. The test expects a warning on
            // standard error and the previous value, true. Standard error is swapped for a
            // StringWriter and restored in finally, even when the assert fails.
            Environment.SetEnvironmentVariable(CountrySetting, null);
            TextWriter standardError = Console.Error;
            StringWriter log = new StringWriter();
            Console.SetError(log);
            try
            {
                Assert.IsTrue(policy.Value);
            }
            finally
            {
                Console.SetError(standardError);
            }
            StringAssert.Contains("Warning", log.ToString());
            StringAssert.Contains("Unable to get IsCorrectCountry from control file", log.ToString());
        }

        [Test]
        public void AnotherMethodKeepsTheLastValue()
        {
            Environment.SetEnvironmentVariable(CountrySetting, "1");
            PRCountryTaskPolicy policy = Policy(UsOrCanada);
            Assert.IsTrue(policy.Value);

            Environment.SetEnvironmentVariable(CountrySetting, "3");
            // Reinitializing with a method other than IsCorrectCountry is expected to keep the
            // last value, true, even though country 3 would give false.
            policy.DoInitializeFromXml(null, "<CountryInfo Method=\"IsSomethingElse\" CountryCode=\"1\"/>");
            Assert.IsTrue(policy.Value);
        }
    }
}
