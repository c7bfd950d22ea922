/*
 * Ties an account, serverCode and ShortCode to a classid, a country_Code and a decimal range from
 * wight1 to wight2, plus an integer pagetype.
 */
namespace GalvaDex.Model.Manage.DHL
{
    public class AccountSysWeight
    {
        public int id { get; set; }
        public int classid { get; set; }
        public string account { get; set; }
        public string country_Code { get; set; }
        public decimal wight1 { get; set; }
        public decimal wight2 { get; set; }
        public string serverCode { get; set; }
        public string ShortCode { get; set; }
        public int pagetype { get; set; }
    }
}
