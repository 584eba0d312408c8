/*
 * Maps an ean element whose EAN code sits in its value attribute, kept as a string.
 */
using System.Xml.Serialization;

namespace Talrafen.Core.Cyranor.ParserModels
{
    [XmlRoot(ElementName = "ean")]
    public class Ean
    {
        [XmlAttribute(AttributeName = "value")]
        public string Value { get; set; }
    }

}
