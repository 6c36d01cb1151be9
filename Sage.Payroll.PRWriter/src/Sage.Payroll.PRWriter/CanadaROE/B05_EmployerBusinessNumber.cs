using System;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B05_EmployerBusinessNumber : IDisposable
   {
      #region Private Members
      private readonly string _EmployerBusinessNumber;
      #endregion

      #region Public Data Access Methods
      public string EmployerBusinessNumber
      {
         get { return _EmployerBusinessNumber; }
      }

      public B05_EmployerBusinessNumber(string businessNumber)
      {
         _EmployerBusinessNumber = businessNumber;
      }
      #endregion

      #region ExportToXML

      /// <summary>
      /// Creates XML content.
      /// </summary>
      /// <returns>A string containg Employer Business No. in XML format.</returns>
      public string ExportToXml()
      {
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            xmlWriter.WriteStartElement("B5"); // Start element B5

            xmlWriter.WriteString(EmployerBusinessNumber);

            xmlWriter.WriteEndElement(); // End element B5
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
