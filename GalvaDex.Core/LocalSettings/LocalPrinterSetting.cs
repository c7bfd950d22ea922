using Common.LocalSettings;
using GalvaDex.LocalSettings.Models;

namespace GalvaDex.LocalSettings
{
    /// <summary>
    /// The printer settings of this machine (the catalog of <see cref="LocalSettings{T}"/>): the express documents,
    /// the barcode labels and one <see cref="LocalPrint"/> per <see cref="PrintType"/>.
    /// </summary>
    public class LocalPrinterSetting
    {
        public static readonly LocalSettingKey<ExpressPrint> Express = new LocalSettingKey<ExpressPrint>("Express", "快件打印");

        public static readonly LocalSettingKey<BarcodePrint> Barcode = new LocalSettingKey<BarcodePrint>("Barcode", "条码打印");

        public static readonly LocalSettingKey<LocalPrint> DhlLabel = KeyOf(PrintType.DhlLabelPrin, "DHL标签打印");

        public static readonly LocalSettingKey<LocalPrint> Invoice = KeyOf(PrintType.invoicePrint, "DHL发票打印");

        public static readonly LocalSettingKey<LocalPrint> FedExLabel = KeyOf(PrintType.联邦标签商业, "联邦标签打印");

        public static readonly LocalSettingKey<LocalPrint> FedExInvoice = KeyOf(PrintType.联邦发票, "联邦发票打印");

        /// <summary>
        /// The saved setting of the job; a blank one (no printer, the printer's own paper) when it was never saved.
        /// </summary>
        public static LocalPrint GetLocalPrint(PrintType type)
        {
            return LocalSettings<LocalPrinterSetting>.GetObject(KeyOf(type, null)) ?? new LocalPrint();
        }

        // A job's setting is kept under the name of its print type.
        private static LocalSettingKey<LocalPrint> KeyOf(PrintType type, string description)
        {
            return new LocalSettingKey<LocalPrint>(type.ToString(), description);
        }
    }
}
