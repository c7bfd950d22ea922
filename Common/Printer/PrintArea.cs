using System.Drawing;
using System.Drawing.Printing;

namespace Common.Printer
{
    /// <summary>
    /// The area a page may be drawn in, in the page's units (hundredths of an inch). The printer driver gives it on
    /// Windows; Mono's printing (CUPS) leaves PageSettings.PrintableArea and the page graphics' VisibleClipBounds
    /// empty, and there the whole page stands for it.
    /// </summary>
    public static class PrintArea
    {
        /// <summary>PageSettings.PrintableArea of the page.</summary>
        public static RectangleF Of(PrintPageEventArgs e)
        {
            RectangleF area = e.PageSettings.PrintableArea;
            return area.Width > 0 && area.Height > 0 ? area : new RectangleF(0, 0, e.PageBounds.Width, e.PageBounds.Height);
        }

        /// <summary>The page graphics' VisibleClipBounds.</summary>
        public static RectangleF Visible(PrintPageEventArgs e)
        {
            RectangleF area = e.Graphics.VisibleClipBounds;
            return area.Width > 0 && area.Height > 0 ? area : new RectangleF(0, 0, e.PageBounds.Width, e.PageBounds.Height);
        }
    }
}
