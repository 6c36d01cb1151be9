/*
 * Holds up to three other-monies detail records and writes them inside one B17C element. Each
 * added record receives the block's ROEMetaData reference at the moment of the add. A record
 * without a number is copied under the next sequence number. ExportToXml emits the children's own
 * fragments in insertion order, and Dispose forwards to each stored record.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B17C_Block_OtherMoniesInformation : IDisposable
   {
      #region Private Members
      private readonly List<B17C_Detail_OtherMoniesInformation> _otherMoniesInfoList = new List<B17C_Detail_OtherMoniesInformation>(3);
      #endregion

      #region Public Data Access Methods
      /// <summary>
      /// Must be set before records are added, because each add copies the current reference into
      /// the record; changing it later does not reach records already stored.
      /// </summary>
      public IROEMetaData ROEMetaData
      {
         set;
         get;
      }

      public List<B17C_Detail_OtherMoniesInformation> OtherMoniesInfoList
      {
         get { return _otherMoniesInfoList; }
      }

      public int AddBlock17C_OM(B17C_Detail_OtherMoniesInformation otherMoniesInfo)
      {
         // The capacity of 3 given at construction acts as the cap, so the fourth add throws
         // BlockCountMaxedOutException.
         if (_otherMoniesInfoList.Count == _otherMoniesInfoList.Capacity)
         {
            throw new BlockCountMaxedOutException("Block 17C Other Monies");
         }

         // Number 0 leads to a copy numbered Count + 1; with one record held, the copy becomes
         // number 2. Code, dates and amount are copied, and the original object is not kept.
         if(otherMoniesInfo.Number == 0)
         {
            B17C_Detail_OtherMoniesInformation info = new B17C_Detail_OtherMoniesInformation((_otherMoniesInfoList.Count + 1),
                                                                                             otherMoniesInfo.Code,
                                                                                             otherMoniesInfo.StartDate,
                                                                                             otherMoniesInfo.EndDate,
                                                                                             otherMoniesInfo.Amount);
            info.ROEMetaData = ROEMetaData;
            _otherMoniesInfoList.Add(info);
         }
         else
         {
            // A record that already has a number is stored as is, with no check that its number is
            // unique or in sequence.
            otherMoniesInfo.ROEMetaData = ROEMetaData;
            _otherMoniesInfoList.Add(otherMoniesInfo);
         }

         return _otherMoniesInfoList.Count;
      }
      #endregion

      #region Export B17C To XML
      /// <summary>
      /// Writes Block B17C in XML format.
      /// </summary>
      /// <returns>string containing B17C in XML format.</returns>
      public string ExportToXml()
      {
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            xmlWriter.WriteStartElement("B17C"); // Start element B17C

            foreach (B17C_Detail_OtherMoniesInformation otherMoniesInfo in OtherMoniesInfoList)
            {
               // Child XML is written raw, so the detail's own ExportToXml must do the escaping.
               xmlWriter.WriteRaw(otherMoniesInfo.ExportToXml());
            }

            xmlWriter.WriteEndElement(); // End element B17C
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
         foreach (B17C_Detail_OtherMoniesInformation otherMoniesInfo in OtherMoniesInfoList)
         {
            otherMoniesInfo.Dispose();
         }
      }

      #endregion
   }
}
