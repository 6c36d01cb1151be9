using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
    [ComVisible(true)]
        [GuidAttribute("5AB48115-6DF0-44e9-AE8A-3987067A790E")]
    public interface IFloridaTransmissionHeader
    {
        string Jurisdiction
        {
            get;
            set;
        }
        string TransmissionId
        {
            get;
            set;
        }
        string Timestamp
        {
            get;
            set;
        }
        string ETIN
        {
            get;
            set;
        }
        string ProcessType
        {
            get;
            set;
        }
    }  
}
