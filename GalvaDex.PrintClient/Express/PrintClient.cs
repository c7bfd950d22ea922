/*
 * Turns a documents_response into print DTOs, downloads every file's bytes over HTTP, and then
 * either prints them or writes them to disk as PDFs. Print and Export both call DownLoadFile
 * first, because the printing and export code only read the file.Content bytes it fills in.
 * Printing groups documents by type and uses the configured printers and copy counts, then
 * dispatches on file_type to PDF, raw EPL, bitmap or EMF rendering. PrintManager holds one page
 * printer at a time and replaces it whenever the file type string changes. ImagePagePrinter caches
 * one PrintDocument per printer name, and ImagePrintController keeps that printer's job open so
 * that later Print calls add pages to it until disposal.
 */
using Common;
using Common.Logger;
using Common.Net.Http;
using GalvaDex.Model.Express;
using GalvaDex.PrintClient.Express.Models;
using PdfiumViewer;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace GalvaDex.PrintClient.Express
{
    public class PrintClient : PrintManager
    {
        private string _tempPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "temp\\express");
        /// <summary>
        /// A single client instance serves every download this object makes.
        /// </summary>
        private Common.Net.Http.HttpClient _httpClient = new Common.Net.Http.HttpClient();
        private LogHelper log = LogHelper.GetCurrentClassLogger();
        /// <summary>
        /// Returns an empty string on success or when there is nothing to print, and otherwise the
        /// HTTP status text or exception message, so callers test the result for text instead of
        /// catching exceptions.
        /// </summary>
        public async Task<string> Print(documents_response response, GalvaDex.LocalSettings.Models.ExpressPrint printSetting)
        {
            if (response == null || response.documents == null)
                return "";
            List<print_document_dto> documents = new List<print_document_dto>();
            // Copies each response document and its file URLs into a DTO, with express_id taking
            // the same id. item.files is enumerated without a null check, so every response
            // document needs a files list.
            foreach (var item in response.documents)
            {
                var doc = new print_document_dto()
                {
                    id = item.id,
                    express_id = item.id,
                    type = item.type,
                    file_type = item.file_type,
                    page_size = item.page_size,
                    Width = item.Width,
                    Height = item.Height
                };
                var files = new List<print_document_file_dto>();
                foreach (var f in item.files)
                {
                    files.Add(new print_document_file_dto()
                    {
                        id = f.id,
                        document_id = f.document_id,
                        file_url = f.file_url,
                    });
                }
                doc.files = files;
                documents.Add(doc);
            }
            List<print_document_file_dto> files1 = new List<print_document_file_dto>();
            documents.ForEach(p =>
            {
                if (p.files != null)
                    files1.AddRange(p.files);
            });

            // Every file is downloaded before anything prints, so a failed download returns its
            // message and no pages go out.
            string msg = await DownLoadFile(response.trackingno, documents).ConfigureAwait(false);
            if (!string.IsNullOrWhiteSpace(msg))
                return msg;

            // Types print in a fixed order: address, archive, custom, deliver, system label,
            // report, then invoice. An exception stops the remaining types, but pages already sent
            // to printers stay sent, and the message is returned.
            try
            {
                PrintAddress(documents, printSetting);
                PrintArchive(documents, printSetting);
                PrintCustom(documents, printSetting);
                PrintDeliver(documents, printSetting);
                PrintSysLabel(documents, printSetting);
                PrintReport(documents, printSetting);
                PrintInvoice(documents, printSetting);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// Filters by type key and prints the filtered list LabelCopies times, so a count of zero
        /// or less prints nothing. Reassigning the parameter only rebinds the local reference and
        /// leaves the caller's list untouched.
        /// </summary>
        private void PrintAddress(List<print_document_dto> documents, GalvaDex.LocalSettings.Models.ExpressPrint printSetting)
        {
            documents = documents.Where(p => p.type == enum_document_type.ADDRESS.Key).ToList();
            for (int i = 0; i < printSetting.LabelCopies; i++)
            {
                Print(documents, printSetting.LabelPrinter, false);
            }
        }
        private void PrintArchive(List<print_document_dto> documents, GalvaDex.LocalSettings.Models.ExpressPrint printSetting)
        {
            documents = documents.Where(p => p.type == enum_document_type.ARCHIVE.Key).ToList();
            for (int i = 0; i < printSetting.ArchiveCopies; i++)
            {
                Print(documents, printSetting.LabelPrinter, false);
            }
        }
        /// <summary>
        /// Custom, deliver and system-label documents print exactly once on the label printer,
        /// whatever the copy settings say.
        /// </summary>
        private void PrintCustom(List<print_document_dto> documents, GalvaDex.LocalSettings.Models.ExpressPrint printSetting)
        {
            documents = documents.Where(p => p.type == enum_document_type.CUSTOM.Key).ToList();
            Print(documents, printSetting.LabelPrinter, false);
        }
        private void PrintDeliver(List<print_document_dto> documents, GalvaDex.LocalSettings.Models.ExpressPrint printSetting)
        {
            documents = documents.Where(p => p.type == enum_document_type.DELIVER.Key).ToList();
            Print(documents, printSetting.LabelPrinter, false);
        }
        private void PrintSysLabel(List<print_document_dto> documents, GalvaDex.LocalSettings.Models.ExpressPrint printSetting)
        {
            documents = documents.Where(p => p.type == enum_document_type.SYS_LABEL.Key).ToList();
            Print(documents, printSetting.LabelPrinter, false);
        }
        /// <summary>
        /// Reports go to ReportPrinter with use_metadata set to true, ReportCopies times.
        /// </summary>
        private void PrintReport(List<print_document_dto> documents, GalvaDex.LocalSettings.Models.ExpressPrint printSetting)
        {
            documents = documents.Where(p => p.type == enum_document_type.REPORT.Key).ToList();
            for (int i = 0; i < printSetting.ReportCopies; i++)
            {
                Print(documents, printSetting.ReportPrinter, true);
            }
        }
        /// <summary>
        /// INVOICE and SYS_INVOICE documents share InvoicePrinter and InvoiceCopies. Every copy of
        /// the INVOICE set prints before the first SYS_INVOICE copy.
        /// </summary>
        private void PrintInvoice(List<print_document_dto> documents, GalvaDex.LocalSettings.Models.ExpressPrint printSetting)
        {
            var invoiceDocuments = documents.Where(p => p.type == enum_document_type.INVOICE.Key).ToList();
            for (int i = 0; i < printSetting.InvoiceCopies; i++)
            {
                Print(invoiceDocuments, printSetting.InvoicePrinter, true);
            }
            invoiceDocuments = documents.Where(p => p.type == enum_document_type.SYS_INVOICE.Key).ToList();
            for (int i = 0; i < printSetting.InvoiceCopies; i++)
            {
                Print(invoiceDocuments, printSetting.InvoicePrinter, true);
            }
        }
        /// <summary>
        /// Walks each document's files in order and stores each response body in file.Content. Only
        /// 200 OK counts as success. Any other status returns text such as "404 Not Found "
        /// followed by the URL, and files fetched before that point keep their bytes.
        /// </summary>
        private async Task<string> DownLoadFile(string trackingno, List<print_document_dto> documents)
        {
            if (documents != null)
            {
                foreach (var item in documents)
                {
                    if (item.files != null)
                    {
                        int index = 1;
                        foreach (var file in item.files)
                        {
                            var response = await _httpClient.GetAsync(file.file_url).ConfigureAwait(false);
                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                // The body is copied into a byte array so the content stays
                                // available after the response stream is closed.
                                using (var stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                                {
                                    using (var ms = new MemoryStream())
                                    {
                                        await stream.CopyToAsync(ms);
                                        file.Content = ms.ToArray();
                                    }
                                }
                            }
                            else
                                return (int)response.StatusCode + " " + response.ReasonPhrase + " " + file.file_url;
                            index++;
                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="documents">文档</param>
        /// <param name="printer">打印机</param>
        /// <param name="use_metadata">打印并获取单号</param>
        public void Print(List<print_document_dto> documents, string printer, bool use_metadata = false)
        {
            // Matches file_type as an exact, case-sensitive string. A type with no case, such as
            // "GIF" or "pdf", is skipped silently, and only PDF printing receives use_metadata.
            foreach (var doc in documents)
            {
                switch (doc.file_type)
                {
                    case "PDF":
                        PrintPDF(doc, printer, use_metadata);
                        break;
                    case "EPL":
                    case "EPL2":
                        PrintEPL2(doc, printer);
                        break;
                    case "PNG":
                    case "JPG":
                        PrintPNG(doc, printer);
                        break;
                    case "EMF":
                        PrintEMF(doc, printer);
                        break;
                }
            }
        }
        /// <summary>
        /// PDF格式打印
        /// </summary>
        /// <param name="document">文档</param>
        /// <param name="printer">打印机</param>
        /// <param name="use_metadata">打印并获取单号</param>
        private void PrintPDF(print_document_dto document, string printer, bool use_metadata)
        {
            // PaperSize is measured in hundredths of an inch, so a Width of 400 and a Height of
            // 600 describe a 4 by 6 inch page. ImagePagePrinter.AdjustPageSize applies it later.
            var printerSettings = new PrinterSettings();
            printerSettings.PrinterName = printer;
            var paperSize = new PaperSize("custom", document.Width, document.Height);
            printerSettings.DefaultPageSettings.PaperSize = paperSize;
            foreach (var file in document.files)
            {
                using (var stream = new MemoryStream(file.Content))
                {
                    using (PdfiumViewer.PdfDocument pdfDocument = PdfiumViewer.PdfDocument.Load(stream))
                    {
                        // Each page is a separate PrintPage call. Because ImagePagePrinter keeps
                        // one open job per printer, all the pages of all these files land in that
                        // job.
                        for (int pageIndex = 0; pageIndex < pdfDocument.PageCount; pageIndex++)
                        {
                            // A per-iteration copy of the page index for the handler.
                            // PrintDocument.Print runs the handler synchronously, before the loop
                            // advances.
                            int nIndex = pageIndex;
                            PrintPage(document.file_type, printerSettings, (obj, ev) =>
                            {
                                float dpix = ev.Graphics.DpiX;
                                float dpiy = ev.Graphics.DpiX;
                                var size = pdfDocument.PageSizes[nIndex];
                                var rect = Common.Printer.PrintArea.Of(ev);
                                // Converts the print area from hundredths of an inch to device
                                // dots. At 203 dpi, a width of 400 becomes 812.
                                var ptLower = new System.Drawing.Rectangle(0, 0, (int)(dpix / 100 * rect.Width), (int)(dpiy / 100 * rect.Height));
                                pdfDocument.Render(pageIndex, ev.Graphics, dpix, dpiy, ptLower, PdfRenderFlags.Annotations | PdfRenderFlags.ForPrinting);
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts points (1/72 inch) to dots at 600 dpi, so 144 points become 1200.
        /// </summary>
        private static int AdjustDpi(double value)
        {
            return (int)((value / 72) * 600);
        }

        /// <summary>
        /// EPL files are not drawn. Their bytes go to WritePageBytes unchanged, one call per file,
        /// with the file type deciding the page printer.
        /// </summary>
        private void PrintEPL2(print_document_dto document, string printer)
        {
            var printerSettings = new PrinterSettings();
            printerSettings.PrinterName = printer;
            var paperSize = new PaperSize("custom", document.Width, document.Height);
            printerSettings.DefaultPageSettings.PaperSize = paperSize;

            foreach (var file in document.files)
            {
                WritePageBytes(document.file_type, printerSettings, file.Content);
            }
        }
        /// <summary>
        /// PNG and JPG files print one file per page. Decoding happens inside the handler at print
        /// time, and DrawImage stretches each image to fill the whole print area whatever its
        /// aspect ratio.
        /// </summary>
        private void PrintPNG(print_document_dto document, string printer)
        {
            var printerSettings = new PrinterSettings();
            printerSettings.PrinterName = printer;
            var paperSize = new PaperSize("custom", document.Width, document.Height);
            printerSettings.DefaultPageSettings.PaperSize = paperSize;
            foreach (var file in document.files)
            {
                PrintPage(document.file_type, printerSettings, (obj, ev) =>
                {
                    using (var stream = new MemoryStream(file.Content))
                    {
                        var rect = Common.Printer.PrintArea.Of(ev);
                        var ptLower = new System.Drawing.Rectangle(0, 0, (int)rect.Width, (int)rect.Height);
                        ev.Graphics.DrawImage(System.Drawing.Image.FromStream(stream), ptLower);
                        GC.WaitForPendingFinalizers();
                    }
                });
            }
        }
        /// <summary>
        /// EMF files print one per page. The metafile is rebuilt from the bytes at print time,
        /// scaled to the print area, and disposed after drawing.
        /// </summary>
        private void PrintEMF(print_document_dto document, string printer)
        {
            var printerSettings = new PrinterSettings();
            printerSettings.PrinterName = printer;
            var paperSize = new PaperSize("custom", document.Width, document.Height);
            printerSettings.DefaultPageSettings.PaperSize = paperSize;
            foreach (var file in document.files)
            {
                PrintPage(document.file_type, printerSettings, (obj, ev) =>
                {
                    using (var stream = new MemoryStream(file.Content))
                    {
                        using (var metaFile = new Metafile(stream))
                        {
                            var rect = Common.Printer.PrintArea.Of(ev);
                            var ptLower = new System.Drawing.Rectangle(0, 0, (int)rect.Width, (int)rect.Height);
                            ev.Graphics.DrawImage(metaFile, ptLower);
                            GC.WaitForPendingFinalizers();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Converts and downloads exactly like Print, then writes every document under exportPath.
        /// A null exportPath makes Path.Combine throw, and that exception comes back as the
        /// returned message.
        /// </summary>
        public async Task<string> Export(documents_response response, string exportPath = null)
        {
            if (response == null || response.documents == null)
                return "";
            List<print_document_dto> documents = new List<print_document_dto>();
            foreach (var item in response.documents)
            {
                var doc = new print_document_dto()
                {
                    id = item.id,
                    express_id = item.id,
                    type = item.type,
                    file_type = item.file_type,
                    page_size = item.page_size,
                    Width = item.Width,
                    Height = item.Height
                };
                var files = new List<print_document_file_dto>();
                foreach (var f in item.files)
                {
                    files.Add(new print_document_file_dto()
                    {
                        id = f.id,
                        document_id = f.document_id,
                        file_url = f.file_url,
                    });
                }
                doc.files = files;
                documents.Add(doc);
            }
            List<print_document_file_dto> files1 = new List<print_document_file_dto>();
            documents.ForEach(p =>
            {
                if (p.files != null)
                    files1.AddRange(p.files);
            });

            string msg = await DownLoadFile(response.trackingno, documents).ConfigureAwait(false);
            if (!string.IsNullOrWhiteSpace(msg))
                return msg;

            try
            {
                foreach (var doc in documents)
                {
                    Export(doc, exportPath, response.trackingno);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return ex.Message;
            }
            return "";
        }
        /// <summary>
        /// Skips null documents and documents with no files. PDFs are named trackingNo_type.PDF,
        /// for example T100_3.PDF when the type is 3; a single file is written byte for byte, and
        /// several files are merged.
        /// </summary>
        private void Export(print_document_dto document, string baseDir, string trackingNo)
        {
            if (document == null || (document.files?.Count ?? 0) <= 0)
                return;
            if (document.file_type == "PDF")
            {
                if (document.files.Count == 0)
                    return;
                var filePath = Path.Combine(baseDir, trackingNo + "_" + document.type + "." + document.file_type);
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                if (document.files.Count == 1)
                {
                    File.WriteAllBytes(filePath, document.files[0].Content);
                    return;
                }
                // Appends every page of each source PDF in file order, so the merged output keeps
                // the download order.
                var pdfDocument = new Aspose.Pdf.Document();
                //定义一个使用byte[]的MemoryStream来初始化Document对象
                foreach (var item in document.files)
                {
                    using (var stream = new MemoryStream(item.Content))
                    {
                        var pdf1 = new Aspose.Pdf.Document(stream);
                        //在PDF1中添加要合并的PDF
                        pdfDocument.Pages.Add(pdf1.Pages);
                        // Each source document is disposed once its pages have been added to the
                        // merged document.
                        pdf1.Dispose();
                    }
                }
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                using (var fs = System.IO.File.Create(filePath))
                {
                    //字节变成流后，在save出来
                    pdfDocument.Save(fs);
                    pdfDocument.Dispose();
                }
            }
            else
            {
                // Non-PDF types are first converted to trackingNo_type.PDF. When ImageToPDF
                // returns false, as it does for EPL or EMF, the raw files go into a folder named
                // after the tracking number as type_1.EPL2, type_2.EPL2 and so on, numbered from
                // 1.
                var filePath = Path.Combine(baseDir, trackingNo + "_" + document.type + ".PDF");
                if (!ImageToPDF(document, filePath))
                {
                    var dirPath = Path.Combine(baseDir, trackingNo);
                    Directory.CreateDirectory(dirPath);
                    for (int i = 0; i < document.files.Count; i++)
                    {
                        byte[] arrImageData = document.files[i].Content;
                        var filePath3 = Path.Combine(dirPath, document.type + "_" + (i + 1).ToString() + "." + document.file_type);
                        File.WriteAllBytes(filePath3, arrImageData);
                    }
                }
            }


        }

        /// <summary>
        /// 把图片流保存成pdf文件 
        /// </summary>
        /// <param name="document">图片文档</param>
        /// <param name="fullFilePath">生成pdf文件地址 带文件名</param>
        private bool ImageToPDF(print_document_dto document, string fullFilePath)
        {
            // Every stream is kept in this list because the Aspose generator reads the image
            // streams only during Save. The finally block then disposes them all, including the
            // output file, whether Save succeeds or throws.
            var streams = new List<Stream>();
            try
            {
                // Returns false before touching the disk when there are no files or the type is
                // not PNG, JPG or GIF, which sends Export to its raw-file fallback.
                if ((document.files?.Count ?? 0) <= 0)
                { return false; }
                Aspose.Pdf.Generator.ImageFileType imageFileType;
                switch (document.file_type)
                {
                    case "PNG":
                        imageFileType = Aspose.Pdf.Generator.ImageFileType.Png; break;
                    case "JPG":
                        imageFileType = Aspose.Pdf.Generator.ImageFileType.Jpeg; break;
                    case "GIF":
                        imageFileType = Aspose.Pdf.Generator.ImageFileType.Gif; break;
                    default:
                        return false;
                }
                var pdfDocument = new Aspose.Pdf.Generator.Pdf();
                // Zero margins let each image fill its page exactly.
                pdfDocument.PageSetup.Margin.Bottom = 0;
                pdfDocument.PageSetup.Margin.Left = 0;
                pdfDocument.PageSetup.Margin.Top = 0;
                pdfDocument.PageSetup.Margin.Right = 0;
                foreach (var file in document.files)
                {
                    var stream = new MemoryStream(file.Content);
                    streams.Add(stream);
                    // Each image gets its own section, so every file becomes one page sized to
                    // that image.
                    Aspose.Pdf.Generator.Section objSect = new Aspose.Pdf.Generator.Section(pdfDocument);
                    var image = new System.Drawing.Bitmap(stream);
                    //图片的宽度和高度
                    objSect.PageInfo.PageWidth = (image.Width / image.HorizontalResolution) * 72;
                    objSect.PageInfo.PageHeight = (image.Height / image.VerticalResolution) * 72;
                    image.Dispose();
                    // Reading the bitmap advanced the stream, so it is rewound for the generator
                    // to read the image from the start.
                    stream.Position = 0;
                    pdfDocument.Sections.Add(objSect);
                    //image  and imageinfo  https://forum.aspose.com/t/generating-pdf-from-image-not-showing-half-of-the-image/76137
                    //https://forum.aspose.com/t/aspose-pdf-generator-inserting-image/2425
                    Aspose.Pdf.Generator.Image img = new Aspose.Pdf.Generator.Image(objSect);
                    img.ImageInfo.ImageFileType = imageFileType;
                    img.ImageInfo.ImageStream = stream;
                    objSect.Paragraphs.Add(img);
                }
                Directory.CreateDirectory(Path.GetDirectoryName(fullFilePath));
                var f = File.Create(fullFilePath);
                streams.Add(f);
                pdfDocument.Save(f);
            }
            finally
            {
                foreach (var item in streams)
                {
                    item.Dispose();
                }
            }
            return true;

        }

    }
    /// <summary>
    /// Holds one page printer and the file type it was created for. A change of type string, even
    /// between two image formats such as PNG and PDF, disposes the current printer and ends its
    /// open jobs before a new image or raw printer is made.
    /// </summary>
    public class PrintManager : IDisposable
    {
        private string _lastImageType;
        private IPagePrinter _PagePrinter = null;

        /// <summary>
        /// 打印图像
        /// </summary>
        /// <param name="printerSettings"></param>
        /// <param name="pageEventHandler"></param>
        public void PrintPage(string imageType, PrinterSettings printerSettings, PrintPageEventHandler pageEventHandler)
        {

            if (_lastImageType != imageType)
            {
                if (_PagePrinter != null)
                {
                    _PagePrinter.Dispose();
                }
                _PagePrinter = new ImagePagePrinter();
                _lastImageType = imageType;
            }
            // The first call always creates a printer, because _lastImageType starts as null.
            _PagePrinter.PrintPage(printerSettings, pageEventHandler);
        }

        public bool WritePageBytes(string imageType, PrinterSettings printerSettings, byte[] pBytes)
        {
            if (_lastImageType != imageType)
            {
                if (_PagePrinter != null)
                {
                    _PagePrinter.Dispose();
                }
                // Raw bytes go through a RawPagePrinter; ImagePagePrinter rejects them.
                _PagePrinter = new RawPagePrinter();
                _lastImageType = imageType;
            }
            if (_PagePrinter != null)
                return _PagePrinter.WritePageBytes(printerSettings, pBytes);
            else
                return false;
        }

        /// <summary>
        /// Ends any job the current page printer holds open. Clearing _lastImageType forces a new
        /// printer on the next call.
        /// </summary>
        public void Dispose()
        {
            if (_PagePrinter != null)
            {
                _PagePrinter.Dispose();
            }
            _lastImageType = null;
        }
    }
    /// <summary>
    /// Keeps one ImagePrintDocument per printer name in _htPrints. Each PrintPage call installs the
    /// given handler and calls Print, which prints one page because HasMorePages defaults to false.
    /// </summary>
    public class ImagePagePrinter : IPagePrinter, IDisposable
    {
        public void PrintPage(PrinterSettings printerSettings, PrintPageEventHandler pageEventHandler)
        {
            // A missing key returns null from the Hashtable, so the first call for a printer
            // builds and registers its document.
            ImagePrintDocument ipd = (ImagePrintDocument)_htPrints[printerSettings.PrinterName];

            if (ipd == null)
            {
                ipd = new ImagePrintDocument();
                ipd.PrintDocument = new PrintDocument();

                ipd.ImagePrintController = new ImagePrintController();

                ipd.PrintDocument.PrintController = ipd.ImagePrintController;


                #region 
                ipd.PrintDocument.QueryPageSettings += (sender, e) =>
                {

                    // Each page takes a copy of the document's current default settings, so the
                    // paper chosen by AdjustPageSize just before Print applies.
                    e.PageSettings = (PageSettings)((PrintDocument)sender).DefaultPageSettings.Clone();
                };
                #endregion 

                #region
                // The handler is looked up when the event fires rather than captured, so replacing
                // ipd.PageEventHandler before each Print redirects the cached document to the new
                // page's drawing.
                ipd.PrintDocument.PrintPage += (sender, ev) =>
                {
                    ipd.PageEventHandler(sender, ev);
                };
                #endregion 
                _htPrints.Add(printerSettings.PrinterName, ipd);

            }
            // The paper size is adjusted before Print so the page settings queried for this page
            // already carry it.
            AdjustPageSize(printerSettings, ipd.PrintDocument);

            ipd.PageEventHandler = pageEventHandler;

            ipd.PrintDocument.Print();
        }

        /// <summary>
        /// Only ever enlarges the paper. If the current paper is smaller than the expected size in
        /// either dimension, it is replaced by a custom size; an expected size of 0 by 0 changes
        /// nothing. For example, current 400x600 against expected 400x800 is replaced, while
        /// expected 300x500 keeps 400x600.
        /// </summary>
        private void AdjustPageSize(PrinterSettings expectSettings, PrintDocument printDocument)
        {
            if (expectSettings != null)
            {
                PrinterSettings printDocumentSettings = printDocument.PrinterSettings;
                printDocumentSettings.PrinterName = expectSettings.PrinterName;
                var expectPaperSize = expectSettings.DefaultPageSettings.PaperSize;
                if (expectPaperSize.Width != 0 || expectPaperSize.Height != 0)
                {
                    var actualPaperSize = printDocumentSettings.DefaultPageSettings.PaperSize;
                    if (actualPaperSize.Width < expectPaperSize.Width || actualPaperSize.Height < expectPaperSize.Height)
                    {
                        PaperSize paperSize = new PaperSize("custom", expectPaperSize.Width, expectPaperSize.Height);
                        paperSize.RawKind = 256;
                        printDocumentSettings.DefaultPageSettings.PaperSize = paperSize;
                        printDocument.DefaultPageSettings = printDocumentSettings.DefaultPageSettings;
                    }
                }
            }
        }

        private readonly Hashtable _htPrints = new Hashtable();

        /// <summary>
        /// Disposing each controller ends its open job once, and then the PrintDocument is
        /// released. Exceptions are swallowed so that disposal never throws.
        /// </summary>
        public void Dispose()
        {
            try
            {
                foreach (ImagePrintDocument item in _htPrints.Values)
                {
                    item.ImagePrintController.Dispose();
                    item.PrintDocument.Dispose();
                }
                _htPrints.Clear();
            }
            catch { }
        }

        public bool WritePageBytes(PrinterSettings printerSettings, byte[] pBytes)
        {
            // Raw bytes are not supported here; PrintManager sends WritePageBytes only to a
            // RawPagePrinter.
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// 一个ImagePrintDocument绑定一台打印机，启动一次打印机进程后会把运行状态保留，
    /// 不会启动EndPring ,只有当打印机打印完毕后才会结束打印
    /// </summary>
    public class ImagePrintDocument
    {
        public PrintDocument PrintDocument { get; set; }
        public ImagePrintController ImagePrintController { get; set; }
        /// <summary>
        /// Replaced before every Print. The PrintPage subscription forwards to whichever handler is
        /// current at that moment.
        /// </summary>
        public PrintPageEventHandler PageEventHandler { get; set; }
    }

    /// <summary>
    /// Keeps the first print job open across many PrintDocument.Print calls. The first OnStartPrint
    /// starts the job and saves the document and event args, OnEndPrint is left empty so no call
    /// ends the job, and Dispose ends it once with the saved args.
    /// </summary>
    public class ImagePrintController : StandardPrintController, IDisposable
    {
        private PrintDocument _document;
        private PrintEventArgs _printEventArgs;

        public override void OnStartPrint(PrintDocument document, PrintEventArgs e)
        {
            // Only the first call starts a job. On later calls where the Mono property is absent,
            // nothing happens here and the pages go to the job the controller already holds.
            if (_document == null)
            {
                base.OnStartPrint(document, e);
                _document = document;
                _printEventArgs = e;
            }
            else if (MonoGraphicsContext != null)
            {
                // Mono keeps the open job's graphics in the PrintEventArgs (internal GraphicsContext), not in the
                // controller as .NET does: later Print() calls get the first call's, so their pages join its job.
                // Each call wraps the job's one native graphics anew; the wrapper it replaces must not free it.
                object context = MonoGraphicsContext.GetValue(_printEventArgs);
                MonoGraphicsContext.SetValue(e, context);
                object previous = context?.GetType().GetProperty("Graphics", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)?.GetValue(context);
                if (previous != null)
                    GC.SuppressFinalize(previous);
            }
        }

        /// <summary>
        /// Looked up once per process. The value is null where PrintEventArgs has no non-public
        /// GraphicsContext property, and the Mono branch is then skipped.
        /// </summary>
        private static readonly System.Reflection.PropertyInfo MonoGraphicsContext =
            typeof(PrintEventArgs).GetProperty("GraphicsContext", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        /// <summary>
        /// Left empty so a job stays open after each Print call; only Dispose ends it.
        /// </summary>
        public override void OnEndPrint(PrintDocument document, PrintEventArgs e)
        {
        }

        public void Dispose()
        {
            // A controller that never started a job has nothing to end, so disposal does nothing.
            if (_document != null && _printEventArgs != null)
            {
                base.OnEndPrint(_document, _printEventArgs);
            }
        }
    }
}
