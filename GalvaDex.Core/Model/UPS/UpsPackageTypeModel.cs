namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// A UPS package type.
    /// </summary>
    public class UpsPackageTypeModel
    {
    }
}
