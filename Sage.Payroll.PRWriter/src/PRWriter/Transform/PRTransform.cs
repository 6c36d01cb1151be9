using System;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Runtime.InteropServices;

namespace PRWriter.Transform
{
    [Guid("C07C8A4C-6E82-44a4-9180-1252780959C8")]
    public class PRTransform : IPRTransform 
    {
        public PRTransform()
        {
        }

        /// <summary>
        /// Serializes objMagMediaClass into strOutputPath XML
        /// </summary>
        /// <param name="objMagMediaClass">The Input Class</param>
        /// <param name="strOutputPath">The full path of the destination file</param>
        /// <param name="strErrorMessage">An error message string</param>
        /// <returns>True if successful, false otherwise</returns>
        public bool WriteSerializedXml(Object objMagMediaClass, String strOutputPath, ref String strErrorMessage)
        {
            bool bSuccess = true;
            try
            {
                TextWriter twXmlWriter = new StreamWriter(strOutputPath);
                XmlSerializer xsMagMedia = new XmlSerializer(objMagMediaClass.GetType());
                xsMagMedia.Serialize(twXmlWriter, objMagMediaClass);
                twXmlWriter.Close();
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message;
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// Transforms the .net class into the Written Media file
        /// </summary>
        /// <param name="objMagMediaClass">The input class</param>
        /// <param name="strErrorMessage">An error message string</param>
        /// <returns>True if the transform succeeds, false for failure</returns>
        public bool WriteMagMediaFile(Object objMagMediaClass, String strOutputPath, String strStyleSheet, ref String strErrorMessage)
        {
            bool bSuccess = true;
            try
            {
                // serialize the class into XmlDocument
                MemoryStream strmXmlOut = new MemoryStream();
                XmlSerializer xsMagMedia = new XmlSerializer(objMagMediaClass.GetType());
                xsMagMedia.Serialize(strmXmlOut, objMagMediaClass);
                XmlDocument xdocInputDoc = new XmlDocument();

                xdocInputDoc.LoadXml(Encoding.UTF8.GetString(strmXmlOut.ToArray()));

                // load the xsl document from the embbeded resources
                Assembly aAssem = Assembly.GetExecutingAssembly();
                String[] resNames = aAssem.GetManifestResourceNames();
                String strXSLName = aAssem.GetName().Name + ".XSL." + strStyleSheet.ToLower();

                Boolean bFound = false;
                foreach (String strRes in resNames)
                {
                    if (strXSLName.CompareTo(strRes) == 0)
                    {
                        bFound = true;
                        break;
                    }
                }

                if (!bFound)
                {
                    bSuccess = false;
                    strErrorMessage = "The "+strStyleSheet+" stylesheet cannot be found. Please reinstall the software to restore the stylesheet.";
                }
                else
                {
                    // load the stylesheet as a document
                    Stream strmReader = aAssem.GetManifestResourceStream(strXSLName);
                    XPathDocument xpdoc = new XPathDocument(strmReader);
                    XslTransform xslTransform = new XslTransform();
                    xslTransform.Load(xpdoc);

                    // do the transform, stream it out to the file
                    XmlTextWriter xtw = new XmlTextWriter(strOutputPath, Encoding.UTF8);
                    xslTransform.Transform(xdocInputDoc, null, xtw);
                    xtw.Flush();
                    xtw.Close();
                }
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message;
                bSuccess = false;
            }
            return bSuccess;
        }
    }
}
