/*
 * Keeps one date, fixed at construction and read back through a read-only property, and turns it
 * into a one-element B12 XML fragment.
 */
using System;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.Common;

namespace Sage.Payroll.PRWriter.CanadaROE
{
    public class B12_FinalPayPeriodEndingDate : IDisposable
    {
        private readonly DateTime _FinalPayPeriodEndingDate;
        public DateTime FinalPayPeriodEndingDate
        {
            get { return _FinalPayPeriodEndingDate; }
        }

        public B12_FinalPayPeriodEndingDate(DateTime finalPayPeriodEndingDate)
        {
            _FinalPayPeriodEndingDate = finalPayPeriodEndingDate;
        }

        #region ExportToXml

        public string ExportToXml()
        {
            StringBuilder b12 = new StringBuilder();
            // OmitXmlDeclaration keeps the output a bare fragment of the form <B12>…</B12>, which
            // lets callers concatenate several such blocks or raw-write them into one document.
            XmlWriterSettings settings = new XmlWriterSettings()
            { Indent = false, OmitXmlDeclaration = true };
            using (XmlWriter xmlWriter = XmlWriter.Create(b12, settings))
            {
                xmlWriter.WriteStartElement("B12");
                xmlWriter.WriteString(CommonStrings.GetDateString(
                    FinalPayPeriodEndingDate));
                xmlWriter.WriteEndElement();
            }
            return b12.ToString();
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// The object holds no unmanaged resources, so there is nothing to release here.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
