/*
 * Tests open the shipping forms and helper dialogs, call their private handlers by name through
 * Ui.Call and read their controls through Ui.Field. Ui.Answering runs an action, returns the texts
 * of the message boxes shown during it, and can answer them with a chosen DialogResult or handle a
 * dialog through a callback. Some tests check the database with Dapper through Ui.Db or write an
 * address book entry, then delete it at the end. All tests belong to the "server" collection, so
 * xUnit never runs them at the same time as each other.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GalvaDex.Model.FedEx;
using GalvaDex.Model.FedEx.API;
using xml.FedEx;
using xml.UPS;
using Xunit;

namespace FedEx.Tests
{
    /// <summary>The rules the jobs rest on: the carrier's refusals, the residential prompt and the helper dialogs.</summary>
    [Collection("server")]
    public class DialogTests
    {
        [Fact]
        public void Carrier_refusal_is_shown_and_nothing_is_stored()
        {
            using (var db = Ui.Db())
            using (var frm = new FrmFedExSubmit())
            {
                int before = db.ExecuteScalar<int>("SELECT COUNT(*) FROM fedExReceipt");
                // The recipient has no street line, so the carrier is expected to refuse the
                // request.
                frm._request = new FedExRequestModel { AccountNumber = "510087020", ServiceType = "INTERNATIONAL_PRIORITY", sCity = "SHAH ALAM", sCountryCode = "MY",
                    rCompanyName = "NO STREET LLC", rCity = "NEW YORK", rCountryCode = "US", tWeight = 1 };
                // Answering catches the error message box so Submit does not block waiting for a
                // click.
                Ui.Answering(() => frm.Submit());
                Assert.True(frm.Response.IsError);
                Assert.Contains("Recipient street line is required", frm.Response.ErrInfo);
                Assert.False(Ui.Field<SimpleButton>(frm, "btn_OK").Enabled);
                // An unchanged row count shows that the refused shipment was not saved.
                Assert.Equal(before, db.ExecuteScalar<int>("SELECT COUNT(*) FROM fedExReceipt"));
            }
        }

        [Fact]
        public void Residential_address_asks_and_No_stops_the_submit()
        {
            using (var form = Ui.Open("xml.FedEx.FrmFedExShipment"))
            {
                // GetData then builds the request from the fields just filled in.
                ShipmentTests.Fill(form, "", "4120 FREIDRICH LANE APT 9", "AUSTIN", "TX", "78744");
                var request = (FedExRequestModel)Ui.Call(form, "GetData");
                bool go = true;
                // The prompt is answered No, so VerifiedResidence returns false and the submit
                // stops.
                var asked = Ui.Answering(() => go = (bool)Ui.Call(form, "VerifiedResidence", request), DialogResult.No);
                Assert.Equal(new[] { "可能是住宅，是否提交？" }, asked);
                Assert.False(go);
                // Answering Yes lets the submit go on and marks the request as residential.
                Ui.Answering(() => go = (bool)Ui.Call(form, "VerifiedResidence", request), DialogResult.Yes);
                Assert.True(go);
                Assert.True(request.IsResidential);
            }
        }

        [Fact]
        public void Third_party_payer_and_duties_accounts_follow_the_shipping_account()
        {
            using (var form = Ui.Open("xml.FedEx.FrmFedExShipment"))
            {
                // Picked in the list as a user does (第三方 is the third entry).
                Pick(Ui.Field<ComboBoxEdit>(form, "cmb_PaymentType"), 2);
                Pick(Ui.Field<ComboBoxEdit>(form, "cmb_DutiesPayment"), 2);
                // Each third-party box gets its own account, and GetData copies the payer's
                // account into PaymentAccountNumber.
                Assert.Equal("630011001", Ui.Field<ComboBoxEdit>(form, "cmb_PaymentThAccount").Text);
                Assert.Equal("630011002", Ui.Field<ComboBoxEdit>(form, "cmb_DutiesThAccount").Text);
                Assert.Equal("630011001", ((FedExRequestModel)Ui.Call(form, "GetData")).PaymentAccountNumber);
            }
        }

        private static void Pick(ComboBoxEdit edit, int index)
        {
            // Setting the inner list's index raises the same change events as a user's pick;
            // Single throws unless the edit holds exactly one ComboBox.
            edit.Controls.OfType<ComboBox>().Single().SelectedIndex = index;
        }

        [Fact]
        public void HS_codes_are_offered_for_a_description_and_picked_in_frmHKHS()
        {
            using (var form = Ui.Open("xml.FedEx.FrmFedExShipment"))
            {
                var cell = new TextEdit { EditValue = "cotton" };
                // A TextEdit holding the description is passed as the sender; Pump then runs
                // pending messages before the offered codes are read.
                Ui.Call(form, "repositoryItemTextEdit1_Leave", cell, System.EventArgs.Empty);
                Ui.Pump();
                var items = Ui.Field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(form, "repositoryItemComboBox1").Items.Cast<object>().Select(i => i.ToString()).ToList();
                Assert.Contains("6109100000_T-SHIRTS OF COTTON, KNITTED", items);
            }
            using (var hs = new frmHKHS())
            {
                hs.Show();
                Ui.Field<TextEdit>(hs, "txt_Search").Text = "laptop";
                Ui.Call(hs, "btn_Search_Click", null, null);
                // Selects the first search result, so OK returns its code and closes the dialog
                // with OK.
                Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(hs, "gridView1").FocusedRowHandle = 0;
                Ui.Call(hs, "btn_OK_Click", null, null);
                Assert.Equal("8471300000", hs.commodityCode);
                Assert.Equal(DialogResult.OK, hs.DialogResult);
            }
        }

        [Fact]
        public void Packages_need_every_side_above_zero()
        {
            // Two packages are expected but only one is given, so the second starts with every
            // side at 0.
            using (var frm = new FrmPackage(2, new List<fedExReceiptPackage> { new fedExReceiptPackage { Length = 30, Width = 20, Height = 10 } }))
            {
                frm.Show();
                // The refusal names the second package, and Result stays null until every side is
                // above 0.
                Assert.Equal(new[] { "第2件包裹的长宽高必须大于0" }, Ui.Answering(() => Ui.Call(frm, "btn_OK_Click", null, null)));
                Assert.Null(frm.Result);
                var rows = Ui.Field<System.ComponentModel.BindingList<fedExReceiptPackage>>(frm, "mblst_Packages");
                // The edit goes through the form's bound list, and Result then keeps the packages
                // in order: 30 and then 40.
                rows[1].Length = 40; rows[1].Width = 30; rows[1].Height = 20;
                Ui.Call(frm, "btn_OK_Click", null, null);
                Assert.Equal(new[] { 30, 40 }, frm.Result.Select(p => p.Length).ToArray());
            }
        }

        [Fact]
        public void Address_helpers_write_the_chosen_entry_back()
        {
            // City/postcode look-up (local data) fills the model handed in.
            var city = new FedExCityModel { CountryCode = "US" };
            // The model is passed in, and OK writes the chosen row's city and postcode into it.
            using (var frm = new xml.FedEx.FrmFedExAddress { address = city })
            {
                frm.Show();
                Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1").FocusedRowHandle = 0;
                Ui.Call(frm, "btn_OK_Click", null, null);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.False(string.IsNullOrEmpty(city.City));
                Assert.False(string.IsNullOrEmpty(city.PostalCode));
            }
            // Province of a CA recipient.
            using (var frm = new FrmFedExProvince { CountryCode = "CA" })
            {
                frm.Show();
                Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1").FocusedRowHandle = 0;
                Ui.Call(frm, "btn_OK_Click", null, null);
                Assert.Equal("ON", frm.ProvinceCode);
            }
            // System recipients (server) come upper-cased into the form.
            using (var form = Ui.Open("xml.FedEx.FrmFedExShipment"))
            {
                var button = Ui.Field<DevExpress.XtraEditors.ButtonPanel.BaseButton>(form, "btn_sysTo");
                // The callback handles only the system address book and returns false for any
                // other dialog. It selects the wanted company's row and confirms it.
                Ui.Answering(() => Ui.Call(form, "layoutControlGroup4_CustomButtonClick", null, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button)),
                    dialog: f =>
                    {
                        if (!(f is frmSysAddressBook book)) return false;
                        var grid = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(book, "gridView1");
                        grid.FocusedRowHandle = ((List<GalvaDex.Model.Sys_Address_Book>)Ui.Field<DevExpress.XtraGrid.GridControl>(book, "gridControl1").DataSource)
                            .FindIndex(b => b.Company == "NORTHWIND TRADERS INC");
                        Ui.Call(book, "btn_OK_Click", null, null);
                        return true;
                    });
                // Company, city and state arrive in upper case.
                Assert.Equal("NORTHWIND TRADERS INC", Ui.Field<TextEdit>(form, "txt_rCompanyName").Text);
                Assert.Equal("SEATTLE", Ui.Field<TextEdit>(form, "txt_rCity").Text);
                Assert.Equal("WA", Ui.Field<TextEdit>(form, "txt_rStateOrProvinceCode").Text);
            }
        }

        [Fact]
        public void Address_book_entry_is_kept_and_picked_for_its_kind_only()
        {
            using (var book = new FrmAddressBook())
            {
                book.Show();
                // Index 1 is the recipient kind, which is why the entry later appears under
                // recipients and not senders. A company name alone is refused with a prompt asking
                // for address, city and country code.
                Ui.Field<ComboBoxEdit>(book, "cmb_State").SelectedIndex = 1;
                Ui.Field<TextEdit>(book, "txt_CompanyName").Text = "BOOK TEST LTD";
                Assert.Equal(new[] { "请输入地址、城市和国家代码" }, Ui.Answering(() => Ui.Call(book, "btn_Save_Click", null, null)));
                Ui.Field<TextEdit>(book, "txt_StreetLine1").Text = "9 BOOK ROAD";
                // City and country are typed in lower case; the values picked later come back in
                // upper case.
                Ui.Field<TextEdit>(book, "txt_City").Text = "london";
                Ui.Field<TextEdit>(book, "txt_CountryCode").Text = "gb";
                Ui.Answering(() => Ui.Call(book, "btn_Save_Click", null, null));
            }
            Assert.DoesNotContain(FedExAddressBook.GetList("发件人"), b => b.CompanyName == "BOOK TEST LTD");
            var picked = new FedExAddressBookModel();
            using (var show = new FrmShowAddress { mstr_state = "收件人", mbook = picked })
            {
                show.Show();
                var rows = (List<FedExAddressBookModel>)Ui.Field<DevExpress.XtraGrid.GridControl>(show, "gridControl1").DataSource;
                // FindIndex returns -1 when the entry is missing.
                Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(show, "gridView1").FocusedRowHandle = rows.FindIndex(b => b.CompanyName == "BOOK TEST LTD");
                Ui.Call(show, "btn_OK_Click", null, null);
            }
            Assert.Equal("LONDON", picked.City);
            Assert.Equal("GB", picked.CountryCode);
            // Deletes the saved entry so the book does not keep it; this line runs only when every
            // assertion above has passed.
            FedExAddressBook.Delete(picked.Id);
        }
    }
}
