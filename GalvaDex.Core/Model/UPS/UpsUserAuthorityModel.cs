namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// A user's UPS data authority.
    /// </summary>
    public class UpsUserAuthorityModel
    {
    }
}
