using System;

namespace GalvaDex.Model.Log
{
    /// <summary>
    /// 报文
    /// </summary>
    public class ffa_api_log
    {
        /// <summary>
        /// 主键，自增
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 企业ID
        /// </summary>
        public int company_id { get; set; }
        /// <summary>
        /// 参考号
        /// </summary>
        public string refno { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string url { get; set; }
        /// <summary>
        /// Besides the raw request and response, desc_request and desc_response keep a second,
        /// separate copy of each message.
        /// </summary>
        public string logger { get; set; }
        public string request { get; set; }
        public string response { get; set; }
        public string desc_request { get; set; }
        public string desc_response { get; set; }
        /// <summary>
        /// Caller address of the logged call.
        /// </summary>
        public string ip_address { get; set; }
        /// <summary>
        /// 运营商请求方式
        /// </summary>
        public string sp_request { get; set; }
        /// <summary>
        /// 运营商响应方式
        /// </summary>
        public string sp_response { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime create_time { get; set; }
    }
}
