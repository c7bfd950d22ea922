// Stand-in for the screen-capture component CaptureImageTool (CSharpWin_JD.CaptureImage): called members only.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CSharpWin_JD.CaptureImage
{
    /// <summary>
    /// Shows a snapshot of the whole screen; the user drags a rectangle with the left button and the
    /// dialog closes with OK and that region in <see cref="Image"/>. Esc or the right button cancels.
    /// </summary>
    public class CaptureImageTool : Form
    {
        private readonly Bitmap _screen;
        private Point _start;
        private Rectangle _area;
        private bool _dragging;

        public CaptureImageTool()
        {
            Rectangle bounds = SystemInformation.VirtualScreen;
            _screen = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(_screen))
            {
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Bounds = bounds;
            TopMost = true;
            ShowInTaskbar = false;
            Cursor = Cursors.Cross;
            DoubleBuffered = true;
            KeyPreview = true;
        }

        /// <summary>The captured region (null until a region was chosen).</summary>
        public Image Image { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawImage(_screen, 0, 0);
            if (_area.Width > 0 && _area.Height > 0)
            {
                using (var pen = new Pen(Color.Red, 2))
                {
                    e.Graphics.DrawRectangle(pen, _area);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            _dragging = true;
            _start = e.Location;
            _area = Rectangle.Empty;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!_dragging) return;
            _area = Rectangle.FromLTRB(Math.Min(_start.X, e.X), Math.Min(_start.Y, e.Y), Math.Max(_start.X, e.X), Math.Max(_start.Y, e.Y));
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!_dragging || e.Button != MouseButtons.Left) return;
            _dragging = false;
            if (_area.Width <= 0 || _area.Height <= 0) return;
            Image = _screen.Clone(_area, _screen.PixelFormat);
            DialogResult = DialogResult.OK;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _screen.Dispose();
            base.Dispose(disposing);
        }
    }
}
