/*
 * Stand-in for the vendor's scatter graph control (NationalInstruments.UI.WindowsForms), which
 * can't be had here. Draws its caption, the first X and Y axes' scales and grid lines, and each
 * plot's points as a line in its colour on its axes. A left drag over the plot area zooms both
 * axes to the dragged box (fixing them) and raises Zoom; a right click undoes the zoom and raises
 * ZoomPanReset.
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
    public class ScatterGraph : Control, ISupportInitialize
    {
        private Border _border, _plotAreaBorder;
        private string _caption = "";
        private Color _captionBackColor = SystemColors.Control, _captionForeColor = SystemColors.ControlText, _plotAreaColor = Color.White, _selectionColor = Color.Gray;
        private Font _captionFont;
        private CaptionPosition _captionPosition;
        private bool _captionVisible = true;
        private Rectangle _plotArea;
        private Point? _dragStart;
        private Point _dragEnd;
        /// <summary>Each axis's range and mode before the first zoom, put back by a reset.</summary>
        private List<Tuple<Axis, Range, AxisMode>> _beforeZoom;

        public ScatterGraph()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Plots.Changed = XAxes.Changed = YAxes.Changed = PartChanged;
        }

        public PartCollection<ScatterPlot> Plots { get; } = new PartCollection<ScatterPlot>();
        public PartCollection<XAxis> XAxes { get; } = new PartCollection<XAxis>();
        public PartCollection<YAxis> YAxes { get; } = new PartCollection<YAxis>();
        public Border Border { get => _border; set { _border = value; Invalidate(); } }
        public Border PlotAreaBorder { get => _plotAreaBorder; set { _plotAreaBorder = value; Invalidate(); } }
        public Color PlotAreaColor { get => _plotAreaColor; set { _plotAreaColor = value; Invalidate(); } }
        public string Caption { get => _caption; set { _caption = value ?? ""; Invalidate(); } }
        public Color CaptionBackColor { get => _captionBackColor; set { _captionBackColor = value; Invalidate(); } }
        public Color CaptionForeColor { get => _captionForeColor; set { _captionForeColor = value; Invalidate(); } }
        public Font CaptionFont { get => _captionFont ?? Font; set { _captionFont = value; Invalidate(); } }
        public CaptionPosition CaptionPosition { get => _captionPosition; set { _captionPosition = value; Invalidate(); } }
        public bool CaptionVisible { get => _captionVisible; set { _captionVisible = value; Invalidate(); } }
        public Color SelectionColor { get => _selectionColor; set { _selectionColor = value; Invalidate(); } }
        /// <summary>
        /// SelectionStyle, RightMouseMenuEnabled, UseColorGenerator, ZoomAnimation and
        /// ZoomOnSelection are only stored here and nothing in this stub reads them. So a left drag
        /// zooms whatever ZoomOnSelection holds, zooms jump without animation, and new plots get no
        /// generated colours. The library animates zooms when ZoomAnimation is set and colours new
        /// plots from its generator when UseColorGenerator is set.
        /// </summary>
        public SelectionStyle SelectionStyle { get; set; }
        public bool RightMouseMenuEnabled { get; set; }
        public bool UseColorGenerator { get; set; }
        public bool ZoomAnimation { get; set; }
        public bool ZoomOnSelection { get; set; }
        public bool IsZoomed { get; private set; }

        public event EventHandler<ActionEventArgs> Zoom;
        public event EventHandler<ActionEventArgs> ZoomPanReset;

        public void BeginInit() { }
        public void EndInit() => PartChanged(true);

        /// <summary>Forgets a zoom (its saved ranges) without changing the axes.</summary>
        public void UncheckPanZoom() { IsZoomed = false; _beforeZoom = null; }

        private void PartChanged(bool rescale)
        {
            if (rescale) Rescale();
            Invalidate();
        }

        private Axis XOf(ScatterPlot p) => (Axis)p.XAxis ?? XAxes.FirstOrDefault();
        private Axis YOf(ScatterPlot p) => (Axis)p.YAxis ?? YAxes.FirstOrDefault();

        /// <summary>Sets the range of each axis not in Fixed mode from the data of its plots.</summary>
        private void Rescale()
        {
            foreach (Axis a in XAxes.Cast<Axis>().Concat(YAxes).Where(x => x.Mode != AxisMode.Fixed))
            {
                bool visible = a.Mode == AxisMode.AutoScaleVisibleExact || a.Mode == AxisMode.AutoScaleVisibleLoose;
                double lo = double.MaxValue, hi = double.MinValue;
                foreach (ScatterPlot p in Plots)
                {
                    bool isX = XOf(p) == a;
                    if (!isX && YOf(p) != a) continue;
                    List<double> v = isX ? p.X : p.Y, o = isX ? p.Y : p.X;
                    Range other = (isX ? YOf(p) : XOf(p))?.Range;
                    for (int i = 0; i < Math.Min(v.Count, o.Count); i++)
                    {
                        if (visible && other != null && !(o[i] >= other.Minimum && o[i] <= other.Maximum)) continue;
                        if (v[i] < lo) lo = v[i];
                        if (v[i] > hi) hi = v[i];
                    }
                }
                if (lo > hi) continue;
                if (a.Mode == AxisMode.DecreasingAndIncreasing) { lo = Math.Min(lo, a.Range.Minimum); hi = Math.Max(hi, a.Range.Maximum); }
                if (lo == hi) { lo -= 1; hi += 1; }
                if (a.Mode == AxisMode.AutoScaleLoose || a.Mode == AxisMode.AutoScaleVisibleLoose)
                {
                    double s = Range.NiceStep(hi - lo, 5);
                    lo = Math.Floor(lo / s) * s;
                    hi = Math.Ceiling(hi / s) * s;
                }
                a.Range = new Range(lo, hi);
            }
        }

        private float Px(Axis a, double v) => (float)Math.Max(-1e5, Math.Min(1e5, _plotArea.X + (v - a.Range.Minimum) / a.Range.Span * _plotArea.Width));
        private float Py(Axis a, double v) => (float)Math.Max(-1e5, Math.Min(1e5, _plotArea.Bottom - (v - a.Range.Minimum) / a.Range.Span * _plotArea.Height));

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Rectangle r = ClientRectangle;
            // Any Border other than None draws one thin black frame in this stub, whereas the
            // library draws each border style, such as raised or sunken, with its own look.
            if (_border != Border.None) { g.DrawRectangle(Pens.Black, 0, 0, r.Width - 1, r.Height - 1); r.Inflate(-1, -1); }

            if (_captionVisible && _caption.Length > 0)
            {
                int h = CaptionFont.Height + 4;
                Rectangle band = _captionPosition == CaptionPosition.Left ? new Rectangle(r.X, r.Y, h, r.Height)
                    : new Rectangle(r.X, _captionPosition == CaptionPosition.Bottom ? r.Bottom - h : r.Y, r.Width, h);
                using (var b = new SolidBrush(_captionBackColor)) g.FillRectangle(b, band);
                DrawText(g, _caption, CaptionFont, _captionForeColor, band, _captionPosition == CaptionPosition.Left);
                if (_captionPosition == CaptionPosition.Left) { r.X += h; r.Width -= h; }
                else { r.Height -= h; if (_captionPosition == CaptionPosition.Top) r.Y += h; }
            }

            // Only the first X axis and the first Y axis get scales and labels in this stub, and
            // only the Y axis caption is drawn, whereas the library draws every visible axis with
            // its caption. Plots tied to other axes are still drawn against those axes' ranges.
            Axis xa = XAxes.FirstOrDefault(), ya = YAxes.FirstOrDefault();
            Font xf = xa?.MajorDivisions.LabelFont ?? Font, yf = ya?.MajorDivisions.LabelFont ?? Font;
            var yTicks = ya != null && ya.Visible ? ya.Range.Ticks(ya.Step(ya.MajorDivisions)).ToList() : new List<double>();
            int left = 6 + yTicks.Select(v => (int)g.MeasureString(ya.MajorDivisions.Label(v), yf).Width).DefaultIfEmpty(0).Max();
            if (ya != null && ya.Visible && ya.Caption.Length > 0) left += yf.Height + 2;
            int bottom = xa != null && xa.Visible ? xf.Height + 6 : 4;
            int right = xa != null && xa.Visible ? (int)g.MeasureString(xa.MajorDivisions.Label(xa.Range.Maximum), xf).Width / 2 + 4 : 8;
            _plotArea = new Rectangle(r.X + left, r.Y + yf.Height / 2 + 2, Math.Max(1, r.Width - left - right), Math.Max(1, r.Height - bottom - yf.Height / 2 - 2));

            using (var b = new SolidBrush(_plotAreaColor)) g.FillRectangle(b, _plotArea);
            if (xa != null) DrawScale(g, xa, true, xf);
            if (ya != null)
            {
                DrawScale(g, ya, false, yf);
                if (ya.Visible && ya.Caption.Length > 0)
                    DrawText(g, ya.Caption, yf, ya.MajorDivisions.LabelForeColor, new Rectangle(r.X, _plotArea.Y, yf.Height + 2, _plotArea.Height), true);
            }

            g.SetClip(_plotArea);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (ScatterPlot p in Plots)
            {
                Axis px = XOf(p), py = YOf(p);
                if (px == null || py == null) continue;
                var pts = new List<PointF>();
                for (int i = 0; i < Math.Min(p.X.Count, p.Y.Count); i++)
                    if (!double.IsNaN(p.X[i]) && !double.IsNaN(p.Y[i])) pts.Add(new PointF(Px(px, p.X[i]), Py(py, p.Y[i])));
                if (pts.Count > 1) using (var pen = new Pen(p.LineColor)) g.DrawLines(pen, pts.ToArray());
            }
            g.SmoothingMode = SmoothingMode.None;
            if (_dragStart.HasValue)
                using (var pen = new Pen(_selectionColor) { DashStyle = DashStyle.Dash })
                    g.DrawRectangle(pen, Rectangle.FromLTRB(Math.Min(_dragStart.Value.X, _dragEnd.X), Math.Min(_dragStart.Value.Y, _dragEnd.Y), Math.Max(_dragStart.Value.X, _dragEnd.X), Math.Max(_dragStart.Value.Y, _dragEnd.Y)));
            g.ResetClip();
            if (_plotAreaBorder != Border.None) g.DrawRectangle(Pens.Black, _plotArea);
        }

        /// <summary>Grid lines, base line, ticks and labels of one axis along the plot area.</summary>
        private void DrawScale(Graphics g, Axis a, bool isX, Font font)
        {
            ScaleLabeledDivisions major = a.MajorDivisions;
            Rectangle pa = _plotArea;
            Func<double, float> at = v => isX ? Px(a, v) : Py(a, v);
            Action<Pen, float, float, float> line = (pen, pos, from, to) =>
            { if (isX) g.DrawLine(pen, pos, from, pos, to); else g.DrawLine(pen, from, pos, to, pos); };
            float edge = isX ? pa.Bottom : pa.X, far = isX ? pa.Y : pa.Right, dir = isX ? 1 : -1;
            // Grid lines are dotted for LineStyle.Dot and solid for every other style in this
            // stub, whereas the library draws each line style as set.
            if (major.GridVisible)
                using (var pen = new Pen(major.GridColor) { DashStyle = major.GridLineStyle == LineStyle.Dot ? DashStyle.Dot : DashStyle.Solid })
                    foreach (double v in a.Range.Ticks(a.Step(major))) line(pen, at(v), edge, far);
            if (a.BaseLineVisible && a.Range.Minimum <= 0 && a.Range.Maximum >= 0) line(Pens.Black, at(0), edge, far);
            if (!a.Visible) return;
            if (a.MinorDivisions.TickVisible && a.MinorDivisions.Interval > 0)
                foreach (double v in a.Range.Ticks(a.Step(a.MinorDivisions))) line(Pens.Gray, at(v), edge, edge + 2 * dir);
            using (var brush = new SolidBrush(major.LabelForeColor))
                foreach (double v in a.Range.Ticks(a.Step(major)))
                {
                    string s = major.Label(v);
                    SizeF sz = g.MeasureString(s, font);
                    line(Pens.Black, at(v), edge, edge + 4 * dir);
                    if (isX) g.DrawString(s, font, brush, at(v) - sz.Width / 2, edge + 3);
                    else g.DrawString(s, font, brush, edge - sz.Width - 3, at(v) - sz.Height / 2);
                }
        }

        private static void DrawText(Graphics g, string text, Font font, Color color, Rectangle band, bool vertical)
        {
            var fmt = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            using (var b = new SolidBrush(color))
            {
                if (!vertical) { g.DrawString(text, font, b, band, fmt); return; }
                GraphicsState st = g.Save();
                g.TranslateTransform(band.X + band.Width / 2f, band.Y + band.Height / 2f);
                g.RotateTransform(-90);
                g.DrawString(text, font, b, new RectangleF(-band.Height / 2f, -band.Width / 2f, band.Height, band.Width), fmt);
                g.Restore(st);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _plotArea.Contains(e.Location)) _dragStart = _dragEnd = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_dragStart.HasValue)
            {
                _dragEnd = new Point(Math.Max(_plotArea.Left, Math.Min(_plotArea.Right, e.X)), Math.Max(_plotArea.Top, Math.Min(_plotArea.Bottom, e.Y)));
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _dragStart.HasValue)
            {
                Point s = _dragStart.Value;
                _dragStart = null;
                Invalidate();
                if (Math.Abs(_dragEnd.X - s.X) > 4 && Math.Abs(_dragEnd.Y - s.Y) > 4) ZoomTo(s, _dragEnd);
            }
            else if (e.Button == MouseButtons.Right && _plotArea.Contains(e.Location)) ResetZoom();
            base.OnMouseUp(e);
        }

        private void ZoomTo(Point a, Point b)
        {
            if (_beforeZoom == null)
                _beforeZoom = XAxes.Cast<Axis>().Concat(YAxes).Select(x => Tuple.Create(x, x.Range, x.Mode)).ToList();
            foreach (XAxis x in XAxes)
            {
                Func<int, double> val = px => x.Range.Minimum + (px - _plotArea.X) * x.Range.Span / _plotArea.Width;
                x.Mode = AxisMode.Fixed;
                x.Range = new Range(val(Math.Min(a.X, b.X)), val(Math.Max(a.X, b.X)));
            }
            foreach (YAxis y in YAxes)
            {
                Func<int, double> val = py => y.Range.Minimum + (_plotArea.Bottom - py) * y.Range.Span / _plotArea.Height;
                y.Mode = AxisMode.Fixed;
                y.Range = new Range(val(Math.Max(a.Y, b.Y)), val(Math.Min(a.Y, b.Y)));
            }
            IsZoomed = true;
            Zoom?.Invoke(this, new ActionEventArgs());
        }

        private void ResetZoom()
        {
            if (_beforeZoom != null)
                foreach (var t in _beforeZoom) { t.Item1.Range = t.Item2; t.Item1.Mode = t.Item3; }
            UncheckPanZoom();
            ZoomPanReset?.Invoke(this, new ActionEventArgs());
        }
    }
}
