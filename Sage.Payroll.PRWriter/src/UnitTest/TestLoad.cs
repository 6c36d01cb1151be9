/*
 * Declares a class whose only member is an empty public constructor, so nothing here runs.
 */
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.XPath;
using PRWriter.Transform;
using PRWriter.CanadaT4Interfaces;



namespace MagMediaGenerator.UnitTest
{
    public class TestLoad
    {
        public TestLoad()
        {
        }
    }
}
