namespace GalvaDex.Model.DHL.Tracking
{
    /// <summary>
    /// A tracking request for known airway bill numbers.
    /// </summary>
    public class KnownTrackingRequest
    {
    }
}
