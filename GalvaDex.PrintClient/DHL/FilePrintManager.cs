/*
 * Queues print streams by file type and prints them in one job when the queue is flushed.
 * FilePrintManager keeps one current BaseFilePrinter; AddOrPrint adds streams to it and replaces
 * it, disposing the old one, whenever the file type or paper size changes. Each printer subclass
 * does its printing in Dispose: the image and metafile printers draw one stream per page through a
 * PrintDocument, the PDF printer renders every page of every queued document, and the EPL2 printer
 * sends the raw bytes straight to the spooler. BaseFilePrinter.Dispose then disposes every queued
 * stream, so streams must not be used after they are added.
 */
using GalvaDex.Model.DHL;
using GalvaDex.PrintClient.Express;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using Common.Printer.Zebra;

namespace GalvaDex.PrintClient.DHL
{
    /// <summary>
    /// DHLLabelPrintClient derives from this class, so disposing that client flushes whatever is
    /// still queued.
    /// </summary>
    public class FilePrintManager : IDisposable
    {
        private string _lastImageType;
        private BaseFilePrinter _filePrinter;
        public FilePrintManager()
        {
        }
        /// <summary>
        /// Streams are appended to the current printer, and a new printer is made only on a change,
        /// so consecutive calls with the same type and paper size end up in one print job.
        /// </summary>
        public void AddOrPrint(string imageType, PrinterSettings printerSettings, List<Stream> stream, bool use_Metadata)
        {
            bool bNewFile = false;
            // On the first call _lastImageType is null, so any non-null type starts a new printer.
            if (_lastImageType != imageType)
            {
                bNewFile = true;
            }

            //比較紙張大小
            if (_filePrinter != null)
            {
                // Paper is compared by width and height only; for example, 400x800 against 400x600
                // starts a new job even when the type is the same.
                PaperSize p1 = _filePrinter.DefaultPrinterSettings.DefaultPageSettings.PaperSize;
                PaperSize p2 = printerSettings.DefaultPageSettings.PaperSize;
                if (p1.Width != p2.Width || p1.Height != p2.Height)
                {
                    bNewFile = true;
                }
            }

            if (bNewFile)
            {
                if (_filePrinter != null)
                {
                    // Disposing the old printer prints its queued streams before the new printer
                    // is made, which keeps the print order.
                    _filePrinter.Dispose();
                }

                switch (imageType)
                {
                    case "PDF":
                        _filePrinter = new PDFFilePrinter(printerSettings);
                        break;
                    case "EPL":
                    case "EPL2":
                        _filePrinter = new EPL2Printer(printerSettings);
                        break;
                    case "ZPL":
                    // ZPL and any unlisted type are drawn as images; a null or lowercase type such
                    // as pdf also falls here, because the match is exact.
                    default:
                        _filePrinter = new ImageFilePrinter(printerSettings);
                        break;
                }
                // Use_Metadata is set only when a printer is made, so a later call with a
                // different flag but the same type and paper keeps the first value.
                _filePrinter.Use_Metadata = use_Metadata;
                _lastImageType = imageType;
            }

            _filePrinter.FileStreams.AddRange(stream);
        }

        public void Dispose()
        {
            if (_filePrinter != null)
            {
                // Prints whatever is still queued. The printer is then cleared, so a second Dispose
                // does not print the same streams again.
                _filePrinter.Dispose();
                _filePrinter = null;
            }
            _lastImageType = null;
        }
    }



    /// <summary>
    /// Holds the target settings and the queued streams; the base Dispose only releases the
    /// streams, and each subclass prints before calling it.
    /// </summary>
    public class BaseFilePrinter : IDisposable
    {
        public BaseFilePrinter(PrinterSettings printerSettings)
        {
            DefaultPrinterSettings = printerSettings;
            FileStreams = new List<Stream>();
        }
        public PrinterSettings DefaultPrinterSettings { get; }

        public List<Stream> FileStreams { get; }

        public bool Use_Metadata { set; get; }

        /// <summary>
        /// Copies the expected printer name onto the document and enlarges its paper only when that
        /// is needed.
        /// </summary>
        public void AdjustPageSize(PrinterSettings expectSettings, PrintDocument printDocument)
        {
            if (expectSettings != null)
            {
                PrinterSettings setting = printDocument.PrinterSettings;
                setting.PrinterName = expectSettings.PrinterName;
                PaperSize size = expectSettings.DefaultPageSettings.PaperSize;

                // An expected size of 0x0 means the printer keeps its own paper.
                if (size.Width != 0 || size.Height != 0)
                {
                    PaperSize paperSize = setting.DefaultPageSettings.PaperSize;
                    // Paper is replaced only if it is smaller in either dimension, in hundredths
                    // of an inch; with the 400x800 label size, 827x1169 paper stays, while 400x600
                    // paper becomes a custom 400x800.
                    if (paperSize.Width < size.Width || paperSize.Height < size.Height)
                    {
                        PaperSize ps = new PaperSize("custom", size.Width, size.Height);
                        // RawKind 256 is the Windows value for a user-defined paper size.
                        ps.RawKind = 256;

                        setting.DefaultPageSettings.PaperSize = ps;
                        printDocument.DefaultPageSettings = setting.DefaultPageSettings;

                    }
                }
            }
        }

        /// <summary>
        /// An error from one stream is swallowed so that every stream still gets its dispose call.
        /// </summary>
        public virtual void Dispose()
        {
            foreach (Stream item in FileStreams)
            {
                try
                {
                    item.Dispose();
                }
                catch
                {
                }
            }
        }

    }

    /// <summary>
    /// 列印EMF或BMP
    /// </summary>
    public class ImageFilePrinter : BaseFilePrinter
    {
        public ImageFilePrinter(PrinterSettings printerSettings) : base(printerSettings)
        {

        }

        /// <summary>
        /// Printing happens here, and the finally block releases the streams even when printing
        /// throws.
        /// </summary>
        public override void Dispose()
        {
            try
            {
                if (FileStreams.Count > 0)
                {
                    PrintDocument prntDoc = new PrintDocument();

                    prntDoc.PrintController = new StandardPrintController();//沒有打印窗口

                    AdjustPageSize(DefaultPrinterSettings, prntDoc);

                    int pageIndex = 0;


                    // The handler runs once per page and uses pageIndex to pick the stream, one
                    // page per stream; with three streams, HasMorePages is true after pages 1 and
                    // 2 and false after page 3.
                    prntDoc.PrintPage += (obj, ev) =>
                    {
                        var stream = FileStreams[pageIndex];
                        var printArea = Common.Printer.PrintArea.Of(ev);
                        Rectangle rect = new Rectangle(0, 0, (int)printArea.Width, (int)printArea.Height);

                        // Each stream is decoded from its current position and stretched over the
                        // whole print area, without keeping its aspect ratio.
                        using (Image imgToPrint = Image.FromStream(stream))
                        {
                            ev.Graphics.DrawImage(imgToPrint, rect);
                        }

                        pageIndex++;
                        ev.HasMorePages = pageIndex < FileStreams.Count;
                        GC.WaitForPendingFinalizers();

                    };

                    prntDoc.Print();
                }
            }
            finally
            {
                base.Dispose();
            }
        }
    }

    /// <summary>
    /// 列印EMF或BMP
    /// </summary>
    public class EMFFilePrinter : BaseFilePrinter
    {
        public EMFFilePrinter(PrinterSettings printerSettings) : base(printerSettings)
        {

        }

        public override void Dispose()
        {
            try
            {
                if (FileStreams.Count > 0)
                {
                    PrintDocument prntDoc = new PrintDocument();

                    prntDoc.PrintController = new StandardPrintController();//沒有打印窗口
                    AdjustPageSize(DefaultPrinterSettings, prntDoc);

                    int pageIndex = 0;

                    prntDoc.PrintPage += (obj, ev) =>
                    {
                        Metafile imgToPrint;
                        // Each metafile is passed through MetaFile.Play, and the metafile read
                        // back from the returned bytes is drawn over the whole print area.
                        using (var stream = new MemoryStream(Common.ImageLib.MetaFile.Play(new Metafile(FileStreams[pageIndex]))))
                        {
                            imgToPrint = new Metafile(stream);


                            var printArea = Common.Printer.PrintArea.Of(ev);
                            Rectangle rect = new Rectangle(0, 0, (int)printArea.Width, (int)printArea.Height);
                            ev.Graphics.DrawImage(imgToPrint, rect);

                        }

                        pageIndex++;
                        ev.HasMorePages = pageIndex < FileStreams.Count;

                        GC.WaitForPendingFinalizers();
                    };

                    prntDoc.Print();
                }
            }
            finally
            {
                base.Dispose();
            }
        }
    }

    /// <summary>
    /// 列印EPL2就要使用Window的RAW列印方式
    /// </summary>
    public class EPL2Printer : BaseFilePrinter
    {
        public EPL2Printer(PrinterSettings printerSettings) : base(printerSettings)
        {

        }

        /// <summary>
        /// Sends all queued streams, in order, as one RAW document of one page on the named
        /// printer, without going through a PrintDocument.
        /// </summary>
        public override void Dispose()
        {
            try
            {
                if (FileStreams.Count > 0)
                {

                    WinDrvPort.DOCINFOA docInfo = new WinDrvPort.DOCINFOA();

                    docInfo.pDocName = "Printer Command";
                    docInfo.pDataType = "RAW";

                    // If the printer cannot be opened nothing is sent, but the streams are still
                    // released in the finally block.
                    if (WinDrvPort.OpenPrinter(DefaultPrinterSettings.PrinterName, out var hPrinter, IntPtr.Zero))
                    {
                        WinDrvPort.StartDocPrinter(hPrinter, 1, docInfo);
                        var bValue = WinDrvPort.StartPagePrinter(hPrinter);
                        Console.WriteLine(bValue);

                        foreach (var stream in FileStreams)
                        {
                            Int32 dwCount;
                            dwCount = 0;
                            // Reads Length bytes from the current position; the streams queued by
                            // the label client start at zero.
                            byte[] pText = new BinaryReader(stream).ReadBytes((int)stream.Length);
                            int szBuffer = pText.Length;
                            IntPtr pText2 = Marshal.AllocCoTaskMem(szBuffer);
                            Marshal.Copy(pText, 0, pText2, szBuffer);
                            var bSuccess = WinDrvPort.WritePrinter(hPrinter, pText2, szBuffer, ref dwCount);

                            Marshal.FreeCoTaskMem(pText2);
                            // A failed write is only logged with its Win32 error code, and the
                            // remaining streams are still sent.
                            if (bSuccess == false)
                            {
                                Console.WriteLine(Marshal.GetLastWin32Error());
                            }


                        }

                        WinDrvPort.EndPagePrinter(hPrinter);
                        WinDrvPort.EndDocPrinter(hPrinter);
                        WinDrvPort.ClosePrinter(hPrinter);

                    }
                }
            }
            finally
            {
                base.Dispose();
            }

        }
    }

    /// <summary>
    /// 列印PDF
    /// </summary>
    public class PDFFilePrinter : BaseFilePrinter
    {
        public PDFFilePrinter(PrinterSettings printerSettings) : base(printerSettings)
        {

        }

        /// <summary>
        /// Prints every page of every queued PDF as a single print job, in queue order.
        /// </summary>
        public override void Dispose()
        {
            try
            {
                if (FileStreams.Count > 0)
                {
                    using (PrintDocument prntDoc = new PrintDocument())
                    {
                        prntDoc.PrintController = new StandardPrintController();//沒有打印窗口
                        AdjustPageSize(DefaultPrinterSettings, prntDoc);

                        int fileIndex = 0;
                        int pageIndex = 0;
                        PdfiumViewer.PdfDocument pdfDocument = null;

                        prntDoc.PrintPage += (obj, ev) =>
                        {

                            // pageIndex returns to 0 after each document's last page, so the next
                            // document is loaded exactly when its first page is due.
                            if (pageIndex == 0)
                            {
                                pdfDocument = PdfiumViewer.PdfDocument.Load(FileStreams[fileIndex]);
                            }

                            var dpiX = ev.Graphics.DpiX;
                            var dpiY = ev.Graphics.DpiY;
                            var size = pdfDocument.PageSizes[pageIndex];

                            var printArea = Common.Printer.PrintArea.Of(ev);
                            // The print-area width and height are scaled by dpi/100; for example,
                            // a width of 400 at 600 dpi gives 2400.
                            Rectangle rect = new Rectangle(0, 0, (int)(dpiX / 100d * printArea.Width), (int)(dpiY / 100d * printArea.Height));

                            pdfDocument.Render(pageIndex, ev.Graphics, dpiX, dpiY, rect, PdfiumViewer.PdfRenderFlags.ForPrinting | PdfiumViewer.PdfRenderFlags.Annotations);
                            pageIndex++;
                            if (pageIndex < pdfDocument.PageCount)
                            {
                                ev.HasMorePages = true;
                            }
                            else
                            {
                                // After a document's last page the counters move on to the next
                                // file; HasMorePages stays false after the last file, which ends
                                // the job.
                                pageIndex = 0;
                                fileIndex++;
                                if (fileIndex < FileStreams.Count)
                                {
                                    ev.HasMorePages = true;
                                }
                                pdfDocument?.Dispose();
                            }

                        };

                        prntDoc.Print();
                    }
                }
            }
            finally
            {
                base.Dispose();
            }
        }

        /// <summary>
        /// Scales a value from 72 per unit to 600 per unit, truncating the result: 72 gives 600, 36
        /// gives 300, and 1 gives 8.
        /// </summary>
        private int AdjustDpi(double value)
        {
            return (int)((value / 72) * 600);
        }
    }



}
