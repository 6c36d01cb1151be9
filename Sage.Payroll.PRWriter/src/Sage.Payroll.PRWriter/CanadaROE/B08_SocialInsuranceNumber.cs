using System;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B08_SocialInsuranceNumber : IDisposable
   {
      #region Private Members
      private readonly string _SocialInsuranceNumber;
      #endregion

      #region Public Data Access Methods
      public string SocialInsuranceNumber
      {
         get { return _SocialInsuranceNumber; }
      }

      public B08_SocialInsuranceNumber(string socInsNum)
      {
         _SocialInsuranceNumber = socInsNum;
      }
      #endregion

      #region ExportToXML

      /// <summary>
      /// Creates XML content.
      /// </summary>
      /// <returns>A string containg Social Insurance Number in XML format.</returns>
      public string ExportToXml()
      {
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            xmlWriter.WriteStartElement("B8"); // Start element B8

            xmlWriter.WriteString(SocialInsuranceNumber);

            xmlWriter.WriteEndElement(); // End element B8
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
