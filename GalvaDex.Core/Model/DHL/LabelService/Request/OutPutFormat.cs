namespace GalvaDex.Model.DHL.LabelService.Request
{
    /// <summary>
    /// Output format of a requested label.
    /// </summary>
    public enum OutPutFormat
    {
        PDF,
        EPL2,
        ZPL2
    }
}
