using System.Drawing;
using System.Windows.Forms;

namespace xml.SystemManage.Company
{
    public partial class BindSelectionHelper
    {
        /// <summary>The header's check box, centred in the header bounds: checked when every row is selected.</summary>
        void DrawCheckBox(Graphics g, Rectangle r, bool @checked, bool pressed)
        {
            const int size = 13;
            var box = new Rectangle(r.X + (r.Width - size) / 2, r.Y + (r.Height - size) / 2, size, size);
            var state = (@checked ? ButtonState.Checked : ButtonState.Normal) | (pressed ? ButtonState.Pushed : 0);
            ControlPaint.DrawCheckBox(g, box, state);
        }
    }
}
