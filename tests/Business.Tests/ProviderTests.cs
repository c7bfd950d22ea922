/*
 * Drives the provider window and its edit dialogs with a live server, checking both what the grids
 * show and what Dapper reads back from the database. The first test reads the list, filters it by
 * name, and checks the pager and the focused provider's channels. The second walks a provider
 * through add, edit and delete, and pulls a product of provider 2 into a channel whose duplicate
 * is refused. Handlers are called directly by name through Ui.Call, and message boxes are answered
 * by Ui.Answering. Each step reads the Result the previous dialog left, so the steps must stay in
 * this order.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDex.Model.Business;
using xml.Business;
using Xunit;

namespace Business.Tests
{
    /// <summary>
    /// Being in the "server" collection makes xUnit run these tests one after another with the
    /// other classes in that collection, never in parallel against the same database.
    /// </summary>
    [Collection("server")]
    public class ProviderTests
    {
        [Fact]
        public void Provider_list_queries_pages_and_shows_the_focused_providers_channels()
        {
            using (var form = Ui.Open("xml.Business.frmProvider"))
            {
                // The cast only holds while the form binds a BindingList of ffa_sp_provider. At
                // least three providers must be listed before any filter is applied.
                var providers = (BindingList<ffa_sp_provider>)Ui.Field<GridControl>(form, "dgvInfo").DataSource;
                Assert.True(providers.Count >= 3);
                Ui.Field<TextEdit>(form, "txtname").Text = "DHL";
                // The handler gets a null sender and null args, so it must not use them. The
                // DataSource is read again afterwards because the query may bind a new list rather
                // than change the old one.
                Ui.Call(form, "btnQuery_Click", null, null);
                providers = (BindingList<ffa_sp_provider>)Ui.Field<GridControl>(form, "dgvInfo").DataSource;
                Assert.Equal(new[] { "DHL 香港" }, providers.Select(p => p.name).ToArray());
                // A single matching row fits on one page, so the pager reports a page count of 1.
                Assert.Equal(1, Ui.Field<GlobalControl.PageSize.Pager>(form, "pager1").PageCount);
                // The channel grid follows the focused provider: with only the DHL row left, its
                // channels must include DHL-HK-WPX.
                var channels = (BindingList<ffa_sp_channel_dto>)Ui.Field<GridControl>(form, "dgvChannel").DataSource;
                Assert.Contains(channels, c => c.channel_code == "DHL-HK-WPX" && c.sp_name == "DHL 香港");
            }
        }

        [Fact]
        public void Provider_add_edit_delete_and_a_pulled_channel_are_stored()
        {
            using (var form = Ui.Open("xml.Business.frmProvider"))
            {
                // Add through frmProviderEdit (first with the required name left empty: refused).
                var edit = new frmProviderEdit();
                // The empty dialog is confirmed first, and the only message it may show is the
                // required-name one.
                var refused = Ui.Answering(() => Ui.Call(edit, "btnOk_Click", null, null));
                Assert.Equal(new[] { "服务商名称不能为空！" }, refused);
                Ui.Field<TextEdit>(edit, "txtname").Text = "TEST SP";
                Ui.Field<TextEdit>(edit, "txtcontact").Text = "TESTER";
                Ui.Answering(() => Ui.Call(edit, "btnOk_Click", null, null));
                Assert.Equal(DialogResult.OK, edit.DialogResult);
                // Result holds the stored row, and its id keys every later query and the final
                // delete.
                int id = edit.Result.id;
                using (var db = Ui.Db())
                {
                    Assert.Equal("TESTER", db.ExecuteScalar<string>("SELECT contact FROM ffa_sp_provider WHERE id = @id", new { id }));
                }

                // Edit it.
                var update = new frmProviderEdit(edit.Result);
                // The dialog is built on edit.Result, so saving it updates the same id that the
                // query below reads.
                Ui.Field<TextEdit>(update, "txtcontact").Text = "TESTER 2";
                Ui.Answering(() => Ui.Call(update, "btnOk_Click", null, null));
                using (var db = Ui.Db())
                {
                    Assert.Equal("TESTER 2", db.ExecuteScalar<string>("SELECT contact FROM ffa_sp_provider WHERE id = @id", new { id }));
                }

                // A channel of provider 2 pulled from its interface product list, then renamed.
                var pull = new frmPullSPChannel(2);
                // Show and DoEvents let the form's load handling run before gridView1 is read.
                pull.Show();
                Application.DoEvents();
                var products = Ui.Field<GridView>(pull, "gridView1");
                // Provider 2's product list holds exactly two codes, D then P, in that order.
                Assert.Equal(new[] { "D", "P" }, Enumerable.Range(0, products.RowCount).Select(i => ((GalvaDex.Model.Express.api_product)products.GetRow(i)).code).ToArray());
                products.FocusedRowHandle = 0;
                Ui.Call(pull, "btnOk_Click", null, null);
                // Focusing row 0 and confirming makes product D the pulled Result.
                Assert.Equal("D", pull.Result.api_product_code);

                var channel = new frmSPChannelEdit(2);
                Ui.Field<TextEdit>(channel, "txtchannelname").Text = pull.Result.channel_name;
                Ui.Field<TextEdit>(channel, "txtapi_productcode").Text = pull.Result.api_product_code;
                Ui.Field<BaseEdit>(channel, "txtlabel_pagezise").EditValue = "10cm*15cm";
                Ui.Answering(() => Ui.Call(channel, "btnOk_Click", null, null));
                // The code is derived, not typed: provider 2 and product code D give 2-D. The name
                // is the one taken from the pulled product.
                Assert.Equal("2-D", channel.Result.channel_code);
                Assert.Equal("EXPRESS WORLDWIDE DOC", channel.Result.channel_name);
                Assert.Equal("DHL 香港", channel.Result.sp_name);

                // The same product again is refused and not stored.
                var again = new frmSPChannelEdit(2);
                Ui.Field<TextEdit>(again, "txtchannelname").Text = "DOC AGAIN";
                Ui.Field<TextEdit>(again, "txtapi_productcode").Text = "D";
                Ui.Field<BaseEdit>(again, "txtlabel_pagezise").EditValue = "10cm*15cm";
                // A second channel of provider 2 with product D would also be coded 2-D, so it is
                // refused with the already-exists message and Result stays null.
                Assert.Equal(new[] { "渠道代码或渠道名已经存在！" }, Ui.Answering(() => Ui.Call(again, "btnOk_Click", null, null)));
                Assert.Null(again.Result);

                // The rename edits the stored channel and keeps its code 2-D, so the duplicate
                // check must not count the channel against itself.
                var rename = new frmSPChannelEdit(2, channel.Result);
                Ui.Field<TextEdit>(rename, "txtchannelname").Text = "DOC RENAMED";
                Ui.Answering(() => Ui.Call(rename, "btnOk_Click", null, null));
                Assert.Equal("DOC RENAMED", rename.Result.channel_name);
                Assert.Equal("2-D", rename.Result.channel_code);

                // Delete the channel and the provider through the list's own server calls.
                var channelBll = GalvaDex.WebService.Utility.Hessian.Create<GalvaDex.BLL.Business.Iffa_sp_channelBLL>();
                // DeleteList takes the ids as a string, here a single id.
                Assert.True(channelBll.DeleteList(rename.Result.id.ToString()));
                var providerBll = GalvaDex.WebService.Utility.Hessian.Create<GalvaDex.BLL.Business.Iffa_sp_providerBLL>();
                Assert.True(providerBll.DeleteList(id.ToString()));
                using (var db = Ui.Db())
                {
                    // Both counts must be zero, so the name TEST SP and the code 2-D are free
                    // again the next time this test runs.
                    Assert.Equal(0, db.ExecuteScalar<int>("SELECT COUNT(*) FROM ffa_sp_provider WHERE id = @id", new { id }));
                    Assert.Equal(0, db.ExecuteScalar<int>("SELECT COUNT(*) FROM ffa_sp_channel WHERE channel_code = '2-D'"));
                }
            }
        }
    }
}
