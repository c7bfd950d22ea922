/*
 * Lets the designer mark controls as targets for recognized text, and remembers which DevExpress
 * TextEdit was last hooked so static methods can write into it. SetPasteText stores a per-control
 * flag in a Hashtable and, when the flag is true, hooks the control's focus events. GotFocus gives
 * the editor a red simple border and makes it the static target. Leave restores the default border
 * style and also sets that editor as the target. PasteToControl and SetToControl read the shared
 * target, focus it, and either paste the clipboard or replace the selection with a given string.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace xml.Controls.OCR
{

    /// <summary>
    /// 识别后进行控件赋值
    /// </summary>
    [ProvideProperty("IconAlignment", typeof(Control))]
    [ProvideProperty("PasteText", typeof(Control))]
    [Description("识别后进行控件赋值")]
    [ToolboxItemFilter("System.Windows.Forms")]
    public class OCRPasteExtender : Component, IExtenderProvider
    {
        /// <summary>
        /// 替换选中文本的消息
        /// </summary>
        private const int EmReplaceSel = 0xC2;

        /// <summary>
        /// Maps each extended control to its PasteText flag, stored as a boxed bool or as null when
        /// no flag was set; EnsurePropertiesExists adds entries and nothing here removes them.
        /// </summary>
        private readonly Hashtable _items;

        /// <summary>
        /// Static, so every extender instance shares one target, which the static paste methods
        /// read; it stays null until a hooked TextEdit gains focus or leaves.
        /// </summary>
        private static Control _textBox = null;

        /// <summary>
        /// ANSI SendMessage, called here only to send the replace-selection message with a string
        /// as lParam.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        private static extern int SendMessage(nint hwnd, int wMsg, int wParam, string lParam);

        /// <summary>
        /// 初始化
        /// </summary>
        public OCRPasteExtender()
        {
            _items = new Hashtable();
        }

        /// <summary>
        /// 資料
        /// </summary>
        /// <param name="extendee">The extendee.</param>
        /// <returns>
        ///   <see langword="true" /> if the object can be extended; otherwise, <see langword="false" />.
        ///             </returns>
        public bool CanExtend(object extendee)
        {
            // Any control except a Form can be extended, so the designer offers the provided
            // properties on child controls only.
            return extendee is Control control && !(control is Form);
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="control">控件</param>
        /// <returns>
        /// 返回值
        /// </returns>
        public bool GetPasteText(Control control)
        {
            if (control == null)
            {
                throw new System.ArgumentNullException("control");
            }

            // Adds a null entry for a control not seen before, so the lookup below always finds
            // the key.
            EnsurePropertiesExists(control);

            // A null entry means the flag was never set, and that case falls through to the
            // default of true.
            bool? pasteText = _items[control] as bool?;
            if (!pasteText.HasValue)
            {
                return true;
            }

            return pasteText.Value;
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="PasteText">值</param>
        public void SetPasteText(Control control, bool PasteText = true)
        {
            Control key = this.EnsurePropertiesExists(control);
            // The flag is stored for every call, but the branch below attaches handlers only when
            // it is true; storing false detaches nothing.
            _items[key] = PasteText;

            if (PasteText)
            {
                control.GotFocus += Control_GotFocus;
                // Leave, not LostFocus, clears the highlight, so the border resets only when focus
                // moves out of the control.
                control.Leave += Control_LostFocus;
            }
        }

        /// <summary>
        /// 获得
        /// </summary>
        /// <param name="sender">aa参数</param>
        /// <param name="e">ss参数</param>
        private void Control_GotFocus(object sender, System.EventArgs e)
        {
            // Controls that are not TextEdit get no highlight and never become the target.
            if (sender is TextEdit)
            {
                (sender as TextEdit).Properties.Appearance.BorderColor = Color.Red;
                (sender as TextEdit).Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                _textBox = (sender as Control);
            }
        }

        /// <summary>
        /// 失去焦点
        /// </summary>
        /// <param name="sender">aa参数</param>
        /// <param name="e">ss参数</param>
        private void Control_LostFocus(object sender, System.EventArgs e)
        {
            if (sender is TextEdit)
            {
                (sender as TextEdit).Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                _textBox = (sender as Control);
            }
        }

        /// <summary>
        /// 处理文本变化的控件
        /// </summary>
        /// <param name="sender">aa参数</param>
        /// <param name="e">ss参数</param>
        private void Controls_TextChanged(object sender, System.EventArgs e)
        {
            if (sender is TextEdit)
            {
                var textEdit = sender as TextEdit;
                // A disabled editor is put back to OldEditValue; the handler is detached around
                // the assignment so the revert does not re-enter this method.
                if (!textEdit.Enabled)
                {
                    textEdit.TextChanged -= Controls_TextChanged;
                    textEdit.EditValue = textEdit.OldEditValue?.ToString();
                    textEdit.TextChanged += Controls_TextChanged;
                }
            }
            else if (sender is TextBox)
            {
                TextBox textBox = sender as TextBox;
                if (!textBox.Enabled)
                {
                    // 去除 监听 事件，不然会二次触发 TextChanged
                    textBox.TextChanged -= Controls_TextChanged;
                    // Tag holds the last text accepted while the box was enabled, which the else
                    // branch keeps up to date.
                    textBox.Text = textBox.Tag.ToString();
                    textBox.TextChanged += Controls_TextChanged;
                }
                else
                {
                    // 去除 监听 事件，不然会二次触发 TextChanged
                    textBox.TextChanged -= Controls_TextChanged;
                    // 将 Text 属性 设置给 Tag属性 ，用于调回 原先的值
                    textBox.Tag = textBox.Text;
                    // 添加 监听 事件
                    textBox.TextChanged += Controls_TextChanged;
                }
            }
        }

        /// <summary>
        /// 粘贴文本框
        /// </summary>
        public static void PasteToControl()
        {
            // Does nothing until some hooked TextEdit has set the target.
            if (_textBox != null)
            {
                // The target gets focus before the paste so the text lands in that editor.
                _textBox.Focus();
                if (_textBox is TextEdit)
                {
                    (_textBox as TextEdit).Paste();
                }
            }
        }

        /// <summary>
        /// 粘贴文本框
        /// </summary>
        /// <param name="value">-</param>
        public static void SetToControl(string value)
        {
            if (_textBox != null)
            {
                _textBox.Focus();
                var txtEdit = _textBox as TextEdit;
                if (txtEdit != null)
                {
                    // A nonzero wParam such as -1 makes the replacement undoable; the string
                    // replaces the selection in the inner mask box, or is inserted at the caret if
                    // nothing is selected. A target that is not a TextEdit is focused but not
                    // written to.
                    SendMessage(txtEdit.MaskBox.Handle, EmReplaceSel, -1, value);
                }
            }
        }

        /// <summary>
        /// 当用户按下并释放键时发生---广播识别
        /// </summary>
        /// <param name="sender">aa参数</param>
        /// <param name="e">ss参数</param>
        private void KeyPress_TextChanged(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) becomes a Tab keystroke, which moves focus to the next control in
            // tab order.
            if (e.KeyChar == (char)13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 确保 属性 存在
        /// </summary>
        /// <param name="key">-</param>
        /// <returns>-</returns>
        private Control EnsurePropertiesExists(Control key)
        {
            Control result = null;
            // Both branches return the key; the entry is added only when it is missing, so a
            // stored flag is never reset to null.
            if (_items.ContainsKey(key))
            {
                result = key;
            }
            else
            {
                _items.Add(key, null);
                result = key;
            }
            return result;
        }
    }
}
