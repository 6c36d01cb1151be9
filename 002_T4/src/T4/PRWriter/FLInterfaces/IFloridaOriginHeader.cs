using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
    [ComVisible(true)]
    [GuidAttribute("817FE91A-E198-4ebb-9030-A771DA6FAA90")]
    public interface IFloridaOriginHeader
    {
        string OriginID
        {
            get;
            set;
        }

        string OriginTimeStamp
        {
            get;
            set;
        }

        string OriginManifestItemCount
        {
            get;
            set;
        }

        string AgentIdentifier
        {
            get;
            set;
        }

        string ItemReferenceContentLocation
        {
            get;
            set;
        }
    }
}
