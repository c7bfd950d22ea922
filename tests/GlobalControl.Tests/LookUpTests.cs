/*
 * Exercises the custom DevExpress lookup editors on real forms: multi-select with searching in
 * CustomSearchGridLookUpEdit, typed values added as new rows in UserComoboEditGridLookUpEdit and
 * CustomGridLookUpEdit, text matching through ProcessText, and the ItemSelected event. Each body
 * runs inside Ui.Run. The typing test splits its work over several Ui.Run calls with Ui.Idle
 * between them, so that focus changes and SendKeys input are handled before the next check. Other
 * key presses are fed through the protected OnKeyDown by reflection rather than as real input.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Editors;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GlobalControl.Tests
{
    /// <summary>
    /// Being in the "UI" collection makes these tests run one after another with the other
    /// window-opening tests.
    /// </summary>
    [Collection("UI")]
    public class LookUpTests
    {
        /// <summary>
        /// List item for the editors; Code and Name are the names given as value and display
        /// members.
        /// </summary>
        public class Country
        {
            public string Code { get; set; }
            public string Name { get; set; }
        }

        private static void PressKeys(Control control, Keys keys)
        {
            // OnKeyDown is protected on Control, so reflection is used to reach it. This raises
            // the editor's key handling without needing focus or real keyboard input.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(keys) });
        }

        /// <summary>
        /// A new table is built on each call, so the two editors never share rows. The city table
        /// can then count 3 (2 + Nairobi) rather than also holding the Lagos row added through
        /// combo.
        /// </summary>
        private static DataTable Cities()
        {
            var table = new DataTable();
            table.Columns.Add("code");
            table.Columns.Add("name");
            table.Rows.Add("SHA", "Shanghai");
            table.Rows.Add("PEK", "Beijing");
            return table;
        }

        [Fact]
        public void CustomSearchGridLookUpEdit_multi_select_keeps_the_selection_while_searching_and_clears()
        {
            Ui.Run(() =>
            {
                using (var form = new XtraForm())
                {
                    var edit = new CustomSearchGridLookUpEdit { Width = 300 };
                    form.Controls.Add(edit);
                    form.Show();
                    edit.BindData(new List<Country>
                    {
                        new Country { Code = "CN", Name = "China" },
                        new Country { Code = "JP", Name = "Japan" },
                        new Country { Code = "US", Name = "United States" },
                    }, "Code", "Name");

                    edit.ShowPopup();
                    var view = edit.Properties.View;
                    view.SelectRow(0);
                    view.SelectRow(2);
                    // Ticking rows 0 and 2 makes EditValue their Code values joined by commas in
                    // the order they were ticked: CN,US.
                    Assert.Equal("CN,US", edit.EditValue);

                    var popup = edit.PopupForm.Controls.OfType<SearchEditLookUpPopup>().Single();
                    popup.FindText = "jap";
                    // The search filters after a delay, and pumping messages for 300 ms lets it
                    // apply. The text jap leaves only Japan, now at row 0.
                    Ui.Pump(300);
                    Assert.Equal(1, view.RowCount);
                    view.SelectRow(0);
                    // Ticking the filtered row appends JP after the ticks that were already made.
                    Assert.Equal("CN,US,JP", edit.EditValue);

                    popup.FindText = "";
                    Ui.Pump(300);
                    // Clearing the search must bring back the ticks on the rows it had hidden,
                    // making three selected.
                    Assert.Equal(3, view.SelectedRowsCount);   // ticks of rows the search hid came back

                    edit.ClosePopup();
                    Assert.Equal("CN,US,JP", edit.EditValue);
                    // Text lists the names in the list's own order, not in tick order, while
                    // EditValue keeps the tick order CN,US,JP.
                    Assert.Equal("China,Japan,United States", edit.Text);
                    Assert.Equal(new[] { "CN", "US", "JP" }, edit.GetValue());

                    // Ctrl+Delete clears the whole value, leaving EditValue null.
                    PressKeys(edit, Keys.Control | Keys.Delete);
                    Assert.Null(edit.EditValue);
                    Assert.False(edit.HasValue());
                }
            });
        }

        [Fact]
        public void Typing_a_new_value_adds_it_as_a_row()
        {
            Form form = null;
            UserComoboEditGridLookUpEdit combo = null;
            CustomGridLookUpEdit city = null;
            Ui.Run(() =>
            {
                form = new XtraForm();
                combo = new UserComoboEditGridLookUpEdit { Width = 200 };
                combo.Properties.DataSource = Cities();
                combo.Properties.DisplayMember = "name";
                combo.Properties.ValueMember = "code";
                city = new CustomGridLookUpEdit { Top = 40, Width = 200, AutoProcessNewValue = true };
                city.Properties.DataSource = Cities();
                city.Properties.DisplayMember = "name";
                city.Properties.ValueMember = "code";
                city.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                var other = new TextBox { Top = 80 };
                form.Controls.AddRange(new Control[] { combo, city, other });
                form.Show();
                // The form is activated so that city.Focus() below can take effect.
                Ui.Activate(form);

                // The typed text becomes both the code and the name of the new row, as the next
                // assertion shows with Lagos.
                combo.Text = "Lagos";   // text set in code goes the same way as typed text
                var rows = ((DataTable)combo.Properties.DataSource).Select("name = 'Lagos'");
                Assert.Single(rows);
                Assert.Equal("Lagos", rows[0]["code"]);

                // A list source is kept, with its members.
                var list = new List<object> { new { code = "SHA", name = "Shanghai" } };
                combo.Properties.DataSource = list;
                combo.Text = "Accra";
                // With a list as the source, the new value is added to the same list instance
                // instead of replacing DataSource, and DisplayMember is kept.
                Assert.Same(list, combo.Properties.DataSource);
                Assert.Equal("name", combo.Properties.DisplayMember);

                city.Focus();
            });
            // Idle between the Run calls lets the focus change and the posted SendKeys input be
            // processed before the next step.
            Ui.Idle();
            Ui.Run(() => SendKeys.Send("Nairobi"));
            Ui.Idle();
            Ui.Run(() => SendKeys.Send("{ENTER}"));
            Ui.Idle();
            Ui.Run(() =>
            {
                var table = (DataTable)city.Properties.DataSource;
                // Two cities plus the added Nairobi make 3 rows. The new row's code equals its
                // text, so EditValue is Nairobi.
                Assert.Equal(3, table.Rows.Count);
                Assert.Equal("Nairobi", city.EditValue);
                Assert.Equal("Nairobi", city.Text);
                form.Close();
            });
        }

        [Fact]
        public void ProcessText_picks_the_row_by_its_text_or_adds_the_text()
        {
            Ui.Run(() =>
            {
                var edit = new CustomGridLookUpEdit();
                var cities = new List<Country> { new Country { Code = "SHA", Name = "Shanghai" } };
                edit.Properties.DataSource = cities;
                edit.Properties.DisplayMember = "Name";
                edit.Properties.ValueMember = "Code";

                // Matching on the display text ignores case: shanghai finds the Shanghai row and
                // takes its code SHA.
                edit.ProcessText = "shanghai";
                Assert.Equal("SHA", edit.EditValue);

                edit.ProcessText = "Hangzhou";
                // No row matches Hangzhou, so an item is added to the caller's own List<Country>,
                // raising its count from 1 to 2. The text is used as the value.
                Assert.Equal(2, cities.Count);
                Assert.Equal("Hangzhou", edit.EditValue);
                Assert.Equal("Hangzhou", edit.Text);
            });
        }

        [Fact]
        public void Picking_a_row_raises_ItemSelected_with_that_row()
        {
            Ui.Run(() =>
            {
                using (var form = new XtraForm())
                {
                    var edit = new CustomGridLookUpEdit();
                    edit.Properties.DataSource = Cities();
                    edit.Properties.DisplayMember = "name";
                    edit.Properties.ValueMember = "code";
                    form.Controls.Add(edit);
                    form.Show();
                    object picked = null;
                    edit.ItemSelected += (s, e) => picked = e.Item;

                    edit.ShowPopup();
                    edit.Properties.View.FocusedRowHandle = 1;
                    // Row 1 is PEK, Beijing. Enter picks the focused row, and ItemSelected hands
                    // over its DataRowView.
                    PressKeys(edit, Keys.Enter);

                    Assert.Equal("PEK", edit.EditValue);
                    Assert.Equal("Beijing", ((DataRowView)picked)["name"]);
                }
            });
        }
    }
}
