using System;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B17A_Block_VacationPayInformation : IDisposable
   {
      #region Private Data Members
      private B17A_Detail_VacationPayInformation _vacationPay     = null;
      #endregion

      #region Public Data Access Methods
      public IROEMetaData ROEMetaData
      {
         set;
         get;
      }

      public B17A_Detail_VacationPayInformation VacationPay
      {
         get { return _vacationPay; }
      }

      public void SetBlock17A_VP(B17A_Detail_VacationPayInformation vacationPayInfo)
      {
         _vacationPay = new B17A_Detail_VacationPayInformation(1, 
                                                               vacationPayInfo.Code, 
                                                               vacationPayInfo.StartDate, 
                                                               vacationPayInfo.EndDate, 
                                                               vacationPayInfo.Amount);
         _vacationPay.ROEMetaData = ROEMetaData;
      }
      #endregion

      #region Export B17A To XML
      /// <summary>
      /// Writes Block B17A in XML format, enclosing the vacation pay record detail.
      /// </summary>
      /// <returns>String containing B17A in XML format.</returns>
      public string ExportToXml()
      {
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         // We will start and end Block17A element here...
         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            xmlWriter.WriteStartElement("B17A"); //Start element B17A
            xmlWriter.WriteRaw(_vacationPay.ExportToXml());
            xmlWriter.WriteEndElement(); // End element B17A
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
         _vacationPay.Dispose();
      }

      #endregion
   }
}
