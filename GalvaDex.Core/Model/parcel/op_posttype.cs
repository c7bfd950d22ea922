namespace GalvaDex.Model.parcel
{
    /// <summary>
    /// Posting period for an account and service type.
    /// </summary>
    public class op_posttype
    {
        public int PostTypeID { get; set; }
        /// <summary>
        /// 客户账号
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        /// 服务范围
        /// </summary>
        public string Ground { get; set; }

        /// <summary>
        /// 类型   Mini/Add
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 开始期间  yyyyMM
        /// </summary>
        public string PostMin { get; set; }

        /// <summary>
        /// 结束期间 yyyyMM
        /// </summary>
        public string PostMax { get; set; }
    }
}
