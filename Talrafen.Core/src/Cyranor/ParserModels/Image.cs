/*
 * Maps an i element to its url attribute; attribute entries and product image lists both use it.
 */
using System.Xml.Serialization;

namespace Talrafen.Core.Cyranor.ParserModels
{
    [XmlRoot(ElementName = "i")]
    public class Image
    {
        [XmlAttribute(AttributeName = "url")]
        public string Url { get; set; }
    }

}
