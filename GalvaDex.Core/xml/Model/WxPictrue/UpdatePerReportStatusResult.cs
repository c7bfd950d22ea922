/*
 * Result of updating one pre-report's status; Ack is true whenever Error is null, empty or only
 * whitespace.
 */
namespace xml.Model.WxPictrue
{
    public class UpdatePerReportStatusResult
    {
        public int Id { get; set; }
        public bool Ack
        {
            get
            {
                return string.IsNullOrWhiteSpace(Error);
            }
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string Error { get; set; }
    }
}
