/*
 * Downloads FedEx label, copy and invoice files from a WCF service and prints them on the locally
 * configured printers. The files are cached in FedEx\Label, FedEx\Copy and FedEx\Invoice under the
 * application base directory. Each print method first looks for the file named by tracking number
 * and calls a download method only when that file is absent. It then prints PNG images through
 * PrintDocument, raw EPL2/ZPLII text through ZebraPrintHelper, or PDFs through PDFRender4NET.
 * Download methods let exceptions escape, while print methods catch them and return the exception
 * message as their result string.
 */
namespace GalvaDex.PrintClient.FedEx
{
    #region using

    using GalvaDex.WebService.Utility;
    using GalvaDex.PrintClient;
    using GalvaDex.PrintClient.FedExService;
    using GalvaDex.LocalSettings;

    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Drawing;
    using Common.Printer.Zebra;
    using System.Text;
    using O2S.Components.PDFRender4NET;
    using O2S.Components.PDFRender4NET.Printing;
    using Common;
    using GalvaDex.PrintClient.PrintOpration;
    using System.ServiceModel;
    using System.Xml;

    #endregion

    public class FedExLabelPrintClient
    {
        private PDFPrintOpration mpdfprint = new PDFPrintOpration();

        /// <summary>
        /// Saves the service's label stream as FedEx\Label\FileName, creating the folder first. If
        /// copying fails, the partly written file is deleted and the exception is rethrown, so a
        /// later File.Exists check cannot pick up a truncated label. An exception from GetLabel
        /// itself is thrown before any file is opened.
        /// </summary>
        public void DownloadLabel(string FileName)
        {
            String LabelPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"FedEx\Label");
            String str_FileFullName = Path.Combine(LabelPath, FileName);
            if (!Directory.Exists(LabelPath))
            {
                Directory.CreateDirectory(LabelPath);
            }

            // Unlike the other downloads, this client gets an explicit endpoint: the relative
            // service path joined to HttpUtils.BaseAddress. The others use the parameterless
            // constructor, which reads binding and endpoint from configuration.
            EndpointAddress endpoint = new EndpointAddress(Common.Utils.CombineUri(HttpUtils.BaseAddress, @"FedEx/FedExService.svc"));
            // Ten-minute timeouts and int.MaxValue message and buffer sizes keep large label files
            // from being rejected by BasicHttpBinding's small default limits.
            BasicHttpBinding bind = new BasicHttpBinding() {
                OpenTimeout = new System.TimeSpan(0, 10, 0),
                CloseTimeout = new System.TimeSpan(0, 10, 0),
                SendTimeout = new System.TimeSpan(0, 10, 0),
                ReceiveTimeout = new System.TimeSpan(0, 10, 0),
                MaxBufferPoolSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
            };
            // The default reader quotas also cap string, array and depth sizes while the XML reply
            // is read, so they are raised to int.MaxValue as well.
            XmlDictionaryReaderQuotas readerQuotas = new XmlDictionaryReaderQuotas() {
                MaxStringContentLength = int.MaxValue,
                MaxDepth = int.MaxValue,
                MaxArrayLength = int.MaxValue,
                MaxBytesPerRead = int.MaxValue,
                MaxNameTableCharCount = int.MaxValue
            };
            bind.ReaderQuotas = readerQuotas;
            FedExServiceClient client = new FedExServiceClient(bind, endpoint);
            using (Stream str_Outstream = client.GetLabel(FileName))
            {
                try
                {
                    // The StreamWriter only opens (creating or overwriting) the file. Bytes are
                    // copied straight to its BaseStream, so no text encoding is applied to the
                    // label data.
                    using (StreamWriter Outstream = new StreamWriter(str_FileFullName))
                    {
                        str_Outstream.CopyTo(Outstream.BaseStream);
                    }
                }
                catch
                {
                    File.Delete(str_FileFullName);
                    throw;
                }
            }
        }

        /// <summary>
        /// Follows the same download, write and delete-on-failure pattern as DownloadLabel, but
        /// uses GetCopy and the FedEx\Copy folder.
        /// </summary>
        public void DownloadCopy(string FileName)
        {
            String LabelPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"FedEx\Copy");
            String str_FileFullName = Path.Combine(LabelPath, FileName);
            if (!Directory.Exists(LabelPath))
            {
                Directory.CreateDirectory(LabelPath);
            }

            FedExServiceClient client = new FedExServiceClient();
            using (Stream str_Outstream = client.GetCopy(FileName))
            {
                try
                {
                    using (StreamWriter Outstream = new StreamWriter(str_FileFullName))
                    {
                        str_Outstream.CopyTo(Outstream.BaseStream);
                    }
                }
                catch
                {
                    File.Delete(str_FileFullName);
                    throw;
                }
            }
        }

        /// <summary>
        /// The service receives name and type separately, while the local file gets the type as its
        /// extension. For example, "123" with "ZPLII" is saved as FedEx\Label\123.ZPLII.
        /// </summary>
        public void DownloadTypeLabel(string FileName, string LabelType)
        {
            String LabelPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"FedEx\Label");
            String str_FileFullName = Path.Combine(LabelPath, string.Format("{0}.{1}", FileName, LabelType));
            if (!Directory.Exists(LabelPath))
            {
                Directory.CreateDirectory(LabelPath);
            }

            FedExServiceClient client = new FedExServiceClient();
            using (Stream str_Outstream = client.GetTypeLabel(FileName, LabelType))
            {
                using (StreamWriter Outstream = new StreamWriter(str_FileFullName))
                {
                    str_Outstream.CopyTo(Outstream.BaseStream);
                }
            }
        }

        /// <summary>
        /// Stores the GetInvoice stream in FedEx\Invoice, deleting a partly written file and
        /// rethrowing when the copy fails.
        /// </summary>
        public void DownloadInvoice(string FileName)
        {
            String InvoicePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"FedEx\Invoice");
            if (!Directory.Exists(InvoicePath))
            {
                Directory.CreateDirectory(InvoicePath);
            }
            String str_FileFullName = Path.Combine(InvoicePath, FileName);
            if (!Directory.Exists(InvoicePath))
            {
                Directory.CreateDirectory(InvoicePath);
            }
            FedExServiceClient client = new FedExServiceClient();
            using (Stream str_Outstream = client.GetInvoice(FileName))
            {
                try
                {
                    using (StreamWriter Outstream = new StreamWriter(str_FileFullName))
                    {
                        str_Outstream.CopyTo(Outstream.BaseStream);
                    }
                }
                catch
                {
                    File.Delete(str_FileFullName);
                    throw;
                }
            }
        }

        /// <summary>
        /// Builds one print job from FedEx\Label\&lt;No&gt;.png for each tracking number, in input
        /// order, with one image per page. A number whose image can be neither found nor downloaded
        /// is skipped silently.
        /// </summary>
        public string PrintLabels(IEnumerable<string> str_TrackingNumbers)
        {
            try
            {
                String LabelPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"FedEx\Label");
                ICollection<Image> ImageLabels = new List<Image>();
                foreach (String No in str_TrackingNumbers)
                {
                    String FileFullName = Path.Combine(LabelPath, string.Concat(No, ".", "png"));
                    if (!File.Exists(FileFullName))
                    {
                        try
                        {
                            // A download failure is ignored here; the File.Exists check below
                            // decides whether this number gets a page.
                            DownloadLabel(No + ".png");
                        }
                        catch { }
                    }
                    if (File.Exists(FileFullName))
                    {
                        // Read through File, as File.Exists found it: GDI+ opens a path natively, without Mono's
                        // mapping of the backslash folders (MONO_IOMAP).
                        Image image = new Bitmap(new MemoryStream(File.ReadAllBytes(FileFullName)));
                        // Landscape images are turned to portrait so they fit the 4x6 page; for
                        // example, a 600x400 image becomes 400x600.
                        if (image.Width > image.Height)
                        {
                            image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        }
                        ImageLabels.Add(image);
                    }

                }

                // The queue lets the PrintPage handler take exactly one image per page, in the
                // order collected.
                Queue<Image> QImageLabels = new Queue<Image>(ImageLabels);

                PrinterSettings InitPrinterSettings = new PrinterSettings();
                // The printer name comes from the local setting for PrintType.联邦标签商业.
                LocalPrint Print = LocalPrinterSetting.GetLocalPrint(PrintType.联邦标签商业);
                InitPrinterSettings.PrinterName = Print.Printer;
                // PaperSize is given in hundredths of an inch, so 400 x 600 is a 4 x 6 inch label.
                InitPrinterSettings.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custum", 4 * 100, 6 * 100);
                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings = InitPrinterSettings;
                // PrintPage runs once per page. It draws the next image scaled into the printable
                // area and asks for another page while images remain. With no images collected,
                // Dequeue on the empty queue throws, and that exception's message becomes the
                // return value.
                pd.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    e.Graphics.DrawImage(QImageLabels.Dequeue(), Common.Printer.PrintArea.Visible(e));
                    if (QImageLabels.Count > 0)
                    {
                        e.HasMorePages = true;
                    }
                };
                pd.Print();

            }
            catch (Exception ex)
            {
                // Any failure, including printer setup, is returned as text rather than thrown.
                // Success returns the fixed completion text below.
                return ex.Message;
            }
            return "打印完成";
        }

        /// <summary>
        /// Prints FedEx\Copy\&lt;No&gt;.png, downloading it when absent. If the download throws or
        /// the file is still missing, the fixed not-found text is returned.
        /// </summary>
        public string PrintCopy(string str_TrackingNumber)
        {
            try
            {
                string CopyPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"FedEx\Copy");
                string CopyName = string.Concat(str_TrackingNumber, ".", "png");
                string FileFullName = Path.Combine(CopyPath, CopyName);
                if (!File.Exists(FileFullName))
                {
                    try
                    {
                        DownloadCopy(CopyName);
                    }
                    catch { return "COPY文件不存在"; }
                }

                if (!File.Exists(FileFullName))
                {
                    return "COPY文件不存在";
                }

                Image image = new Bitmap(new MemoryStream(File.ReadAllBytes(FileFullName)));
                if (image.Width > image.Height)
                {
                    image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                }

                PrinterSettings InitPrinterSettings = new PrinterSettings();
                LocalPrint Print = LocalPrinterSetting.GetLocalPrint(PrintType.联邦标签商业);
                // The same image is printed CopiesArray[1] times. The handler decrements before
                // testing, so with copies = 3 the counts go 3→2 (more), 2→1 (more), 1→0 (stop),
                // giving three pages. A value of 0 or less still prints one page.
                int copies = Print.CopiesArray[1];
                InitPrinterSettings.PrinterName = Print.Printer;
                InitPrinterSettings.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custum", 4 * 100, 6 * 100);
                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings = InitPrinterSettings;
                pd.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    e.Graphics.DrawImage(image, Common.Printer.PrintArea.Visible(e));
                    if (--copies > 0)
                    {
                        e.HasMorePages = true;
                    }
                };
                pd.Print();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "打印完成";
        }

        /// <summary>
        /// Sends raw printer-language labels (FedEx\Label\&lt;No&gt;.&lt;LabelType&gt;) as a single
        /// batch. The returned string collects a note for each missing label, so an empty string
        /// means every label was found. A blank printer name stops the method before any file is
        /// touched.
        /// </summary>
        public string PrintTypeLabels(IEnumerable<string> str_TrackingNumbers, string LabelType)
        {
            try
            {
                string message = "";

                PrinterSettings InitPrinterSettings = new PrinterSettings();
                LocalPrint Print = LocalPrinterSetting.GetLocalPrint(PrintType.联邦标签商业);
                if (string.IsNullOrWhiteSpace(Print.Printer))
                {
                    return "打印机尚未配置！";
                }
                StringBuilder sb = new StringBuilder();
                foreach (String No in str_TrackingNumbers)
                {
                    String LabelPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"FedEx\Label");
                    string Filename = string.Concat(No, ".", LabelType);
                    String FileFullName = Path.Combine(LabelPath, Filename);
                    if (!File.Exists(FileFullName))
                    {
                        try
                        {
                            DownloadLabel(Filename);
                        }
                        catch
                        {
                            message += " 标签：" + No + "不存在。";
                        }
                    }
                    if (File.Exists(FileFullName))
                    {
                        string LabelContent = File.ReadAllText(FileFullName);
                        int copies = Print.CopiesArray[1];
                        // For EPL2, the quantity command "P3" between CRLF lines is rewritten to
                        // the configured count; with copies = 2, "\r\nP3\r\nN\r\n" becomes
                        // "\r\nP2\r\nN\r\n". If that exact sequence is absent, the text is sent
                        // unchanged.
                        if (LabelType.ToUpper() == "EPL2")
                        {
                            LabelContent = LabelContent.Replace("\r\nP3\r\nN\r\n", "\r\nP" + copies + "\r\nN\r\n");
                        }

                        // For ZPLII, "^PQ3" just before "^XZ" with LF line endings is rewritten
                        // the same way, for example to "^PQ2". Both checks compare the upper-cased
                        // type, so "zplii" also matches.
                        if (LabelType.ToUpper() == "ZPLII")
                        {
                            LabelContent = LabelContent.Replace("\n^PQ3\n^XZ\n", "\n^PQ" + copies + "\n^XZ\n");
                        }

                        // AppendLine puts a line break between consecutive labels in the combined
                        // job.
                        sb.AppendLine(LabelContent);
                    }
                    else
                    {
                        message += " 标签：" + No + "不存在。";
                    }
                }
                // Every found label goes to the printer in this one call, after the loop. A batch
                // is still sent when no label was found.
                ZebraPrintHelper.PrintWithDRV(sb.ToString(), Print.Printer, false);
                return message;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// Prints FedEx\Label\&lt;No&gt;.pdf through PrintPDFA4, downloading it when absent. A
        /// blank printer name, or a file that cannot be obtained, returns error text instead of
        /// printing.
        /// </summary>
        public string PrintPdfLabel(string str_TrackingNumber)
        {
            try
            {
                PrinterSettings InitPrinterSettings = new PrinterSettings();
                LocalPrint PrintSetting = LocalPrinterSetting.GetLocalPrint(PrintType.联邦标签商业);
                InitPrinterSettings.PrinterName = PrintSetting.Printer;
                if (string.IsNullOrWhiteSpace(PrintSetting.Printer))
                {
                    return "打印机尚未配置！";
                }
                // The copy count is clamped to at least 1 and passed to InitPrinterSettings.
                if (PrintSetting.Copies <= 0)
                {
                    PrintSetting.Copies = 1;
                }
                // The count reaches the printer through PrinterSettings.Copies, which PrintPDFA4
                // copies into its PDF print settings.
                InitPrinterSettings.Copies = (short)PrintSetting.Copies;

                String LabelPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"FedEx\Label");
                string Filename = string.Concat(str_TrackingNumber, ".", "pdf");
                String FileFullName = Path.Combine(LabelPath, Filename);

                if (!File.Exists(FileFullName))
                {
                    try
                    {
                        DownloadLabel(Filename);
                    }
                    catch { return "标签文件不存在"; }
                }
                if (!File.Exists(FileFullName))
                {
                    return "标签文件不存在";
                }
                this.PrintPDFA4(InitPrinterSettings, FileFullName);
                return "打印完成";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// Calls PrintPdfLabel once per number and ignores the string each call returns. A missing
        /// file or an unset printer for one number therefore does not stop the loop or show up in
        /// this method's result.
        /// </summary>
        public string PrintPdfLabels(IEnumerable<string> str_TrackingNumbers)
        {
            try
            {
                foreach (String No in str_TrackingNumbers)
                {
                    PrintPdfLabel(No);
                }
            }
            catch (Exception e)
            {
                return e.Message;
            }
            return "打印完成";
        }

        /// <summary>
        /// Follows the same flow as PrintPdfLabel, but uses the PrintType.联邦发票 printer setting, the
        /// FedEx\Invoice folder and DownloadInvoice.
        /// </summary>
        public string PrintInvoice(string str_TrackingNumber)
        {
            try
            {
                PrinterSettings InitPrinterSettings = new PrinterSettings();
                LocalPrint PrintSetting = LocalPrinterSetting.GetLocalPrint(PrintType.联邦发票);
                if (string.IsNullOrWhiteSpace(PrintSetting.Printer))
                {
                    return "打印机尚未配置！";
                }
                if (PrintSetting.Copies <= 0)
                {
                    PrintSetting.Copies = 1;
                }
                InitPrinterSettings.Copies = (short)PrintSetting.Copies;
                InitPrinterSettings.PrinterName = PrintSetting.Printer;

                string str_copyFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"FedEx\Invoice");

                string str_pdfFileName = string.Concat(str_TrackingNumber, ".", "pdf");
                string str_FileFullName = Path.Combine(str_copyFilePath, str_pdfFileName);

                if (!File.Exists(str_FileFullName))
                {
                    try
                    {
                        DownloadInvoice(str_pdfFileName);
                    }
                    catch { return "发票文件不存在"; }
                }
                if (!File.Exists(str_FileFullName))
                {
                    return "发票文件不存在";
                }
                this.PrintPDFA4(InitPrinterSettings, str_FileFullName);
            }
            catch (Exception e)
            {
                return e.Message;
            }
            return "打印完成";
        }

        /// <summary>
        /// Opens the PDF, prints every page scaled to fit an A4 paper kind with the caller's copy
        /// count, and then disposes the document.
        /// </summary>
        private void PrintPDFA4(PrinterSettings settings, string filepath)
        {
            PDFFile doc = PDFFile.Open(filepath);
            // PrintToFile is cleared so output goes to the named printer.
            settings.PrintToFile = false;
            PaperSize ps = new PaperSize("Your Paper Name", 72, 297);
            // RawKind marks the paper size as A4, so the driver selects the paper by kind.
            ps.RawKind = (int)PaperKind.A4;
            PDFPrintSettings printSettings = new PDFPrintSettings(settings);
            printSettings.PaperSize = ps;
            printSettings.PageScaling = PageScaling.FitSize;
            printSettings.PrinterSettings.Copies = settings.Copies;
            doc.Print(printSettings);
            doc.Dispose();

        }
    }
}
