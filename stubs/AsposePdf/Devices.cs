// Stand-in for Aspose.Pdf.Devices (a paid library, not served): PngDevice turns a page into a PNG, rendered by
// Debian's poppler-utils (pdftoppm).
using System.IO;
using PdfStandIn;

namespace Aspose.Pdf.Devices
{
    public class Resolution
    {
        public Resolution(int value) : this(value, value)
        {
        }

        public Resolution(int valueX, int valueY)
        {
            X = valueX;
            Y = valueY;
        }

        public int X { get; set; }

        public int Y { get; set; }
    }

    public class PngDevice
    {
        public PngDevice(Resolution resolution)
        {
            Resolution = resolution;
        }

        public Resolution Resolution { get; }

        /// <summary>Writes the page as a PNG at the device's resolution.</summary>
        public void Process(Page page, Stream output)
        {
            byte[] png = Poppler.PageToPng(page.Document.ToBytes(), page.Number, Resolution.X, Resolution.Y);
            output.Write(png, 0, png.Length);
        }
    }
}
