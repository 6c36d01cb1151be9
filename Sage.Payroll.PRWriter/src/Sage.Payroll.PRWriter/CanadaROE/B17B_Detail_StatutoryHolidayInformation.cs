using System;
using System.IO;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.Common;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B17B_Detail_StatutoryHolidayInformation: IDisposable
   {
      #region Private Data Members
      private readonly int       _nbr_SHNumber;
      private readonly DateTime? _DT_Date;
      private readonly double    _AMT_Amount;
      #endregion

      #region Public Data Access Methods
      public int Number
      {
         get { return _nbr_SHNumber; }
      }

      public DateTime? Date
      {
         get { return _DT_Date; }
      }

      public double Amount
      {
         get { return _AMT_Amount; }
      }

      public B17B_Detail_StatutoryHolidayInformation(int       number,
                                                     DateTime? date, 
                                                     double    amount)
      {
         _nbr_SHNumber = number;
         _DT_Date      = date;
         _AMT_Amount   = amount;      
      }

      public B17B_Detail_StatutoryHolidayInformation(DateTime? date,
                                                     double    amount)
         : this(0, date, amount)
      {
      }

      #endregion

      #region Export Detail B17B Statutory Holiday To XML Method
      /// <summary>
      /// Writes Statutory Holiday information in XML format.
      /// </summary>
      /// <returns>String containing Statutory Holiday information in XML format.</returns>
      public string ExportToXml()
      {
         // StatutoryHoliday Block B17B has occurrances, so each record will be enclosed within the <SH> tag.
         // nbr value will start from 1 and increment for subsequent occurances.
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            xmlWriter.WriteStartElement("SH");  // Start element SH

            xmlWriter.WriteAttributeString("nbr", CommonStrings.GetNumberString(Number));

            if (Date != null)
            {
               xmlWriter.WriteElementString("DT", CommonStrings.GetDateString(Date.Value));
            }
            
            xmlWriter.WriteElementString("AMT", CommonStrings.GetAmountString(Amount));    

            xmlWriter.WriteEndElement();  // End element SH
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
