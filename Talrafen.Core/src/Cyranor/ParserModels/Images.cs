/*
 * Maps an imgs block: one main element holds the primary image URL, and any number of i elements
 * are collected as SubImages, each with its own url.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Talrafen.Core.Cyranor.ParserModels
{
    [XmlRoot(ElementName = "imgs")]
    public class Images
    {
        [XmlElement(ElementName = "main")]
        public MainImage MainImage { get; set; }
        [XmlElement(ElementName = "i")]
        public List<Image> SubImages { get; set; }
    }

    [XmlRoot(ElementName = "main")]
    public class MainImage
    {
        [XmlAttribute(AttributeName = "url")]
        public string Url { get; set; }
    }

}
