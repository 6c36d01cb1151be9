/*
 * Wraps one date and renders it as a self-contained B10 XML fragment, with no declaration and no
 * indentation, so a caller can splice it into a larger document.
 */
using System;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.Common;

namespace Sage.Payroll.PRWriter.CanadaROE
{
    public class B10_FirstDayWorked : IDisposable
    {
        private readonly DateTime _FirstDayWorked;
        public DateTime FirstDayWorked
        {
            get { return _FirstDayWorked; }
        }

        /// <summary>
        /// The date is stored as given; nothing here checks its range or supplies a default.
        /// </summary>
        public B10_FirstDayWorked(DateTime firstDayWorked)
        {
            _FirstDayWorked = firstDayWorked;
        }

        #region ExportToXml

        public string ExportToXml()
        {
            StringBuilder b10 = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings()
            { Indent = false, OmitXmlDeclaration = true };
            // Disposing the writer at the end of the using block flushes it into the builder, so
            // ToString must come after the block.
            using (XmlWriter xmlWriter = XmlWriter.Create(b10, settings))
            {
                xmlWriter.WriteStartElement("B10");
                xmlWriter.WriteString(CommonStrings.GetDateString(
                    FirstDayWorked));
                xmlWriter.WriteEndElement();
            }
            return b10.ToString();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {

        }

        #endregion
    }
}
