/*
 * Holds one T4 submission for XML serialization: a T record, an SU record and an array of SL slip
 * records that grows by one on each add. The T and SU records each sit in two fields, one typed by
 * interface and one by class, and every setter writes both, so either property returns the same
 * object.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.CanadaT4Interfaces
{
    [GuidAttribute("5B1E8B42-6842-4f51-991A-55CC4DD02E35")]
    [XmlRoot(ElementName="CanadaT4", IsNullable=true)]
    public class CanadaT4 : ICanadaT4
    {
        private CanadaT4SLRecord[] m_SLRecords;
        private ICanadaT4TRecord m_ITRecord;
        private ICanadaT4SURecord m_ISURecord;
        private CanadaT4TRecord m_TRecord;
        private CanadaT4SURecord m_SURecord;

        public CanadaT4()
        {
            // Starts empty rather than null, since AddCanT4SLRecord reads the array's length.
            m_SLRecords = new CanadaT4SLRecord[] { };
        }
      
        /// <summary>
        /// Hidden from XmlSerializer so the T record is written once, through TRecord.
        /// </summary>
        [XmlIgnore]
        public ICanadaT4TRecord ITRecord
        {
            get
            {
                return m_ITRecord;
            }
            set
            {
                m_ITRecord = value;
                // The cast throws InvalidCastException for any other ICanadaT4TRecord
                // implementation; null passes and clears both fields.
                m_TRecord = (CanadaT4TRecord)value;
            }
        }

         [XmlIgnore]
        public ICanadaT4SURecord ISURecord
        {
            get
            {
                return m_ISURecord;
            }
            set
            {
                m_ISURecord = value;
                m_SURecord = (CanadaT4SURecord)value;
            }
        }
                
        [XmlArray]
        public CanadaT4SLRecord[] SLRecords
        {
            get
            {
                return m_SLRecords;
            }
            set
            {
                m_SLRecords = value;
            }
        }

        public CanadaT4TRecord TRecord
        {
            get
            {
                return m_TRecord;
            }
            set
            {
                m_TRecord = value;
                m_ITRecord = value;
            }
        } 
        
        public CanadaT4SURecord SURecord
        {
            get
            {
                return m_SURecord;
            }
            set
            {
                m_SURecord = value;
                m_ISURecord = value;
            }
        }
        public void AddCanT4SLRecord(ICanadaT4SLRecord slRecord)
        {
            // Copies into a new array one longer: with two slips, len is 3 and the new slip lands
            // at index 2. The field is replaced only after the cast succeeds, so a failed add
            // leaves it unchanged.
            long len = m_SLRecords.GetLength(0) + 1;

            CanadaT4SLRecord[] SLRecordsTmp = new CanadaT4SLRecord[len];
            m_SLRecords.CopyTo(SLRecordsTmp, 0);
            SLRecordsTmp[len - 1] = (CanadaT4SLRecord)slRecord;
            m_SLRecords = SLRecordsTmp;
        }
    }
}
