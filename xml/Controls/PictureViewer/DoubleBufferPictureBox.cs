/*
 * A PictureBox that shows its own copy of an image, fitted to its bounds, and lets the user drag
 * it with the left button, zoom it with the wheel around the pointer, and switch between a large
 * and a small size by double-clicking. The Image setter works out step sizes from the image's
 * pixel size, and the wheel and double-click handlers use them. Zooming resizes the control and
 * then shifts Location so the point under the pointer stays in place. Dragging moves Location by
 * how far the screen cursor has moved.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using xml.Properties;

namespace xml.Controls.PictureViewer
{
    internal class DoubleBufferPictureBox : PictureBox
    {
        /// <summary>
        /// Set on MouseEnter and cleared on MouseLeave; wheel events are ignored unless this is
        /// true.
        /// </summary>
        private bool _mouseEnter;
        /// <summary>
        /// Screen coordinates of the cursor at the last drag step, so each move applies only the
        /// change since then.
        /// </summary>
        private Point mouseMoveLastPoint;
        private DateTime _lastMouseWheelTime;
        /// <summary>
        /// One fifth of the image size per wheel step; for a 1000x500 image that is 200x100.
        /// </summary>
        private int mouseWheelWidth;
        private int mouseWheelHeight;
        /// <summary>
        /// Twice the image size (2000x1000 for a 1000x500 image), used by the double-click toggle.
        /// </summary>
        private int doubleWidth;
        private int doubleHeight;
        /// <summary>
        /// True while the double-click toggle is in its enlarged state.
        /// </summary>
        private bool doubleState;
        private readonly Cursor dragCursor;
        private readonly Cursor grabCursor;

        public bool IsMove { get; set; }

        public DoubleBufferPictureBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor
                     | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Both cursors are built from resource bytes when the control is created.
            dragCursor = new Cursor(new MemoryStream(Resources.Drag));
            grabCursor = new Cursor(new MemoryStream(Resources.Grab));
            SizeMode = PictureBoxSizeMode.Zoom;
            MouseEnter += OnMouseEnter;
            MouseLeave += OnMouseLeave;
            MouseDown += OnMouseDown;
            MouseUp += OnMouseUp;
            MouseDoubleClick += OnMouseDoubleClick;
            MouseMove += OnMouseMove;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Hooked here rather than in the constructor because Parent is usually set by this
            // point, so the wheel chain reaches the ancestors.
            SubscribeMouseWheel(this);
        }

        /// <summary>
        /// Adds the wheel handler to this control and then to each ancestor in turn, so a wheel
        /// event raised on a container still reaches this box.
        /// </summary>
        private Control SubscribeMouseWheel(Control control)
        {
            if (control == null) return null;

            control.MouseWheel += OnMouseWheel;
            return SubscribeMouseWheel(control.Parent);
        }

        public new Image Image
        {
            get => base.Image;
            set
            {
                // The current bitmap is detached before it is disposed, so the control never holds
                // a disposed image; assigning null only clears it.
                if (base.Image != null)
                {
                    var temp = base.Image;
                    base.Image = null;
                    temp.Dispose();
                }

                if (value == null) return;

                Bitmap image = new Bitmap(value);
                mouseWheelWidth = image.Width / 5;
                mouseWheelHeight = image.Height / 5;
                doubleWidth = image.Width * 2;
                doubleHeight = image.Height * 2;
                // The smallest allowed size is one wheel step, so zooming out stops at one fifth
                // of the image.
                MinimumSize = new Size(image.Width / 5, image.Height / 5);
                base.Image = image;
            }
        }

        private void OnMouseEnter(object sender, EventArgs e)
        {
            _mouseEnter = true;
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            _mouseEnter = false;
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (IsMove)
            {
                // Uses screen coordinates rather than e.Location because the control itself moves
                // during the drag.
                int x = Cursor.Position.X - this.mouseMoveLastPoint.X;
                int y = Cursor.Position.Y - this.mouseMoveLastPoint.Y;
                int newLocationX = Location.X + x;
                int newLocationY = Location.Y + y;
                this.Location = new Point(newLocationX, newLocationY);
                this.mouseMoveLastPoint.X = Cursor.Position.X;
                this.mouseMoveLastPoint.Y = Cursor.Position.Y;
            }
            else if (Cursor != dragCursor)
            {
                Cursor = dragCursor;
            }
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Frees the cursor from any confinement when the drag ends.
                Cursor.Clip = Rectangle.Empty;
                IsMove = false;

                if (dragCursor != null)
                    Cursor = dragCursor;
            }
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseMoveLastPoint.X = Cursor.Position.X;
                mouseMoveLastPoint.Y = Cursor.Position.Y;
                IsMove = true;

                if (grabCursor != null)
                    Cursor = grabCursor;
            }
        }

        private void OnMouseDoubleClick(object sender, MouseEventArgs e)
        {
            int x = e.Location.X;
            int y = e.Location.Y;
            int width = Width;
            int height = Height;

            if (e.Button == MouseButtons.Left)
            {
                if (doubleState)
                {
                    // Shrinks to half the image size (doubleWidth / 4), e.g. 500x250 for a
                    // 1000x500 image.
                    Width = doubleWidth / 4;
                    Height = doubleHeight / 4;
                    doubleState = false;
                }
                else
                {
                    // Grows by twice the image size on top of the current size.
                    Width += doubleWidth;
                    Height += doubleHeight;
                    doubleState = true;
                }

                // Keeps the clicked point fixed: clicking x=100 on a 400-wide box that grows to
                // 600 gives 100*(400-600)/400 = -50, and 100 scaled by 1.5 minus 50 is again 100.
                int changeX = x * (width - Width) / width;
                int changeY = y * (height - Height) / height;
                Location = new Point(Location.X + changeX, Location.Y + changeY);
            }
        }

        public void OnMouseWheel(object sender, MouseEventArgs e)
        {
            if (_mouseEnter)
            {
                // Drops wheel events that arrive within 5 ms of the last one that was handled.
                if ((DateTime.Now - _lastMouseWheelTime).TotalMilliseconds > 5)
                {
                    // The sender may be an ancestor, so e.Location is taken through screen
                    // coordinates into this control's client space.
                    Point point = (sender as Control).PointToScreen(e.Location);
                    Point ClientLocation = PointToClient(point);
                    int x = ClientLocation.X;
                    int y = ClientLocation.Y;
                    int width = Width;
                    int height = Height;

                    if (e.Delta > 0)  //鼠标滚动向上则放大
                    {
                        if (Width >= 10000 || Height >= 10000) //防止溢出
                            return;
                        Width += mouseWheelWidth;
                        Height += mouseWheelHeight;
                    }
                    if (e.Delta < 0)  //鼠标滚动向下则缩小
                    {
                        // Stops only when Width is exactly the minimum width; below that, WinForms
                        // clamps the size to MinimumSize.
                        if (MinimumSize.Width == Width)
                        {
                            return;
                        }
                        else
                        {
                            // Removes a tenth of the step ten times; integer division can make the
                            // total smaller, e.g. a step of 205 gives 20 ten times, which is 200.
                            int ChangeWidth = mouseWheelWidth / 10;
                            int ChangeHeight = mouseWheelHeight / 10;
                            for (int i = 0; i < 10; i++)
                            {
                                Width -= ChangeWidth;
                                Height -= ChangeHeight;
                            }
                        }
                    }

                    int changeX = x * (width - Width) / width;
                    int changeY = y * (height - Height) / height;
                    Location = new Point(Location.X + changeX, Location.Y + changeY);

                    // The timestamp is updated only when an event is handled, including one that
                    // changes nothing.
                    _lastMouseWheelTime = DateTime.Now;
                }
            }
        }

        protected override void Dispose(bool disposed)
        {
            // Goes through the Image setter so the owned bitmap is disposed before the base
            // control is disposed.
            Image = null;
            base.Dispose(disposed);
        }
    }
}
