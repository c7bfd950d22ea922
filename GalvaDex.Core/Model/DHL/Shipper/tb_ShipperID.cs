using GalvaDex.Model.DHL.dataType;

namespace GalvaDex.Model.DHL.Shipper
{
    /// <summary>
    /// A stored DHL shipper, as InfoShipper holds it.
    /// </summary>
    public class tb_ShipperID : InfoShipper
    {
    }
}
