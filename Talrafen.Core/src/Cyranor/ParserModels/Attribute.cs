/*
 * Maps the per-variant attribute list. Attributes collects each repeated attribute element, and
 * each Attribute carries size, color and availability as raw strings, plus an ean element and an i
 * image element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Talrafen.Core.Cyranor.ParserModels
{
    [XmlRoot(ElementName = "attribute")]
    public class Attribute
    {
        [XmlAttribute(AttributeName = "size")]
        public string Size { get; set; }
        [XmlAttribute(AttributeName = "color")]
        public string Color { get; set; }
        [XmlAttribute(AttributeName = "available")]
        public string Available { get; set; }
        [XmlElement(ElementName = "ean")]
        public Ean Ean { get; set; }
        [XmlElement(ElementName = "i")]
        public Image Image { get; set; }
    }

    [XmlRoot(ElementName = "attributes")]
    public class Attributes
    {
        [XmlElement(ElementName = "attribute")]
        public List<Attribute> Attribute { get; set; }
    }
}
