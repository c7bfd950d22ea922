using GalvaDex.Model.FedEx.API;

namespace GalvaDex.Model.FedEx
{
    /// <summary>
    /// A user with FedEx authority, as FedexUserAuthorityModel holds it.
    /// </summary>
    public class FedExUserModel : FedexUserAuthorityModel
    {
    }
}
