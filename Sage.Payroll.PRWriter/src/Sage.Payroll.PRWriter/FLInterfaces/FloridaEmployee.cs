/*
 * Holds one employee's name and wage values as strings, each in a private field behind a get/set
 * property. No member carries an XML attribute, so XmlSerializer writes each non-null property as
 * a child element named after the property. Nothing is parsed, derived or validated here, and the
 * caller supplies the final text.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
    [GuidAttribute("A538FEAB-D2BB-4816-8A88-83AE30F8220F")]
    public class FloridaEmployee: IFloridaEmployee
    {
        /// <summary>
        /// Fields default to null. An employee whose suffix or middle name is never set simply has
        /// no element for it in the output.
        /// </summary>
        string m_EmployeeSSN;
        string m_EmployeeFirstName;
        string m_EmployeeMiddleName;
        string m_EmployeeLastName;
        string m_EmployeeSuffix;
        /// <summary>
        /// Total and taxable wages are separate inputs. Nothing here computes one from the other or
        /// compares them.
        /// </summary>
        string m_EmployeeTotalWages;
        string m_EmployeeTaxableWages;
        /// <summary>
        /// The OOS wage values sit beside OOSTaxState but are not tied to it, so setting wages
        /// without a state, or a state without wages, is accepted.
        /// </summary>
        string m_OOSTotalWages;
        string m_OOSTaxableWages;
        string m_OOSTaxState;

        public string EmployeeSSN
        {
            get
            {
                return m_EmployeeSSN;
            }
            set
            {
                m_EmployeeSSN = value;
            }
        }

        public string EmployeeFirstName
        {
            get
            {
                return m_EmployeeFirstName;
            }
            set
            {
                m_EmployeeFirstName = value;
            }
        }

        public string EmployeeMiddleName
        {
            get
            {
                return m_EmployeeMiddleName;
            }
            set
            {
                m_EmployeeMiddleName = value;
            }
        }

        public string EmployeeLastName
        {
            get
            {
                return m_EmployeeLastName;
            }
            set
            {
                m_EmployeeLastName = value;
            }
        }

        public string EmployeeSuffix
        {
            get
            {
                return m_EmployeeSuffix;
            }
            set
            {
                m_EmployeeSuffix = value;
            }
        }

        public string EmployeeTotalWages
        {
            get
            {
                return m_EmployeeTotalWages;
            }
            set
            {
                m_EmployeeTotalWages = value;
            }
        }

        /// <summary>
        /// Apart from its indentation, this getter is the same as the others: it returns the stored
        /// string unchanged, or null if it was never set.
        /// </summary>
        public string EmployeeTaxableWages
        {
                get
            {
                return m_EmployeeTaxableWages;
            }
            set
            {
                m_EmployeeTaxableWages = value;
            }
        }

        public string OOSTotalWages
        {
            get
            {
                return m_OOSTotalWages;
            }
            set
            {
                m_OOSTotalWages = value;
            }
        }

        public string OOSTaxableWages
        {
            get
            {
                return m_OOSTaxableWages;
            }
            set
            {
                m_OOSTaxableWages = value;
            }
        }

        public string OOSTaxState
        {
            get
            {
                return m_OOSTaxState;
            }
            set
            {
                m_OOSTaxState = value;
            }
        }
    }
}
