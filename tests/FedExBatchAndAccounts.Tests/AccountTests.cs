/*
 * Exercises the account screens of system management: adding and editing a carrier account, adding
 * and editing account groups, the list tabs that open those forms, and the third-party account
 * form, which edits in place. Each test works through the screens' handlers with the Ui helpers.
 * Answering closes message boxes and passes pickers and add/edit dialogs to a callback, and the
 * test then checks both what the screen lists and what the database holds. Column and Focus both
 * read gridView1 by row handle in view order, so a value's index in Column is the handle that
 * Focus sets.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDex.Model.FedEx;
using xml.SystemManage.FedExAccountManager;
using Xunit;

namespace FedExBatchAndAccounts.Tests
{
    [Collection("server")]
    public class AccountTests
    {
        /// <summary>Focuses the row of a picker's grid whose column holds the value, then presses its OK.</summary>
        private static bool Pick(Form dialog, string column, string value)
        {
            var view = Ui.Field<GridView>(dialog, "gridView1");
            // Rows are compared as strings and the first match is focused before OK, so the picker
            // returns that row; First throws when nothing matches.
            int row = Enumerable.Range(0, view.RowCount).First(i => Convert.ToString(view.GetRowCellValue(i, column)) == value);
            view.FocusedRowHandle = row;
            Ui.Call(dialog, "btn_OK_Click", null, EventArgs.Empty);
            // Returning true tells Answering that the picker is finished and can be closed.
            return true;
        }

        private static void Type(Form form, string field, string text) { Ui.Field<TextEdit>(form, field).Text = text; }

        [Fact]
        public void FedEx_account_is_added_with_the_address_picker_refused_twice_and_edited_to_REST()
        {
            long before;
            // Taking the count first lets the add be checked as exactly one more row, whatever
            // other tests stored.
            using (var db = Ui.Db()) { before = db.ExecuteScalar<long>("SELECT COUNT(*) FROM fedExAccount"); }
            using (var form = Ui.Open("xml.SystemManage.FedExAccountManager.FrmFedExAccountAdd"))
            {
                // Required fields empty: nothing is sent.
                Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty));
                // Saving with every required field empty must leave the table unchanged.
                using (var db = Ui.Db()) { Assert.Equal(before, db.ExecuteScalar<long>("SELECT COUNT(*) FROM fedExAccount")); }

                Type(form, "txt_LoginName", "fxlogin"); Type(form, "txt_LoginPassword", "fxpass");
                Type(form, "txt_AccountNumber", "510099001"); Type(form, "txt_MeterNumber", "119001");
                Type(form, "txt_UserKey", "KEY9"); Type(form, "txt_UserPassworld", "PWD9");
                Type(form, "txt_CompanyName", "CHICAGO FREIGHT LLC"); Type(form, "txt_PersonName", "AL CAPONE");
                Type(form, "txt_PhoneNumber", "3125550100"); Type(form, "txt_StreetLine1", "1 WACKER DR");
                Ui.Field<GridLookUpEdit>(form, "cmb_CountryCode").EditValue = "US";
                // 查询: the city, state and postcode from the local look-up (SystemManage FrmFedExAddress).
                Ui.Answering(() => Ui.Call(form, "btn_search_Click", null, EventArgs.Empty),
                    dialog => dialog is FrmFedExAddress && Pick(dialog, "City", "CHICAGO"));
                // City, state and postcode all come from the picked row; none of them was typed.
                Assert.Equal("CHICAGO", Ui.Field<TextEdit>(form, "txt_City").Text);
                Assert.Equal("IL", Ui.Field<TextEdit>(form, "txt_StateOrProvinceCode").Text);
                Assert.Equal("60601", Ui.Field<TextEdit>(form, "txt_PostalCode").Text);

                // No message box at all means the save went through without a warning.
                Assert.Empty(Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty)));
                // The same number a second time: refused.
                Assert.Equal(new[] { "账号已存在" }, Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty)));
            }
            FedExAccountModel saved;
            using (var db = Ui.Db())
            {
                saved = db.Query<FedExAccountModel>("SELECT * FROM fedExAccount WHERE AccountNumber = '510099001'").Single();
                Assert.Equal(before + 1, db.ExecuteScalar<long>("SELECT COUNT(*) FROM fedExAccount"));
            }
            // Fields never set on the form show the add form's defaults: not REST, ETD on, and the
            // pro-forma invoice type.
            Assert.Equal(new object[] { "US", "IL", "CHICAGO", "60601", "fxlogin", false, true, "PRO_FORMA_INVOICE" },
                new object[] { saved.CountryCode, saved.StateOrProvinceCode, saved.City, saved.PostalCode, saved.LoginName, saved.is_restful, saved.IsETD, saved.InvoiceType });

            // Edited (the constructor the account tab's 修改 calls): the REST interface needs its client id and secret.
            using (var form = new FrmFedExAccountAdd(saved))
            {
                // Built with the stored model, the form edits that record instead of adding a new
                // one.
                form.Show();
                Ui.Field<CheckEdit>(form, "chkis_restful").Checked = true;
                Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty));
                // Turning on REST without a client id and secret is refused, and the form stays
                // open without an OK result.
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Type(form, "txtclient_id", "client-9"); Type(form, "txtclient_secret", "secret-9");
                // Index 1 of the invoice type list is stored as the commercial invoice, as the
                // database check below shows.
                Ui.Field<ComboBoxEdit>(form, "cmb_InvoiceType").SelectedIndex = 1;
                Assert.Empty(Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty)));
            }
            using (var db = Ui.Db())
            {
                var edited = db.Query<FedExAccountModel>("SELECT * FROM fedExAccount WHERE Id = @Id", new { saved.Id }).Single();
                Assert.True(edited.is_restful);
                Assert.Equal("client-9", edited.client_id);
                Assert.Equal("COMMERCIAL_INVOICE", edited.InvoiceType);
                // The city picked on add is still there after the edit.
                Assert.Equal("CHICAGO", edited.City);
            }
        }

        [Fact]
        public void Account_group_is_added_refused_when_its_code_exists_and_updated()
        {
            using (var form = Ui.Open("xml.SystemManage.FedExAccountManager.FrmFedExAccountGroupAdd"))
            {
                // With no group to edit, the form shows the add caption.
                Assert.Equal("添加账号组", form.Text);
                Ui.Answering(() => Ui.Call(form, "btn_Save_Click", null, EventArgs.Empty));
                // An empty code is refused, and the dialog result stays unset.
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                Type(form, "txt_FedExGroupCode", "GROUP-A");
                Ui.Field<MemoEdit>(form, "memo_Description").Text = "重复的代码";
                // GROUP-A is already stored, so this save reports a duplicate code.
                Assert.Equal(new[] { "代码已存在" }, Ui.Answering(() => Ui.Call(form, "btn_Save_Click", null, EventArgs.Empty)));

                Type(form, "txt_FedExGroupCode", "GROUP-B");
                // With a free code the same form saves, and the description typed before the
                // refusal is kept.
                Assert.Empty(Ui.Answering(() => Ui.Call(form, "btn_Save_Click", null, EventArgs.Empty)));
            }
            FedEx_AccountGroup group;
            using (var db = Ui.Db())
            {
                group = db.Query<FedEx_AccountGroup>("SELECT * FROM FedEx_AccountGroup WHERE FedExGroupCode = 'GROUP-B'").Single();
                Assert.Equal("重复的代码", group.FedExDescription);
            }

            // Updated under its own code (kept), then refused under another group's code.
            using (var form = new FrmFedExAccountGroupAdd { m_accountgroup = group })
            {
                // m_accountgroup was set in the initializer, before Show, and the form then shows
                // the edit caption.
                form.Show();
                Assert.Equal("修改账号组", form.Text);
                Ui.Field<MemoEdit>(form, "memo_Description").Text = "华南客户账号组";
                Ui.Field<CheckEdit>(form, "chk_IsStop").Checked = true;
                // Saving under its own code is not treated as a duplicate.
                Assert.Empty(Ui.Answering(() => Ui.Call(form, "btn_Save_Click", null, EventArgs.Empty)));
                Type(form, "txt_FedExGroupCode", "GROUP-A");
                Assert.Equal(new[] { "代码已存在" }, Ui.Answering(() => Ui.Call(form, "btn_Save_Click", null, EventArgs.Empty)));
            }
            using (var db = Ui.Db())
            {
                var updated = db.Query<FedEx_AccountGroup>("SELECT * FROM FedEx_AccountGroup WHERE FedEx_AccountGroup_id = @id", new { id = group.FedEx_AccountGroup_id }).Single();
                // The refused save left the code as GROUP-B; the description and IsStop come from
                // the accepted save.
                Assert.Equal(new object[] { "GROUP-B", "华南客户账号组", true }, new object[] { updated.FedExGroupCode, updated.FedExDescription, updated.IsStop });
            }
        }

        /// <summary>
        /// Searches all nested controls, and Single fails unless exactly one control has that name;
        /// PerformClick raises the button's Click as a user's click would.
        /// </summary>
        private static void Click(Form tab, string button) { ((SimpleButton)tab.Controls.Find(button, true).Single()).PerformClick(); }

        private static string[] Column(Form tab, string field)
        {
            var grid = Ui.Field<GridView>(tab, "gridView1");
            // Values are read by row handles 0 to RowCount-1 and converted to strings, so a bool
            // column reads as True or False.
            return Enumerable.Range(0, grid.RowCount).Select(i => Convert.ToString(grid.GetRowCellValue(i, field))).ToArray();
        }

        /// <summary>
        /// Array.IndexOf returns -1 when the value is not listed.
        /// </summary>
        private static void Focus(Form tab, string field, string value) { Ui.Field<GridView>(tab, "gridView1").FocusedRowHandle = Array.IndexOf(Column(tab, field), value); }

        [Fact]
        public void Account_tab_adds_edits_and_deletes_through_the_account_form_and_lists_what_is_stored()
        {
            using (var tab = Ui.Open("xml.SystemManage.FedExAccountManager.FrmFedExAccountList"))
            {
                Assert.Contains("510087021", Column(tab, "AccountNumber"));
                // Add opens the account form modally; the callback fills it and saves, and
                // returning true lets Answering close it.
                Ui.Answering(() => Click(tab, "btn_Add"), f =>
                {
                    Type(f, "txt_LoginName", "tablogin"); Type(f, "txt_LoginPassword", "tabpass");
                    Type(f, "txt_AccountNumber", "510099777"); Type(f, "txt_MeterNumber", "119777");
                    Type(f, "txt_UserKey", "KEY7"); Type(f, "txt_UserPassworld", "PWD7");
                    Type(f, "txt_CompanyName", "TAB FREIGHT LLC"); Type(f, "txt_PersonName", "TOM TAB");
                    Type(f, "txt_PhoneNumber", "2065550177"); Type(f, "txt_StreetLine1", "400 PINE ST"); Type(f, "txt_City", "SEATTLE");
                    Ui.Field<GridLookUpEdit>(f, "cmb_CountryCode").EditValue = "US";
                    Ui.Call(f, "btn_save_Click", null, EventArgs.Empty);
                    return true;
                });
                // The new number is listed as soon as the dialog returns.
                Assert.Contains("510099777", Column(tab, "AccountNumber"));

                // Edit works on the focused row, so that row is focused first.
                Focus(tab, "AccountNumber", "510099777");
                Ui.Answering(() => Click(tab, "btn_Edit"), f =>
                {
                    Type(f, "txt_PersonName", "TINA TAB");
                    Ui.Call(f, "btn_save_Click", null, EventArgs.Empty);
                    return true;
                });
                Assert.Contains("TINA TAB", Column(tab, "PersonName"));
                int id;
                using (var db = Ui.Db())
                {
                    var edited = db.Query<FedExAccountModel>("SELECT * FROM fedExAccount WHERE AccountNumber = '510099777'").Single();
                    // Only the person name was changed in the dialog; country and city keep their
                    // stored values.
                    Assert.Equal(new object[] { "TINA TAB", "US", "SEATTLE" }, new object[] { edited.PersonName, edited.CountryCode, edited.City });
                    id = edited.Id;
                }

                Focus(tab, "AccountNumber", "510099777");
                // Delete asks for confirmation; Yes lets it remove the row from both the list and
                // the table.
                Ui.Answering(() => Click(tab, "btn_Delete"), DialogResult.Yes);
                Assert.DoesNotContain("510099777", Column(tab, "AccountNumber"));
                using (var db = Ui.Db()) { Assert.Equal(0, db.ExecuteScalar<long>("SELECT COUNT(*) FROM fedExAccount WHERE Id = @id", new { id })); }
            }
        }

        [Fact]
        public void Account_group_tab_adds_edits_and_deletes_through_the_group_form_and_lists_what_is_stored()
        {
            using (var tab = Ui.Open("xml.SystemManage.FedExAccountManager.FrmFedExAccountGroupList"))
            {
                Assert.Contains("GROUP-A", Column(tab, "FedExGroupCode"));
                Ui.Answering(() => Click(tab, "btn_Add"), f =>
                {
                    Type(f, "txt_FedExGroupCode", "GROUP-T");
                    Ui.Field<MemoEdit>(f, "memo_Description").Text = "西南客户账号组";
                    Ui.Call(f, "btn_Save_Click", null, EventArgs.Empty);
                    return true;
                });
                Assert.Contains("GROUP-T", Column(tab, "FedExGroupCode"));

                Focus(tab, "FedExGroupCode", "GROUP-T");
                Ui.Answering(() => Click(tab, "btn_Edit"), f =>
                {
                    // The edit caption shows that the focused group was handed to the dialog.
                    Assert.Equal("修改账号组", f.Text);
                    Ui.Field<CheckEdit>(f, "chk_IsStop").Checked = true;
                    Ui.Call(f, "btn_Save_Click", null, EventArgs.Empty);
                    return true;
                });
                // IsStop is read at the same row index as GROUP-T's code; Convert.ToString gives
                // True for a stored true.
                Assert.Equal("True", Column(tab, "IsStop")[Array.IndexOf(Column(tab, "FedExGroupCode"), "GROUP-T")]);

                Focus(tab, "FedExGroupCode", "GROUP-T");
                Ui.Answering(() => Click(tab, "btn_Delete"), DialogResult.Yes);
                Assert.DoesNotContain("GROUP-T", Column(tab, "FedExGroupCode"));
                using (var db = Ui.Db()) { Assert.Equal(0, db.ExecuteScalar<long>("SELECT COUNT(*) FROM FedEx_AccountGroup WHERE FedExGroupCode = 'GROUP-T'")); }
            }
        }

        [Fact]
        public void Third_party_accounts_are_listed_searched_added_edited_deleted_and_cleared()
        {
            using (var form = Ui.Open("xml.SystemManage.FedExAccountManager.FrmFedExThirdAccountAdd"))
            {
                var grid = Ui.Field<GridView>(form, "gridView1");
                Func<string[]> numbers = () => Enumerable.Range(0, grid.RowCount).Select(i => Convert.ToString(grid.GetRowCellValue(i, "AccountNumber"))).ToArray();
                // Seeded third-party accounts are listed as soon as the form opens.
                Assert.Contains("630011001", numbers());

                // Clearing first empties the editors before a new account is typed.
                Ui.Call(form, "btn_Clear_Click", null, EventArgs.Empty);
                // The number is typed with spaces around it and the company in lower case; the
                // stored row below has the number trimmed and the company upper-cased.
                Type(form, "txt_AccountNumber", " 630099001 ");
                Type(form, "txt_CompanyName", "west payer inc");
                // 查询 (FrmCity): state, city and postcode of a Los Angeles row.
                Ui.Answering(() => Ui.Call(form, "btn_Search_Click", null, EventArgs.Empty),
                    dialog => dialog is FrmCity && Pick(dialog, "City", "LOS ANGELES"));
                Assert.Equal("LOS ANGELES", Ui.Field<TextEdit>(form, "txt_City").Text);
                Assert.Equal("CA", Ui.Field<TextEdit>(form, "txt_StateOrProvinceCode").Text);
                Assert.Equal("90001", Ui.Field<TextEdit>(form, "txt_PostalCode").Text);

                // Add reports nothing on success and lists the trimmed number.
                Assert.Empty(Ui.Answering(() => Ui.Call(form, "btn_Add_Click", null, EventArgs.Empty)));
                Assert.Contains("630099001", numbers());
                // A second add with the same number is refused.
                Assert.Equal(new[] { "账号已存在" }, Ui.Answering(() => Ui.Call(form, "btn_Add_Click", null, EventArgs.Empty)));
                int id;
                using (var db = Ui.Db())
                {
                    var added = db.Query<FedExThirdpartAccountModel>("SELECT * FROM fedExThirdpartAccount WHERE AccountNumber = '630099001'").Single();
                    Assert.Equal(new[] { "WEST PAYER INC", "US", "CA", "LOS ANGELES", "90001" },
                        new[] { added.CompanyName, added.CountryCode, added.StateOrProvinceCode, added.City, added.PostalCode });
                    id = added.Id;
                }

                // Edit: the focused row fills the editors; its own number may stay.
                grid.FocusedRowHandle = Array.IndexOf(numbers(), "630099001");
                // Focusing a row fills the editors and shows that row's id in the label after
                // "ID:".
                Assert.Equal("ID:" + id, Ui.Field<LabelControl>(form, "lbl_Id").Text);
                Type(form, "txt_PersonName", "wendy west");
                // Editing while keeping the row's own number raises no duplicate refusal.
                Assert.Empty(Ui.Answering(() => Ui.Call(form, "btn_Edit_Click", null, EventArgs.Empty)));
                // … but not another account's number.
                grid.FocusedRowHandle = Array.IndexOf(numbers(), "630099001");
                // With the row focused again so the editors hold it, the number is changed to a
                // seeded account's number, which is refused.
                Type(form, "txt_AccountNumber", "630011001");
                Assert.Equal(new[] { "账号已存在" }, Ui.Answering(() => Ui.Call(form, "btn_Edit_Click", null, EventArgs.Empty)));
                using (var db = Ui.Db())
                {
                    // The name typed in lower case was stored upper-cased by the accepted edit.
                    Assert.Equal("WENDY WEST", db.ExecuteScalar<string>("SELECT PersonName FROM fedExThirdpartAccount WHERE Id = @id", new { id }));
                }

                grid.FocusedRowHandle = Array.IndexOf(numbers(), "630099001");
                // Delete works on the focused row and asks first; Yes confirms it.
                Ui.Answering(() => Ui.Call(form, "btn_Delete_Click", null, EventArgs.Empty), DialogResult.Yes);
                Assert.DoesNotContain("630099001", numbers());
                using (var db = Ui.Db())
                {
                    Assert.Equal(0, db.ExecuteScalar<long>("SELECT COUNT(*) FROM fedExThirdpartAccount WHERE Id = @id", new { id }));
                }

                Ui.Call(form, "btn_Clear_Click", null, EventArgs.Empty);
                // After Clear no row is held in the editors: the label shows id 0 and both text
                // editors are empty.
                Assert.Equal(new[] { "ID:0", "", "" }, new[] { Ui.Field<LabelControl>(form, "lbl_Id").Text, Ui.Field<TextEdit>(form, "txt_AccountNumber").Text, Ui.Field<TextEdit>(form, "txt_City").Text });
            }
        }
    }
}
