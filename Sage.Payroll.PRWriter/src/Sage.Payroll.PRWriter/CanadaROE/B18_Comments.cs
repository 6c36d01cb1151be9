using System;
using System.IO;
using System.Text;
using System.Xml;
using Sage.Business.ELNETIA.Payroll.CanadaROE;

namespace Sage.Payroll.PRWriter.CanadaROE
{
   public class B18_Comments : IDisposable
   {
      #region Private Data Members
      private readonly string _comments;
      #endregion

      #region Public Data Members
      public string Comments
      {
         get { return _comments; }
      }

      public B18_Comments(string comments)
      {
         _comments = comments;
      }
      #endregion

      #region Export Block B18 To XML
      /// <summary>
      /// Writes Block B18 in XML format. This routine checks to ensure
      /// that the comments provided is not an empty string.
      /// </summary>
      /// <returns>String containing B18 in XML format.</returns>
      public string ExportToXml()
      {
         StringBuilder       stringBuilder = new StringBuilder();
         XmlWriterSettings   xmlSettings   = new XmlWriterSettings() { Indent = false, OmitXmlDeclaration = true };

         using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings))
         {
            if (!String.IsNullOrEmpty(Comments))
            {
               xmlWriter.WriteStartElement("B18"); // Start element B18

               xmlWriter.WriteString(Comments);

               xmlWriter.WriteEndElement(); // End element B18
            }  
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
