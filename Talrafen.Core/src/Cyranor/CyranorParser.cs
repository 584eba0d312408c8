/*
 * Deserializes an XML string into an Offers object once, in the constructor; malformed XML makes
 * the constructor throw.
 */
using System.IO;
using System.Xml.Serialization;
using Talrafen.Core.Cyranor.ParserModels;

namespace Talrafen.Core.Cyranor
{
    public class CyranorParser
    {
        public Offers Offers { get; }
        
        public CyranorParser(string toParse)
        {
            var serializer = new XmlSerializer(typeof(Offers));
            using var reader = new StringReader(toParse);
            Offers = (Offers)serializer.Deserialize(reader);
        }
    }
}
