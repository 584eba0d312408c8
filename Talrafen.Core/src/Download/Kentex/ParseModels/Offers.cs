/*
 * Holds the XmlSerializer shape of the Kentex feed, matched by element and attribute names.
 * Anything the XML leaves out stays null, so readers must guard each level.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Talrafen.Core.Download.Kentex.ParseModels
{
    /// <summary>
    /// Kentex catalogue: offers > group > o, one "o" per variant.
    /// </summary>
    [XmlRoot(ElementName = "offers")]
    public class Offers
    {
        /// <summary>
        /// Only a single group is modelled, unlike the repeated elements below it.
        /// </summary>
        [XmlElement(ElementName = "group")]
        public Group Group { get; set; }
    }

    public class Group
    {
        [XmlElement(ElementName = "o")]
        public List<O> O { get; set; }
    }

    public class O
    {
        /// <summary>
        /// The id attribute is read into Code.
        /// </summary>
        [XmlAttribute(AttributeName = "id")]
        public string Code { get; set; }
        [XmlAttribute(AttributeName = "url")]
        public string Url { get; set; }
        [XmlAttribute(AttributeName = "price")]
        public string Price { get; set; }
        /// <summary>
        /// Stock is an int, so a non-numeric stock attribute makes the whole deserialization fail.
        /// Price stays text for the caller to parse.
        /// </summary>
        [XmlAttribute(AttributeName = "stock")]
        public int Stock { get; set; }
        [XmlElement(ElementName = "cat")]
        public string Cat { get; set; }
        [XmlElement(ElementName = "name")]
        public string Name { get; set; }
        [XmlElement(ElementName = "desc")]
        public string Desc { get; set; }
        [XmlElement(ElementName = "imgs")]
        public Imgs Imgs { get; set; }
        [XmlElement(ElementName = "attrs")]
        public Attrs Attrs { get; set; }
    }

    public class Imgs
    {
        [XmlElement(ElementName = "main")]
        public Img Main { get; set; }
        /// <summary>
        /// Extra images come as repeated i elements, separate from the single main element.
        /// </summary>
        [XmlElement(ElementName = "i")]
        public List<Img> I { get; set; }
    }

    public class Img
    {
        [XmlAttribute(AttributeName = "url")]
        public string Url { get; set; }
    }

    public class Attrs
    {
        [XmlElement(ElementName = "a")]
        public List<A> A { get; set; }
    }

    public class A
    {
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
        /// <summary>
        /// The value is the element's inner text, with its meaning given by the name attribute. An
        /// a element whose text is M gives Text "M".
        /// </summary>
        [XmlText]
        public string Text { get; set; }
    }
}
