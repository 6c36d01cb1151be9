/*
 * Collects up to ten statutory-holiday detail records and writes them inside one B17B element.
 * AddBlock17B_SH enforces the limit and gives the next sequence number to records that arrive
 * without one. ExportToXml joins each record's own XML fragment in the order the records were
 * added. Dispose forwards to every held record.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B17B_Block_StatutoryHolidayInformation : IDisposable
   {
      #region Private Members
      /// <summary>
      /// The initial capacity of 10 doubles as the maximum count: the add method throws once Count
      /// reaches Capacity, before the list could grow.
      /// </summary>
      private readonly List<B17B_Detail_StatutoryHolidayInformation> _statutoryHolidayInfoList = new List<B17B_Detail_StatutoryHolidayInformation>(10);
      #endregion

      #region Public Data Access Methods
      public List<B17B_Detail_StatutoryHolidayInformation> StatutoryHolidayInfoList
      {
         get { return _statutoryHolidayInfoList; }
      }

      public int AddBlock17B_SH(B17B_Detail_StatutoryHolidayInformation statutoryHolidayInfo)
      {
         // With ten records held, the eleventh call throws BlockCountMaxedOutException and the
         // list is unchanged.
         if (_statutoryHolidayInfoList.Count == _statutoryHolidayInfoList.Capacity)
         {
            throw new BlockCountMaxedOutException("Block 17B Statutory Holiday");
         }

         // A Number of 0 means unnumbered, so a new record is built with the next position; with
         // two records stored, the copy gets 3. Only Date and Amount carry over, and the passed
         // object itself is not stored.
         if(statutoryHolidayInfo.Number == 0)
         {
            _statutoryHolidayInfoList.Add(new B17B_Detail_StatutoryHolidayInformation((_statutoryHolidayInfoList.Count + 1),
                                                                                     statutoryHolidayInfo.Date,
                                                                                     statutoryHolidayInfo.Amount));
         }
         else
         {
            _statutoryHolidayInfoList.Add(statutoryHolidayInfo);
         }

         // Returns the new count, which equals the position just filled.
         return _statutoryHolidayInfoList.Count;
      }
      #endregion

      #region Export B17B To XML
      /// <summary>
      /// Writes Block B17B in XML format.
      /// </summary>
      /// <returns>string containing B17B in XML format.</returns>
      public string ExportToXml()
      {
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            xmlWriter.WriteStartElement("B17B"); // Start element B17B

            foreach (B17B_Detail_StatutoryHolidayInformation statHoliday in StatutoryHolidayInfoList)
            {
               // WriteRaw inserts the child's string as it is, without escaping, so each detail
               // must already return well-formed XML.
               xmlWriter.WriteRaw(statHoliday.ExportToXml());
            }

            xmlWriter.WriteEndElement(); // End element B17B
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
   // Disposes each stored record; a record passed in with Number 0 was copied and never stored, so
   // it is not disposed here.
   foreach (B17B_Detail_StatutoryHolidayInformation statHoliday in StatutoryHolidayInfoList)
   {
      statHoliday.Dispose();
   }
}

#endregion
   }
}
