/*
 * Turns an internal integer pay-period type into its ROE code and writes it as a B6 XML fragment
 * without declaration or indentation. The ROEMetaData object does the translation, so the caller
 * must assign it before calling ExportToXml.
 */
using System;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B06_PayPeriodType : IDisposable
   {
      #region Private Members
      private readonly int _payPeriodType;
      #endregion

      #region Public Data Access Methods
      /// <summary>
      /// Must be set before ExportToXml; if it is left null, the translation call throws
      /// NullReferenceException.
      /// </summary>
      public IROEMetaData ROEMetaData
      {
         set;
         get;
      }

      public int PayPeriodType
      {
         get { return _payPeriodType; }
      }

      public B06_PayPeriodType(int payPeriodType)
      {
         _payPeriodType = payPeriodType;
      }
      #endregion

      #region Export To XML

      /// <summary>
      /// Writes PayPeriodType in XML format.
      /// </summary>
      /// <returns>String containing PayPeriodType in XML format.</returns>
      public string ExportToXml()
      {
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            // Unlike the serial and reference blocks, B6 is always emitted, whatever the pay
            // period value.
            xmlWriter.WriteStartElement("B6"); // Start element B6

            // The written text is whatever the metadata maps the integer to, not the integer
            // itself.
            xmlWriter.WriteString(ROEMetaData.TranslatePayPeriodToROECode(PayPeriodType));

            xmlWriter.WriteEndElement(); // End element B6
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
