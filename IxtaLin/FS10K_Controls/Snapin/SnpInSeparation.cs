/*
 * Shows a separation run live, one trace per capillary, on paged graphs, plus a collapsible chart
 * of high-voltage current. SetParams stores the run task and sets the page count, and StartTimer
 * then sizes the per-capillary averaging filters from the task's alignment. After that, each
 * PlotRTD call runs in order: SetRange rescales the time axes when the run length changes,
 * ProcessData pulls the newest values into dataLists, the traces are redrawn (raw or baseline),
 * and one current point is appended. Calls coming from other threads are marshalled to the UI
 * thread under _LockObj, and StopTimer clears the task.
 */
using System;
using System.Windows.Forms;
using ClassLib_Utilities;
using System.Drawing;
using NationalInstruments.UI.WindowsForms;
using System.Xml.Serialization;
using ClassLib_Utilities.Filters;
using RALMENEX.Utility.DataProcessing;
using IxtaLin.MethodClasses;
using RALMENEX.Controls.Charting;
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.UI;

namespace IxtaLin.FS10K_Controls.Snapin
{
    /// <summary>
    /// Snap-in showing the data of a separation run.
    /// </summary>
    public class SnpInSeparation : BasicControls
    {
        /// <summary>
        /// Run task that supplies alignment, frames, plot points, span and run time. It is set by
        /// SetParams and cleared by StopTimer and Dispose.
        /// </summary>
        private MethodClasses.ctrlTaskSeparation task = null;
        /// <summary>
        /// Latest moving-average value per capillary, indexed like the alignment's capillary list.
        /// </summary>
        private double[] _BlueData;
        private AveragingFilter[] _FltBlue;     // moving average per capillary
        private clsTxtLog debugLog = null;
        private object _LockObj = new object();
        /// <summary>
        /// Starts at one second so that the first positive run time that differs makes SetRange lay
        /// out the axes.
        /// </summary>
        private TimeSpan _TotTime = TimeSpan.FromSeconds(1);
        private TimeSpan _TskSpn = TimeSpan.FromSeconds(0);
        /// <summary>
        /// Averaging window length and pixel binning, both taken from C_Config when the control is
        /// built.
        /// </summary>
        private int _AvgPts = C_Config._RunMovingWinWid;
        private Binning _Bin = new Binning(C_Config._RunPixelsBin);
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timerStat;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem currentTrendToolStripMenuItem;
        private SplitContainer splitContainer1;
        private RALMENEX.Controls.Charting.Graph graphCurrent;
        private ScatterPlot scatterPlotPos;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        public MultipleGraphs multipleGraphs1;
        private ScatterPlot scatterPlot2;
        private ToolStripButton btn = new ToolStripButton();

        private string translatedKV = "KV";
        private string translateduA = "uA";
        /// <summary>
        /// Current-chart Y limits, starting at ±50 uA; PlotCurrent only ever widens them.
        /// </summary>
        private double maxCur = 50;
        private double minCur = -50;
        /// <summary>
        /// Counts ProcessData calls, so it is the number of samples taken in non-timeshift mode;
        /// RTBaselinePlot waits until it exceeds minElements.
        /// </summary>
        private int numOfElements = 0;
        private int minElements = 30;
        /// <summary>
        /// One raw signal history per capillary, sized by AppInfo.CapCount; in timeshift mode each
        /// list is replaced by a copy of the task's series.
        /// </summary>
        private List<double>[] dataLists = new List<double>[AppInfo.CapCount];

        /// <summary>
        /// Limits PlotRTD error logging to one entry per run; StartTimer clears it.
        /// </summary>
        private bool errorReported;

        /// <summary>
        /// constructor. Must have empty constructor for form manager
        /// </summary>
        public SnpInSeparation()
        {
            InitializeComponent();
            // The timer is stopped at once; plotting is driven by outside PlotRTD calls, not by
            // this timer.
            this.timerStat.Stop();// here to prevent error when creating runsnapin in designer view
            btn.Image = global::IxtaLin.Properties.Resources.currentChart; 
            btn.ImageTransparentColor = System.Drawing.Color.White; 
            btn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right; 
            btn.CheckOnClick = true; 
            btn.Checked = false; 
            btn.BackColor = System.Drawing.Color.Transparent; 
            btn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
            btn.Name = "btnCurrentChart"; 
            btn.Size = new System.Drawing.Size(23, 22); 
            btn.Text = "Current Chart"; 
            btn.ToolTipText = "Show or hide current chart"; 
            btn.Click += new System.EventHandler(this.btnCurrentChartClick); 
            btn.Visible = true; 
            // The button is added to the inherited tool strip; CheckOnClick flips Checked before
            // Click fires, so btnCurrentChartClick reads the new state.
            this._toolStrip.Items.Add(btn);

            // Every list is created up front so ProcessData and PlotRTD can index any capillary
            // without null checks.
            for (int i = 0; i < AppInfo.CapCount; i++)
            {
                dataLists[i] = new List<double>();
            }
            this.TranslateText();
        }

        #region Public Methods

        /// <summary>
        /// translate text in snap-in to current language
        /// </summary>
        public void TranslateText()
        {
            // Each label is replaced only when the lookup returns a non-empty string, so an
            // untranslated key keeps its default text.
            string s;
            if ((s = clsLanguage.GetText("Separation")) != string.Empty)
            {
                this._labelHeader.Text = s;
            }
            if ((s = clsLanguage.GetText("kV")) != string.Empty)
            {
                this.translatedKV = s;
            }
            if ((s = clsLanguage.GetText("uA")) != string.Empty)
            {
                this.translateduA = s;
            }
            // Runs after the uA lookup so the axis caption uses the translated unit.
            if ((s = clsLanguage.GetText("Current")) != string.Empty)
            {
                this.yAxis1.Caption = s + " (" + this.translateduA + ")";
            }
            if ((s = clsLanguage.GetText("Multiple Graphs")) != string.Empty)
            {
                this.multipleGraphs1.Header = s;
            }
            if ((s = clsLanguage.GetText("Group")) != string.Empty)
            {
                this.multipleGraphs1._tabPageGroup.Text = s;
            }
            if ((s = clsLanguage.GetText("Single")) != string.Empty)
            {
                this.multipleGraphs1._tabPageSingle.Text = s;
                this.multipleGraphs1._graphSingle.Caption = s;
            }
            if ((s = clsLanguage.GetText("Graph Selector")) != string.Empty)
            {
                this.multipleGraphs1._LabelGraph.Text = s;
            }
            if ((s = clsLanguage.GetText("Page Selector")) != string.Empty)
            {
                this.multipleGraphs1._LabelPage.Text = s;
            }
            if ((s = clsLanguage.GetText("Current Chart")) != string.Empty) 
            { 
                this.btn.Text = s; 
            } 
            if ((s = clsLanguage.GetText("Show hide current")) != string.Empty) 
            { 
                this.btn.ToolTipText = s; 
            }
        }


        /// <summary>
        /// set parameters to snap in
        /// </summary>
        /// <param name="SepTask"></param>
        public void SetParams(ctrlTaskSeparation SepTask)
        {
            // Posts itself to the UI thread without waiting, then pumps messages so the queued
            // call can run.
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)delegate { this.SetParams(SepTask); });
                Application.DoEvents();
            }
            else
            {
                this.task = SepTask;

                // set number of graph pages
                double x = (AppInfo.CapCount / 12);
                if (x < 1)
                {
                    x = 1;
                }
                if (x > 8)
                {
                    x = 8;
                }
                this.multipleGraphs1.Pages = (int)x;
                // Syncs the split panel with the button state; the button starts unchecked, so the
                // current chart starts collapsed.
                this.btnCurrentChartClick(this, null);
            }
        }

        #endregion Public Methods


        #region - BasicControls Methods 

        #region + public override void StartTimer()

        /// <summary>
        /// start background procedures of user control
        /// </summary>
        public override void StartTimer()
        {
            // Any exception during setup is swallowed, leaving the filters unsized if the
            // alignment is missing.
            try
            {
                if(InvokeRequired)
                {
                    lock(_LockObj)
                    {
                        // Posts asynchronously; the lock covers only the posting, not the later
                        // run on the UI thread.
                        BeginInvoke(new DelVoidVoid(this.StartTimer));
                    }
                }
                else
                {

                    // clear error flag
                    this.errorReported = false;

                    // clear sample histories and counter
                    this.numOfElements = 0;
                    for (int i = 0; i < this.dataLists.Length; i++)
                    {
                        this.dataLists[i].Clear();
                    }

                    // initialization
                    if (this.task != null &&
                        this.task.Alignment != null)
                    {

                        // Page names are set only for 1 to 7 pages.
                        if (multipleGraphs1.Pages < 8 &&
                            multipleGraphs1.Pages > 0)
                        {
                            string[] sArray = new string[multipleGraphs1.Pages];

                            for (int i = 0;
                                 i < multipleGraphs1.Pages;
                                 i++)
                            {
                              
                                // The first capillary on page i is at sample index i*12, and the
                                // first character of its trimmed well name labels the page; e.g.
                                // page 2 uses sample 24. Pages with no such sample keep a null
                                // name.
                                int frst = i * 12;

                                if ((RunInfo.SampInfo.Length > frst) &&
                                    (RunInfo.SampInfo[frst].Well.Trim().Length > 0))
                                {
                                    string well = RunInfo.SampInfo[frst].Well.Trim().Substring(0, 1);
                                    sArray[i] = well;
                                }

                            }
                            multipleGraphs1.PageNames = sArray;
                            multipleGraphs1.GraphNameVisible = true;
                       }

                        // Filter and value arrays follow the alignment's capillary count, which
                        // ProcessData later uses as its loop bound.
                        int numCaps = this.task.Alignment._Blue._Capillary.Length;
                        this._FltBlue = new AveragingFilter[numCaps];
                        this._BlueData = new Double[numCaps];

                        for (int i = 0; i < numCaps; i++)
                        {
                            this._FltBlue[i] = new AveragingFilter(this._AvgPts);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #endregion


        #region + public override void StopTimer()

        /// <summary>
        /// stop background procedures of user control
        /// </summary>
        public override void StopTimer()
        {
            // Clearing the task means any later PlotRTD dereferences null and falls into its catch
            // block.
            this.timerStat.Stop();
            this.task = null;
        }
        #endregion


        #region + StatsPanelControl

        /// <summary>
        /// update charts in stats panel
        /// </summary>
        public void PlotRTD()
        {

            // Unlike StartTimer this uses Invoke, so the calling thread waits until the plot is
            // drawn.
            if (InvokeRequired)
            {
                lock (_LockObj)
                {
                    Invoke(new DelVoidVoid(this.PlotRTD));
                }
            }
            else
            {
                try
                {
                    // SetRange comes first so axis ranges match the current run time before new
                    // points are added; ProcessData must run before either plot path, since both
                    // read dataLists.
                    SetRange();
                    ProcessData();

                    if (C_Config.bRTBaseline == true)
                    {
                        RTBaselinePlot();
                    }
                    else
                    {

                        // All traces share X values built from capillary 0's length and the task's
                        // span.
                        double[] xValues = getXValues(dataLists[0].Count, task.Span);
                        for (int i = 0; i < dataLists.Length; i++)
                        {
                            PlotArray(i + 1, xValues, dataLists[i].ToArray());
                        }

                    }

                    PlotCurrent(task.Span, AppInfo.HvSupply.LastPos_uA, AppInfo.HvSupply.LastNeg_uA);
                }
                catch (Exception ex)
                {
                    // Only the first failure after StartTimer is logged, as a short error entry
                    // plus a full text log with the stack trace.
                    if (!this.errorReported)
                    {
                        this.errorReported = true;
                        clsLog.ErrorLog("Sep. Snapin", "PlotRTD error: " + ex.Message);
                        clsLog.TxtLog(clsLog.FilePath, "PlotRTD error: " + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Spreads itemCount points evenly from 0 toward span, using span*i/itemCount; e.g. 4
        /// points over 100 give 0, 25, 50, 75. Zero items return an empty array.
        /// </summary>
        private double[] getXValues(int itemCount, double span)
        {
            double[] xValues = new double[itemCount];
            for (int i = 0; i < itemCount; i++)
            {
                xValues[i] = span * i / itemCount;
            }
            return xValues;
        }

        /// <summary>
        /// Updates the RT panel to display the baseline of the RT data
        /// </summary>
        private void RTBaselinePlot()
        {

            // Baseline processing starts only after more than minElements (30) samples; before
            // that each capillary just gets a zero point at the current span.
            if (numOfElements > minElements)
            {

                double[] baseline;
                double[] inputData;
                for (int i = 0; i < AppInfo.CapCount; i++)
                {


                    //Filter and remove the baseline.
                    int window = 1 + numOfElements / 50; // Moving average filter window

                    // Each capillary's history is filtered first, and the filtered array goes to
                    // CalcBaseline with half of minElements (15) as a parameter.
                    clsMultiPtConv.Filter(dataLists[i].ToArray(), out inputData);

                    // Get the baseline for the current signal pass
                    ClassLib_Utilities.Filters.Baseline.CalcBaseline(inputData, out baseline, window, minElements / 2, true);

                    // X values follow the baseline's length, which may differ from the raw
                    // history's length.
                    double[] xValues = getXValues(baseline.Length, task.Span);

                    //Now plot the baseline data.
                    PlotArray(i + 1, xValues, baseline);

                }

            }
            else
            {
                //Just plot the last data point if we haven't filled up the x-axis yet
                for (int i = 0; i < AppInfo.CapCount; i++)
                {
                    PlotAppend(i + 1, task.Span, 0);
                }
            }
        }
        /// <summary>
        /// process data to generate data for RT run chart
        /// </summary>
        private void ProcessData()
        {

            int index = 0;
            double valToFilter = 0;
            // Counted on every call, in both branches.
            numOfElements++;
            // Samples the live frame when no timeshifted points exist or timeshifting is disabled;
            // otherwise it uses the task's precomputed per-capillary series.
            if (task.RtPlotPoints == null ||
                task.RtPlotPoints.Length < 1 ||
                task.RtPlotPoints[0] == null ||
                task.RtPlotPoints[0].Length < 1 ||
                !C_Config.doTimeshift)
            {
                for (int i = 0;
                    i < task.Alignment._Blue._Capillary.Length;
                    i++)
                {
                    // Maps capillary i to its frame position from the alignment and takes the
                    // binned average there. The raw binned value goes into the history, while the
                    // smoothed value goes only into _BlueData.
                    index = task.Alignment._Blue._Capillary[i];
                    valToFilter = this._Bin.GetBinnedAvgValue(task.RtPlotFrame, index);
                    this._BlueData[i] = this._FltBlue[i].GetAvg(valToFilter);
                    dataLists[i].Add(valToFilter);
                }

            }
            else
            {


                for (int i = 0; i < task.RtPlotPoints.Length; i++)
                {
                    // The smoothing filter is fed only the newest point, but the whole series
                    // replaces the history, so past points can change between calls.
                    int lastIdx = task.RtPlotPoints[i].Length - 1;
                    this._BlueData[i] = this._FltBlue[i].GetAvg(task.RtPlotPoints[i][lastIdx]);
                    dataLists[i] = task.RtPlotPoints[i].ToList<double>();
                }
            }



        }

        /// <summary>
        /// Scatter plot of current vs. time
        /// </summary>
        /// <param name="XValue"></param>
        /// <param name="valPos"></param>
        /// <param name="valNeg"></param>
        private void PlotCurrent(double XValue, double valPos, double valNeg)
        {
            // Negative current is forced non-positive whatever sign it arrives with.
            valNeg = -Math.Abs(valNeg);

            // Limits widen outward only, checking positive first; e.g. valPos 70 with limits ±50
            // gives a range of -50..70. The else-if means a new negative extreme is not checked in
            // the same call.
            if (valPos > maxCur)
            {
                maxCur = valPos;
                if (maxCur <= minCur)
                {
                    maxCur = maxCur + 1;
                    
                }
                this.graphCurrent.Plots[0].YAxis.Range = new Range(minCur, maxCur);
            }
            else if (valNeg < minCur)
            {
                minCur = valNeg;
                if (maxCur <= minCur)
                {
                    maxCur = maxCur + 1;
                }
                this.graphCurrent.Plots[0].YAxis.Range = new Range(minCur, maxCur);
            }

            // Unless the user has zoomed, a span under 100 uA is widened to 100 upward from the
            // minimum.
            if ((graphCurrent.YAxes[0].Range.Maximum - graphCurrent.YAxes[0].Range.Minimum < 100) &&
                !graphCurrent.IsZoomed)
            {
                this.graphCurrent.YAxes[0].Range = new Range(minCur, minCur + 100);
            }

            // Plot 0 is the red positive trace and plot 1 the green negative trace, both on the
            // shared axes.
            this.graphCurrent.Plots[0].PlotXYAppend(XValue, valPos);
            this.graphCurrent.Plots[1].PlotXYAppend(XValue, valNeg);
        }


        /// <summary>
        /// plot data array to appropriate graph in run snapin
        /// </summary>
        /// <param name="ItmIdx">u-frame capillary id 1..maxCaps</param>
        /// <param name="XValues">x vals</param>
        /// <param name="YValues">y vals</param>
        private void PlotArray(int ItmIdx, double[] XValues, double[] YValues)
        {
            if (this.debugLog != null)
            {
                this.debugLog.Log("PlotArray, cap = " + ItmIdx.ToString() +
                    ", YValues[" + YValues.Length.ToString() + "] ");
            }

            // Ids outside 1..CapCount are ignored without error.
            if (ItmIdx > 0 && ItmIdx <= AppInfo.CapCount)
            {
                this.multipleGraphs1.PlotItem(ItmIdx, XValues, YValues);

                if (!multipleGraphs1.ZoomMult)
                {
                    // Maps the 1-based capillary id to a graph slot on a page; e.g. with 12
                    // graphs, capillary 14 lands in slot 1.
                    int indx = (ItmIdx - 1) % multipleGraphs1.Graphs.Length;
                    // Unless zoomed, keeps the Y span at least 300 counts by lifting the maximum
                    // to minimum + 300.
                    if ((this.multipleGraphs1.Graphs[indx].YAxes[0].Range.Maximum - multipleGraphs1.Graphs[indx].YAxes[0].Range.Minimum) < 300)
                    {
                        this.multipleGraphs1.Graphs[indx].YAxes[0].Range = new Range(multipleGraphs1.Graphs[indx].YAxes[0].Range.Minimum,
                            multipleGraphs1.Graphs[indx].YAxes[0].Range.Minimum + 300);
                    }
                }
            }
        }


        /// <summary>
        /// Same as PlotArray but appends a single point, with the same id check and 300-count
        /// minimum Y span.
        /// </summary>
        private void PlotAppend(int ItmIdx, double XValue, double YValue)
        {
            if (this.debugLog != null)
            {
                this.debugLog.Log("PlotAppend, cap = " + ItmIdx.ToString() +
                    ", XValue = " + XValue.ToString() +
                    ", YValue = " + YValue.ToString());
            }

            if (ItmIdx > 0 && ItmIdx <= AppInfo.CapCount)
            {
                this.multipleGraphs1.PlotItemAppend(ItmIdx, XValue, YValue);

                if (!multipleGraphs1.ZoomMult)
                {
                    int indx = (ItmIdx - 1) % multipleGraphs1.Graphs.Length;
                    if ((this.multipleGraphs1.Graphs[indx].YAxes[0].Range.Maximum - multipleGraphs1.Graphs[indx].YAxes[0].Range.Minimum) < 300)
                    {
                        this.multipleGraphs1.Graphs[indx].YAxes[0].Range = new Range(multipleGraphs1.Graphs[indx].YAxes[0].Range.Minimum,
                            multipleGraphs1.Graphs[indx].YAxes[0].Range.Minimum + 300);
                    }
                }
            }
        }




        #endregion


        #endregion


        /// <summary>
        /// reset tick marks and ranges each time total time changes
        /// </summary>
        private void SetRange()
        {
            // Hour-minute labels by default, switched to minute-second for runs under an hour.
            string FormatString = "HH'h':mm'm'";
            TimeSpan tmpTime = TimeSpan.FromSeconds(task.TimeSec);
            // Runs only when the run time has changed and is positive, so repeated PlotRTD calls
            // do not reset user-adjusted axes.
            if (this._TotTime != tmpTime &&
                tmpTime.TotalSeconds > 0)
            {
                this._TotTime = tmpTime;
                this.multipleGraphs1.DefaultRange = new Range(0, this._TotTime.TotalSeconds);
                this.graphCurrent.XAxes[0].Range = new Range(0, this._TotTime.TotalSeconds);

                if (this._TotTime.TotalSeconds < 3600)
                {
                    FormatString = "mm'm':ss's'";
                }

                for (int i = 0;
                    i < this.multipleGraphs1.Graphs.Length;
                    i++)
                {
                    this.multipleGraphs1.Graphs[i].XAxes[0].MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.DateTime, FormatString);
                    // Group graphs get four major divisions with four minor ticks each, while the
                    // single and current graphs get eight majors; e.g. an 1800 s run gives group
                    // majors every 450 s, minors every 112.5 s and single majors every 225 s.
                    this.multipleGraphs1.Graphs[i].XAxes[0].MajorDivisions.Interval = task.TimeSec / 4;
                    this.multipleGraphs1.Graphs[i].XAxes[0].MinorDivisions.Interval = (this.multipleGraphs1.Graphs[i].XAxes[0].MajorDivisions.Interval / 4);
                    this.multipleGraphs1.Graphs[i].XAxes[0].MinorDivisions.TickVisible = true;
                }
                this.multipleGraphs1.Single.XAxes[0].MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.DateTime, FormatString);
                this.multipleGraphs1.Single.XAxes[0].MajorDivisions.Interval = task.TimeSec / 8;
                this.multipleGraphs1.Single.XAxes[0].MinorDivisions.Interval = (this.multipleGraphs1.Single.XAxes[0].MajorDivisions.Interval / 4);
                this.multipleGraphs1.Single.XAxes[0].MinorDivisions.TickVisible = true;

                this.graphCurrent.XAxes[0].MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.DateTime, FormatString);
                this.graphCurrent.XAxes[0].MajorDivisions.Interval = task.TimeSec / 8;
            }
        }


        private void btnCurrentChartClick(object sender, EventArgs e)
        {
            // Panel1 holds the current chart, which is collapsed while the button is unchecked.
            this.splitContainer1.Panel1Collapsed = !btn.Checked;
        }

        private void currentTrendToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        #region - Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The task is dropped on every dispose path; the button handler is removed only when
            // disposing managed resources.
            this.task = null;
            if (disposing && components != null)
            {
                if (this.btn != null)
                {
                    btn.Click -= new System.EventHandler(this.btnCurrentChartClick); 
                }
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a horizontal split with the current chart in a 90-pixel top panel and
        /// the paged capillary graphs filling the bottom. The current X axis is fixed while its Y
        /// axis scales both ways.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.multipleGraphs1 = new RALMENEX.Controls.Charting.MultipleGraphs();
            this.timerStat = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.currentTrendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.graphCurrent = new RALMENEX.Controls.Charting.Graph();
            this.scatterPlotPos = new NationalInstruments.UI.ScatterPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.scatterPlot2 = new NationalInstruments.UI.ScatterPlot();
            this._panelBasicControl.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphCurrent)).BeginInit();
            this.SuspendLayout();
            // 
            // _panelBasicControl
            // 
            this._panelBasicControl.Controls.Add(this.splitContainer1);
            this._panelBasicControl.Size = new System.Drawing.Size(851, 632);
            this._panelBasicControl.Controls.SetChildIndex(this.splitContainer1, 0);
            this._panelBasicControl.Controls.SetChildIndex(this._panelToolBar, 0);
            // 
            // _panelToolBar
            // 
            this._panelToolBar.Size = new System.Drawing.Size(851, 0);
            // 
            // multipleGraphs1
            // 
            this.multipleGraphs1.BackColor = System.Drawing.Color.White;
            this.multipleGraphs1.DefaultRange = new NationalInstruments.UI.Range(0, 3600);
            this.multipleGraphs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multipleGraphs1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.multipleGraphs1.GraphNameVisible = true;
            this.multipleGraphs1.GraphSelectorVisible = true;
            this.multipleGraphs1.Header = "Multiple Graphs";
            this.multipleGraphs1.HeaderBackColor = System.Drawing.SystemColors.ControlDark;
            this.multipleGraphs1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.multipleGraphs1.HeaderImage = null;
            this.multipleGraphs1.HeaderSelectionColor = System.Drawing.Color.White;
            this.multipleGraphs1.HeaderVisible = true;
            this.multipleGraphs1.HistoryCapacity = 7200;
            this.multipleGraphs1.LineColors = new System.Drawing.Color[] {
        System.Drawing.Color.Blue};
            this.multipleGraphs1.Location = new System.Drawing.Point(0, 0);
            this.multipleGraphs1.Name = "multipleGraphs1";
            this.multipleGraphs1.OrientateLR = true;
            this.multipleGraphs1.PageNames = new string[] {
        "A"};
            this.multipleGraphs1.Pages = 1;
            this.multipleGraphs1.PageSelectorVisible = false;
            this.multipleGraphs1.SelectionColors = new System.Drawing.Color[] {
        System.Drawing.Color.Red};
            this.multipleGraphs1.ShowGraphNavigators = true;
            this.multipleGraphs1.ShowPageNavigators = false;
            this.multipleGraphs1.Size = new System.Drawing.Size(851, 538);
            this.multipleGraphs1.TabIndex = 2;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentTrendToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(146, 26);
            // 
            // currentTrendToolStripMenuItem
            // 
            this.currentTrendToolStripMenuItem.CheckOnClick = true;
            this.currentTrendToolStripMenuItem.Name = "currentTrendToolStripMenuItem";
            this.currentTrendToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.currentTrendToolStripMenuItem.Text = "Current trend";
            this.currentTrendToolStripMenuItem.Click += new System.EventHandler(this.currentTrendToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.graphCurrent);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.multipleGraphs1);
            this.splitContainer1.Size = new System.Drawing.Size(851, 632);
            this.splitContainer1.SplitterDistance = 90;
            this.splitContainer1.TabIndex = 3;
            // 
            // graphCurrent
            // 
            this.graphCurrent.BackColor = System.Drawing.Color.White;
            this.graphCurrent.Caption = "Run Current";
            this.graphCurrent.CaptionVisible = false;
            this.graphCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphCurrent.Location = new System.Drawing.Point(0, 0);
            this.graphCurrent.Name = "graphCurrent";
            this.graphCurrent.PlotAreaColor = System.Drawing.Color.White;
            this.graphCurrent.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlotPos,
            this.scatterPlot2});
            this.graphCurrent.RightMouseMenuEnabled = true;
            this.graphCurrent.SelectionColor = System.Drawing.Color.Red;
            this.graphCurrent.SelectionStyle = NationalInstruments.UI.SelectionStyle.OperatingSystem;
            this.graphCurrent.Size = new System.Drawing.Size(851, 90);
            this.graphCurrent.TabIndex = 0;
            this.graphCurrent.UseColorGenerator = true;
            this.graphCurrent.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.graphCurrent.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            this.graphCurrent.ZoomOnSelection = false;
            // 
            // scatterPlotPos
            // 
            this.scatterPlotPos.HistoryCapacity = 18000;
            this.scatterPlotPos.LineColor = System.Drawing.Color.Red;
            this.scatterPlotPos.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefined;
            this.scatterPlotPos.XAxis = this.xAxis1;
            this.scatterPlotPos.YAxis = this.yAxis1;
            // 
            // xAxis1
            // 
            this.xAxis1.BaseLineVisible = true;
            this.xAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxis1.Range = new NationalInstruments.UI.Range(0D, 100);
            // 
            // yAxis1
            // 
            this.yAxis1.Caption = "Current uA";
            this.yAxis1.Mode = NationalInstruments.UI.AxisMode.DecreasingAndIncreasing;
            // 
            // scatterPlot2
            // 
            this.scatterPlot2.LineColor = System.Drawing.Color.ForestGreen;
            this.scatterPlot2.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefined;
            this.scatterPlot2.XAxis = this.xAxis1;
            this.scatterPlot2.YAxis = this.yAxis1;
            // 
            // SnpInSeparation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlCancel = false;
            this.ControlResize = false;
            this.ControlStart = false;
            this.ControlStop = false;
            this.Header = "Separation";
            this.Name = "SnpInSeparation";
            this.Size = new System.Drawing.Size(851, 657);
            this.Controls.SetChildIndex(this._panelBasicControl, 0);
            this._panelBasicControl.ResumeLayout(false);
            this._panelBasicControl.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.graphCurrent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }

}
