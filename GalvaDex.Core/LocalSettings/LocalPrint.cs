using System.ComponentModel;

namespace GalvaDex.LocalSettings
{
    /// <summary>
    /// The printer and paper of one print job of this machine. Sizes are in hundredths of an inch (as PaperSize takes
    /// them); 0 by 0 keeps the printer's own paper.
    /// </summary>
    public class LocalPrint
    {
        [DisplayName("打印机"), TypeConverter(typeof(PrinterNameConverter))]
        public string Printer { get; set; }

        [DisplayName("纸张名称"), Description("PrintForm 为空时用作纸张名称")]
        public string PrintName { get; set; }

        [DisplayName("打印表单"), Description("纸张名称；Multiple 表示一页多张，保留打印机自己的纸张")]
        public string PrintForm { get; set; }

        [DisplayName("纸张宽度 (1/100 英寸)")]
        public int PageWith { get; set; }

        [DisplayName("纸张高度 (1/100 英寸)")]
        public int PageHeight { get; set; }

        [DisplayName("份数")]
        public int Copies { get; set; } = 1;

        /// <summary>Copies per document of the job: [0] the label, [1] its copy (the FedEx COPY page).</summary>
        [DisplayName("各文档份数"), Description("[0] 标签，[1] 副本")]
        public int[] CopiesArray { get; set; } = { 1, 1 };
    }
}
