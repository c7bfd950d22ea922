/*
 * Carries the inputs for picking a DHL account: a reference, class id, cargo type, destination
 * country, weight and a shipment validate request.
 */
using GalvaDex.Model.DHL.dataType;

namespace GalvaDex.Model.DHL
{
    public class DHLAccountRequest
    {
        public string Ref { get; set; }
        public string classid { get; set; }
        public string cargoType { get; set; }
        public string CountryCode { get; set; }
        public double Weight { get; set; }
        public ShipmentValidateRequestAP sr { get; set; }
    }
}
