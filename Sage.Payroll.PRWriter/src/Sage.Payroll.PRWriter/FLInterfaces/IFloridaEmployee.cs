using System;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
    /// <summary>
    /// Interface for the Florida Employee element
    /// </summary>
    [Guid("C0E83140-E489-4d8d-839A-08A530FEE708")]
    public interface IFloridaEmployee
    {

        /// <summary>
        /// Gets or sets the SSN.  MANDATORY
        /// </summary>
        string EmployeeSSN
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Employee's First Name.  MANDATORY 
        /// </summary>
        string EmployeeFirstName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Employee's Middle Name.  NON-MANDATORY
        /// </summary>
        string EmployeeMiddleName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Employee's Last Name.  MANDATORY
        /// </summary>
        string EmployeeLastName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Employee's Suffix.  NON-MANDATORY
        /// </summary>
        string EmployeeSuffix
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Employee's Total Wages.  MANDATORY
        /// </summary>
        string EmployeeTotalWages
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Employee's Taxable Wages.  MANDATORY
        /// </summary>
        string EmployeeTaxableWages
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Employee's Out of State Total Wages.  MANDATORY
        /// </summary>
        string OOSTotalWages
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Employee's Out of State Taxable Wages.  
        /// </summary>
        string OOSTaxableWages
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Employee's Out of State TaxState.  
        /// </summary>
        string OOSTaxState
        {
            get;
            set;
        }
    }
}
