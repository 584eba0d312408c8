/*
 * Maps one o element, a single offer inside a group. Price, gross price, symbol, the new and
 * promotion flags and pieces per box come from XML attributes. Name, description, material,
 * manufacturer and the size chart come from child elements, while cat, imgs, promotion and
 * attributes map to their own classes. Every value stays a string, so the code reading it must do
 * any numeric or boolean parsing.
 */
using System.Xml.Serialization;

namespace Talrafen.Core.Cyranor.ParserModels
{
    [XmlRoot(ElementName = "o")]
    public class Overall
    {
        [XmlAttribute(AttributeName = "url")]
        public string Url { get; set; }
        [XmlAttribute(AttributeName = "price")]
        public string Price { get; set; }
        [XmlAttribute(AttributeName = "gross_price")]
        public string GrossPrice { get; set; }
        [XmlAttribute(AttributeName = "symbol")]
        public string Symbol { get; set; }
        [XmlAttribute(AttributeName = "is_new")]
        public string IsNew { get; set; }
        [XmlAttribute(AttributeName = "is_promotion")]
        public string IsPromotion { get; set; }
        [XmlAttribute(AttributeName = "pcs_in_a_box")]
        public string PcsInBox { get; set; }
        [XmlElement(ElementName = "cat")]
        public Category Category { get; set; }
        [XmlElement(ElementName = "name")]
        public string Name { get; set; }
        [XmlElement(ElementName = "desc")]
        public string Description { get; set; }
        [XmlElement(ElementName = "material")]
        public string Material { get; set; }
        [XmlElement(ElementName = "imgs")]
        public Images Images { get; set; }
        [XmlElement(ElementName = "manufacturer")]
        public string Manufacturer { get; set; }
        /// <summary>
        /// Hyphenated element names must match the feed exactly, even though the property names
        /// differ.
        /// </summary>
        [XmlElement(ElementName = "manufacturer-image")]
        public string ManufacturerImageUrl { get; set; }
        [XmlElement(ElementName = "promotion")]
        public Promotion Promotion { get; set; }
        [XmlElement(ElementName = "attributes")]
        public Attributes Attributes { get; set; }
        [XmlElement(ElementName = "size-chart")]
        public string SizeChartUrl { get; set; }
    }
}
