/*
 * Stores a whole-number hours total and writes it as the text of a B15A element, formatted by
 * CommonStrings.GetNumberString, in a fragment with no declaration or indentation.
 */
using System;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.Common;

namespace Sage.Payroll.PRWriter.CanadaROE
{
    public class B15A_TotalInsurableHours : IDisposable
    {
        private readonly int _TotalInsurableHours;
        public int TotalInsurableHours
        {
            get { return _TotalInsurableHours; }
        }

        /// <summary>
        /// The int is kept as given, including zero or negative values; nothing here rounds or
        /// validates it.
        /// </summary>
        public B15A_TotalInsurableHours(int totalInsurableHours)
        {
            _TotalInsurableHours = totalInsurableHours;
        }

        #region ExportToXml

        public string ExportToXml()
        {
            StringBuilder b15a = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings()
            { Indent = false, OmitXmlDeclaration = true };
            using (XmlWriter xmlWriter = XmlWriter.Create(b15a, settings))
            {
                xmlWriter.WriteStartElement("B15A");
                xmlWriter.WriteString(CommonStrings.GetNumberString(
                    TotalInsurableHours));
                xmlWriter.WriteEndElement();
            }
            // Taken after the writer is disposed, so its buffered output has reached the builder.
            return b15a.ToString();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {

        }

        #endregion
    }
}
