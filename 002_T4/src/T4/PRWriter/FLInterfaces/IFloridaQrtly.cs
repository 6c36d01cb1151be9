using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.FLInterfaces
{
    [ComVisible(true)]
        [GuidAttribute("EFBB2475-2C50-424b-BF36-E0EB9EDC265A")]
    public interface IFloridaQrtly
    {
        IFloridaTransmissionHeader ITransmissionHeader
        {
            get;
            set;
        }
        IFloridaOriginHeader IOriginHeader
        {
            get;
            set;
        }

        IFloridaReturnData IReturnData
        {
            get;
            set;
        }
        FloridaEmployee[] EmployeeRecords
        {
            get;
            set;
        }

        void AddFloridaEmployee(IFloridaEmployee Employee);
    }
}
