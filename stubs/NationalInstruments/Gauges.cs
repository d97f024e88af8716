/*
 * Stand-in for the vendor's meter and tank controls (NationalInstruments.UI.WindowsForms), which
 * can't be had here. A meter is a half dial with its range fills in colour and a needle at its
 * value; a tank is a vessel filled to its value. Both show a scale over their Range and a caption.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    public abstract class Gauge : Control, ISupportInitialize
    {
        private Range _range = new Range(0, 10);
        private double _value;
        private string _caption = "";
        private Font _captionFont;

        protected Gauge()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public Range Range { get => _range; set { _range = value; Invalidate(); } }
        public double Value { get => _value; set { _value = value; Invalidate(); } }
        public string Caption { get => _caption; set { _caption = value ?? ""; Invalidate(); } }
        public Font CaptionFont { get => _captionFont ?? Font; set { _captionFont = value; Invalidate(); } }
        public void BeginInit() { }
        public void EndInit() => Invalidate();

        internal virtual bool CaptionAtBottom => false;
        /// <summary>Where v lies in Range, 0 to 1.</summary>
        protected double Fraction(double v) => Math.Max(0, Math.Min(1, (v - _range.Minimum) / _range.Span));
        protected double[] Ticks() => _range.Ticks(Range.NiceStep(_range.Span, 5)).ToArray();
        protected abstract void Draw(Graphics g, Rectangle r);

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = ClientRectangle;
            if (_caption.Length > 0)
            {
                int h = CaptionFont.Height + 2;
                var band = new Rectangle(r.X, CaptionAtBottom ? r.Bottom - h : r.Y, r.Width, h);
                var fmt = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                using (var b = new SolidBrush(ForeColor)) g.DrawString(_caption, CaptionFont, b, band, fmt);
                r.Height -= h;
                if (!CaptionAtBottom) r.Y += h;
            }
            if (r.Width > 10 && r.Height > 10) Draw(g, r);
        }
    }

    public class Meter : Gauge
    {
        public List<ScaleRangeFill> RangeFills { get; } = new List<ScaleRangeFill>();

        protected override void Draw(Graphics g, Rectangle r)
        {
            float cx = r.X + r.Width / 2f, cy = r.Bottom - Font.Height - 2, rad = Math.Min(r.Width / 2f - 4, cy - r.Y - 2), band = Math.Max(4, rad / 8);
            if (rad < 10) return;
            Func<double, float> angle = f => (float)(180 + 180 * f);
            Func<float, RectangleF> circle = q => new RectangleF(cx - q, cy - q, 2 * q, 2 * q);
            Func<double, float, PointF> at = (f, q) => new PointF(cx + q * (float)Math.Cos(angle(f) * Math.PI / 180), cy + q * (float)Math.Sin(angle(f) * Math.PI / 180));

            foreach (ScaleRangeFill fill in RangeFills)
            {
                double f0 = Fraction(fill.Range.Minimum), f1 = Fraction(fill.Range.Maximum);
                for (int i = 0; i < 16 && f1 > f0; i++)
                    using (var pen = new Pen(fill.Style.At((i + 0.5) / 16), band))
                        g.DrawArc(pen, circle(rad - band / 2), angle(f0 + (f1 - f0) * i / 16), (float)((f1 - f0) * 180 / 16) + 0.5f);
            }
            g.DrawArc(Pens.Black, circle(rad), 180, 180);
            using (var brush = new SolidBrush(ForeColor))
                foreach (double v in Ticks())
                {
                    double f = Fraction(v);
                    g.DrawLine(Pens.Black, at(f, rad), at(f, rad - band - 3));
                    string s = v.ToString("G4");
                    SizeF sz = g.MeasureString(s, Font);
                    PointF p = at(f, rad - band - 4 - sz.Height / 2);
                    g.DrawString(s, Font, brush, p.X - sz.Width / 2 + (float)(0.5 - f) * sz.Width * 0.6f, p.Y - sz.Height / 2);
                }
            using (var pen = new Pen(Color.Black, 2)) g.DrawLine(pen, cx, cy, at(Fraction(Value), rad - 2).X, at(Fraction(Value), rad - 2).Y);
            g.FillEllipse(Brushes.Black, circle(4));
        }
    }

    public class Tank : Gauge
    {
        private Color _fillColor = Color.Blue;
        private FillStyle _fillStyle;
        private CaptionPosition _captionPosition;

        public Color FillColor { get => _fillColor; set { _fillColor = value; Invalidate(); } }
        public FillStyle FillStyle { get => _fillStyle; set { _fillStyle = value; Invalidate(); } }
        public CaptionPosition CaptionPosition { get => _captionPosition; set { _captionPosition = value; Invalidate(); } }
        internal override bool CaptionAtBottom => _captionPosition == CaptionPosition.Bottom;

        protected override void Draw(Graphics g, Rectangle r)
        {
            double[] ticks = Ticks();
            int lw = (int)ticks.Select(v => g.MeasureString(v.ToString("G4"), Font).Width).DefaultIfEmpty(0).Max() + 6;
            var body = new Rectangle(r.X + lw, r.Y + Font.Height / 2, Math.Max(4, r.Width - lw - 4), Math.Max(4, r.Height - Font.Height));
            int level = (int)(body.Height * Fraction(Value));
            var full = new Rectangle(body.X, body.Bottom - level, body.Width, level);
            g.FillRectangle(Brushes.White, body);
            // Any FillStyle other than HorizontalGradient fills solid in this stub, whereas the
            // library draws each fill style as its own pattern or gradient.
            if (level > 0)
                using (Brush b = FillStyle == FillStyle.HorizontalGradient
                    ? new LinearGradientBrush(body, ControlPaint.LightLight(_fillColor), _fillColor, LinearGradientMode.Horizontal)
                    : (Brush)new SolidBrush(_fillColor))
                    g.FillRectangle(b, full);
            g.DrawRectangle(Pens.Black, body);
            using (var brush = new SolidBrush(ForeColor))
                foreach (double v in ticks)
                {
                    float y = body.Bottom - (float)(body.Height * Fraction(v));
                    g.DrawLine(Pens.Black, body.X - 4, y, body.X, y);
                    SizeF sz = g.MeasureString(v.ToString("G4"), Font);
                    g.DrawString(v.ToString("G4"), Font, brush, body.X - 4 - sz.Width, y - sz.Height / 2);
                }
        }
    }
}
