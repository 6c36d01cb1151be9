using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.CanadaT4Interfaces
{
    [ComVisible(true)]
        [GuidAttribute("50919163-EB0A-4f11-8331-1ECA577A87FF")]
    public interface ICanadaT4
    {
        ICanadaT4TRecord ITRecord
        {
            get;
            set;
        }
        ICanadaT4SURecord ISURecord
        {
            get;
            set;
        }
        CanadaT4SLRecord[] SLRecords
        {
            get;
            set;
        }      
        void AddCanT4SLRecord(ICanadaT4SLRecord slRecord);
    }
}
