/*
 * Pairs a commodity code with its name for a shipment request.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class _Commodity
    {
        public string CommodityCode { get; set; }

        public string CommodityName { get; set; }
    }
}
