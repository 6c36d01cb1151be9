using System;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
    /// <summary>
    /// interface for the Florida Transmission Header element
    /// </summary>
    [Guid("AC67933C-085F-4bad-9DD5-748DDF817F35")]
    public interface IFloridaTransmissionHeader
    {
        /// <summary>
        /// Gets or sets the Jurisdiction.  MANDATORY
        /// </summary>
        string Jurisdiction
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the TransmissionId.  MANDATORY
        /// </summary>
        string TransmissionId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Timestamp.  MANDATORY
        /// </summary>
        string Timestamp
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ETIN.  MANDATORY
        /// </summary>
        string ETIN
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ProcessType.  MANDATORY
        /// </summary>
        string ProcessType
        {
            get;
            set;
        }
    }
}
