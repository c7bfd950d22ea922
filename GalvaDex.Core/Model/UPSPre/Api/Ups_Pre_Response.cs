namespace GalvaDex.Model.UPSPre.Api
{
    /// <summary>
    /// 预包API接口响应类
    /// </summary>
    public class Ups_Pre_Response
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 错误码
        /// </summary>
        public string ErrorCode { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo { get; set; }
    }
}
