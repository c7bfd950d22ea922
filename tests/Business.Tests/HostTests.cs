/*
 * Opens list tabs as the menu does and drives their add, modify, delete and import buttons,
 * letting Answering deal with the windows each handler opens. Answering starts a 50 ms WinForms
 * timer before calling the handler. On each tick, message boxes are closed and their text
 * recorded, the file dialog is filled and confirmed, and any other modal form is handed once to
 * the test's callback. The callback fills the dialog's fields and calls its save handler. Once the
 * handler returns, each test checks the tab's grid rows and then the database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDex.Model.Business;
using GalvaDex.Model.Manage.Paperless;
using GalvaDex.Model.parcel;
using GlobalControl;
using xml.DHL.Controls;
using Xunit;

namespace Business.Tests
{
    /// <summary>The list tabs that host the Business/Manage dialogs, opened as the menu opens them.</summary>
    [Collection("server")]
    public class HostTests
    {
        /// <summary>
        /// Runs the handler while a timer answers what it opens: each message box is closed (its text kept), the file
        /// dialog gets `file` and OK, each other modal form is handed once to `dialog` (after the tick: Mono's timer
        /// doesn't tick again while its handler runs, so the boxes the dialog raises are answered by the next ticks).
        /// </summary>
        private static List<string> Answering(Action action, Action<Form> dialog = null, string file = null, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            // Forms already dealt with; a box that is still closing is not recorded twice.
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Copied with ToList, because closing a form during the loop changes
                // Application.OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Because of the short circuit, hidden forms are not added to handled and are
                    // looked at again once they are shown.
                    if (!form.Visible || !handled.Add(form)) { continue; }
                    string name = form.GetType().Name;
                    if (name == "MessageBoxForm")
                    {
                        // Mono's message box keeps its text in a private field; the caption is
                        // used when that field is missing.
                        texts.Add(form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string ?? form.Text);
                        // The result the box returns, for example Yes for a delete confirmation.
                        form.DialogResult = answer;
                        form.Close();
                    }
                    else if (name == "DialogForm" && file != null)
                    {
                        // The window's private owner is the FileDialog; filling its name box and
                        // clicking its open/save button accepts the file as a user would.
                        var owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).PerformClick();
                    }
                    else if (form.Modal && dialog != null) { form.BeginInvoke(dialog, form); }
                    else { handled.Remove(form); }
                }
            };
            timer.Start();
            // Disposing the timer in finally stops the ticks even when the handler throws.
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>
        /// Reads the grid's bound list, so a list reloaded after saving shows in the result.
        /// </summary>
        private static List<T> Rows<T>(Form tab) => ((IEnumerable)Ui.Field<GridControl>(tab, "gridControl1").DataSource).Cast<T>().ToList();

        private static void Focus<T>(Form tab, Func<T, bool> which) where T : class
        {
            var view = Ui.Field<GridView>(tab, "gridView1");
            // Single requires exactly one matching row, so an ambiguous or missing row fails the
            // test instead of focusing the wrong one.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => which((T)view.GetRow(i)));
        }

        [Fact]
        public void Parcel_class_tab_modifies_the_chosen_class_and_reads_the_list_again()
        {
            using (var tab = Ui.Open("xml.Manage.Shipping.Parcel.Class.frmClassList"))
            {
                Focus<op_sclass>(tab, c => c.pkey == "DHLHK");
                var texts = Answering(() => Ui.Call(tab, "btnModify_Click", null, EventArgs.Empty), dialog =>
                {
                    Ui.Field<TextEdit>(dialog, "txtBinding_Acc").Text = "630111222";
                    Ui.Call(dialog, "button1_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new[] { "保存成功！" }, texts);
                // Both the reloaded grid and the table must show the new account.
                Assert.Equal("630111222", Rows<op_sclass>(tab).Single(c => c.pkey == "DHLHK").Binding_Acc);
            }
            using (var db = Ui.Db())
            {
                Assert.Equal("630111222", db.ExecuteScalar<string>("SELECT Binding_Acc FROM op_sclass WHERE pkey = 'DHLHK'"));
            }
        }

        [Fact]
        public void Paperless_import_shows_the_failing_rows_and_stores_a_workbook_without_them()
        {
            const string head = "服务商类型|国家二字码|申报价值最小值|申报价值最大值|申报币种|状态|创建人|添加时间";
            const string good = "DHL|FR|0|800|EUR|启用|admin|2026-02-01";
            using (var tab = Ui.Open("xml.Manage.Paperless.frmPaperlessCountry"))
            {
                // The second row has no country code, so the whole import is refused; only its
                // error appears and even the good row is not stored.
                var texts = Answering(() => Ui.Call(tab, "btnImport_Click", null, EventArgs.Empty), file: Ui.Workbook(head, good, "UPS||0|100|USD|禁用|admin|2026-02-01"));
                Assert.Equal(new[] { "第2行数据:[国家二字码]国家二字码不能为空" }, texts);
                using (var db = Ui.Db()) { Assert.Equal(0, db.ExecuteScalar<int>("SELECT COUNT(*) FROM ffa_paperless_country WHERE country_code = 'FR'")); }

                // The same file without the bad row stores its single row.
                texts = Answering(() => Ui.Call(tab, "btnImport_Click", null, EventArgs.Empty), file: Ui.Workbook(head, good));
                Assert.Equal(new[] { "成功：插入1条数据。" }, texts);
                var row = Rows<ffa_paperless_country>(tab).Single(c => c.country_code == "FR");
                Assert.Equal(800m, row.declared_value_max);
                Assert.Equal("EUR", row.declared_currency);
            }
        }

        [Fact]
        public void Product_channel_tab_adds_a_rule_for_the_chosen_product_and_edits_it()
        {
            using (var tab = Ui.Open("xml.Business.frmProductChannel"))
            {
                // The product chosen on the tab becomes the new rule's product, as the database
                // check below shows.
                Ui.Field<LookUpEdit>(tab, "txtproduct_code").EditValue = "DHL特惠价";
                Answering(() => Ui.Call(tab, "btnAdd_Click", null, EventArgs.Empty), dialog =>
                {
                    Ui.Field<UserSpinEdit>(dialog, "txtweight_max").Value = 70;
                    Ui.Call(dialog, "btnOk_Click", null, EventArgs.Empty);
                });
                // Exactly one rule is expected in the list after the add.
                var rule = Rows<ffa_channel_select_dto>(tab).Single();
                Assert.Equal(70m, rule.weight_max);

                Focus<ffa_channel_select_dto>(tab, r => r.id == rule.id);
                Answering(() => Ui.Call(tab, "btnModify_Click", null, EventArgs.Empty), dialog =>
                {
                    var weight = Ui.Field<UserSpinEdit>(dialog, "txtweight_max");
                    // The modify dialog opens with the stored value.
                    Assert.Equal(70m, weight.Value);
                    weight.Value = 50;
                    Ui.Call(dialog, "btnOk_Click", null, EventArgs.Empty);
                });
                Assert.Equal(50m, Rows<ffa_channel_select_dto>(tab).Single(r => r.id == rule.id).weight_max);
            }
            using (var db = Ui.Db())
            {
                // weight_max = 50 finds the edited rule, and its product must be unchanged.
                Assert.Equal("DHL特惠价", db.ExecuteScalar<string>("SELECT product_code FROM ffa_channel_select WHERE weight_max = 50"));
            }
        }

        [Fact]
        public void Shipper_tab_adds_modifies_and_deletes_a_DHL_shipper()
        {
            using (var tab = Ui.Open("xml.Manage.Shipping.Shipper.frmDHLShipperList"))
            {
                Answering(() => Ui.Call(tab, "btnAdd_Click", null, EventArgs.Empty), dialog =>
                {
                    Ui.Field<LookUpEdit>(dialog, "txtfkey").EditValue = "DHLHK";
                    Ui.Field<TextBox>(dialog, "txtAccountNumber").Text = "630123456";
                    Ui.Field<TextBox>(dialog, "txtshname").Text = "HOST TEST CO";
                    Ui.Field<DHLGridLookUpEdit>(dialog, "cbcncode").EditValue = "US";
                    Ui.Field<DHLGridLookUpEdit>(dialog, "cbshccode").EditValue = "UNITED STATES OF AMERICA";
                    Ui.Field<TextBox>(dialog, "txtshcity").Text = "NEW YORK";
                    Ui.Call(dialog, "btnSave_Click", null, EventArgs.Empty);
                });
                // The added shipper is found in the reloaded grid by its name.
                var added = Rows<op_sweden_shippers>(tab).Single(s => s.shname == "HOST TEST CO");
                Assert.Equal("US", added.shctrycode);

                Focus<op_sweden_shippers>(tab, s => s.stid == added.stid);
                Answering(() => Ui.Call(tab, "btnModify_Click", null, EventArgs.Empty), dialog =>
                {
                    Assert.Equal("NEW YORK", Ui.Field<TextBox>(dialog, "txtshcity").Text);
                    Ui.Field<TextBox>(dialog, "txtshname").Text = "HOST TEST CO 2";
                    Ui.Call(dialog, "btnSave_Click", null, EventArgs.Empty);
                });
                using (var db = Ui.Db())
                {
                    var row = db.Query("SELECT * FROM op_sweden_shippers WHERE stid = @stid", new { added.stid }).Single();
                    Assert.Equal("HOST TEST CO 2", (string)row.shname);
                    Assert.Equal("DHLHK", (string)row.fkey);
                }

                Focus<op_sweden_shippers>(tab, s => s.stid == added.stid);
                // Yes confirms the deletion; the prompt text starts with a tab.
                Assert.Equal(new[] { "\t请确定是否删除？" }, Answering(() => Ui.Call(tab, "btnDelete_Click", null, EventArgs.Empty), answer: DialogResult.Yes));
                Assert.DoesNotContain(Rows<op_sweden_shippers>(tab), s => s.stid == added.stid);
            }
            using (var db = Ui.Db())
            {
                // LIKE also matches the renamed shipper, so neither name may remain.
                Assert.Equal(0, db.ExecuteScalar<int>("SELECT COUNT(*) FROM op_sweden_shippers WHERE shname LIKE 'HOST TEST CO%'"));
            }
        }
    }
}
