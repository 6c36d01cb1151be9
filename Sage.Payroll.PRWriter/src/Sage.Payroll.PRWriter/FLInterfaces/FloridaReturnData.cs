/*
 * Holds the return-level values of a filing as strings: the filer and contact details, the period,
 * and the UI-prefixed wage, amount and employee-count figures. Every value lives in a private
 * field behind a get/set property with no logic, so the object is a passive container that a
 * caller fills and hands to XmlSerializer. Every property except documentCount becomes a child
 * element named after the property. documentCount is written as an attribute on the element that
 * holds this object. Properties that are never set stay null and are left out.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
    /// <summary>
    /// The fixed Guid keeps the COM class identifier stable, and changing it breaks COM clients
    /// that created the class by the old identifier.
    /// </summary>
    [GuidAttribute("8D8C51F5-E5AE-4561-9732-6ACE5F4CC4A3")]
    public class FloridaReturnData : IFloridaReturnData
    {

        /// <summary>
        /// TypeTIN and TINTypeValue are separate fields with no link between them. Setting one
        /// neither fills nor checks the other.
        /// </summary>
        string m_TypeTIN;
        string m_ContactFirstName;
        string m_ContactMiddleName;
        string m_ContactLastName;
        string m_ContactPhone;
        /// <summary>
        /// Contact values are free text, and no format is enforced on the phone or email strings.
        /// Any formatting a receiver expects must be applied before the setter is called.
        /// </summary>
        string m_ContactEmail;
        string m_TINTypeValue;
        string m_SoftwareID;
        string m_BusinessName;
        string m_AddressLine;
        string m_City;
        string m_State;
        string m_ZipCode;
        string m_PhoneNumber;
        string m_ReturnType;
        string m_FilingAction;
        string m_FilingReason;
        /// <summary>
        /// Quarter and Taxyear are strings, so a quarter of 1 must be passed as "1", and nothing
        /// limits the value to any range.
        /// </summary>
        string m_Quarter;
        string m_Taxyear;
        string m_StateEINValue;
        /// <summary>
        /// The UI amounts are independent inputs, and nothing here derives one from another;
        /// UITotalDue, for example, is not built from the due, penalty and interest figures. When a
        /// caller changes one amount, it must update any others it expects to agree.
        /// </summary>
        string m_UITotalWages;
        string m_ContributionRate;
        string m_UIContributionDue;
        string m_UIPenalty;
        string m_UIInterest;
        /// <summary>
        /// The employee-count fields are stored as given, and UINumberOfEmployees is not compared
        /// with the three monthly counts.
        /// </summary>
        string m_UINumberOfEmployees;
        string m_UIMonth1Employees;
        string m_UIMonth2Employees;
        string m_UIMonth3Employees;
        string m_UIExcessWages;
        string m_UITaxableWages;
        string m_UITotalDue;
        /// <summary>
        /// documentCount is the only attribute. XmlSerializer writes attributes on the start tag
        /// wherever the property sits in the class.
        /// </summary>
        string m_documentCount;

        /// <summary>
        /// Property names double as XML element names, so renaming one here changes the produced
        /// document as well as the API.
        /// </summary>
        public string TypeTIN
        {
            get
            {
                return m_TypeTIN;
            }
            set
            {
                m_TypeTIN = value;
            }
        }

        public string ContactFirstName
        {
            get
            {
                return m_ContactFirstName;
            }
            set
            {
                m_ContactFirstName = value;
            }
        }

        public string ContactMiddleName
        {
            get
            {
                return m_ContactMiddleName;
            }
            set
            {
                m_ContactMiddleName = value;
            }
        }

        public string ContactLastName
        {
            get
            {
                return m_ContactLastName;
            }
            set
            {
                m_ContactLastName = value;
            }
        }

        public string ContactPhone
        {
            get
            {
                return m_ContactPhone;
            }
            set
            {
                m_ContactPhone = value;
            }
        }

        public string ContactEmail
        {
            get
            {
                return m_ContactEmail;
            }
            set
            {
                m_ContactEmail = value;
            }
        }

        public string TINTypeValue
        {
            get
            {
                return m_TINTypeValue;
            }
            set
            {
                m_TINTypeValue = value;
            }
        }

        public string SoftwareID
        {
            get
            {
                return m_SoftwareID;
            }
            set
            {
                m_SoftwareID = value;
            }
        }

        public string BusinessName
        {
            get
            {
                return m_BusinessName;
            }
            set
            {
                m_BusinessName = value;
            }
        }

        public string AddressLine
        {
            get
            {
                return m_AddressLine;
            }
            set
            {
                m_AddressLine = value;
            }
        }

        public string City
        {
            get
            {
                return m_City;
            }
            set
            {
                m_City = value;
            }
        }

        public string State
        {
            get
            {
                return m_State;
            }
            set
            {
                m_State = value;
            }
        }

        public string ZipCode
        {
            get
            {
                return m_ZipCode;
            }
            set
            {
                m_ZipCode = value;
            }
        }

        public string PhoneNumber
        {
            get
            {
                return m_PhoneNumber;
            }
            set
            {
                m_PhoneNumber = value;
            }
        }

        public string ReturnType
        {
            get
            {
                return m_ReturnType;
            }
            set
            {
                m_ReturnType = value;
            }
        }

        public string FilingAction
        {
            get
            {
                return m_FilingAction;
            }
            set
            {
                m_FilingAction = value;
            }
        }

        public string FilingReason
        {
            get
            {
                return m_FilingReason;
            }
            set
            {
                m_FilingReason = value;
            }
        }

        public string Quarter
        {
            get
            {
                return m_Quarter;
            }
            set
            {
                m_Quarter = value;
            }
        }

        public string Taxyear
        {
            get
            {
                return m_Taxyear;
            }
            set
            {
                m_Taxyear = value;
            }
        }

        public string StateEINValue
        {
            get
            {
                return m_StateEINValue;
            }
            set
            {
                m_StateEINValue = value;
            }
        }

        public string UITotalWages
        {
            get
            {
                return m_UITotalWages;
            }
            set
            {
                m_UITotalWages = value;
            }
        }

        public string ContributionRate
        {
            get
            {
                return m_ContributionRate;
            }
            set
            {
                m_ContributionRate = value;
            }
        }

        public string UIContributionDue
        {
            get
            {
                return m_UIContributionDue;
            }
            set
            {
                m_UIContributionDue = value;
            }
        }

        public string UIPenalty
        {
            get
            {
                return m_UIPenalty;
            }
            set
            {
                m_UIPenalty = value;
            }
        }

        public string UIInterest
        {
            get
            {
                return m_UIInterest;
            }
            set
            {
                m_UIInterest = value;
            }
        }

        public string UINumberOfEmployees
        {
            get
            {
                return m_UINumberOfEmployees;
            }
            set
            {
                m_UINumberOfEmployees = value;
            }
        }

        public string UIMonth1Employees
        {
            get
            {
                return m_UIMonth1Employees;
            }
            set
            {
                m_UIMonth1Employees = value;
            }
        }

        public string UIMonth2Employees
        {
            get
            {
                return m_UIMonth2Employees;
            }
            set
            {
                m_UIMonth2Employees = value;
            }
        }

        public string UIMonth3Employees
        {
            get
            {
                return m_UIMonth3Employees;
            }
            set
            {
                m_UIMonth3Employees = value;
            }
        }

        public string UIExcessWages
        {
            get
            {
                return m_UIExcessWages;
            }
            set
            {
                m_UIExcessWages = value;
            }
        }

        public string UITaxableWages
        {
            get
            {
                return m_UITaxableWages;
            }
            set
            {
                m_UITaxableWages = value;
            }
        }

        public string UITotalDue
        {
            get
            {
                return m_UITotalDue;
            }
            set
            {
                m_UITotalDue = value;
            }
        }

        /// <summary>
        /// Because this is an attribute, a null documentCount is left off the start tag rather than
        /// written as an empty attribute.
        /// </summary>
        [XmlAttribute]
        public string documentCount
        {
            get
            {
                return m_documentCount;
            }
            set
            {
                m_documentCount = value;
            }
        }
    }
}
