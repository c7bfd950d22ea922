namespace GalvaDex.Model.UPS.API
{
    /// <summary>
    /// A UPS address (ship to, ship from, sold to), as ShipToAddress holds it.
    /// </summary>
    public class UpsAddress : ShipToAddress
    {
    }
}
