/*
 * Declared value, currency, licences, party IDs and trade terms for a dutiable shipment, all kept
 * as strings.
 */
using System.Xml.Serialization;

namespace GalvaDex.Model.DHL.dataType
{
    public class _Dutiable
    {
        public string DeclaredValue;
        public string DeclaredCurrency;
        public string ScheduleB;
        public string ExportLicense;
        /// <summary>
        /// Only this field sets an explicit empty namespace; the others take the serializer's
        /// default.
        /// </summary>
        [XmlElement(Namespace = "")]
        public string ShipperEIN;
        public string ShipperIDType;
        public string ConsigneeIDType;
        public string ImportLicense;
        public string ConsigneeEIN;
        public string TermsOfTrade;
    }
}
