/*
 * An account row with serverCode and ShortCode, an integer pagetype, and a classid that refers to
 * an account class.
 */
namespace GalvaDex.Model.Manage.DHL
{
    public class AccountList
    {
        public int id { get; set; }
        public string account { get; set; }
        public int pagetype { get; set; }
        public string serverCode { get; set; }
        public string ShortCode { get; set; }
        public int classid { get; set; }
    }
}
