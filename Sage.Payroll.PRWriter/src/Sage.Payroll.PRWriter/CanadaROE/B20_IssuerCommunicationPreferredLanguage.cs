using System;
using System.IO;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B20_IssuerCommunicationPreferredLanguage : IDisposable
   {
      #region Private Members
      private int _B20_CommPrefLanguage;
      #endregion

      #region Public Data Access Methods
      public int PreferredLanguage
      {
         get { return _B20_CommPrefLanguage; }
      }

      public B20_IssuerCommunicationPreferredLanguage(int prefLang)
      {
         _B20_CommPrefLanguage = prefLang;
      }
      #endregion

      #region Export B20 To XML
      /// <summary>
      /// Writes Block B20 in XML format.
      /// </summary>
      /// <returns>string containing B20 in XML format.</returns>
      public string ExportToXml()
      {
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            xmlWriter.WriteStartElement("B20"); // Start element B20

            xmlWriter.WriteString(ROEUtility.GetPrintingLanguage(PreferredLanguage));

            xmlWriter.WriteEndElement(); // End element B20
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
