namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// A default UPS shipper of an account and postcode.
    /// </summary>
    public class UPS_Defaule_Shipper
    {
    }
}
