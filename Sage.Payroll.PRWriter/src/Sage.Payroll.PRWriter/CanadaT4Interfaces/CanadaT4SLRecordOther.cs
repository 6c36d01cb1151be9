/*
 * Holds one code and amount pair as two strings. Both properties carry XmlAttribute, so when
 * XmlSerializer writes the object they become attributes of the enclosing element, and a property
 * left null is left out of the output.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.CanadaT4Interfaces
{
        [GuidAttribute("EA48D3D7-3A2E-46eb-BD6C-B3F786A50905")]
    public class CanadaT4SLRecordOther : ICanadaT4SLRecordOther
    {
        private string m_code;
        private string m_amount;

        [XmlAttribute]
        public string code
        {
            get
            {
                return m_code;
            }
            set
            {
                m_code = value;
            }
        }

        [XmlAttribute]
        public string amount
        {
            get
            {
                return m_amount;
            }
            set
            {
                m_amount = value;
            }
        }       
    }
}
