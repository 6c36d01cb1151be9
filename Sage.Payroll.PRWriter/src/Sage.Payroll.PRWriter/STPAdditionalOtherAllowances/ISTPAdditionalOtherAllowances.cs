/*
 * Declares a dual COM interface to read, add and write additional other allowance records,
 * returning XML and error codes through ref parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.STPAdditionalOtherAllowances
{
    /// <summary>
    /// Dual lets COM clients bind early through the vtable or late through IDispatch.
    /// </summary>
    [ComVisible(true)]
    [Guid("CFA40CB3-C2FC-4F2B-9680-E39BCC75BCB1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [AutomationProxy(true)]
    public interface ISTPAdditionalOtherAllowances
    {
        void ReadXml(string datafolder, string existingOtherAllowanceDescriptions, ref string bstrSTPAdditionalOtherAllowancesXML);
        
        void AddOtherAllowanceRecord(string payIDorFormula, string description, string allowanceTypePorF, ref int errorCode);
       
        void CreateXml(string datafolder);
    }
}
