/*
 * Pairs a recall code with an optional date and exports them as a B14 element that always holds a
 * CD child and, in one case, a DT child. ROEUtility.GetExpectedRecallCode turns the integer code
 * into the text that is written.
 */
using System;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.Common;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
    public class B14_ExpectedRecallInformation : IDisposable
    {
        private readonly int _CD_Code;
        private readonly DateTime? _DT_Date;

        public int ExpectedRecallCode
        {
            get { return _CD_Code; }
        }

        public DateTime? ExpectedRecallDate
        {
            get { return _DT_Date; }
        }

        /// <summary>
        /// Any combination of code and date is accepted here; ExportToXml decides which parts reach
        /// the XML.
        /// </summary>
        public B14_ExpectedRecallInformation(int code, DateTime? date)
        {
            _CD_Code = code;
            _DT_Date = date;
        }

        #region ExportToXml

        public string ExportToXml()
        {
            StringBuilder b14 = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings()
            { Indent = false, OmitXmlDeclaration = true };
            using (XmlWriter xmlWriter = XmlWriter.Create(b14, settings))
            {
                xmlWriter.WriteStartElement("B14");
                xmlWriter.WriteElementString("CD",
                    ROEUtility.GetExpectedRecallCode(
                    ExpectedRecallCode));
                // DT is written only when the code is 3 and a date is present. Code 3 with a null
                // date yields just CD, and a date paired with code 1 is dropped entirely.
                if (ExpectedRecallCode == 3 && ExpectedRecallDate!=null )
                {
                        xmlWriter.WriteElementString("DT",CommonStrings.GetDateString(
                            ExpectedRecallDate.Value));
                }
                xmlWriter.WriteEndElement();
            }
            return b14.ToString();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {

        }

        #endregion
    }
}
