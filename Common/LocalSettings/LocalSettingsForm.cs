/*
 * A modal editor for one or more settings objects. Each Page pairs a key with a value, the form
 * edits JSON copies of the values, and after an OK result the caller reads the edited copies from
 * Pages. The optional check function returns a list of complaints for a value. OK closes the form
 * only when every page's list is empty; otherwise the complaints appear above the buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Common.LocalSettings
{
    /// <summary>
    /// The window that edits local settings: a list of the settings (when there are several) and a property grid of
    /// the chosen one. OK runs the caller's check and stays open, listing the complaints, until it passes.
    /// </summary>
    internal class LocalSettingsForm : Form
    {
        internal class Page
        {
            public Page(ILocalSettingKey key, object value)
            {
                Key = key;
                Value = value;
            }

            public ILocalSettingKey Key { get; }

            public object Value { get; set; }

            /// <summary>
            /// This text is what the list box shows for each page.
            /// </summary>
            public override string ToString() => Key.Description;
        }

        private readonly Func<object, List<string>> _check;
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Left, Width = 160, IntegralHeight = false };
        private readonly PropertyGrid _grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
        private readonly Label _errors = new Label { Dock = DockStyle.Bottom, ForeColor = Color.DarkRed, AutoSize = false, Height = 0 };

        public LocalSettingsForm(List<Page> pages, Func<object, List<string>> check)
        {
            _check = check;
            // The pages edit copies, so Cancel leaves the caller's objects as they were.
            Pages = pages.Select(p => new Page(p.Key, Copy(p.Value))).ToList();

            Text = pages.Count == 1 ? pages[0].Key.Description : "本机设置";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(pages.Count == 1 ? 480 : 640, 420);
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            // OK has no DialogResult of its own, so a click does not close the form until Ok_Click
            // sets one after the check passes.
            var ok = new Button { Text = "确定" };
            ok.Click += Ok_Click;
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;

            // Docked controls are laid out starting from the last one added. The buttons take the
            // bottom edge first, the error label sits above them, and the list takes the left
            // side. The grid, added first, fills what remains.
            Controls.Add(_grid);
            if (Pages.Count > 1)
            {
                _list.Items.AddRange(Pages.Cast<object>().ToArray());
                _list.SelectedIndexChanged += (s, e) => _grid.SelectedObject = (_list.SelectedItem as Page)?.Value;
                Controls.Add(_list);
            }
            Controls.Add(_errors);
            Controls.Add(buttons);

            if (Pages.Count > 1) _list.SelectedIndex = 0;
            else if (Pages.Count == 1) _grid.SelectedObject = Pages[0].Value;

            // With a single page its complaints are shown at once; with several pages they appear
            // only after OK.
            if (_check != null && Pages.Count == 1)
                ShowErrors(_check(Pages[0].Value));
        }

        public List<Page> Pages { get; }

        private void Ok_Click(object sender, EventArgs e)
        {
            if (_check != null)
            {
                // Joins the complaints of all pages in page order. _check must return a list,
                // possibly empty, for every value.
                var errors = Pages.SelectMany(p => _check(p.Value)).ToList();
                if (errors.Count > 0)
                {
                    ShowErrors(errors);
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void ShowErrors(List<string> errors)
        {
            _errors.Text = string.Join(Environment.NewLine, errors);
            // A zero height hides the label. Otherwise the label gets one line per complaint plus
            // a margin: three complaints with a 13 px font give 3 × 15 + 6 = 51 px.
            _errors.Height = errors.Count == 0 ? 0 : errors.Count * (Font.Height + 2) + 6;
        }

        private static object Copy(object value)
        {
            // Round-trips the value through Json.NET into its own runtime type, so only what
            // Json.NET serializes survives the copy.
            return value == null ? null : JsonConvert.DeserializeObject(JsonConvert.SerializeObject(value), value.GetType());
        }
    }
}
