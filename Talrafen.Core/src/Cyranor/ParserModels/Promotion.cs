/*
 * Maps a promotion element whose start date, end date and value arrive as child element text and
 * stay unparsed strings.
 */
using System.Xml.Serialization;

namespace Talrafen.Core.Cyranor.ParserModels
{
    [XmlRoot(ElementName = "promotion")]
    public class Promotion
    {
        [XmlElement(ElementName = "start_date")]
        public string StartDate { get; set; }
        [XmlElement(ElementName = "end_date")]
        public string EndDate { get; set; }
        [XmlElement(ElementName = "value")]
        public string Value { get; set; }
    }

}
