using System;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
    /// <summary>
    /// interface for the Florida Qrtly element
    /// </summary>
    [Guid("B10C3EF5-FB90-4903-9D4C-7DBD9C3A53A6")]
    public interface IFloridaQrtly
    {
        /// <summary>
        /// The H4.3 Origin Manifest Header
        /// </summary>
        IFloridaOriginHeader IOriginHeader
        {
            get;
            set;
        }

        /// <summary>
        /// The H4.2 Transmission Header
        /// </summary>
        IFloridaTransmissionHeader ITransmissionHeader
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the IFloridaReturnData class.  This class must be accessed before we call the method AddFloridaEmployee()
        /// </summary>
        IFloridaReturnData IReturnData
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the employee records
        /// </summary>
        FloridaEmployee[] EmployeeRecords
        {
            get;
            set;
        }

        /// <summary>
        /// Adds an instanstiated Florida Employee Record (iEmployee) to the underlying FLEmployeeList
        /// </summary>
        /// <param name="Employee">An instantiated FLEmployeeList (IFloridaEmployee) to add to the underlying FLEmployeeList</param>
        void AddFloridaEmployee(IFloridaEmployee Employee);
    }
}
