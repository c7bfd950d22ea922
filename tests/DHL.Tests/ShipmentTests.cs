/*
 * Drives the shipment entry screen end to end against a server process on a free loopback port,
 * backed by a new temporary SQLite file. ShipmentFixture starts that server, makes it the current
 * server, signs in through the login form, opens the main window and reaches the shipment form
 * through its menu. xUnit builds one fixture for the "shipment" collection, so every test acts on
 * the same open form. Each test sets the form's private controls by reflection, invokes its
 * handlers and pumps the message loop while background sends finish. It then checks the database
 * rows, the task list and the output box, and hands the form back ready for the next test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using GalvaDex.Model;
using GalvaDex.Model.Config;
using GalvaDex.Model.DHL;
using GalvaDex.WebService.Utility;
using GlobalControl;
using xml;
using xml.Controls.OCR;
using xml.DHL;
using xml.DHL.Controls;
using Xunit;
using ServerProcess = Server.ServerProcess;

namespace DHL.Tests
{
    /// <summary>The stand-in server on a free loopback port over a fresh database; admin logged in; frmShipment opened from the menu.</summary>
    public sealed class ShipmentFixture : IDisposable
    {
        public readonly ServerProcess Host;
        /// <summary>
        /// A GUID in "N" format (32 hex digits, no dashes) gives each fixture a database file of
        /// its own. Dispose deletes it.
        /// </summary>
        public readonly string Db = Path.Combine(Path.GetTempPath(), "dhl-tests-" + Guid.NewGuid().ToString("N") + ".db");
        public readonly frmMain Main;
        public readonly frmShipment Form;

        public ShipmentFixture()
        {
            // Binding to port 0 lets the operating system choose a free port. The probe is stopped
            // at once so the server process can bind that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Host = new ServerProcess(port, Db);
            var server = new GalvaDex.Model.Config.Server { Key = "dhl-test", Address = Host.BaseAddress.Authority };
            App.Instance.Servers.Add(server);
            App.Instance.Current = server;
            using (var login = new Login())
            {
                Shipment.Field<TextEdit>(login, "txtUserName").EditValue = "admin";
                Shipment.Field<TextEdit>(login, "txtPassword").EditValue = "admin123";
                // SignIn is private, so it is invoked by reflection. A false result fails the
                // fixture before any test runs.
                Assert.True((bool)typeof(Login).GetMethod("SignIn", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, null));
            }
            Main = new frmMain();
            // Showing the window and pumping once lets its load handlers finish before the menu
            // bar is read.
            Main.Show();
            Application.DoEvents();
            // DHL > 快件操作, as the user opens it
            var bar = Shipment.Field<Bar>(Main, "barMainMenu");
            // Single throws if the caption is missing or appears twice, so a renamed or duplicated
            // menu entry fails the fixture immediately.
            var dhl = (BarButtonItem)bar.ItemLinks.Cast<BarItemLink>().Single(l => l.Item.Caption == "DHL").Item;
            ((PopupMenu)dhl.DropDownControl).ItemLinks.Cast<BarItemLink>().Single(l => l.Item.Caption == "快件操作").Item.PerformClick();
            // The menu click opens the form as a document of the tabbed view. Single also asserts
            // that no other document is open.
            Form = (frmShipment)Shipment.Field<TabbedView>(Main, "tabbedView1").Documents.Single().Form;
            Application.DoEvents();
        }

        /// <summary>
        /// A fresh connection per call reads what the server has committed. ExecuteScalar returns
        /// the first column of the first row, or null when there is no row. SQLite integers come
        /// back as long, which is why the tests compare with 10L and 0L.
        /// </summary>
        public object Scalar(string sql)
        {
            using (var c = new SQLiteConnection("Data Source=" + Db))
            {
                c.Open();
                using (var cmd = new SQLiteCommand(sql, c)) return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The window is disposed before the server, and the database file last. A failed delete,
        /// for instance on a file still held open, is ignored.
        /// </summary>
        public void Dispose()
        {
            Main.Dispose();
            Host.Dispose();
            try { File.Delete(Db); } catch (Exception) { }
        }
    }

    /// <summary>
    /// Tests in one xUnit collection share the single fixture instance and do not run in parallel
    /// with each other, which the shared form needs.
    /// </summary>
    [CollectionDefinition("shipment")]
    public class ShipmentCollection : ICollectionFixture<ShipmentFixture> { }

    [Collection("shipment")]
    public class Shipment
    {
        private readonly ShipmentFixture m_fixture;
        private readonly frmShipment m_form;

        public Shipment(ShipmentFixture fixture)
        {
            m_fixture = fixture;
            m_form = fixture.Form;
            // HttpUtils.BaseAddress is static, so each test instance points it at this fixture's
            // server before any handler runs.
            HttpUtils.BaseAddress = fixture.Host.BaseAddress;
        }

        /// <summary>
        /// The field is looked up by name on the runtime type, public or not. A misspelled name
        /// makes GetField return null, and GetValue then throws NullReferenceException.
        /// </summary>
        internal static T Field<T>(object owner, string name) where T : class
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private T F<T>(string name) where T : class => Field<T>(m_form, name);

        /// <summary>
        /// Without arguments the handler gets (null, EventArgs.Empty), the usual sender and event
        /// args. DoEvents then runs any UI work the handler posted.
        /// </summary>
        private void Run(string handler, params object[] args)
        {
            m_form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_form, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
            Application.DoEvents();
        }

        /// <summary>Shipper SH809-001 from the user's list, a US consignee in New York, one parcel; nothing printed.</summary>
        private void FillShipment(string reference)
        {
            // picked as the user picks it (the stand-in raises SelectedIndexChanged only for a pick in its list)
            F<ComboBoxEdit>("cbshCode").SelectedItem = "SH809-001";
            Run("cbshCode_SelectedIndexChanged");
            F<TextEdit>("txtcncompany").Text = "ACME WIDGETS INC";
            F<TextEdit>("txtcnname").Text = "JOHN SMITH";
            F<TextEdit>("txtcnphone").Text = "212-555-0100";
            // Country code and country name are set separately. The test then has both values
            // whether or not one lookup fills the other.
            F<DHLGridLookUpEdit>("cbcncode").EditValue = "US";
            F<DHLGridLookUpEdit>("cbcncountry").EditValue = "UNITED STATES OF AMERICA";
            F<MemoEdit>("txtreceiver_address").Text = "350 FIFTH AVENUE";
            F<DHLNVGridLookUpEdit>("txtcncity").Text = "NEW YORK";
            F<TextEdit>("cbcnpostcode").Text = "10001";
            F<TextEdit>("txtContents").Text = "LED LAMPS";
            F<UserSpinEdit>("txtWeight").Value = 2.5m;
            F<UserSpinEdit>("txtDeclaredValue").Value = 120m;
            F<TextEdit>("txtRef").Text = reference;
            var group = F<DevExpress.XtraLayout.LayoutControlGroup>("lygShippmentInfo");
            // Every custom header button of the shipment info group is unchecked, so no header
            // option stays on from an earlier test.
            foreach (var b in group.CustomHeaderButtons.OfType<DevExpress.XtraEditors.ButtonPanel.BaseButton>()) b.Checked = false;
        }

        /// <summary>Waits for a sent task while the UI thread keeps handling the list's updates.</summary>
        private static void Pump(Task task)
        {
            // Polls for up to 20 seconds, pumping messages every 20 ms so the list's posted
            // updates run on this thread. The last DoEvents handles updates posted just as the
            // task completed.
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!task.IsCompleted && watch.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(task.IsCompleted);
            Application.DoEvents();
        }

        private Task LastTask()
        {
            var list = F<TaskList>("taskList1");
            // _last is read by reflection right after btnSave_Click, so Pump can wait for the send
            // that handler queued.
            return (Task)typeof(TaskList).GetField("_last", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
        }

        [Fact]
        public void Send_stores_the_shipment_with_its_invoice_and_lists_its_waybill()
        {
            FillShipment("T-REF-1");
            Assert.Equal("SAMPLE TRADING CO LTD", F<TextEdit>("txtshcomname").Text);
            // One invoice line whose 10 units at 12 each make 120, the same amount as the declared
            // value of 120 set in FillShipment.
            F<List<invoiceGoods>>("_invoiceGoods").Add(new invoiceGoods { describe = "LED LAMPS", unitType = "PCS", unitCount = 10, unitPrice = 12m, unitValue = 120m, makeCountry = "China" });

            Run("btnSave_Click");
            Pump(LastTask());

            // The waybill number is found by the test's unique reference. It must be 10 digits:
            // "41" followed by eight more.
            string awb = (string)m_fixture.Scalar("SELECT AirwayBillNumber FROM LABLE_PRINT WHERE ReferenceID = 'T-REF-1'");
            Assert.Matches("^41[0-9]{8}$", awb);
            Assert.Equal("950000001", m_fixture.Scalar("SELECT Account FROM LABLE_PRINT WHERE ReferenceID = 'T-REF-1'"));
            Assert.Equal("SH809-001", m_fixture.Scalar("SELECT ShipperID FROM LABLE_PRINT WHERE ReferenceID = 'T-REF-1'"));
            // The invoice goods row is reached through its invoice's pno, which holds the waybill
            // number. unitCount comes back as long.
            Assert.Equal(10L, m_fixture.Scalar("SELECT g.unitCount FROM invoiceGoods g JOIN invoiceInfo i ON i.id = g.invoiceId WHERE i.pno = '" + awb + "'"));
            // Rows are appended to the task list, so its last row is this send.
            DataRow row = F<TaskList>("taskList1").Tasks.Rows.Cast<DataRow>().Last();
            Assert.Equal(awb, row["运单号"]);
            Assert.Equal("制单成功", row["状态"]);
            // the screen's messages are seen in the output box under the form
            Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Always, F<DevExpress.XtraLayout.LayoutControlItem>("layoutControlItem26").Visibility);
            Assert.Contains("已提交：T-REF-1", F<xml.Controls.ucOutputMessage>("ucOutputMessage1").Body);
            Assert.Contains("制单成功 T-REF-1 运单号：" + awb, F<xml.Controls.ucOutputMessage>("ucOutputMessage1").Body);
            // the form is ready for the next consignee; the shipper stays
            Assert.Equal("", F<TextEdit>("txtcncompany").Text);
            Assert.Equal("SAMPLE TRADING CO LTD", F<TextEdit>("txtshcomname").Text);
        }

        [Fact]
        public void A_shipment_the_carrier_refuses_is_listed_with_its_reason()
        {
            FillShipment("T-REF-2");
            // The request comes from the filled form with its city blanked. It is queued straight
            // on the task list rather than through btnSave_Click.
            ShipmentValidateRequestAP_WithoutCity(out var model);
            Pump(F<TaskList>("taskList1").Add(model));
            Assert.Equal(ActionNoteType.Error, model.ActionNote);
            Assert.Contains("City", model.cemo);
            // A refused shipment leaves no LABLE_PRINT row.
            Assert.Equal(0L, m_fixture.Scalar("SELECT COUNT(*) FROM LABLE_PRINT WHERE ReferenceID = 'T-REF-2'"));
            Assert.Equal("制单出错", F<TaskList>("taskList1").Tasks.Rows.Cast<DataRow>().Last()["状态"]);
        }

        private void ShipmentValidateRequestAP_WithoutCity(out TaskModel model)
        {
            var request = m_form.GetRequest();
            request.Consignee.City = "";
            model = new TaskModel { Request = request };
        }

        [Fact]
        public void City_query_fills_post_code_and_state_from_the_local_database()
        {
            F<DHLGridLookUpEdit>("cbcncode").EditValue = "US";
            F<DHLNVGridLookUpEdit>("txtcncity").Text = "CHICAGO";
            // the user accepts the first city the query dialog lists
            EventHandler accept = null;
            // The handler is declared null first so the lambda can unhook itself. It runs on
            // Application.Idle while btnQuery_Click waits on the dialog, unhooks before clicking
            // so it accepts only once, and ignores idle moments before the dialog is visible.
            accept = (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<frmCountryDetail>().FirstOrDefault();
                if (dialog == null || !dialog.Visible) return;
                Application.Idle -= accept;
                ((IButtonControl)dialog.AcceptButton).PerformClick();
            };
            Application.Idle += accept;
            Run("btnQuery_Click");
            // 60601 and ILLINOIS come from the first row the dialog lists for CHICAGO in the US.
            Assert.Equal("60601", F<TextEdit>("cbcnpostcode").Text);
            Assert.Equal("ILLINOIS", Convert.ToString(F<LookUpEdit>("cpcnprovince").EditValue));
        }

        [Fact]
        public void Shipper_added_and_edited_from_the_form_is_kept_on_the_server()
        {
            // With no shipper code, the first btnShipperEdit_Click adds a shipper and puts its new
            // code in the combo. The second click, with that code still chosen, updates the same
            // row's phone number.
            F<ComboBoxEdit>("cbshCode").EditValue = null;
            F<TextEdit>("txtshcomname").Text = "NEW SHIPPER LTD";
            F<TextEdit>("txtshname").Text = "WANG WU";
            F<MemoEdit>("txtsender_address").Text = "88 TEST STREET";
            F<TextEdit>("txtshphone").Text = "010-5555";
            Run("btnShipperEdit_Click");
            string code = F<ComboBoxEdit>("cbshCode").Text;
            Assert.StartsWith("SH809-", code);
            Assert.Equal("NEW SHIPPER LTD", m_fixture.Scalar("SELECT CompanyName FROM tb_ShipperID WHERE ShipperID = '" + code + "'"));

            F<TextEdit>("txtshphone").Text = "010-6666";
            Run("btnShipperEdit_Click");
            Assert.Equal("010-6666", m_fixture.Scalar("SELECT PhoneNumber FROM tb_ShipperID WHERE ShipperID = '" + code + "'"));
        }

        [Fact]
        public void Picture_shipping_takes_the_reference_from_the_picture_and_marks_it_done_on_send()
        {
            var viewer = F<xml.Controls.PictureViewer.PictureViewer>("pictureViewer");
            // The dock panel is shown and pumped so the viewer is on screen before GetImage runs.
            F<DevExpress.XtraBars.Docking.DockPanel>("dockPictrueViewer").Show();
            Application.DoEvents();
            // With shipping by picture on, GetImage loads the next picture, puts its barcode into
            // txtRef and lists its image files, two for this barcode.
            viewer.btnShippingByPicture.Checked = true;
            viewer.GetImage();
            Application.DoEvents();
            Assert.Equal("WX41010001", F<TextEdit>("txtRef").Text);
            Assert.Equal(2, viewer.WxPictrue.imageFiles.Count);

            FillShipment("WX41010001");
            Run("btnSave_Click");
            Pump(LastTask());
            // Sending marks the picture's pre-report row with MakeBillStatus 1 and stores exactly
            // one label row under its barcode.
            Assert.Equal(1L, m_fixture.Scalar("SELECT MakeBillStatus FROM WxPicturePreReport WHERE BarCode = 'WX41010001'"));
            Assert.Equal(1L, m_fixture.Scalar("SELECT COUNT(*) FROM LABLE_PRINT WHERE ReferenceID = 'WX41010001'"));
            // the next picture is shown at once
            Assert.Equal("WX41020002", viewer.WxPictrue.BarCode);
            // Picture mode is switched off and txtRef enabled again, because later tests share
            // this form.
            viewer.btnShippingByPicture.Checked = false;
            F<TextEdit>("txtRef").Enabled = true;
        }

        [Fact]
        public void OCR_of_a_picture_line_is_pasted_into_the_focused_field()
        {
            byte[] picture;
            // The picture is fetched from the test server by a path relative to its base address.
            using (var web = new WebClient()) picture = web.DownloadData(new Uri(m_fixture.Host.BaseAddress, "pictures/4101.png"));
            Bitmap line;
            using (var whole = new Bitmap(new MemoryStream(picture)))
                line = whole.Clone(new Rectangle(0, 80 + 180, whole.Width, 180), whole.PixelFormat); // the line after the barcode: the company

            var company = F<TextEdit>("txtcncompany");
            company.Text = "";
            // OCRImage's result is expected in the focused control, so the company box gets focus
            // and the focus change is pumped first.
            company.Focus();
            Application.DoEvents();
            OCRProvider.OCRImage(line);
            Application.DoEvents();
            // Trim allows for surrounding whitespace in the recognised text.
            Assert.Equal("ACME WIDGETS INC", company.Text.Trim());
        }
    }
}
