using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace PRWriter.CanadaT4Interfaces
{
    // must specify this for xml serialization of exposed classes

    [XmlRoot("CanadaT4", IsNullable = true)]
    [Guid("5B1E8B42-6842-4f51-991A-55CC4DD02E35")]
    public class CanadaT4 : ICanadaT4
    {
        CanadaT4SLRecord[] m_SLRecords;

        // these two interface handles are necessary because
        // System.Xml.Serialization.XmlSerializer cannot serialize an interface class, only
        // a class that implements the interface
        ICanadaT4TRecord m_ITRecord;
        ICanadaT4SURecord m_ISURecord;

        // so these exist for interop clients to have a pointer (as bad as it seems)
        CanadaT4TRecord m_TRecord;
        CanadaT4SURecord m_SURecord;

        public CanadaT4()
        {
            m_SLRecords = new CanadaT4SLRecord[0];
        }
        [XmlIgnore()]
        public ICanadaT4TRecord ITRecord
        {
            get { return m_ITRecord; }
            set 
            { 
                m_ITRecord = value;
                m_TRecord = (CanadaT4TRecord) value;
            }
        }

        [XmlIgnore()]
        public ICanadaT4SURecord ISURecord
        {
            get { return m_ISURecord; }
            set
            {
                m_ISURecord = value;
                m_SURecord = (CanadaT4SURecord)value;
            }
        }

        /// <summary>
        /// Get or set the SL (slip) records.
        /// </summary>
        [XmlArray()]
        public CanadaT4SLRecord[] SLRecords
        {
            get { return m_SLRecords; }
            set { m_SLRecords = value; }
        }

        public CanadaT4TRecord TRecord
        {
            get { return m_TRecord; }
            set { m_TRecord = value; m_ITRecord = value; }
        }

        public CanadaT4SURecord SURecord
        {
            get { return m_SURecord; }
            set { m_SURecord = value; m_ISURecord = value; }
        }

        /// <summary>
        /// Adds a new slRecord to the end of the current array of SL records.
        /// </summary>
        /// <param name="slRecord">The T4SL record to add</param>
        public void AddCanT4SLRecord(ICanadaT4SLRecord slRecord)
        {
            UInt64 lSize = (UInt64) (m_SLRecords.GetLength(0)+1);
            CanadaT4SLRecord[] slNewArray = new CanadaT4SLRecord[lSize];

            // copy over all but the last element, there is no current last element
            // we want it to be vacant
            for (UInt64 i = 0; i < lSize - 1; i++)
            {
                slNewArray[i] = m_SLRecords[i];
            }

            // add a new data obj to the array at the new last element
            slNewArray[lSize - 1] = (CanadaT4SLRecord)slRecord;

            // now copy our class member to the new array
            m_SLRecords = slNewArray;
        }
    }
}
