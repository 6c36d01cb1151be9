using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
        [GuidAttribute("D7FDCD65-AD55-4213-94EC-2383F35C9BF0")]
    public interface IFloridaEmployee
    {
        string EmployeeSSN
        {
            get;
            set;
        }

        string EmployeeFirstName
        {
            get;
            set;
        }

        string EmployeeMiddleName
        {
            get;
            set;
        }

        string EmployeeLastName
        {
            get;
            set;
        }
        string EmployeeSuffix
        {
            get;
            set;
        }

        string EmployeeTotalWages
        {
            get;
            set;
        }

        string EmployeeTaxableWages
        {
            get;
            set;
        }

        string OOSTotalWages
        {
            get;
            set;
        }

        string OOSTaxableWages
        {
            get;
            set;
        }

        string OOSTaxState
        {
            get;
            set;
        }
    }
}
