/*
 * Represents one vacation-pay occurrence and writes it as a VP element with an nbr attribute and
 * CD, SDT, EDT and AMT children. ROEMetaData translates the internal code. For each code it also
 * decides whether the start and end dates may appear and whether the amount must be written. The
 * metadata object must therefore be assigned before ExportToXml. CommonStrings formats the
 * numbers, dates and amounts.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.Common;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B17A_Detail_VacationPayInformation: IDisposable
   {
      #region Private Data Members
      /// <summary>
      /// Occurrence number used for the nbr attribute; the four-argument constructor leaves it at
      /// 0.
      /// </summary>
      private readonly int       _nbr_VPNumber;
      private readonly int       _CD_Code;
      private readonly DateTime? _SDT_StartDate;
      private readonly DateTime? _EDT_EndDate;
      private readonly double    _AMT_Amount;
      #endregion

      #region Public Data Access Methods
      /// <summary>
      /// Must be assigned before export; every branch of ExportToXml consults it, so a null value
      /// throws NullReferenceException at the CD line.
      /// </summary>
      public IROEMetaData ROEMetaData
      {
         set;
         get;
      }

      public int Number
      {
         get { return _nbr_VPNumber; }
      }

      public int Code
      {
         get { return _CD_Code; }
      }

      public DateTime? StartDate
      {
         get { return _SDT_StartDate; }
      }

      public DateTime? EndDate
      {
         get { return _EDT_EndDate; }
      }

      public double Amount
      {
         get { return _AMT_Amount; }
      }

      public B17A_Detail_VacationPayInformation(int       number,
                                                int       code, 
                                                DateTime? startDate,
                                                DateTime? endDate,
                                                double    amount)
      {
         _nbr_VPNumber  = number;
         _CD_Code       = code;
         _SDT_StartDate = startDate;
         _EDT_EndDate   = endDate;
         _AMT_Amount    = amount;      
      }

      /// <summary>
      /// Chains to the main constructor with number 0; the field is readonly, so an object built
      /// here always exports nbr from 0.
      /// </summary>
      public B17A_Detail_VacationPayInformation(int       code,
                                                DateTime? startDate,
                                                DateTime? endDate,
                                                double    amount)
         : this(0, code, startDate, endDate, amount)
      {
      }

      #endregion

      #region Export Detail B17A Vacation To XML Method
      /// <summary>
      /// Writes Vacation Pay in XML format.
      /// </summary>
      /// <returns>String containing Vacation Pay in XML format.</returns>
      public string ExportToXml()
      {
         // Vacation Pay Block B17A has occurrances, so each record will be enclosed within the <VP> tag.
         // nbr value will start from 1 and increment for subsequent occurrances.
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            xmlWriter.WriteStartElement("VP");  // Start element VP
            xmlWriter.WriteAttributeString("nbr", CommonStrings.GetNumberString(Number));

            xmlWriter.WriteElementString("CD", ROEMetaData.TranslateVacationPayToROECode(Code));

            // A start date is written only when two checks pass: the metadata allows it for this
            // code, and the value is present. An allowed but null start date is dropped without
            // notice.
            if (ROEMetaData.IsVacationPayStartDateAllowed(Code))
            {
               if (StartDate != null)
               {
                  xmlWriter.WriteElementString("SDT", CommonStrings.GetDateString(StartDate.Value));
               }
            }
            
            // The end date gets the same two checks, made separately, so a code may allow one date
            // and not the other.
            if (ROEMetaData.IsVacationPayEndDateAllowed(Code))
            {
               if (EndDate != null)
               {
                  xmlWriter.WriteElementString("EDT", CommonStrings.GetDateString(EndDate.Value));
               }
            }
            
            // The amount appears only when the metadata marks it mandatory for the code; for any
            // other code AMT is never written, even when the amount is not zero.
            if (ROEMetaData.IsVacationPayAmountMandatory(Code))
            {
               xmlWriter.WriteElementString("AMT", CommonStrings.GetAmountString(Amount));
            }

            xmlWriter.WriteEndElement();  // End element VP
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
