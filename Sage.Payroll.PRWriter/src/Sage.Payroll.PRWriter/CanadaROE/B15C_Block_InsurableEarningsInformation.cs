/*
 * Collects pay-period detail entries up to a caller-set limit and exports them as one B15C element
 * whose children are each entry's own PP fragment. AddPayPeriod enforces the limit and numbers
 * unnumbered entries in order of arrival. Dispose is passed on to every stored entry.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.Common;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
    public class B15C_Block_InsurableEarningsInformation : IDisposable
    {
        private readonly List<B15C_Detail_PayPeriodInformation> _payPeriodInfoList = new List<B15C_Detail_PayPeriodInformation>(53);

        /// <summary>
        /// The capacity set here becomes the limit that AddPayPeriod checks. Zero makes the first
        /// add throw, and a negative value makes the Capacity setter throw.
        /// </summary>
        public B15C_Block_InsurableEarningsInformation(int capacity)
        {
            _payPeriodInfoList.Capacity = capacity;
        }

        /// <summary>
        /// The list is returned directly, so entries added through it skip the limit check, and
        /// List enlarges Capacity once it is full.
        /// </summary>
        public List<B15C_Detail_PayPeriodInformation> PayPeriodInformationList
        {
            get { return _payPeriodInfoList; }
        }

        public int AddPayPeriod(B15C_Detail_PayPeriodInformation payPeriodInfo)
        {
            if (_payPeriodInfoList.Count == _payPeriodInfoList.Capacity)
            {
                throw new BlockCountMaxedOutException("Block 15C Pay Period Information");
            }
            // An entry numbered 0 is rebuilt with number Count + 1: with two entries stored, a
            // 0-numbered amount becomes period 3. Nonzero numbers are kept as given, even when
            // repeated.
            if(payPeriodInfo.PayPeriodNumber==0)
            {
                _payPeriodInfoList.Add(new B15C_Detail_PayPeriodInformation(
                    _payPeriodInfoList.Count + 1, payPeriodInfo.PayPeriodAmount));
            } else {
                _payPeriodInfoList.Add(payPeriodInfo);
            }
            return _payPeriodInfoList.Count;
        }

        #region ExportToXml

        public string ExportToXml()
        {
            StringBuilder b15c = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings()
            { Indent = false, OmitXmlDeclaration = true };
            using (XmlWriter xmlWriter = XmlWriter.Create(b15c, settings))
            {
                xmlWriter.WriteStartElement("B15C");
                foreach (B15C_Detail_PayPeriodInformation b15c1 in PayPeriodInformationList)
                {
                    // WriteRaw inserts each detail's fragment without escaping, so each fragment
                    // must be complete, well-formed XML.
                    xmlWriter.WriteRaw(b15c1.ExportToXml());
                }
                xmlWriter.WriteEndElement();
            }
            return b15c.ToString();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            foreach (B15C_Detail_PayPeriodInformation payPeriodInfo in PayPeriodInformationList)
            {
                payPeriodInfo.Dispose();
            }
        }

        #endregion
    }
}
