/*
 * Prints or saves UPS output documents whose Images list holds one byte array per part. Print
 * picks a routine by the case-sensitive ImageType string, and each routine names the printer and
 * sets a custom paper size from PageWidth and PageHeight before handing every part to the
 * inherited PrintPage or WritePageBytes. An unlisted type prints nothing and raises no error.
 * Export writes to disk instead: PDF parts are saved or merged into one file, and other types are
 * converted to PDF or written out as separate numbered files.
 */
using System.Drawing.Printing;
using System.IO;
using Aspose.Pdf.Generator;
using GalvaDex.Model.UPS;
using GalvaDex.PrintClient.Express;
using Image = Aspose.Pdf.Generator.Image;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace GalvaDex.PrintClient.UPS
{
    public class UPSPrintClient : PrintManager
    {
        /// <summary>
        /// GIF is accepted by ImageToPDF for export but has no case here, so it is never printed.
        /// </summary>
        public void Print(UPSOutputImage document,string printer)
        {
            if (document == null)
                return;
            switch(document.ImageType)
            {
                case "PDF":
                    PrintPDF(document,printer);
                    break;
                case "EPL":
                case "EPL2":
                    PrintEPL2(document,printer);
                    break;
                case "PNG":
                case "JPG":
                    PrintPNG(document,printer);
                    break;
                case "EMF":
                    PrintEMF(document,printer);
                    break;
            }
        }
        private void PrintPDF(UPSOutputImage document, string printer)
        {
            PrinterSettings printerSettings = new PrinterSettings();
            printerSettings.PrinterName=printer;
            PaperSize paperSize = new PaperSize("custom", document.PageWidth, document.PageHeight);
            printerSettings.DefaultPageSettings.PaperSize = paperSize;
            foreach (var imageRaw in document.Images)
            {
                using (MemoryStream ms = new MemoryStream(imageRaw))
                {
                    using (var pdfDocument = PdfiumViewer.PdfDocument.Load(ms))
                    {
                        for (int pageIndex = 0; pageIndex < pdfDocument.PageCount; pageIndex++)
                        {
                            int page = pageIndex;
                            // One print job is started per PDF page, each drawing through the
                            // handler given here.
                            PrintPage(document.ImageType, printerSettings, (obj,ev) =>
                            {
                                var dpiX = ev.Graphics.DpiX;
                                var dpiY = ev.Graphics.DpiX;
                                var size = pdfDocument.PageSizes[page];
                                 RectangleF pagebounds= Common.Printer.PrintArea.Of(ev);
                                // The print-area size is scaled by dpi/100 into device pixels,
                                // e.g. a width of 400 at 300 dpi gives 1200.
                                Rectangle bounds = new Rectangle(0,
                                    0, 
                                    (int)(dpiX/100d*pagebounds.Width), 
                                    (int)(dpiY/100d*pagebounds.Height));
                                pdfDocument.Render(pageIndex, ev.Graphics, dpiX, dpiY, bounds,
                                    PdfiumViewer.PdfRenderFlags.Annotations | PdfiumViewer.PdfRenderFlags.CorrectFromDpi);
                            });
                        }
                    }
                }
            }
        }

        private void PrintEPL2(UPSOutputImage document, string printer)
        {
            PrinterSettings printerSettings = new PrinterSettings();
            printerSettings.PrinterName = printer;
            PaperSize paperSize = new PaperSize("custom", document.PageWidth, document.PageHeight);
            printerSettings.DefaultPageSettings.PaperSize = paperSize;
            foreach (var epl in document.Images)
            {
                
                // EPL data is passed on as raw bytes with no rendering; ImageType goes along so
                // the receiver knows the format.
                WritePageBytes(document.ImageType,printerSettings,epl);
            }
        }

        private void PrintPNG(UPSOutputImage document, string printer)
        {
            PrinterSettings printerSettings = new PrinterSettings();
            printerSettings.PrinterName = printer;
            PaperSize paperSize = new PaperSize("custom", document.PageWidth, document.PageHeight);
            printerSettings.DefaultPageSettings.PaperSize = paperSize;
            foreach (var imageRaw in document.Images)
            {
                // Each image becomes its own job; the handler decodes the bytes on each call and
                // stretches the image to fill the print area, so PNG and JPG alike ignore the
                // image's aspect ratio.
                PrintPage(document.ImageType, printerSettings, (obj, ev) =>
                {
                    using(MemoryStream ms = new MemoryStream(imageRaw))
                    {
                        var drawingPageSize = Common.Printer.PrintArea.Of(ev);
                        var page = new Rectangle(0,0,(int)drawingPageSize.Width,(int)drawingPageSize.Height);
                        var image = System.Drawing.Image.FromStream(ms);

                        ev.Graphics.DrawImage(image, page);
                        GC.WaitForPendingFinalizers();  
                    }
                });
             
            }
        }

        private void PrintEMF(UPSOutputImage document, string printer)
        {
              PrinterSettings printerSettings = new PrinterSettings();
              printerSettings.PrinterName = printer;
              PaperSize paperSize = new PaperSize("custom", document.PageWidth, document.PageHeight);
              printerSettings.DefaultPageSettings.PaperSize = paperSize;
              foreach (var imageRaw in document.Images)
              {

                  PrintPage(document.ImageType, printerSettings, (obj, ev) =>
                  {

                      using (MemoryStream ms = new MemoryStream(imageRaw))
                      {

                          // EMF parts are loaded as metafiles, which scale to the print area as
                          // vector drawings.
                          using (var image = new Metafile(ms))
                          {
                              var drawingPageSize = Common.Printer.PrintArea.Of(ev);
                              var page = new Rectangle(0, 0, (int)drawingPageSize.Width, (int)drawingPageSize.Height);
                              ev.Graphics.DrawImage(image, page);
                              GC.WaitForPendingFinalizers();
                          }
                      }
                  });

              }
        }

        /// <summary>
        /// Nothing is written for a null document or an empty Images list.
        /// </summary>
        public void Export(UPSOutputImage document, string baseDir, string trackingNo, string documentType)
        {
            if (document == null || document.Images.Count <= 0)
                return;
            if (document.ImageType == "PDF")
            {
                if (document.Images.Count == 0)
                {
                    return;
                }
                // 临时文件导出路径
                string fileName = Path.Combine(baseDir, trackingNo + "_" + documentType + "." + document.ImageType);
                
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));

                // 保持原文件
                if (document.Images.Count == 1)
                {
                    File.WriteAllBytes(fileName, document.Images[0]);
                    return;
                }
                // 合并PDF
                var mergedPDF = new Aspose.Pdf.Document();
                // Parts are appended in list order, each contributing all of its pages.
                foreach (byte[] bytes in document.Images)
                {
                    using (var ms = new MemoryStream(bytes))
                    {
                        var tmpPDF = new Aspose.Pdf.Document(ms);
                        mergedPDF.Pages.Add(tmpPDF.Pages);
                        tmpPDF.Dispose();
                    }
                }

                Directory.CreateDirectory(Path.GetDirectoryName(fileName));

                using (var fs = File.Create(fileName))
                {
                    mergedPDF.Save(fs);
                    mergedPDF.Dispose();
                }
                    
                
            }else //不符合转PDF
            {
                // ImageToPDF returns false for types other than PNG, JPG and GIF, so EPL and EMF
                // end up as files such as baseDir\1Z99\Label_1.EPL; a decoding error in ImageToPDF
                // is not caught here and leaves the method.
                if (!ImageToPDF(document,Path.Combine(baseDir,trackingNo+"_"+ documentType + ".PDF")))
                {
                    string dirPath= Path.Combine(baseDir, trackingNo);
                    Directory.CreateDirectory(dirPath);
                    for (int i = 0; i < document.Images.Count;i++)
                    {
                        File.WriteAllBytes(Path.Combine(dirPath, documentType+"_"+(i+1) + "." + document.ImageType), document.Images[i]);
                    }

                }
            }
        }
        /// <summary>
        /// Builds one PDF page per image, sized to the image's physical dimensions with zero
        /// margins so the image fills the page; returns true only once the file has been saved.
        /// </summary>
        private bool ImageToPDF(UPSOutputImage document,string fullFilePath)
        {
            // Every MemoryStream stays open until Save has run, because the image paragraphs are
            // given the stream itself, not its bytes; the output FileStream joins the list so the
            // finally block closes it too.
            List<Stream> streams= new List<Stream>();
            try
            {
                if (document.Images.Count <= 0)
                    return false;
                Aspose.Pdf.Generator.ImageFileType fileType;
                switch (document.ImageType)
                {
                    case "PNG":
                        fileType = ImageFileType.Png;
                        break;
                    case "JPG":
                        fileType = ImageFileType.Jpeg;
                        break;
                    case "GIF":
                        fileType = ImageFileType.Gif;
                        break;
                    default:
                        return false;
                }
                var _pdf = new Pdf();
                _pdf.PageSetup.Margin.Bottom = 0;
                _pdf.PageSetup.Margin.Left = 0;
                _pdf.PageSetup.Margin.Top = 0;
                _pdf.PageSetup.Margin.Right = 0;
                foreach (byte[] bytes in document.Images)
                {
                    var stream=new MemoryStream(bytes);
                    streams.Add(stream);
                    var section = new Aspose.Pdf.Generator.Section(_pdf);
                    // 设置页面大小
                    var bitmap = new Bitmap(stream);
                    // Pixels divided by dpi give inches, times 72 gives PDF points: 1200 x 1800
                    // pixels at 300 dpi become 4 x 6 inches, i.e. 288 x 432 points.
                    section.PageInfo.PageWidth = (bitmap.Width/bitmap.HorizontalResolution)*72;
                    section.PageInfo.PageHeight = (bitmap.Height/bitmap.VerticalResolution)*72;
                    bitmap.Dispose();

                    _pdf.Sections.Add(section);

                    var image = new Aspose.Pdf.Generator.Image(section);
                    image.ImageInfo.ImageFileType = fileType;
                    image.ImageInfo.ImageStream = stream;
                    section.Paragraphs.Add(image);
                }

                Directory.CreateDirectory(Path.GetDirectoryName(fullFilePath));
                var fsMerge = File.Create(fullFilePath);
                streams.Add(fsMerge);
                _pdf.Save(fsMerge);

                return true;
            }
            finally
            {
                foreach (var stream in streams)
                {
                    stream.Dispose();
                }
            }
        }
    }

}
