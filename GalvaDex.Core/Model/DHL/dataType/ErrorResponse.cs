/*
 * Maps an error reply for XML serialization: the root sits in the DHL namespace while its Response
 * child is written unqualified.
 */
using System.Xml.Serialization;

namespace GalvaDex.Model.DHL.dataType
{
    [XmlRoot(Namespace = "http://www.dhl.com")]
    public class ErrorResponse
    {
        [XmlElement(Namespace = "")]
        public ErResponse Response = new ErResponse();

        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "http://www.dhl.com ship-val-req_AP.xsd";
    }
}
