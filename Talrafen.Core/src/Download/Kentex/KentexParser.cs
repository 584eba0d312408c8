/*
 * Deserializes the whole Kentex XML string into Offers inside the constructor, so malformed input
 * throws before Root is set.
 */
using System.IO;
using System.Xml.Serialization;
using Talrafen.Core.Download.Kentex.ParseModels;

namespace Talrafen.Core.Download.Kentex
{
    public class KentexParser
    {
        public Offers Root { get; }

        public KentexParser(string toParse)
        {
            var serializer = new XmlSerializer(typeof(Offers));
            using var reader = new StringReader(toParse);
            Root = (Offers)serializer.Deserialize(reader);
        }
    }
}
