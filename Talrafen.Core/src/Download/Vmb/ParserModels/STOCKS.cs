/*
 * XmlSerializer models for the STOCKS list, where each STOCK pairs an integer stock_id attribute
 * with its text content.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
namespace Talrafen.Core.Download.Vmb.ParserModels
{
    [XmlRoot(ElementName="STOCK")]
    public class STOCK { 
        /// <summary>
        /// If the stock_id attribute is missing, StockId stays at 0.
        /// </summary>
        [XmlAttribute(AttributeName="stock_id")] 
        public int StockId { get; set; } 
        [XmlText] 
        public string Text { get; set; } 
    }

    [XmlRoot(ElementName="STOCKS")]
    public class STOCKS { 
        [XmlElement(ElementName="STOCK")] 
        public List<STOCK> STOCK { get; set; } 
    }
}
