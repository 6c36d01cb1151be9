/*
 * Gathers up to four special-payment records and wraps their XML inside a single B19 element.
 * Adding a record stamps it with the block's ROEMetaData and returns the new count; no renumbering
 * happens here. Dispose forwards to every stored record.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B19_Block_SpecialPaymentsInformation : IDisposable
   {
      #region Private Members
      /// <summary>
      /// The capacity of 4 is the limit the add method enforces, so the list never grows past it.
      /// </summary>
      private readonly List<B19_Detail_SpecialPaymentsInformation> _specialPaymentsInfoList = new List<B19_Detail_SpecialPaymentsInformation>(4);
      #endregion

      #region Public Data Access Methods
      public IROEMetaData ROEMetaData
      {
         set;
         get;
      }

      public List<B19_Detail_SpecialPaymentsInformation> SpecialPaymentsInfoList
      {
         get { return _specialPaymentsInfoList; }
      }

      public int AddBlock19_SP(B19_Detail_SpecialPaymentsInformation specialPaymentsInfo)
      {
         // A fifth add throws BlockCountMaxedOutException before the record is touched.
         if (_specialPaymentsInfoList.Count == _specialPaymentsInfoList.Capacity)
         {
            throw new BlockCountMaxedOutException("Block 19 Special Payments");
         }

         // This overwrites the record's metadata with the block's current reference, so
         // ROEMetaData must be set on the block before any add; a null here leaves the record with
         // nothing to translate its code.
         specialPaymentsInfo.ROEMetaData = ROEMetaData;
         _specialPaymentsInfoList.Add(specialPaymentsInfo);
         return _specialPaymentsInfoList.Count;
      }
      #endregion

      #region Export B19 To XML
      /// <summary>
      /// Writes Block B19 in XML format.
      /// </summary>
      /// <returns>string containing B19 in XML format.</returns>
      public string ExportToXml()
      {
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            xmlWriter.WriteStartElement("B19"); // Start element B19

            foreach (B19_Detail_SpecialPaymentsInformation specialPaymentsInfo in SpecialPaymentsInfoList)
            {
               // Fragments are inserted unescaped, in the order the records were added.
               xmlWriter.WriteRaw(specialPaymentsInfo.ExportToXml());
            }

            xmlWriter.WriteEndElement(); // End element B19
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
         foreach (B19_Detail_SpecialPaymentsInformation specialPaymentsInfo in SpecialPaymentsInfoList)
         {
            specialPaymentsInfo.Dispose();
         }
      }

      #endregion
   }
}
