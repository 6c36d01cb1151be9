using System;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.Transform
{
    [GuidAttribute("C07C8A4C-6E82-44a4-9180-1252780959C8")]
    public class PRTransform : IPRTransform
    {
        /// <summary>
        /// Writes the class as serialized XML
        /// </summary>
        /// <param name="strOutputPath">The path and file to save the result in.</param>
        /// <param name="strErrorMessage">ByRef of "" if no errors out, otherwise contains error messages.</param>
        /// <returns>True if serialization is successful</returns>       
        public bool WriteSerializedXml(object objMagMediaClass, string strOutputPath, ref string strErrorMessage)
        {
            bool ToReturn = true;

            try
            {
                TextWriter tw = new StreamWriter(strOutputPath);
                XmlSerializer outxml= new XmlSerializer(objMagMediaClass.GetType());
                outxml.Serialize(tw, objMagMediaClass);
                tw.Close();                
            }
            catch (Exception e)
            {
                strErrorMessage = e.Message;
                ToReturn = false;
            }
            return ToReturn;
        }

        /// <summary>
        /// Writes MagMedia file
        /// </summary>
        /// <param name="strOutputPath">The path and file to save the result in.</param>
        /// <param name="strStyleSheet">Name of the stylesheet to transform the class with</param>
        /// <param name="strErrorMessage">ByRef of "" if no errors out, otherwise contains error messages.</param>
        /// <returns>True if Transform is successful</returns>
        public bool WriteMagMediaFile(object objMagMediaClass, string strOutputPath, string strStyleSheet, ref string strErrorMessage)
        {
            bool ToReturn = true;

            try
            {
                MemoryStream StreamObj = new MemoryStream();
                XmlSerializer xmlser1 = new XmlSerializer(objMagMediaClass.GetType());
                xmlser1.Serialize(StreamObj, objMagMediaClass);

                XmlDocument docInputDocument = new XmlDocument();
                docInputDocument.LoadXml(System.Text.Encoding.UTF8.GetString(StreamObj.ToArray()));

                // 0) Get the assembly (DLL)
                Assembly thisAssembly = Assembly.GetExecutingAssembly();

                // 1) Check to see if the style sheet exists. If not, error off.
                string[] rgstrEmbededFiles = thisAssembly.GetManifestResourceNames();
                string xslEmbeddedFileName = thisAssembly.GetName().Name + ".XSL." + strStyleSheet.ToLower();
                bool xslEmbededFileExists = false;
                foreach (string strEmbededFile in rgstrEmbededFiles)
                {
                    if (xslEmbeddedFileName.CompareTo(strEmbededFile) == 0)
                    {
                        xslEmbededFileExists = true;
                        break;
                    }
                }
                if (!xslEmbededFileExists)
                {
                    ToReturn = false;
                    strErrorMessage = "The " + strStyleSheet + " stylesheet cannot be found." + " Please reinstall the software to restore the stylesheet.";
                }
                else
                {

                    // 2) Load the embedded XSLT
                    Stream xslEmbededFileStream = thisAssembly.GetManifestResourceStream(xslEmbeddedFileName);
                    XPathDocument xslt = new XPathDocument(xslEmbededFileStream);  
                    XslCompiledTransform trans = new XslCompiledTransform();
                    trans.Load(xslt, null, null);  

                    XmlTextWriter xtwTmp = new XmlTextWriter(strOutputPath, System.Text.Encoding.UTF8);
                    xtwTmp.WriteStartDocument();
                    xtwTmp.Flush();
                    xtwTmp.Close();

                    // 3) Open document to be written and transform document.
                    XmlTextWriter output;
                    FileStream fs = new FileStream(strOutputPath, FileMode.Append, FileAccess.Write, FileShare.Read);
                    output = new XmlTextWriter(fs, System.Text.Encoding.UTF8);
                    trans.Transform(docInputDocument, null, output); 

                    // 4) Write to the document.
                    output.Flush();
                    output.Close();
                }
            }
            catch (Exception e)
            {
                strErrorMessage = e.Message;
                ToReturn = false;
            }
            return ToReturn;            
        }
    }
}
