/*
 * Tests the Express PrintClient against a loopback file server that serves fixed documents by URL
 * path. Document builds the DTOs that point at it. Print downloads every document first and
 * returns an error text if any download fails. It then prints PDF and image pages in jobs grouped
 * by printer run and sends EPL bytes raw. The tests check job grouping and copy counts, that a
 * failed download stops all printing, and that WritePageBytes keeps raw bytes apart per printer.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Text;
using GalvaDex.LocalSettings.Models;
using GalvaDex.Model.Express;
using GalvaDex.PrintClient.Express;
using Xunit;

namespace PrintClient.Tests
{
    public class ExpressPrintTests
    {
        /// <summary>
        /// Keys are URL paths. Each file is marked on a distinct side, so its pages can be
        /// identified in the captured jobs.
        /// </summary>
        private static readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>
        {
            { "/address.pdf", Printing.MakePdf((4, 6, "left")) },
            { "/archive.png", Printing.MakePng(400, 600, "top") },
            { "/sys_label.epl", Encoding.ASCII.GetBytes("N\r\nB50,50,0,1,2,4,100,B,\"EX123\"\r\nP1\r\n") },
            { "/report.pdf", Printing.MakePdf((8.27, 11.69, "right")) },
            { "/invoice.pdf", Printing.MakePdf((8.27, 11.69, "bottom")) },
        };

        private static LoopbackServer FileServer() => new LoopbackServer(context =>
        {
            // An unknown path answers 404 with an empty body; the client's message for it is
            // checked in the failed-download test.
            if (!Files.TryGetValue(context.Request.Url.AbsolutePath, out byte[] bytes))
            {
                context.Response.StatusCode = 404;
                return;
            }
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        });

        /// <summary>
        /// The leading slash is trimmed because the path is appended directly to BaseAddress, which
        /// the expected error text shows is joined without a separator.
        /// </summary>
        private static ffa_express_document_dto Document(LoopbackServer server, string type, string fileType, int width, int height, string path) => new ffa_express_document_dto
        {
            type = type,
            file_type = fileType,
            Width = width,
            Height = height,
            files = new List<ffa_express_document_file> { new ffa_express_document_file { file_url = server.BaseAddress + path.TrimStart('/') } },
        };

        [SkippableFact]
        public async System.Threading.Tasks.Task Shipment_documents_print_with_their_copies_one_job_per_printer_run()
        {
            Skip.IfNot(Printing.CupsReady, Printing.NoCups);
            Printing.ClearRaw();
            using (var server = FileServer())
            {
                var response = new documents_response
                {
                    trackingno = "EX123",
                    documents =
                    {
                        Document(server, "ADDRESS", "PDF", 400, 600, "/address.pdf"),
                        Document(server, "ARCHIVE", "PNG", 400, 600, "/archive.png"),
                        Document(server, "SYS_LABEL", "EPL", 400, 600, "/sys_label.epl"),
                        Document(server, "REPORT", "PDF", 827, 1169, "/report.pdf"),
                        Document(server, "INVOICE", "PDF", 827, 1169, "/invoice.pdf"),
                    },
                };
                // Expected pages: 2 labels, 1 archive, 1 report and 2 invoices, split over three
                // jobs as the assertions below describe.
                var setting = new ExpressPrint { LabelPrinter = Printing.Printer, ReportPrinter = Printing.Printer, InvoicePrinter = Printing.Printer, LabelCopies = 2, ArchiveCopies = 1, ReportCopies = 1, InvoiceCopies = 2 };
                string message = null;
                var jobs = Printing.CaptureJobs(3, () =>
                {
                    using (var client = new GalvaDex.PrintClient.Express.PrintClient())
                        message = client.Print(response, setting).GetAwaiter().GetResult();
                });
                // An empty message means every document was downloaded and printed.
                Assert.Equal("", message);
                // Labels (2 copies), then the archive image, then report and invoices (2 copies) share the last job.
                string[][] expected = { new[] { "left", "left" }, new[] { "top" }, new[] { "right", "bottom", "bottom" } };
                for (int j = 0; j < 3; j++)
                {
                    Assert.Equal(expected[j].Length, Printing.Pages(jobs[j]).Count);
                    for (int p = 0; p < expected[j].Length; p++)
                        Assert.True(Printing.InkOf(jobs[j], p + 1).IsBlack(expected[j][p]), "job " + j + " page " + (p + 1) + ": " + Printing.InkOf(jobs[j], p + 1));
                }
                // The EPL file appears in the raw output exactly once, byte for byte.
                Assert.Equal(Encoding.ASCII.GetString(Files["/sys_label.epl"]), Printing.RawOutput(Printing.Printer));
            }
        }

        [Fact]
        public async System.Threading.Tasks.Task A_failed_download_stops_before_anything_prints()
        {
            Printing.ClearRaw();
            using (var server = FileServer())
            {
                // The EPL label comes first and the missing PDF second, so the empty raw output
                // proves that all downloads finish before anything prints.
                var response = new documents_response
                {
                    trackingno = "EX124",
                    documents = { Document(server, "SYS_LABEL", "EPL", 400, 600, "/sys_label.epl"), Document(server, "ADDRESS", "PDF", 400, 600, "/missing.pdf") },
                };
                string message;
                using (var client = new GalvaDex.PrintClient.Express.PrintClient())
                    message = await client.Print(response, new ExpressPrint { LabelPrinter = "ZebraEX" });
                Assert.Equal("404 Not Found " + server.BaseAddress + "missing.pdf", message);
                Assert.Equal("", Printing.RawOutput("ZebraEX"));
            }
        }

        [Fact]
        public void Raw_bytes_for_two_printers_each_reach_their_own_printer()
        {
            Printing.ClearRaw();
            // Mono's PrinterSettings takes only installed printer names, so the two label printers are named on its field.
            PrinterSettings Zebra(string name) { var s = new PrinterSettings(); typeof(PrinterSettings).GetField("printer_name", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(s, name); return s; }
            using (var client = new GalvaDex.PrintClient.Express.PrintClient())
            {
                // A, then B, then A again: A's later bytes must not join B's open job.
                client.WritePageBytes("EPL", Zebra("ZebraA"), Encoding.ASCII.GetBytes("A1"));
                client.WritePageBytes("EPL", Zebra("ZebraB"), Encoding.ASCII.GetBytes("B1"));
                client.WritePageBytes("EPL", Zebra("ZebraA"), Encoding.ASCII.GetBytes("A2"));
            }
            // Read after the client is disposed; ZebraA's two writes arrive in order, and none of
            // them reach ZebraB.
            Assert.Equal("A1A2", Printing.RawOutput("ZebraA"));
            Assert.Equal("B1", Printing.RawOutput("ZebraB"));
        }
    }
}
