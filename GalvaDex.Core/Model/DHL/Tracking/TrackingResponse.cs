namespace GalvaDex.Model.DHL.Tracking
{
    /// <summary>
    /// Reply to a tracking request.
    /// </summary>
    public class TrackingResponse
    {
    }
}
