/*
 * Carries an employee's name, address and postal code and writes them as one B9 XML element. Its
 * child elements are FN, MN, LN, A1, A2, A3 and PC, always in that order. The constructor sets
 * every value once, and getter-only properties read them back. The export creates its own writer
 * over a StringBuilder and omits the XML declaration and indentation, so the result is a fragment
 * to embed in a larger document. Dispose frees nothing.
 */
using System;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B09_EmployeeInformation : IDisposable
   {
      #region Private Data Members
      private readonly string _FN_FirstName;
      private readonly string _MN_Initial;
      private readonly string _LN_LastName;
      private readonly string _A1_AddressLine1;
      private readonly string _A2_AddressLine2;
      private readonly string _A3_AddressLine3;
      private readonly string _PC_PostalCode;
      #endregion

      #region Public Data Members
      public string FirstName
      {
         get { return _FN_FirstName; }
      }

      public string MiddleInitial
      {
         get { return _MN_Initial; }
      }

      public string LastName
      {
         get { return _LN_LastName; }
      }

      public string AddressLine1
      {
         get { return _A1_AddressLine1; }
      }

      public string AddressLine2
      {
         get { return _A2_AddressLine2; }
      }

      public string AddressLine3
      {
         get { return _A3_AddressLine3; }
      }

      public string PostalCode
      {
         get { return _PC_PostalCode; }
      }

      /// <summary>
      /// Arguments are stored unchanged; an empty string is kept as is and later decides whether an
      /// optional element appears.
      /// </summary>
      public B09_EmployeeInformation(string firstName,
                                     string middleInitial,
                                     string lastName,
                                     string addressLine1,
                                     string addressLine2,
                                     string addressLine3,
                                     string postalCode)
      {
         _FN_FirstName    = firstName;
         _MN_Initial      = middleInitial;
         _LN_LastName     = lastName;
         _A1_AddressLine1 = addressLine1;
         _A2_AddressLine2 = addressLine2;
         _A3_AddressLine3 = addressLine3;
         _PC_PostalCode   = postalCode;
      }
      #endregion

      #region ExportToXml

      /// <summary>
      /// Creates XML content.
      /// </summary>
      /// <returns>A string containg Employee Information in XML format.</returns>
      public string ExportToXml()
      {
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            xmlWriter.WriteStartElement("B9"); // Start element B9

            // FN, LN, A1, A2 and PC are written on every call, whatever their value, so these
            // elements are present even when the data behind them is blank.
            xmlWriter.WriteElementString("FN", FirstName);
            
            // MN is optional: a null or empty initial drops the element rather than writing an
            // empty one.
            if(!String.IsNullOrEmpty(MiddleInitial))
            {
               xmlWriter.WriteElementString("MN", MiddleInitial);
            }

            xmlWriter.WriteElementString("LN", LastName);
            xmlWriter.WriteElementString("A1", AddressLine1);
            xmlWriter.WriteElementString("A2", AddressLine2);

            // A3 follows the same rule, so an address with only two lines produces A1 and A2 and
            // no A3.
            if(!String.IsNullOrEmpty(AddressLine3))
            {
               xmlWriter.WriteElementString("A3", AddressLine3);
            }

            // The postal code is written last, after the optional A3, which keeps the child order
            // fixed whether or not A3 appears.
            xmlWriter.WriteElementString("PC", PostalCode);

            xmlWriter.WriteEndElement(); // End element B9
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
