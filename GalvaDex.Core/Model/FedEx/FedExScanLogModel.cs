namespace GalvaDex.Model.FedEx
{
    /// <summary>
    /// One FedEx scan log row.
    /// </summary>
    public class FedExScanLogModel
    {
    }
}
