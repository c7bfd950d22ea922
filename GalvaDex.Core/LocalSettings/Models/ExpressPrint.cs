using System.ComponentModel;

namespace GalvaDex.LocalSettings.Models
{
    /// <summary>
    /// The printers and copy counts of an express shipment's documents: labels and archive copies on the label
    /// printer, the report and the invoices on their own printers.
    /// </summary>
    public class ExpressPrint
    {
        [DisplayName("标签打印机"), TypeConverter(typeof(PrinterNameConverter))]
        public string LabelPrinter { get; set; }

        [DisplayName("标签份数")]
        public int LabelCopies { get; set; } = 1;

        [DisplayName("存档联份数")]
        public int ArchiveCopies { get; set; } = 1;

        [DisplayName("报告打印机"), TypeConverter(typeof(PrinterNameConverter))]
        public string ReportPrinter { get; set; }

        [DisplayName("报告份数")]
        public int ReportCopies { get; set; } = 1;

        [DisplayName("发票打印机"), TypeConverter(typeof(PrinterNameConverter))]
        public string InvoicePrinter { get; set; }

        [DisplayName("发票份数")]
        public int InvoiceCopies { get; set; } = 1;
    }
}
