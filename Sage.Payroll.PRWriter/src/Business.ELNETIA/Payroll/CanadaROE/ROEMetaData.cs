/*
 * Parses the .PRS file and then the .PRM file into one table of sections, and answers the
 * IROEMetaData lookups from that table. Each section maps a payroll code to its comma-separated
 * fields. Field 0 is the ROE code, and the later fields are Y/N flags read by position. Every
 * lookup goes through Entry, which throws the exception type the caller chose when the section or
 * code is absent. Dispose drops the table, so no lookup may follow it.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Sage.Business.ELNETIA.Payroll.CanadaROE
{
    /// <summary>
    /// The ROE meta data read from the payroll's .PRS and .PRM files.
    /// Each file holds sections, "[PayPeriod]", "[Separation]", "[VacationPay]", "[OtherMonies]" or
    /// "[SpecialPayments]", each followed by lines "payroll code=ROE code,flag,flag..." with flags Y or N;
    /// lines starting with # are comments.
    /// </summary>
    public class ROEMetaData : IROEMetaData, IDisposable
    {
        /// <summary>
        /// Maps a section name, matched case-sensitively, to a payroll code, and the code to its
        /// trimmed fields; both files fill the same table.
        /// </summary>
        private Dictionary<string, Dictionary<int, string[]>> _sections = new Dictionary<string, Dictionary<int, string[]>>();

        public ROEMetaData(string prsFilePath, string prmFilePath)
        {
            // Order matters: the .PRM file is read second, so a code listed in both files takes
            // the .PRM fields.
            Read(prsFilePath);
            Read(prmFilePath);
        }

        private void Read(string filePath)
        {
            // The current section is local, so a file cannot continue a section left open by the
            // previous file, and lines before its first header are rejected.
            Dictionary<int, string[]> section = null;
            foreach (string rawLine in File.ReadAllLines(filePath))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                if (line.StartsWith("["))
                {
                    // Strips every bracket at either end; a header repeated in either file reopens
                    // the existing section and adds to it.
                    string name = line.Trim('[', ']');
                    if (!_sections.TryGetValue(name, out section))
                    {
                        section = new Dictionary<int, string[]>();
                        _sections.Add(name, section);
                    }
                    continue;
                }
                int equals = line.IndexOf('=');
                if (section == null || equals < 0)
                {
                    throw new InvalidDataException(string.Format("{0}: '{1}' is not a 'code=ROE code,flags' line of a section.", filePath, line));
                }
                // A non-numeric code throws FormatException, and a repeated code replaces the
                // earlier fields. Example: "3=A,Y" in Separation stores code 3 as ["A","Y"].
                section[int.Parse(line.Substring(0, equals).Trim())] = Array.ConvertAll(line.Substring(equals + 1).Split(','), field => field.Trim());
            }
        }

        private string[] Entry(string sectionName, int code, Func<Exception> unknownCode)
        {
            Dictionary<int, string[]> section;
            string[] entry;
            if (!_sections.TryGetValue(sectionName, out section) || !section.TryGetValue(code, out entry))
            {
                // The factory runs only on failure, so each caller picks its own exception type
                // without building one per lookup.
                throw unknownCode();
            }
            return entry;
        }

        private bool Flag(string sectionName, int code, int flagIndex, Func<Exception> unknownCode)
        {
            string[] entry = Entry(sectionName, code, unknownCode);
            // A flag absent from the line, or any text but Y or y, reads as false: with ["A","Y"],
            // index 1 is true and index 2 is false.
            return entry.Length > flagIndex && entry[flagIndex].Equals("Y", StringComparison.OrdinalIgnoreCase);
        }

        public string TranslatePayPeriodToROECode(int payPeriodType)
        {
            return Entry("PayPeriod", payPeriodType, () => new InvalidPayPeriodTypeException())[0];
        }

        public string TranslateTerminationReasonToROECode(int separationCode)
        {
            return Entry("Separation", separationCode, () => new InvalidSeparationCodeException())[0];
        }

        public bool AreTerminationReasonCommentsMandatory(int separationCode)
        {
            return Flag("Separation", separationCode, 1, () => new InvalidSeparationCodeException());
        }

        public string TranslateVacationPayToROECode(int vacationPayCode)
        {
            return Entry("VacationPay", vacationPayCode, () => new InvalidVacationPayCodeException())[0];
        }

        public bool IsVacationPayStartDateAllowed(int vacationPayCode)
        {
            return Flag("VacationPay", vacationPayCode, 1, () => new InvalidVacationPayCodeException());
        }

        public bool IsVacationPayEndDateAllowed(int vacationPayCode)
        {
            return Flag("VacationPay", vacationPayCode, 2, () => new InvalidVacationPayCodeException());
        }

        public bool IsVacationPayAmountMandatory(int vacationPayCode)
        {
            return Flag("VacationPay", vacationPayCode, 3, () => new InvalidVacationPayCodeException());
        }

        public string TranslateOtherMoniesToROECode(int otherMoniesCode)
        {
            return Entry("OtherMonies", otherMoniesCode, () => new InvalidOtherMoniesCodeException())[0];
        }

        public bool IsOtherMoniesStartDateAllowed(int otherMoniesCode)
        {
            return Flag("OtherMonies", otherMoniesCode, 1, () => new InvalidOtherMoniesCodeException());
        }

        public bool IsOtherMoniesEndDateAllowed(int otherMoniesCode)
        {
            return Flag("OtherMonies", otherMoniesCode, 2, () => new InvalidOtherMoniesCodeException());
        }

        public bool IsOtherMoniesAmountMandatory(int otherMoniesCode)
        {
            return Flag("OtherMonies", otherMoniesCode, 3, () => new InvalidOtherMoniesCodeException());
        }

        public string TranslateSpecialPaymentsToROECode(int specialPaymentsCode)
        {
            // Unlike the other sections, an unknown code here throws KeyNotFoundException naming
            // the code.
            return Entry("SpecialPayments", specialPaymentsCode, () => new KeyNotFoundException("Unknown special payments code " + specialPaymentsCode))[0];
        }

        public bool IsSpecialPaymentsAmountMandatory(int specialPaymentsCode)
        {
            return Flag("SpecialPayments", specialPaymentsCode, 1, () => new KeyNotFoundException("Unknown special payments code " + specialPaymentsCode));
        }

        public void Dispose()
        {
            // Later lookups then fail with NullReferenceException.
            _sections = null;
        }
    }
}
