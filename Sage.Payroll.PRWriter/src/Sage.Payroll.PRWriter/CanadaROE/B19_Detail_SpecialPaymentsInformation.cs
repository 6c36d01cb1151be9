/*
 * Represents one special payment and writes it as an SP element: a cd attribute holding the
 * translated payment code, then optional SDT, EDT, AMT and PRD children. There are three
 * constructors: code and amount only, code with dates, or dates plus a period. Fields a
 * constructor skips stay null, and null fields produce no element.
 * B19_Block_SpecialPaymentsInformation assigns the metadata object when the record is added. That
 * object translates the code and says whether the amount is mandatory, so it must be set before
 * ExportToXml.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.Common;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B19_Detail_SpecialPaymentsInformation: IDisposable
   {
      #region Private Data Members
      private readonly int       _CD_Code;
      private readonly DateTime? _SDT_StartDate;
      private readonly DateTime? _EDT_EndDate;
      private readonly double    _AMT_Amount;
      /// <summary>
      /// Nullable so that constructors without a period leave it null and PRD is left out.
      /// </summary>
      private readonly int?      _PRD_Period;
      #endregion

      #region Public Data Access Methods
      public IROEMetaData ROEMetaData
      {
         set;
         get;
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

      public int? Period
      {
         get { return _PRD_Period; }
      }

      /// <summary>
      /// Only this constructor sets Period, so only records built through it can emit PRD.
      /// </summary>
      public B19_Detail_SpecialPaymentsInformation(int      code, 
                                                   DateTime? startDate,
                                                   DateTime? endDate,
                                                   double    amount,
                                                   int       period)
      {
         _CD_Code       = code;
         _SDT_StartDate = startDate;
         _EDT_EndDate   = endDate;
         _AMT_Amount    = amount;
         _PRD_Period    = period;
      }

      public B19_Detail_SpecialPaymentsInformation(int       code,
                                                   DateTime? startDate,
                                                   DateTime? endDate,
                                                   double    amount)
      {
         _CD_Code       = code;
         _SDT_StartDate = startDate;
         _EDT_EndDate   = endDate;
         _AMT_Amount    = amount;
      }

      /// <summary>
      /// Dates and period stay null here, so this form exports only cd and, depending on the amount
      /// rules below, AMT.
      /// </summary>
      public B19_Detail_SpecialPaymentsInformation(int       code,
                                                   double    amount)
      {
         _CD_Code    = code;
         _AMT_Amount = amount;
      }

      #endregion

      #region Export Detail B19 Special Payments To XML Method
      /// <summary>
      /// Writes SpecialPayments in XML format.
      /// </summary>
      /// <returns>String containing Special Payments information in XML format.</returns>
      public string ExportToXml()
      {
         // Special Payments Block B19 has occurrances, so each record will be enclosed within the <SP> tag.
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            xmlWriter.WriteStartElement("SP");  // Start element SP

            xmlWriter.WriteAttributeString("cd", ROEMetaData.TranslateSpecialPaymentsToROECode(Code));

            // Dates are written whenever present; unlike the vacation-pay detail, no metadata
            // check limits them by code.
            if (StartDate != null)
            {
               xmlWriter.WriteElementString("SDT", CommonStrings.GetDateString(StartDate.Value));
            }
            
            if (EndDate != null)
            {
               xmlWriter.WriteElementString("EDT", CommonStrings.GetDateString(EndDate.Value));
            }
            
            // A mandatory amount is written even when it is zero. For a code with an optional
            // amount, AMT appears only if the amount is above zero: 125.50 is written, while 0 or
            // a negative value is left out.
            if (ROEMetaData.IsSpecialPaymentsAmountMandatory(Code))
            {
               xmlWriter.WriteElementString("AMT", CommonStrings.GetAmountString(Amount));
            }
            else if (Amount > 0)
            {
               // Handle the case where the Special Payments Code has an optional amount - and the amount has been filled...
               xmlWriter.WriteElementString("AMT", CommonStrings.GetAmountString(Amount));
            }

            if (Period != null)
            {
               // ROEUtility.GetSpecialPaymentsPeriod converts the numeric period to text before it
               // is written.
               xmlWriter.WriteElementString("PRD", ROEUtility.GetSpecialPaymentsPeriod(Period.Value));
            }

            xmlWriter.WriteEndElement();  // End element SP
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
