/*
 * Carries an occupation string and exports it as a B13 element only when it has text. Otherwise
 * the export is an empty string, so the block simply drops out of any concatenated output.
 */
using System;
using System.Text;
using System.Xml;

namespace Sage.Payroll.PRWriter.CanadaROE
{
    public class B13_EmployeeOccupation : IDisposable
    {
        private readonly string _EmployeeOccupation;
        public string EmployeeOccupation
        {
            get { return _EmployeeOccupation; }
        }

        /// <summary>
        /// Null and empty values are both accepted here; the check happens in ExportToXml.
        /// </summary>
        public B13_EmployeeOccupation(string occupation)
        {
            _EmployeeOccupation = occupation;
        }

        #region ExportToXml

        public string ExportToXml()
        {
            StringBuilder b13 = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings()
            { Indent = false, OmitXmlDeclaration = true };
            using (XmlWriter xmlWriter = XmlWriter.Create(b13, settings))
            {
                if (!string.IsNullOrEmpty(EmployeeOccupation))
                {
                    xmlWriter.WriteStartElement("B13");
                    // The writer escapes this text, so characters such as & or < in an occupation
                    // come out as entities rather than markup.
                    xmlWriter.WriteString(EmployeeOccupation);
                    xmlWriter.WriteEndElement();
                }
            }
            return b13.ToString();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {

        }

        #endregion
    }
}
