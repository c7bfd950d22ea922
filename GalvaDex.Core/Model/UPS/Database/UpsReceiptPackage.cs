using GalvaDex.Model.UPS.API;

namespace GalvaDex.Model.UPS.Database
{
    /// <summary>
    /// A stored package of a UPS receipt, as UpsPackage holds it.
    /// </summary>
    public class UpsReceiptPackage : UpsPackage
    {
    }
}
