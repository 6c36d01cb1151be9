/*
 * Keeps a list of additional other allowances in a fixed-name XML file inside a data folder given
 * by the caller, and exposes this through COM. ReadXml returns the file's XML text; when the file
 * cannot be loaded, it first writes a seed list of JobKeeper start, finish and top-up entries,
 * leaving out descriptions the caller already has. ReadXmlIntoObject deserialises the same file
 * into AdditionalOtherAllowance objects. AddOtherAllowanceRecord buffers entries in memory, and
 * CreateXml then overwrites the file with that buffer, so records must be added before CreateXml
 * is called.
 */
namespace Sage.Payroll.PRWriter.STPAdditionalOtherAllowances
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// The STP input data.
    /// </summary>
    [Guid("E3D7B66F-638B-4DD6-83A9-52F835C75DAD")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("STPAdditionalOtherAllowances")]
    public class STPAdditionalOtherAllowances : ISTPAdditionalOtherAllowances, IDisposable
    {
        private string _xmlHardcodedFileNameWithExtension = "STPAdditionalOtherAllowances.xml";
        private List<AdditionalOtherAllowance> _otherAllowances;

        /// <summary>
        /// The read XML.
        /// </summary>
        /// <param name="datafolder">The data folder.</param>
        /// <param name="existingOtherAllowanceDescriptions">The existing other allowance descriptions, separated by '|'.</param>
        /// <param name="bstrSTPAdditionalOtherAllowancesXML">The XML.</param>
        public void ReadXml(string datafolder, string existingOtherAllowanceDescriptions, ref string bstrSTPAdditionalOtherAllowancesXML)
        {
            var xmlPath = this.CreateXMLPath(datafolder);
            var xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(xmlPath);
            }
            catch (Exception)
            {
                // Any load failure, whether the file is missing or does not parse, rewrites the
                // file with the seed list and loads it again; a failure in that second load
                // propagates to the caller.
                this.CreateInitialOtherAllowancesXML(xmlPath, existingOtherAllowanceDescriptions);
                xmlDoc.Load(xmlPath);
            }

            // The whole document is returned through the ref parameter.
            bstrSTPAdditionalOtherAllowancesXML = xmlDoc.OuterXml;
        }

        public List<AdditionalOtherAllowance> ReadXmlIntoObject(string datafolder)
        {
            try
            {
                var xmlPath = this.CreateXMLPath(datafolder);
                var serializer = new XmlSerializer(typeof(List<AdditionalOtherAllowance>));
                var fs = new FileStream(xmlPath, FileMode.Open);
                var allowances = serializer.Deserialize(fs) as List<AdditionalOtherAllowance>;
                fs.Close();
                return allowances;
            }
            catch (Exception)
            {
                // Returns null for any failure, such as a missing file or XML that is not a list
                // of AdditionalOtherAllowance, so callers must check for null.
                return null;
            }
        }

        public void AddOtherAllowanceRecord(string payIDorFormula, string description, string allowanceTypePorF, ref int errorCode)
        {
            // The list is created on the first add, and entries stay in memory until CreateXml
            // writes them.
            if (this._otherAllowances == null)
            {
                this._otherAllowances = new List<AdditionalOtherAllowance>();
            }

            // The constructor takes its arguments in a different order: allowanceTypePorF becomes
            // Type, and payIDorFormula becomes the last field.
            var allowance = new AdditionalOtherAllowance(allowanceTypePorF, description, payIDorFormula);
            this._otherAllowances.Add(allowance);
        }

        public void CreateXml(string datafolder)
        {
            var xmlPath = this.CreateXMLPath(datafolder);
            var serializer = new XmlSerializer(typeof(List<AdditionalOtherAllowance>));
            // FileMode.Create truncates or creates the file, so the saved list replaces everything
            // the file held, including seeded entries that were not re-added.
            var fs = new FileStream(xmlPath, FileMode.Create);
            serializer.Serialize(fs, this._otherAllowances);
            fs.Close();
        }

        public void Dispose()
        {
        }

        private string CreateXMLPath(string datafolder)
        {
            return Path.Combine(datafolder, this._xmlHardcodedFileNameWithExtension);
        }

        private void CreateInitialOtherAllowancesXML(string xmlPath, string existingOtherAllowanceDescriptions)
        {
            List<string> separatedDescriptions = null;
            if (!string.IsNullOrEmpty(existingOtherAllowanceDescriptions))
            {
                try
                {
                    separatedDescriptions = existingOtherAllowanceDescriptions.Split('|').ToList();
                }
                catch (Exception)
                {
                }
            }

            // For example, existing descriptions "JOBKEEPER-START-FN01|JOBKEEPER-TOPUP" leave 25
            // of the 27 possible entries.
            var otherAllowances = new List<AdditionalOtherAllowance>();

            // Seeds a start and a finish entry for fortnights 01 to 13, padded to two digits by
            // D2, so fortnight 3 gives JOBKEEPER-START-FN03 and JOBKEEPER-FINISH-FN03.
            for (int fortnight = 1; fortnight <= 13; fortnight++)
            {
                var startAllowance = new AdditionalOtherAllowance(string.Empty, string.Format("JOBKEEPER-START-FN{0}", fortnight.ToString("D2")), string.Empty);
                // Contains is an exact, case-sensitive match, so a description that differs only
                // in case or spacing is seeded again.
                if (separatedDescriptions == null || !separatedDescriptions.Contains(startAllowance.Description))
                {
                    otherAllowances.Add(startAllowance);
                }

                var finishAllowance = new AdditionalOtherAllowance(string.Empty, string.Format("JOBKEEPER-FINISH-FN{0}", fortnight.ToString("D2")), string.Empty);
                if (separatedDescriptions == null || !separatedDescriptions.Contains(finishAllowance.Description))
                {
                    otherAllowances.Add(finishAllowance);
                }
            }

            var topUpAllowance = new AdditionalOtherAllowance(string.Empty, "JOBKEEPER-TOPUP", string.Empty);
            if (separatedDescriptions == null || !separatedDescriptions.Contains(topUpAllowance.Description))
            {
                otherAllowances.Add(topUpAllowance);
            }

            var serializer = new XmlSerializer(typeof(List<AdditionalOtherAllowance>));
            var fs = new FileStream(xmlPath, FileMode.Create);
            serializer.Serialize(fs, otherAllowances);
            fs.Close();
        }

        /// <summary>
        /// Each item is written as an AdditionalOtherAllowance element with Type, Description and
        /// PayIDorFormula children.
        /// </summary>
        [XmlType("AdditionalOtherAllowance")]
        public class AdditionalOtherAllowance
        {
            /// <summary>
            /// XmlSerializer requires this parameterless constructor to rebuild items when reading.
            /// </summary>
            public AdditionalOtherAllowance()
            {
            }

            public AdditionalOtherAllowance(string type, string desc, string payIDorFormula)
            {
                Type = type;
                Description = desc;
                PayIDorFormula = payIDorFormula;
            }

            [XmlElement("Type")]
            public string Type { get; set; }

            [XmlElement("Description")]
            public string Description { get; set; }

            [XmlElement("PayIDorFormula")]
            public string PayIDorFormula { get; set; }
        }
    }
}
