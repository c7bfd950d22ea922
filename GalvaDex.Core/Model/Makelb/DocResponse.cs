/*
 * Carries the result for one cnum together with four optional document images. Ack is derived from
 * ErrorMessage: null, empty or whitespace-only text means success. For example, an ErrorMessage of
 * " " still gives Ack true, while any visible text makes it false.
 */
using Jalnorio.Model.makelb;

namespace GalvaDex.Model.Makelb
{
    /// <summary>
    /// 单据相应对象
    /// 判断Ack或ErrorMessage
    /// </summary>
    public class DocResponse
    {
        public bool Ack => string.IsNullOrWhiteSpace(ErrorMessage);

        public string cnum { get; set; }
        public string cserviceno { get; set; }
        public string cdes { get; set; }
        public int iitem { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// 运单标签
        /// </summary>
        public OutputImage LabelImage { get; set; }
        /// <summary>
        /// 存档单据
        /// </summary>
        public OutputImage ArchiveImage { get; set; }
        /// <summary>
        /// 指示单据
        /// </summary>
        public OutputImage ReportImage { get; set; }
        /// <summary>
        /// 形式发票
        /// </summary>
        public OutputImage InvoiceImage { get; set; }
    }
}
