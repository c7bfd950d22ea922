/*
 * Drives the label print form's print handler with a number, a piece count, an invoice count and a
 * converted flag, then checks what was stored and what was printed. The print test needs the CUPS
 * PDF printer. It records the PDFs already in the spool folder and prints. It then polls for new
 * PDFs of the test's page size, reading each file's page count and size with pdfinfo. The second
 * test checks the refusal of a number another user owns and of Chinese text, and decodes a
 * generated barcode with ZXing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common.LocalSettings;
using Dapper;
using GalvaDex.LocalSettings;
using GalvaDex.LocalSettings.Models;
using xml.Utility.LabelPrint;
using Xunit;

namespace Business.Tests
{
    [Collection("server")]
    public class BarcodeTests
    {
        /// <summary>
        /// cups-pdf writes each user's jobs into a folder named after that user.
        /// </summary>
        private static readonly string PdfFolder = Path.Combine("/var/spool/cups-pdf", Environment.UserName);

        /// <summary>
        /// The print test is skipped unless a printer named PDF is installed and the spool folder
        /// exists.
        /// </summary>
        private static bool CupsReady =>
            PrinterSettings.InstalledPrinters.Cast<string>().Contains("PDF") && Directory.Exists("/var/spool/cups-pdf");

        private static frmBarcode Typed(string number, int pieces, int invoices, bool converted)
        {
            var form = (frmBarcode)Ui.Open("xml.Utility.LabelPrint.frmBarcode");
            Ui.Field<TextBox>(form, "txtData").Text = number;
            Ui.Field<NumericUpDown>(form, "txtitem").Value = pieces;
            Ui.Field<NumericUpDown>(form, "txtENum").Value = invoices;
            Ui.Field<CheckBox>(form, "cbCon").Checked = converted;
            return form;
        }

        /// <summary>The page size (points) of a PDF, from pdfinfo, with its page count.</summary>
        private static string PdfPages(string file)
        {
            var info = Process.Start(new ProcessStartInfo("pdfinfo", "\"" + file + "\"") { RedirectStandardOutput = true, UseShellExecute = false });
            var text = info.StandardOutput.ReadToEnd();
            // All output is read before waiting, so a full pipe cannot stall pdfinfo.
            info.WaitForExit();
            var pages = text.Split('\n').FirstOrDefault(l => l.StartsWith("Pages:"));
            var size = text.Split('\n').FirstOrDefault(l => l.StartsWith("Page size:"));
            // A PDF the printer is still writing has neither yet.
            if (pages == null || size == null) { return ""; }
            // For example, "Pages: 2" and "Page size: 360 x 288 pts" give "2 x 360 x 288 pts".
            return pages.Split(':')[1].Trim() + " x " + size.Split(':')[1].Trim();
        }

        [SkippableFact]
        public void Typed_number_is_registered_and_its_piece_invoice_and_converted_labels_printed()
        {
            Skip.IfNot(CupsReady, "CUPS with the PDF printer \"PDF\" is not set up here (scripts/printer-setup.sh)");
            // A label of 5 x 4 inches tells this test's jobs from any other on the printer.
            LocalSettings<LocalPrinterSetting>.SetObject(LocalPrinterSetting.Barcode, new BarcodePrint { Printer = "PDF", PageWith = 500, PageHeight = 400, ZoomBarcode = true });
            // PDFs already in the folder are remembered, so only this run's jobs are counted.
            var before = new HashSet<string>(Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder, "*.pdf") : new string[0]);
            using (var form = Typed("TB100200", 2, 1, true))
            {
                Ui.Answering(() => Ui.Call(form, "Print_Click", null, null));
                // A cleared number field shows the print went through.
                Assert.Equal("", Ui.Field<TextBox>(form, "txtData").Text);
            }
            using (var db = Ui.Db())
            {
                var row = db.Query("SELECT * FROM op_scan_cnum WHERE cnum = 'TB100200'").Single();
                // The count comes back from the query as a long, so it is unboxed as long before
                // narrowing.
                Assert.Equal(2, (int)(long)row.iitem);
                Assert.Equal("系统管理员", (string)row.username);
            }
            List<string> pages = null;
            // Polls up to 120 times at 500 ms, about a minute, until three PDFs of the label size
            // exist; files still being written give "" and drop out in the size filter.
            for (int i = 0; i < 120; i++)
            {
                pages = Directory.GetFiles(PdfFolder, "*.pdf").Where(f => !before.Contains(f)).Select(PdfPages)
                    .Where(p => p.Contains("360 x 288")).OrderBy(p => p).ToList();
                if (pages.Count >= 3) { break; }
                Thread.Sleep(500);
            }
            // The pieces (one page each), the invoice copy, the converted label.
            Assert.Equal(new[] { "1 x 360 x 288 pts", "1 x 360 x 288 pts", "2 x 360 x 288 pts" }, pages.ToArray());
        }

        [Fact]
        public void A_number_another_user_registered_is_refused_and_the_barcode_is_code_128()
        {
            using (var db = Ui.Db())
            {
                // A row owned by another user makes TAKEN01 a taken number.
                db.Execute("INSERT INTO op_scan_cnum (cnum, iitem, username, create_time) VALUES ('TAKEN01', 1, '别人', '2026-01-01')");
            }
            using (var form = Typed("TAKEN01", 1, 0, false))
            {
                var texts = Ui.Answering(() => Ui.Call(form, "Print_Click", null, null));
                Assert.Equal(new[] { "单号已存在,请更换单号！" }, texts);
                // A refused number stays in the field, whereas a printed one is cleared.
                Assert.Equal("TAKEN01", Ui.Field<TextBox>(form, "txtData").Text);

                Ui.Field<TextBox>(form, "txtData").Text = "中文";
                texts = Ui.Answering(() => Ui.Call(form, "Print_Click", null, null));
                Assert.Equal(new[] { "运单号无法生成条码,请不要输入中文字符。\n" }, texts);

                // Lower case, '-' and '*' must come back unchanged from the decoder, encoded as
                // Code 128.
                using (var bitmap = form.CreateBarCode("ab123456-1*2", 400, 120))
                {
                    var read = new ZXing.BarcodeReader().Decode(bitmap);
                    Assert.Equal(ZXing.BarcodeFormat.CODE_128, read.BarcodeFormat);
                    Assert.Equal("ab123456-1*2", read.Text);
                }
            }
        }
    }
}
