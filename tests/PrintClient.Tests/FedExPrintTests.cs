/*
 * Tests FedExLabelPrintClient and FedExMakeLabelPrintClient. The first class works on label and
 * invoice folders under the application base directory and on this machine's printer settings. Its
 * constructor creates the folders and sets the label printer, and Dispose restores the saved
 * settings and deletes the folders, so each test starts from the same state. FedExService fakes a
 * SOAP GetLabel endpoint and points HttpUtils.BaseAddress at it. The second class fakes the ASMX
 * label interface, records every request, and redirects the client by writing the service address
 * into the assembly's settings object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Common.LocalSettings;
using GalvaDex.LocalSettings;
using GalvaDex.PrintClient.FedEx;
using Newtonsoft.Json;
using Xunit;

namespace PrintClient.Tests
{
    public class FedExLabelPrintTests : IDisposable
    {
        // The client keeps downloaded labels here and prints from here.
        private static readonly string LabelPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"FedEx\Label");
        /// <summary>
        /// PrintInvoice reads invoice PDFs named by tracking number from here.
        /// </summary>
        private static readonly string InvoicePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"FedEx\Invoice");
        /// <summary>
        /// xUnit builds a new instance for each test, and field initializers run before the
        /// constructor body, so the settings are saved before the constructor overwrites them.
        /// </summary>
        private readonly LocalPrint _savedLabel = LocalPrinterSetting.GetLocalPrint(PrintType.联邦标签商业);
        private readonly LocalPrint _savedInvoice = LocalPrinterSetting.GetLocalPrint(PrintType.联邦发票);

        public FedExLabelPrintTests()
        {
            Directory.CreateDirectory(LabelPath);
            Directory.CreateDirectory(InvoicePath);
            // This machine's FedEx label printer: the copy count of copies is CopiesArray[1].
            LocalSettings<LocalPrinterSetting>.SetObject(LocalPrinterSetting.FedExLabel, new LocalPrint { Printer = Printing.Printer, CopiesArray = new[] { 1, 2 } });
        }

        public void Dispose()
        {
            // Both settings are restored, because the invoice test changes FedExInvoice too.
            LocalSettings<LocalPrinterSetting>.SetObject(LocalPrinterSetting.FedExLabel, _savedLabel);
            LocalSettings<LocalPrinterSetting>.SetObject(LocalPrinterSetting.FedExInvoice, _savedInvoice);
            // The recursive delete also removes any labels the client downloaded during the test.
            Directory.Delete(LabelPath, true);
            Directory.Delete(InvoicePath, true);
        }

        /// <summary>FedExService.svc (WCF, basic HTTP binding) answering GetLabel with the labels it holds, as the server would.</summary>
        private static LoopbackServer FedExService(System.Collections.Generic.IDictionary<string, string> labels)
        {
            var server = new LoopbackServer(context =>
            {
                // The first TrackingNumber element names the requested file; if none is found,
                // Groups[1].Value is empty and the lookup fails.
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                string name = Regex.Match(body, "<TrackingNumber>(.*?)</TrackingNumber>").Groups[1].Value;
                // A wrong path or an unknown name answers 404, which the client reports as a
                // missing label.
                if (context.Request.Url.AbsolutePath != "/FedEx/FedExService.svc" || !labels.TryGetValue(name, out string label))
                {
                    context.Response.StatusCode = 404;
                    return;
                }
                // The label text is returned base64-encoded as the GetLabelResult element.
                string xml = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><GetLabelResponse xmlns=\"http://tempuri.org/\"><GetLabelResult>"
                    + Convert.ToBase64String(Encoding.ASCII.GetBytes(label)) + "</GetLabelResult></GetLabelResponse></s:Body></s:Envelope>";
                byte[] bytes = Encoding.UTF8.GetBytes(xml);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            });
            GalvaDex.WebService.Utility.HttpUtils.BaseAddress = server.BaseAddress;
            return server;
        }

        [SkippableFact]
        public void Epl2_and_zpl_labels_go_raw_with_the_copy_count_patched_in()
        {
            Skip.IfNot(Printing.CupsReady, Printing.NoCups);
            // The file asks for 3 copies (P3); the printed bytes must say P2, taken from
            // CopiesArray[1] = 2.
            string epl = "N\r\nA50,50,0,4,1,1,N,\"794600000001\"\r\nP3\r\nN\r\n";
            string zpl = "^XA\n^FO50,50^A0N,40,40^FD794600000002^FS\n^PQ3\n^XZ\n";
            // The ZPL label is placed in the folder ahead of time, so it prints later without the
            // service, which is disposed by then.
            File.WriteAllText(Path.Combine(LabelPath, "794600000002.ZPLII"), zpl);
            var client = new FedExLabelPrintClient();

            using (FedExService(new System.Collections.Generic.Dictionary<string, string> { { "794600000001.EPL2", epl } }))
            {
                Printing.ClearRaw();
                // The EPL2 label is not here yet: it is downloaded from the service, kept, then printed.
                string missing = client.PrintTypeLabels(new[] { "794600000001", "794600000009" }, "EPL2");
                Assert.Equal(epl.Replace("\r\nP3\r\n", "\r\nP2\r\n") + Environment.NewLine, Printing.RawOutput(Printing.Printer));
                // The kept file is the downloaded label unchanged, still P3: only the printed copy
                // is patched.
                Assert.Equal(epl, File.ReadAllText(Path.Combine(LabelPath, "794600000001.EPL2")));
                // A label that is neither here nor at the service is named (once for the download, once for the file).
                Assert.Equal(" 标签：794600000009不存在。 标签：794600000009不存在。", missing);
            }

            Printing.ClearRaw();
            // The service is already disposed here, so success shows the local file was used
            // without a download.
            Assert.Equal("", client.PrintTypeLabels(new[] { "794600000002" }, "ZPLII"));
            // ^PQ3 becomes ^PQ2, and a newline is appended, as with EPL2.
            Assert.Equal(zpl.Replace("^PQ3", "^PQ2") + Environment.NewLine, Printing.RawOutput(Printing.Printer));
        }

        [Fact]
        public void Type_labels_are_refused_without_a_label_printer()
        {
            // An empty LocalPrint has no printer, so the call is refused with the fixed message
            // before any label is looked up.
            LocalSettings<LocalPrinterSetting>.SetObject(LocalPrinterSetting.FedExLabel, new LocalPrint());
            Assert.Equal("打印机尚未配置！", new FedExLabelPrintClient().PrintTypeLabels(new[] { "794600000001" }, "EPL2"));
        }

        [SkippableFact]
        public void Png_labels_print_one_per_page_turned_upright()
        {
            Skip.IfNot(Printing.CupsReady, Printing.NoCups);
            // One landscape label (600 x 400, marked left) and one portrait label (400 x 600,
            // marked bottom).
            File.WriteAllBytes(Path.Combine(LabelPath, "794600000003.png"), Printing.MakePng(600, 400, "left"));
            File.WriteAllBytes(Path.Combine(LabelPath, "794600000004.png"), Printing.MakePng(400, 600, "bottom"));
            // Both PNG labels go into a single job, one page each.
            var jobs = Printing.CaptureJobs(1, () => Assert.Equal("打印完成", new FedExLabelPrintClient().PrintLabels(new[] { "794600000003", "794600000004" })));
            Assert.Equal(2, Printing.Pages(jobs[0]).Count);
            // The landscape label is turned a quarter clockwise: its left side comes on top.
            Assert.True(Printing.InkOf(jobs[0], 1).IsBlack("top"), Printing.InkOf(jobs[0], 1).ToString());
            Assert.True(Printing.InkOf(jobs[0], 2).IsBlack("bottom"), Printing.InkOf(jobs[0], 2).ToString());
        }

        [SkippableFact]
        public void Pdf_invoice_prints_on_a4_on_the_invoice_printer()
        {
            Skip.IfNot(Printing.CupsReady, Printing.NoCups);
            // One invoice copy, so one job is expected.
            LocalSettings<LocalPrinterSetting>.SetObject(LocalPrinterSetting.FedExInvoice, new LocalPrint { Printer = Printing.Printer, Copies = 1 });
            File.WriteAllBytes(Path.Combine(InvoicePath, "794600000005.pdf"), Printing.MakePdf((8.5, 11, "right")));
            var jobs = Printing.CaptureJobs(1, () => Assert.Equal("打印完成", new FedExLabelPrintClient().PrintInvoice("794600000005")));
            var pages = Printing.Pages(jobs[0]);
            Assert.Single(pages);
            Assert.Equal(8.27f, pages[0].Width, 1);
            // The right-side mark still lands on the right after the 8.5 x 11 page is printed on
            // A4.
            Assert.True(Printing.InkOf(jobs[0], 1).IsBlack("right"), Printing.InkOf(jobs[0], 1).ToString());
        }
    }

    /// <summary>FedExMakeLabelPrintClient against the label interface (ASMX, SOAP 1.1) answered on a loopback port.</summary>
    public class FedExMakeLabelPrintTests
    {
        /// <summary>
        /// Shared by all tests and never cleared, so checks use Contains rather than exact counts.
        /// </summary>
        private static readonly List<string> Requests = new List<string>();

        private static LoopbackServer LabelInterface() => new LoopbackServer(context =>
        {
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            // The SOAPAction header arrives quoted, so the quotes are trimmed before the
            // comparison.
            string action = context.Request.Headers["SOAPAction"]?.Trim('"');
            Requests.Add(action + " " + body);
            string result;
            // The label-type call answers with a JSON list of two types, in order.
            if (action == "http://tempuri.org/GetLabelType")
            {
                result = JsonConvert.SerializeObject(new[] { new FedExLabelTypeClient { TypeCnName = "10x10 标签", TypeEnName = "PDF_10_10" }, new FedExLabelTypeClient { TypeCnName = "A4 发票", TypeEnName = "INVOICE_A4" } });
            }
            else
            {
                // Any other call reads labelType and counts TrackingNo elements; the PDF gets one
                // page per number, so two numbers give a 2-page PDF.
                string type = Regex.Match(body, "<labelType>(.*?)</labelType>").Groups[1].Value;
                int count = Regex.Matches(body, "<TrackingNo>").Count;
                // Type UNKNOWN yields only ErrorInfo, which the client returns as its result.
                result = type == "UNKNOWN"
                    ? JsonConvert.SerializeObject(new FedExLabelInfo { ErrorInfo = "标签类型不存在" })
                    : JsonConvert.SerializeObject(new FedExLabelInfo { ErrorInfo = "", PDF = Convert.ToBase64String(Printing.MakePdf(Enumerable.Repeat((3.94, 3.94, "left"), count).ToArray())) });
            }
            // The part after the last '/' names the Response and Result elements, for example
            // GetLabelType gives GetLabelTypeResponse and GetLabelTypeResult.
            string name = action.Substring(action.LastIndexOf('/') + 1);
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<" + name + "Response xmlns=\"http://tempuri.org/\"><" + name + "Result>" + System.Security.SecurityElement.Escape(result) + "</" + name + "Result></" + name + "Response></soap:Body></soap:Envelope>";
            byte[] bytes = Encoding.UTF8.GetBytes(xml);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        });

        // The address is the program's setting (its App.config); Mono reads settings from the entry program's config,
        // which in a test run is the test host's, so the test puts its address into the setting itself.
        private static LoopbackServer LabelInterfaceAtSetting()
        {
            var server = LabelInterface();
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(FedExMakeLabelPrintClient).Assembly
                .GetType("GalvaDex.PrintClient.Properties.Settings").GetProperty("Default").GetValue(null);
            // The settings indexer takes the setting's name and overrides the service address for
            // this process.
            settings["GalvaDex_PrintClient_LabelInterface_LabelInterface"] = server.BaseAddress + "WebInterface/LabelInterface/LabelInterface.asmx";
            return server;
        }

        [SkippableFact]
        public void Labels_and_invoices_made_by_the_interface_print_once_per_copy()
        {
            Skip.IfNot(Printing.CupsReady, Printing.NoCups);
            using (LabelInterfaceAtSetting())
            {
                var client = new FedExMakeLabelPrintClient();
                var numbers = new List<string> { "794600000011", "794600000012" };
                // A4, two copies: each copy a job, each page rendered to an image and printed through the print document.
                var labelJobs = Printing.CaptureJobs(2, () => Assert.Equal("", client.PrintLabel("LABEL_A4", Printing.Printer, numbers, 2)));
                Assert.Contains(Requests, r => r.Contains("<labelType>LABEL_A4</labelType>") && r.Contains("<TrackingNo>794600000012</TrackingNo>"));
                Assert.Equal(2, Printing.Pages(labelJobs[1]).Count);
                Assert.True(Printing.InkOf(labelJobs[1], 2).IsBlack("left"), Printing.InkOf(labelJobs[1], 2).ToString());

                // A single number gives a one-page invoice in one job.
                var invoiceJobs = Printing.CaptureJobs(1, () => Assert.Equal("", client.PrintInvoice("INVOICE_A4", Printing.Printer, numbers.Take(1).ToList())));
                Assert.Single(Printing.Pages(invoiceJobs[0]));
            }
        }

        [Fact]
        public void The_interface_error_is_returned_and_label_types_are_listed()
        {
            using (LabelInterfaceAtSetting())
            {
                var client = new FedExMakeLabelPrintClient();
                // With no copy count given, the interface's error text comes back unchanged.
                Assert.Equal("标签类型不存在", client.PrintLabel("UNKNOWN", Printing.Printer, new List<string> { "794600000013" }));
                var types = client.GetLabelTypeList();
                // Type names are listed in the order the interface returned them.
                Assert.Equal(new[] { "PDF_10_10", "INVOICE_A4" }, types.Select(t => t.TypeEnName).ToArray());
                Assert.Equal("10x10 标签", types[0].TypeCnName);
            }
        }
    }
}
