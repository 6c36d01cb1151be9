/*
 * Holds a code and amount pair that XmlSerializer writes as attributes of one element rather than
 * as child elements. Both are plain strings, and a null value leaves its attribute out.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace PRWriter.CanadaT4Interfaces
{
    [Guid("EA48D3D7-3A2E-46eb-BD6C-B3F786A50905")]
    public class CanadaT4SLRecordOther : ICanadaT4SLRecordOther 
    {
        string m_code;
        string m_amount;

        public CanadaT4SLRecordOther()
        {
        }

        [XmlAttribute()]
        public string code
        {
            get { return m_code; }
            set { m_code = value; }
        }

        [XmlAttribute()]
        public string amount
        {
            get { return m_amount; }
            set { m_amount = value; }
        }
    
    }
}
