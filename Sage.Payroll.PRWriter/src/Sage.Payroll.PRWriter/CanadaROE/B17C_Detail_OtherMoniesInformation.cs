/*
 * Holds one other-monies record (number, code, optional start and end dates, amount) and turns it
 * into a bare OM XML fragment with no declaration or indentation. The code-specific rules are not
 * kept here: ROEMetaData translates the internal code into the code written to CD and decides
 * whether each date may be written and whether the amount is mandatory. ROEMetaData must therefore
 * be assigned before ExportToXml is called.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.Common;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B17C_Detail_OtherMoniesInformation: IDisposable
   {
      #region Private Data Members
      private readonly int       _nbr_OMNumber;
      private readonly int       _CD_Code;
      private readonly DateTime? _SDT_StartDate;
      private readonly DateTime? _EDT_EndDate;
      private readonly double    _AMT_Amount;
      #endregion

      #region Public Data Access Methods
      /// <summary>
      /// Must be set before export; ExportToXml calls it for every record without a null check, so
      /// an unset value throws.
      /// </summary>
      public IROEMetaData ROEMetaData
      {
         set;
         get;
      }

      public int Number
      {
         get { return _nbr_OMNumber; }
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

      public B17C_Detail_OtherMoniesInformation(int       number,
                                                int       code, 
                                                DateTime? startDate,
                                                DateTime? endDate,
                                                double    amount)
      {
         _nbr_OMNumber  = number;
         _CD_Code       = code;
         _SDT_StartDate = startDate;
         _EDT_EndDate   = endDate;
         _AMT_Amount    = amount;      
      }

      /// <summary>
      /// Leaves Number at 0, so the nbr attribute is built from 0; callers that need numbered
      /// occurrences use the five-argument form.
      /// </summary>
      public B17C_Detail_OtherMoniesInformation(int       code,
                                                DateTime? startDate,
                                                DateTime? endDate,
                                                double    amount)
         : this(0, code, startDate, endDate, amount)
      {
      }

      #endregion

      #region Export Detail B17C Other Monies To XML Method
      /// <summary>
      /// Writes Other Monies information in XML format.
      /// </summary>
      /// <returns>String containing Other Monies information in XML format.</returns>
      public string ExportToXml()
      {
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         // Other Monies information Block B17C has occurrances, so each record will be enclosed within the <OM> tag.
         // nbr value will start from 1 and increment for subsequent occurances.
         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            xmlWriter.WriteStartElement("OM");  // Start element OM

            xmlWriter.WriteAttributeString("nbr", CommonStrings.GetNumberString(Number));

            // CD holds the translated code, not the raw integer stored in Code.
            xmlWriter.WriteElementString("CD", ROEMetaData.TranslateOtherMoniesToROECode(Code));

            // A date is written only when the metadata allows it for this code and a value is
            // present; a date given for a code that does not allow it is dropped without error.
            if (ROEMetaData.IsOtherMoniesStartDateAllowed(Code))
            {
               if (StartDate != null)
               {
                  xmlWriter.WriteElementString("SDT", CommonStrings.GetDateString(StartDate.Value));
               }
            }

            if (ROEMetaData.IsOtherMoniesEndDateAllowed(Code))
            {
               if (EndDate != null)
               {
                  xmlWriter.WriteElementString("EDT", CommonStrings.GetDateString(EndDate.Value));
               }
            }
            
            // Mandatory codes always get AMT, even for 0; optional codes get it only when
            // positive. For example, Amount 0 writes AMT for a mandatory code but omits it for an
            // optional one, and a negative amount is omitted for an optional code.
            if (ROEMetaData.IsOtherMoniesAmountMandatory(Code))
            {
               xmlWriter.WriteElementString("AMT", CommonStrings.GetAmountString(Amount));
            }
            else if (Amount > 0)
            {
               // Handle the case where the Other Monies Code has an optional amount - and the amount has been filled...
               xmlWriter.WriteElementString("AMT", CommonStrings.GetAmountString(Amount));
            }

            xmlWriter.WriteEndElement();  // End element OM
         }

         // The using block has disposed the writer by now, which flushes the closing OM tag into
         // the builder; reading it earlier could return incomplete XML.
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
