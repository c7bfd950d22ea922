/*
 * End-to-end tests of the express pre-alert and audit screens. A shared fixture starts the server
 * process on a free loopback port over a temporary SQLite database, makes it the app's current
 * server, signs in through the login form and shows the main window. The tests open screens
 * through the main menu, and use reflection on private fields and handlers to fill them and run
 * their clicks. Results are checked by querying the database file directly. The T helpers wait for
 * background work by pumping the message loop.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Common.LocalSettings;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using GalvaDex.BLL.Express;
using GalvaDex.LocalSettings;
using GalvaDex.LocalSettings.Models;
using GalvaDex.Model.Config;
using GalvaDex.Model.Express;
using GalvaDex.Model.Garmerex;
using GalvaDex.WebService.Utility;
using GlobalControl;
using xml;
using xml.Express;
using xml.Express.Controls;
using xml.Express.Controls.Audit;
using Xunit;
using ServerProcess = Server.ServerProcess;

namespace PreAlert.Tests
{
    /// <summary>The stand-in server on a free loopback port over a fresh database; admin logged in; the main window shown.</summary>
    public sealed class PreAlertFixture : IDisposable
    {
        public readonly ServerProcess Host;
        /// <summary>
        /// A new file name for each run, so runs never share data; Dispose deletes the file.
        /// </summary>
        public readonly string Db = Path.Combine(Path.GetTempPath(), "prealert-tests-" + Guid.NewGuid().ToString("N") + ".db");
        public readonly frmMain Main;

        public PreAlertFixture()
        {
            // Binding to port 0 lets the system choose a free loopback port. The listener is
            // stopped again so that the server process can bind that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Host = new ServerProcess(port, Db);
            // The entry's address is the authority, host and port, of the process's base address.
            // The entry is made current before the login form is created.
            var server = new GalvaDex.Model.Config.Server { Key = "prealert-test", Address = Host.BaseAddress.Authority };
            App.Instance.Servers.Add(server);
            App.Instance.Current = server;
            using (var login = new Login())
            {
                T.Field<TextEdit>(login, "txtUserName").EditValue = "admin";
                T.Field<TextEdit>(login, "txtPassword").EditValue = "admin123";
                // SignIn is private; the fixture fails at once unless it returns true, since every
                // test depends on the signed-in session.
                Assert.True((bool)typeof(Login).GetMethod("SignIn", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, null));
            }
            // Printers are set, so saving queues without asking for them; nothing is ticked for printing.
            LocalSettings<LocalPrinterSetting>.SetObject(LocalPrinterSetting.Express, new ExpressPrint { LabelPrinter = "PDF", ReportPrinter = "PDF", InvoicePrinter = "PDF" });
            Main = new frmMain();
            Main.Show();
            // DoEvents handles the messages queued by showing the main window before any test
            // opens a screen.
            Application.DoEvents();
        }

        /// <summary>快件 > caption, as the user opens it; the form of the new tab.</summary>
        public TForm Open<TForm>(string caption) where TForm : Form
        {
            // Menu items are found by caption and the bar by field name. Single fails if the
            // express item or the requested caption is missing or appears twice.
            var bar = T.Field<Bar>(Main, "barMainMenu");
            var express = (BarButtonItem)bar.ItemLinks.Cast<BarItemLink>().Single(l => l.Item.Caption == "快件").Item;
            ((PopupMenu)express.DropDownControl).ItemLinks.Cast<BarItemLink>().Single(l => l.Item.Caption == caption).Item.PerformClick();
            Application.DoEvents();
            // Last is used, so when several tabs hold the same form type, the final one in the
            // document list is returned.
            return T.Field<TabbedView>(Main, "tabbedView1").Documents.Select(d => d.Form).OfType<TForm>().Last();
        }

        public object Scalar(string sql)
        {
            using (var c = new SQLiteConnection("Data Source=" + Db))
            {
                c.Open();
                // Each query opens a new connection to the database file. ExecuteScalar gives the
                // first column of the first row, or null when there is none. SQLite integers come
                // back as long, hence the 4L and the long casts in the tests.
                using (var cmd = new SQLiteCommand(sql, c)) return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Main.Dispose();
            Host.Dispose();
            // A failed delete, for example while the file is still open, is ignored so that it
            // cannot fail the run.
            try { File.Delete(Db); } catch (Exception) { }
        }
    }

    /// <summary>
    /// Every class in the prealert collection shares one fixture, created once. xUnit runs that
    /// collection's tests one after another, so no two tests use the screens, server or database at
    /// once.
    /// </summary>
    [CollectionDefinition("prealert")]
    public class PreAlertCollection : ICollectionFixture<PreAlertFixture> { }

    internal static class T
    {
        /// <summary>
        /// Finds an instance field, public or not, by its designer name. A wrong name makes
        /// GetField return null, and the call then fails with NullReferenceException.
        /// </summary>
        internal static TField Field<TField>(object owner, string name) where TField : class
        {
            return (TField)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        internal static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(owner, value);
        }

        internal static void Run(object owner, string handler, params object[] args)
        {
            // With no arguments the handler gets a null sender and EventArgs.Empty, as a click
            // handler expects; DoEvents then handles what it queued. If the handler throws, the
            // error arrives as a TargetInvocationException.
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
            Application.DoEvents();
        }

        /// <summary>Pumps the UI until the condition holds (at most 20 s).</summary>
        internal static void Until(Func<bool> done)
        {
            // Polls every 20 ms for up to 20 seconds while pumping messages. The assertion calls
            // done once more, so a condition that records a value, as Queued does, records it
            // again.
            var end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done());
        }
    }

    [Collection("prealert")]
    public class PreAlertEntry
    {
        private readonly PreAlertFixture m_fixture;

        public PreAlertEntry(PreAlertFixture fixture)
        {
            m_fixture = fixture;
            // xUnit creates a new instance of the class for each test, so the base address is set
            // again before every test.
            HttpUtils.BaseAddress = fixture.Host.BaseAddress;
        }

        /// <summary>A Beijing sender, a London receiver, one invoice line of 4 x 20 USD (declared 80), 2 kg.</summary>
        private static void Fill(Form form, string refno, string senderCompany, string product)
        {
            // Lookup editors get their values directly, without their popups being opened; the
            // country code and the country name are set separately.
            T.Field<TextEdit>(form, "txtsender").Text = "LI MING";
            T.Field<TextEdit>(form, "txtsender_company").Text = senderCompany;
            T.Field<MemoEdit>(form, "txtsender_address").Text = "8 HUACHENG AVENUE";
            T.Field<CustomGridLookUpEdit>(form, "txtsender_countrycode").EditValue = "CN";
            T.Field<CustomGridLookUpEdit>(form, "txtsender_country").EditValue = "CHINA";
            T.Field<CustomGridLookUpEdit>(form, "txtsender_city").Text = "BEIJING";
            T.Field<TextEdit>(form, "txtsender_zipcode").Text = "100000";
            T.Field<TextEdit>(form, "txtsender_phone").Text = "020-38880002";
            T.Field<TextEdit>(form, "txtreceiver").Text = "HANS MUELLER";
            T.Field<TextEdit>(form, "txtreceiver_company").Text = "INITECH GMBH";
            T.Field<MemoEdit>(form, "txtreceiver_address").Text = "FRIEDRICHSTRASSE 100";
            T.Field<CustomGridLookUpEdit>(form, "txtreceiver_countrycode").EditValue = "GB";
            T.Field<CustomGridLookUpEdit>(form, "txtreceiver_country").EditValue = "UNITED KINGDOM";
            T.Field<CustomGridLookUpEdit>(form, "txtreceiver_city").Text = "LONDON";
            T.Field<TextEdit>(form, "txtreceiver_zipcode").Text = "E1";
            T.Field<TextEdit>(form, "txtreceiver_phone").Text = "030-555-0199";
            T.Field<TextEdit>(form, "txtrefno").Text = refno;
            T.Field<UserSpinEdit>(form, "txtweight").Value = 2m;
            T.Field<UserSpinEdit>(form, "txtdeclared_value").Value = 80m;
            T.Field<MemoEdit>(form, "txtcontents").Text = "COTTON SHIRTS";
            T.Field<CustomGridLookUpEdit>(form, "txtproduct_code").EditValue = product;
            T.Field<GridControl>(form, "dgvCustomsItems").DataSource = new BindingList<ffa_express_customsitem_dto>
            {
                new ffa_express_customsitem_dto { description = "COTTON SHIRTS", quantity = 4, quantity_unit = "PCS", value = 20m, currency = "USD", weight = 2m, hscode = "6205200000", origin_countrycode = "CN" }
            };
        }

        private static ucTaskList.TaskRow Queued(Form form, string refno)
        {
            // The task list shows queued saves. Polling stops only once the row for this reference
            // exists and has reached the success or failure status.
            var list = T.Field<ucTaskList>(form, "frm_TaskList1");
            ucTaskList.TaskRow row = null;
            // The row is assigned inside the condition, so the row returned is the one seen when
            // the wait ended.
            T.Until(() => (row = list.Rows.FirstOrDefault(r => r.refno == refno)) != null && (row.status == "成功" || row.status == "失败"));
            return row;
        }

        [Fact]
        public void Pre_alert_is_queued_and_stored_with_a_channel_of_its_product()
        {
            var form = m_fixture.Open<frmPreAlert>("快件预报");
            Fill(form, "PA-TEST-001", "SHENZHEN BRIGHT TRADING CO LTD", "UPS红单");

            T.Run(form, "btnSave_Click");

            var row = Queued(form, "PA-TEST-001");
            Assert.Equal("成功", row.status);
            // The product picked on the form decides the channel stored with the shipment, and the
            // order number gets a PA prefix on this screen.
            Assert.Equal("UPS-HK-SAVER", m_fixture.Scalar("SELECT channel_code FROM ffa_express WHERE refno = 'PA-TEST-001'"));
            Assert.StartsWith("PA", (string)m_fixture.Scalar("SELECT orderno FROM ffa_express WHERE refno = 'PA-TEST-001'"));
            // The customs line is reached by joining item to info to shipment on refno; its
            // quantity is stored as an integer.
            Assert.Equal(4L, m_fixture.Scalar("SELECT i.quantity FROM ffa_express_customsitem i JOIN ffa_express_customsinfo c ON c.id = i.customsinfo_id JOIN ffa_express e ON e.id = c.express_id WHERE e.refno = 'PA-TEST-001'"));
            // The form is cleared for the next shipment once it is queued.
            Assert.Equal("", T.Field<TextEdit>(form, "txtrefno").Text);
        }

        [Fact]
        public void Sender_company_must_be_on_the_whitelist()
        {
            var form = m_fixture.Open<frmPreAlert>("快件预报");
            var badge = T.Field<ucValComponent>(form, "ucValSenderCompany");

            T.Field<TextEdit>(form, "txtsender_company").Text = "UNKNOWN EXPORT CO";
            // The badge updates as the text changes; no save or validate call is needed.
            Assert.Equal(ValidateStatus.InValid, badge.ValidateStatus);
            Assert.Equal("未备案", badge.Text);

            // The listed company passes in lower case, so the match ignores case.
            T.Field<TextEdit>(form, "txtsender_company").Text = "shenzhen bright trading co ltd";
            Assert.Equal(ValidateStatus.Valid, badge.ValidateStatus);
        }

        [Fact]
        public void Advanced_pre_alert_offers_the_customer_channels_and_stores_the_chosen_one()
        {
            var form = m_fixture.Open<frmPreAlertAdvanced>("快件高级预报");
            Fill(form, "PV-TEST-001", "GUANGZHOU SUNRISE ELECTRONICS CO", "DHL特惠价");
            var channel = T.Field<CustomGridLookUpEdit>(form, "txtchannel_code");

            // Entering the channel field loads the channels into the lookup as a list of channel
            // DTOs; exactly one is offered for this sender and product.
            T.Run(form, "txtchannel_code_Enter");
            var offered = ((System.Collections.Generic.List<GalvaDex.Model.Business.ffa_sp_channel_dto>)channel.Properties.DataSource).Select(c => c.channel_code).ToList();
            Assert.Equal(new[] { "DHL-HK-WPX" }, offered);
            channel.EditValue = "DHL-HK-WPX";
            T.Run(form, "btnSave_Click");

            Assert.Equal("成功", Queued(form, "PV-TEST-001").status);
            Assert.Equal("DHL-HK-WPX", m_fixture.Scalar("SELECT channel_code FROM ffa_express WHERE refno = 'PV-TEST-001'"));
            Assert.StartsWith("PV", (string)m_fixture.Scalar("SELECT orderno FROM ffa_express WHERE refno = 'PV-TEST-001'"));
        }

        [Fact]
        public void Invoice_pdf_attached_goes_with_the_shipment_as_it_is()
        {
            var pdf = Path.Combine(Path.GetTempPath(), "prealert-invoice-" + Guid.NewGuid().ToString("N") + ".pdf");
            // A minimal PDF header and end marker. Only the bytes are compared, so the file never
            // has to render.
            File.WriteAllText(pdf, "%PDF-1.4\n%%EOF\n");
            try
            {
                foreach (Form form in new Form[] { m_fixture.Open<frmPreAlertAdvanced>("快件高级预报"), m_fixture.Open<frmPreAlert>("快件预报") })
                {
                    Fill(form, "PF-TEST-001", "SHENZHEN BRIGHT TRADING CO LTD", "DHL特惠价");
                    T.Field<ButtonEdit>(form, "btnInvoiceFile").Text = pdf;
                    // GetData is public and builds the shipment DTO from the form. The invoice
                    // picked by path must appear exactly once among its document images, with type
                    // INVOICE.
                    var image = ((ffa_express_dto)form.GetType().GetMethod("GetData").Invoke(form, null)).doc_images.Single(x => x.Type == "INVOICE");
                    Assert.Equal("PDF", image.ImageFormat);
                    Assert.Equal(File.ReadAllBytes(pdf), image.Image);
                    T.Field<ButtonEdit>(form, "btnInvoiceFile").Text = "";
                }
            }
            finally { File.Delete(pdf); }
        }
    }

    [Collection("prealert")]
    public class ExpressAudit
    {
        private readonly PreAlertFixture m_fixture;

        public ExpressAudit(PreAlertFixture fixture)
        {
            m_fixture = fixture;
            HttpUtils.BaseAddress = fixture.Host.BaseAddress;
        }

        private static express_audit Model(frmExpressAudit form) => T.Field<express_audit>(form, "_model");

        /// <summary>Takes the order with this number (the 内单号 filter), as F4 does.</summary>
        private frmExpressAudit Take(string cnum)
        {
            var form = m_fixture.Open<frmExpressAudit>("快件审核");
            T.Field<TextEdit>(form, "txtcnum").Text = cnum;
            T.Run(form, "btnAutoAuditOrder_Click");
            // The wait ends when the model's record carries the requested number; the null checks
            // cover the time before any order has arrived.
            T.Until(() => Model(form)?.client_rec?.cnum == cnum);
            return form;
        }

        /// <summary>
        /// Converted to a string, so the tests compare the status as text: "0", "2" and "-1".
        /// </summary>
        private string Status(string cnum) => Convert.ToString(m_fixture.Scalar("SELECT a.status FROM ffa_express_audit a JOIN client_rec r ON r.irid = a.irid WHERE r.cnum = '" + cnum + "'"));

        [Fact]
        public void Next_order_is_held_for_the_auditor_and_shown_with_its_pictures()
        {
            var form = Take("AU32010001");

            // The filter lists come from the server.
            Assert.Equal(2, ((System.Collections.IList)T.Field<CustomGridLookUpEdit>(form, "cbckey").Properties.DataSource).Count);
            Assert.Equal(2, ((System.Collections.IList)T.Field<CustomGridLookUpEdit>(form, "txticid").Properties.DataSource).Count);
            // Taking the order records the signed-in user as its auditor, the hold that the idle
            // test depends on.
            Assert.Equal((long)CurrentSession.uid, m_fixture.Scalar("SELECT auditing_user_id FROM ffa_express_audit WHERE id = 3201"));
            // The page is the project's template rendered with the order.
            string page = RazorHelper.Razor.ExecuteUrl("~/Resources/Razor/Audit/Content.cshtml", Model(form)).Result;
            Assert.Contains("AU32010001", page);
            Assert.Contains("ACME WIDGETS INC", page);
            Assert.Contains("SHENZHEN BRIGHT TRADING CO LTD", page);
            var viewer = T.Field<ucPictureViewer>(form, "ucPictureViewer1");
            // The pictures load in the background; the wait lasts until the viewer has two pages
            // and an image shown.
            T.Until(() => viewer.PageCount == 2 && viewer.PictureBox.Image != null);
        }

        [Fact]
        public void Approved_order_is_logged_and_can_be_audited_again()
        {
            var form = Take("AU32020002");

            T.Run(form, "btnOk_Click");
            // Approval fetches the next order with the same filter (none left).
            T.Until(() => T.Field<SimpleButton>(form, "btnAutoAuditOrder").Enabled);
            // The status 2 stands for approval, and the audit user is stored as a name rather than
            // an id.
            Assert.Equal("2", Status("AU32020002"));
            Assert.Equal("系统管理员", m_fixture.Scalar("SELECT audit_user FROM ffa_express_audit WHERE id = 3202"));
            var history = T.Field<ucHistoryList>(form, "ucHistoryList1");
            var logged = history.Rows.Single(h => h.cnum == "AU32020002");
            Assert.Equal(2, logged.status);

            // A click on the log entry re-opens it through ReAudit.
            var refresh = (Action<object>)typeof(ucHistoryList).GetField("RefreshParent", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(history);
            // The private RefreshParent callback is called with the logged row in place of the
            // click. Afterwards the order is held again and its status is back to 0.
            refresh(logged);
            Assert.Equal("AU32020002", Model(form).client_rec.cnum);
            Assert.Equal("0", Status("AU32020002"));
        }

        [Fact]
        public void Rejected_order_keeps_the_reason_and_is_registered_as_a_problem()
        {
            var form = Take("AU32030003");
            // The reason dialog: the reason is typed and confirmed.
            var timer = new Timer { Interval = 50 };
            // The reason is entered from a timer that checks every 50 ms for an open reason
            // dialog. WinForms timer ticks arrive through whichever message loop is running,
            // including that of a modal dialog shown inside btnNo_Click. The timer is stopped
            // first, so no later tick can fill in or confirm the dialog again.
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<frmExpressAuditDialog>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                dialog.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<MemoEdit>()).Single().Text = "receiver phone missing";
                dialog.AcceptButton = null;
                dialog.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<SimpleButton>()).Single(b => b.Text.StartsWith("确定")).PerformClick();
            };
            timer.Start();

            T.Run(form, "btnNo_Click");
            T.Until(() => T.Field<SimpleButton>(form, "btnAutoAuditOrder").Enabled);

            // -1 marks the rejection. The typed reason is stored on the audit row, and the
            // shipment is also logged in the client error table with the rejection type.
            Assert.Equal("-1", Status("AU32030003"));
            Assert.Equal("receiver phone missing", m_fixture.Scalar("SELECT message FROM ffa_express_audit WHERE id = 3203"));
            Assert.Equal("审核不通过", m_fixture.Scalar("SELECT errortype FROM system_oa_client_rec_error WHERE cnum = 'AU32030003'"));
            Assert.Equal("receiver phone missing", T.Field<ucHistoryList>(form, "ucHistoryList1").Rows.Single(h => h.cnum == "AU32030003").message);
        }

        [Fact]
        public void Idle_order_is_released_and_then_given_to_another_auditor()
        {
            var form = Take("AU32040004");
            var audit = Hessian.Create<Iffa_express_auditBLL>();
            var other = new audit_conditon { audit_user_id = 2, cnum = "AU32040004" };
            // Held by this auditor: nobody else gets it, nor may approve it.
            Assert.Null(audit.GetAuditOrder(other).client_rec);
            // The server turns down approval by user 2 with a returned message rather than an
            // exception.
            Assert.Equal("此单正由其他审核员审核", audit.Ok(3204, 3204, 2, "操作员"));

            // Three minutes without action: the timer clears the screen.
            T.Set(form, "_lastGetAuditTime", DateTime.Now.AddMinutes(-4));
            // Moving the private last-fetch time four minutes back and firing the tick handler by
            // hand avoids a real wait; the screen then drops its model and its pictures.
            T.Run(form, "tmKeepOnLine_Tick");
            Assert.Null(Model(form));
            Assert.Equal(0, T.Field<ucPictureViewer>(form, "ucPictureViewer1").PageCount);

            // The server's hold has run out by then: the order goes to the next auditor.
            m_fixture.Scalar("UPDATE ffa_express_audit SET auditing_expired_time = '2000-01-01 00:00:00' WHERE id = 3204");
            Assert.Equal("AU32040004", audit.GetAuditOrder(other).client_rec.cnum);
        }
    }
}
