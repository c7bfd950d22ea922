/*
 * Exercises the batch import, resend, scan, audit, history and shipper import screens against a
 * server process on a free loopback port, backed by a new temporary SQLite file. SessionFixture
 * signs in once for the whole "dhlBatch" collection and opens no main window, so each test builds
 * the screen it needs. Tests create workbooks with Aspose.Cells, reach private members through T,
 * and read rows back with Dapper. They create shipments directly through the IDHLController proxy.
 * Modal dialogs are answered by WinForms timers whose ticks run inside the dialog's own loop, and
 * background lists are awaited by pumping messages until a condition holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Aspose.Cells;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using GalvaDex.Model.DHL;
using GalvaDex.Model.DHL.BatchImport;
using GalvaDex.Model.DHL.dataType;
using GalvaDex.Model.Config;
using GalvaDex.WebService.Utility;
using Microsoft.Reporting.WinForms;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;
using xml;
using xml.DHL;
using xml.DHL.Controls;
using xml.DHL.History;
using xml.Manage.Shipping.Shipper;
using Xunit;
using ServerProcess = Server.ServerProcess;

namespace DHLBatch.Tests
{
    /// <summary>The stand-in server on a free loopback port over a fresh database, and admin signed in through Login.</summary>
    public sealed class SessionFixture : IDisposable
    {
        public readonly ServerProcess Host;
        /// <summary>
        /// The GUID in "N" format gives each fixture its own database file, which Dispose deletes.
        /// </summary>
        public readonly string DbFile = Path.Combine(Path.GetTempPath(), "dhlBatch-tests-" + Guid.NewGuid().ToString("N") + ".db");

        public SessionFixture()
        {
            // Port 0 lets the operating system pick a free port. The probe is stopped so the
            // server process can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Host = new ServerProcess(port, DbFile);
            var server = new GalvaDex.Model.Config.Server { Key = "dhlBatch-test", Address = Host.BaseAddress.Authority };
            App.Instance.Servers.Add(server);
            App.Instance.Current = server;
            using (var login = new Login())
            {
                T.Field<TextEdit>(login, "txtUserName").EditValue = "admin";
                T.Field<TextEdit>(login, "txtPassword").EditValue = "admin123";
                // SignIn is private and returns bool. False fails the fixture before any test
                // runs.
                Assert.True((bool)T.Call(login, "SignIn"));
            }
        }

        /// <summary>
        /// Each call opens its own connection. ToList materialises Dapper's dynamic rows before the
        /// connection closes, so the rows stay usable afterwards. Property names are column names,
        /// and SQLite integers come back as long. The audit test also uses Query for an INSERT,
        /// which yields an empty list.
        /// </summary>
        public IEnumerable<dynamic> Query(string sql, object args = null)
        {
            using (var db = new System.Data.SQLite.SQLiteConnection("Data Source=" + DbFile))
            {
                db.Open();
                return db.Query(sql, args).ToList();
            }
        }

        public void Dispose()
        {
            Host.Dispose();
            try { File.Delete(DbFile); } catch (Exception) { }
        }
    }

    [CollectionDefinition("dhlBatch")]
    public class DhlBatchCollection : ICollectionFixture<SessionFixture> { }

    internal static class T
    {
        /// <summary>
        /// The field is looked up on the runtime type, public or not. A wrong name makes GetField
        /// return null, and the call then throws NullReferenceException.
        /// </summary>
        public static TField Field<TField>(object owner, string name) where TField : class
        {
            return (TField)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            // The method is found by name alone, so an overloaded name throws
            // AmbiguousMatchException. Arguments are passed unchanged, and a handler's own
            // exception arrives wrapped in TargetInvocationException.
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        public static void SetProperty(object owner, string name, object value)
        {
            owner.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(owner, value);
        }

        /// <summary>Pumps the UI loop until the condition holds (the task lists report through Invoke).</summary>
        public static void WaitFor(Func<bool> done, int seconds = 30)
        {
            // The deadline is checked before each pump. A condition still false after the given
            // seconds (30 by default) fails with "timed out". The 50 ms sleep keeps the loop from
            // spinning.
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>While a modal file dialog of the handler is open, types the file name into it and confirms it.</summary>
        public static void AnswerFileDialog(string fileName)
        {
            // The timer is started before the handler opens its dialog. Its ticks run from
            // whichever message loop is active, including the modal dialog's loop, while the
            // handler stays blocked. The timer stops itself before typing, so it answers only one
            // dialog.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied first because clicking the button can close a form and
                // change Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    var box = All(form).OfType<ComboBox>().FirstOrDefault(c => c.Name == "fileNameComboBox" || c.DropDownStyle == ComboBoxStyle.DropDown);
                    // "&" marks an accelerator key in button text, so "&Save" and "Save" both
                    // match.
                    var ok = All(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open");
                    if (box == null || ok == null) continue;
                    timer.Stop();
                    box.Text = fileName;
                    ok.PerformClick();
                    return;
                }
            };
            timer.Start();
        }

        /// <summary>When a form of the type opens (a modal dialog of the handler), runs the action on it once.</summary>
        public static void OnDialog<TForm>(Action<TForm> action) where TForm : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form counts, so a form that exists but is not yet shown is passed
                // over until a later tick.
                var form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                action(form);
            };
            timer.Start();
        }

        /// <summary>Whether the PDF printer wrote, since the given time, a document whose text holds the given text.</summary>
        public static bool Printed(DateTime since, string text)
        {
            // The PDF printer's output folder for the current user is polled every 500 ms for up
            // to 30 seconds. Files written before since are skipped. pdftotext with "-" writes the
            // extracted text to standard output.
            string folder = Path.Combine("/var/spool/cups-pdf", Environment.UserName);
            for (var end = DateTime.Now.AddSeconds(30); DateTime.Now < end; Thread.Sleep(500))
            {
                foreach (string pdf in Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0])
                {
                    if (File.GetLastWriteTime(pdf) < since) continue;
                    var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    if (p.StandardOutput.ReadToEnd().Contains(text)) return true;
                    p.WaitForExit();
                }
            }
            return false;
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each control before its children.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c)) yield return child;
            }
        }
    }

    [Collection("dhlBatch")]
    public class DhlBatchTests
    {
        private readonly SessionFixture m_session;
        /// <summary>
        /// A proxy for the server's controller. Tests call ShippingV10 and Query2 on it to create
        /// and query shipments without a screen.
        /// </summary>
        private readonly IDHLController m_dhl = Hessian.Create<IDHLController>();

        /// <summary>
        /// The import template's header row in column order. Row fills its values in the same
        /// order. The exported failure sheet puts a reason column in front of these headers, which
        /// shifts every index by one.
        /// </summary>
        private static readonly string[] Heads =
        {
            "公司名(收件)", "名字(收件)", "地址一(收件)", "电话(收件)", "国家代码(收件)", "城市(收件)", "邮编(收件)", "货物类型", "件数", "重量",
            "内容", "包裹类型", "参考信息一", "快件申报价值", "币种", "描述(发票明细1)", "单位类型(发票明细1)", "数量(发票明细1)", "单价(发票明细1)"
        };

        public DhlBatchTests(SessionFixture session)
        {
            m_session = session;
        }

        /// <summary>A workbook as a user fills the template: a header row and one row per shipment.</summary>
        private static string Workbook(params string[][] rows)
        {
            // Row 0 takes the headers and each shipment goes on the next row. Empty strings are
            // skipped so those cells stay blank, as in the failing row with no company name.
            var workbook = new Workbook();
            Cells cells = workbook.Worksheets[0].Cells;
            for (int c = 0; c < Heads.Length; c++) cells[0, c].PutValue(Heads[c]);
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] != "") cells[r + 1, c].PutValue(rows[r][c]);
            string path = Path.Combine(Path.GetTempPath(), "dhlBatch-batch-" + Guid.NewGuid().ToString("N") + ".xls");
            workbook.Save(path);
            return path;
        }

        /// <summary>
        /// Nineteen values in Heads order. Only company, reference, country code and weight vary;
        /// 2.5 and "US" are the defaults.
        /// </summary>
        private static string[] Row(string company, string reference, string country = "US", string weight = "2.5") => new[]
        {
            company, "JOHN SMITH", "350 FIFTH AVENUE", "212-555-0100", country, "NEW YORK", "10118", "普货", "2", weight,
            "LED LAMPS", "包裹", reference, "120", "USD", "LED LAMP", "PCS", "10", "12"
        };

        /// <summary>
        /// The screen's import as btn_BatchSubmit_Click does it once the file is chosen: the sheet through
        /// DataTableToDhlSenderObject, the batch settings from the screen's controls.
        /// </summary>
        private static ImportData Import(frmBatchShipment screen, string path, string service)
        {
            // The service class is chosen on the screen before the sheet is converted, and
            // AccountClass is later read back from the same combo's Text.
            T.Field<ComboBoxEdit>(screen, "cmb_aclass").EditValue = service;
            var data = (ImportData)T.Call(screen, "DataTableToDhlSenderObject", new Workbook(path).Worksheets[0].Cells);
            // "T" plus a 14-digit timestamp to the second, which ties the stored rows to this
            // batch through batchInsertIden.
            data.BatchNo = "T" + DateTime.Now.ToString("yyyyMMddHHmmss");
            data.AccountClass = T.Field<ComboBoxEdit>(screen, "cmb_aclass").Text;
            data.SendDate = DateTime.Now;
            data.DutyTpte = T.Field<ComboBoxEdit>(screen, "cmb_DutyType").Text;
            data.UserId = CurrentSession.uid;
            data.CompanyAccount = "C0001";
            return data;
        }

        private static void Submit(frmBatchSumbit submit)
        {
            var list = T.Field<BatchTaskList>(submit, "batchTaskList1");
            // Done once the queue is empty and no row still has either of the two in-progress
            // statuses. Failed rows count as finished.
            T.WaitFor(() => list._taskQueue.Count == 0 && list.Tasks.Rows.Cast<DataRow>().All(r => (string)r["状态"] != "发送中" && (string)r["状态"] != "等待处理"));
        }

        [Fact]
        public void Batch_import_sends_the_good_rows_and_exports_the_failed_ones_with_their_reasons()
        {
            // The second row breaks three rules: no company name, a three-letter country code and
            // a weight of -1.
            string path = Workbook(Row("BATCH ONE INC", "T15-B1"), Row("", "T15-B2", "USA", "-1"));
            string raw = Path.Combine(Path.GetTempPath(), "dhlBatch-raw-" + Guid.NewGuid().ToString("N"));
            // RAW_PRINTER_OUT sends label printer output into a new folder of this test's own. The
            // test later expects exactly one .prn file there.
            Environment.SetEnvironmentVariable("RAW_PRINTER_OUT", raw);
            // Starting one second early keeps a PDF written in the same second from being skipped
            // by Printed.
            DateTime started = DateTime.Now.AddSeconds(-1);
            using (var screen = (frmBatchShipment)Activator.CreateInstance(typeof(frmBatchShipment)))
            {
                ImportData data = Import(screen, path, "DHL特快-普货");
                data.UseEPL2Label = true;      // 斑马热敏
                data.Use_dhl_invoice = false;  // the invoice goes on paper
                // Both rows are kept after conversion. The failing row carries its errors in cemo
                // rather than being dropped.
                Assert.Equal(2, data.DHLSenders.Count);
                Assert.Empty(data.DHLSenders[0].Errors);
                Assert.Contains("[公司名(收件)]此列必填", data.DHLSenders[1].cemo);
                Assert.Contains("[国家代码(收件)]最多2个字符", data.DHLSenders[1].cemo);
                Assert.Contains("[重量]值必须大于0", data.DHLSenders[1].cemo);

                using (var submit = new frmBatchSumbit(data))
                {
                    submit.Show();
                    Submit(submit);
                    var sent = m_session.Query("SELECT * FROM LABLE_PRINT WHERE ReferenceID = 'T15-B1'").Single();
                    Assert.Equal("BATCH ONE INC", (string)sent.Shippment_Company);
                    Assert.Equal("950000001", (string)sent.Account);
                    Assert.Equal(data.DHLSenders[0].airwaybill, (string)sent.AirwayBillNumber);
                    Assert.Equal(data.BatchNo, (string)sent.batchInsertIden);
                    // the label as EPL2 commands on the label printer, the invoice on the PDF printer
                    Assert.Contains("WAYBILL " + sent.AirwayBillNumber, File.ReadAllText(Directory.GetFiles(raw, "*.prn").Single()));
                    Assert.True(T.Printed(started, "COMMERCIAL INVOICE AWB " + sent.AirwayBillNumber));
                    Assert.Equal(1L, (long)m_session.Query("SELECT COUNT(*) AS n FROM invoiceGoods g JOIN invoiceInfo i ON i.id = g.invoiceId WHERE i.labelprintID = @id", new { id = sent.Id }).Single().n);
                    // The row that failed its checks is never sent, so it has no LABLE_PRINT row.
                    Assert.Empty(m_session.Query("SELECT * FROM LABLE_PRINT WHERE ReferenceID = 'T15-B2'"));

                    string export = Path.Combine(Path.GetTempPath(), "dhlBatch-failed-" + Guid.NewGuid().ToString("N") + ".xls");
                    // The answer is armed before the click because btnExport_Click blocks on its
                    // save dialog.
                    T.AnswerFileDialog(export);
                    T.Call(submit, "btnExport_Click", submit, EventArgs.Empty);
                    Cells cells = new Workbook(export).Worksheets[0].Cells;
                    Assert.Equal("失败原因", cells[0, 0].StringValue);
                    // With the reason in column 0, the last of the 19 headers sits at column 19,
                    // which is Heads.Length.
                    Assert.Equal(Heads.Last(), cells[0, Heads.Length].StringValue);
                    // MaxDataRow is zero-based, so 1 means the header plus a single row: only the
                    // failed shipment is exported.
                    Assert.Equal(1, cells.MaxDataRow);
                    Assert.Contains("[重量]值必须大于0", cells[1, 0].StringValue);
                    // The reference header has index 12 in Heads, so in the export it is at column
                    // 13.
                    Assert.Equal("T15-B2", cells[1, 1 + Array.IndexOf(Heads, "参考信息一")].StringValue);
                    submit.Close();
                }
            }
        }

        [Fact]
        public void Batch_priced_at_the_received_weight_sends_only_rows_received_at_the_warehouse()
        {
            // DHL42020002 was received at the warehouse (client_rec); T24-W1 never was, so no account is priced for it
            string path = Workbook(Row("RECEIVED INC", "DHL42020002"), Row("NOT RECEIVED INC", "T24-W1"));
            using (var screen = (frmBatchShipment)Activator.CreateInstance(typeof(frmBatchShipment)))
            {
                ImportData data = Import(screen, path, "DHL特快-普货");
                data.IsReceivingWeight = true;  // 取收货重量
                using (var submit = new frmBatchSumbit(data))
                {
                    submit.Show();
                    Submit(submit);
                    // Only the row received at the warehouse is priced and sent, under account
                    // 950000001.
                    Assert.Equal("950000001", (string)m_session.Query("SELECT Account FROM LABLE_PRINT WHERE Shippment_Company = 'RECEIVED INC'").Single().Account);
                    Assert.Empty(m_session.Query("SELECT * FROM LABLE_PRINT WHERE Shippment_Company = 'NOT RECEIVED INC'"));
                    // The unreceived row's reason names the service class for which no account was
                    // found.
                    Assert.Contains("账号不存在：DHL特快-普货", data.DHLSenders[1].cemo);
                    submit.Close();
                }
            }
        }

        [Fact]
        public void Failed_batch_rows_are_sent_again_under_another_service_from_the_transfer_editor()
        {
            // 分单选择: FD-4201 has an allocation (the economy service), T15-T1 has none and fails.
            string path = Workbook(Row("SPLIT ONE INC", "FD-4201"), Row("SPLIT TWO INC", "T15-T1"));
            using (var screen = (frmBatchShipment)Activator.CreateInstance(typeof(frmBatchShipment)))
            using (var submit = new frmBatchSumbit(Import(screen, path, "分单选择")))
            {
                submit.Show();
                Submit(submit);
                // The row with an allocation is sent under account 950000002.
                Assert.Equal("950000002", (string)m_session.Query("SELECT Account FROM LABLE_PRINT WHERE Shippment_Company = 'SPLIT ONE INC'").Single().Account);
                var list = T.Field<BatchTaskList>(submit, "batchTaskList1");
                Assert.Contains("分单账号不存在：T15-T1", list.FailedTasks.Single().cemo);

                // 服务转单 from the list's menu: the editor sends the failed row under the economy service
                string log = null, file = Path.Combine(Path.GetTempPath(), "dhlBatch-transfer-" + Guid.NewGuid().ToString("N") + ".txt");
                // Armed before TransferFailed, which opens the editor as a dialog. In the editor
                // the service class is changed, simpleButton1 resends and writes its progress to
                // txt_Info, and simpleButton2 saves that log through a file dialog answered in
                // turn.
                T.OnDialog<frmTransferEditor>(editor =>
                {
                    T.Field<ComboBoxEdit>(editor, "cb_aclass").EditValue = "DHL经济-大货";
                    T.Call(editor, "simpleButton1_Click", editor, EventArgs.Empty);
                    log = T.Field<MemoEdit>(editor, "txt_Info").Text;
                    T.AnswerFileDialog(file);
                    T.Call(editor, "simpleButton2_Click", editor, EventArgs.Empty);
                    editor.Close();
                });
                T.Call(list, "TransferFailed");
                var sent = m_session.Query("SELECT * FROM LABLE_PRINT WHERE Shippment_Company = 'SPLIT TWO INC'").Single();
                Assert.Equal("950000002", (string)sent.Account);
                Assert.Equal("R", (string)sent.DutyPaymentType); // 关税 收件人, though the row failed before its account was found
                Assert.Contains("开始提交1条数据！", log);
                Assert.Contains("第1条数据处理完成：Yes---OK 运单号：" + sent.AirwayBillNumber, log);
                Assert.Contains("1条数据提交完成！", File.ReadAllText(file));
                // the list shows the resend's result; the row is no longer a failed one
                DataRow row = list.Tasks.Rows.Cast<DataRow>().Single(r => (string)r["参考号"] == "T15-T1");
                Assert.Equal("成功", row["状态"]);
                Assert.Equal((string)sent.AirwayBillNumber, row["运单号"]);
                Assert.Empty(list.FailedTasks);
                submit.Close();
            }
        }

        [Fact]
        public void Transfer_editor_stops_on_a_service_class_the_server_does_not_know()
        {
            using (var editor = new frmTransferEditor())
            {
                var sr = new ShipmentValidateRequestAP();
                sr.Consignee.CompanyName = "NOBODY";
                var task = new TaskModel { Request = sr };
                // TaskModels is set by reflection before the editor is shown.
                T.SetProperty(editor, "TaskModels", new List<TaskModel> { task });
                editor.Show();
                T.Field<ComboBoxEdit>(editor, "cb_aclass").EditValue = "没有的服务";
                bool shown = false;
                // Any modal form other than the editor is treated as the message box and closed,
                // and shown records that it appeared.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f != editor);
                    if (box == null) return;
                    timer.Stop();
                    shown = true;
                    box.Close();
                };
                timer.Start();
                // An unknown class must stop before storing: labelprintID stays 0 and no
                // completion text is logged.
                T.Call(editor, "simpleButton1_Click", editor, EventArgs.Empty);
                Assert.True(shown);
                Assert.Equal(0, task.labelprintID);
                Assert.DoesNotContain("完成", T.Field<MemoEdit>(editor, "txt_Info").Text);
            }
        }

        [Fact]
        public void Scanning_an_old_waybill_sends_its_shipment_again_with_the_waybill_as_reference_one()
        {
            // The original shipment is sent directly through ShippingV10 with duty type "R" and
            // one 3.3 kg piece. Its waybill number is then scanned as an old waybill.
            var first = new ShipmentValidateRequestAP();
            first.Consignee.CompanyName = "RESHIP CORP";
            first.Consignee.AddressLine1 = "1 RESHIP ROAD";
            first.Consignee.City = "BERLIN";
            first.Consignee.CountryCode = "DE";
            first.Billing.ShipperAccountNumber = "4101";
            first.Reference = new List<_Reference> { new _Reference { ReferenceID = "T15-R1", ReferenceType = "St" } };
            first.ShipmentDetails.Pieces.piece.Add(new Piece { Weight = "3.3", Depth = "1", Width = "1", Height = "1" });
            first.TorravioAdditional.uid = CurrentSession.uid;
            first.TorravioAdditional.DutyTaxPaymentType = "R";
            string awb = m_dhl.ShippingV10(first).airwaybill;

            using (var screen = (frmScanReShipment)Activator.CreateInstance(typeof(frmScanReShipment)))
            {
                screen.Show();
                // Label printing is turned off, so the resend needs no printer.
                T.Field<CheckEdit>(screen, "chkprintLabel").Checked = false;
                T.Field<CheckedListBoxControl>(screen, "chkList_Refno").SetItemChecked(0, true); // 原单
                T.Field<TextEdit>(screen, "txt_AirwayBillNumber").Text = awb;
                // A Return key-up on the waybill box starts the resend, which finishes in the
                // background; WaitFor pumps until its row, keyed by the old waybill as reference,
                // appears.
                T.Call(screen, "txt_AirwayBillNumber_KeyUp", screen, new KeyEventArgs(Keys.Return));
                T.WaitFor(() => m_session.Query("SELECT * FROM LABLE_PRINT WHERE ReferenceID = @awb", new { awb }).Any());
                var again = m_session.Query("SELECT * FROM LABLE_PRINT WHERE ReferenceID = @awb", new { awb }).Single();
                Assert.Equal("RESHIP CORP", (string)again.Shippment_Company);
                Assert.Equal("950000001", (string)again.Account);
                // The stored weight is compared as a double to three decimal places.
                Assert.Equal(3.3, Convert.ToDouble(again.ShipmentDetail_Whight), 3);
                // The resend gets a waybill number of its own.
                Assert.NotEqual(awb, (string)again.AirwayBillNumber);
                // the request header's time has a dot before the milliseconds
                Assert.Matches(@"^\d{4}-\d\d-\d\dT\d\d:\d\d:\d\d\.\d{3}-08:00$", (string)again.MesTime);
                Assert.Contains("更新参考号为：原单" + awb, T.Field<MemoEdit>(screen, "memo_Info").Text);

                // the same waybill again is refused as a repeat
                T.Field<TextEdit>(screen, "txt_AirwayBillNumber").Text = awb;
                T.Call(screen, "txt_AirwayBillNumber_KeyUp", screen, new KeyEventArgs(Keys.Return));
                // Scanning the same number a second time is refused and logged, with no new send.
                Assert.Contains("转单号" + awb + " 重复扫描", T.Field<MemoEdit>(screen, "memo_Info").Text);
                screen.Close();
            }
        }

        [Fact]
        public void Audit_desk_loads_the_scanned_record_and_sends_it()
        {
            using (var screen = (frmShipmentAudit)Activator.CreateInstance(typeof(frmShipmentAudit)))
            {
                screen.Show();
                // Label printing is off, so sending needs no printer.
                T.Field<CheckEdit>(screen, "chkprintLabel").Checked = false;
                // the harmless mistake: sending with the form empty stops at the checks
                T.Call(screen, "btnTo_Click", screen, EventArgs.Empty);
                Assert.Empty(m_session.Query("SELECT * FROM LABLE_PRINT WHERE ReferenceID = 'DHL42010001'"));

                var cnum = T.Field<TextEdit>(screen, "txt_cnum");
                cnum.Text = "DHL42010001";
                // Return on the number box loads the scanned record into the form's fields.
                T.Call(screen, "txt_cnum_KeyUp", screen, new KeyEventArgs(Keys.Return));
                Assert.Equal("UMBRELLA CORP", T.Field<TextEdit>(screen, "txtcncompany").Text);
                Assert.Equal(3.5m, T.Field<GlobalControl.UserSpinEdit>(screen, "txtWeight").Value);
                // the scanned country code selects its country; city, post code and state stay as scanned
                Assert.Equal("UNITED STATES OF AMERICA", T.Field<DHLGridLookUpEdit>(screen, "cbcncountry").Text);
                Assert.Equal("SAN FRANCISCO", T.Field<Control>(screen, "txtcncity").Text);
                Assert.Equal("94102", T.Field<TextEdit>(screen, "cbcnpostcode").Text);
                Assert.Equal("CA", T.Field<LookUpEdit>(screen, "cpcnprovince").Text);
                // A field changed after loading is sent with its new value instead of the scanned
                // one, as the Linkman assert shows.
                T.Field<TextEdit>(screen, "txtcnname").Text = "ALICE W";

                T.Call(screen, "btnTo_Click", screen, EventArgs.Empty);
                T.WaitFor(() => m_session.Query("SELECT * FROM LABLE_PRINT WHERE ReferenceID = 'DHL42010001'").Any());
                var sent = m_session.Query("SELECT * FROM LABLE_PRINT WHERE ReferenceID = 'DHL42010001'").Single();
                Assert.Equal("UMBRELLA CORP", (string)sent.Shippment_Company);
                Assert.Equal("ALICE W", (string)sent.Shippment_Linkman);
                Assert.Equal("UNITED STATES OF AMERICA", (string)sent.Shippment_CountryName);
                Assert.Equal("SAN FRANCISCO", (string)sent.Shippment_City);
                // The second reference and the piece count of 2 come from the scanned record, not
                // from anything typed.
                Assert.Equal("PO-4201", (string)sent.ReferenceID2);
                Assert.Equal(2L, (long)sent.ShipmentDetail_NumberOfPieces);
                Assert.Equal("950000001", (string)sent.Account);

                // a number that does not exist is reported and nothing is loaded
                cnum.Text = "NO-SUCH-NUMBER";
                T.Call(screen, "txt_cnum_KeyUp", screen, new KeyEventArgs(Keys.Return));
                Assert.EndsWith("错误:单号不存在", T.Field<LabelControl>(screen, "lbl_ScanInfo").Text);

                // a record with no city still loads its other fields
                m_session.Query("INSERT INTO client_rec (irid, icid, cemskind, cunitname, caddr, ccity, cpostcode, ccountry, ccode, creceiver, cnum, iitem, fweight, nstate) VALUES (4203, 1, 'DHL特快-普货', 'NO CITY CORP', '1 HARBOUR ROAD', NULL, '94102', 'UNITED STATES', 'US', 'BOB LEE', 'DHL42030003', 1, 1.5, 0)");
                cnum.Text = "DHL42030003";
                T.Call(screen, "txt_cnum_KeyUp", screen, new KeyEventArgs(Keys.Return));
                Assert.Equal("NO CITY CORP", T.Field<TextEdit>(screen, "txtcncompany").Text);
                Assert.Equal("94102", T.Field<TextEdit>(screen, "cbcnpostcode").Text);
                Assert.Equal(1.5m, T.Field<GlobalControl.UserSpinEdit>(screen, "txtWeight").Value);
                screen.Close();
            }
        }

        [Fact]
        public void Country_detail_lists_the_local_cities_of_a_country_and_filters_them()
        {
            // Opens the dialog for country code "US" with an empty second argument.
            using (var dialog = new frmCountryDetail("US", ""))
            {
                var grid = T.Field<DataGridView>(dialog, "grid");
                var table = (DataTable)grid.DataSource;
                Assert.True(table.Rows.Count > 1);
                // Col001 holds the country code of each city row, and Col005 the city name.
                Assert.True(table.Rows.Cast<DataRow>().All(r => (string)r["Col001"] == "US"));
                // Filter narrows only the table's DefaultView; the table's rows stay as loaded.
                dialog.Filter("LOS");
                Assert.Equal(new[] { "LOS ANGELES" }, table.DefaultView.Cast<DataRowView>().Select(v => (string)v["Col005"]).ToArray());
            }
        }

        [Fact]
        public void History_query_dialog_builds_the_query_the_server_answers()
        {
            var request = new ShipmentValidateRequestAP();
            request.Consignee.CompanyName = "HISTORY LTD";
            request.Consignee.AddressLine1 = "2 HISTORY LANE";
            request.Consignee.City = "LONDON";
            request.Consignee.CountryCode = "GB";
            request.Billing.ShipperAccountNumber = "4101";
            request.Reference = new List<_Reference> { new _Reference { ReferenceID = "T15-H1" } };
            request.ShipmentDetails.Pieces.piece.Add(new Piece { Weight = "1", Depth = "1", Width = "1", Height = "1" });
            request.TorravioAdditional.uid = CurrentSession.uid;
            string awb = m_dhl.ShippingV10(request).airwaybill;


            using (var query = new frmHistoryQuery())
            {
                // The trailing newline splits into a second, empty entry, hence the expected pair
                // of the waybill number and "".
                query.txtpno.Text = awb + Environment.NewLine;
                query.txtrcountry.Text = "GB";
                var model = query.GetHistoryModel();
                Assert.Equal(new[] { awb, "" }, model.AirWayBillNumbers.ToArray());
                // VoidFlag is 1 without the dialog having been shown.
                Assert.Equal(1, model.VoidFlag);
                var page = m_dhl.Query2(model);
                Assert.Equal(1, page.TotalCount);
                DataTable history = page.DataSource;
                Assert.Equal("HISTORY LTD", history.Rows[0]["Shippment_Company"]);

                // The same waybill with a different consignee country matches nothing.
                query.txtrcountry.Text = "US";
                Assert.Equal(0, m_dhl.Query2(query.GetHistoryModel()).TotalCount);

                // a battery type chosen in the list filters by its type
                query.Show();
                T.Field<LookUpEdit>(query, "cmbelectrInfo").EditValue = "锂离子电池单独包装";
                // Choosing a battery type in the list sets ElectrInfo to its code, here PI965.
                Assert.Equal("PI965", query.GetHistoryModel().ElectrInfo);
            }
        }

        [Fact]
        public void History_list_pages_the_queried_shipments_and_reports_them()
        {
            // a shipment of batch T24-H, as the batch screen sends it
            var request = new ShipmentValidateRequestAP();
            request.Consignee.CompanyName = "REPORT LTD";
            request.Consignee.AddressLine1 = "3 REPORT ROAD";
            request.Consignee.City = "TOKYO";
            request.Consignee.CountryCode = "JP";
            request.Billing.ShipperAccountNumber = "4101";
            request.ShipmentDetails.Pieces.piece.Add(new Piece { Weight = "1", Depth = "1", Width = "1", Height = "1" });
            request.TorravioAdditional.uid = CurrentSession.uid;
            request.TorravioAdditional.batchInsertIden = "T24-H";
            string awb = m_dhl.ShippingV10(request).airwaybill;

            // DHL > DHL打单历史, as frmMain creates it from its menu row
            string module = (string)m_session.Query("SELECT Module FROM tb_Function WHERE Name = 'DHL打单历史'").Single().Module;
            using (var host = (Form)Activator.CreateInstance(typeof(frmBatchShipment).Assembly.GetType(module, true)))
            {
                host.Show();
                // Armed before Query, which opens frmHistoryQuery as a dialog. Setting the batch
                // number and clicking query there selects this test's single shipment.
                T.OnDialog<frmHistoryQuery>(query =>
                {
                    T.Field<TextEdit>(query, "txt_batch").Text = "T24-H";
                    T.Call(query, "btnquery_Click", query, EventArgs.Empty);
                });
                T.Call(host, "Query");
                var history = (DataTable)T.Field<GridControl>(host, "gridControl1").DataSource;
                Assert.Equal(awb, history.Rows.Cast<DataRow>().Single()["AirwayBillNumber"]);

                object shown = null;
                T.OnDialog<frmHistoryReport>(report =>
                {
                    var viewer = T.Field<ReportViewer>(report, "historyReport");
                    // The viewer's tab for the data set DataSet1 holds a grid whose DataSource
                    // must be the very table the history grid shows.
                    shown = viewer.Controls.OfType<TabControl>().Single().TabPages["DataSet1"].Controls.OfType<DataGridView>().Single().DataSource;
                    report.Close();
                });
                T.Call(host, "Report");
                Assert.Same(history, shown);
                // the report's data set must be the one its definition declares
                Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(typeof(frmHistoryReport), "打单历史", "DhlHistoryReport", "", "Other", history));
            }
        }

        [Fact]
        public void Shipper_import_that_the_check_rejects_stores_nothing_on_submit()
        {
            var workbook = new Workbook();
            Cells cells = workbook.Worksheets[0].Cells;
            // The header sits in row 0 and the two shippers follow. Each string is split on '|',
            // and the empty fields between bars become empty cells.
            string[][] rows =
            {
                "渠道代码|账号|发件公司名|经手人|国家代码|邮编|地址|城/镇|省/州|电子邮件|电话|机场编码|电池类型|是否F价|开始邮编|结束邮编".Split('|'),
                "DHLHK|630123456|T24 GOOD CO|JOHN|US|10001|1 MAIN STREET|NEW YORK|NY|j@g.com|12125550100|JFK||否|10000|10999".Split('|'),
                "DHLHK|630123456|BLACK TRADING LTD|MARY|GB|SW1A1AA|10 DOWNING ST|LONDON||m@b.co.uk|442070000000|LHR|||".Split('|')
            };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++) cells[r, c].PutValue(rows[r][c]);
            string path = Path.Combine(Path.GetTempPath(), "dhlBatch-shippers-" + Guid.NewGuid().ToString("N") + ".xls");
            workbook.Save(path);

            // DHL默认发件人导入: 导入数据 with the workbook, then 提交
            using (var form = (frmDHLShpperImport)Activator.CreateInstance(typeof(frmDHLShpperImport)))
            {
                form.Show();
                // Armed before btn_Import_Click, which blocks on its open dialog.
                T.AnswerFileDialog(path);
                T.Call(form, "btn_Import_Click", form, EventArgs.Empty);
                Assert.Contains("第2行数据:公司名(收件):已被列入黑名单；", T.Field<MemoEdit>(form, "txt_info").Text);
                T.Call(form, "btn_Sumbit_Click", form, EventArgs.Empty);
                // Neither shipper is stored on submit, not even the row that passed the check.
                Assert.Empty(m_session.Query("SELECT * FROM op_sweden_shippers WHERE shname IN ('T24 GOOD CO', 'BLACK TRADING LTD')"));
            }
        }
    }
}
