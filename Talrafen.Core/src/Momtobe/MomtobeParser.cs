/*
 * Deserializes an RSS XML string into an Rss object inside the constructor. XmlSerializer throws
 * on input that does not match, so construction fails instead of leaving Rss unset.
 */
using System.IO;
using System.Xml.Serialization;
using Talrafen.Core.Momtobe.ParseModels;

namespace Talrafen.Core.Momtobe
{
    public class MomtobeParser
    {

        public Rss Rss { get; }

        public MomtobeParser(string toParse)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Rss));
            Rss = (Rss)serializer.Deserialize(new StringReader(toParse));
        }

    }

}
