using System;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
    /// <summary>
    /// Interface for the Florida ReturnData element
    /// </summary>
    [Guid("603E3977-9A62-44b0-934C-29AC011B9FBD")]
    public interface IFloridaReturnData
    {
        /// <summary>
        /// Gets or sets the TypeTIN.  MANDATORY
        /// </summary>
        string TypeTIN
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ContactFirstName.  MANDATORY
        /// </summary>
        string ContactFirstName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ContactMiddleName.  NON-MANDATORY
        /// </summary>
        string ContactMiddleName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ContactLastName.  MANDATORY
        /// </summary>
        string ContactLastName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ContactPhone.  MANDATORY
        /// </summary>
        string ContactPhone
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ContactEmail.  MANDATORY
        /// </summary>
        string ContactEmail
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the TINTypeValue.  MANDATORY
        /// </summary>
        string TINTypeValue
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SoftwareID.  MANDATORY
        /// </summary>
        string SoftwareID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the BusinessName.  MANDATORY
        /// </summary>
        string BusinessName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the AddressLine.  MANDATORY
        /// </summary>
        string AddressLine
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the City.  MANDATORY
        /// </summary>
        string City
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the State.  MANDATORY
        /// </summary>
        string State
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ZipCode.  MANDATORY
        /// </summary>
        string ZipCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PhoneNumber.  MANDATORY
        /// </summary>
        string PhoneNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ReturnType.  MANDATORY
        /// </summary>
        string ReturnType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FilingAction.  MANDATORY
        /// </summary>
        string FilingAction
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FilingReason.  MANDATORY
        /// </summary>
        string FilingReason
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Quarter.  MANDATORY
        /// </summary>
        string Quarter
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Taxyear.  MANDATORY
        /// </summary>
        string Taxyear
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the StateEINValue.  NON-MANDATORY
        /// </summary>
        string StateEINValue
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UITotalWages.  MANDATORY
        /// </summary>
        string UITotalWages
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ContributionRate.  MANDATORY
        /// </summary>
        string ContributionRate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UIContributionDue.  MANDATORY
        /// </summary>
        string UIContributionDue
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UIPenalty.  MANDATORY
        /// </summary>
        string UIPenalty
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UIInterest.  MANDATORY
        /// </summary>
        string UIInterest
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UINumberOfEmployees.  MANDATORY
        /// </summary>
        string UINumberOfEmployees
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UIMonth1Employees.  MANDATORY
        /// </summary>
        string UIMonth1Employees
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UIMonth2Employees.  MANDATORY
        /// </summary>
        string UIMonth2Employees
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UIMonth3Employees.  MANDATORY
        /// </summary>
        string UIMonth3Employees
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UIExcessWages.  MANDATORY
        /// </summary>
        string UIExcessWages
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UITaxableWages.  MANDATORY
        /// </summary>
        string UITaxableWages
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UITotalDue.  MANDATORY
        /// </summary>
        string UITotalDue
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the documentCount.  MANDATORY
        /// </summary>
        string documentCount
        {
            get;
            set;
        }

    }
}
