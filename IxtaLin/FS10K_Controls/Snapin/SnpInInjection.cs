/*
 * Shows live high-voltage readings for an injection on meters, labels and a two-line current trend
 * graph. SetParams takes the injection task and sizes the graph's time axis to its duration.
 * StartTimer resets the time counter, and after that each one-second tick of timer1 reads the
 * supply values from AppInfo.HvSupply. Each tick updates both meters and their text labels, then
 * passes the raw positive and negative currents to SetCurrent, which appends them to the graph.
 * The translated unit strings set in the constructor are reused by every later update.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALMENEX.Controls.Charting;
using IxtaLin.MethodClasses;
using ClassLib_Utilities;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Range = NationalInstruments.UI.Range;


namespace IxtaLin.FS10K_Controls.Snapin
{
    public partial class SnpInInjection : BasicControls
    {
        /// <summary>
        /// Latest net readings before clamping; the labels show these even when the meter needles
        /// are held at their scale limits.
        /// </summary>
        private double actualKV;
        private double actualCur;
        /// <summary>
        /// Both start at 0 and are changed only in SetCurrent, so the trend's Y range only ever
        /// widens.
        /// </summary>
        private double maxCurrent, minCurrent;
        /// <summary>
        /// X position of the next trend point; with timer1's 1000 ms interval it counts seconds
        /// since StartTimer.
        /// </summary>
        private double tick;
        private ctrlTaskInj task;
        private string translatedKV="KV";
        private string translateduA="uA";
        private string translatedElectrokinetic = "Electrokinetic";

        public SnpInInjection()
        {
            InitializeComponent();

            InitializeView(graphCurrentTrend);

            // Volts to kV plus 5 of headroom, matching the divide by 1000 in timer1_Tick: a MaxHv
            // of 30000 gives a symmetric range of -35 to 35.
            double maxLimit = AppInfo.HvSupply.MaxHv / 1000 + 5;
            meterKV.Range = new NationalInstruments.UI.Range(-1 * maxLimit, maxLimit);

            TranslateText();
        }

        /// <summary>
        /// Each lookup keeps the current text when it returns empty. The unit strings are fetched
        /// before the captions that embed them.
        /// </summary>
        private void TranslateText()
        {
            string itm;
            if ((itm = clsLanguage.GetText("Injection")) != string.Empty)
            {
                this._labelHeader.Text = itm;
            }
            if ((itm = clsLanguage.GetText("kV")) != string.Empty)
            {
                translatedKV = itm;
            }
            if ((itm = clsLanguage.GetText("uA")) != string.Empty)
            {
                translateduA = itm;
            }
            if ((itm = clsLanguage.GetText("Electrokinetic")) != string.Empty)
            {
                translatedElectrokinetic = itm;
            }
            if ((itm = clsLanguage.GetText("Voltage")) != string.Empty)
            {
                meterKV.Caption = itm + " (" + translatedKV + ")";
            }
            if ((itm = clsLanguage.GetText("Current")) != string.Empty)
            {
                meterCur.Caption = itm + " (" + translateduA + ")";
            }
            if ((itm = clsLanguage.GetText("Injection Method")) != string.Empty)
            {
                label1.Text = itm + ": ";
            }
            if ((itm = clsLanguage.GetText("Current")) != string.Empty)
            {
                yAxis1.Caption = itm + " (" + translateduA + ")";
            }
        }


        /// <summary>
        /// will load values from curret selected task
        /// </summary>
        public void SetParams(ctrlTaskInj tsk)
        {
            // Callers off the UI thread are re-queued with BeginInvoke and return at once, so the
            // update runs later on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(
                      () =>
                      {
                          SetParams(tsk);
                      }
                      ));
                return;
            }

            task = tsk;
            double tmInj = task != null ? task.TimeSec : 1;
            // Clamped to 1 s so the axis range and divisions are never zero. TimeSec 120 gives a
            // 0–120 axis, 120 history points (one per tick), majors every 30 and minors every 7.5.
            if (tmInj < 1) tmInj = 1;
            if (task != null)
            {
                labInjMethod.Text = translatedElectrokinetic + ", " + task.InjKV.ToString("##0.0") + " " + translatedKV;
                graphCurrentTrend.XAxes[0].Range = new Range(0, tmInj);
                graphCurrentTrend.Plots[0].HistoryCapacity = (int)tmInj;
                graphCurrentTrend.XAxes[0].MajorDivisions.Interval = tmInj / 4;
                graphCurrentTrend.XAxes[0].MinorDivisions.Interval = graphCurrentTrend.XAxes[0].MajorDivisions.Interval / 4;
                graphCurrentTrend.Visible = true;
            }
        }

        public override void StartTimer()
        {
            // Restarts the trend's X values at 0 for each run.
            tick = 0;
            timer1.Start();
        }
        public override void StopTimer()
        {
            timer1.Stop();
        }

        /// <summary>
        /// Fixed axis mode keeps the X span that SetParams sets; the 20-unit interval applies only
        /// until SetParams replaces it.
        /// </summary>
        private void InitializeView(Graph gr)
        {
            gr.BackColor = Color.White;
            gr.Border = Border.SolidBlack;
            gr.CaptionBackColor = Color.Black;
            gr.CaptionForeColor = Color.White;
            gr.PlotAreaBorder = Border.SolidBlack;
            gr.PlotAreaColor = Color.White;
            gr.SelectionColor = Color.Red;
            for (int i = 0; i < gr.XAxes.Count; i++)
            {
                gr.XAxes[i].Visible = true;
                gr.XAxes[i].Mode = AxisMode.Fixed;
                gr.XAxes[i].AutoSpacing = false;
                gr.XAxes[i].MajorDivisions.GridColor = Color.Red;
                gr.XAxes[i].MajorDivisions.LabelFormat = new FormatString(FormatStringMode.DateTime, "mm'm':ss's'");
                gr.XAxes[i].MajorDivisions.Interval = 20;
                gr.XAxes[i].MajorDivisions.GridLineStyle = LineStyle.Dot;
                gr.XAxes[i].MajorDivisions.GridVisible = true;
                gr.XAxes[i].MinorDivisions.Interval = gr.XAxes[i].MajorDivisions.Interval / 4;
            }
        }
        public void SetCurrent(double valPos, double valNeg, double tk)
        {
            // Forces the negative-supply current below zero so it plots under the axis.
            if(valNeg>0)
                valNeg = -valNeg;
            // else-if widens at most one side per call. Both plots share yAxis1, so either
            // assignment sets the same axis. Example: +5 gives 0..5, then a later -3 gives -3..5.
            if (valPos > maxCurrent)
            {
                maxCurrent = valPos;
                // Avoids a zero-width range.
                if (maxCurrent == minCurrent)
                    maxCurrent++;
                scatterPlotPos.YAxis.Range = new Range(minCurrent, maxCurrent);
            }
            else if (valNeg < minCurrent)
            {
                minCurrent = valNeg;
                if (maxCurrent == minCurrent)
                    maxCurrent++;
                scatterPlotNeg.YAxis.Range = new Range(minCurrent, maxCurrent);
            }
            graphCurrentTrend.Plots[0].PlotXYAppend(tk, valPos); 
            graphCurrentTrend.Plots[1].PlotXYAppend(tk, valNeg); 
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // actual kV
            double globActKV= (Math.Abs(AppInfo.HvSupply.LastPosVolts) - Math.Abs(AppInfo.HvSupply.LastNegVolts)) / 1000; 
            // actual current
            double globActCur= Math.Abs(AppInfo.HvSupply.LastPos_uA) - Math.Abs(AppInfo.HvSupply.LastNeg_uA); 
            actualCur = globActCur;
            actualKV = globActKV;

            // Only the meter values are clamped, so the needle stops at the scale end while the
            // label still shows the true value.
            if (actualKV < meterKV.Range.Minimum)
                globActKV = meterKV.Range.Minimum;
            if (actualKV > meterKV.Range.Maximum)
                globActKV = meterKV.Range.Maximum;

            if (actualCur < meterCur.Range.Minimum)
                globActCur = meterCur.Range.Minimum;
            if (actualCur > meterCur.Range.Maximum)
                globActCur = meterCur.Range.Maximum;

            meterKV.Value = globActKV;
            labelKV.Text = actualKV.ToString("##0.00") + " " + translatedKV;

            meterCur.Value = globActCur;
            // "##00" keeps two integer digits and drops decimals: 5.4 shows as "05".
            labeluA.Text = actualCur.ToString("##00") + " " + translateduA;

            
            // The trend uses each polarity's raw reading rather than the net value; SetCurrent
            // handles the sign.
            double actCurPos = AppInfo.HvSupply.LastPos_uA;
            double actCurNeg = AppInfo.HvSupply.LastNeg_uA;
            SetCurrent(actCurPos, actCurNeg, tick++);
        }

    }
}
