/*
 * XmlSerializer models for SIZE entries, which are used both in the top-level SIZES list and
 * nested under each COLOR.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
namespace Talrafen.Core.Download.Vmb.ParserModels
{
    [XmlRoot(ElementName="SIZE")]
    public class SIZE { 
        [XmlAttribute(AttributeName="size_id")] 
        public int SizeId { get; set; } 
        [XmlText] 
        public string Text { get; set; } 
        /// <summary>
        /// quantity and stock are separate integer attributes, and a missing one leaves its
        /// property at 0.
        /// </summary>
        [XmlAttribute(AttributeName="quantity")] 
        public int Quantity { get; set; } 
        [XmlAttribute(AttributeName="stock")] 
        public int Stock { get; set; } 
        /// <summary>
        /// ean stays a string, so leading zeros are kept.
        /// </summary>
        [XmlAttribute(AttributeName="ean")] 
        public string Ean { get; set; } 
    }

    [XmlRoot(ElementName="SIZES")]
    public class SIZES { 
        [XmlElement(ElementName="SIZE")] 
        public List<SIZE> SIZE { get; set; } 
    }
}
