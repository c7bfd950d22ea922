/*
 * Reports the outcome of a pre-shipment call. IsSuccess starts false, and ErrorCode and ErrorInfo
 * carry the details of a failure.
 */
namespace GalvaDex.Model.FedExPre.Api
{
    public class FedEx_Pre_Response
    {
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 错误码
        /// </summary>
        public string ErrorCode { get; set; }
        /// <summary>
        /// 错误详细内容
        /// </summary>
        public string ErrorInfo { get; set; }
    }
}
