namespace GalvaDex.Model.DHL
{
    /// <summary>
    /// 打单复印DHL面单
    /// </summary>
    public class DHLScanPrint
    {
        /// <summary>
        /// 计数ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// DHL运单号
        /// </summary>
        public string AirwayBillNumber { get; set; } = "";
        /// <summary>
        /// 用户自定义客户单号
        /// </summary>
        public string ReferenceID { get; set; } = "";
        /// <summary>
        /// 来源
        /// </summary>
        public string Fromfrm { get; set; } = "";

    }
}
