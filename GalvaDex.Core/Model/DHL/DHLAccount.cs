namespace GalvaDex.Model.DHL
{
    /// <summary>
    /// Login data for one DHL account: account number, short code, SiteID and password, all kept as
    /// plain strings.
    /// </summary>
    public class DHLAccount
    {
        /// <summary>
        /// DHL账户
        /// </summary>
        public string account { get; set; }
        /// <summary>
        /// DHL账户简码
        /// </summary>
        public string ShortCode { get; set; }
        /// <summary>
        /// DHL账户SiteID
        /// </summary>
        public string SiteID { get; set; }
        /// <summary>
        /// DHL账户密码
        /// </summary>
        public string Password { get; set; }
    }
}
