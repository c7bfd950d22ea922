using GalvaDex.Model.DHL.dataType;

namespace GalvaDex.Model.DHL.XMLPI_v5
{
    /// <summary>
    /// The V5 shipment request: references as an array, and the consignee.
    /// </summary>
    public class TorravioShipmentRequest
    {
        public _Reference[] Reference { get; set; }

        public _Consignee Consignee { get; set; } = new _Consignee();
    }
}
