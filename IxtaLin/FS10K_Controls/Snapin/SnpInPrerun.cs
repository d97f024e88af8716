/*
 * Shows live pre-run readings for pressure, voltage and current. A one-second timer samples
 * AppInfo's pressure transducer and high-voltage supply, clamps each value to its meter's range
 * for the needle and writes the unclamped value to a text label. The same tick appends the
 * positive and negative currents to a two-plot trend graph. SetParams takes a ctrlTaskPrerun,
 * shows the set voltage, colors the pressure meter and sizes the graph's time axis. StartTimer
 * zeroes the tick counter that serves as the graph's X value, so each run plots from zero.
 * TranslateText runs last in the constructor, so all later label text uses the translated units.
 */
using ClassLib_Utilities;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System;
using System.Windows.Forms;
using RALMENEX.Controls.Charting;
using System.Drawing;
using System.ComponentModel;
using IxtaLin.MethodClasses;

namespace IxtaLin.FS10K_Controls.Snapin
{
    /// <summary>
    /// summary description for SnpInPrerun.
    /// </summary>
    public class SnpInPrerun : BasicControls
    {
        /// <summary>
        /// mRedRange: range of current above max spec, to be colored in red
        /// </summary> 
        private const int mRedRange = 50;
        /// <summary>
        /// setup pre run parmeter;
        /// </summary>
        private ctrlTaskPrerun task;
        /// <summary>
        /// maximum current (uA) reached in prerun
        /// </summary>
        private double maxCurrent;
        /// <summary>
        /// minimum current (uA) reached in prerun
        /// </summary>
        private double minCurrent;
        /// <summary>
        /// time clock, in seconds
        /// </summary>
        private double tick;
        /// <summary>
        /// Required component analysis
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Meter meterKV;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labPreRunSetting;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labeluA;
        private System.Windows.Forms.Label labelKV;
        private System.Windows.Forms.Label labPressure;
        private Meter meterPressure;
        private Meter meterCur;
        private RALMENEX.Controls.Charting.Graph graphCurrentTrend;
        /// <summary>
        /// The AddRange order in InitializeComponent makes this Plots[0] (positive current) and
        /// scatterPlotNeg Plots[1] (negative current); SetCurrent and SetParams rely on those
        /// indexes.
        /// </summary>
        private ScatterPlot scatterPlotPos;
        private XAxis xAxis1;
        private YAxis yAxis1;
        private ScatterPlot scatterPlotNeg;
        //define localize string
        private string translatedKV = "KV";
        private string translateduA = "uA";
        private string sPSI = "PSI";

       /// <summary>
       /// default constructor
       /// </summary>
        public SnpInPrerun()
        {
            //
            // required for Windows Form Designer support
            //
            InitializeComponent();
            InitializeView(graphCurrentTrend);
            // MaxHv is divided by 1000 to get kV, and 5 kV of margin is added, so a MaxHv of 30000
            // gives a symmetric meter of -35 to 35 kV.
            double rangeMax = AppInfo.HvSupply.MaxHv / 1000 + 5;
            meterKV.Range = new Range(-rangeMax, rangeMax);
            // This replaces the designer's -10 to 500 range. The top is extended mRedRange PSI
            // past the transducer maximum to leave room for the red band: a maximum of 100 gives
            // an upper end of 150.
            meterPressure.Range = new Range(AppInfo.PressTrans.MinPres_PSI, AppInfo.PressTrans.MaxPres_PSI + mRedRange);
            // localize the text in control
            TranslateText();
        }
        /// <summary>
        /// set the highlight range with colors when pressure close to max limits
        /// </summary>
        /// <param name="press"> pressure value in unit </param>
        public void SetPresRangeFill(double press)
        {
            // RangeFills indexes 0, 1 and 2 are presFillLow, presFillMid and presFillHigh, in the
            // order InitializeComponent added them.
            double MIN_PRESSURE = meterPressure.Range.Minimum;
            double MAX_PRESSURE = meterPressure.Range.Maximum;
            // Pulling the value 0.5 below the maximum keeps fill 1 non-empty. With a maximum of
            // 100 and a pressure of 120, the fills become 0 to 99.5, 99.5 to 100 and 100 to 150.
            if (press >= AppInfo.PressTrans.MaxPres_PSI) press = AppInfo.PressTrans.MaxPres_PSI - 0.5;
            if (press > 0)
            {
                if (press >= MAX_PRESSURE)
                    press = MAX_PRESSURE - 1;
                meterPressure.RangeFills[0].Range = new Range(0, press);
                meterPressure.RangeFills[1].Range = new Range(press, AppInfo.PressTrans.MaxPres_PSI);
                meterPressure.RangeFills[2].Range = new Range(AppInfo.PressTrans.MaxPres_PSI, MAX_PRESSURE);
            }
            else
            {
                if (press <= MIN_PRESSURE)
                    press = MIN_PRESSURE + 1;
                // Zero and tiny negatives are forced to -1 so the fills stay ordered. With a meter
                // minimum of -10 and a pressure of 0, the fills become -1 to -0.01, -0.01 to 0 and
                // -10 to -1.
                if (press >= -0.01)
                    press = -1;
                meterPressure.RangeFills[0].Range = new Range(press, -0.01);
                meterPressure.RangeFills[1].Range = new Range(-0.01, 0);
                meterPressure.RangeFills[2].Range = new Range(MIN_PRESSURE, press);
            }
        }
        /// <summary>
        /// translate the lable in control
        /// </summary>
        public void TranslateText()
        {
            string getMsg = string.Empty;
            if ((getMsg = clsLanguage.GetText("Pre-run")) != string.Empty) _labelHeader.Text = getMsg;            
            // The unit strings are translated before the captions below, because those captions
            // embed translatedKV and translateduA.
            if ((getMsg = clsLanguage.GetText("kV")) != string.Empty) translatedKV = getMsg;
            if ((getMsg = clsLanguage.GetText("uA")) != string.Empty) translateduA = getMsg;
            if ((getMsg = clsLanguage.GetText("PSI")) != string.Empty) sPSI = getMsg;
            if ((getMsg = clsLanguage.GetText("Voltage")) != string.Empty) meterKV.Caption = getMsg + " (" + translatedKV + ")";
            if ((getMsg = clsLanguage.GetText("Current")) != string.Empty) meterCur.Caption = getMsg + " (" + translateduA + ")";
            if ((getMsg = clsLanguage.GetText("Current")) != string.Empty) yAxis1.Caption = getMsg + " (" + translateduA + ")";
        }
        /// <summary>
        /// get the parameter for the task
        /// </summary>
        /// <param name="tsk"></param>
        public void SetParams(ctrlTaskPrerun tsk)
        {
            // Calls from other threads are queued to the UI thread and return at once, so the
            // caller does not wait for the labels and graph to update.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    SetParams(tsk);
                }));
                return;
            }
            task = tsk;
            if (task != null)
            {
                double press = task.PrerunParams.Pressure;
                SetPresRangeFill(press);
                // Volts are converted to kV and shown with one decimal, so 5000 displays as "5.0"
                // followed by the unit.
                double xvalue = task.PrerunParams.Volts / 1000.0;
                labPreRunSetting.Text = xvalue.ToString("##0.0") + " " + translatedKV;

                // A failure while resizing the graph is written to the error log and is not passed
                // to the caller.
                try
                {
                    // adjust axise range to accomondate for the time allow used
                    graphCurrentTrend.XAxes[0].Range = new Range(0, task.TimeSec);
                    // Reset History buffer size based on our time
                    graphCurrentTrend.Plots[0].HistoryCapacity = task.TimeSec;
                    graphCurrentTrend.Plots[1].HistoryCapacity = task.TimeSec;
                    // Four major divisions span the run: 120 seconds gives a 30-second interval.
                    // Runs of 4 seconds or less use 1-second steps.
                    if (task.TimeSec > 4)
                        graphCurrentTrend.XAxes[0].MajorDivisions.Interval = task.TimeSec / 4;
                    else
                        graphCurrentTrend.XAxes[0].MajorDivisions.Interval = 1;
                }
                catch (Exception ex)
                {
                    clsLog.ErrorLog("Sep. Prerun", "Current trend graph: " + ex.ToString());
                }
            }
        }

        /// <summary>
        /// start time sequensor
        /// </summary>
        public override void StartTimer()
        {
            // Resetting tick restarts the X values at zero. Existing plot points and the current Y
            // range are left as they are.
            tick = 0;
            timer1.Start();
        }
        /// <summary>
        /// stop time sequensor
        /// </summary>
        public override void StopTimer()
        {
            // Stopping only halts sampling; the meters, labels and graph keep their last values.
            timer1.Stop();
        }
        /// <summary>
        /// initialize current graph
        /// </summary>
        /// <param name="gr"></param>
        private void InitializeView(RALMENEX.Controls.Charting.Graph gr)
        {
            gr.BackColor = Color.White;
            gr.Border = Border.SolidBlack;
            gr.CaptionBackColor = Color.Black;
            gr.CaptionForeColor = Color.White;
            gr.PlotAreaBorder = Border.SolidBlack;
            gr.PlotAreaColor = Color.White;
            gr.SelectionColor = Color.Red;

            // The X axes get a fixed range and labels in minutes and seconds. The 20-second
            // interval lasts only until SetParams sets one from the task time.
            for (int i = 0; i < gr.XAxes.Count; i++)
            {
                gr.XAxes[i].Visible = true;
                gr.XAxes[i].Mode = AxisMode.Fixed;
                gr.XAxes[i].AutoSpacing = false;
                gr.XAxes[i].MajorDivisions.GridColor = Color.Red;
                gr.XAxes[i].MajorDivisions.LabelFormat = new FormatString(FormatStringMode.DateTime, "mm'm':ss's'");
                gr.XAxes[i].MajorDivisions.Interval = 20;   // default to 20 seconds per division
                gr.XAxes[i].MajorDivisions.GridLineStyle = LineStyle.Dot;
                gr.XAxes[i].MajorDivisions.GridVisible = true;
            }
        }

        /// <summary>
        /// set current value in graph displayer
        /// </summary>
        /// <param name="valPos">current for Positive</param>
        /// <param name="valNeg">current for Negative</param>
        /// <param name="tk">time steps</param>
        public void SetCurrent(double valPos, double valNeg, double tk)
        {
            // The negative current is always plotted at or below zero, whatever sign the supply
            // reports.
            if (valNeg > 0)
                valNeg = -valNeg;

            // maxCurrent and minCurrent start at 0 and only widen the Y range. With valPos 5, the
            // range becomes 0 to 5; a later valNeg of -3 makes it -3 to 5. Each call widens at
            // most one bound, and the negative bound is checked only when the positive one did not
            // grow. Adding 1 when the bounds are equal avoids a zero-width range.
            if (valPos > maxCurrent)
            {
                maxCurrent = valPos;
                if (maxCurrent == minCurrent)
                    maxCurrent++;
                graphCurrentTrend.Plots[0].YAxis.Range = new Range(minCurrent, maxCurrent);
            }
            else
            {
                if (valNeg < minCurrent)
                {
                    minCurrent = valNeg;
                    if (maxCurrent == minCurrent)
                        maxCurrent++;
                    graphCurrentTrend.Plots[0].YAxis.Range = new Range(minCurrent, maxCurrent);
                }
            }

            // Each point uses the tick count in seconds as its X value.
            graphCurrentTrend.Plots[0].PlotXYAppend(tk, valPos);//positive current plot
            graphCurrentTrend.Plots[1].PlotXYAppend(tk, valNeg);//negative current plot
        }
        /// <summary>
        /// update sensor reading in every second
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            double p = AppInfo.PressTrans.Pressure_PSI;
            // This is the net voltage in kV: |positive| minus |negative|. A positive supply at 0 V
            // and a negative supply at -15000 V give -15.
            double kv = (Math.Abs(AppInfo.HvSupply.LastPosVolts) - Math.Abs(AppInfo.HvSupply.LastNegVolts)) / 1000;
            double ua = Math.Abs(AppInfo.HvSupply.LastPos_uA) - Math.Abs(AppInfo.HvSupply.LastNeg_uA);

            // record actual reading, for report purpose
            double tempUA = ua;
            double tempKV = kv;
            // setup for dispaly range handle
            if (tempKV < meterKV.Range.Minimum) kv = meterKV.Range.Minimum;
            if (tempKV > meterKV.Range.Maximum) kv = meterKV.Range.Maximum;
            if (tempUA < meterCur.Range.Minimum) ua = meterCur.Range.Minimum;
            if (tempUA > meterCur.Range.Maximum) ua = meterCur.Range.Maximum;

            meterKV.Value = kv;
            labelKV.Text = tempKV.ToString("##0.00") + " " + translatedKV;

            meterCur.Value = ua;
            // The "##00" format rounds to a whole number of at least two digits, so 7.4 shows as
            // "07".
            labeluA.Text = tempUA.ToString("##00") + " " + translateduA;

            // The graph receives the raw positive and negative currents, not the net value. The
            // post-increment plots the first point at X = 0.
            SetCurrent(AppInfo.HvSupply.LastPos_uA, AppInfo.HvSupply.LastNeg_uA, (tick++));

            // The label shows the true pressure; only the needle value below is held inside the
            // meter's range.
            labPressure.Text = p.ToString("##0.00") + " " + sPSI;
            if (p < meterPressure.Range.Minimum)
                p = meterPressure.Range.Minimum;
            else if (p > meterPressure.Range.Maximum)
                p = meterPressure.Range.Maximum;

            meterPressure.Value = p;
        }        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns timer1, so disposing it also disposes the timer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base control disposes its own panels and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ScaleRangeFill presFillLow = new ScaleRangeFill();
            ScaleRangeFill presFillMid = new ScaleRangeFill();
            ScaleRangeFill presFillHigh = new ScaleRangeFill();
            ScaleRangeFill kvFillPosLow = new ScaleRangeFill();
            ScaleRangeFill kvFillPosHigh = new ScaleRangeFill();
            ScaleRangeFill kvFillNegLow = new ScaleRangeFill();
            ScaleRangeFill kvFillNegHigh = new ScaleRangeFill();
            ScaleRangeFill curFillPosLow = new ScaleRangeFill();
            ScaleRangeFill curFillPosHigh = new ScaleRangeFill();
            ScaleRangeFill curFillNegLow = new ScaleRangeFill();
            ScaleRangeFill curFillNegHigh = new ScaleRangeFill();
            timer1 = new System.Windows.Forms.Timer(components);
            panel1 = new System.Windows.Forms.Panel();
            labPressure = new System.Windows.Forms.Label();
            meterPressure = new Meter();
            labeluA = new System.Windows.Forms.Label();
            labelKV = new System.Windows.Forms.Label();
            labPreRunSetting = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            meterKV = new Meter();
            panel2 = new System.Windows.Forms.Panel();
            meterCur = new Meter();
            graphCurrentTrend = new RALMENEX.Controls.Charting.Graph();
            scatterPlotPos = new ScatterPlot();
            xAxis1 = new XAxis();
            yAxis1 = new YAxis();
            scatterPlotNeg = new ScatterPlot();
            _panelBasicControl.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)meterPressure).BeginInit();
            ((ISupportInitialize)meterKV).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)meterCur).BeginInit();
            ((ISupportInitialize)graphCurrentTrend).BeginInit();
            SuspendLayout();
            // 
            // _panelBasicControl
            // 
            _panelBasicControl.Controls.Add(panel2);
            _panelBasicControl.Controls.Add(panel1);
            _panelBasicControl.Size = new Size(721, 424);
            _panelBasicControl.Controls.SetChildIndex(_panelToolBar, 0);
            _panelBasicControl.Controls.SetChildIndex(panel1, 0);
            _panelBasicControl.Controls.SetChildIndex(panel2, 0);
            // 
            // _panelToolBar
            // 
            _panelToolBar.Size = new Size(721, 0);
            // 
            // timer1
            // 
            timer1.Interval = 1000;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // panel1
            // 
            panel1.Controls.Add(meterCur);
            panel1.Controls.Add(labPressure);
            panel1.Controls.Add(meterPressure);
            panel1.Controls.Add(labeluA);
            panel1.Controls.Add(labelKV);
            panel1.Controls.Add(labPreRunSetting);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(meterKV);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(721, 210);
            panel1.TabIndex = 12;
            // 
            // labPressure
            // 
            labPressure.Location = new Point(485, 167);
            labPressure.Name = "labPressure";
            labPressure.Size = new Size(226, 23);
            labPressure.TabIndex = 19;
            labPressure.Text = "0.00 PSI";
            labPressure.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // meterPressure
            // 
            meterPressure.Caption = "Reservoir Pressure (PSI)";
            meterPressure.CaptionFont = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            meterPressure.Location = new Point(485, 64);
            meterPressure.Name = "meterPressure";
            meterPressure.Range = new Range(-10, 500);
            presFillLow.Range = new Range(0, 120);
            presFillLow.Style = ScaleRangeFillStyle.CreateGradientStyle(Color.White, Color.Green, 0.5);
            presFillMid.Range = new Range(160, 200);
            presFillMid.Style = ScaleRangeFillStyle.CreateGradientStyle(Color.Green, Color.Yellow, 0.5);
            presFillHigh.Range = new Range(-10, 117.5);
            presFillHigh.Style = ScaleRangeFillStyle.CreateGradientStyle(Color.FromArgb(255, 128, 128), Color.Red, 0.5);
            meterPressure.RangeFills.AddRange(new ScaleRangeFill[] { presFillLow, presFillMid, presFillHigh });
            meterPressure.Size = new Size(229, 100);
            meterPressure.TabIndex = 18;
            // 
            // labeluA
            // 
            labeluA.Location = new Point(247, 167);
            labeluA.Name = "labeluA";
            labeluA.Size = new Size(229, 23);
            labeluA.TabIndex = 17;
            labeluA.Text = "0.00 uA";
            labeluA.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelKV
            // 
            labelKV.Location = new Point(12, 167);
            labelKV.Name = "labelKV";
            labelKV.Size = new Size(229, 23);
            labelKV.TabIndex = 16;
            labelKV.Text = "0.00 KV";
            labelKV.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labPreRunSetting
            // 
            labPreRunSetting.BackColor = Color.White;
            labPreRunSetting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            labPreRunSetting.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labPreRunSetting.Location = new Point(327, 25);
            labPreRunSetting.Name = "labPreRunSetting";
            labPreRunSetting.Size = new Size(105, 20);
            labPreRunSetting.TabIndex = 15;
            labPreRunSetting.Text = "0.0 kV";
            labPreRunSetting.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(139, 25);
            label1.Name = "label1";
            label1.Size = new Size(147, 20);
            label1.TabIndex = 14;
            label1.Text = "Pre-run voltage setting:";
            // 
            // meterKV
            // 
            meterKV.Caption = "Pre-run Voltage (KV)";
            meterKV.CaptionFont = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            meterKV.Location = new Point(12, 64);
            meterKV.Name = "meterKV";
            meterKV.Range = new Range(-20, 20);
            kvFillPosLow.Style = ScaleRangeFillStyle.CreateGradientStyle(Color.Green, Color.FromArgb(255, 255, 128), 0.5);
            kvFillPosHigh.Range = new Range(15, 20);
            kvFillPosHigh.Style = ScaleRangeFillStyle.CreateGradientStyle(Color.FromArgb(252, 221, 218), Color.Red, 0.5);
            kvFillNegLow.Range = new Range(-10, 0);
            kvFillNegLow.Style = ScaleRangeFillStyle.CreateGradientStyle(Color.Yellow, Color.Green, 0.5);
            kvFillNegHigh.Range = new Range(-20, -10);
            kvFillNegHigh.Style = ScaleRangeFillStyle.CreateGradientStyle(Color.Red, Color.White, 0.2692307692307692);
            meterKV.RangeFills.AddRange(new ScaleRangeFill[] { kvFillPosLow, kvFillPosHigh, kvFillNegLow, kvFillNegHigh });
            meterKV.Size = new Size(229, 100);
            meterKV.TabIndex = 12;
            // 
            // panel2
            // 
            panel2.Controls.Add(graphCurrentTrend);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 210);
            panel2.Name = "panel2";
            panel2.Size = new Size(721, 214);
            panel2.TabIndex = 13;
            // 
            // meterCur
            // 
            meterCur.Caption = "Current (µA)";
            meterCur.CaptionFont = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            meterCur.Location = new Point(250, 64);
            meterCur.Name = "meterCur";
            meterCur.Range = new Range(-500, 500);
            curFillPosLow.Range = new Range(0, 120);
            curFillPosLow.Style = ScaleRangeFillStyle.CreateGradientStyle(Color.Green, Color.Yellow, 0.5);
            curFillPosHigh.Range = new Range(160, 500);
            curFillPosHigh.Style = ScaleRangeFillStyle.CreateGradientStyle(Color.FromArgb(250, 224, 218), Color.Red, 0.5);
            curFillNegLow.Range = new Range(-120, 0);
            curFillNegLow.Style = ScaleRangeFillStyle.CreateGradientStyle(Color.Yellow, Color.Green, 0.5);
            curFillNegHigh.Range = new Range(-500, -120);
            curFillNegHigh.Style = ScaleRangeFillStyle.CreateGradientStyle(Color.Red, Color.FromArgb(255, 221, 221), 0.5);
            meterCur.RangeFills.AddRange(new ScaleRangeFill[] { curFillPosLow, curFillPosHigh, curFillNegLow, curFillNegHigh });
            meterCur.Size = new Size(229, 100);
            meterCur.TabIndex = 20;
            // 
            // graphCurrentTrend
            // 
            graphCurrentTrend.BackColor = Color.White;
            graphCurrentTrend.Border = Border.SolidBlack;
            graphCurrentTrend.CaptionBackColor = Color.Black;
            graphCurrentTrend.CaptionForeColor = Color.White;
            graphCurrentTrend.Dock = DockStyle.Fill;
            graphCurrentTrend.Location = new Point(0, 0);
            graphCurrentTrend.Name = "graphCurrentTrend";
            graphCurrentTrend.PlotAreaBorder = Border.SolidBlack;
            graphCurrentTrend.PlotAreaColor = Color.White;
            graphCurrentTrend.Plots.AddRange(new ScatterPlot[] { scatterPlotPos, scatterPlotNeg });
            graphCurrentTrend.RightMouseMenuEnabled = true;
            graphCurrentTrend.Size = new Size(721, 214);
            graphCurrentTrend.TabIndex = 3;
            graphCurrentTrend.XAxes.AddRange(new XAxis[] { xAxis1 });
            graphCurrentTrend.YAxes.AddRange(new YAxis[] { yAxis1 });
            graphCurrentTrend.ZoomOnSelection = false;
            // 
            // scatterPlotPos
            // 
            scatterPlotPos.LineColor = Color.Maroon;
            scatterPlotPos.LineColorPrecedence = ColorPrecedence.UserDefinedColor;
            scatterPlotPos.XAxis = xAxis1;
            scatterPlotPos.YAxis = yAxis1;
            // 
            // yAxis1
            // 
            yAxis1.Caption = "Current (µA)";
            yAxis1.Mode = AxisMode.Fixed;
            yAxis1.Range = new Range(-1, 1);
            // 
            // scatterPlotNeg
            // 
            scatterPlotNeg.LineColor = Color.Green;
            scatterPlotNeg.LineColorPrecedence = ColorPrecedence.UserDefinedColor;
            scatterPlotNeg.XAxis = xAxis1;
            scatterPlotNeg.YAxis = yAxis1;
            // 
            // SnpInPrerun
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ControlCancel = false;
            ControlResize = false;
            ControlStart = false;
            ControlStop = false;
            Name = "SnpInPrerun";
            Size = new Size(721, 449);
            _panelBasicControl.ResumeLayout(false);
            _panelBasicControl.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)meterPressure).EndInit();
            ((ISupportInitialize)meterKV).EndInit();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)meterCur).EndInit();
            ((ISupportInitialize)graphCurrentTrend).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
