namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// A UPS service type.
    /// </summary>
    public class UpsServiceTypeModel
    {
    }
}
