/*
 * XmlSerializer models for a CATEGORIES element that holds repeated CATEGORY children, each with
 * an integer category_id attribute and text content.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
namespace Talrafen.Core.Download.Vmb.ParserModels
{
    [XmlRoot(ElementName="CATEGORY")]
    public class CATEGORY { 
        [XmlAttribute(AttributeName="category_id")] 
        public int CategoryId { get; set; } 
        [XmlText] 
        public string Text { get; set; } 
    }

    [XmlRoot(ElementName="CATEGORIES")]
    public class CATEGORIES { 
        /// <summary>
        /// CATEGORY children sit directly inside CATEGORIES, with no further wrapper element.
        /// </summary>
        [XmlElement(ElementName="CATEGORY")] 
        public List<CATEGORY> CATEGORY { get; set; } 
    }
}
