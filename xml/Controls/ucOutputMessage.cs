using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace xml.Controls
{
    /// <summary>
    /// 输出信息框：the shipment screens write their messages here (allocation results, errors), each
    /// line in its own colour and size.
    /// </summary>
    public class ucOutputMessage : XtraUserControl
    {
        private readonly RichTextBox _body;
        private readonly Timer _timer;

        public ucOutputMessage()
        {
            _body = new RichTextBox
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                BorderStyle = BorderStyle.None,
                BackColor = SystemColors.Window,
                TabStop = false
            };
            Controls.Add(_body);
            _timer = new Timer { Interval = 60000 };
            _timer.Tick += (s, e) => ClearBody();
        }

        /// <summary>清空：the form clears the messages before each new shipment when this is set.</summary>
        [DefaultValue(true)]
        public bool Clear { get; set; } = true;

        /// <summary>Colour of a line appended without one (null: the text colour).</summary>
        public Color? FontColor { get; set; }

        /// <summary>Font of a line appended without one (null: the control's font).</summary>
        public string FontName { get; set; }

        /// <summary>Size of a line appended without one (0: the control's font size).</summary>
        public double FontSize { get; set; }

        /// <summary>倒序：the newest message stands on top.</summary>
        public bool ReforState { get; set; }

        /// <summary>定时清空：the messages are cleared a minute after the last one.</summary>
        public bool TimerState { get; set; }

        /// <summary>The text shown.</summary>
        [Browsable(false)]
        public string Body => _body.Text;

        /// <summary>Empties the message box.</summary>
        public void ClearBody()
        {
            if (InvokeRequired) { BeginInvoke(new Action(ClearBody)); return; }
            _body.Clear();
        }

        public void Append(string text)
        {
            Append(text, FontColor ?? ForeColor, FontSize, FontName);
        }

        /// <summary>
        /// Adds one line in the given colour, size and font (a font the system does not have falls
        /// back to the default); bold sets it in bold.
        /// </summary>
        public void Append(string text, Color color, double fontSize, string fontName, bool bold = false)
        {
            if (InvokeRequired) { BeginInvoke(new Action(() => Append(text, color, fontSize, fontName, bold))); return; }
            float size = (float)(fontSize > 0 ? fontSize : (FontSize > 0 ? FontSize : Font.Size));
            string family = string.IsNullOrWhiteSpace(fontName) ? (FontName ?? Font.FontFamily.Name) : fontName;
            Font font;
            try { font = new Font(family, size, bold ? FontStyle.Bold : FontStyle.Regular); }
            catch (ArgumentException) { font = new Font(Font.FontFamily, size, bold ? FontStyle.Bold : FontStyle.Regular); }
            string line = (text ?? "") + Environment.NewLine;
            int start = ReforState ? 0 : _body.TextLength;
            _body.Select(start, 0);
            _body.SelectionFont = font;
            _body.SelectionColor = color;
            _body.SelectedText = line;
            if (!ReforState)
            {
                _body.SelectionStart = _body.TextLength;
                _body.ScrollToCaret();
            }
            if (TimerState)
            {
                _timer.Stop();
                _timer.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
