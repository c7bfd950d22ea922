/*
 * Holds a sysID together with a SiteID, Password and ApiKey, all stored as strings.
 */
namespace GalvaDex.Model.Manage.DHL
{
    public class AccountSys
    {
        public int sysID { get; set; }
        public string SiteID { get; set; }
        public string Password { get; set; }
        public string ApiKey { get; set; }
    }
}
