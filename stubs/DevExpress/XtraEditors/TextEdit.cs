// Stand-in for DevExpress (DevExpress.XtraEditors): TextEdit, ButtonEdit, PopupBaseEdit (with PopupBaseForm) and LookUpEditBase.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A one-line text editor on a TextBox; EditValue follows what the user types (parsed by the mask type).</summary>
    public partial class TextEdit : BaseEdit
    {
        public TextEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override Control CreateInnerControl() => new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        /// <summary>The inner text box that takes the typing.</summary>
        public TextBox MaskBox => InnerControl as TextBox;

        protected override void HookInner(Control c)
        {
            base.HookInner(c);
            c.TextChanged += (s, e) => { if (!updatingInner) OnInnerTextChanged(); };
        }

        /// <summary>The user changed the text: the value follows it.</summary>
        protected virtual void OnInnerTextChanged()
        {
            object v = Properties.ParseText(InnerControl.Text);
            v = Properties.RaiseParseEditValue(this, v);
            OnUserInput(v);
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (InnerControl is TextBox tb)
            {
                var p = Properties;
                // A MaxLength of 0 or less caps the text at 32767 characters in this stub, while
                // DevExpress treats a MaxLength of 0 as no limit.
                tb.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                tb.PasswordChar = p.PasswordChar;
                tb.UseSystemPasswordChar = p.UseSystemPasswordChar;
                tb.CharacterCasing = p.CharacterCasing;
                tb.TextAlign = p.Appearance.TextOptions.ToHorizontalAlignment();
                tb.HideSelection = p.HideSelection;
            }
        }

        public override string DisplayText
        {
            get
            {
                if (ContainsFocus && !Properties.EditFormat.IsEmpty) return Properties.EditFormat.GetDisplayText(EditValue);
                return base.DisplayText;
            }
        }

        /// <summary>True while the box shows NullText for an empty value (the text is then empty).</summary>
        protected bool ShowsNullText => (EditValue == null || EditValue == DBNull.Value) && Properties.NullText.Length > 0 && InnerControl != null && InnerControl.Text == Properties.NullText;
        public override string Text { get { return ShowsNullText ? "" : base.Text; } set { base.Text = value; } }
        protected override void OnEnter(EventArgs e)
        {
            if (ShowsNullText && InnerControl is TextBox && !Properties.ReadOnly) { updatingInner = true; try { InnerControl.Text = ""; } finally { updatingInner = false; } }
            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if ((EditValue == null || EditValue == DBNull.Value) && InnerControl is TextBox && InnerControl.Text.Length == 0) UpdateInnerFromValue();
        }

        public int SelectionStart { get { return (MaskBox?.SelectionStart) ?? 0; } set { if (MaskBox != null) MaskBox.SelectionStart = value; } }
        public int SelectionLength { get { return (MaskBox?.SelectionLength) ?? 0; } set { if (MaskBox != null) MaskBox.SelectionLength = value; } }
        public string SelectedText { get { return MaskBox?.SelectedText ?? ""; } set { if (MaskBox != null) MaskBox.SelectedText = value; } }
        public void Select(int start, int length) => MaskBox?.Select(start, length);
        public void DeselectAll() => MaskBox?.DeselectAll();
        public void ScrollToCaret() => MaskBox?.ScrollToCaret();
        public void Copy() => MaskBox?.Copy();
        public void Paste() => MaskBox?.Paste();
        public void Cut() => MaskBox?.Cut();
        public void Undo() => MaskBox?.Undo();
        public bool CanUndo => MaskBox?.CanUndo ?? false;
        public void AppendText(string text) => MaskBox?.AppendText(text);
        public new event EventHandler TextChanged { add { base.TextChanged += value; } remove { base.TextChanged -= value; } }
        /// <summary>
        /// This stub never raises Spin, not even on the Up/Down keys or the mouse wheel, which
        /// raise it in DevExpress.
        /// </summary>
        public event EventHandler Spin;
    }

    /// <summary>A text editor with buttons; a click raises ButtonClick and a press raises ButtonPressed (on the editor and its Properties).</summary>
    public partial class ButtonEdit : TextEdit
    {
        readonly List<Button> buttonControls = new List<Button>();
        public ButtonEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Buttons that the inner control draws itself (a combo box's arrow) are not shown again.</summary>
        protected virtual bool IsButtonShown(EditorButton b) => b.Visible;
        /// <summary>Editors with a popup show a drop-down button when the designer gave none.</summary>
        protected virtual EditorButton DefaultButton => null;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (InnerControl is TextBox tb)
            {
                tb.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
                tb.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            }
            RebuildButtons();
        }

        void RebuildButtons()
        {
            if (buttonControls == null) return; // called from the base constructor
            SuspendLayout();
            foreach (var b in buttonControls) { Controls.Remove(b); if (IsHandleCreated) BeginInvoke(new Action(b.Dispose)); else b.Dispose(); } // disposed after the click that may have rebuilt them
            buttonControls.Clear();
            var list = new List<EditorButton>();
            foreach (EditorButton eb in Properties.Buttons) if (IsButtonShown(eb)) list.Add(eb);
            if (Properties.Buttons.Count == 0 && DefaultButton != null) list.Add(DefaultButton);
            for (int i = list.Count - 1; i >= 0; i--)
            {
                var eb = list[i];
                string caption = eb.ImageOptions.GetImage() == null ? eb.GetDisplayCaption() : "";
                var btn = new Button
                {
                    Image = eb.ImageOptions.GetImage(),
                    Width = eb.Width > 0 ? eb.Width : Math.Max(20, TextRenderer.MeasureText(eb.GetDisplayCaption(), Font).Width + 8),
                    Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right,
                    Enabled = eb.Enabled && Enabled,
                    TabStop = false,
                    Tag = eb,
                    Margin = Padding.Empty,
                    Padding = Padding.Empty,
                };
                // the caption is drawn over the button: a plain button this small clips its own text away
                btn.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, caption, btn.Font, btn.ClientRectangle, btn.Enabled ? btn.ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                btn.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left && !Properties.ReadOnly) PerformButtonPressed(eb); };
                // the buttons are drawn within the editor, so a click on one is a click on the editor too (快件录入's invoice file "...")
                btn.Click += (s, e) => { if (!Properties.ReadOnly) PerformButtonClick(eb); OnClick(e); };
                if (!string.IsNullOrEmpty(eb.ToolTip)) ToolTipController.DefaultController.SetToolTip(btn, eb.ToolTip);
                buttonControls.Add(btn);
                Controls.Add(btn);
            }
            InnerControl?.BringToFront();
            ResumeLayout();
        }

        /// <summary>Raises ButtonPressed (mouse down on a button).</summary>
        public void PerformButtonPressed(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            OnButtonPressed(e);
        }
        /// <summary>Raises ButtonClick as if the user clicked the button.</summary>
        public void PerformClick(EditorButton button)
        {
            PerformButtonClick(button);
        }
        protected void PerformButtonClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            OnClickButton(e);
        }
        protected virtual void OnButtonPressed(ButtonPressedEventArgs e)
        {
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
        }
        protected virtual void OnClickButton(ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); RebuildButtons(); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            foreach (EditorButton b in Properties.Buttons)
                if (b.Shortcut != null && b.Shortcut.IsExist && b.Shortcut.Key == e.KeyData && b.Enabled && b.Visible) { PerformButtonClick(b); e.Handled = true; break; }
        }
    }

    /// <summary>A button editor with a drop-down window (PopupForm) opened by its Combo/DropDown button or F4/Alt+Down.</summary>
    public partial class PopupBaseEdit : ButtonEdit
    {
        static readonly EditorButton implicitDropDown = new EditorButton(ButtonPredefines.Combo);
        PopupBaseForm popupForm;
        public PopupBaseEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        protected override EditorButton DefaultButton => HasOwnDropDown ? null : implicitDropDown;
        /// <summary>True for editors whose inner control drops down by itself (ComboBox, DateTimePicker).</summary>
        protected virtual bool HasOwnDropDown => false;
        protected override bool IsButtonShown(EditorButton b)
            => base.IsButtonShown(b) && !(HasOwnDropDown && (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown));

        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;

        public virtual bool IsPopupOpen => popupForm != null && popupForm.Visible;
        public PopupBaseForm PopupForm => popupForm;

        protected override void OnClickButton(ButtonPressedEventArgs e)
        {
            base.OnClickButton(e);
            if (!HasOwnDropDown && (e.Button.Kind == ButtonPredefines.Combo || e.Button.Kind == ButtonPredefines.DropDown || e.Button == implicitDropDown))
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || HasOwnDropDown) return;
            if (e.KeyCode == Keys.F4 || (e.KeyCode == Keys.Down && e.Alt)) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape && IsPopupOpen) { CancelPopup(); e.Handled = true; }
        }

        /// <summary>The control shown in the drop-down window (null: nothing to show).</summary>
        protected virtual Control CreatePopupControl() => null;
        protected virtual PopupBaseForm CreatePopupForm() => new PopupBaseForm(this);
        /// <summary>The value the popup holds when it closes (becomes EditValue when accepted).</summary>
        protected virtual object GetPopupEditValue() => EditValue;
        protected virtual void OnPopupShown() { }

        public virtual void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            var qe = new CancelEventArgs();
            QueryPopUp?.Invoke(this, qe);
            Properties.RaiseQueryPopUp(this, qe);
            if (qe.Cancel) return;
            if (popupForm == null || popupForm.IsDisposed)
            {
                popupForm = CreatePopupForm();
                var content = CreatePopupControl();
                if (content != null) { content.Dock = DockStyle.Fill; popupForm.Controls.Add(content); }
            }
            var size = Properties.PopupFormSize;
            popupForm.Size = new Size(size.Width > 0 ? size.Width : Math.Max(Width, 200), size.Height > 0 ? size.Height : 200);
            popupForm.Location = PointToScreen(new Point(0, Height));
            popupForm.ShowPopup();
            OnPopupShown();
            Popup?.Invoke(this, EventArgs.Empty);
            Properties.RaisePopup(this, EventArgs.Empty);
        }
        public void ClosePopup() => ClosePopup(PopupCloseMode.Normal);
        public void CancelPopup() => ClosePopup(PopupCloseMode.Cancel);
        public virtual void ClosePopup(PopupCloseMode mode)
        {
            if (!IsPopupOpen) return;
            var qe = new CancelEventArgs();
            QueryCloseUp?.Invoke(this, qe);
            Properties.RaiseQueryCloseUp(this, qe);
            if (qe.Cancel && mode != PopupCloseMode.Immediate) return;
            var ce = new CloseUpEventArgs(GetPopupEditValue(), mode != PopupCloseMode.Cancel, mode);
            CloseUp?.Invoke(this, ce);
            Properties.RaiseCloseUp(this, ce);
            popupForm.HidePopup();
            if (ce.AcceptValue) { EditValue = ce.Value; IsModified = true; }
            var cl = new ClosedEventArgs(mode);
            Closed?.Invoke(this, cl);
            Properties.RaiseClosed(this, cl);
            if (mode != PopupCloseMode.Immediate && InnerControl != null && InnerControl.CanFocus) InnerControl.Focus(); // Immediate: the focus went elsewhere
        }
        /// <summary>
        /// This stub does nothing more here, so the popup stays open when focus leaves the editor,
        /// whereas DevExpress closes it.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && popupForm != null) popupForm.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Base of editors that show a data-source row chosen by its key (ValueMember) with its text (DisplayMember).</summary>
    public partial class LookUpEditBase : PopupBaseEdit
    {
        public LookUpEditBase() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        public event ProcessNewValueEventHandler ProcessNewValue;

        /// <summary>The data-source row of the current EditValue (null when none).</summary>
        public virtual object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
        public virtual object GetColumnValue(string fieldName) => Properties.GetDataSourceValue(EditValue, fieldName);

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (InnerControl != null && !InnerControl.Focused) UpdateInnerFromValue();
        }

        /// <summary>Typing only changes the text; the value is looked up when the user leaves the editor or presses Enter.</summary>
        protected override void OnInnerTextChanged() => OnTextChanged(EventArgs.Empty);

        /// <summary>Finds the typed text among the rows' display texts; unknown text goes to ProcessNewValue.</summary>
        protected virtual void CommitText()
        {
            string text = InnerControl?.Text ?? "";
            if (text == DisplayText) return;
            if (text.Length == 0) { OnUserInput(null); return; }
            int index = Properties.GetIndexByDisplayText(text);
            if (index < 0)
            {
                var pe = new ProcessNewValueEventArgs(text);
                ProcessNewValue?.Invoke(this, pe);
                Properties.RaiseProcessNewValue(this, pe);
                if (!pe.Handled) { UpdateInnerFromValue(); return; }
                index = Properties.GetIndexByDisplayText(Convert.ToString(pe.DisplayValue));
                if (index < 0) { OnUserInput(pe.DisplayValue); return; }
            }
            OnUserInput(Properties.GetKeyValue(index));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && Properties.TextEditStyle == TextEditStyles.Standard && !IsPopupOpen) CommitText();
            base.OnKeyDown(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            if (Properties.TextEditStyle == TextEditStyles.Standard && !IsPopupOpen) CommitText();
            base.OnLeave(e);
        }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The drop-down window of a popup editor: a borderless window under the editor.</summary>
    public partial class PopupBaseForm : Form
    {
        public PopupBaseForm(PopupBaseEdit ownerEdit)
        {
            OwnerEdit = ownerEdit;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ControlBox = false;
            Text = "";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
        }
        public PopupBaseEdit OwnerEdit { get; }
        public virtual void ShowPopup()
        {
            if (!Visible) Show(OwnerEdit.FindForm());
            BringToFront();
        }
        public virtual void HidePopup() => Hide();
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) { OwnerEdit.CancelPopup(); e.Handled = true; }
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; OwnerEdit.CancelPopup(); }
            base.OnFormClosing(e);
        }
    }
}
