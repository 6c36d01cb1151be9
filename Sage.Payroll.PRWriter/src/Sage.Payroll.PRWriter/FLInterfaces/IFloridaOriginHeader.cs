using System;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
    /// <summary>
    /// interface for the Florida Origin Header element
    /// </summary>
    [Guid("E7F03586-F896-47aa-8EE2-1377D064DF05")]
    public interface IFloridaOriginHeader
    {
        /// <summary>
        /// Gets or sets the identifier given by the ETIN manager.  MANDATORY
        /// </summary>
        string AgentIdentifier
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the identifier given by the sending system.  MANDATORY
        /// </summary>
        string OriginID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Timestamp of time entity was created.  MANDATORY
        /// </summary>
        string OriginTimeStamp
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Count of the Item References in the Manise.  MANDATORY
        /// </summary>
        string OriginManifestItemCount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Location of the data file that contains the Record Submission.  MANDATORY
        /// </summary>
        string ItemReferenceContentLocation
        {
            get;
            set;
        }
    }
}
