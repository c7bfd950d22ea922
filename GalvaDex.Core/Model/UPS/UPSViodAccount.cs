namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// An account used to void UPS shipments.
    /// </summary>
    public class UPSViodAccount
    {
    }
}
