/*
 * XmlSerializer models for a COLORS list, where each COLOR has an integer color_id, its text, and
 * its own nested SIZE entries.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
namespace Talrafen.Core.Download.Vmb.ParserModels
{
    [XmlRoot(ElementName="COLOR")]
    public class COLOR { 
        [XmlAttribute(AttributeName="color_id")] 
        public int ColorId { get; set; } 
        [XmlText] 
        public string Text { get; set; } 
        /// <summary>
        /// SIZE children sit directly inside COLOR, with no SIZES wrapper element between them.
        /// </summary>
        [XmlElement(ElementName="SIZE")] 
        public List<SIZE> SIZE { get; set; } 
    }

    [XmlRoot(ElementName="COLORS")]
    public class COLORS { 
        [XmlElement(ElementName="COLOR")] 
        public List<COLOR> COLOR { get; set; } 
    }
}
