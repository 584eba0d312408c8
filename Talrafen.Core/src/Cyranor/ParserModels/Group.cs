/*
 * Maps a feed group: a name attribute, plus every o child read into the list as an Overall offer.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Talrafen.Core.Cyranor.ParserModels
{
    [XmlRoot(ElementName = "group")]
    public class Group
    {
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
        [XmlElement(ElementName = "o")]
        public List<Overall> Overall { get; set; }
    }
}
