namespace GalvaDex.Model.DHL.LabelService.Request
{
    /// <summary>
    /// Which document of an airway bill is asked for.
    /// </summary>
    public enum LabelType
    {
        Label,
        Invoice,
        Archive
    }
}
