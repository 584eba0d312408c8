using System.Collections.Generic;
using System.Xml.Serialization;

namespace Talrafen.Core.Cyranor.ParserModels
{
    /// <summary>
    /// Root of the Cyranor feed; groups repeat directly beneath it.
    /// </summary>
    [XmlRoot(ElementName = "offers")]
    public class Offers
    {
        [XmlElement(ElementName = "group")]
        public List<Group> Group { get; set; }
    }
}
