/*
 * Numbered traces (1 to 96) on pages of twelve graphs, one page per tray row. Trace n is graph
 * (n-1)%12 of page (n-1)/12. The Group tab shows the twelve graphs of the selected page, the
 * Single tab the selected graph enlarged; the tool strips under them select the page and, on the
 * Single tab, the graph. PlotItem and PlotItemAppend keep each trace's points and redraw it where
 * it is shown, so a page shows its traces when it is selected. Zooming one graph of the page
 * zooms all twelve to its X range and fixes their Y axes; a right click puts them back on the
 * default range. A click selects a graph, a double click opens it on the Single tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI;

namespace RALMENEX.Controls.Charting
{
    public class MultipleGraphs : UserControl
    {
        private const int GraphsPerPage = 12, MaxPages = 8;
        /// <summary>
        /// Y axis mode of an unzoomed graph.
        /// </summary>
        private const AxisMode UnZoomMode = AxisMode.AutoScaleLoose;

        public TabControl _tabControl;
        public TabPage _tabPageGroup, _tabPageSingle;
        public Graph _graphSingle;
        public ToolStripLabel _LabelGraph, _LabelPage;
        private ToolStrip _toolStrip, _toolStripGraph, _toolStripPage;
        private ToolStripLabel _Header;
        private TableLayoutPanel _tableLayoutPanel;
        /// <summary>
        /// The graphs of a page, buttons of pages and graphs, and the first, previous, next and
        /// last navigators of each strip.
        /// </summary>
        private Graph[] _Graphs = new Graph[GraphsPerPage];
        private ToolStripButton[] _PageBtns = new ToolStripButton[MaxPages], _GraphBtns = new ToolStripButton[GraphsPerPage];
        private ToolStripButton[] _PageNav, _GraphNav;

        /// <summary>
        /// The points of each trace, indexed by trace number - 1.
        /// </summary>
        private List<double>[] _ItemsX = new List<double>[GraphsPerPage * MaxPages], _ItemsY = new List<double>[GraphsPerPage * MaxPages];
        private Color[] _SelColorPage = Enumerable.Repeat(Color.Red, MaxPages).ToArray();
        private Color[] _LineColorPage = Enumerable.Repeat(Color.Blue, MaxPages).ToArray();
        private string[] _PageNames = { "A", "B", "C", "D", "E", "F", "G", "H" };
        private Range _DefaultRange = new Range(0, 3600);
        private int _HistCapacity = 7200, _Pages = MaxPages, _CurPgIdx, _CurGrIdx;
        private bool _ZoomMult, _ZoomSngl, _OrientateLR = true, _GraphNameVisible = true, _GraphSelectorVisible = true, _ShowGraphNav = true;
        private Color _HeaderForeColor = SystemColors.ControlText, _HeaderSelectionColor = Color.White;

        public MultipleGraphs()
        {
            _Header = new ToolStripLabel("Multiple Graphs");
            _toolStrip = NewStrip(DockStyle.Top, _Header);
            _LabelPage = new ToolStripLabel("Page Selector");
            _PageNav = Navigators(() => _CurPgIdx, () => _Pages, p => ShowPage(p, 0));
            _toolStripPage = NewStrip(DockStyle.Bottom, _LabelPage, _PageNav[0], _PageNav[1]);
            _LabelGraph = new ToolStripLabel("Graph Selector");
            _GraphNav = Navigators(() => _CurGrIdx, () => GraphsPerPage, g => ShowPage(_CurPgIdx, g));
            _toolStripGraph = NewStrip(DockStyle.Bottom, _LabelGraph, _GraphNav[0], _GraphNav[1]);
            _tableLayoutPanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = GraphsPerPage / 2 };
            for (int c = 0; c < 2; c++) _tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            for (int r = 0; r < GraphsPerPage / 2; r++) _tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / (GraphsPerPage / 2)));

            for (int p = 0; p < MaxPages; p++)
            {
                int page = p;
                _PageBtns[p] = new ToolStripButton(_PageNames[p]);
                _PageBtns[p].Click += delegate { ShowPage(page, 0); };
                _toolStripPage.Items.Add(_PageBtns[p]);
            }
            for (int g = 0; g < GraphsPerPage; g++)
            {
                int graph = g;
                _GraphBtns[g] = new ToolStripButton((g + 1).ToString());
                _GraphBtns[g].Click += delegate { ShowPage(_CurPgIdx, graph); };
                _toolStripGraph.Items.Add(_GraphBtns[g]);
                _Graphs[g] = NewGraph(CaptionPosition.Left);
                _Graphs[g].Font = new Font("Segoe UI", 6.75F);
                _Graphs[g].Zoom += delegate (object s, ActionEventArgs e) { ZoomAll(((Graph)s).XAxes[0].Range, AxisMode.Fixed, true); };
                _Graphs[g].ZoomPanReset += delegate { ZoomAll(_DefaultRange, UnZoomMode, false); };
                _Graphs[g].MouseClick += delegate (object s, MouseEventArgs e) { if (e.Button == MouseButtons.Left) ShowPage(_CurPgIdx, graph); };
                _Graphs[g].MouseDoubleClick += delegate (object s, MouseEventArgs e) { if (e.Button == MouseButtons.Left) _tabControl.SelectTab(_tabPageSingle); };
                _tableLayoutPanel.Controls.Add(_Graphs[g]);
            }
            _toolStripPage.Items.AddRange(new ToolStripItem[] { _PageNav[2], _PageNav[3] });
            _toolStripGraph.Items.AddRange(new ToolStripItem[] { _GraphNav[2], _GraphNav[3] });
            for (int i = 0; i < _ItemsX.Length; i++) { _ItemsX[i] = new List<double>(); _ItemsY[i] = new List<double>(); }

            _graphSingle = NewGraph(CaptionPosition.Bottom);
            _graphSingle.Zoom += delegate { _graphSingle.YAxes[0].Mode = AxisMode.Fixed; _ZoomSngl = true; };
            _graphSingle.ZoomPanReset += delegate { _graphSingle.YAxes[0].Mode = UnZoomMode; _graphSingle.XAxes[0].Range = _DefaultRange; _ZoomSngl = false; };
            _tabPageGroup = new TabPage("Group") { Name = "_tabPageGroup" };
            _tabPageGroup.Controls.Add(_tableLayoutPanel);
            _tabPageSingle = new TabPage("Single") { Name = "_tabPageSingle" };
            _tabPageSingle.Controls.Add(_graphSingle);
            _tabControl = new TabControl { Dock = DockStyle.Fill, Name = "_tabControl" };
            _tabControl.TabPages.AddRange(new[] { _tabPageGroup, _tabPageSingle });
            _tabControl.SelectedIndexChanged += delegate { SetGraphSelector(); };
            Controls.AddRange(new Control[] { _tabControl, _toolStripGraph, _toolStripPage, _toolStrip });

            OrientateLR = true;
            HeaderBackColor = SystemColors.ControlDark;
            SetGraphSelector();
            ShowPage(0, 0);
        }

        #region Properties

        /// <summary>
        /// The twelve graphs of the page, in trace order.
        /// </summary>
        public Graph[] Graphs { get { return _Graphs; } }
        public Graph Single { get { return _graphSingle; } }
        public bool ZoomMult { get { return _ZoomMult; } }
        public int SelectedGraphIdx { get { return _CurGrIdx; } }
        public int SelectedPageIdx { get { return _CurPgIdx; } }

        /// <summary>
        /// Colours per page: of the zoom box and the selected graph's scales, and of the traces.
        /// </summary>
        public Color[] SelectionColors { get { return _SelColorPage.ToArray(); } set { Copy(value, _SelColorPage); ShowPage(_CurPgIdx, _CurGrIdx); } }
        public Color[] LineColors { get { return _LineColorPage.ToArray(); } set { Copy(value, _LineColorPage); ShowPage(_CurPgIdx, _CurGrIdx); } }
        public string[] PageNames { get { return _PageNames.Take(_Pages).ToArray(); } set { Copy(value, _PageNames); ShowPage(_CurPgIdx, _CurGrIdx); } }

        /// <summary>
        /// The X range of unzoomed graphs; a zoomed view takes it when its zoom is reset.
        /// </summary>
        public Range DefaultRange
        {
            get { return _DefaultRange; }
            set
            {
                _DefaultRange = value;
                if (!_ZoomMult) foreach (Graph g in _Graphs) g.XAxes[0].Range = value;
                if (!_ZoomSngl) _graphSingle.XAxes[0].Range = value;
            }
        }

        /// <summary>
        /// The most points a graph keeps of an appended trace.
        /// </summary>
        public int HistoryCapacity
        {
            get { return _HistCapacity; }
            set { _HistCapacity = value; foreach (Graph g in _Graphs.Concat(new[] { _graphSingle })) g.Plots[0].HistoryCapacity = value; }
        }

        /// <summary>
        /// 1 to 8 pages; the page selector shows only when there is more than one.
        /// </summary>
        public int Pages
        {
            get { return _Pages; }
            set
            {
                _Pages = Math.Max(1, Math.Min(MaxPages, value));
                for (int p = 0; p < MaxPages; p++) _PageBtns[p].Visible = p < _Pages;
                _toolStripPage.Visible = _Pages > 1;
                ShowPage(Math.Min(_CurPgIdx, _Pages - 1), _CurGrIdx);
            }
        }

        public string Header { get { return _Header.Text; } set { _Header.Text = value; } }
        public bool HeaderVisible { get { return _toolStrip.Visible; } set { _toolStrip.Visible = value; } }
        public Color HeaderBackColor
        {
            get { return _toolStrip.BackColor; }
            set { _toolStrip.BackColor = _toolStripPage.BackColor = _toolStripGraph.BackColor = value; }
        }
        public Color HeaderForeColor
        {
            get { return _HeaderForeColor; }
            set { _HeaderForeColor = _toolStrip.ForeColor = _toolStripPage.ForeColor = _toolStripGraph.ForeColor = value; ShowPage(_CurPgIdx, _CurGrIdx); }
        }
        /// <summary>
        /// Text colour of the selected page and graph buttons.
        /// </summary>
        public Color HeaderSelectionColor { get { return _HeaderSelectionColor; } set { _HeaderSelectionColor = value; ShowPage(_CurPgIdx, _CurGrIdx); } }
        public Image HeaderImage
        {
            get { return _toolStrip.BackgroundImage; }
            set { _toolStrip.BackgroundImage = _toolStripPage.BackgroundImage = _toolStripGraph.BackgroundImage = value; }
        }
        public bool PageSelectorVisible { get { return _toolStripPage.Visible; } set { _toolStripPage.Visible = value; } }
        public bool ShowPageNavigators { get { return _PageNav[0].Visible; } set { foreach (ToolStripButton b in _PageNav) b.Visible = value; } }
        public bool GraphSelectorVisible { get { return _GraphSelectorVisible; } set { _GraphSelectorVisible = value; SetGraphSelector(); } }
        public bool ShowGraphNavigators { get { return _ShowGraphNav; } set { _ShowGraphNav = value; SetGraphSelector(); } }
        public bool GraphNameVisible { get { return _GraphNameVisible; } set { _GraphNameVisible = value; ShowPage(_CurPgIdx, _CurGrIdx); } }

        /// <summary>
        /// True puts the traces of a page left to right along the rows; false down the left
        /// column first, then the right.
        /// </summary>
        public bool OrientateLR
        {
            get { return _OrientateLR; }
            set
            {
                _OrientateLR = value;
                for (int g = 0; g < GraphsPerPage; g++)
                    _tableLayoutPanel.SetCellPosition(_Graphs[g], value ? new TableLayoutPanelCellPosition(g % 2, g / 2) : new TableLayoutPanelCellPosition(g / (GraphsPerPage / 2), g % (GraphsPerPage / 2)));
            }
        }

        #endregion

        #region Public Methods

        public void setTabNames(string group, string single)
        {
            _tabPageGroup.Text = group;
            _tabPageSingle.Text = single;
        }

        public void setToolStripNames(string graphSelector, string pageSelector)
        {
            _LabelGraph.Text = graphSelector;
            _LabelPage.Text = pageSelector;
        }

        /// <summary>
        /// Replaces the points of trace CapNo (1 to 96); others are ignored.
        /// </summary>
        public void PlotItem(int CapNo, double[] XValues, double[] YValues)
        {
            if (CapNo < 1 || CapNo > _ItemsX.Length) return;
            _ItemsX[CapNo - 1] = new List<double>(XValues);
            _ItemsY[CapNo - 1] = new List<double>(YValues);
            ShowItem(CapNo - 1);
        }

        /// <summary>
        /// Adds a point to trace CapNo (1 to 96), dropping its oldest past HistoryCapacity.
        /// </summary>
        public void PlotItemAppend(int CapNo, double XValue, double YValue)
        {
            if (CapNo < 1 || CapNo > _ItemsX.Length) return;
            List<double> x = _ItemsX[CapNo - 1], y = _ItemsY[CapNo - 1];
            x.Add(XValue);
            y.Add(YValue);
            if (x.Count > _HistCapacity) { x.RemoveRange(0, x.Count - _HistCapacity); y.RemoveRange(0, y.Count - _HistCapacity); }
            ShowItem(CapNo - 1);
        }

        /// <summary>
        /// Shows the given page (0-based) with the given graph selected, as for printing it.
        /// </summary>
        public void CycleGraphs(int page, int graph)
        {
            ShowPage(page, graph);
        }

        /// <summary>
        /// Paints the control and its visible children, the graphs among them, into bitmap at
        /// targetBounds' corner, as Control.DrawToBitmap does on Windows (under Mono it paints the
        /// control alone).
        /// </summary>
        public new void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds)
        {
            using (Graphics g = Graphics.FromImage(bitmap))
                PaintTree(this, g, targetBounds.Location);
        }

        #endregion

        #region Private Methods

        private void PaintTree(Control c, Graphics g, Point at)
        {
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            g.TranslateTransform(at.X, at.Y);
            g.SetClip(new Rectangle(Point.Empty, c.Size), System.Drawing.Drawing2D.CombineMode.Intersect);
            using (PaintEventArgs e = new PaintEventArgs(g, new Rectangle(Point.Empty, c.Size)))
            {
                InvokePaintBackground(c, e);
                InvokePaint(c, e);
            }
            g.Restore(state);
            foreach (Control child in c.Controls.Cast<Control>().Reverse())
                if (child.Visible)
                    PaintTree(child, g, new Point(at.X + child.Left, at.Y + child.Top));
        }

        private static void Copy<T>(T[] from, T[] to)
        {
            if (from != null) Array.Copy(from, to, Math.Min(from.Length, to.Length));
        }

        private static ToolStrip NewStrip(DockStyle dock, params ToolStripItem[] items)
        {
            ToolStrip strip = new ToolStrip { Dock = dock, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System, BackgroundImageLayout = ImageLayout.Stretch };
            strip.Items.AddRange(items);
            return strip;
        }

        /// <summary>
        /// First, previous, next and last buttons over count positions.
        /// </summary>
        private static ToolStripButton[] Navigators(Func<int> current, Func<int> count, Action<int> select)
        {
            ToolStripButton[] b = { new ToolStripButton("<<"), new ToolStripButton("<"), new ToolStripButton(">"), new ToolStripButton(">>") };
            b[0].Click += delegate { select(0); };
            b[1].Click += delegate { select(Math.Max(0, current() - 1)); };
            b[2].Click += delegate { select(Math.Min(count() - 1, current() + 1)); };
            b[3].Click += delegate { select(count() - 1); };
            return b;
        }

        /// <summary>
        /// A graph with one trace: a fixed X axis over the default range with dotted red grid
        /// lines, and an auto-scaled Y axis.
        /// </summary>
        private Graph NewGraph(CaptionPosition captionPosition)
        {
            XAxis x = new XAxis { Mode = AxisMode.Fixed, AutoSpacing = false, Range = _DefaultRange };
            x.MajorDivisions.GridColor = Color.Red;
            x.MajorDivisions.GridLineStyle = LineStyle.Dot;
            x.MajorDivisions.GridVisible = true;
            x.MajorDivisions.LabelFormat = new FormatString(FormatStringMode.DateTime, "H'h':mm'm'");
            x.MajorDivisions.Interval = 10 * 60;
            YAxis y = new YAxis { Mode = UnZoomMode };
            Graph g = new Graph
            {
                Dock = DockStyle.Fill, BackColor = Color.White, Border = Border.SolidBlack, PlotAreaBorder = Border.SolidBlack,
                CaptionBackColor = Color.White, CaptionForeColor = Color.Black, CaptionPosition = captionPosition
            };
            g.XAxes.Add(x);
            g.YAxes.Add(y);
            g.Plots.Add(new ScatterPlot(x, y) { HistoryCapacity = _HistCapacity });
            return g;
        }

        /// <summary>
        /// Redraws trace idx on its graph when its page is shown, and on the Single tab when it is
        /// the selected one.
        /// </summary>
        private void ShowItem(int idx)
        {
            if (idx / GraphsPerPage == _CurPgIdx)
                _Graphs[idx % GraphsPerPage].Plots[0].PlotXY(_ItemsX[idx].ToArray(), _ItemsY[idx].ToArray());
            if (idx == _CurPgIdx * GraphsPerPage + _CurGrIdx)
                _graphSingle.Plots[0].PlotXY(_ItemsX[idx].ToArray(), _ItemsY[idx].ToArray());
        }

        /// <summary>
        /// Selects a page and a graph and redraws them: button highlights, navigators, captions
        /// ("A3, Cap# 3"), the page's colours, the selected graph's scales in the selection colour,
        /// and the traces.
        /// </summary>
        private void ShowPage(int page, int graph)
        {
            if (page < 0 || page >= _Pages || graph < 0 || graph >= GraphsPerPage) return;
            _CurPgIdx = page;
            _CurGrIdx = graph;
            Highlight(_PageBtns, page, _PageNav, _Pages);
            Highlight(_GraphBtns, graph, _GraphNav, GraphsPerPage);
            for (int p = 0; p < MaxPages; p++) _PageBtns[p].Text = _PageBtns[p].ToolTipText = _PageNames[p];
            for (int g = 0; g <= GraphsPerPage; g++)
            {
                Graph gr = g < GraphsPerPage ? _Graphs[g] : _graphSingle;
                int cap = page * GraphsPerPage + (g < GraphsPerPage ? g : graph) + 1;
                gr.Caption = _PageNames[page] + (cap - page * GraphsPerPage) + ", Cap# " + cap;
                gr.CaptionVisible = _GraphNameVisible;
                gr.SelectionColor = _SelColorPage[page];
                gr.Plots[0].LineColor = _LineColorPage[page];
                Color scale = g == graph ? _SelColorPage[page] : SystemColors.ControlText;
                gr.XAxes[0].MajorDivisions.LabelForeColor = gr.YAxes[0].MajorDivisions.LabelForeColor = scale;
                gr.Plots[0].PlotXY(_ItemsX[cap - 1].ToArray(), _ItemsY[cap - 1].ToArray());
            }
        }

        /// <summary>
        /// Bold, underlined and in the selection colour for the selected button; the navigators
        /// that would not move are disabled.
        /// </summary>
        private void Highlight(ToolStripButton[] buttons, int selected, ToolStripButton[] nav, int count)
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Font = new Font(_toolStrip.Font, i == selected ? FontStyle.Bold | FontStyle.Underline : FontStyle.Regular);
                buttons[i].ForeColor = i == selected ? _HeaderSelectionColor : _HeaderForeColor;
            }
            nav[0].Enabled = nav[1].Enabled = selected > 0;
            nav[2].Enabled = nav[3].Enabled = selected < count - 1;
        }

        /// <summary>
        /// Puts every graph of the page on one X range and Y mode.
        /// </summary>
        private void ZoomAll(Range xRange, AxisMode yMode, bool zoomed)
        {
            foreach (Graph g in _Graphs)
            {
                g.XAxes[0].Range = xRange;
                g.YAxes[0].Mode = yMode;
                if (!zoomed) g.UncheckPanZoom();
            }
            _ZoomMult = zoomed;
        }

        /// <summary>
        /// The graph selector shows only on the Single tab.
        /// </summary>
        private void SetGraphSelector()
        {
            _toolStripGraph.Visible = _GraphSelectorVisible && _tabControl.SelectedTab == _tabPageSingle;
            foreach (ToolStripButton b in _GraphNav) b.Visible = _ShowGraphNav;
        }

        #endregion
    }
}
