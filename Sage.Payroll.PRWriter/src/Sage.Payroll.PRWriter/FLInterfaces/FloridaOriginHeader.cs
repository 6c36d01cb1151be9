/*
 * Holds five header values as strings, each behind a plain get/set property with no checks.
 * XmlSerializer writes them as child elements named after the properties and leaves out any
 * property that is null.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
    [GuidAttribute("0FC0AA62-0AF0-4166-AFC3-372C15E28870")]
    public class FloridaOriginHeader : IFloridaOriginHeader
    {
        /// <summary>
        /// Field order differs from property order. AgentIdentifier is declared first here, but its
        /// property comes fourth. XmlSerializer follows the properties, so in practice its element
        /// is written after OriginManifestItemCount.
        /// </summary>
        string m_AgentIdentifier;
        string m_OriginID;
        string m_OriginTimeStamp;
        string m_OriginManifestItemCount;
        string m_ItemReferenceContentLocation;

        public string OriginID
        {
            get
            {
                return m_OriginID;
            }
            set
            {
                m_OriginID = value;
            }
        }

        public string OriginTimeStamp
        {
            get
            {
                return m_OriginTimeStamp;
            }
            set
            {
                m_OriginTimeStamp = value;
            }
        }

        /// <summary>
        /// The item count is text supplied by the caller, and nothing here counts items or keeps it
        /// in step with any collection.
        /// </summary>
        public string OriginManifestItemCount
        {
            get
            {
                return m_OriginManifestItemCount;
            }
            set
            {
                m_OriginManifestItemCount = value;
            }
        }

        public string AgentIdentifier
        {
            get
            {
                return m_AgentIdentifier;
            }
            set
            {
                m_AgentIdentifier = value;
            }
        }

        public string ItemReferenceContentLocation
        {
            get
            {
                return m_ItemReferenceContentLocation;
            }
            set
            {
                m_ItemReferenceContentLocation = value;
            }
        }
    }
}
