/*
 * Holds five transmission-level values as strings behind plain get/set properties, for
 * XmlSerializer to write as child elements named after each property. Nothing is generated here,
 * so the caller must supply the identifier and timestamp text.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
        /// <summary>
        /// The Guid fixes the COM class identifier, and COM clients depend on it staying unchanged.
        /// </summary>
        [GuidAttribute("AB0BA112-1E8F-47bc-80C8-2ECA26C76A2F")]
    public class FloridaTransmissionHeader : IFloridaTransmissionHeader
    {
        /// <summary>
        /// Fields start null, so a header serialized without Timestamp or TransmissionId set
        /// produces no element for them.
        /// </summary>
        string m_Jurisdiction;
        string m_TransmissionId;
        string m_Timestamp;
        string m_ETIN;
        string m_ProcessType;

        public string Jurisdiction
        {
            get
            {
                return m_Jurisdiction;
            }
            set
            {
                m_Jurisdiction = value;
            }
        }

        public string TransmissionId
        {
            get
            {
                return m_TransmissionId;
            }
            set
            {
                m_TransmissionId = value;
            }
        }

        public string Timestamp
        {
            get
            {
                return m_Timestamp;
            }
            set
            {
                m_Timestamp = value;
            }
        }

        public string ETIN
        {
            get
            {
                return m_ETIN;
            }
            set
            {
                m_ETIN = value;
            }
        }

        public string ProcessType
        {
            get
            {
                return m_ProcessType;
            }
            set
            {
                m_ProcessType = value;
            }
        }

    }
}
