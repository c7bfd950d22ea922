using System.Drawing.Printing;

namespace GalvaDex.Report.DHL
{
    /// <summary>
    /// The printer and paper a report prints on; made from the PrinterSettings of the print operations.
    /// </summary>
    public class PrintSetting
    {
        public PrintSetting(PrinterSettings printerSettings)
        {
            PrinterSettings = printerSettings ?? new PrinterSettings();
        }

        public PrinterSettings PrinterSettings { get; }

        public static implicit operator PrintSetting(PrinterSettings printerSettings)
        {
            return new PrintSetting(printerSettings);
        }
    }
}
