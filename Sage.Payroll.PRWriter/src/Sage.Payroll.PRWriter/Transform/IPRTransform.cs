/*
 * Declares one method that writes an output file from an object and a stylesheet, reporting errors
 * through a ref string.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.Transform
{
    [Guid("7E361AF7-CC99-4332-8111-45477FF5E998")]
    public interface IPRTransform
    {
        bool WriteMagMediaFile(object objMagMediaClass, String strOutputPath, String strStyleSheet, ref String strErrorMessage);    
    }
}
