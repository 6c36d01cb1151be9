using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.CanadaT4Interfaces
{
    [ComVisible(true)]
    [GuidAttribute("0E534FD1-2DB4-4170-8CFA-08E0A0BEC4D4")]
    public interface ICanadaT4SLRecordOther
    {
        string code
        {
            get;
            set;
        }
        string amount
        {
            get;
            set;
        }
    }
}
