/*
 * Stand-in for the vendor's graph, meter and tank control library (namespace
 * NationalInstruments.UI), which can't be had here: ranges, axes, scatter plots, scale divisions,
 * range fills and the enums the program sets. Only the members the program uses. Plots and axes
 * tell the graph that holds them when they change, so it rescales and redraws.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace NationalInstruments.UI
{
    public enum AxisMode { Fixed, AutoScaleLoose, AutoScaleVisibleExact, AutoScaleVisibleLoose, DecreasingAndIncreasing, UserScaled }
    public enum Border { None, SolidBlack }
    public enum CaptionPosition { Top, Left, Bottom }
    public enum ColorPrecedence { UserColor, UserDefined, UserDefinedColor }
    public enum FillStyle { Solid, HorizontalGradient }
    public enum FormatStringMode { User, DateTime }
    public enum LineStyle { Solid, Dot }
    public enum SelectionStyle { OperatingSystem }

    public class ActionEventArgs : EventArgs { }

    /// <summary>Minimum to Maximum, as given.</summary>
    public class Range
    {
        public Range(double minimum, double maximum) { Minimum = minimum; Maximum = maximum; }
        public double Minimum { get; }
        public double Maximum { get; }
        internal double Span => Maximum - Minimum == 0 ? 1 : Maximum - Minimum;

        /// <summary>A 1, 2 or 5 times a power of ten step giving about n divisions.</summary>
        internal static double NiceStep(double span, int n)
        {
            double raw = Math.Abs(span) / n;
            if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw)) return 1;
            double m = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / m;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * m;
        }

        internal IEnumerable<double> Ticks(double step)
        {
            double k0 = Math.Ceiling(Minimum / step);
            for (int i = 0; i <= 1000 && (k0 + i) * step <= Maximum + step * 1e-9; i++)
                yield return (k0 + i) * step;
        }
    }

    /// <summary>DateTime formats a value as seconds of a day; User formats the number itself.</summary>
    public class FormatString
    {
        private readonly FormatStringMode _mode;
        private readonly string _format;
        public FormatString(FormatStringMode mode, string format) { _mode = mode; _format = format; }
        internal string Format(double v) =>
            _mode == FormatStringMode.DateTime ? DateTime.MinValue.AddSeconds(Math.Max(0, v)).ToString(_format) : v.ToString(_format);
    }

    /// <summary>A gradient from one colour to another, half blended at the given fraction.</summary>
    public class ScaleRangeFillStyle
    {
        private Color _from, _to;
        private double _mid;
        public static ScaleRangeFillStyle CreateGradientStyle(Color from, Color to, double ratio) =>
            new ScaleRangeFillStyle { _from = from, _to = to, _mid = Math.Min(Math.Max(ratio, 0.01), 0.99) };
        internal Color At(double t)
        {
            double b = t < _mid ? 0.5 * t / _mid : 0.5 + 0.5 * (t - _mid) / (1 - _mid);
            return Color.FromArgb((int)(_from.R + (_to.R - _from.R) * b), (int)(_from.G + (_to.G - _from.G) * b), (int)(_from.B + (_to.B - _from.B) * b));
        }
    }

    public class ScaleRangeFill
    {
        public Range Range { get; set; } = new Range(0, 10);
        public ScaleRangeFillStyle Style { get; set; } = ScaleRangeFillStyle.CreateGradientStyle(Color.Gray, Color.Gray, 0.5);
    }

    /// <summary>Something a graph draws; Changed(rescale) reaches the graph that holds it.</summary>
    public abstract class GraphPart
    {
        internal Action<bool> Changed;
        internal void Set<T>(ref T field, T value, bool rescale = false) { field = value; Changed?.Invoke(rescale); }
    }

    /// <summary>A graph's plots or axes; adding or clearing tells the graph.</summary>
    public class PartCollection<T> : Collection<T> where T : GraphPart
    {
        internal Action<bool> Changed;
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); item.Changed = Changed; Changed?.Invoke(true); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(true); }
    }

    public class ScaleDivisions : GraphPart
    {
        private double _interval = 1;
        private bool _tickVisible;
        public double Interval { get => _interval; set => Set(ref _interval, value); }
        public bool TickVisible { get => _tickVisible; set => Set(ref _tickVisible, value); }
    }

    public class ScaleLabeledDivisions : ScaleDivisions
    {
        private Color _gridColor = Color.LightGray, _labelForeColor = SystemColors.ControlText;
        private LineStyle _gridLineStyle;
        private bool _gridVisible;
        private FormatString _labelFormat;
        private Font _labelFont;
        public Color GridColor { get => _gridColor; set => Set(ref _gridColor, value); }
        public LineStyle GridLineStyle { get => _gridLineStyle; set => Set(ref _gridLineStyle, value); }
        public bool GridVisible { get => _gridVisible; set => Set(ref _gridVisible, value); }
        public FormatString LabelFormat { get => _labelFormat; set => Set(ref _labelFormat, value); }
        public Color LabelForeColor { get => _labelForeColor; set => Set(ref _labelForeColor, value); }
        public Font LabelFont { get => _labelFont; set => Set(ref _labelFont, value); }
        internal string Label(double v) => _labelFormat != null ? _labelFormat.Format(v) : v.ToString("G5");
    }

    /// <summary>
    /// Fixed keeps the range set. DecreasingAndIncreasing widens it to take in the data. The other
    /// modes fit it to the data whenever the data change (the Visible ones only to points inside
    /// the other axis's range; the Loose ones out to whole divisions), and a range set meanwhile
    /// stands until then.
    /// </summary>
    public abstract class Axis : GraphPart
    {
        private AxisMode _mode = AxisMode.AutoScaleLoose;
        private Range _range = new Range(0, 10);
        private bool _visible = true, _autoSpacing = true, _baseLineVisible;
        private string _caption = "";

        protected Axis()
        {
            MajorDivisions.Changed = r => Changed?.Invoke(r);
            MinorDivisions.Changed = r => Changed?.Invoke(r);
        }
        public AxisMode Mode { get => _mode; set => Set(ref _mode, value, true); }
        public Range Range { get => _range; set => Set(ref _range, value); }
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
        public bool AutoSpacing { get => _autoSpacing; set => Set(ref _autoSpacing, value); }
        public bool BaseLineVisible { get => _baseLineVisible; set => Set(ref _baseLineVisible, value); }
        public string Caption { get => _caption; set => Set(ref _caption, value); }
        public ScaleLabeledDivisions MajorDivisions { get; } = new ScaleLabeledDivisions();
        public ScaleDivisions MinorDivisions { get; } = new ScaleDivisions();

        /// <summary>The set interval when AutoSpacing is off, else about five divisions.</summary>
        internal double Step(ScaleDivisions d) =>
            !_autoSpacing && d.Interval > 0 && _range.Span / d.Interval <= 500 ? d.Interval : Range.NiceStep(_range.Span, 5);
    }

    public class XAxis : Axis { }
    public class YAxis : Axis { }

    /// <summary>Points joined by a line; appending keeps the last HistoryCapacity points.</summary>
    public class ScatterPlot : GraphPart
    {
        internal readonly List<double> X = new List<double>(), Y = new List<double>();
        private XAxis _xAxis;
        private YAxis _yAxis;
        private Color _lineColor = Color.Red;
        private int _historyCapacity = 20000;

        public ScatterPlot() { }
        public ScatterPlot(XAxis xAxis, YAxis yAxis) { _xAxis = xAxis; _yAxis = yAxis; }
        public XAxis XAxis { get => _xAxis; set => Set(ref _xAxis, value, true); }
        public YAxis YAxis { get => _yAxis; set => Set(ref _yAxis, value, true); }
        public Color LineColor { get => _lineColor; set => Set(ref _lineColor, value); }
        public ColorPrecedence LineColorPrecedence { get; set; }
        public int HistoryCapacity { get => _historyCapacity; set { _historyCapacity = value; Trim(); Changed?.Invoke(true); } }

        public void PlotXY(double[] xData, double[] yData)
        {
            X.Clear(); Y.Clear();
            X.AddRange(xData); Y.AddRange(yData);
            Changed?.Invoke(true);
        }

        public void PlotXYAppend(double xValue, double yValue)
        {
            X.Add(xValue); Y.Add(yValue);
            Trim();
            Changed?.Invoke(true);
        }

        public void ClearData()
        {
            X.Clear(); Y.Clear();
            Changed?.Invoke(true);
        }

        private void Trim()
        {
            int extra = X.Count - Math.Max(0, _historyCapacity);
            if (extra > 0) { X.RemoveRange(0, extra); Y.RemoveRange(0, extra); }
        }
    }
}
