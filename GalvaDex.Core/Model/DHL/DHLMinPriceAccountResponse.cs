namespace GalvaDex.Model.DHL
{
    /// <summary>
    /// Result of the lowest-price lookup; both fields start as empty strings, so an empty value
    /// means nothing was assigned.
    /// </summary>
    public class DHLMinPriceAccountResponse
    {
        /// <summary>
        /// DHL账户
        /// </summary>
        public string AccountNumber { get; set; } = "";
        /// <summary>
        /// 渠道
        /// </summary>
        public string Classname { get; set; } = "";
    }
}
