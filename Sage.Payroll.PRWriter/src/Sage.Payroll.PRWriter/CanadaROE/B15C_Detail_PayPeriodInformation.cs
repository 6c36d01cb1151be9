/*
 * Holds one pay period's number and amount and exports them as a PP element, with the number in an
 * nbr attribute and the amount in an AMT child. The CommonStrings helpers format both values. An
 * entry built without a number carries 0, which the B15C block replaces with the next sequence
 * number when it is added.
 */
using System;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.Common;

namespace Sage.Payroll.PRWriter.CanadaROE
{
    public class B15C_Detail_PayPeriodInformation : IDisposable
    {
        private readonly int _nbr_PPNumber;
        private readonly double _AMT_Amount;

        public int PayPeriodNumber
        {
            get { return _nbr_PPNumber; }
        }

        public double PayPeriodAmount
        {
            get { return _AMT_Amount; }
        }

        public B15C_Detail_PayPeriodInformation(int number, double amount)
        {
            _nbr_PPNumber = number;
            _AMT_Amount = amount;
        }

        /// <summary>
        /// Number 0 marks the entry for renumbering by the block; exporting such an entry directly
        /// writes nbr as whatever GetNumberString gives for 0.
        /// </summary>
        public B15C_Detail_PayPeriodInformation(double amount)
            : this(0, amount)
        {
        }

        #region ExportToXml

        public string ExportToXml()
        {
            StringBuilder b15cDetail = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings()
            { Indent = false, OmitXmlDeclaration = true };
            using (XmlWriter xmlWriter = XmlWriter.Create(b15cDetail, settings))
            {
                xmlWriter.WriteStartElement("PP");
                xmlWriter.WriteAttributeString("nbr",
                    CommonStrings.GetNumberString(PayPeriodNumber));
                // The double amount is converted to text only here, by GetAmountString, so any
                // rounding happens at export time.
                xmlWriter.WriteElementString("AMT",
                    CommonStrings.GetAmountString(PayPeriodAmount));
                xmlWriter.WriteEndElement();
            }
            return b15cDetail.ToString();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {

        }

        #endregion
    }
}
