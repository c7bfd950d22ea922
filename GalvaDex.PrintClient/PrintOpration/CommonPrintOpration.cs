/*
 * Builds printer settings for a LocalPrint entry, either through the base class or, when the
 * caller does not ask for the customer page, by keeping the printer's own default paper whenever
 * it is at least as large as the configured size in both dimensions.
 */
using System.Drawing.Printing;
using GalvaDex.LocalSettings;
using GalvaDex.PrintClient.Express;

namespace GalvaDex.PrintClient.PrintOpration
{
    public class CommonPrintOpration : PrintOprationBase
    {
        public PrinterSettings GetPrintSetting(LocalPrint lp, bool UseCumstomerPage)
        {
            if (UseCumstomerPage)
                return base.GetPrintSetting(lp);
            PrinterSettings settings = new PrinterSettings();
            // A null entry yields untouched default settings.
            if(lp!=null)
            {
                settings.PrinterName = lp.Printer;
                if ((lp.PageWith!=0||lp.PageHeight!=0))
                {
                    PaperSize paperSize= new PaperSize(string.IsNullOrWhiteSpace(lp.PrintForm)? lp.PrintName: lp.PrintForm, lp.PageWith, lp.PageHeight);
                    paperSize.RawKind = 256;
                    var defaultSize= settings.DefaultPageSettings.PaperSize;
                    // Example: a default of 827 x 1169 with a configured 400 x 600 keeps the
                    // default, while 400 x 1200 exceeds the height, so the configured size is used
                    // unless PrintForm equals PrintType.Multiple as a string.
                    if (defaultSize.Width<paperSize.Width||defaultSize.Height<paperSize.Height)
                    {
                        if(lp.PrintForm!=PrintType.Multiple.ToString())
                            settings.DefaultPageSettings.PaperSize = paperSize;
                    }
                    else
                        settings.DefaultPageSettings.PaperSize = defaultSize;
                }
            }
            return settings;
        }
    }
}
