/*
 * Drives the product-channel rule editor against the server. It fills the limits, pastes area
 * codes through the grid's Ctrl+V handler, and adds a channel row and a battery-content row. It
 * then checks that choosing third-party freight with no account keeps the dialog open and writes
 * nothing. Next it takes an account from the third-party selector and hands it to the editor's
 * grid, saves again, and checks the returned rule field by field. Last, it gives the saved rule to
 * a new editor instance to confirm the rule reloads and that an empty area row does not block a
 * second save.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDex.Model.Business;
using GalvaDex.Model.Express;
using GlobalControl;
using xml.Business;
using Xunit;

namespace Business.Tests
{
    /// <summary>
    /// Sharing the "server" collection stops xUnit from running this class in parallel with the
    /// other classes that use the same server and database.
    /// </summary>
    [Collection("server")]
    public class ProductChannelTests
    {
        [Fact]
        public void Rule_with_pasted_areas_channels_batteries_and_third_party_accounts_is_saved_and_reloaded()
        {
            using (var form = Ui.Open("xml.Business.frmProductChannelEdit"))
            {
                // The count query after the refused save looks for rows with weight_max 30, so
                // that check depends on this value.
                Ui.Field<UserSpinEdit>(form, "txtweight_max").Value = 30;
                Ui.Field<UserSpinEdit>(form, "txtdeclared_value_max").Value = 2000;
                // Areas pasted from Excel: one code a line, unknown codes dropped.
                Clipboard.SetText("US\r\nGB\r\nXX\r\n");
                // The handler reads the clipboard text set just above. XX is expected to be
                // dropped, which leaves US and GB in their pasted order.
                Ui.Call(form, "dgvAreas_KeyUp", null, new KeyEventArgs(Keys.Control | Keys.V));
                var areas = (BindingList<ffa_channel_select_area_dto>)Ui.Field<GridControl>(form, "dgvAreas").DataSource;
                Assert.Equal(new[] { "US", "GB" }, areas.Select(a => a.country_code).ToArray());
                ((BindingList<ffa_channel_select_channel_dto>)Ui.Field<GridControl>(form, "dgvchannel").DataSource).Add(new ffa_channel_select_channel_dto { channel_code = "DHL-HK-WPX" });
                ((BindingList<ffa_channel_select_dg_content>)Ui.Field<GridControl>(form, "dgvdg_content").DataSource).Add(new ffa_channel_select_dg_content { dg_content_id = "PI966" });

                // Third party for freight without an account is refused; the account is picked in frmThirdPartySelect.
                var freight = Ui.Field<CheckedListBoxControl>(form, "txtbill_paymenttype");
                // Checking "T" in the freight payment list while the bill account grid is still
                // empty is what makes the first save be refused.
                freight.Items.Cast<CheckedListBoxItem>().Single(i => (string)i.Value == "T").CheckState = CheckState.Checked;
                Ui.Answering(() => Ui.Call(form, "btnOk_Click", null, null));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                // Zero rows confirm that the refused save inserted nothing.
                using (var db = Ui.Db()) { Assert.Equal(0, db.ExecuteScalar<int>("SELECT COUNT(*) FROM ffa_channel_select WHERE weight_max = 30")); }

                // The selector is seeded with the editor's current, still empty, account list. Its
                // Result is assigned back to the editor's grid explicitly a few lines below.
                var select = new frmThirdPartySelect((BindingList<ffa_channel_select_tp_account_dto>)Ui.Field<GridControl>(form, "dgvbillThirdPary").DataSource);
                select.Show();
                // DoEvents lets the shown selector finish loading its account rows before its grid
                // is searched.
                Application.DoEvents();
                var left = Ui.Field<GridView>(select, "gridView1");
                // Single throws unless exactly one row holds account 1A2B3C, so a duplicate in the
                // seed data fails the test here.
                left.FocusedRowHandle = Enumerable.Range(0, left.RowCount).Single(i => ((ffa_third_party_account)left.GetRow(i)).account == "1A2B3C");
                left.SelectRow(left.FocusedRowHandle);
                Ui.Call(select, "btnToRight_Click", null, null);
                Ui.Field<SimpleButton>(select, "btnOk").PerformClick();
                Assert.Equal(new[] { "1A2B3C" }, select.Result.Select(a => a.account).ToArray());
                // third_party_id 3101 comes from the server's account record; the test never types
                // it.
                Assert.Equal(3101, select.Result.Single().third_party_id);
                Ui.Field<GridControl>(form, "dgvbillThirdPary").DataSource = select.Result;

                Ui.Answering(() => Ui.Call(form, "btnOk_Click", null, null));
                var saved = ((frmProductChannelEdit)form).Result;
                Assert.NotNull(saved);
                Assert.Equal(30m, saved.weight_max);
                Assert.Equal(new[] { "US", "GB" }, saved.areas.Select(a => a.country_code).ToArray());
                // sp_name and companyname come back filled from stored channel and account
                // records, although the test supplied only codes.
                Assert.Equal("DHL 香港", saved.channels.Single().sp_name);
                Assert.Equal("PI966", saved.dg_contents.Single().dg_content_id);
                Assert.Equal("THIRD PARTY PAYER INC", saved.bill_accounts.Single().companyname);
                Assert.Empty(saved.duty_accounts);
                // bill_paymenttype holds the checked values joined by commas, so the test checks
                // membership rather than equality.
                Assert.Contains("T", saved.bill_paymenttype.Split(','));

                // Reopened for editing, the rule shows what was stored.
                using (var edit = new frmProductChannelEdit(null, saved))
                {
                    var billAccounts = (BindingList<ffa_channel_select_tp_account_dto>)Ui.Field<GridControl>(edit, "dgvbillThirdPary").DataSource;
                    Assert.Equal("1A2B3C", billAccounts.Single().account);
                    Assert.Equal(2000m, Ui.Field<UserSpinEdit>(edit, "txtdeclared_value_max").Value);

                    // An area row left in the grid's new-item row without a country code does not stop the save.
                    ((BindingList<ffa_channel_select_area_dto>)Ui.Field<GridControl>(edit, "dgvAreas").DataSource).Add(new ffa_channel_select_area_dto());
                    Ui.Answering(() => Ui.Call(edit, "btnOk_Click", null, null));
                    // The extra row has no country code, yet the dialog still closes with OK, and
                    // US remains, so the stored areas survive the resave.
                    Assert.Equal(DialogResult.OK, edit.DialogResult);
                    Assert.Contains("US", edit.Result.areas.Select(a => a.country_code));
                }
            }
        }
    }
}
