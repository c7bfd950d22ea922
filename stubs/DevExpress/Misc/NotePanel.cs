// Stand-in for DevExpress (DevExpress.Utils.Frames): NotePanel8_1, a panel that shows a wrapped note text.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Frames
{
    public partial class NotePanel8_1 : Control
    {
        public NotePanel8_1() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true); BackColor = Color.FromArgb(255, 255, 225); }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public int MaxRows { get; set; } = 5;
        protected override void OnTextChanged(System.EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = ClientRectangle;
            // Every style except NoBorder draws the same thin ControlDark line here. DevExpress
            // draws each BorderStyles value in its own way.
            if (BorderStyle != DevExpress.XtraEditors.Controls.BorderStyles.NoBorder) ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            r.Inflate(-4, -3);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }
}
