using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
    [ComVisible(true)]
        [GuidAttribute("35470BD5-C32C-4386-8315-6F5466CA2929")]
    public interface IFloridaReturnData
    {
         string TypeTIN
        {
            get;
            set;
        }

        string ContactFirstName
        {
            get;
            set;
        }

        string ContactMiddleName
        {
            get;
            set;
        }

        string ContactLastName
        {
            get;
            set;
        }

        string ContactPhone
        {
            get;
            set;
        }

        string ContactEmail
        {
            get;
            set;
        }

        string TINTypeValue
        {
            get;
            set;
        }

        string SoftwareID
        {
            get;
            set;
        }

        string BusinessName
        {
            get;
            set;
        }

        string AddressLine
        {
            get;
            set;
        }

        string City
        {
            get;
            set;
        }

        string State
        {
            get;
            set;
        }

        string ZipCode
        {
            get;
            set;
        }

        string PhoneNumber
        {
            get;
            set;
        }

        string ReturnType
        {
            get;
            set;
        }

        string FilingAction
        {
            get;
            set;
        }

        string FilingReason
        {
            get;
            set;
        }

        string Quarter
        {
            get;
            set;
        }

        string Taxyear
        {
            get;
            set;
        }

        string StateEINValue
        {
            get;
            set;
        }

        string UITotalWages
        {
            get;
            set;
        }

        string ContributionRate
        {
            get;
            set;
        }

        string UIContributionDue
        {
            get;
            set;
        }

        string UIPenalty
        {
            get;
            set;
        }

        string UIInterest
        {
            get;
            set;
        }

        string UINumberOfEmployees
        {
            get;
            set;
        }

        string UIMonth1Employees
        {
            get;
            set;
        }

        string UIMonth2Employees
        {
            get;
            set;
        }

        string UIMonth3Employees
        {
            get;
            set;
        }

        string UIExcessWages
        {
            get;
            set;
        }

        string UITaxableWages
        {
            get;
            set;
        }

        string UITotalDue
        {
            get;
            set;
        }

        string documentCount
        {
            get;
            set;
        }
    }
}
