// Stand-in for the DevExpress.Utils.Drawing pieces the grid's custom-draw events hand out
// (GraphicsCache, header info and painter, object state) and AppearanceObject.DrawString.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    /// <summary>Drawing helpers over a Graphics.</summary>
    public partial class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; private set; }
        public void FillRectangle(Brush brush, Rectangle rect) => Graphics.FillRectangle(brush, rect);
        public void FillRectangle(Color color, Rectangle rect) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, rect); }
        public void DrawRectangle(Pen pen, Rectangle rect) => Graphics.DrawRectangle(pen, rect);
        public void DrawString(string text, Font font, Brush brush, Rectangle rect, StringFormat format) => Graphics.DrawString(text, font, brush, rect, format);
        public void DrawString(string text, Font font, Brush brush, Rectangle rect) => Graphics.DrawString(text, font, brush, rect);
        public void DrawImage(Image image, Rectangle rect) => Graphics.DrawImage(image, rect);
        public Brush GetSolidBrush(Color color) => new SolidBrush(color);
    }

    public partial class HeaderObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public string Caption { get; set; }
        public ObjectState State { get; set; }
        public Graphics Graphics { get; set; }
        /// <summary>The parts drawn inside the header (caption, sort and filter glyphs).</summary>
        public List<object> InnerElements { get; } = new List<object> { "Caption" };
    }

    /// <summary>Draws a column header: its background, and its caption while InnerElements keeps it.</summary>
    public partial class HeaderObjectPainter
    {
        public void DrawObject(HeaderObjectInfoArgs info)
        {
            var g = info.Graphics;
            if (g == null) return;
            var r = info.Bounds;
            using (var b = new SolidBrush(info.State == ObjectState.Hot ? SystemColors.ControlLight : SystemColors.Control)) g.FillRectangle(b, r);
            ControlPaint.DrawBorder(g, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (info.InnerElements.Count > 0 && !string.IsNullOrEmpty(info.Caption))
                TextRenderer.DrawText(g, info.Caption, Control.DefaultFont, r, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}

namespace DevExpress.Utils
{
    public partial class AppearanceObject
    {
        /// <summary>Draws the text in the bounds with this appearance's font, color and alignment.</summary>
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            var color = Options.UseForeColor ? ForeColor : SystemColors.WindowText;
            using (var b = new SolidBrush(color))
                cache.Graphics.DrawString(text, Font, b, bounds, TextOptions.GetStringFormat());
        }
    }
}
