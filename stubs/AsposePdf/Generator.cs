// Stand-in for the legacy Aspose.Pdf.Generator API (a paid library, not served): a Pdf of sections, each a page of
// its own size holding image paragraphs; Save lays the images out top-down within the margins, handed on to PDFsharp.
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;

namespace Aspose.Pdf.Generator
{
    public enum ImageFileType
    {
        Unknown,
        Bmp,
        Gif,
        Jpeg,
        Png,
        Tiff,
    }

    public class Pdf
    {
        public PageSetup PageSetup { get; } = new PageSetup();

        public Sections Sections { get; } = new Sections();

        public void Save(Stream output)
        {
            using (var document = new PdfSharp.Pdf.PdfDocument())
            {
                foreach (Section section in Sections)
                {
                    var page = document.AddPage();
                    page.Width = XUnit.FromPoint(section.PageInfo.PageWidth > 0 ? section.PageInfo.PageWidth : PageSetup.PageWidth);
                    page.Height = XUnit.FromPoint(section.PageInfo.PageHeight > 0 ? section.PageInfo.PageHeight : PageSetup.PageHeight);
                    MarginInfo margin = section.PageInfo.Margin ?? PageSetup.Margin;
                    double width = page.Width.Point - margin.Left - margin.Right;
                    double y = margin.Top;
                    using (var gfx = XGraphics.FromPdfPage(page))
                    {
                        foreach (Paragraph paragraph in section.Paragraphs)
                        {
                            if (!(paragraph is Image image) || image.ImageInfo.ImageStream == null)
                                continue;
                            Stream stream = image.ImageInfo.ImageStream;
                            // The stream holds the whole image, whoever read it before.
                            if (stream.CanSeek)
                                stream.Position = 0;
                            using (var xImage = XImage.FromStream(stream))
                            {
                                // An image fills the width between the margins, keeping its proportions.
                                double height = width * xImage.PixelHeight / xImage.PixelWidth;
                                gfx.DrawImage(xImage, margin.Left, y, width, height);
                                y += height;
                            }
                        }
                    }
                }
                document.Save(output, false);
            }
        }
    }

    public class PageSetup
    {
        public MarginInfo Margin { get; set; } = new MarginInfo();

        /// <summary>In points; A4 unless set.</summary>
        public float PageWidth { get; set; } = 595f;

        public float PageHeight { get; set; } = 842f;
    }

    public class MarginInfo
    {
        public float Top { get; set; } = 72f;

        public float Bottom { get; set; } = 72f;

        public float Left { get; set; } = 90f;

        public float Right { get; set; } = 90f;
    }

    public class Sections : List<Section>
    {
    }

    public class Section
    {
        public Section(Pdf pdf)
        {
            Pdf = pdf;
        }

        public Pdf Pdf { get; }

        public PageInfo PageInfo { get; } = new PageInfo();

        public Paragraphs Paragraphs { get; } = new Paragraphs();
    }

    public class PageInfo
    {
        /// <summary>In points; 0 takes the document's page size.</summary>
        public float PageWidth { get; set; }

        public float PageHeight { get; set; }

        /// <summary>Null takes the document's margins.</summary>
        public MarginInfo Margin { get; set; }
    }

    public class Paragraphs : List<Paragraph>
    {
    }

    public abstract class Paragraph
    {
    }

    public class Image : Paragraph
    {
        public Image(Section section)
        {
            Section = section;
        }

        public Section Section { get; }

        public ImageInfo ImageInfo { get; } = new ImageInfo();
    }

    public class ImageInfo
    {
        public ImageFileType ImageFileType { get; set; }

        public Stream ImageStream { get; set; }
    }
}
