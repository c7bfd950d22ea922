/*
 * Turns a LocalPrint entry into PrinterSettings: the configured printer name and, when either page
 * dimension is nonzero, a custom paper size named after PrintForm or, if that is blank, PrintName;
 * a null entry gives default settings.
 */
using System.Drawing.Printing;
using GalvaDex.LocalSettings;
namespace GalvaDex.PrintClient.PrintOpration
{
    public class PrintOprationBase
    {
        public virtual PrinterSettings GetPrintSetting(LocalPrint lp)
        {
            PrinterSettings settings = new PrinterSettings();
            if (lp != null)
            {
                settings.PrinterName = lp.Printer;
                if ((lp.PageWith != 0 || lp.PageHeight != 0))
                {
                    PaperSize paperSize =
                        new PaperSize(
                            string.IsNullOrWhiteSpace(lp.PrintForm) ? lp.PrintName : lp.PrintForm, lp.PageWith,
                            lp.PageHeight);
                    paperSize.RawKind = 256;
                    settings.DefaultPageSettings.PaperSize = paperSize;
                }
            }
            return settings;
        }
    }
}
