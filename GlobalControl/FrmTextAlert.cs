using System;
using System.Drawing;
using System.Windows.Forms;

namespace GlobalControl
{
    /// <summary>
    /// A small always-on-top note near the mouse pointer telling the user something (OCR: the
    /// cut is too small); a click or losing the focus closes it.
    /// </summary>
    public class FrmTextAlert : Form
    {
        public FrmTextAlert(string text)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = SystemColors.Info;
            var label = new Label
            {
                Text = text,
                AutoSize = true,
                ForeColor = SystemColors.InfoText,
                Padding = new Padding(10),
                Location = Point.Empty
            };
            Controls.Add(label);
            label.Click += (s, e) => Close();
            Click += (s, e) => Close();
            Deactivate += (s, e) => Close();
            Size = label.PreferredSize;
            Location = Cursor.Position + new Size(12, 12);
        }
    }
}
