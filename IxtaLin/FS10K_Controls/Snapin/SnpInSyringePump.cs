/*
 * Shows a syringe-pump step live: the reservoir pressure on a meter and as text, the syringe's
 * plunger position and the operation under way. A half-second timer reads the pressure
 * transducer and the pump while it runs; SetPresRangeFill colours the meter around the step's set
 * pressure, and SetOperationMsg may be called from the task's thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using RALMENEX.Controls.Charting;

namespace IxtaLin.FS10K_Controls.Snapin
{
    public class SnpInSyringePump : BasicControls
    {
        private IContainer components;
        private Timer timer1;
        private Meter meterPressure;
        private Label labPressure;
        private Label labSyringe;
        private Label labOperation;

        public SnpInSyringePump()
        {
            InitializeComponent();
            meterPressure.Range = new Range(AppInfo.PressTrans.MinPres_PSI, AppInfo.PressTrans.MaxPres_PSI);
        }

        /// <summary>
        /// Green up to the set pressure (down to it for a vacuum), yellow beyond it, red past the
        /// transducer's limit on that side.
        /// </summary>
        public void SetPresRangeFill(double press)
        {
            double min = AppInfo.PressTrans.MinPres_PSI, max = AppInfo.PressTrans.MaxPres_PSI;
            // The set pressure is clamped to the transducer's range so the fill boundaries stay on
            // the scale. For example, with a maximum of 100 and a request of 150, green covers 0
            // to 100 and yellow shrinks to the empty span 100 to 100.
            press = Math.Max(min, Math.Min(max, press));
            if (press >= 0)
            {
                // Fills 0, 1 and 2 are the green, yellow and red fills in the order
                // InitializeComponent adds them, so that order must not change.
                meterPressure.RangeFills[0].Range = new Range(0, press);
                meterPressure.RangeFills[1].Range = new Range(press, max);
                meterPressure.RangeFills[2].Range = new Range(min, 0);
            }
            else
            {
                // For a vacuum such as -5 with a minimum of -14, green covers -5 to 0, yellow
                // covers -14 to -5, and red takes the whole positive side.
                meterPressure.RangeFills[0].Range = new Range(press, 0);
                meterPressure.RangeFills[1].Range = new Range(min, press);
                meterPressure.RangeFills[2].Range = new Range(0, max);
            }
        }

        public void SetOperationMsg(string msg)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the call on the control's thread and returns at once, so the
                // calling task does not wait for the label to update.
                BeginInvoke(new MethodInvoker(() => SetOperationMsg(msg)));
                return;
            }
            labOperation.Text = msg;
        }

        public override void StartTimer()
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(StartTimer));
            else
                timer1.Start();
        }

        public override void StopTimer()
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(StopTimer));
            else
                timer1.Stop();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            double press;
            // A failed read leaves the meter and pressure text at their last values, while the
            // syringe line still updates.
            if (AppInfo.PressTrans.ReadPressure(out press))
            {
                // The needle is clamped to the meter's range, but the text shows the raw reading.
                // A reading of 105 with a maximum of 100 puts the needle at 100 and shows "105.00
                // PSI".
                meterPressure.Value = Math.Max(meterPressure.Range.Minimum, Math.Min(meterPressure.Range.Maximum, press));
                labPressure.Text = press.ToString("##0.00") + " PSI";
            }
            labSyringe.Text = "Syringe: " + AppInfo.SyringePump.SyringePos.ToString("###0") + " uL";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ScaleRangeFill presFillSet = new ScaleRangeFill();
            ScaleRangeFill presFillOver = new ScaleRangeFill();
            ScaleRangeFill presFillOther = new ScaleRangeFill();
            timer1 = new Timer(components);
            meterPressure = new Meter();
            labPressure = new Label();
            labSyringe = new Label();
            labOperation = new Label();
            _panelBasicControl.SuspendLayout();
            ((ISupportInitialize)meterPressure).BeginInit();
            SuspendLayout();
            // 
            // _panelBasicControl
            // 
            _panelBasicControl.Controls.Add(labOperation);
            _panelBasicControl.Controls.Add(labSyringe);
            _panelBasicControl.Controls.Add(labPressure);
            _panelBasicControl.Controls.Add(meterPressure);
            // 
            // timer1
            // 
            timer1.Interval = 500;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // meterPressure
            // 
            meterPressure.Caption = "Reservoir Pressure (PSI)";
            meterPressure.Location = new Point(12, 32);
            meterPressure.Name = "meterPressure";
            meterPressure.Size = new Size(229, 100);
            presFillSet.Style = ScaleRangeFillStyle.CreateGradientStyle(Color.White, Color.Green, 0.5);
            presFillOver.Style = ScaleRangeFillStyle.CreateGradientStyle(Color.Green, Color.Yellow, 0.5);
            presFillOther.Style = ScaleRangeFillStyle.CreateGradientStyle(Color.FromArgb(255, 128, 128), Color.Red, 0.5);
            meterPressure.RangeFills.AddRange(new ScaleRangeFill[] { presFillSet, presFillOver, presFillOther });
            // 
            // labPressure
            // 
            labPressure.Location = new Point(12, 135);
            labPressure.Name = "labPressure";
            labPressure.Size = new Size(229, 23);
            labPressure.Text = "0.00 PSI";
            labPressure.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labSyringe
            // 
            labSyringe.Location = new Point(260, 60);
            labSyringe.Name = "labSyringe";
            labSyringe.Size = new Size(229, 23);
            labSyringe.Text = "Syringe: 0 uL";
            // 
            // labOperation
            // 
            labOperation.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labOperation.Location = new Point(260, 32);
            labOperation.Name = "labOperation";
            labOperation.Size = new Size(300, 23);
            // 
            // SnpInSyringePump
            // 
            Header = "Syringe Pump";
            Name = "SnpInSyringePump";
            Size = new Size(580, 170);
            _panelBasicControl.ResumeLayout(false);
            ((ISupportInitialize)meterPressure).EndInit();
            ResumeLayout(false);
        }
    }
}
