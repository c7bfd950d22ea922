namespace GalvaDex.Model.UPS.UpsDBReport
{
    /// <summary>
    /// One tracking number row of the UPS copy report.
    /// </summary>
    public class ReportTrackingNumber
    {
    }
}
