/*
 * Maps an error reply to shipment validation: the root is in the DHL namespace, and its
 * unqualified Response carries a service header and a status.
 */
using System.Xml.Serialization;

namespace GalvaDex.Model.DHL.dataType
{
    [XmlRoot(Namespace = "http://www.dhl.com")]
    public class ShipmentValidateErrorResponse
    {
        [XmlElement(Namespace = "")]
        public ErResponse Response = new ErResponse();

        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "http://www.dhl.com ship-val-req_AP.xsd";
    }

    /// <summary>
    /// Both fields start null, unlike the root's Response, which is created with the root.
    /// </summary>
    public class ErResponse
    {
        [XmlElement(Namespace = "")]
        public _ServiceHeader ServiceHeader;

        [XmlElement(Namespace = "")]
        public _Status Status;
    }
}
