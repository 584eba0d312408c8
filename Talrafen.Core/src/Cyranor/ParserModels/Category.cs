/*
 * Maps a cat element: the ids attribute is kept as text, and the element's inner text becomes the
 * category name.
 */
using System.Xml.Serialization;

namespace Talrafen.Core.Cyranor.ParserModels
{
    [XmlRoot(ElementName = "cat")]
    public class Category
    {
        [XmlAttribute(AttributeName = "ids")]
        public string Ids { get; set; }
        [XmlText()]
        public string Name { get; set; }
    }

}
