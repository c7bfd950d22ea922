// Stand-in for DevExpress (DevExpress.XtraGauges): a GaugeControl whose digital gauges draw their text as lit digits.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraGauges.Base
{
    public partial interface IGauge
    {
        string Name { get; set; }
        Rectangle Bounds { get; set; }
        void Draw(Graphics g);
        GaugeOwner Owner { get; set; }
    }

    /// <summary>What a gauge repaints through.</summary>
    public partial class GaugeOwner
    {
        readonly Control control;
        internal GaugeOwner(Control control) { this.control = control; }
        public void Invalidate()
        {
            if (control.IsDisposed) return;
            if (control.InvokeRequired) { if (control.IsHandleCreated) control.BeginInvoke(new Action(control.Invalidate)); }
            else control.Invalidate();
        }
    }
}

namespace DevExpress.XtraGauges.Core.Base
{
    public partial struct PointF2D
    {
        public PointF2D(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    public enum DigitalBackgroundShapeSetType { Default, Style1, Style2, Style3, SegmentsOnly }
}

namespace DevExpress.XtraGauges.Core.Drawing
{
    /// <summary>A solid brush given as "Color:#RRGGBB" or "Color:#AARRGGBB".</summary>
    public partial class SolidBrushObject
    {
        public SolidBrushObject(Color color) { Color = color; }
        public SolidBrushObject(string value)
        {
            var s = (value ?? "").Trim();
            int i = s.IndexOf('#');
            Color = Color.Black;
            if (i >= 0)
            {
                var hex = s.Substring(i + 1);
                uint argb;
                if (uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb))
                    Color = Color.FromArgb(hex.Length <= 6 ? (int)(0xFF000000 | argb) : (int)argb);
            }
        }
        public Color Color { get; set; }
    }

    public partial class BaseShapeAppearance
    {
        public SolidBrushObject ContentBrush { get; set; } = new SolidBrushObject(Color.Black);
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Digital
{
    using DevExpress.XtraGauges.Base;
    using DevExpress.XtraGauges.Core.Base;
    using DevExpress.XtraGauges.Core.Drawing;
    using DevExpress.XtraGauges.Core.Model;

    public partial class DigitalBackgroundLayerComponent : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public PointF2D TopLeft { get; set; }
        public PointF2D BottomRight { get; set; }
        public DigitalBackgroundShapeSetType ShapeType { get; set; }
        public int ZOrder { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class DigitalBackgroundLayerComponentCollection : List<DigitalBackgroundLayerComponent> { }

    /// <summary>Shows its Text right-aligned in DigitCount cells, in the "on" colour over dimmed "off" eights.</summary>
    public partial class DigitalGauge : Component, IGauge, ISupportInitialize
    {
        string text = "";
        public string Name { get; set; }
        public Rectangle Bounds { get; set; }
        public int DigitCount { get; set; } = 5;
        public BaseShapeAppearance AppearanceOn { get; } = new BaseShapeAppearance();
        public BaseShapeAppearance AppearanceOff { get; } = new BaseShapeAppearance { ContentBrush = new SolidBrushObject(Color.FromArgb(30, Color.Black)) };
        public DigitalBackgroundLayerComponentCollection BackgroundLayers { get; } = new DigitalBackgroundLayerComponentCollection();
        public GaugeOwner Owner { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Owner?.Invalidate(); } }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Draws the text in a bold monospace font and never draws BackgroundLayers or uses their
        /// ShapeType; the DevExpress digital gauge draws segment shapes over its background layers.
        /// </summary>
        public void Draw(Graphics g)
        {
            var r = Bounds.IsEmpty ? g.VisibleClipBounds : (RectangleF)Bounds;
            int cells = Math.Max(DigitCount, 1);
            // A colon or dot sits between digits and takes no cell of its own.
            var digits = new List<string>();
            foreach (char c in text)
            {
                if ((c == ':' || c == '.') && digits.Count > 0) digits[digits.Count - 1] += c;
                else digits.Add(c.ToString());
            }
            while (digits.Count < cells) digits.Insert(0, " ");
            float w = r.Width / digits.Count;
            float size = Math.Max(4f, Math.Min(w * 1.1f, r.Height * 0.6f));
            using (var font = new Font(FontFamily.GenericMonospace, size, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var on = new SolidBrush(AppearanceOn.ContentBrush.Color))
            using (var off = new SolidBrush(AppearanceOff.ContentBrush.Color))
            using (var sf = new StringFormat(StringFormatFlags.NoWrap) { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < digits.Count; i++)
                {
                    var cell = new RectangleF(r.X + i * w, r.Y, w, r.Height);
                    g.DrawString("8", font, off, cell, sf);
                    g.DrawString(digits[i].Substring(0, 1), font, on, cell, sf);
                    // The separator is drawn on the cell's right edge.
                    if (digits[i].Length > 1)
                        g.DrawString(digits[i].Substring(1), font, on, new RectangleF(cell.Right - w / 4, r.Y, w / 2, r.Height), sf);
                }
            }
        }
    }
}

namespace DevExpress.XtraGauges.Win
{
    using DevExpress.XtraGauges.Base;

    public partial class GaugeCollection : IEnumerable<IGauge>
    {
        readonly List<IGauge> list = new List<IGauge>();
        readonly GaugeControl owner;
        internal GaugeCollection(GaugeControl owner) { this.owner = owner; }
        public int Count => list.Count;
        public IGauge this[int index] => list[index];
        public void Add(IGauge gauge) { list.Add(gauge); gauge.Owner = new GaugeOwner(owner); owner.Invalidate(); }
        public void AddRange(IGauge[] gauges) { foreach (var g in gauges) Add(g); }
        public IEnumerator<IGauge> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Paints its gauges.</summary>
    public partial class GaugeControl : Control
    {
        public GaugeControl() { Gauges = new GaugeCollection(this); DoubleBuffered = true; SetStyle(ControlStyles.ResizeRedraw, true); }
        public GaugeCollection Gauges { get; private set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var g in Gauges) g.Draw(e.Graphics);
        }
    }
}
