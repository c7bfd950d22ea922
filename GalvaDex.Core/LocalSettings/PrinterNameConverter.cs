using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;

namespace GalvaDex.LocalSettings
{
    /// <summary>
    /// Offers the printers installed on this machine as the choices of a printer-name setting (a typed name stays
    /// allowed, e.g. a label printer that is written to raw).
    /// </summary>
    public class PrinterNameConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => false;

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(PrinterSettings.InstalledPrinters.Cast<string>().ToList());
        }
    }
}
