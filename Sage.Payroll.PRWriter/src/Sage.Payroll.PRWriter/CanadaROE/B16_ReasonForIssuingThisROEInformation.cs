/*
 * Produces the B16 block of an ROE as an XML fragment, carrying a separation code and a contact
 * person's name and phone details. The code and contact values are fixed by a constructor and
 * exposed through getters; only ROEMetaData can be changed afterwards. ExportToXml reads all of
 * them, and it converts the separation code through ROEMetaData, so that property must be assigned
 * before export. The output is one B16 element with no XML declaration and no indentation.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B16_ReasonForIssuingThisROEInformation : IDisposable
   {
      #region Private Data Members
      /// <summary>
      /// Kept as a raw int and never written directly; the export converts it to the ROE code
      /// through ROEMetaData.TranslateTerminationReasonToROECode.
      /// </summary>
      private readonly int    _CD_SeparationCode;
      private readonly string _FN_ContactFirstName;
      private readonly string _LN_ContactLastName;
      private readonly string _AC_ContactAreaCode;
      private readonly string _TEL_ContactPhoneNumber;
      private readonly string _EXT_ContactPhoneExtensionNumber;
      #endregion

      #region Public Data Members
      /// <summary>
      /// ExportToXml dereferences this to translate the separation code, so it has to be set before
      /// exporting.
      /// </summary>
      public IROEMetaData ROEMetaData
      {
         set;
         get;
      }

      public int SeparationCode
      {
         get { return _CD_SeparationCode; }
      }

      public string ContactFirstName
      {
         get { return _FN_ContactFirstName; }
      }

      public string ContactLastName
      {
         get { return _LN_ContactLastName; }
      }

      public string ContactAreaCode
      {
         get { return _AC_ContactAreaCode; }
      }

      public string ContactPhoneNumber
      {
         get { return _TEL_ContactPhoneNumber; }
      }

      public string ContactPhoneExtensionNumber
      {
         get { return _EXT_ContactPhoneExtensionNumber; }
      }

      public B16_ReasonForIssuingThisROEInformation(int    code,
                                                    string contactFirstName,
                                                    string contactLastName,
                                                    string contactAreaCode,
                                                    string contactPhone,
                                                    string contactPhoneExtn)
      {
         _CD_SeparationCode             = code;
         _FN_ContactFirstName           = contactFirstName;
         _LN_ContactLastName            = contactLastName;
         _AC_ContactAreaCode            = contactAreaCode;
         _TEL_ContactPhoneNumber        = contactPhone;
         _EXT_ContactPhoneExtensionNumber = contactPhoneExtn;
      }

      /// <summary>
      /// Passes an empty extension, so exports from objects built with this overload never contain
      /// an EXT element.
      /// </summary>
      public B16_ReasonForIssuingThisROEInformation(int    code,
                                                    string contactFirstName,
                                                    string contactLastName,
                                                    string contactAreaCode,
                                                    string contactPhone)
         : this(code, contactFirstName, contactLastName, contactAreaCode, contactPhone, string.Empty)
      {
      }
      #endregion

      #region Export Block B16 To XML
      /// <summary>
      /// Writes Block B16 in XML format.
      /// </summary>
      /// <returns>String containing B16 in XML format.</returns>
      public string ExportToXml()
      {
         StringBuilder       stringBuilder = new StringBuilder();
         // OmitXmlDeclaration keeps the result a bare fragment, so it can be placed inside a
         // larger document.
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         // The builder is read only after this using block disposes the writer, which flushes any
         // buffered output into it.
         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            xmlWriter.WriteStartElement("B16"); // Start element B16

            // Child elements are written in the order of these calls: CD, FN, LN, AC, TEL, then
            // the optional EXT.
            xmlWriter.WriteElementString("CD", ROEMetaData.TranslateTerminationReasonToROECode(SeparationCode));

            xmlWriter.WriteElementString("FN" , ContactFirstName);
            xmlWriter.WriteElementString("LN" , ContactLastName);
            xmlWriter.WriteElementString("AC" , ContactAreaCode);
            xmlWriter.WriteElementString("TEL", ContactPhoneNumber);

            // Null and empty extensions are both skipped, so a value of "123" gives <EXT>123</EXT>
            // and an empty one gives no element.
            if (!String.IsNullOrEmpty(ContactPhoneExtensionNumber))
            {
               xmlWriter.WriteElementString("EXT", ContactPhoneExtensionNumber);
            }

            xmlWriter.WriteEndElement(); // End element B16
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
