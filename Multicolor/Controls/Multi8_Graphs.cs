/*
 * Keeps up to 96 numbered traces in memory and draws them on a page of eight small graphs, plus
 * one enlarged graph for the selected trace. Each trace is stored as X and Y lists for each colour
 * series. A trace number CapNo (1-based) maps to item index CapNo-1; the page index is item/8 and
 * the graph slot is item%8. PlotItem and PlotItemAppend update the stored lists, then redraw only
 * if the item is on the current page or is the selected one. Toolbar and mouse handlers move the
 * page or graph selection and redraw from the stored lists. Zooming any small graph copies its X
 * range to all eight.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using NationalInstruments.UI;
using RALMENEX.Controls.Charting;
using System.Collections.Generic;
using System.Linq;

namespace Multicolor.Controls
{
    public partial class Multi8_Graphs : UserControl
    {
        #region Fields

        /// <summary>
        /// Y axis mode restored when a zoom is reset; SetYAxisMode also unchecks pan/zoom on each
        /// small graph when given this mode.
        /// </summary>
        private const AxisMode UnZoomMode = AxisMode.AutoScaleLoose;

        /// <summary>
        /// Eight slots per page times twelve pages gives the 96 item slots in _ItemsX/_ItemsY,
        /// matching the eight graph buttons and twelve page buttons.
        /// </summary>
        private const int _GraphsPerPage = 8;
        private const int _MaxPages = 12;
        /// <summary>
        /// Maps page slot 0..7 to a graph control; filled by SetOrientation, so slot i is not
        /// always _graph(i+1).
        /// </summary>
        private Graph[] _Graphs;
        private ToolStripButton[] _PageBtns;
        private ToolStripButton[] _GraphBtns;

        /// <summary>
        /// Number of colour series per item: the length of every inner array in _ItemsX/_ItemsY and
        /// the loop bound for all redraws; changed only by SetNumColors.
        /// </summary>
        private int colorCount = 1;
        /// <summary>
        /// SetNumColors accepts only counts strictly below this, so 1 to 11 series.
        /// </summary>
        private const int MaxColors = 12;

        /// <summary>
        /// 0 to 3600 seconds (0 to 60 minutes); put on the X axes by InitializeView, by the
        /// DefaultRange setter when not zoomed, and by every zoom reset.
        /// </summary>
        private Range _DefaultRange = new Range(TimeSpan.FromMinutes(0).TotalSeconds, TimeSpan.FromMinutes(60).TotalSeconds);
        /// <summary>
        /// Point capacity given to each plot by InitializeView, SetNumColors and SetHistoryCapacity.
        /// </summary>
        private int _HistCapacity = 7200;
        /// <summary>
        /// Set by _Graphs_Zoom and cleared by _Graphs_ZoomPanReset; while set, the DefaultRange
        /// setter leaves the small graphs' X range alone.
        /// </summary>
        private bool _ZoomMult;
        /// <summary>
        /// Same role as _ZoomMult, but for the enlarged graph only.
        /// </summary>
        private bool _ZoomSngl;
        private bool _OrientateLR = true;
        private bool _GraphSelectorVisible = true;
        private bool _GraphNameVisible = true;
        private bool _ShowGraphNav = true;

        /// <summary>
        /// Colours indexed by page index; SetCurrentPage reapplies the entry for the new page to
        /// all graphs.
        /// </summary>
        private Color[] _SelColorPage = new Color[_MaxPages];
        private Color[] _LineColorPage = new Color[_MaxPages];

        /// <summary>
        /// Caption prefixes per slot; a caption joins the slot name and the page name, e.g. "C" +
        /// "2".
        /// </summary>
        private string[] _GraphNames = new string[_GraphsPerPage] { "A", "B", "C", "D", "E", "F", "G", "H" };
        private string[] _PageNames = new string[_MaxPages] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };

        private Color _HeaderBackColor = SystemColors.ControlDark;
        private Color _HeaderForeColor = SystemColors.ControlText;
        private Color _HeaderSelectionColor = Color.White;

        /// <summary>
        /// Starts at eight usable pages, not _MaxPages; the page buttons keep their designer
        /// visibility until the Pages setter calls SetPages.
        /// </summary>
        private int _Pages = _GraphsPerPage;
        private int _CurGrIdx = 0;
        private int _CurPgIdx = 0;

        /// <summary>
        /// Indexed [item][colour]; the outer arrays always hold 96 entries, and the inner arrays
        /// are rebuilt empty by SetNumColors.
        /// </summary>
        private List<double>[][] _ItemsX = new List<double>[_GraphsPerPage * _MaxPages][];
        private List<double>[][] _ItemsY = new List<double>[_GraphsPerPage * _MaxPages][];

        #endregion

        #region Events

        /// <summary>
        /// Raised by ShowPage with null event args after all eight small graphs have been redrawn.
        /// </summary>
        public event EventHandler OnPageChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Returns the internal array in slot order, not a copy.
        /// </summary>
        public Graph[] Graphs { get { return _Graphs; } }
        public bool ZoomMult { get { return _ZoomMult; } }
        public Graph Single { get { return _graphSingle; } }

        /// <summary>
        /// The getter copies only the first Pages entries. The setter writes up to twelve entries,
        /// ignores extra values, then applies the current page's colour at once.
        /// </summary>
        public Color[] SelectionColors
        {
            get {
                Color[] clrs = new Color[_Pages];
                for (int i = 0; i < _Pages; i++)
                    clrs[i] = _SelColorPage[i];
                return clrs;
            }
            set
            {
                if (value != null)
                {
                    for (int p = 0; p < value.Length && p < _SelColorPage.Length; p++)
                        _SelColorPage[p] = value[p];

                    SetSelectionColor(_SelColorPage[_CurPgIdx]);

                }
            }
        }

        /// <summary>
        /// Same copy rules as SelectionColors; the current page's colour goes to every plot while
        /// there is a single colour series.
        /// </summary>
        public Color[] LineColors
        {
            get {
                Color[] clrs = new Color[_Pages];
                for (int i = 0; i < _Pages; i++)
                    clrs[i] = _LineColorPage[i];
                return clrs;
            }
            set
            {
                if (value != null)
                {
                    for (int p = 0; p < value.Length && p < _LineColorPage.Length; p++)
                        _LineColorPage[p] = value[p];

                    SetLineColor(_LineColorPage[_CurPgIdx]);
                }
            }
        }

        public string[] PageNames
        {
            // ToArray returns a copy, so changing the result does not rename buttons.
            get { return _PageNames.ToArray(); }
            set
            {
                if (value != null)
                {
                    for (int p = 0; p < value.Length && p < _PageNames.Length; p++)
                        _PageNames[p] = value[p];

                    // Updates button text and tooltips only; graph captions keep the old names
                    // until SetGraphCaption or SetCurrentPage runs again.
                    SetPageNames(_PageNames);
                }
            }
        }

        public int HistoryCapacity { get { return _HistCapacity; } set { _HistCapacity = value; SetHistoryCapacity(value); } }
        /// <summary>
        /// A null value is ignored. While a view is zoomed, the new range is only stored and takes
        /// effect at that view's next zoom reset.
        /// </summary>
        public Range DefaultRange
        {
            get { return _DefaultRange; }
            set
            {
                if (value != null)
                {
                    _DefaultRange = value;

                    if (!_ZoomMult)
                        SetXRange(value);

                    if(!_ZoomSngl)
                        SetXRangeSingle(value);
                }
            }
        }

        public string Header { get { return _Header.Text; } set { _Header.Text = value; } }
        public bool HeaderVisible { get { return _toolStrip.Visible; } set { _toolStrip.Visible = value; } }
        public Color HeaderBackColor { get { return _HeaderBackColor; } set { SetHeaderBackColor(value); } }
        public Color HeaderForeColor { get { return _HeaderForeColor; } set { SetHeaderForeColor(value); } }
        public Color HeaderSelectionColor { get { return _HeaderSelectionColor; } set { SetHeaderSelectionColor(value); } }
        public Image HeaderImage { get { return _toolStrip.BackgroundImage; } set { SetToolStripImage(value); } }
        public bool GraphSelectorVisible { get { return _GraphSelectorVisible; } set { _GraphSelectorVisible = value; SetGraphSelector(); } }
        public bool PageSelectorVisible { get { return _toolStripPage.Visible; } set { _toolStripPage.Visible = value; } }
        public bool ShowPageNavigators { get { return _ButtonPreviousPage.Visible; } set { _ButtonLastPage.Visible = _ButtonPreviousPage.Visible = _ButtonNextPage.Visible = _ButtonFirstPage.Visible = value; } }
        public bool ShowGraphNavigators { get { return _ShowGraphNav; } set { _ShowGraphNav = value; } }

        /// <summary>
        /// Clamps to 1..12, so 0 becomes 1 and 20 becomes 12. If the current page would fall
        /// outside the new count, selection moves to the last remaining page: on page index 5,
        /// setting 3 selects index 2. When the selection moves, the new page is redrawn.
        /// </summary>
        public int Pages
        {
            get { return _Pages; }
            set
            {
                if (value < 1) value = 1;
                else if (value > _MaxPages) value = _MaxPages;

                if (value != _Pages)
                {
                    if (value <= _CurPgIdx) {
                        SetCurrentPage(value - 1);
                        ShowPage(value - 1); }

                    SetPages(value);
                }
            }
        }

        public int SelectedGraphIdx { get { return _CurGrIdx; } }
        public int SelectedPageIdx { get { return _CurPgIdx; } }
        /// <summary>
        /// Rewrites every small-graph caption for the current page, not just visibility.
        /// </summary>
        public bool GraphNameVisible { get { return _GraphNameVisible; } set { SetGraphCaption(value); } }
        /// <summary>
        /// Remaps slots to controls and reapplies the current page's captions and colours; stored
        /// data of the current page is redrawn.
        /// </summary>
        public bool OrientateLR { get { return _OrientateLR; } set { _OrientateLR = value; SetOrientation(value); ShowPage(_CurPgIdx); } }
        public int ColorCount { get { return colorCount; } }

        #endregion

        #region Constructor

        /// <summary>
        /// Order matters. _PageBtns and _Graphs must both exist before SetOrientation, because it
        /// calls SetCurrentPage, which styles page buttons and graph axes. InitializeView runs
        /// after the slot mapping so every mapped graph gets the default axes.
        /// </summary>
        public Multi8_Graphs()
        {
            InitializeComponent();
           
            // One empty X/Y list pair per item for the initial single colour series.
            for (int i = 0; i < _ItemsX.Length; i++)
            {
                _ItemsX[i] = new List<double>[colorCount];
                _ItemsY[i] = new List<double>[colorCount];
                for (int j = 0; j < colorCount; ++j)
                {
                    _ItemsX[i][j] = new List<double>();
                    _ItemsY[i][j] = new List<double>();
                }
            }

            // Default per-page colours: red selection and blue lines on every page.
            for (int i = 0; i < _SelColorPage.Length; i++)
            {
                _SelColorPage[i] = Color.Red;
                _LineColorPage[i] = Color.Blue;
            }

            // Array position is the page index; _PageButton_Click finds the index with IndexOf, so
            // this order must match the page numbering.
            _PageBtns = new ToolStripButton[_MaxPages];
            _PageBtns[0] = _Button1;
            _PageBtns[1] = _Button2;
            _PageBtns[2] = _Button3;
            _PageBtns[3] = _Button4;
            _PageBtns[4] = _Button5;
            _PageBtns[5] = _Button6;
            _PageBtns[6] = _Button7;
            _PageBtns[7] = _Button8;
            _PageBtns[8] = _Button9;
            _PageBtns[9] = _Button10;
            _PageBtns[10] = _Button11;
            _PageBtns[11] = _Button12;

            for (int p = 0; p < _PageBtns.Length; p++)
            {
                _PageBtns[p].Click += _PageButton_Click;
            }

            // Array position is the slot index used by _GraphButton_Click and SetCurrentGraph.
            _GraphBtns = new ToolStripButton[_GraphsPerPage];
            _GraphBtns[0] = _ButtonA;
            _GraphBtns[1] = _ButtonB;
            _GraphBtns[2] = _ButtonC;
            _GraphBtns[3] = _ButtonD;
            _GraphBtns[4] = _ButtonE;
            _GraphBtns[5] = _ButtonF;
            _GraphBtns[6] = _ButtonG;
            _GraphBtns[7] = _ButtonH;

            for (int g = 0; g < _GraphBtns.Length; g++)
            {
                _GraphBtns[g].Click += _GraphButton_Click;
            }

            _Graphs = new Graph[_GraphsPerPage];

            SetOrientation(_OrientateLR);

            for (int i = 0; i < _Graphs.Length; i++)
            {
                InitializeView(_Graphs[i]);

                _Graphs[i].Zoom += _Graphs_Zoom;
                _Graphs[i].ZoomPanReset += _Graphs_ZoomPanReset;

                _Graphs[i].MouseClick += _Graphs_MouseClick;
                _Graphs[i].MouseDoubleClick += _Graphs_MouseDoubleClick;
            }

            // The enlarged graph zooms on its own; these handlers never touch the small graphs.
            _graphSingle.Zoom += _graphSingle_Zoom;
            _graphSingle.ZoomPanReset += _graphSingle_ZoomPanReset;

            InitializeView(_graphSingle);
           
        }

        #endregion

        /// <summary>
        /// Sets the captions of the two tabs, group view first.
        /// </summary>
        public void setTabNames(string group, string single)
        {
            _tabPageGroup.Text = group;
            _tabPageSingle.Text = single;
        }
        public void setToolStripNames(string graphSelector, string pageSelector)
        {
            _toolStripGraph.Text = graphSelector;
            _toolStripPage.Text = pageSelector;
        }

        #region Public Methods

        /// <summary>
        /// Builds X as 1..n from the Y count, e.g. three Y values get X {1, 2, 3}. Returns -1
        /// without storing anything when CapNo is outside 1..96.
        /// </summary>
        public int PlotItem(int CapNo, double[] YValues, int colorIdx)
        {
            int itemIdx = -1;

            if (CapNo > 0 && CapNo <= _GraphsPerPage * _MaxPages)
            {
                double[] XValues = new double[YValues.Length];
                for (int p = 0; p < YValues.Length; p++)
                    XValues[p] = p + 1;

                itemIdx = PlotItem(CapNo, XValues, YValues, colorIdx);
            }

            return itemIdx;
        }

        /// <summary>
        /// Replaces one colour series of one item. It returns the item index (CapNo-1), or -1 when
        /// CapNo is outside 1..96 or colorIdx is not below colorCount. The data is stored even when
        /// nothing is drawn.
        /// </summary>
        public int PlotItem(int CapNo, double[] XValues, double[] YValues, int colorIdx)
        {
            int itemIdx = -1;

            if (CapNo > 0 && CapNo <= _GraphsPerPage * _MaxPages && colorIdx < _ItemsX[0].Length)
            {
                itemIdx = GetItemIdx(CapNo);

                _ItemsX[itemIdx][colorIdx].Clear();
                _ItemsY[itemIdx][colorIdx].Clear();
                _ItemsX[itemIdx][colorIdx].AddRange(XValues);
                _ItemsY[itemIdx][colorIdx].AddRange(YValues);

                // Draws on a small graph only if the item belongs to the visible page; otherwise
                // the data waits until ShowPage draws that page.
                if (IsItemLoaded(itemIdx))
                {
                    int GrIdx = GetItemGraph(itemIdx);
                    ShowItem(GrIdx, itemIdx, colorIdx);
                }

                // Also refreshes the enlarged graph when this item is the selected one, whichever
                // tab is shown.
                if (itemIdx == GetItem(_CurPgIdx, _CurGrIdx))
                {
                    ShowSingle(itemIdx, colorIdx);
                }
            }
            return itemIdx;
        }

        /// <summary>
        /// Adds one point to the stored series. Each call then redraws the whole series from a
        /// fresh array copy, so the cost grows with the series length.
        /// </summary>
        public int PlotItemAppend(int CapNo, double XValue, double YValue, int colorIdx)
        {
            int itemIdx = -1;

            if (CapNo > 0 && CapNo <= _GraphsPerPage * _MaxPages && colorIdx < _ItemsX[0].Length)
            {
                itemIdx = GetItemIdx(CapNo);

                _ItemsX[itemIdx][colorIdx].Add(XValue);
                _ItemsY[itemIdx][colorIdx].Add(YValue);

                if (IsItemLoaded(itemIdx))
                {
                    int GrIdx = GetItemGraph(itemIdx);
                    ShowItem(GrIdx, itemIdx, colorIdx);
                }

                if (itemIdx == GetItem(_CurPgIdx, _CurGrIdx))
                {
                    ShowSingle(itemIdx, colorIdx);
                }
            }

            return itemIdx;
        }

        /// <summary>
        /// Rebuilds the enlarged graph's plots from the colour list before validating the count.
        /// When 1 &lt;= numColors &lt; 12, it also rebuilds every small graph's plots, sets
        /// colorCount, and empties all stored data. Returns false when the count is rejected,
        /// leaving data and colorCount unchanged.
        /// </summary>
        public bool SetNumColors(int numColors)
        {
            bool valid = false;
            XAxis[] xAxes = new XAxis[] { xAxis2, xAxis3, xAxis4, xAxis5, xAxis6, xAxis7, xAxis8, xAxis9 };
            YAxis[] yAxes = new YAxis[] { yAxis2, yAxis3, yAxis4, yAxis5, yAxis6, yAxis7, yAxis8, yAxis9 };

            Color[] colors = clsColorPlotUtils.GetColors(numColors);

            _graphSingle.Plots.Clear();
            for (int j = 0; j < numColors; ++j)
            {
                ScatterPlot sp = new ScatterPlot(xAxis1, yAxis1);
                sp.LineColor = colors[j];
                sp.LineColorPrecedence = ColorPrecedence.UserColor;
                sp.HistoryCapacity = _HistCapacity;
                _graphSingle.Plots.Add(sp);
            }


            // Example: 3 is accepted; 0 and 12 are rejected after the enlarged graph's plots have
            // already been replaced.
            if (numColors > 0 && numColors < MaxColors)
            {
                colorCount = numColors;

                for (int i = 0; i < _Graphs.Length; ++i)
                {
                    _Graphs[i].Plots.Clear();

                    for (int j = 0; j < numColors; ++j)
                    {
                        ScatterPlot sp = new ScatterPlot(xAxes[i], yAxes[i]);
                        sp.LineColor = colors[j];
                        sp.HistoryCapacity = _HistCapacity;
                        _Graphs[i].Plots.Add(sp);
                    }
                }

                // All 96 items lose their data here; callers must replot everything after changing
                // the colour count.
                for (int i = 0; i < _ItemsX.Length; i++)
                {
                    _ItemsX[i] = new List<double>[colorCount];
                    _ItemsY[i] = new List<double>[colorCount];
                    for (int j = 0; j < colorCount; ++j)
                    {
                        _ItemsX[i][j] = new List<double>();
                        _ItemsY[i][j] = new List<double>();
                    }
                }
                valid = true;
            }

            return valid;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Detaches every handler that was hooked in the constructor, then disposes the graphs;
        /// Dispose calls it only when disposing with a non-null components.
        /// </summary>
        private void Cleanup()
        {
            if (_PageBtns != null)
            {
                for (int p = 0; p < _PageBtns.Length; p++)
                {
                    _PageBtns[p].Click -= _PageButton_Click;
                }
            }

            if (_GraphBtns != null)
            {
                for (int g = 0; g < _GraphBtns.Length; g++)
                {
                    _GraphBtns[g].Click -= _GraphButton_Click;
                }
            }

            if (_Graphs != null) {

                for (int i = 0; i < _Graphs.Length; i++)
                {
                    InitializeView(_Graphs[i]);

                    _Graphs[i].Zoom -= _Graphs_Zoom;
                    _Graphs[i].ZoomPanReset -= _Graphs_ZoomPanReset;

                    _Graphs[i].MouseClick -= _Graphs_MouseClick;
                    _Graphs[i].MouseDoubleClick -= _Graphs_MouseDoubleClick;

                    _Graphs[i].Dispose();
                }
            }

            if (_graphSingle != null)
            {
                _graphSingle.Zoom -= _graphSingle_Zoom;
                _graphSingle.ZoomPanReset -= _graphSingle_ZoomPanReset;

                _graphSingle.Dispose();
            }
        }

        /// <summary>
        /// The designer puts _graph1/_graph2 in row 0 and _graph3/_graph4 in row 1, so
        /// left-to-right runs slots across rows. The other order fills the left column first (slots
        /// 0-3 = _graph1, 3, 5, 7), then the right column.
        /// </summary>
        private void SetOrientation(bool LeftToRight)
        {
            if (LeftToRight)
            {
                _Graphs[0] = _graph1;
                _Graphs[1] = _graph2;
                _Graphs[2] = _graph3;
                _Graphs[3] = _graph4;
                _Graphs[4] = _graph5;
                _Graphs[5] = _graph6;
                _Graphs[6] = _graph7;
                _Graphs[7] = _graph8;
            }
            else
            {
                _Graphs[0] = _graph1;
                _Graphs[1] = _graph3;
                _Graphs[2] = _graph5;
                _Graphs[3] = _graph7;
                _Graphs[4] = _graph2;
                _Graphs[5] = _graph4;
                _Graphs[6] = _graph6;
                _Graphs[7] = _graph8;

            }
            // Reapplies captions, colours and button state, because the slot-to-control mapping
            // has just changed.
            SetCurrentPage(_CurPgIdx);
        }

        /// <summary>
        /// Resets one graph to the default look. The X axis is fixed to _DefaultRange with
        /// gridlines every 600 seconds (10 minutes). The Y axis auto-scales. Every plot gets page
        /// 0's line colour and the history capacity.
        /// </summary>
        private void InitializeView(Graph gr)
        {
            gr.BackColor = Color.White;

            gr.Border = Border.SolidBlack;
            gr.CaptionBackColor = Color.White;
            gr.CaptionForeColor = Color.Black;
            // The enlarged graph captions at the bottom and the small ones at the left.
            gr.CaptionPosition = (gr == _graphSingle ? CaptionPosition.Bottom : CaptionPosition.Left);

            gr.PlotAreaBorder = Border.SolidBlack;
            gr.PlotAreaColor = Color.White;
            gr.SelectionColor = _SelColorPage[0];

            for (int j = 0; j < gr.XAxes.Count; j++)
            {
                gr.XAxes[j].Visible = true;
                gr.XAxes[j].Mode = AxisMode.Fixed;

                gr.XAxes[j].AutoSpacing = false;
                gr.XAxes[j].MajorDivisions.GridColor = Color.Red;
                // Axis labels use a date-time hours-and-minutes format.
                gr.XAxes[j].MajorDivisions.LabelFormat = new FormatString(FormatStringMode.DateTime, "H'h':mm'm'");
                gr.XAxes[j].Range = _DefaultRange;
                gr.XAxes[j].MajorDivisions.Interval = 10 * 60;
                gr.XAxes[j].MajorDivisions.GridLineStyle = LineStyle.Dot;
                gr.XAxes[j].MajorDivisions.GridVisible = true;
            }

            for (int k = 0; k < gr.YAxes.Count; k++)
            {
                gr.YAxes[k].Visible = true;
                gr.YAxes[k].Mode = AxisMode.AutoScaleVisibleExact;
            }

            for (int i = 0; i < gr.Plots.Count; ++i)
            {
                gr.Plots[i].LineColor = _LineColorPage[0];
                gr.Plots[i].HistoryCapacity = _HistCapacity;
            }
        }

        /// <summary>
        /// Applies the colour to every graph. The selected graph's axis labels always take the
        /// current page's selection colour, not the argument.
        /// </summary>
        private void SetSelectionColor(Color SelClr)
        {
            for (int i = 0; i < _Graphs.Length; i++)
            {
                _Graphs[i].SelectionColor = SelClr;
            }

            _graphSingle.SelectionColor = SelClr;

            (_Graphs[_CurGrIdx].XAxes[0].MajorDivisions as ScaleLabeledDivisions).LabelForeColor = _SelColorPage[_CurPgIdx];
            (_Graphs[_CurGrIdx].YAxes[0].MajorDivisions as ScaleLabeledDivisions).LabelForeColor = _SelColorPage[_CurPgIdx];
        }

        /// <summary>
        /// Every plot of every graph gets the same colour while there is a single colour series;
        /// with several series the per-series colours from SetNumColors are kept.
        /// </summary>
        private void SetLineColor(Color LnClr)
        {
            if (colorCount > 1) return;
            for (int i = 0; i < _Graphs.Length; i++)
            {
                for (int j = 0; j < _Graphs[i].Plots.Count; ++j)
                {
                    _Graphs[i].Plots[j].LineColor = LnClr;
                }
            }

            for (int j = 0; j < _graphSingle.Plots.Count; ++j)
            {
                _graphSingle.Plots[j].LineColor = LnClr;
            }
        }

        /// <summary>
        /// Applies to the plots that exist now; plots that SetNumColors adds later take
        /// _HistCapacity.
        /// </summary>
        private void SetHistoryCapacity(int HistCap)
        {
            for (int i = 0; i < _Graphs.Length; i++)
            {
                for (int j = 0; j < _Graphs[i].Plots.Count; ++j)
                {
                    _Graphs[i].Plots[j].HistoryCapacity = HistCap;
                }
            }

            for (int j = 0; j < _graphSingle.Plots.Count; ++j)
            {
                _graphSingle.Plots[j].HistoryCapacity = HistCap;
            }
        }

        private void SetToolStripImage(Image img)
        {
            _toolStrip.BackgroundImage = img;
            _toolStripPage.BackgroundImage = img;
            _toolStripGraph.BackgroundImage = img;
        }

        private void SetHeaderBackColor(Color clr)
        {
            _HeaderBackColor = clr;
            _toolStrip.BackColor = clr;
            _toolStripPage.BackColor = clr;
            _toolStripGraph.BackColor = clr;
        }

        private void SetHeaderForeColor(Color clr)
        {
            _HeaderForeColor = clr;
            _toolStrip.ForeColor = clr;
            _toolStripPage.ForeColor = clr;
            _toolStripGraph.ForeColor = clr;
        }

        /// <summary>
        /// Only the buttons of the current page and graph are recoloured; SetCurrentPage and
        /// SetCurrentGraph reapply this colour on selection changes.
        /// </summary>
        private void SetHeaderSelectionColor(Color clr)
        {
            _HeaderSelectionColor = clr;

            _PageBtns[_CurPgIdx].ForeColor = clr;
            _GraphBtns[_CurGrIdx].ForeColor = clr;
        }


        /// <summary>
        /// Counts outside 1..12 are ignored. With one page, the whole page toolbar and its
        /// navigators are hidden, which overrides PageSelectorVisible and ShowPageNavigators.
        /// </summary>
        private void SetPages(int Count)
        {
            if (Count > 0 && Count <= _PageBtns.Length)
            {
                _Pages = Count;

                for (int i = 0; i < _PageBtns.Length; i++)
                {
                    _PageBtns[i].Visible = i < Count;
                }

                _toolStripPage.Visible = _ButtonFirstPage.Visible = _ButtonPreviousPage.Visible = _ButtonNextPage.Visible = _ButtonLastPage.Visible = (Count > 1);
            }
        }
        private void SetPageNames(string[] PageNames)
        {
            for (int p = 0; p < PageNames.Length && p < _MaxPages; p++)
            {
                _PageBtns[p].Text = PageNames[p];
                _PageBtns[p].ToolTipText = PageNames[p];
            }
        }
        /// <summary>
        /// Rejects indexes outside 0.._Pages-1. It moves the bold/underline highlight, sets the
        /// navigator states, and reapplies colours and captions. It does not draw data; callers
        /// follow it with ShowPage.
        /// </summary>
        private void SetCurrentPage(int Page)
        {
            if (Page >= 0 && Page < _Pages)
            {
                // Creates a new Font from the old one with only the style replaced.
                _PageBtns[_CurPgIdx].Font = new Font(_PageBtns[_CurPgIdx].Font, FontStyle.Regular);
                _PageBtns[_CurPgIdx].ForeColor = _HeaderForeColor;

                _CurPgIdx = Page;

                _PageBtns[_CurPgIdx].Font = new Font(_PageBtns[_CurPgIdx].Font, (FontStyle.Bold | FontStyle.Underline));
                _PageBtns[_CurPgIdx].ForeColor = _HeaderSelectionColor;

                // With 3 pages: index 0 disables First/Previous, and index 2 disables Next/Last.
                _ButtonPreviousPage.Enabled = _ButtonFirstPage.Enabled = _CurPgIdx == 0 ? false : true;
                _ButtonNextPage.Enabled = _ButtonLastPage.Enabled = _CurPgIdx == _Pages - 1 ? false : true;

                SetLineColor(_LineColorPage[_CurPgIdx]);
                SetSelectionColor(_SelColorPage[_CurPgIdx]);
                SetGraphCaption(_GraphNameVisible);
            }
        }
        /// <summary>
        /// Indexes outside 0..7 are ignored. The previous graph's axis labels go back to
        /// ControlText before the index changes, so only one graph is highlighted. The enlarged
        /// graph's caption is updated, but its data is redrawn by callers.
        /// </summary>
        private void SetCurrentGraph(int GrIdx)
        {
            if (GrIdx >= 0 && GrIdx < _GraphsPerPage)
            {
                (_Graphs[_CurGrIdx].XAxes[0].MajorDivisions as ScaleLabeledDivisions).LabelForeColor = SystemColors.ControlText;
                (_Graphs[_CurGrIdx].YAxes[0].MajorDivisions as ScaleLabeledDivisions).LabelForeColor = SystemColors.ControlText;

                _GraphBtns[_CurGrIdx].Font = new Font(_GraphBtns[_CurGrIdx].Font, FontStyle.Regular);
                _GraphBtns[_CurGrIdx].ForeColor = _HeaderForeColor;

                _CurGrIdx = GrIdx;

                _GraphBtns[_CurGrIdx].Font = new Font(_GraphBtns[_CurGrIdx].Font, (FontStyle.Bold | FontStyle.Underline));
                _GraphBtns[_CurGrIdx].ForeColor = _HeaderSelectionColor;

                (_Graphs[_CurGrIdx].XAxes[0].MajorDivisions as ScaleLabeledDivisions).LabelForeColor = _SelColorPage[_CurPgIdx];
                (_Graphs[_CurGrIdx].YAxes[0].MajorDivisions as ScaleLabeledDivisions).LabelForeColor = _SelColorPage[_CurPgIdx]; ;

                _ButtonPreviousGraph.Enabled = _ButtonFirstGraph.Enabled = _CurGrIdx == 0 ? false : true;
                _ButtonNextGraph.Enabled = _ButtonLastGraph.Enabled = _CurGrIdx == _GraphsPerPage - 1 ? false : true;

                SetSingleCaption();
            }
        }
        /// <summary>
        /// Also stores the visibility flag. Example with the default names: slot 2 on page index 1
        /// gives "C2, Cap# 11".
        /// </summary>
        private void SetGraphCaption(bool visible)
        {
            _GraphNameVisible = visible;

            for (int i = 0; i < _GraphsPerPage; i++)
            {
                int CapNo = CalcCapNumber(i, _CurPgIdx);

                _Graphs[i].Caption = _GraphNames[i] + _PageNames[_CurPgIdx] + ", Cap# " + CapNo;
                _Graphs[i].CaptionVisible = visible;
            }
        }
        private void SetSingleCaption()
        {
            int CapNo = CalcCapNumber(_CurGrIdx, _CurPgIdx);

            _graphSingle.Caption = _GraphNames[_CurGrIdx] + _PageNames[_CurPgIdx] + ", Cap# " + CapNo;
            _graphSingle.CaptionVisible = _GraphNameVisible;
        }
        /// <summary>
        /// Inverse of GetItemIdx: (2, 1) gives 2 + 1 + 8 = 11.
        /// </summary>
        private int CalcCapNumber(int colIdx, int pageIdx)
        {
            return colIdx + 1 + (pageIdx * _GraphsPerPage);
        }

        /// <summary>
        /// The graph toolbar shows only on the Single tab. Navigator visibility is reapplied only
        /// while the toolbar is shown.
        /// </summary>
        private void SetGraphSelector()
        {
            if (_tabControl.SelectedTab == _tabPageSingle)
            {
                _toolStripGraph.Visible = _GraphSelectorVisible;

                if (_GraphSelectorVisible)
                    _ButtonFirstGraph.Visible = _ButtonPreviousGraph.Visible = _ButtonNextGraph.Visible = _ButtonLastGraph.Visible = _ShowGraphNav;
            }
            else
                _toolStripGraph.Visible = false;
        }

        /// <summary>
        /// Both branches yield CapNo-1. Example: CapNo 11 gives tmpCap 10, tmpPg 1, tmpGrf 3, and
        /// 1*8 + 3 - 1 = 10.
        /// </summary>
        private int GetItemIdx(int CapNo)
        {
            int ItemIdx = CapNo - 1;

            if (CapNo <= _GraphsPerPage * _Pages)
            {
                if (_Pages == 1) {
                    ItemIdx = CapNo - 1; }
                else {
                    int tmpCap = CapNo - 1;
                    int tmpPg = tmpCap / 8;
                    int tmpGrf = (tmpCap % 8) + 1;
                    ItemIdx = tmpPg * 8 + tmpGrf - 1; }
            }

            return ItemIdx;
        }

        /// <summary>
        /// Copies the stored lists into arrays and replaces the plot's data, so an empty series
        /// clears that plot. Calls with colorIdx at or above the plot count are ignored.
        /// </summary>
        private void ShowItem(int GrIdx, int ItmIdx, int colorIdx)
        {
            if (ItmIdx >= 0 && ItmIdx < _GraphsPerPage * _MaxPages && GrIdx >= 0 && GrIdx < _MaxPages && colorIdx < _Graphs[GrIdx].Plots.Count)
            {
                _Graphs[GrIdx].Plots[colorIdx].PlotXY(_ItemsX[ItmIdx][colorIdx].ToArray(), _ItemsY[ItmIdx][colorIdx].ToArray());
            }
        }
        /// <summary>
        /// Draws all eight items of the page, e.g. page index 2 draws items 16..23 into slots 0..7,
        /// for every colour series.
        /// </summary>
        private void ShowPage(int PgIdx)
        {
            if (PgIdx >= 0 && PgIdx < _MaxPages)
            {
                int ItmIdx = PgIdx * _GraphsPerPage;

                for (int i = 0; i < _GraphsPerPage; i++)
                {
                    for (int j = 0; j < colorCount; ++j)
                    {
                        ShowItem(i, ItmIdx + i, j);
                    }
                }

                if (OnPageChanged != null) OnPageChanged(this, null);

            }
        }
        /// <summary>
        /// Replaces the enlarged graph's series for this colour with the stored item data.
        /// </summary>
        private void ShowSingle(int ItmIdx, int colorIdx)
        {
            if (ItmIdx >= 0 && ItmIdx < _GraphsPerPage * _MaxPages && colorIdx < _graphSingle.Plots.Count)
            {
                _graphSingle.Plots[colorIdx].PlotXY(_ItemsX[ItmIdx][colorIdx].ToArray(), _ItemsY[ItmIdx][colorIdx].ToArray());
            }
        }

        private void Clear()
        {
            for (int i = 0; i < _Graphs.Length; i++)
            {
                _Graphs[i].Plots[0].ClearData();
            }
        }
        private void Clear(int GrIdx)
        {
            _Graphs[GrIdx].Plots[0].ClearData();
        }
        private void ClearSingle()
        {
            _graphSingle.Plots[0].ClearData();
        }

        private bool IsItemLoaded(int ItmIdx)
        {
            // Example: item 10 is on page 1, so it counts as loaded only when page index 1 is
            // current.
            return GetItemPage(ItmIdx) == _CurPgIdx;
        }
        private int GetItemPage(int ItmIdx)
        {
            // For non-negative items this equals integer division: 10/8 gives 1.
            return Convert.ToInt32(Math.Floor((double)ItmIdx / (double)_GraphsPerPage));
        }
        private int GetItemGraph(int ItmIdx)
        {
            return ItmIdx % _GraphsPerPage;
        }
        private int GetItem(int PgIdx, int GrIdx)
        {
            // Example: page 1, slot 2 gives item 10.
            return PgIdx * _GraphsPerPage + GrIdx;
        }

        /// <summary>
        /// Every small graph gets the same range; the cursor is reset to Default on each.
        /// </summary>
        private void SetXRange(Range rng)
        {
            for (int g = 0; g < _Graphs.Length; g++)
            {
                _Graphs[g].XAxes[0].Range = rng;
                _Graphs[g].Cursor = Cursors.Default;
            }
        }
        private void SetXRangeSingle(Range rng)
        {
            _graphSingle.XAxes[0].Range = rng;
        }
        /// <summary>
        /// Applies the mode to the first Y axis of each small graph; the enlarged graph is
        /// unaffected.
        /// </summary>
        private void SetYAxisMode(AxisMode Mode)
        {
            for (int i = 0; i < _Graphs.Length; i++)
            {
                _Graphs[i].YAxes[0].Mode = Mode;

                if (Mode == UnZoomMode)
                    _Graphs[i].UncheckPanZoom();
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Selects page 0 and slot A, then reapplies the stored header colours to the toolbars and
        /// the newly selected buttons.
        /// </summary>
        private void MultipleGraphs_Load(object sender, EventArgs e)
        {
            SetCurrentPage(0);
            SetCurrentGraph(0);

            SetHeaderBackColor(_HeaderBackColor);
            SetHeaderForeColor(_HeaderForeColor);
            SetHeaderSelectionColor(_HeaderSelectionColor);
        }

        #region Header Tool Strip

        /// <summary>
        /// Every page change follows the same steps: select the page, reset the graph to slot A,
        /// draw the page, then redraw the enlarged graph for each colour series.
        /// </summary>
        private void _ButtonFirst_Click(object sender, EventArgs e)
        {
            if (_CurPgIdx != 0)
            {
                SetCurrentPage(0);
                SetCurrentGraph(0);
                ShowPage(0);
                for (int j = 0; j < colorCount; ++j)
                {
                    ShowSingle(GetItem(_CurPgIdx, _CurGrIdx), j);
                }
            }
        }
        private void _ButtonPrevious_Click(object sender, EventArgs e)
        {
            // Stays at 0 on the first page, so the guard below makes the click a no-op.
            int NewPgIdx = _CurPgIdx > 0 ? _CurPgIdx - 1 : _CurPgIdx;

            if (_CurPgIdx != NewPgIdx)
            {
                SetCurrentPage(NewPgIdx);
                ShowPage(NewPgIdx);
                SetCurrentGraph(0);
                for (int j = 0; j < colorCount; ++j)
                {
                    ShowSingle(GetItem(_CurPgIdx, _CurGrIdx), j);
                }
            }
        }
        private void _ButtonNext_Click(object sender, EventArgs e)
        {
            // Stays on the last page instead of wrapping around.
            int NewPgIdx = _CurPgIdx + 1 < _Pages ? _CurPgIdx + 1 : _CurPgIdx;

            if (_CurPgIdx != NewPgIdx)
            {
                SetCurrentPage(NewPgIdx);
                SetCurrentGraph(0);
                ShowPage(NewPgIdx);
                for (int j = 0; j < colorCount; ++j)
                {
                    ShowSingle(GetItem(_CurPgIdx, _CurGrIdx), j);
                }
            }
        }
        private void _ButtonLast_Click(object sender, EventArgs e)
        {
            if (_CurPgIdx != _Pages - 1)
            {
                SetCurrentPage(_Pages - 1);
                SetCurrentGraph(0);
                ShowPage(_Pages - 1);
                for (int j = 0; j < colorCount; ++j)
                {
                    ShowSingle(GetItem(_CurPgIdx, _CurGrIdx), j);
                }
            }
        }

        /// <summary>
        /// The page index is the button's position in _PageBtns; clicking the current page does
        /// nothing.
        /// </summary>
        private void _PageButton_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripButton)
            {
                ToolStripButton tsb = sender as ToolStripButton;

                if (_PageBtns.Contains(tsb))
                {
                    int PgIdx = _PageBtns.ToList().IndexOf(tsb);

                    if (_CurPgIdx != PgIdx)
                    {
                        SetCurrentPage(PgIdx);
                        SetCurrentGraph(0);
                        ShowPage(PgIdx);

                        for (int j = 0; j < colorCount; ++j)
                        {
                            ShowSingle(GetItem(_CurPgIdx, _CurGrIdx), j);
                        }
                    }
                }
            }
        }

        #endregion

        #region Graph Tool Strip

        /// <summary>
        /// Only the enlarged graph is redrawn; the small graphs already show this page.
        /// </summary>
        private void _GraphButton_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripButton)
            {
                ToolStripButton tsb = sender as ToolStripButton;

                if (_GraphBtns.Contains(tsb))
                {
                    int GrIdx = _GraphBtns.ToList().IndexOf(tsb);

                    if (_CurGrIdx != GrIdx)
                    {
                        SetCurrentGraph(GrIdx);

                        for (int j = 0; j < colorCount; ++j)
                        {
                            ShowSingle(GetItem(_CurPgIdx, _CurGrIdx), j);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Graph navigators move within the current page only and never change page.
        /// </summary>
        private void _ButtonLastGraph_Click(object sender, EventArgs e)
        {
            if (_CurGrIdx != _GraphsPerPage - 1)
            {
                SetCurrentGraph(_GraphsPerPage - 1);
                for (int j = 0; j < colorCount; ++j)
                {
                    ShowSingle(GetItem(_CurPgIdx, _CurGrIdx), j);
                }
            }
        }
        private void _ButtonNextGraph_Click(object sender, EventArgs e)
        {
            int NwGrIdx = _CurGrIdx + 1 < _GraphsPerPage ? _CurGrIdx + 1 : _CurGrIdx;

            if (_CurGrIdx != NwGrIdx)
            {
                SetCurrentGraph(NwGrIdx);
                for (int j = 0; j < colorCount; ++j)
                {
                    ShowSingle(GetItem(_CurPgIdx, _CurGrIdx), j);
                }
            }
        }
        private void _ButtonPreviousGraph_Click(object sender, EventArgs e)
        {
            // Stays at 0 on the first slot, so the guard makes the click a no-op.
            int NwGrIdx = _CurGrIdx > 0 ? _CurGrIdx - 1 : 0;

            if (_CurGrIdx != NwGrIdx)
            {
                SetCurrentGraph(NwGrIdx);
                for (int j = 0; j < colorCount; ++j)
                {
                    ShowSingle(GetItem(_CurPgIdx, _CurGrIdx), j);
                }
            }
        }
        private void _ButtonFirstGraph_Click(object sender, EventArgs e)
        {
            if (_CurGrIdx != 0)
            {
                SetCurrentGraph(0);
                for (int j = 0; j < colorCount; ++j)
                {
                    ShowSingle(GetItem(_CurPgIdx, _CurGrIdx), j);
                }
            }
        }

        #endregion

        #region Graph Events

        /// <summary>
        /// A left double-click on a small graph switches to the enlarged view.
        /// </summary>
        private void _Graphs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && sender is Graph)
            {
                _tabControl.SelectTab(_tabPageSingle);
            }
        }
        /// <summary>
        /// A left click selects the clicked graph by its slot index in _Graphs, which depends on
        /// the orientation.
        /// </summary>
        private void _Graphs_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && sender is Graph)
            {
                Graph clicked = sender as Graph;
                if (_Graphs.Contains(clicked))
                {
                    int GrIdx = _Graphs.ToList().IndexOf(clicked);
                    if (_CurGrIdx != GrIdx)
                    {
                        SetCurrentGraph(GrIdx);
                        for (int j = 0; j < colorCount; ++j)
                        {
                            ShowSingle(GetItem(_CurPgIdx, _CurGrIdx), j);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A reset on any one small graph resets all eight: auto-scaled Y with pan/zoom unchecked,
        /// and the default X range.
        /// </summary>
        private void _Graphs_ZoomPanReset(object sender, ActionEventArgs e)
        {
            SetYAxisMode(UnZoomMode);
            SetXRange(_DefaultRange);
            _ZoomMult = false;
        }
        /// <summary>
        /// Copies the zoomed graph's X range to all small graphs and fixes their Y axes, so they
        /// stay aligned and keep their current Y scale.
        /// </summary>
        private void _Graphs_Zoom(object sender, ActionEventArgs e)
        {
            if (sender is Graph)
            {
                Range rng = (sender as Graph).XAxes[0].Range;

                SetYAxisMode(AxisMode.Fixed);
                SetXRange(rng);
                _ZoomMult = true;
            }
        }
        /// <summary>
        /// Resets only the enlarged graph: auto-scaled Y, default X range, and pan/zoom unchecked.
        /// </summary>
        private void _graphSingle_ZoomPanReset(object sender, ActionEventArgs e) {
            _graphSingle.YAxes[0].Mode = UnZoomMode;
            SetXRangeSingle(_DefaultRange);
            _ZoomSngl = false;
            _graphSingle.UncheckPanZoom();
        }
        /// <summary>
        /// Only fixes the Y axis; the zoomed X range stays on this graph and is not shared.
        /// </summary>
        private void _graphSingle_Zoom(object sender, ActionEventArgs e) {
            _graphSingle.YAxes[0].Mode = AxisMode.Fixed;
            _ZoomSngl = true;
        }

        /// <summary>
        /// Runs on every tab change so the graph toolbar appears only with the Single tab.
        /// </summary>
        private void _tabControl_Selected(object sender, TabControlEventArgs e)
        {
            if (e.Action == TabControlAction.Selected)
            {
                SetGraphSelector();
            }
        }

        /// <summary>
        /// Handlers and graphs are released through Cleanup only when disposing with a non-null
        /// components. When called off the UI thread, base.Dispose is queued with BeginInvoke and
        /// runs later on the UI thread.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                Cleanup();
                components.Dispose();
            }

            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate () { base.Dispose(disposing); });
            }
            else
            {
                base.Dispose(disposing);
            }
        }
        #endregion
        #endregion
    }
}
