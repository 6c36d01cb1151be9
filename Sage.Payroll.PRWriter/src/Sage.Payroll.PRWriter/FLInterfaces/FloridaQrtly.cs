/*
 * Holds one quarterly Florida payroll report in a form that XML serialization can write and read:
 * a transmission header, an origin header, return data and a list of employee records. Each header
 * and the return data live in paired fields, one typed by interface for callers and one by
 * concrete class for the serializer. Setting either property of a pair updates both fields. The
 * interface-typed properties are XmlIgnore, so only the concrete ones reach the XML. Employees are
 * appended one at a time through AddFloridaEmployee.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
    /// <summary>
    /// The fixed GUID identifies this class to COM clients.
    /// </summary>
    [GuidAttribute("1B50D40E-91EE-4687-BA9C-24135B62FA58")]
    [XmlRoot(ElementName="FloridaQrtly", IsNullable=true)]
    public class FloridaQrtly : IFloridaQrtly
    {
        private IFloridaTransmissionHeader m_ITransmissionHeader;
        private FloridaTransmissionHeader m_TransmissionHeader;
        private IFloridaOriginHeader m_IOriginHeader;
        private FloridaOriginHeader m_OriginHeader;
        private IFloridaReturnData m_IReturnData;
        private FloridaReturnData m_ReturnData;
        private FloridaEmployee[] m_EmployeeRecords;

        public FloridaQrtly()
        {
            // Starting with an empty array rather than null lets AddFloridaEmployee read its
            // length on a new instance.
            m_EmployeeRecords = new FloridaEmployee[] {};
        }

        [XmlIgnore]
        public IFloridaTransmissionHeader ITransmissionHeader
        {
            get
            {
                return m_ITransmissionHeader;
            }
            set
            {
                m_ITransmissionHeader = value;
                // The cast throws InvalidCastException for any other implementation of the
                // interface, while null passes through and clears both fields.
                m_TransmissionHeader = (FloridaTransmissionHeader)value;
            }
        }

        public FloridaTransmissionHeader TransmissionHeader
        {
            get
            {
                return m_TransmissionHeader;
            }
            set
            {
                m_TransmissionHeader = value;
                m_ITransmissionHeader = value;
            }
        }

        [XmlIgnore]
        public IFloridaOriginHeader IOriginHeader
        {
            get
            {
                return m_IOriginHeader;
            }
            set
            {
                m_IOriginHeader = value;
                m_OriginHeader = (FloridaOriginHeader)value;
            }
        }

        public FloridaOriginHeader OriginHeader
        {
            get
            {
                return m_OriginHeader;
            }
            set
            {
                m_OriginHeader = value;
                m_IOriginHeader = value;
            }
        }

        [XmlIgnore]
        public IFloridaReturnData IReturnData
        {
            get
            {
                return m_IReturnData;
            }
            set
            {
                m_IReturnData = value;
                m_ReturnData = (FloridaReturnData)value;
            }
        }

        public FloridaReturnData ReturnData
        {
            get
            {
                return m_ReturnData;
            }
            set
            {
                m_ReturnData = value;
                m_IReturnData = value;
            }
        }

        [XmlArray]
        public FloridaEmployee[] EmployeeRecords
        {
            get
            {
                return m_EmployeeRecords;
            }
            set
            {
                // A null assigned here makes the next AddFloridaEmployee call throw.
                m_EmployeeRecords = value;
            }
        }

        public void AddFloridaEmployee(IFloridaEmployee Employee)
        {
                // With 3 records, len is 4, the old items fill indexes 0 to 2 of the new array,
                // and the new employee goes to index 3.
                long len = m_EmployeeRecords.GetLength(0) + 1;

                FloridaEmployee[] EmployeeRecordsTmp = new FloridaEmployee[len];
                m_EmployeeRecords.CopyTo(EmployeeRecordsTmp, 0);
                // Same cast rule as the header setters: the employee must be a FloridaEmployee or
                // this throws before the array is replaced.
                EmployeeRecordsTmp[len - 1] = (FloridaEmployee)Employee;
                m_EmployeeRecords = EmployeeRecordsTmp;
        }

    }
}
