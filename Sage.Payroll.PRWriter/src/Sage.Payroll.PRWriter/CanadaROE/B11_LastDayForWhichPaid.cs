/*
 * Holds one date and exports it as a B11 element whose text is whatever
 * CommonStrings.GetDateString produces for it; the fragment carries no XML declaration or
 * whitespace.
 */
using System;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.Common;

namespace Sage.Payroll.PRWriter.CanadaROE
{
    public class B11_LastDayForWhichPaid : IDisposable
    {
        private readonly DateTime _LastDayForWhichPaid;
        public DateTime LastDayForWhichPaid
        {
            get { return _LastDayForWhichPaid; }
        }

        public B11_LastDayForWhichPaid(DateTime lastDayForWhichPaid)
        {
            _LastDayForWhichPaid = lastDayForWhichPaid;
        }

        #region ExportToXml

        public string ExportToXml()
        {
            StringBuilder b11 = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings()
            { Indent = false, OmitXmlDeclaration = true };
            using (XmlWriter xmlWriter = XmlWriter.Create(b11, settings))
            {
                xmlWriter.WriteStartElement("B11");
                // WriteString escapes the formatted text, so markup characters in the date string
                // are written as entities and cannot break the element.
                xmlWriter.WriteString(CommonStrings.GetDateString(
                    LastDayForWhichPaid));
                xmlWriter.WriteEndElement();
            }
            // Read only after the using block, because the writer is flushed into the builder when
            // it is disposed.
            return b11.ToString();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {

        }

        #endregion
    }
}
