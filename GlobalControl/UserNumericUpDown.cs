/*
 * Gives a numeric up-down control a much larger upper limit. The whole value is selected on click
 * or focus, so typing replaces it. When EnterKey is on, Enter moves focus to the next control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GlobalControl
{
    [ToolboxBitmap(typeof(NumericUpDown))]
    [Description("数字控件")]
    public class UserNumericUpDown : NumericUpDown
    {
        private System.ComponentModel.IContainer components;

        public UserNumericUpDown()
        {
            InitializeComponent();
            // Raises the limit from the default of 100 to a 28-digit decimal.
            Maximum = 9999999999999999999999999999m; //重设最大值
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #region 自定义属性
        private bool enterKey = false;
        [Category("自定义属性")]
        [Description("Enter键跳到下一个控件")]
        [DefaultValue(false)]
        public bool EnterKey
        {
            get { return enterKey; }
            set { enterKey = value; }
        }

        #endregion
        #region 事件
        protected override void OnClick(EventArgs e)
        {
            // Selecting all the text means the first keystroke overwrites the old value.
            Select(0, Text.Length);
            base.OnClick(e);
        }
        protected override void OnEnter(EventArgs e)
        {
            Select(0, Text.Length);
            base.OnEnter(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Enter is turned into a simulated Tab. The key is not suppressed, so base handling
            // still runs afterwards.
            if (EnterKey && e.KeyCode == Keys.Enter)
            {
                // SendKeys queues the Tab, so focus moves after this key event finishes.
                SendKeys.Send("{TAB}");
            }
            base.OnKeyDown(e);
        }
        #endregion 
    }
}
