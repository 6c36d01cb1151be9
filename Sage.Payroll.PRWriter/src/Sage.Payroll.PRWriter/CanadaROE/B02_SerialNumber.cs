/*
 * Holds one serial-number string and renders it as a single B2 XML fragment, with no declaration
 * or indentation, for a caller to splice into a larger document. The value is fixed at
 * construction, and Dispose releases nothing.
 */
using System;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B02_SerialNumber : IDisposable
   {
      #region Private Members
      /// <summary>
      /// Set once by the constructor; a null or empty value means the B2 element is left out of the
      /// export.
      /// </summary>
      private readonly string _SerialNumberOfROE;
      #endregion

      #region Public Data Access Methods
      public string SerialNumber
      {
         get { return _SerialNumberOfROE; }
      }

      public B02_SerialNumber(string serialNumber)
      {
         _SerialNumberOfROE = serialNumber;
      }
      #endregion

      #region ExportToXML

      /// <summary>
      /// Creates XML content.
      /// </summary>
      /// <returns>A string containg Serial Number in XML format.</returns>
      public string ExportToXml()
      {
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            // A null or empty serial number skips the element, so the returned string carries no
            // B2 tag and the caller gets nothing to embed.
            if (!String.IsNullOrEmpty(SerialNumber))
            {
               xmlWriter.WriteStartElement("B2"); // Start element B2

               xmlWriter.WriteString(SerialNumber);

               xmlWriter.WriteEndElement(); // End element B2
            }  
         }
         
         return stringBuilder.ToString();
      }

      #endregion

      #region Dispose

      /// <summary>
      /// Call Dispose to free all valuable resources.
      /// </summary>
      public void Dispose()
      {
      }

      #endregion
   }
}
