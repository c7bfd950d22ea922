/*
 * Tests the label, file-manager and invoice printing clients end to end. DhlLabelService starts a
 * loopback HTTP server whose Hessian skeleton decodes each request and calls a transparent proxy
 * of IDHLController. The proxy's Invoke hands GetLabel to a delegate that the test sets. Building
 * the service also points HttpUtils.BaseAddress at that server, so it must exist before the
 * DHLLabelPrintClient that uses it. Print tests run only when Printing.CupsReady holds and check
 * page counts, paper size and which side carries ink. Export tests check the files written to a
 * fresh temporary directory.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using GalvaDex.Model;
using GalvaDex.Model.DHL;
using GalvaDex.PrintClient.DHL;
using GalvaDex.WebService.Utility;
using HessianCSharp.server;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;
using Xunit;

namespace PrintClient.Tests
{
    /// <summary>The DHL controller's GetLabel, answered over Hessian/HTTP on a loopback port as the server would.</summary>
    public sealed class DhlLabelService : RealProxy, IDisposable
    {
        /// <summary>
        /// Owned by the service and released in Dispose, which frees the loopback port.
        /// </summary>
        private readonly LoopbackServer _server;

        /// <summary>
        /// Passing the interface type makes GetTransparentProxy return an object that implements
        /// IDHLController, and every call on it is routed to Invoke.
        /// </summary>
        public DhlLabelService() : base(typeof(IDHLController))
        {
            // The skeleton reads a Hessian call from the request stream, calls the matching method
            // on the proxy and writes the encoded reply to the response stream.
            var skeleton = new CHessianSkeleton(typeof(IDHLController), GetTransparentProxy());
            _server = new LoopbackServer(context => skeleton.invoke(context.Request.InputStream, context.Response.OutputStream));
            // BaseAddress is a static setting, so the most recently built service decides where
            // every client sends its requests.
            HttpUtils.BaseAddress = _server.BaseAddress;
        }

        /// <summary>
        /// Must be set before a client calls GetLabel, or Invoke throws a NullReferenceException
        /// when it calls the delegate.
        /// </summary>
        public Func<int, string, bool, PrintResponse> GetLabel { get; set; }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            // A ReturnMessage built from an exception makes the proxy throw that exception to the
            // skeleton instead of returning a value.
            if (call.MethodName != nameof(IDHLController.GetLabel))
                return new ReturnMessage(new NotSupportedException(call.MethodName), call);
            // The arguments are cast in the interface's order (id, file type, export flag), and
            // the delegate's result becomes the return value with no out arguments.
            return new ReturnMessage(GetLabel((int)call.Args[0], (string)call.Args[1], (bool)call.Args[2]), null, 0, call.LogicalCallContext, call);
        }

        public void Dispose() => _server.Dispose();
    }

    public class DHLPrintTests
    {
        /// <summary>
        /// Each PDF is marked on a different side so its pages can be told apart in a job; the
        /// arrays are static so the export test can compare them byte for byte.
        /// </summary>
        private static readonly byte[] Address = Printing.MakePdf((4, 8, "left"));
        private static readonly byte[] Archive = Printing.MakePdf((4, 8, "top"));

        /// <summary>
        /// Only id 77 succeeds; any other id yields a response whose Errors text the client returns
        /// as StrError, as the refused export below shows.
        /// </summary>
        private static PrintResponse Label(int id, string fileType, bool forExport) =>
            id == 77 ? new PrintResponse { AirwaybillNumber = "1234567890", label_file_type = "PDF", Address = Address, Archive = Archive }
                     : new PrintResponse { Errors = { "label " + id + " not found" } };

        [SkippableFact]
        public void Label_fetched_from_the_service_prints_address_and_archive_copies_in_one_job()
        {
            Skip.IfNot(Printing.CupsReady, Printing.NoCups);
            using (var service = new DhlLabelService { GetLabel = Label })
            {
                PrintResponse response = null;
                // One job is expected: 1 label copy + 1 archive copy + 1 custom copy = 3 pages,
                // with the address first and the archive on pages 2 and 3.
                var jobs = Printing.CaptureJobs(1, () =>
                {
                    using (var client = new DHLLabelPrintClient())
                        response = client.Print(new PrintSetting_Copies { label_printId = 77, lbPrinter = Printing.Printer, lbCopies = 1, ArchiveDOCCopies = 1, CustomCopyCopies = 1 });
                });
                Assert.True(response.Ack);
                var pages = Printing.Pages(jobs[0]);
                Assert.Equal(3, pages.Count);
                // Each label is drawn on its 400 x 800 paper (enlarged from the printer's A4 only where smaller).
                Assert.Equal(11.69f, pages[0].Height, 1);
                // The failure message prints the measured ink so a wrong page can be diagnosed.
                Assert.True(Printing.InkOf(jobs[0], 1).IsBlack("left"), Printing.InkOf(jobs[0], 1).ToString());
                Assert.True(Printing.InkOf(jobs[0], 2).IsBlack("top"));
                Assert.True(Printing.InkOf(jobs[0], 3).IsBlack("top"));
            }
        }

        [Fact]
        public void Label_export_writes_address_and_archive_files_and_a_refused_label_writes_nothing()
        {
            // A unique name keeps runs from sharing a folder; the test does not create it, so the
            // client must.
            string dir = Path.Combine(Path.GetTempPath(), "dhl-export-" + Guid.NewGuid().ToString("N"));
            using (var service = new DhlLabelService { GetLabel = Label })
            using (var client = new DHLLabelPrintClient())
            {
                // ArchiveDOCCopies is 0, yet both files must exist: export writes one file of each
                // kind, named from the airwaybill number and the label file type.
                var response = client.Print(new PrintSetting_Copies { label_printId = 77, forExport = true, ExportPath = dir, lbCopies = 1, ArchiveDOCCopies = 0, CustomCopyCopies = 1 });
                Assert.True(response.Ack);
                Assert.Equal(Address, File.ReadAllBytes(Path.Combine(dir, "1234567890_Address.PDF")));
                Assert.Equal(Archive, File.ReadAllBytes(Path.Combine(dir, "1234567890_Archive.PDF")));

                // Id 5 is refused, and a separate path proves that a refused label creates no
                // directory at all.
                var refused = client.Print(new PrintSetting_Copies { label_printId = 5, forExport = true, ExportPath = dir + "-refused", lbCopies = 1 });
                Assert.Equal("label 5 not found", refused.StrError);
                Assert.False(Directory.Exists(dir + "-refused"));
            }
            Directory.Delete(dir, true);
        }

        [SkippableFact]
        public void Files_of_one_type_and_paper_share_a_job_and_epl_goes_raw()
        {
            Skip.IfNot(Printing.CupsReady, Printing.NoCups);
            // Resets the recorded raw output so the empty check below starts from nothing.
            Printing.ClearRaw();
            var settings = new System.Drawing.Printing.PrinterSettings { PrinterName = Printing.Printer };
            // PaperSize takes hundredths of an inch, so 400 x 800 is 4 x 8 inches.
            settings.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("custom", 400, 800);
            byte[] epl = System.Text.Encoding.ASCII.GetBytes("N\r\nA50,50,0,4,1,1,N,\"JD0146\"\r\nP1\r\n");
            var jobs = Printing.CaptureJobs(1, () =>
            {
                using (var manager = new FilePrintManager())
                {
                    // Two PDFs with the same type and settings are queued into one job, which is
                    // why the job has 2 pages.
                    manager.AddOrPrint("PDF", settings, new System.Collections.Generic.List<Stream> { new MemoryStream(Address) }, false);
                    manager.AddOrPrint("PDF", settings, new System.Collections.Generic.List<Stream> { new MemoryStream(Archive) }, false);
                    // Another type prints what was queued; the raw file is sent when the manager is disposed.
                    manager.AddOrPrint("EPL2", settings, new System.Collections.Generic.List<Stream> { new MemoryStream(epl) }, false);
                    // Nothing raw has gone out while the manager is still open.
                    Assert.Equal("", Printing.RawOutput(Printing.Printer));
                }
            });
            Assert.Equal(2, Printing.Pages(jobs[0]).Count);
            Assert.True(Printing.InkOf(jobs[0], 2).IsBlack("top"));
            // Once the manager is disposed, the EPL bytes reach the printer exactly as given.
            Assert.Equal(System.Text.Encoding.ASCII.GetString(epl), Printing.RawOutput(Printing.Printer));
        }

        private static DataSet Invoice()
        {
            // The table and column names are what DHLInvoicePrint reads; both rows share one
            // airwaybill number, which later names the export file.
            var ds = new DataSet("dhlInvoice");
            var detail = ds.Tables.Add("dhlInvoiceDetail");
            detail.Columns.Add("AirwaybillNumber");
            detail.Columns.Add("Description");
            detail.Columns.Add("Quantity", typeof(int));
            detail.Columns.Add("UnitValue", typeof(decimal));
            detail.Rows.Add("5551234567", "COTTON SHIRT", 3, 12.5m);
            detail.Rows.Add("5551234567", "LEATHER BELT", 1, 30m);
            var shipper = ds.Tables.Add("dhlInvoiceShipper");
            shipper.Columns.Add("CompanyName");
            shipper.Rows.Add("SAMPLE TRADING LTD");
            return ds;
        }

        [SkippableFact]
        public void Invoice_prints_once_per_copy_on_the_invoice_printer()
        {
            Skip.IfNot(Printing.CupsReady, Printing.NoCups);
            // The invoice printer is this machine's setting (LocalSettings/LocalPrinterSetting/invoicePrint.json: "PDF").
            var jobs = Printing.CaptureJobs(2, () => new DHLInvoicePrint(Invoice()).Print(new PrintSetting_Copies { InvoiceCopies = 2 }));
            foreach (string job in jobs)
            {
                // Each job is a file path; pdftotext with "-" writes the extracted text to
                // standard output.
                string text = Printing.Run("pdftotext", "\"" + job + "\" -");
                Assert.Contains("COMMERCIAL INVOICE", text);
                Assert.Contains("5551234567", text);
                Assert.Contains("LEATHER BELT", text);
                Assert.Contains("SAMPLE TRADING LTD", text);
            }
        }

        [Fact]
        public void Invoice_export_writes_one_pdf_named_after_the_air_waybill()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dhl-invoice-" + Guid.NewGuid().ToString("N"));
            // Although InvoiceCopies is 3, export writes a single file.
            new DHLInvoicePrint(Invoice()).Print(new PrintSetting_Copies { forExport = true, ExportPath = dir, InvoiceCopies = 3 });
            string file = Path.Combine(dir, "5551234567_Invoice.PDF");
            var pages = Printing.Pages(file);
            Assert.Single(pages);
            // 8.27 inches is the A4 width.
            Assert.Equal(8.27f, pages[0].Width, 1);
            Ink ink = Printing.InkOf(file, 1, 100);
            // The invoice is drawn from the top of the page, leaving the bottom band blank.
            Assert.True(ink.Top > 0.001 && ink.Bottom < 0.0001, ink.ToString());
            Directory.Delete(dir, true);
        }
    }
}
