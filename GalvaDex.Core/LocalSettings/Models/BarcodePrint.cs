using System.ComponentModel;

namespace GalvaDex.LocalSettings.Models
{
    /// <summary>
    /// The printer and label paper of the barcode labels (sizes in hundredths of an inch; 0 by 0 keeps the printer's
    /// own paper).
    /// </summary>
    public class BarcodePrint
    {
        [DisplayName("打印机"), TypeConverter(typeof(PrinterNameConverter))]
        public string Printer { get; set; }

        [DisplayName("纸张名称"), Description("PrintForm 为空时用作纸张名称")]
        public string PrintName { get; set; }

        [DisplayName("打印表单")]
        public string PrintForm { get; set; }

        [DisplayName("纸张宽度 (1/100 英寸)")]
        public int PageWith { get; set; }

        [DisplayName("纸张高度 (1/100 英寸)")]
        public int PageHeight { get; set; }

        [DisplayName("条码缩放"), Description("条码放大到标签宽度")]
        public bool ZoomBarcode { get; set; } = true;
    }
}
