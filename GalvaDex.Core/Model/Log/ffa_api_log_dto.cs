using System;

namespace GalvaDex.Model.Log
{
    /// <summary>
    /// Adds request timing and search fields on top of the stored log row; begin_date and end_date
    /// are nullable and stay unset until filled in.
    /// </summary>
    public class ffa_api_log_dto : ffa_api_log
    {
        /// <summary>
        /// 发起请求的开始时间
        /// </summary>
        public DateTime? begin_date { get; set; }
        /// <summary>
        /// 发起请求的结束时间
        /// </summary>
        public DateTime? end_date { get; set; }
        /// <summary>
        /// 企业名称
        /// </summary>
        public string company_name { get; set; }
        /// <summary>
        /// Flag telling whether SOAP traffic should be captured for this request.
        /// </summary>
        public bool is_capture_soap { get; set; }
    }
}
