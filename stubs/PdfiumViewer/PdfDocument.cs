// Stand-in for PdfiumViewer's PdfDocument and PdfRenderFlags (PDFium wrapper, not served): loads a PDF, gives its
// page count and sizes (through PDFsharp) and draws a page onto a Graphics (rendered by poppler's pdftoppm).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using PdfStandIn;
using PdfSharp.Pdf.IO;

namespace PdfiumViewer
{
    [Flags]
    public enum PdfRenderFlags
    {
        None = 0,
        Annotations = 0x01,
        LcdText = 0x02,
        NoNativeText = 0x04,
        Grayscale = 0x08,
        ForPrinting = 0x800,
        CorrectFromDpi = 0x10000,
    }

    public class PdfDocument : IDisposable
    {
        private byte[] _bytes;

        private PdfDocument(byte[] bytes)
        {
            _bytes = bytes;
            using (var document = PdfReader.Open(new MemoryStream(bytes), PdfDocumentOpenMode.InformationOnly))
            {
                // Sizes in points (1/72 inch), as the page is shown (rotation applied).
                PageSizes = document.Pages.Cast<PdfSharp.Pdf.PdfPage>()
                    .Select(p => new SizeF((float)p.Width.Point, (float)p.Height.Point))
                    .ToList()
                    .AsReadOnly();
            }
        }

        /// <summary>Reads the whole stream from its current position.</summary>
        public static PdfDocument Load(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return new PdfDocument(ms.ToArray());
            }
        }

        public int PageCount => PageSizes.Count;

        public IList<SizeF> PageSizes { get; }

        /// <summary>
        /// Draws page <paramref name="page"/> (from 0) into <paramref name="bounds"/>, given in device pixels at
        /// dpiX x dpiY (whatever unit the Graphics draws in).
        /// </summary>
        public void Render(int page, Graphics graphics, float dpiX, float dpiY, Rectangle bounds, PdfRenderFlags flags)
        {
            if (_bytes == null)
                throw new ObjectDisposedException(nameof(PdfDocument));
            if (page < 0 || page >= PageCount)
                throw new ArgumentOutOfRangeException(nameof(page));
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;
            byte[] png = Poppler.PageToPng(_bytes, page + 1, dpiX, dpiY, bounds.Width, bounds.Height);
            using (var image = Image.FromStream(new MemoryStream(png)))
            {
                GraphicsState state = graphics.Save();
                try
                {
                    graphics.PageUnit = GraphicsUnit.Inch;
                    graphics.PageScale = 1f;
                    var target = new RectangleF(bounds.X / dpiX, bounds.Y / dpiY, bounds.Width / dpiX, bounds.Height / dpiY);
                    graphics.DrawImage(image, target);
                }
                finally
                {
                    graphics.Restore(state);
                }
            }
        }

        public void Dispose()
        {
            _bytes = null;
        }
    }
}
