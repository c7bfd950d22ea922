using GalvaDex.Model.UPS.UPS_Authority;

namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// A UPS shipper account, as UPSShipperAccount holds it.
    /// </summary>
    public class UpsAccountModel : UPSShipperAccount
    {
    }
}
