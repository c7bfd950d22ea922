/*
 * Checks editors, layout, error provider and tab control by driving the plain WinForms controls
 * they host, the way a user would: MaskBox, inner ComboBox, CheckBox, RadioButton, NumericUpDown,
 * DateTimePicker and Button. It then reads the editor's EditValue and events, and in the other
 * direction sets values from code and reads the inner controls back. Each test places its controls
 * on the test's own form through Add and shows it. Key presses go through Press, which runs the
 * protected OnKeyDown directly, so handlers run without real keyboard input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using Xunit;

namespace DevExpress.Tests
{
    /// <summary>Editors, layout and tabs as the screens use them: values the user enters, the events the handlers hang on.</summary>
    public class EditorTests : IDisposable
    {
        readonly Form form = new Form { Size = new Size(600, 400), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };

        /// <summary>
        /// Returns the control with its own type, so a test creates and places an editor in one
        /// expression.
        /// </summary>
        T Add<T>(T c) where T : Control { form.Controls.Add(c); return c; }
        void Show() { form.Show(); Application.DoEvents(); }
        public void Dispose() { form.Close(); form.Dispose(); }
        /// <summary>A key pressed in the editor's inner box.</summary>
        static KeyEventArgs Press(Control inner, Keys key)
        {
            var e = new KeyEventArgs(key);
            // OnKeyDown is protected, so it is invoked through reflection. The same args object is
            // returned, so callers can see whether a handler set Handled.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(inner, new object[] { e });
            return e;
        }

        [Fact]
        public void TextEdit_typing_sets_EditValue_and_raises_changes_and_keys()
        {
            var edit = Add(new TextEdit());
            Show();
            var log = new List<string>();
            // The handlers are attached after Show, so setup changes are not logged.
            edit.EditValueChanged += (s, e) => log.Add("value:" + edit.EditValue);
            edit.TextChanged += (s, e) => log.Add("text:" + edit.Text);
            edit.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { log.Add("enter"); e.Handled = true; } };

            edit.MaskBox.Text = "BJS123";                       // what the user typed
            // EditValue follows the inner box text at once, with no need for focus to leave the
            // box.
            Assert.Equal("BJS123", edit.EditValue);
            // Contains is used because other entries may be logged too, and their order is not
            // checked.
            Assert.Contains("value:BJS123", log);
            Assert.Contains("text:BJS123", log);

            edit.EditValue = "SHA";                              // the code sets a value: the box shows it
            Assert.Equal("SHA", edit.MaskBox.Text);
            Assert.Equal("SHA", edit.Text);

            // Enter reaches edit.KeyDown although it was pressed in the inner MaskBox, and the
            // handler's Handled shows on the returned args.
            var key = Press(edit.MaskBox, Keys.Enter);
            Assert.Contains("enter", log);
            Assert.True(key.Handled);

            edit.Properties.ReadOnly = true;
            Assert.True(edit.MaskBox.ReadOnly);
        }

        [Fact]
        public void TextEdit_numeric_mask_gives_a_number_and_EditValueChanging_can_refuse()
        {
            var edit = Add(new TextEdit());
            // With the n3 numeric mask, EditValue becomes a decimal: typing "12.5" gives 12.5m,
            // not the string.
            edit.Properties.MaskSettings.Set("mask", "n3");
            Show();
            edit.MaskBox.Text = "12.5";
            Assert.Equal(12.5m, edit.EditValue);

            // The handler cancels negative values, so setting -1m is refused and EditValue stays
            // 12.5m.
            edit.EditValueChanging += (s, e) => e.Cancel = Convert.ToDecimal(e.NewValue) < 0;
            edit.EditValue = -1m;
            Assert.Equal(12.5m, edit.EditValue);
        }

        [Fact]
        public void ButtonEdit_button_click_raises_ButtonClick_and_ButtonPressed_with_that_button()
        {
            var edit = Add(new ButtonEdit());
            var search = new EditorButton(ButtonPredefines.Search);
            // Ellipsis comes first, so search is the second button; it is kept to compare by
            // identity.
            edit.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Ellipsis), search });
            Show();
            EditorButton clicked = null, pressed = null, fromProperties = null;
            edit.ButtonClick += (s, e) => clicked = e.Button;
            edit.ButtonPressed += (s, e) => pressed = e.Button;
            edit.Properties.ButtonClick += (s, e) => fromProperties = e.Button;

            // Each EditorButton is rendered as a WinForms Button tagged with it, which is how the
            // search button is found. The count of 2 confirms one Button per editor button.
            var shown = edit.Controls.OfType<Button>().Single(b => b.Tag == search);
            shown.PerformClick();
            Assert.Same(search, clicked);
            // One click raises ButtonClick on both the editor and its Properties, each with the
            // same button.
            Assert.Same(search, fromProperties);
            edit.PerformButtonPressed(search);
            Assert.Same(search, pressed);
            Assert.Equal(2, edit.Controls.OfType<Button>().Count());
        }

        /// <summary>
        /// Rows come in a fixed order, CN, DE, US, so index 1 is Germany and index 2 is United
        /// States; the lookup tests rely on that. Columns added by name alone are string columns.
        /// </summary>
        static DataTable Countries()
        {
            var t = new DataTable();
            t.Columns.Add("code"); t.Columns.Add("name");
            t.Rows.Add("CN", "China"); t.Rows.Add("DE", "Germany"); t.Rows.Add("US", "United States");
            return t;
        }

        [Fact]
        public void LookUpEdit_picking_a_row_sets_its_key_and_gives_the_row()
        {
            var edit = Add(new LookUpEdit());
            edit.Properties.DataSource = Countries();
            edit.Properties.ValueMember = "code";
            edit.Properties.DisplayMember = "name";
            Show();
            int changes = 0;
            edit.EditValueChanged += (s, e) => changes++;

            var combo = edit.Controls.OfType<ComboBox>().Single();
            Assert.Equal(3, combo.Items.Count);
            // Picking index 1 sets EditValue to the ValueMember "DE", not the display text, and
            // raises exactly one change.
            combo.SelectedIndex = 1;                              // the user picks "Germany"
            Assert.Equal("DE", edit.EditValue);
            Assert.Equal(1, changes);
            // GetSelectedDataRow gives the DataRowView of the picked row, so any column of it can
            // be read.
            Assert.Equal("Germany", ((DataRowView)edit.GetSelectedDataRow())["name"]);

            // Setting the key "US" shows its DisplayMember in the inner box and moves ItemIndex to
            // 2.
            edit.EditValue = "US";                                // the code sets a key: the name shows
            Assert.Equal("United States", combo.Text);
            Assert.Equal("United States", edit.Properties.GetDisplayValueByKeyValue("US"));
            Assert.Equal(2, edit.ItemIndex);
        }

        [Fact]
        public void LookUpEdit_unknown_typed_text_goes_to_ProcessNewValue()
        {
            var table = Countries();
            var edit = Add(new LookUpEdit());
            edit.Properties.DataSource = table;
            edit.Properties.ValueMember = "code";
            edit.Properties.DisplayMember = "name";
            // For text that matches no row, the handler adds a row with key FR and the typed name,
            // and sets Handled. The editor then resolves "France" to FR when Enter is pressed.
            edit.ProcessNewValue += (s, e) => { table.Rows.Add("FR", e.DisplayValue); e.Handled = true; };
            Show();
            var combo = edit.Controls.OfType<ComboBox>().Single();
            combo.Text = "France";
            Press(combo, Keys.Enter);
            Assert.Equal("FR", edit.EditValue);
        }

        [Fact]
        public void ComboBoxEdit_items_pick_and_typed_text()
        {
            var edit = Add(new ComboBoxEdit());
            edit.Properties.Items.AddRange(new object[] { "PP", "CC", "TP" });
            Show();
            int selected = 0;
            edit.SelectedIndexChanged += (s, e) => selected++;
            var combo = edit.Controls.OfType<ComboBox>().Single();
            // Index 2 is "TP" among PP, CC, TP, and one SelectedIndexChanged is raised.
            combo.SelectedIndex = 2;
            Assert.Equal("TP", edit.EditValue);
            Assert.Equal(2, edit.SelectedIndex);
            Assert.Equal(1, selected);

            combo.Text = "DAP";                                    // Standard style: free text is the value
            Assert.Equal("DAP", edit.EditValue);

            // DisableTextEditor carries over to the inner combo as DropDownList, which blocks free
            // text.
            edit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            Assert.Equal(ComboBoxStyle.DropDownList, combo.DropDownStyle);
        }

        [Fact]
        public void CheckEdit_RadioGroup_SpinEdit_DateEdit_take_the_users_input()
        {
            var check = Add(new CheckEdit());
            // With these values, checking gives EditValue "1", and setting EditValue to "0"
            // unchecks the inner box.
            check.Properties.ValueChecked = "1";
            check.Properties.ValueUnchecked = "0";
            var radio = Add(new RadioGroup { Top = 30, Width = 300, Height = 30 });
            radio.Properties.Items.AddRange(new[] { new RadioGroupItem("D", "文件"), new RadioGroupItem("P", "包裹") });
            var spin = Add(new SpinEdit { Top = 70 });
            spin.Properties.IsFloatValue = false;
            var date = Add(new DateEdit { Top = 100 });
            Show();

            bool checkedChanged = false;
            check.CheckedChanged += (s, e) => checkedChanged = true;
            check.Controls.OfType<CheckBox>().Single().Checked = true;
            Assert.True(check.Checked);
            Assert.Equal("1", check.EditValue);
            Assert.True(checkedChanged);
            check.EditValue = "0";
            Assert.False(check.Controls.OfType<CheckBox>().Single().Checked);

            int radioChanges = 0;
            radio.SelectedIndexChanged += (s, e) => radioChanges++;
            // The radio buttons live in a container at radio.Controls[0]. The last one is the
            // second item, so EditValue becomes its value "P" and SelectedIndex becomes 1.
            radio.Controls[0].Controls.OfType<RadioButton>().Last().PerformClick();
            Assert.Equal("P", radio.EditValue);
            Assert.Equal(1, radio.SelectedIndex);
            Assert.Equal(1, radioChanges);
            Assert.True(radio.Controls[0].Controls.OfType<RadioButton>().Last().Checked);

            // Values flow both ways between SpinEdit.Value and the inner NumericUpDown, as
            // decimals.
            spin.Controls.OfType<NumericUpDown>().Single().Value = 3;
            Assert.Equal(3m, spin.Value);
            spin.Value = 7;
            Assert.Equal(7m, spin.Controls.OfType<NumericUpDown>().Single().Value);

            // A new DateEdit has a null EditValue. Dates then flow both ways between DateTime and
            // the inner picker.
            Assert.Null(date.EditValue);
            var picker = date.Controls.OfType<DateTimePicker>().Single();
            picker.Value = new DateTime(2024, 5, 6);
            Assert.Equal(new DateTime(2024, 5, 6), date.DateTime);
            date.DateTime = new DateTime(2025, 1, 2);
            Assert.Equal(new DateTime(2025, 1, 2), picker.Value);
        }

        [Fact]
        public void SimpleButton_click_raises_Click_and_sets_the_dialog_result()
        {
            var button = Add(new SimpleButton { Text = "OK", DialogResult = DialogResult.OK });
            Show();
            int clicks = 0;
            button.Click += (s, e) => clicks++;
            // Clicking the inner Button raises the SimpleButton's Click, and its DialogResult is
            // passed on to the form.
            button.Controls.OfType<Button>().Single().PerformClick();
            Assert.Equal(1, clicks);
            Assert.Equal(DialogResult.OK, form.DialogResult);

            // Enter in an editor clicks the form's AcceptButton (Login: Enter in the password box signs in)
            var password = Add(new TextEdit { Top = 40 });
            form.AcceptButton = button;
            password.Focus();
            // ProcessDialogKey walks up from the MaskBox to the form, which clicks its
            // AcceptButton, so the click count goes from 1 to 2.
            typeof(Control).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(password.MaskBox, new object[] { Keys.Enter });
            Assert.Equal(2, clicks);
        }

        [Fact]
        public void LayoutControl_places_controls_after_captions_and_hides_hidden_items()
        {
            var layout = new LayoutControl { Dock = DockStyle.Fill };
            var name = new TextEdit { Name = "name" };
            var city = new TextEdit { Name = "city" };
            layout.Controls.Add(name); layout.Controls.Add(city);
            var root = new LayoutControlGroup { GroupBordersVisible = false, Size = new Size(600, 400) };
            // Each item has a 50-pixel caption area (TextSize) and a fixed location, with the City
            // row 24 pixels below the Name row.
            var nameItem = new LayoutControlItem { Control = name, Text = "Name", Location = new Point(0, 0), Size = new Size(580, 24), TextSize = new Size(50, 14) };
            var cityItem = new LayoutControlItem { Control = city, Text = "City", Location = new Point(0, 24), Size = new Size(580, 24), TextSize = new Size(50, 14) };
            root.Items.AddRange(new BaseLayoutItem[] { nameItem, cityItem });
            layout.Root = root;
            Add(layout);
            Show();

            // This requires the control's left edge at 55 or more: the 50-pixel caption plus at
            // least 5 pixels of spacing.
            Assert.True(name.Left >= 50 + 5, "the control starts after its caption");
            Assert.True(city.Top > name.Top);
            Assert.True(city.Visible);

            // Never hides the item's control and Always shows it again. DoEvents lets the layout
            // apply each change before Visible is read.
            cityItem.Visibility = LayoutVisibility.Never;
            Application.DoEvents();
            Assert.False(city.Visible);
            Assert.True(name.Visible);
            cityItem.Visibility = LayoutVisibility.Always;
            Application.DoEvents();
            Assert.True(city.Visible);
            // GetItemByControl maps a hosted control back to its layout item.
            Assert.Same(cityItem, layout.GetItemByControl(city));
        }

        [Fact]
        public void DXErrorProvider_and_tab_pages()
        {
            var edit = Add(new TextEdit());
            var tabs = Add(new XtraTabControl { Top = 40, Size = new Size(300, 200) });
            var first = new XtraTabPage { Text = "A" };
            var second = new XtraTabPage { Text = "B" };
            tabs.TabPages.AddRange(new[] { first, second });
            Show();

            var errors = new DXErrorProvider();
            errors.SetError(edit, "必填");
            Assert.Equal("必填", errors.GetError(edit));
            Assert.True(errors.HasErrors);
            // An empty message clears the error, so HasErrors becomes false again.
            errors.SetError(edit, "");
            Assert.False(errors.HasErrors);

            XtraTabPage changedTo = null;
            tabs.SelectedPageChanged += (s, e) => changedTo = e.Page;
            // Selecting a page from code also raises SelectedPageChanged with that page.
            tabs.SelectedTabPage = second;
            Assert.Same(second, changedTo);
            // Hiding a page removes it from the underlying TabControl's TabPages, leaving 1, and
            // showing it again brings the count back to 2.
            first.PageVisible = false;
            Assert.Single(((TabControl)tabs).TabPages.Cast<TabPage>());
            first.PageVisible = true;
            Assert.Equal(2, ((TabControl)tabs).TabPages.Count);
        }
    }
}
