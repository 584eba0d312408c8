using System.IO;
using System.Xml.Serialization;
using Talrafen.Core.Download.Vmb.ParserModels;

namespace Talrafen.Core.Download.Vmb
{
    public class VmbParser
    {
        public ROOT Root { get; }

        /// <summary>
        /// Parses the whole XML in the constructor, so malformed input throws here.
        /// </summary>
        public VmbParser(string toParse)
        {
            var serializer = new XmlSerializer(typeof(ROOT));
            using var reader = new StringReader(toParse);
            Root = (ROOT)serializer.Deserialize(reader);
        }
    }
}
