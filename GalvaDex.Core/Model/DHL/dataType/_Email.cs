/*
 * Describes a notification email; each cc address is written as its own repeated cc element, and
 * the list starts empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GalvaDex.Model.DHL.dataType
{
    public class _Email
    {
        public string From;
        public string To;
        public string Subject;
        public string ReplyTo;
        public string Body;
        [XmlElement(ElementName = "cc")]
        public List<string> cc = new List<string>();
    }
}
