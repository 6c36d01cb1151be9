/*
 * Wraps one employer payroll reference string and turns it into a bare B3 XML fragment. The XML
 * declaration and indentation are left out so the text can go into an enclosing document. The
 * value cannot change after construction, and Dispose has nothing to free.
 */
using System;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B03_EmployerPayrollReferenceNumber : IDisposable
   {
      #region Private Members
      private readonly string _EmployerPayrollReferenceNumber;
      #endregion

      #region Public Data Access Methods
      public string EmployerPayrollReferenceNumber
      {
         get { return _EmployerPayrollReferenceNumber; }
      }

      /// <summary>
      /// Stores the value as given, with no trimming or validation, so the export writes exactly
      /// this text, escaped by the XmlWriter.
      /// </summary>
      public B03_EmployerPayrollReferenceNumber(string refNum)
      {
         _EmployerPayrollReferenceNumber = refNum;
      }
      #endregion

      #region ExportToXML

      /// <summary>
      /// Creates XML content.
      /// </summary>
      /// <returns>A string containg Employer Payroll Ref No. in XML format.</returns>
      public string ExportToXml()
      {
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            // When the reference is null or empty nothing is written, and the result contains no
            // B3 element.
            if(!String.IsNullOrEmpty(EmployerPayrollReferenceNumber))
            {
               xmlWriter.WriteStartElement("B3"); // Start element B3

               xmlWriter.WriteString(EmployerPayrollReferenceNumber);

               xmlWriter.WriteEndElement(); // End element B3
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
