/*
 * Prints a PDF file in two ways. The fixed-size methods overwrite the paper size in the caller's
 * PrinterSettings, which stays changed after the call, and let the DevExpress PdfViewer print the
 * file directly. PrintA4 and PrintCustom keep whatever paper size the caller set and go through
 * Pdf2Images, which rasterises each page with Aspose and draws it through a PrintDocument.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using Aspose.Pdf.Devices;
using DevExpress.XtraPdfViewer;
using GalvaDex.LocalSettings;
using GalvaDex.PrintClient.Express;

namespace GalvaDex.PrintClient.PrintOpration
{
    public class PDFPrintOpration
    {
        public void Print10_10(PrinterSettings printerSettings, string pdfFilePath)
        {
            // PaperSize is in hundredths of an inch, so 394 x 394 is about 100 x 100 mm; 394 x 591
            // below is about 100 x 150 mm, and 400 x 800 is 4 x 8 inches.
            printerSettings.DefaultPageSettings.PaperSize = new PaperSize("Custom", 394, 394);
            PdfViewer pd = new PdfViewer();
            pd.DocumentFilePath = pdfFilePath;
            pd.ShowPrintStatusDialog = false;
            pd.Print(printerSettings);
        }

        public void Print10_15(PrinterSettings printerSettings, string pdfFilePath)
        {
            printerSettings.DefaultPageSettings.PaperSize = new PaperSize("Custom", 394, 591);
            PdfViewer pd = new PdfViewer();
            pd.DocumentFilePath = pdfFilePath;
            pd.ShowPrintStatusDialog = false;
            pd.Print(printerSettings);
        }

        public void Print10_20(PrinterSettings printerSettings, string pdfFilePath)
        {
            printerSettings.DefaultPageSettings.PaperSize = new PaperSize("Custom", 400, 800);
            PdfViewer pd = new PdfViewer();
            pd.DocumentFilePath = pdfFilePath;
            pd.ShowPrintStatusDialog = false;
            pd.Print(printerSettings);
        }

        public void PrintA4(PrinterSettings printerSettings, string pdfFilePath)
        {
            Pdf2Images(printerSettings, pdfFilePath);
        }

        public void PrintCustom(PrinterSettings printerSettings, string pdfFilePath)
        {
            Pdf2Images(printerSettings, pdfFilePath);
        }

        public void Pdf2Images(PrinterSettings printerSettings, string pdfPath)
        {
            // Expects a dot in pdfPath; a folder named like the file without its extension is
            // created beside it.
            string imgPath = pdfPath.Substring(0, pdfPath.LastIndexOf('.'));
            if (!Directory.Exists(imgPath))
            {
                Directory.CreateDirectory(imgPath);
            }

            List<string> listPath = new List<string>();
            Aspose.Pdf.Document pdfDocument = new Aspose.Pdf.Document(pdfPath);
                PrintDocument doc = new PrintDocument();
                PrintController pc = new StandardPrintController();
                doc.PrintController = pc;
                doc.PrinterSettings = printerSettings;
                int pageIndex = 0;
                // Each PrintPage call renders the next page at 600 dpi into an in-memory PNG and
                // stretches it over the whole print area without keeping the aspect ratio; Aspose
                // pages are 1-based, hence pageIndex + 1.
                doc.PrintPage += (sender, e) =>
                {
                    Aspose.Pdf.Devices.PngDevice pngDevice = new PngDevice(
                        new Aspose.Pdf.Devices.Resolution(
                            600));

                    MemoryStream ms = new System.IO.MemoryStream();
                    pngDevice.Process(pdfDocument.Pages[pageIndex + 1], ms);
                    var drawingPageSize = Common.Printer.PrintArea.Of(e);
                    var page = new System.Drawing.RectangleF(0f, 0f, drawingPageSize.Width, drawingPageSize.Height);
                    ms.Position = 0;
                    using (var img = System.Drawing.Image.FromStream(ms))
                    {
                        e.Graphics.DrawImage(img, page);
                    }
                    ms.Close();
                    pageIndex++;
                    // For a 3-page PDF the handler runs three times; after the third, pageIndex is
                    // 3, HasMorePages becomes false and the job ends.
                    e.HasMorePages = !(pageIndex >= pdfDocument.Pages.Count);
                    GC.WaitForPendingFinalizers();
                };
                // The document keeps its own page settings apart from the printer settings, so the
                // paper size is copied across before printing.
                doc.DefaultPageSettings.PaperSize = printerSettings.DefaultPageSettings.PaperSize;
                doc.Print();
                doc.Dispose();
        }
    }
}
