/*
 * Drives the four rule tabs (product restriction, declared item, prompt, automatic) through their
 * real modal dialogs. Each Add, Edit or Delete click blocks inside the dialog it opens. Script
 * therefore starts a timer before the click and gives each newly topmost modal form the next
 * queued step. It answers message boxes with Yes and keeps their texts for the test to assert.
 * Steps alternate between the rule dialog and the condition editor it opens, and Choose sets an
 * editor's value and confirms it. After a save, Json reads the rule's json column straight from
 * its table and parses it, so the tests check the stored shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDex.Model;
using GalvaDex.Model.Garmerex;
using GalvaDex.Model.Manage.Business.Restrict;
using Newtonsoft.Json.Linq;
using xml.Manage.Business.Restrict;
using xml.Manage.Business.Restrict.Impl;
using Xunit;

namespace Business.Tests
{
    /// <summary>The rule tabs of the 业务管理 menu: each kind's rules stored, reopened, edited and deleted.</summary>
    [Collection("server")]
    public class RestrictRuleTests
    {
        /// <summary>
        /// Runs the handler while a timer answers what it opens: message boxes are closed with Yes (their texts kept);
        /// each time another modal form comes to the top it gets the next step, posted, so that a step may open the
        /// next dialog (a condition's editor over the rule dialog).
        /// </summary>
        private static List<string> Script(Action action, params Action<Form>[] steps)
        {
            // Texts of the answered message boxes, in the order they appeared; callers assert both
            // validation prompts and success prompts against them.
            var texts = new List<string>();
            var queue = new Queue<Action<Form>>(steps);
            // An exception thrown inside a posted step would not reach xUnit, so the first one is
            // kept here and rethrown once the action has returned.
            Exception failure = null;
            // The form most recently handled. A tick ignores it, so a dialog that stays on top is
            // never given two steps.
            Form top = null;
            // A WinForms timer ticks on the UI thread through the message loop. The modal dialogs
            // opened by the action keep that loop running, so ticks arrive while action() is still
            // blocked.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form is taken as the top one. When an editor or message
                // box closes, the rule dialog is top again, differs from top, and so receives the
                // next step.
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (form == null || form == top) { return; }
                top = form;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    // The box text is read from the private msgbox_text field by reflection; when
                    // that field is absent or null, the form's caption is kept instead.
                    texts.Add(form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string ?? form.Text);
                    // Every box gets Yes, and this is also what confirms the delete prompt in the
                    // automatic-rule test.
                    form.DialogResult = DialogResult.Yes;
                    form.Close();
                }
                else if (queue.Count > 0)
                {
                    var step = queue.Dequeue();
                    // The step is posted rather than run inside the tick, so a step that opens
                    // another modal dialog does not trap the timer handler. Later ticks can then
                    // serve that dialog.
                    form.BeginInvoke(new Action(() =>
                    {
                        // Only the first failure is kept. Closing the form ends its modal loop so
                        // the action can return and the failure can be rethrown.
                        try { step(form); }
                        catch (Exception ex) { failure = failure ?? ex; form.Close(); }
                    }));
                }
            };
            timer.Start();
            // The timer is disposed even when the action throws, so a failed test leaves no
            // ticking timer behind for later tests.
            try { action(); }
            finally { timer.Dispose(); }
            if (failure != null) { throw failure; }
            // Steps still queued mean that a dialog the script expected never opened.
            Assert.Empty(queue);
            return texts;
        }

        /// <summary>
        /// Find searches nested containers too. Single fails if the button name is missing or
        /// appears twice.
        /// </summary>
        private static void Click(Control owner, string name) { ((SimpleButton)owner.Controls.Find(name, true).Single()).PerformClick(); }

        /// <summary>
        /// Each condition's summary label is named "lbl" plus the condition name ("Country" gives
        /// lblCountry), and its Text is the colour markup that the tests compare.
        /// </summary>
        private static string Html(Form dialog, string condition) { return dialog.Controls.Find("lbl" + condition, true).Single().Text; }

        /// <summary>The editor's choice set as the user leaves it, then its 确定.</summary>
        private static void Choose(Form editor, object vo)
        {
            ((IRestrictView)editor).SetData(vo);
            Ui.Call(editor, "btnOk_Click", null, null);
        }

        private static void Name(Form dialog, string name, int priority)
        {
            Ui.Field<TextEdit>(dialog, "txtName").Text = name;
            // Editing tests pass a priority here to replace the value the box was showing.
            Ui.Field<SpinEdit>(dialog, "txtPriority").Value = priority;
        }

        private static void Focus(Form tab, string name)
        {
            var view = Ui.Field<GridView>(tab, "gridView1");
            // The row is matched on its name cell, and Single requires rule names to be unique
            // within the tab.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "name") == name);
        }

        private static JObject Json(string table, string name)
        {
            // The table name is concatenated into the SQL while the rule name stays a parameter.
            // The json column holds the serialised conditions, parsed so tests can index them by
            // property name.
            using (var db = Ui.Db()) { return JObject.Parse(db.ExecuteScalar<string>("SELECT json FROM " + table + " WHERE name = @name", new { name })); }
        }

        /// <summary>
        /// Only ccode is set on these places; the area names in the summary labels do not come from
        /// here.
        /// </summary>
        private static List<sys_place> Places(params string[] codes) { return codes.Select(c => new sys_place { ccode = c }).ToList(); }

        [Fact]
        public void Product_restriction_with_two_conditions_is_saved_then_reopened_and_edited()
        {
            using (var tab = Ui.Open("xml.Manage.Business.Restrict.frmRestrictProductRules"))
            {
                // The first Save has no name and raises the name prompt. Once Script closes that
                // box, the rule dialog is on top again and gets the second step. This is why texts
                // begins with the prompt and ends with the success message.
                var texts = Script(() => Click(tab, "btnAdd"),
                    d => Click(d, "btnSave"),
                    d => { Ui.Field<TextEdit>(d, "txtName").Text = "NO US BATTERY"; Ui.Field<MemoEdit>(d, "txtMessage").Text = "refused"; Click(d, "btnCountry"); },
                    e => Choose(e, new CountryVo { Include = true, Countrys = Places("GB", "US") }),
                    d => Click(d, "btnWeight"),
                    e => Choose(e, new Weight { Include = true, Min = 2, Max = 30 }),
                    d => { Assert.Equal("<color=#064780>英国(GB), 美国(US)</color> <color=red></color>", Html(d, "Country")); Click(d, "btnSave"); });
                Assert.Equal(new[] { "请输入规则名称!", "操作成功！" }, texts);
                var json = Json("ffa_restriction", "NO US BATTERY");
                Assert.Equal(new[] { "GB", "US" }, json["Country"]["CountryCodes"].Values<string>().ToArray());
                Assert.Equal(30m, (decimal)json["Weight"]["Max"]);
                // A condition that was never set is absent from the JSON rather than stored empty.
                Assert.Null(json["Product"]);
                // the priority left as its box shows it (1)
                using (var db = Ui.Db()) { Assert.Equal(1L, db.ExecuteScalar<long>("SELECT priority FROM ffa_restriction WHERE name = 'NO US BATTERY'")); }

                // Reopened from the grid: the stored conditions shown; the country editor opens on the stored choice
                // with its own columns (they come before the rows the collection's Edit sets).
                Focus(tab, "NO US BATTERY");
                // Edit opens the dialog on the focused grid row, so Focus has to run first.
                Script(() => Click(tab, "btnEdit"),
                    d => { Assert.Equal("<color=#064780>2.0<重量<=30.0</color> <color=red></color>", Html(d, "Weight")); Click(d, "btnCountry"); },
                    e =>
                    {
                        var chosen = Ui.Field<GridView>(e, "gridView2");
                        Assert.Equal(new[] { "ccode", "carea" }, chosen.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToArray());
                        Assert.Equal(2, chosen.RowCount);
                        // Include false turns the condition into "all except" and keeps only US,
                        // while the weight set in the first session must survive unchanged.
                        Choose(e, new CountryVo { Include = false, Countrys = Places("US") });
                    },
                    d => { Name(d, "NO US BATTERY", 3); Click(d, "btnSave"); });
                json = Json("ffa_restriction", "NO US BATTERY");
                Assert.False((bool)json["Country"]["Include"]);
                Assert.Equal(new[] { "US" }, json["Country"]["CountryCodes"].Values<string>().ToArray());
                Assert.Equal(2m, (decimal)json["Weight"]["Min"]);
                using (var db = Ui.Db())
                {
                    var row = db.Query("SELECT * FROM ffa_restriction WHERE name = 'NO US BATTERY'").Single();
                    // The priority typed in the edit (3) replaces the 1 stored at creation.
                    Assert.Equal(3L, (long)row.priority);
                    Assert.Equal("refused", (string)row.custom_message);
                    // create_user is filled in on save with the session's user; the test never
                    // types it.
                    Assert.Equal("admin", (string)row.create_user);
                }
            }
        }

        [Fact]
        public void Declared_item_rule_is_stored_with_its_battery_types()
        {
            using (var tab = Ui.Open("xml.Manage.Business.Restrict.frmDeclaredItemRules"))
            {
                Script(() => Click(tab, "btnAdd"),
                    d => { Assert.Null(Ui.Field<MemoEdit>(d, "txtMessage").Parent); Name(d, "BATTERY ITEMS", 1); Click(d, "btnDgContent"); },
                    e => Choose(e, new DgContentVo { Include = true, HasDgContent = true, DgContents = new List<tb_celltype> { new tb_celltype { type = "PI966" }, new tb_celltype { type = "PI967" } } }),
                    d => Click(d, "btnSave"));
                var json = Json("ffa_express_customsitem_rules", "BATTERY ITEMS");
                // The dg contents are stored as plain type strings taken from the tb_celltype
                // objects that the editor returned.
                Assert.Equal(new[] { "PI966", "PI967" }, json["DgContent"]["DgContents"].Values<string>().ToArray());
                Assert.True((bool)json["DgContent"]["HasDgContent"]);
            }
        }

        [Fact]
        public void Prompt_rule_is_stored_with_its_country_and_sender_account()
        {
            using (var tab = Ui.Open("xml.Manage.Business.Restrict.frmPromptRules"))
            {
                Script(() => Click(tab, "btnAdd"),
                    d => { Name(d, "JP REMINDER", 1); Ui.Field<MemoEdit>(d, "txtMessage").Text = "Japan needs an English invoice"; Click(d, "btnCountry"); },
                    e =>
                    {
                        // Prompt rules open their own country editor type, not frmCountry.
                        Assert.IsType<frmPromptCountry>(e);
                        Choose(e, new PromptCountryVo { Include = true, Countrys = Places("JP") });
                    },
                    d => Click(d, "btnSpAccount"),
                    e => Choose(e, new PromptSpAccountVo { Include = true, Accounts = new List<sender_account> { new sender_account { account = "630123456" } } }),
                    d => { Assert.Equal("<color=#064780>[DHL]630123456</color> <color=red></color>", Html(d, "SpAccount")); Click(d, "btnSave"); });
                var json = Json("ffa_express_prompt_rules", "JP REMINDER");
                Assert.Equal(new[] { "JP" }, json["Country"]["CountryCodes"].Values<string>().ToArray());
                Assert.Equal(new[] { "630123456" }, json["SpAccount"]["Accounts"].Values<string>().ToArray());
                // custom_message is its own column, outside the json.
                using (var db = Ui.Db()) { Assert.Equal("Japan needs an English invoice", db.ExecuteScalar<string>("SELECT custom_message FROM ffa_express_prompt_rules WHERE name = 'JP REMINDER'")); }
            }
        }

        [Fact]
        public void Automatic_rule_is_stored_with_its_declared_value_range_and_deleted()
        {
            using (var tab = Ui.Open("xml.Manage.Business.Restrict.frmAutomaticRules"))
            {
                Script(() => Click(tab, "btnAdd"),
                    d => { Name(d, "LOW VALUE AUTO", 2); Click(d, "btnDeclaredValue"); },
                    e =>
                    {
                        Assert.IsType<frmAutomaticDeclaredValue>(e);
                        Choose(e, new AutomaticDeclaredValue { Include = true, Min = 0, Max = 150 });
                    },
                    d => Click(d, "btnSave"));
                // Only Max is checked; the Min of 0 given in Choose is accepted by the editor.
                Assert.Equal(150m, (decimal)Json("ffa_automated_express_rules", "LOW VALUE AUTO")["DeclaredValue"]["Max"]);

                Focus(tab, "LOW VALUE AUTO");
                // The only text is the delete confirmation, answered Yes by Script; the leading
                // tab is part of that prompt string.
                Assert.Equal(new[] { "\t请确定是否删除？" }, Script(() => Click(tab, "btnDelete")));
                using (var db = Ui.Db()) { Assert.Equal(0, db.ExecuteScalar<int>("SELECT COUNT(*) FROM ffa_automated_express_rules WHERE name = 'LOW VALUE AUTO'")); }
                // Zero rows after the delete also means the tab held no other automatic rules.
                Assert.Equal(0, Ui.Field<GridView>(tab, "gridView1").RowCount);
            }
        }
    }
}
