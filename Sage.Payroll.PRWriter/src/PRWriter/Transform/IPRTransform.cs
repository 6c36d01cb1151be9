/*
 * COM-visible contract with one method, which writes an object to an output path using a style
 * sheet and returns a bool, passing message text back through a ref string.
 */
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Resources;
using System.Runtime.InteropServices;

namespace PRWriter.Transform
{
	#region [automation interface]
	[GuidAttribute("7E361AF7-CC99-4332-8111-45477FF5E998")]
	public interface IPRTransform
	{		
		bool WriteMagMediaFile(object objMagMediaClass,string strOutputPath,string strStyleSheet,ref string strErrorMessage);
	}//end IPRTransform
	#endregion
}//end PRWriter
