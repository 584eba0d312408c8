/*
 * XmlSerializer models for the product feed. ROOT is the document element and groups the
 * CATEGORIES, COLORS, SIZES, STOCKS and PRODUCTS sections, which are lists built from the sibling
 * model types. Each PRODUCT may carry its own CATEGORIES, IMAGES and COLORS blocks, so a product's
 * sizes are reached through its colors. Prices and product_id are kept as strings, so any number
 * parsing is left to the code that reads the model.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Talrafen.Core.Download.Vmb.ParserModels
{
    [XmlRoot(ElementName="PRODUCT")]
    public class PRODUCT { 
        [XmlElement(ElementName="MODEL")] 
        public string MODEL { get; set; } 
        [XmlElement(ElementName="NET_PRICE")] 
        public string NETPRICE { get; set; } 
        [XmlElement(ElementName="NET_PRICE_PROMO")] 
        public string NETPRICEPROMO { get; set; } 
        [XmlElement(ElementName="RECOMMENDED_PRICE")] 
        public string RECOMMENDEDPRICE { get; set; } 
        [XmlElement(ElementName="RECOMMENDED_PRICE_PROMO")] 
        public string RECOMMENDEDPRICEPROMO { get; set; } 
        [XmlElement(ElementName="CATEGORIES")] 
        public CATEGORIES CATEGORIES { get; set; } 
        [XmlElement(ElementName="PRODUCER")] 
        public string PRODUCER { get; set; } 
        [XmlElement(ElementName="DESCRIPTION")] 
        public string DESCRIPTION { get; set; } 
        [XmlElement(ElementName="IMAGES")] 
        public IMAGES IMAGES { get; set; } 
        [XmlElement(ElementName="COLORS")] 
        public COLORS COLORS { get; set; } 
        /// <summary>
        /// product_id is a string, unlike the integer ids on categories, colors, sizes and stocks.
        /// </summary>
        [XmlAttribute(AttributeName="product_id")] 
        public string ProductId { get; set; } 
        [XmlText] 
        public string Text { get; set; } 
    }

    [XmlRoot(ElementName="PRODUCTS")]
    public class PRODUCTS { 
        /// <summary>
        /// PRODUCT entries sit directly under PRODUCTS with no further wrapper element.
        /// </summary>
        [XmlElement(ElementName="PRODUCT")] 
        public List<PRODUCT> PRODUCT { get; set; } 
    }

    [XmlRoot(ElementName="ROOT")]
    public class ROOT { 
        [XmlElement(ElementName="CATEGORIES")] 
        public CATEGORIES CATEGORIES { get; set; } 
        [XmlElement(ElementName="COLORS")] 
        public COLORS COLORS { get; set; } 
        [XmlElement(ElementName="SIZES")] 
        public SIZES SIZES { get; set; } 
        [XmlElement(ElementName="STOCKS")] 
        public STOCKS STOCKS { get; set; } 
        [XmlElement(ElementName="PRODUCTS")] 
        public PRODUCTS PRODUCTS { get; set; } 
        /// <summary>
        /// targetNamespace is read as a plain attribute of ROOT, not as an XML namespace setting.
        /// </summary>
        [XmlAttribute(AttributeName="targetNamespace")] 
        public string TargetNamespace { get; set; } 
        [XmlText] 
        public string Text { get; set; } 
    }
}
