/*
 * XmlSerializer models for an IMAGES list. Each IMAGE carries LARGE and ICON child elements and
 * the integer attributes no and white_bg.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
namespace Talrafen.Core.Download.Vmb.ParserModels
{
    [XmlRoot(ElementName="IMAGE")]
    public class IMAGE { 
        [XmlElement(ElementName="LARGE")] 
        public string LARGE { get; set; } 
        [XmlElement(ElementName="ICON")] 
        public string ICON { get; set; } 
        [XmlAttribute(AttributeName="no")] 
        public int No { get; set; } 
        /// <summary>
        /// white_bg is read as an int, so a non-numeric value makes deserialization fail.
        /// </summary>
        [XmlAttribute(AttributeName="white_bg")] 
        public int WhiteBg { get; set; } 
        [XmlText] 
        public string Text { get; set; } 
    }

    [XmlRoot(ElementName="IMAGES")]
    public class IMAGES { 
        [XmlElement(ElementName="IMAGE")] 
        public List<IMAGE> IMAGE { get; set; } 
    }
}
