namespace GalvaDex.Model.DHL.MingBang_API
{
    /// <summary>
    /// Reply from the partner gateway; flag is 1 on success and 0 on failure, and on failure
    /// conditionCode and conditionData carry the error. messageReference from a label print is what
    /// a later label fetch uses.
    /// </summary>
    public class ResponseBody
    {
        /// <summary>
        /// 处理状态 int 成功返回1失败返回0
        /// </summary>
        public int flag { get; set; }
        /// <summary>
        /// 打印面单时返回的流水号供获取打印面单时使用
        /// </summary>
        public string messageReference { get; set; }
        /// <summary>
        /// 运单
        /// </summary>
        public string airwayBillNumber { get; set; }
        /// <summary>
        /// 运单数组
        /// </summary>
        public string[] airwayBillNumbers { get; set; }
        /// <summary>
        /// 多件子件号 数组
        /// </summary>
        public string[] pieceMarks { get; set; }
        /// <summary>
        /// 错误码
        /// </summary>
        public string conditionCode { get; set; }
        /// <summary>
        /// 错误描述
        /// </summary>
        public string conditionData { get; set; }
        /// <summary>
        /// 打印面单的下载链接数组
        /// </summary>
        public string[] downLoadUrls { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string orderId { get; set; }
        /// <summary>
        /// 目的站简码
        /// </summary>
        public string arriveStationJian { get; set; }
        /// <summary>
        /// 发货站
        /// </summary>
        public string sendingStation { get; set; }
        /// <summary>
        /// 发货中心
        /// </summary>
        public string center { get; set; }
        /// <summary>
        /// 发货站简码
        /// </summary>
        public string sendStationJian { get; set; }

    }
}
