/*
 * Extends the pre-report row with its image list and an error text; Ack is derived from Error and
 * is true when Error is null, empty or whitespace only.
 */
using System.Collections.Generic;

namespace xml.Model.WxPictrue
{
    public class WxPictruePreReportModel : WxPicturePreReport
    {
        /// <summary>
        /// 图片集合
        /// </summary>
        public List<WxPicturePerReportImage> imageFiles { get; set; }
        /// <summary>
        /// 返回结果
        /// </summary>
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
