/*
 * Drives the express-entry form end to end against a local server process and a temporary SQLite
 * database. The fixture starts the server on a free loopback port, logs in and opens the form from
 * the main menu, and every test in the collection shares it. So all tests work on one form
 * instance, which each test's constructor resets. Tests reach private controls and handlers by
 * reflection through Field, F, Call and Run, and answer modal dialogs through OnDialog's timer.
 * They check results in the form's fields, in what GetData returns, or directly in the database
 * through Scalar. Because the fixture is shared, tests run one after another, and some put back
 * state they changed.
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
using GalvaDex.LocalSettings;
using GalvaDex.LocalSettings.Models;
using GalvaDex.Model.Config;
using GalvaDex.Model.Express;
using GalvaDex.WebService.Utility;
using GlobalControl;
using xml;
using xml.Express;
using xml.Express.Controls;
using Xunit;
using ServerProcess = Server.ServerProcess;

namespace Express.Tests
{
    /// <summary>The stand-in server on a free loopback port over a fresh database; admin logged in; 快件 > 快件录入 opened from the menu.</summary>
    public sealed class ExpressFixture : IDisposable
    {
        public readonly ServerProcess Host;
        /// <summary>
        /// A unique file in the temp folder, so each run gets its own database; Dispose deletes it.
        /// </summary>
        public readonly string Db = Path.Combine(Path.GetTempPath(), "express-tests-" + Guid.NewGuid().ToString("N") + ".db");
        public readonly frmMain Main;
        public readonly frmExpress Form;

        public ExpressFixture()
        {
            // Binding to port 0 lets the system pick a free port. The listener is stopped at once
            // so the server can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Host = new ServerProcess(port, Db);
            // The client's current server is pointed at the host's address, so the calls made by
            // the login and by the form go there.
            var server = new GalvaDex.Model.Config.Server { Key = "express-test", Address = Host.BaseAddress.Authority };
            App.Instance.Servers.Add(server);
            App.Instance.Current = server;
            // the printers the save asks for are set, so no settings window opens
            LocalSettings<LocalPrinterSetting>.SetObject(LocalPrinterSetting.Express, new ExpressPrint { LabelPrinter = "PDF", ReportPrinter = "PDF", InvoicePrinter = "PDF" });
            using (var login = new Login())
            {
                ExpressTests.Field<TextEdit>(login, "txtUserName").EditValue = "admin";
                ExpressTests.Field<TextEdit>(login, "txtPassword").EditValue = "admin123";
                // SignIn is private and returns true when the login succeeds. The fixture fails
                // outright if the login is refused.
                Assert.True((bool)typeof(Login).GetMethod("SignIn", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, null));
            }
            Main = new frmMain();
            Main.Show();
            Application.DoEvents();
            var bar = ExpressTests.Field<Bar>(Main, "barMainMenu");
            // The form is opened the way a user opens it, through the 快件 menu's 快件录入 item, so the
            // menu wiring is covered too.
            var menu = (BarButtonItem)bar.ItemLinks.Cast<BarItemLink>().Single(l => l.Item.Caption == "快件").Item;
            ((PopupMenu)menu.DropDownControl).ItemLinks.Cast<BarItemLink>().Single(l => l.Item.Caption == "快件录入").Item.PerformClick();
            // The opened form is found among the main form's tabbed documents.
            Form = (frmExpress)ExpressTests.Field<TabbedView>(Main, "tabbedView1").Documents.Single(d => d.Form is frmExpress).Form;
            Application.DoEvents();
        }

        /// <summary>
        /// Runs one statement on its own connection and returns the first column of the first row.
        /// It is used both for queries and, with the result ignored, for inserts that seed data.
        /// SQLite's COUNT(*) comes back as a long, which is why the tests compare it with 0L or 1L.
        /// </summary>
        public object Scalar(string sql)
        {
            using (var c = new SQLiteConnection("Data Source=" + Db))
            {
                c.Open();
                using (var cmd = new SQLiteCommand(sql, c)) return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Main.Dispose(); // Close would ask to confirm the exit
            Host.Dispose();
            // Any failure to delete the file is ignored, so the rest of the cleanup is not
            // disturbed.
            try { File.Delete(Db); } catch (Exception) { }
        }
    }

    /// <summary>
    /// Every test marked [Collection("express")] shares one ExpressFixture, created before the
    /// first test and disposed after the last.
    /// </summary>
    [CollectionDefinition("express")]
    public class ExpressCollection : ICollectionFixture<ExpressFixture> { }

    [Collection("express")]
    public partial class ExpressTests
    {
        private readonly ExpressFixture m_fixture;
        private readonly frmExpress m_form;

        public ExpressTests(ExpressFixture fixture)
        {
            m_fixture = fixture;
            m_form = fixture.Form;
            // HttpUtils is pointed at the host for the calls this test makes.
            HttpUtils.BaseAddress = fixture.Host.BaseAddress;
            // Each test starts from a cleared form, because the form instance is shared between
            // tests.
            Call("Reset");
        }

        /// <summary>
        /// Field walks up the type hierarchy because GetField with NonPublic does not return
        /// private fields declared in base classes. If the name is found nowhere, field stays null
        /// and GetValue throws.
        /// </summary>
        internal static T Field<T>(object owner, string name) where T : class
        {
            var type = owner.GetType();
            FieldInfo field = null;
            while (field == null && type != null) { field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public); type = type.BaseType; }
            return (T)field.GetValue(owner);
        }

        private T F<T>(string name) where T : class => Field<T>(m_form, name);

        /// <summary>Runs an event handler of the form as its control would.</summary>
        private void Run(string handler) => Call(handler, null, EventArgs.Empty);

        private object Call(string method, params object[] args)
        {
            // Takes the first method with that name and that number of parameters, so overloads
            // that differ only in parameter types are not told apart. The message loop is pumped
            // afterwards so that anything the method queued has run.
            var result = m_form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(m_form, args);
            Application.DoEvents();
            return result;
        }

        /// <summary>When a dialog of type T shows, runs the action on it (a modal dialog keeps the message loop running).</summary>
        private static void OnDialog<T>(Action<T> action) where T : Form
        {
            // Must be called before the step that shows the dialog, because ShowDialog blocks the
            // test. Each tick looks for a visible form of type T. The timer is stopped and
            // disposed before the action runs, so the action is applied only once.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Clicks the dialog's button named BtnOk, a name the dialogs used here share.
        /// </summary>
        private static void Ok(Form dialog) => Field<SimpleButton>(dialog, "BtnOk").PerformClick();

        /// <summary>A sender in Hong Kong, a US receiver, 2 parcels of 3.5 kg worth 120 USD, product DHL特惠价 on channel DHL-HK-WPX.</summary>
        private void Fill(string refno, string product = "DHL特惠价", string channel = "DHL-HK-WPX")
        {
            F<TextEdit>("txtsender").Text = "LI LEI";
            F<TextEdit>("txtsender_company").Text = "SHENZHEN GADGET CO LTD";
            F<MemoEdit>("txtsender_address").Text = "12 NATHAN ROAD";
            // Country and country code are set as values, while the city goes through ProcessText,
            // as if it were typed.
            F<CustomGridLookUpEdit>("txtsender_country").EditValue = "HONG KONG";
            F<CustomGridLookUpEdit>("txtsender_countrycode").EditValue = "HK";
            F<CustomGridLookUpEdit>("txtsender_city").ProcessText = "HONG KONG";
            F<TextEdit>("txtsender_phone").Text = "85223456789";
            F<TextEdit>("txtreceiver").Text = "JOHN SMITH";
            F<TextEdit>("txtreceiver_company").Text = "ACME TRADING INC";
            F<MemoEdit>("txtreceiver_address").Text = "350 FIFTH AVENUE";
            F<CustomGridLookUpEdit>("txtreceiver_country").EditValue = "UNITED STATES OF AMERICA";
            F<CustomGridLookUpEdit>("txtreceiver_countrycode").EditValue = "US";
            F<CustomGridLookUpEdit>("txtreceiver_city").ProcessText = "NEW YORK";
            F<TextEdit>("txtreceiver_zipcode").Text = "10001";
            F<TextEdit>("txtreceiver_province").Text = "NY";
            F<TextEdit>("txtreceiver_phone").Text = "2125550100";
            F<TextEdit>("txtrefno").Text = refno;
            F<UserSpinEdit>("txtquantity").EditValue = 2;
            F<UserSpinEdit>("txtweight").EditValue = 3.5m;
            F<UserSpinEdit>("txtdeclared_value").EditValue = 120m;
            F<MemoEdit>("txtcontents").Text = "COTTON T-SHIRT";
            F<CustomGridLookUpEdit>("txtproduct_code").EditValue = product;
            F<RadioGroup>("txtcommercial_mode").EditValue = "B2C";
            // The channel field's Enter handler runs before the channel is set, as it would when
            // the user enters the field, so whatever it prepares for the chosen product is in
            // place.
            Run("txtchannel_code_Enter");
            F<CustomGridLookUpEdit>("txtchannel_code").EditValue = channel;
            Application.DoEvents();
        }

        /// <summary>
        /// Saving runs as a task in the task list. This polls the list's rows for the reference
        /// until its status is 成功 or 失败, pumping messages between polls so the list updates. It
        /// gives up after 30 seconds.
        /// </summary>
        private ucTaskList.TaskRow WaitTask(string refno)
        {
            var list = F<ucTaskList>("ucTaskList1");
            var until = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                var row = list.Rows.FirstOrDefault(r => r.refno == refno);
                if (row != null && (row.status == "成功" || row.status == "失败")) return row;
                System.Threading.Thread.Sleep(50);
            }
            throw new TimeoutException("task of " + refno + " not done");
        }

        [Fact]
        public void Save_SubmitsTheShipmentAndFetchesItsDocuments()
        {
            Fill("T-SAVE-1");
            // Label printing is ticked, so the save also asks for the label.
            F<CheckEdit>("chkisPrintLabel").Checked = true;
            Run("btnSave_Click");
            var row = WaitTask("T-SAVE-1");

            Assert.Equal("成功", row.status);
            // The tracking number shown in the task list is the one stored for the reference.
            Assert.Equal(row.trackingno, m_fixture.Scalar("SELECT trackingno FROM ffa_express WHERE refno = 'T-SAVE-1'"));
            Assert.Equal("DHL-HK-WPX", m_fixture.Scalar("SELECT channel_code FROM ffa_express WHERE refno = 'T-SAVE-1'"));
            // 500 is the amount stored for this shipment, the same figure the trial quote in
            // Fees_TrialQuoteChoosesTheChannel shows.
            Assert.Equal(500m, Convert.ToDecimal(m_fixture.Scalar("SELECT amount FROM ffa_express WHERE refno = 'T-SAVE-1'")));
            // The file URL of the ADDRESS document is downloaded, and the leading %PDF shows a PDF
            // file is served there.
            var url = (string)m_fixture.Scalar("SELECT f.file_url FROM ffa_express_document_file f JOIN ffa_express_document d ON d.id = f.document_id JOIN ffa_express e ON e.id = d.express_id WHERE e.refno = 'T-SAVE-1' AND d.type = 'ADDRESS'");
            var pdf = new WebClient().DownloadData(url);
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));
            Assert.Equal("", F<TextEdit>("txtrefno").Text); // the form is cleared for the next entry
        }

        [Fact]
        public void Save_WithoutCommercialModeIsRefusedWithItsReasonOnTheField()
        {
            Fill("T-SAVE-2");
            var mode = F<RadioGroup>("txtcommercial_mode");
            // Clearing the mode makes it the only field that fails validation.
            mode.EditValue = null;
            F<DevExpress.XtraTab.XtraTabControl>("tbcInfo").SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>("xtraTabPage1"); // the page it is on
            Run("btnSave_Click");

            // The refused form keeps its data, and nothing is stored under the reference.
            Assert.Equal("T-SAVE-2", F<TextEdit>("txtrefno").Text);
            Assert.Equal(0L, m_fixture.Scalar("SELECT COUNT(*) FROM ffa_express WHERE refno = 'T-SAVE-2'"));
            // the extender's mark, within the field (beside it, the layout's edge cut it off)
            var mark = mode.Controls.OfType<PictureBox>().Single();
            Assert.True(mark.Visible);
            // The reason is the tooltip on the mark, read through the extender's private err field
            // and that field's tip field.
            Assert.Equal("请选择商业清关模式", Field<ToolTip>(Field<object>(F<GlobalControl.ValidateExtender.UserDXValidateExtender>("userDXValidateExtender1"), "err"), "tip").GetToolTip(mark));
        }

        [Fact]
        public void Save_WithAnInvoiceLineWithoutQuantityIsRefusedWithItsReasonInTheCell()
        {
            Fill("T-SAVE-3");
            var items = (BindingList<ffa_express_customsitem_dto>)F<DevExpress.XtraGrid.GridControl>("dgvCustomsItems").DataSource;
            // A quantity of 0 breaks the invoice-line rule.
            items.Add(new ffa_express_customsitem_dto { description = "COTTON T-SHIRT", quantity = 0, value = 60, currency = "USD" });
            Run("btnSave_Click");

            Assert.Equal(0L, m_fixture.Scalar("SELECT COUNT(*) FROM ffa_express WHERE refno = 'T-SAVE-3'"));
            // The save switches to the tab that holds the invoice lines.
            Assert.Same(F<DevExpress.XtraTab.XtraTabPage>("xtraTabPage2"), F<DevExpress.XtraTab.XtraTabControl>("tbcInfo").SelectedTabPage);
            var grid = F<DevExpress.XtraGrid.GridControl>("dgvCustomsItems").Controls.OfType<DataGridView>().Single();
            var quantity = F<DevExpress.XtraGrid.Views.Grid.GridView>("gridView6").Columns.ColumnByFieldName("quantity");
            // The error sits on the quantity cell of the hosted DataGridView, which is found by
            // the column's name.
            Assert.Equal("请填写正整数的数量", grid.Rows[0].Cells[quantity.Name].ErrorText);
            // Reset clears the added line from the shared form.
            Call("Reset");
        }

        [Fact]
        public void Fees_TrialQuoteChoosesTheChannel()
        {
            Fill("T-FEES-1");
            // Registered before the click. The trial quote dialog lists exactly one quote, of 500,
            // and confirming it picks that quote.
            OnDialog<frmFees>(d =>
            {
                var grid = (DataGridView)Field<Panel>(d, "Body").Controls.OfType<DataGridView>().Single();
                Assert.Equal(500m, grid.Rows.Cast<DataGridViewRow>().Select(r => (decimal)r.Cells["amount"].Value).Single());
                Ok(d);
            });
            Run("btnFees_Click");

            Assert.Equal("DHL-HK-WPX", F<CustomGridLookUpEdit>("txtchannel_code").EditValue);
            // Choosing the quote also sets the API service code.
            Assert.Equal("P", F<CustomGridLookUpEdit>("txtapi_service_code").EditValue);
        }

        [Fact]
        public void Fees_InquiryQuoteSetsChannelAndResidential()
        {
            Fill("T-FEES-2", "FEDEX IP", "FEDEX-IP-Q");
            // Confirmed with residential ticked, which the form keeps in its private
            // _is_residential field.
            OnDialog<frmSpFees>(d => { Field<CheckEdit>(d, "chkResidential").Checked = true; Ok(d); });
            Run("btnFees_Click");

            Assert.Equal("FEDEX-IP-Q", F<CustomGridLookUpEdit>("txtchannel_code").EditValue);
            // Casting to bool? and comparing with true works whether the field holds a bool or a
            // nullable one, and fails on null.
            Assert.True((bool?)Field<object>(m_form, "_is_residential") == true);
        }

        [Fact]
        public void LandedCost_EstimatesDutyOfTheInvoiceLines()
        {
            Fill("T-DUTY-1");
            var items = (BindingList<ffa_express_customsitem_dto>)F<DevExpress.XtraGrid.GridControl>("dgvCustomsItems").DataSource;
            items.Add(new ffa_express_customsitem_dto { description = "COTTON T-SHIRT", quantity = 2, value = 60, currency = "USD", weight = 3.5m, hscode = "610910", import_hscode = "6109100000", origin_countrycode = "CN", purpose = "WEAR" });
            string shown = null;
            // The dialog's total label is captured before it is confirmed.
            OnDialog<xml.Base.frmLandedCostResult>(d => { shown = Field<Label>(d, "lbTotal").Text; Ok(d); });
            Run("btnTariff_Click");

            // The dialog and the tariff field agree: 14.40 is shown in the dialog and 14.4 is
            // written to the field.
            Assert.Contains("关税：14.40", shown);
            Assert.Equal("14.4", F<TextEdit>("txttariff").Text);
        }

        [Fact]
        public void Barcode_LeavingTheFieldSplitsItAndFetchesTheReceiverOfItsStoredShipment()
        {
            // the parcel's split for admin (uid 809), and an earlier shipment to another receiver under its reference
            m_fixture.Scalar("INSERT INTO FenDanInfo (source, userId, ReferenceID, New_reference, AccountNumber, classname, ccode, iitem, fweight, iprice, cmoney, cgoodsa, creceiver, cunitname, paymenttype) " +
                "VALUES ('EXPRESS', '809', 'SZ-LEAVE-1', 'SZ-LEAVE-1', '630009', 'EXPRESS', 'US', '3', '4.5', '90', 'USD', 'WOOL SCARF', 'JOHN SMITH', 'ACME TRADING INC', '发件人')");
            // The stored shipment under that reference supplies the receiver, while the split
            // supplies the quantity and the contents.
            m_fixture.Scalar("INSERT INTO ffa_express (refno, receiver, receiver_company, receiver_address, receiver_countrycode, receiver_zipcode, receiver_phone, contents) VALUES ('SZ-LEAVE-1', 'MARY LEE', 'LEE IMPORTS LLC', '1 MARKET ST', 'US', '94105', '4155550100', 'WOOL SCARF')");
            var cnum = F<TextEdit>("txtcnum");
            // The field must have the focus first, so that moving the focus elsewhere raises its
            // Leave handling.
            cnum.Focus();
            Application.DoEvents();
            cnum.Text = "SZ-LEAVE-1";
            F<TextEdit>("txtreceiver").Focus(); // the user leaves the field
            Application.DoEvents();

            Assert.Equal(3m, F<UserSpinEdit>("txtquantity").Value); // from the split
            Assert.Equal("SZ-LEAVE-1", F<TextEdit>("txtrefno").Text);
            Assert.Equal("WOOL SCARF", F<MemoEdit>("txtcontents").Text);
            Assert.Equal("MARY LEE", F<TextEdit>("txtreceiver").Text); // from the stored shipment
            Assert.Equal("94105", F<TextEdit>("txtreceiver_zipcode").Text);
        }

        [Fact]
        public void InvoiceLine_TranslatesAndTakesTheImportHsCode()
        {
            F<CustomGridLookUpEdit>("txtreceiver_countrycode").EditValue = "US";
            var view = F<DevExpress.XtraGrid.Views.Grid.GridView>("gridView6");
            var items = (BindingList<ffa_express_customsitem_dto>)F<DevExpress.XtraGrid.GridControl>("dgvCustomsItems").DataSource;
            items.Add(new ffa_express_customsitem_dto { quantity = 1, currency = "USD" });
            // Setting the description and the HS code through the view runs its cell-change
            // handling. That handling translates the description and looks up the import code for
            // the receiver's country, US.
            view.SetRowCellValue(0, "description", "COTTON T-SHIRT");
            view.SetRowCellValue(0, "hscode", "6109.10");
            Application.DoEvents();

            Assert.Equal("棉T恤", items[0].cn_description);
            Assert.Equal("6109100000", items[0].import_hscode);
            // The translation is recorded exactly once in the database.
            Assert.Equal(1L, m_fixture.Scalar("SELECT COUNT(*) FROM ffa_translation_record WHERE source_text = 'COTTON T-SHIRT'"));
        }

        [Fact]
        public void ReceiverZip_ComesFromTheLocalPostcodeList()
        {
            F<CustomGridLookUpEdit>("txtreceiver_countrycode").EditValue = "US";
            // The postcode dialog is searched for the city, and the first match is confirmed.
            OnDialog<frmZipcode>(d =>
            {
                Field<TextEdit>(d, "txtKey").Text = "NEW YORK";
                Ok(d);
            });
            Run("btnReceiverZip_Click");

            // The city and the zip code both come from the chosen entry.
            Assert.Equal("NEW YORK", F<CustomGridLookUpEdit>("txtreceiver_city").Text);
            Assert.Equal("10001", F<TextEdit>("txtreceiver_zipcode").Text);
        }

        [Fact]
        public void Volume_KeepsThePackagesEntered()
        {
            F<UserSpinEdit>("txtquantity").EditValue = 2;
            F<UserSpinEdit>("txtweight").EditValue = 3m;
            OnDialog<frmVolume>(d =>
            {
                // The dialog's grid sits inside the panel that fills it. Its list holds one
                // package per parcel, two here.
                var grid = d.Controls.OfType<Panel>().Single(p => p.Dock == DockStyle.Fill).Controls.OfType<DataGridView>().Single();
                var list = (BindingList<ffa_express_package>)grid.DataSource;
                foreach (var p in list) { p.length = 30; p.width = 20; p.height = 10; }
                Ok(d);
            });
            Run("btnvolume_Click");

            var packages = Field<System.Collections.Generic.List<ffa_express_package>>(m_form, "_packages");
            Assert.Equal(2, packages.Count);
            // actual_weight is the total 3 kg spread over the 2 packages, 1.5 kg each.
            Assert.All(packages, p => Assert.Equal(1.5m, p.actual_weight));
        }
    

        [Fact]
        public void RateQuery_ShowsTheChannelPriceList()
        {
            Fill("T-RATE-1");
            string shown = null;
            OnDialog<frmServiceResult>(d => { shown = Field<Panel>(d, "Body").Controls.OfType<TextBox>().Single().Text; Ok(d); });
            // The rate query is opened from the form's menu strip, through 运费查询 under 附加功能.
            var menu = m_form.Controls.OfType<MenuStrip>().Single().Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "附加功能");
            menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "运费查询").PerformClick();
            Application.DoEvents();

            Assert.Contains("DHL-HK-WPX", shown);
            Assert.Contains("本票 3.5 KG → US", shown);
        }

        [Fact]
        public void ProblemShipment_AddedForTheReferenceIsStored()
        {
            F<TextEdit>("txtrefno").Text = "T-ISSUE-1";
            OnDialog<xml.Isuess.frmIsuess>(d =>
            {
                // Error type index 1 is stored as 电话问题, and a new record has sstate 0.
                Field<ComboBoxEdit>(d, "txterrortype").SelectedIndex = 1;
                Field<MemoEdit>(d, "txtcontent").Text = "RECEIVER PHONE UNREACHABLE";
                Ok(d);
            });
            Run("btnAddIsuess_Click");

            Assert.Equal("电话问题|RECEIVER PHONE UNREACHABLE|0", m_fixture.Scalar("SELECT errortype || '|' || content || '|' || sstate FROM system_oa_client_rec_error WHERE cnum = 'T-ISSUE-1'"));
        }

        [Fact]
        public void CompanySuffix_DoubleClickedAbbreviationIsCopied()
        {
            OnDialog<frmCompanySuffix>(d =>
            {
                var grid = Field<Panel>(d, "Body").Controls.OfType<DataGridView>().Single();
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "INTERNATIONAL").Index;
                // A double-click on the INTERNATIONAL row copies its abbreviation to the
                // clipboard.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
                Ok(d);
            });
            // Clicking the 收件人公司 caption opens the company suffix dialog.
            Run("layoutControlItem2_Click"); // the 收件人公司 caption

            Assert.Equal("INTL", Clipboard.GetText());
        }

        [Fact]
        public void ScanQuery_FetchesTheNextBarcodeOfTheSavedAccount()
        {
            // Ticking the box opens the settings dialog, where the account is entered. The box is
            // unticked again so the shared form is left as it was.
            OnDialog<frmSetScanQuery>(d => { Field<TextEdit>(d, "txtaccount").Text = "630001"; Ok(d); });
            F<CheckEdit>("chk_RefoSetting").Checked = true;
            Application.DoEvents();
            F<CheckEdit>("chk_RefoSetting").Checked = false;

            Assert.Equal("JOHN SMITH", F<TextEdit>("txtreceiver").Text); // SZ10001, the first parcel of account 630001
            // The account is saved to a local XML file and read back from it.
            Assert.Equal("630001", new HandelXmlFile().OpenFiles<scanNoCnumQuery>().account);
        }
    

        [Fact]
        public void InvoiceLine_ImportHsCodeTypedInTheDialog()
        {
            var items = (BindingList<ffa_express_customsitem_dto>)F<DevExpress.XtraGrid.GridControl>("dgvCustomsItems").DataSource;
            items.Add(new ffa_express_customsitem_dto { description = "CERAMIC MUG", quantity = 1, currency = "USD" });
            // The HS code dialog works on the focused row, which is row 0 here.
            F<DevExpress.XtraGrid.Views.Grid.GridView>("gridView6").FocusedRowHandle = 0;
            OnDialog<frmHSCode>(d => { Field<TextEdit>(d, "txtHSCode").Text = "6912.00.48"; Ok(d); });
            // The event args are built the way the repository item's button would send them.
            Call("rpiImportHSCode_ButtonClick", null, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "find")));

            // The dots in the typed code are removed.
            Assert.Equal("69120048", items[0].import_hscode);
        }

        [Fact]
        public void OptimizeInvoice_MergesLinesOfTheSameGoods()
        {
            Fill("T-OPT-1");
            F<TextEdit>("txtcnum").Text = "T-OPT-1";
            var items = (BindingList<ffa_express_customsitem_dto>)F<DevExpress.XtraGrid.GridControl>("dgvCustomsItems").DataSource;
            // The two lines differ only in the case and spacing of the description, so they count
            // as the same goods. The merge keeps the uppercase form and adds the quantities, 1 + 2
            // = 3.
            items.Add(new ffa_express_customsitem_dto { description = "cotton  t-shirt", quantity = 1, value = 10, weight = 1, currency = "USD", hscode = "610910", origin_countrycode = "CN" });
            items.Add(new ffa_express_customsitem_dto { description = "COTTON T-SHIRT", quantity = 2, value = 25, weight = 2.5m, currency = "USD", hscode = "610910", origin_countrycode = "CN" });
            OnDialog<GalvaDex.AutoDeclare.frmOptimizeInvoice>(Ok);
            Run("btnOptimizeInvoice_Click");

            var merged = ((BindingList<ffa_express_customsitem_dto>)F<DevExpress.XtraGrid.GridControl>("dgvCustomsItems").DataSource).Single();
            Assert.Equal("COTTON T-SHIRT", merged.description);
            Assert.Equal(3, merged.quantity);
            Assert.Equal(20m, merged.value);
        }
    

        [Fact]
        public void ThirdPartyDutyAccount_EditedInTheDialogGoesWithTheShipment()
        {
            Fill("T-TP-1");
            F<LookUpEdit>("txtbill_duty_paymenttype").EditValue = "T";
            // The account field's Enter handler runs before a value is set, as when the user
            // enters the field.
            Run("txtbill_duty_account_Enter");
            F<CustomGridLookUpEdit>("txtbill_duty_account").EditValue = "Y9X8W7";
            OnDialog<frmThirdPartyAccount>(d => { Field<TextEdit>(d, "txtcompanyname").Text = "NEW DUTY PAYER LTD"; Ok(d); });
            // The editor dialog changes only the company name; the country code GB comes with the
            // account.
            Call("ShowBillDutyAccountEditor");

            var express = m_form.GetData(false);
            Assert.Equal("Y9X8W7", express.bill_duty_account);
            Assert.Equal("NEW DUTY PAYER LTD", express.bill_duty_account_companyname);
            Assert.Equal("GB", express.bill_duty_account_countrycode);
        }

        [Fact]
        public void SoldTo_ImporterEnteredGoesIntoTheCustomsInfo()
        {
            Fill("T-SOLD-1");
            ((BindingList<ffa_express_customsitem_dto>)F<DevExpress.XtraGrid.GridControl>("dgvCustomsItems").DataSource).Add(new ffa_express_customsitem_dto { description = "COTTON T-SHIRT", quantity = 2, value = 60, currency = "USD" });
            OnDialog<frmSoldTo>(d =>
            {
                Field<TextEdit>(d, "txtcompany").Text = "IMPORTER CORP";
                Field<MemoEdit>(d, "txtaddress").Text = "5 HARBOR WAY";
                Field<TextEdit>(d, "txtcountrycode").Text = "US";
                Ok(d);
            });
            // Unticking "sold to is receiver" opens the importer dialog, which the handler above
            // fills in.
            F<CheckEdit>("chksold_to_is_receiver").Checked = false;

            var info = m_form.GetData(false).customsInfo;
            Assert.Equal("IMPORTER CORP", info.sold_to_company);
            Assert.Equal("5 HARBOR WAY", info.sold_to_address);
            Call("chksold_to_is_receiverChecked", true); // back to the receiver as importer, without the confirmation prompt
        }

        [Fact]
        public void DutyPaidByReceiver_ImporterWithATaxNumberIsRefused()
        {
            Fill("T-DUTY-R");
            F<LookUpEdit>("txtbill_duty_paymenttype").EditValue = "R";
            OnDialog<frmSoldTo>(d =>
            {
                Field<TextEdit>(d, "txtcompany").Text = "IMPORTER CORP";
                Field<MemoEdit>(d, "txtaddress").Text = "5 HARBOR WAY";
                Field<TextEdit>(d, "txttaxno").Text = "GB123456789";
                Ok(d);
            });
            F<CheckEdit>("chksold_to_is_receiver").Checked = false;
            var boxes = new Timer { Interval = 100 }; // the refusal is also shown in a message box
            boxes.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
            boxes.Start();

            var validator = F<GlobalControl.ValidateExtender.UserDXValidateExtender>("userDXValidateExtender1");
            // The timer closes the message boxes that validation shows while it runs, and the
            // result is kept before the timer is disposed.
            bool valid = validator.Validated;
            boxes.Dispose();
            Assert.False(valid);
            // The refusal is among the validator's custom errors, not tied to any one field.
            Assert.Contains("[关税支付方式]为‘收件人’,请将 VAT、EORI 放在收件人资料", validator.GetCustomErrors()[""]);
            Call("chksold_to_is_receiverChecked", true);
        }

        [Fact]
        public void AutomatedExpress_FillsTheFormAndReportsItsCompletion()
        {
            var history = new GalvaDex.Model.Business.ffa_automated_express_history { refno = "T-AUTO-1",
                json = "{\"refno\":\"T-AUTO-1\",\"receiver\":\"PETER PAN\",\"receiver_company\":\"NEVERLAND LTD\",\"receiver_countrycode\":\"GB\",\"quantity\":1,\"weight\":2.0}" };
            GalvaDex.Model.Business.ffa_automated_express_history reported = null;
            m_form.ExpressCompleted += h => reported = h;
            // IsAutomatedExpress is set before the data arrives, so the form treats this entry as
            // automated.
            m_form.IsAutomatedExpress = true;
            m_form.SetDataFromAutomatedExpress(history);
            Application.DoEvents();

            Assert.Equal("T-AUTO-1", F<TextEdit>("txtrefno").Text);
            Assert.Equal("PETER PAN", F<TextEdit>("txtreceiver").Text);
            // Completing the task reports the same history object back, now carrying the
            // shipment's id (42) and status 1.
            m_form.UcTaskList1_ExpressCompleted(new ffa_express_dto { id = 42, refno = "T-AUTO-1" });
            Assert.Same(history, reported);
            Assert.Equal(42, reported.express_id);
            Assert.Equal(1, reported.status);
        }
    

        [Fact]
        public void InvoiceFile_AttachedPictureOrPdfGoesWithTheShipment()
        {
            Fill("T-INV-1");
            var file = Path.Combine(Path.GetTempPath(), "express-invoice-" + Guid.NewGuid().ToString("N") + ".jpg");
            var pdf = Path.ChangeExtension(file, ".pdf");
            using (var bmp = new System.Drawing.Bitmap(40, 20)) bmp.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            File.WriteAllText(pdf, "%PDF-1.4\n%%EOF\n");
            try
            {
                // Setting the text is enough for GetData(true) to read the file from disk.
                F<ButtonEdit>("btnInvoiceFile").Text = file;
                // after the invoice pages of the picture shown, if any
                var image = m_form.GetData(true).doc_images.Last(x => x.Type == "INVOICE");

                // The picture is sent in JPEG format with its bytes present.
                Assert.Equal("JPEG", image.ImageFormat);
                Assert.NotEmpty(image.Image);

                // a PDF goes as it is
                F<ButtonEdit>("btnInvoiceFile").Text = pdf;
                image = m_form.GetData(true).doc_images.Last(x => x.Type == "INVOICE");
                Assert.Equal("PDF", image.ImageFormat);
                // The PDF's bytes are sent unchanged, byte for byte.
                Assert.Equal(File.ReadAllBytes(pdf), image.Image);
            }
            finally
            {
                // The field is emptied and both temporary files are removed, even if an assertion
                // failed.
                F<ButtonEdit>("btnInvoiceFile").Text = "";
                File.Delete(file);
                File.Delete(pdf);
            }
        }

        [Fact]
        public void Picture_ShippingTakesTheBarcodeOfTheNextPictureAndItsSplit()
        {
            // each waiting DHL picture's barcode has a split for this user and an earlier shipment to its receiver
            m_fixture.Scalar("INSERT INTO FenDanInfo (source, userId, ReferenceID, New_reference, AccountNumber, classname, ccode, iitem, fweight, iprice, cmoney, cgoodsa) " +
                "SELECT 'EXPRESS', '809', BarCode, BarCode, '630001', 'EXPRESS', 'US', '1', '2.5', '80', 'USD', cmark FROM WxPicturePreReport WHERE ChannelType = 'DHL'");
            // Seeds a split and a stored shipment for every waiting picture of that channel type,
            // so whichever picture comes next has both.
            m_fixture.Scalar("INSERT INTO ffa_express (refno, receiver, receiver_countrycode) SELECT BarCode, cmname, 'US' FROM WxPicturePreReport WHERE ChannelType = 'DHL'");
            var viewer = F<xml.Controls.PictureViewer.PictureViewer>("pictureViewer");
            viewer.btnShippingByPicture.Checked = true;
            try
            {
                // GetImage loads the next picture and, with shipping by picture ticked, fills the
                // form from that picture's barcode and its split.
                viewer.GetImage(null, true);
                Application.DoEvents();
                string barcode = viewer.WxPictrue.BarCode;

                Assert.Equal(barcode, F<TextEdit>("txtcnum").Text);
                // The barcode field is locked while the picture supplies the barcode.
                Assert.False(F<TextEdit>("txtcnum").Enabled);
                Assert.Equal(m_fixture.Scalar("SELECT cmname FROM WxPicturePreReport WHERE BarCode = '" + barcode + "'"), F<TextEdit>("txtreceiver").Text);
                // 2.5 is the weight seeded in the split.
                Assert.Equal(2.5m, Convert.ToDecimal(F<UserSpinEdit>("txtweight").EditValue));
            }
            finally
            {
                // Shipping by picture is turned off again so the shared form leaves picture mode.
                viewer.btnShippingByPicture.Checked = false;
            }
        }
    }
}
