/*
 * Edits one rule object of any model type that exposes name, priority, json and id properties,
 * which it finds by reflection. The constructor deserializes the json into a single condition
 * object and builds one row per registered condition. Each row's button hands that object to the
 * collection's Edit and re-renders its HTML label. Save writes name, priority, message and the
 * re-serialized json back onto the rule, then calls the supplied save delegate, whose result
 * decides whether the dialog closes.
 */
namespace xml.Manage.Business.Restrict
{
    using DevExpress.XtraEditors;
    using Newtonsoft.Json;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using xml.Manage.Business.Restrict.Models;

    /// <summary>
    /// One rule of a restriction kind: name, priority, message (where the kind has one) and each condition its
    /// collection registers, as the label with the collection's text. A condition's button edits it through the
    /// collection (its own editor); 保存 stores the conditions as the rule's json through the tab's Add / Update.
    /// The rule models share these field names but no base class, so they are read and written by name.
    /// </summary>
    public class frmRestrictRule<TCondition> : XtraForm where TCondition : class, new()
    {
        private readonly RestrictCollection<TCondition> _collection;
        private readonly object _rule;
        /// <summary>
        /// Supplied by the caller; true means the rule was stored, and false keeps the dialog open.
        /// </summary>
        private readonly Func<object, bool> _save;
        /// <summary>
        /// The one condition instance that every button edits and Save serializes; it lives for the
        /// whole dialog.
        /// </summary>
        private readonly TCondition _condition;
        private readonly TextEdit txtName = new TextEdit();
        private readonly SpinEdit txtPriority = new SpinEdit();
        private readonly MemoEdit txtMessage = new MemoEdit();
        private readonly SimpleButton btnSave = new SimpleButton();
        private readonly SimpleButton btnQuit = new SimpleButton();

        public frmRestrictRule(RestrictCollection<TCondition> collection, object rule, Func<object, bool> save)
        {
            _collection = collection;
            _rule = rule;
            _save = save;
            var json = (string)Field("json");
            // Blank or whitespace json starts from an empty condition with default values.
            _condition = string.IsNullOrWhiteSpace(json) ? new TCondition() : JsonConvert.DeserializeObject<TCondition>(json);

            // An id of 0 marks a rule that is not yet stored; the same test decides whether Save
            // stamps the creator and time.
            Text = (int)Field("id") == 0 ? "新增规则" : "修改规则";
            // The height grows 32 px per condition row, matching AddRow's row height: four
            // conditions give 200 + 128 = 328.
            Size = new Size(720, 200 + 32 * collection.Count);
            StartPosition = FormStartPosition.CenterParent;
            txtName.Name = "txtName";
            txtName.Text = (string)Field("name");
            txtPriority.Name = "txtPriority";
            txtPriority.Properties.IsFloatValue = false;
            txtPriority.Properties.MinValue = 1;
            txtPriority.Properties.MaxValue = 99;
            // A missing priority becomes 1, and any value below 1, such as 0, is raised to 1.
            txtPriority.Value = Math.Max(1, Convert.ToDecimal(Field("priority") ?? 1));
            txtMessage.Name = "txtMessage";
            txtMessage.Text = (string)Field("custom_message");
            btnSave.Name = "btnSave";
            btnSave.Text = "保存";
            btnQuit.Name = "btnQuit";
            btnQuit.Text = "取消";
            btnSave.Click += btnSave_Click;
            btnQuit.Click += (s, e) => Close();

            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(table, new Label { Text = "名称", AutoSize = true }, txtName);
            AddRow(table, new Label { Text = "优先级(1-99,越小越优先)", AutoSize = true }, txtPriority);
            // The message row appears only when the rule type has custom_message; without it,
            // SetField finds no property on save and does nothing.
            if (_rule.GetType().GetProperty("custom_message") != null)
            {
                AddRow(table, new Label { Text = "提示信息", AutoSize = true }, txtMessage);
            }
            foreach (var item in collection)
            {
                var text = new LabelControl { Name = "lbl" + item.Property.Name, AllowHtmlString = true, AutoSizeMode = LabelAutoSizeMode.None, Text = collection.ToHtml(_condition, item) };
                var button = new SimpleButton { Name = "btn" + item.Property.Name, Text = item.Label, Width = 140 };
                button.Click += (s, e) =>
                {
                    // The label is refreshed only when Edit returns true, so a cancelled edit
                    // leaves the shown text as it was.
                    if (_collection.Edit(_condition, item)) { text.Text = _collection.ToHtml(_condition, item); }
                };
                AddRow(table, button, text);
            }
            // A final percent row takes up the spare height, so the fixed-height rows above stay
            // at the top.
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            table.RowCount++;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnQuit, btnSave });
            Controls.Add(table);
            Controls.Add(buttons);
        }

        private static void AddRow(TableLayoutPanel table, Control caption, Control editor)
        {
            caption.Anchor = AnchorStyles.Left;
            editor.Dock = DockStyle.Fill;
            // RowCount serves as the index of the next free row and is raised once the row is
            // filled.
            table.Controls.Add(caption, 0, table.RowCount);
            table.Controls.Add(editor, 1, table.RowCount);
            // Memo editors get 54 px; other editors get 32 px.
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, editor is MemoEdit ? 54 : 32));
            table.RowCount++;
        }

        /// <summary>
        /// Null when the rule type has no such property.
        /// </summary>
        private object Field(string name) { return _rule.GetType().GetProperty(name)?.GetValue(_rule, null); }

        private void SetField(string name, object value) { _rule.GetType().GetProperty(name)?.SetValue(_rule, value, null); }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                XtraMessageBox.Show("请输入规则名称!", "提示");
                return;
            }
            SetField("name", txtName.Text.Trim());
            SetField("priority", (int)txtPriority.Value);
            SetField("custom_message", txtMessage.Text);
            // Null values are left out of the json, so unset conditions are not written.
            SetField("json", JsonConvert.SerializeObject(_condition, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            // For new rules only, the creator and time are set here; an update keeps whatever the
            // rule object already holds.
            if ((int)Field("id") == 0)
            {
                SetField("create_user", CurrentSession.UserName);
                SetField("create_time", DateTime.Now);
            }
            // On failure the message is shown and the form stays open with the edits kept, so the
            // user can try again.
            if (_save(_rule))
            {
                XtraMessageBox.Show("操作成功！", "提示");
                DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show("操作失败！", "提示");
            }
        }
    }
}
