namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// A country of the UPS country list.
    /// </summary>
    public class UpsCountryModel
    {
    }
}
