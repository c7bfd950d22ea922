/*
 * Tests the FedEx batch shipment window end to end: the template it hands out, the import checks
 * on a workbook built from that template's header, and the submit dialog that sends rows to the
 * carrier and logs each step. Line and Recipient build rows as pipe-joined cell strings, and
 * Ui.Workbook turns them into a file. The header is always read from the downloaded template, so
 * the tests follow whatever column titles it holds. Results are checked in the log text of
 * FrmFedExBatchSumbit, in exported files, in label and invoice images under the run folder, and in
 * the fedExReceipt and fedExLabel tables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using xml.FedEx;
using Xunit;

namespace FedExBatchAndAccounts.Tests
{
    /// <summary>
    /// Being in the "server" collection makes these tests run one at a time with the other
    /// server-backed classes, never in parallel.
    /// </summary>
    [Collection("server")]
    public class BatchTests
    {
        // The template's columns: 25 fixed ones, then commodity groups of 7 (品名1 … HS编码1, 品名2 … HS编码2).
        private static string Line(Dictionary<int, string> cells)
        {
            // The 39 cells are the 25 fixed columns plus two commodity groups of 7: 25 + 2 × 7 =
            // 39.
            var row = new string[39];
            // Any cell not given is an empty string, so every row has exactly 39 fields joined by
            // 38 separators.
            for (int c = 0; c < row.Length; c++) { row[c] = cells.TryGetValue(c, out var v) ? v : ""; }
            return string.Join("|", row);
        }

        /// <summary>
        /// Builds one shipment row. Cells 2 to 20 hold the recipient and shipment fields, and cells
        /// 25 to 31 hold the first commodity group; the second group is left empty. Cell 14 holds
        /// 3.5 and cell 27, the goods weight, holds 1.5. Cell 28 is the unit price that the tests
        /// vary.
        /// </summary>
        private static string Recipient(string company, string reference, string unitPrice)
        {
            return Line(new Dictionary<int, string>
            {
                [2] = company, [3] = "JOHN SMITH", [4] = "2125550123", [5] = "350 FIFTH AVENUE", [7] = "US", [8] = "NY", [9] = "NEW YORK",
                [10] = "10118", [13] = "2", [14] = "3.5", [15] = "120", [17] = "USD", [18] = "SOLD", [20] = reference,
                [25] = "T-SHIRT", [26] = "CN", [27] = "1.5", [28] = unitPrice, [29] = "6", [31] = "6109100000",
            });
        }

        [Fact]
        public void Batch_from_the_template_is_submitted_and_its_failed_rows_and_numbers_exported()
        {
            using (var form = Ui.Open("xml.FedEx.FrmFedExShipmentBatch"))
            {
                // 下载标准模板: the shipped template, whose header the import checks.
                string template = Ui.Temp(".xls");
                // The last argument of Ui.Answering is the file path handed to the dialog the
                // handler opens. The template is saved there, and its first row is read back as
                // the header.
                Ui.Answering(() => Ui.Call(form, "btn_DownloadModel_Click", null, EventArgs.Empty), null, template);
                string header = Ui.Rows(template)[0];
                Assert.StartsWith("发件人|发件电话|收件公司|收件人|电话|地址一", header);
                Assert.EndsWith("|申明|品名1|原产地1|重量1|单价1|数量1|金额1|HS编码1|品名2|原产地2|重量2|单价2|数量2|金额2|HS编码2", header);

                // A workbook of two shipments on the template; the carrier refuses the second (unit price 0).
                string book = Ui.Workbook(header, Recipient("ACME IMPORTS LLC", "T17-OK", "10"), Recipient("NORTHWIND TRADERS", "T17-BAD", "0"));
                // A clean import shows no message box and binds both rows. The zero unit price of
                // the second row only fails later, at the carrier.
                var messages = Ui.Answering(() => Ui.Call(form, "btn_ImportExcel_Click", null, EventArgs.Empty), null, book);
                Assert.Empty(messages);
                var rows = ((System.Collections.IEnumerable)Ui.Field<GridControl>(form, "gc_ShipTo").DataSource).Cast<object>().ToList();
                Assert.Equal(2, rows.Count);

                // Duties paid by the third party the account grants; the batch tag.
                Ui.Field<ComboBoxEdit>(form, "cmb_DutiesPayment").SelectedIndex = 2;
                // The change handler is called explicitly after the index is set, and it fills the
                // third-party account combo with 630011002.
                Ui.Call(form, "cmb_DutiesPayment_SelectedIndexChanged", null, EventArgs.Empty);
                Assert.Equal("630011002", Ui.Field<ComboBoxEdit>(form, "cmb_DutiesThAccount").Text);
                Ui.Field<TextEdit>(form, "txt_batchInfo").Text = "T17";

                // Temporary paths that receive the failed-rows export and the tracking-number
                // text.
                string failed = Ui.Temp(".xls"), numbers = Ui.Temp(".txt");
                string log = null;
                // The callback returns false for any other dialog and while the log lacks the end
                // line. It returns true only after it has taken the log, run both exports from the
                // still-open dialog, and closed it.
                Ui.Answering(() => Ui.Call(form, "btn_BatchSubmit_Click", null, EventArgs.Empty), dialog =>
                {
                    if (!(dialog is FrmFedExBatchSumbit submit)) { return false; }
                    var info = Ui.Field<MemoEdit>(submit, "txt_Info");
                    if (!info.Text.Contains("所有数据提交结束")) { return false; }
                    log = info.Text;
                    Ui.Answering(() => Ui.Call(submit, "btn_exportExcel_Click", null, EventArgs.Empty), null, failed);
                    Ui.Answering(() => Ui.Call(submit, "btn_Exporttxt_Click", null, EventArgs.Empty), null, numbers);
                    submit.Close();
                    return true;
                });

                string track, child;
                using (var db = Ui.Db())
                {
                    // LIKE '%T17' matches the batch tag at the end of batchInsertIden. Only T17-OK
                    // was accepted, so there is a single receipt, and it carries the chosen duties
                    // account.
                    var sent = db.Query("SELECT TrackingNumber, References01, DutiesPaymentAccountNumber, PackageCount FROM fedExReceipt WHERE batchInsertIden LIKE '%T17'").ToList();
                    Assert.Single(sent);
                    Assert.Equal("T17-OK", (string)sent[0].References01);
                    Assert.Equal("630011002", (string)sent[0].DutiesPaymentAccountNumber);
                    track = sent[0].TrackingNumber;
                    // SequenceNumber 2 picks the shipment's second label row. Its own tracking
                    // number names a second label image beside the first.
                    child = db.ExecuteScalar<string>("SELECT cTrackingNumber FROM fedExLabel WHERE TrackingNumber = @track AND SequenceNumber = 2", new { track });
                }
                // The refused second row makes the log report abnormal data.
                Assert.Contains("有异常数据", log);
                // Label and invoice images are written under the test run's base directory, in
                // FedEx\Label and FedEx\Invoice.
                string labels = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FedEx", "Label");
                Assert.True(File.Exists(Path.Combine(labels, track + ".png")));
                Assert.True(File.Exists(Path.Combine(labels, child + ".png")));
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FedEx", "Invoice", track + ".png")));

                // The failed rows: the header and the refused shipment's own row.
                var exported = Ui.Rows(failed);
                // The export holds the template header plus the one refused row, which carries its
                // reference T17-BAD between separators.
                Assert.Equal(2, exported.Count);
                Assert.Equal(header, exported[0]);
                Assert.Contains("|T17-BAD|", exported[1]);
                Assert.Contains(track, File.ReadAllText(numbers));
            }
        }

        [Fact]
        public void Import_refuses_a_foreign_header_and_lists_each_faulty_row_in_FrmError()
        {
            using (var form = Ui.Open("xml.FedEx.FrmFedExShipmentBatch"))
            {
                string template = Ui.Temp(".xls");
                Ui.Answering(() => Ui.Call(form, "btn_DownloadModel_Click", null, EventArgs.Empty), null, template);
                string header = Ui.Rows(template)[0];

                // A header that is not the template's: the first wrong cell is named.
                string foreign = Ui.Workbook(header.Replace("收件公司", "公司"), Recipient("ACME", "X1", "10"));
                var messages = Ui.Answering(() => Ui.Call(form, "btn_ImportExcel_Click", null, EventArgs.Empty), null, foreign);
                Assert.Equal(new[] { "导入文件非标准模板，异常列：C1" }, messages);

                // A column count that is not 25 + groups of 7.
                string ragged = Ui.Workbook(header + "|多余", Recipient("ACME", "X1", "10"));
                messages = Ui.Answering(() => Ui.Call(form, "btn_ImportExcel_Click", null, EventArgs.Empty), null, ragged);
                Assert.Single(messages);
                Assert.StartsWith("导入文件非标准模板,(25+7X模式", messages[0]);

                // Row checks: an empty recipient company, and goods heavier than the shipment.
                var heavy = Recipient("ACME", "X2", "10").Split('|');
                // A total weight of 1 against goods of 1.5 in cell 27 trips the weight check. The
                // first row fails on its empty company instead.
                heavy[14] = "1";
                string faulty = Ui.Workbook(header, Recipient("", "X1", "10"), string.Join("|", heavy));
                string errors = null;
                Ui.Answering(() => Ui.Call(form, "btn_ImportExcel_Click", null, EventArgs.Empty), dialog =>
                {
                    if (!(dialog is FrmError error)) { return false; }
                    // mstr_errInfo must match the memo text. Data rows are numbered from 1,
                    // counting from the row after the header.
                    errors = error.mstr_errInfo;
                    Assert.Equal(errors, Ui.Field<MemoEdit>(error, "txt_errInfo").Text);
                    error.Close();
                    return true;
                }, faulty);
                var lines = errors.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(new[] { "第1行数据:收件公司: 字段不能为空；", "第2行数据:明细：明细重量之和大于总重量； " }, lines);
                // With every row faulty, the grid is left unbound.
                Assert.Null(Ui.Field<GridControl>(form, "gc_ShipTo").DataSource);

                // The refused rows are not kept: submitting afterwards sends nothing.
                bool opened = false;
                // Submitting with no rows shows only the no-data message and never opens the
                // submit dialog, so opened stays false.
                messages = Ui.Answering(() => Ui.Call(form, "btn_BatchSubmit_Click", null, EventArgs.Empty), dialog =>
                {
                    if (!(dialog is FrmFedExBatchSumbit submit)) { return false; }
                    opened = true;
                    if (!Ui.Field<MemoEdit>(submit, "txt_Info").Text.Contains("所有数据提交结束")) { return false; }
                    submit.Close();
                    return true;
                });
                Assert.Equal(new[] { "无数据提交" }, messages);
                Assert.False(opened);
            }
        }

        [Fact]
        public void Stop_lets_the_running_shipments_finish_and_sends_no_more()
        {
            using (var form = Ui.Open("xml.FedEx.FrmFedExShipmentBatch"))
            {
                string template = Ui.Temp(".xls");
                Ui.Answering(() => Ui.Call(form, "btn_DownloadModel_Click", null, EventArgs.Empty), null, template);
                var rows = new List<string> { Ui.Rows(template)[0] };
                // Sixty rows keep the batch running long enough for the stop to arrive partway
                // through it.
                for (int i = 0; i < 60; i++) { rows.Add(Recipient("ACME IMPORTS LLC", "STOP-" + i, "10")); }
                Ui.Answering(() => Ui.Call(form, "btn_ImportExcel_Click", null, EventArgs.Empty), null, Ui.Workbook(rows.ToArray()));
                Ui.Field<TextEdit>(form, "txt_batchInfo").Text = "STOP17";

                string log = null;
                bool stopped = false;
                Ui.Answering(() => Ui.Call(form, "btn_BatchSubmit_Click", null, EventArgs.Empty), dialog =>
                {
                    if (!(dialog is FrmFedExBatchSumbit submit)) { return false; }
                    // The stop is pressed the first time the submit dialog is seen, before the
                    // callback looks at the log.
                    if (!stopped) { stopped = true; Ui.Call(submit, "btn_stop_Click", null, EventArgs.Empty); }
                    var info = Ui.Field<MemoEdit>(submit, "txt_Info");
                    if (!info.Text.Contains("所有数据提交结束")) { return false; }
                    log = info.Text;
                    submit.Close();
                    return true;
                });
                Assert.Contains("终止提交指令已发送", log);
                // No further submit line may appear in the log after the stop line.
                Assert.DoesNotContain("准备提交第", log.Substring(log.IndexOf("终止提交指令已发送")));
                using (var db = Ui.Db())
                {
                    // Only those already running (five at a time) or done when the stop came, not the whole batch.
                    long sent = db.ExecuteScalar<long>("SELECT COUNT(*) FROM fedExReceipt WHERE batchInsertIden LIKE '%STOP17'");
                    // At most 30 of the 60 rows may be stored, because the stop comes early in the
                    // batch.
                    Assert.InRange(sent, 0, 30);
                    // Each 准备提交第 line marks one started shipment, so splitting on it gives one
                    // piece more than the count. For example, 5 such lines give 6 pieces, which
                    // must match 5 stored receipts.
                    Assert.Equal(log.Split(new[] { "准备提交第" }, StringSplitOptions.None).Length - 1, sent);
                }
            }
        }
    }
}
