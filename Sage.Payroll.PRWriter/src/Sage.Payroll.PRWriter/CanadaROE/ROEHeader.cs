namespace Sage.Payroll.PRWriter.CanadaROE
{
    using System.Collections.Generic;
    using Sage.Business.ELNETIA.Payroll.CanadaROE;

    /// <summary>
    /// The ROEHEADER of the ROE file: holds the ROE records and the meta data they translate their codes with.
    /// </summary>
    public class ROEHeader : System.IDisposable
    {
        private readonly string _fileVersion;
        private readonly string _softwareVendor;
        private readonly string _productName;
        private readonly List<ROERecord> _roeRecords = new List<ROERecord>();
        private ROEMetaData _roeMetaData;

        public ROEHeader(string fileVersion, string softwareVendor, string productName)
        {
            _fileVersion = fileVersion;
            _softwareVendor = softwareVendor;
            _productName = productName;
        }

        /// <summary>
        /// Reads the meta data from the .PRS and .PRM files.
        /// </summary>
        public void ConfigureROEMetaData(string prsFilePath, string prmFilePath)
        {
            CloseROEMetaDataFiles();
            _roeMetaData = new ROEMetaData(prsFilePath, prmFilePath);
        }

        /// <summary>
        /// Releases the meta data.
        /// </summary>
        public void CloseROEMetaDataFiles()
        {
            if (_roeMetaData != null)
            {
                _roeMetaData.Dispose();
                _roeMetaData = null;
            }
        }

        public void AddROERecord(ROERecord roeRecord)
        {
            roeRecord.ROEMetaData = _roeMetaData;
            _roeRecords.Add(roeRecord);
        }

        /// <summary>
        /// Gets the record of an employee number, or null.
        /// </summary>
        public ROERecord GetROERecord(string employeeNumber)
        {
            return _roeRecords.Find(roeRecord => roeRecord.GetEmployeeNumber() == employeeNumber);
        }

        public void RemoveROERecord(string employeeNumber)
        {
            ROERecord roeRecord = GetROERecord(employeeNumber);
            if (roeRecord != null)
            {
                _roeRecords.Remove(roeRecord);
                roeRecord.Dispose();
            }
        }

        /// <summary>
        /// Exports the header with each record's ROE.
        /// </summary>
        /// <returns>ROEHEADER in XML format</returns>
        public string ExportToXml()
        {
            var sb = new System.Text.StringBuilder();
            var settings = new System.Xml.XmlWriterSettings { Indent = false, OmitXmlDeclaration = true, };

            using (var writer = System.Xml.XmlWriter.Create(sb, settings))
            {
                writer.WriteStartElement("ROEHEADER");
                writer.WriteAttributeString("FileVersion", _fileVersion);
                writer.WriteAttributeString("SoftwareVendor", _softwareVendor);
                writer.WriteAttributeString("ProductName", _productName);
                foreach (ROERecord roeRecord in _roeRecords)
                {
                    writer.WriteRaw(roeRecord.ExportToXml());
                }
                writer.WriteEndElement();
            }

            return sb.ToString();
        }

        public void Dispose()
        {
            foreach (ROERecord roeRecord in _roeRecords)
            {
                roeRecord.Dispose();
            }
            _roeRecords.Clear();
            CloseROEMetaDataFiles();
        }
    }
}
