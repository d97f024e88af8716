/*
 * Holds the settings and the run logic for one injection step: a signed voltage, stored in volts
 * and edited in kV, applied for a number of seconds. SetParams and the two spin-box handlers keep
 * injVolts, timeMS, the snap-in view and the summary text in agreement. Run opens the vent and
 * waste valves and applies the voltage through initialize. It then loops until the deadline or a
 * cancel, picking up edits flagged by paramChanged and checking the supply connection. Its finally
 * block always switches the supply off and closes both valves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClassLib_Utilities;
using IxtaLin.FS10K_Controls.Snapin;
using System.Threading;

namespace IxtaLin.MethodClasses
{
    public class ctrlTaskInj : ctrlTaskBase
    {
        /// <summary>
        /// Injection voltage in volts. Its sign picks the supply output in SetSteadyVoltage.
        /// </summary>
        private int injVolts = 0;
        private IContainer components;
        private Label label3;
        private NumericUpDown numTimeSec;
        private Label label1;
        private Label labTime;
        private NumericUpDown numKV;
        private Label labVoltage;

        public double InjKV
        {
            // Converts volts to kV for display, e.g. -9000 gives -9.0.
            get { return (double)injVolts / 1000.0; }
        }

        public ctrlTaskInj()
        {
            string textHdr = ClassLib_Utilities.clsLanguage.GetText("Injection");
            if (textHdr != string.Empty) 
            {
                Header = textHdr;
            }
            else
            {
                Header = "Injection";
            }
            taskName = TTaskTypes.Injection.ToString();
            // The default step is 10 s at -9000 V. SetParams receives 10 s, because 10000 / 1000 =
            // 10.
            timeMS = 10000;
            injVolts = -9000;
            snapin = new SnpInInjection();
            this.InitializeComponent();
            // The timeMS / 1000 division is integer, so 10500 ms would pass as 10 s.
            SetParams(injVolts, timeMS / 1000);
        }

        public ctrlTaskInj(ctrlTaskInj ctrl)
        {
            string textHdr = ClassLib_Utilities.clsLanguage.GetText("Injection");
            if (textHdr != string.Empty)
            {
                Header = textHdr;
            }
            else
            {
                Header = "Injection";
            }
            taskName = ctrl.taskName;
            methodStep = ctrl.methodStep;
            timeMS = ctrl.TimeMS;
            injVolts = ctrl.injVolts;
            snapin = new SnpInInjection();
            this.InitializeComponent();
            // A copy takes voltage, time, step and task name from the source but builds its own
            // snap-in and controls.
            SetParams(injVolts, timeMS / 1000);
        }

        /// <summary>
        /// Setting a spin box's Value fires its ValueChanged handler, which overwrites timeMS or
        /// injVolts. The plain assignments further down therefore run last, so the arguments always
        /// win, even when a value is out of range and the control is left unchanged.
        /// </summary>
        public void SetParams(int volts, int sec)
        {
            if (sec >= 0 && sec <= this.numTimeSec.Maximum)
            {
                this.numTimeSec.Value = sec;
            }
            // The voltage limits follow the supply's maximum, e.g. MaxHv 30000 allows -30.00 to
            // 30.00 kV.
            this.numKV.Maximum = (decimal)((double)AppInfo.HvSupply.MaxHv / 1000.0);
            this.numKV.Minimum = -this.numKV.Maximum;
            decimal numVolts = (decimal)(((double)volts / 1000.0));
            if (numVolts >= this.numKV.Minimum && numVolts <= this.numKV.Maximum)
            {
                this.numKV.Value = numVolts;
            }
            string textHdr = ClassLib_Utilities.clsLanguage.GetText("Voltage Injection");
            if (textHdr != string.Empty)
            {
                Header = textHdr;
            }
            else
            {
                Header = "Voltage Injection";
            }
            timeMS = sec * 1000;
            injVolts = volts;
            if (snapin != null) ((SnpInInjection)snapin).SetParams(this);
            // setSummary replaces the header set just above with the voltage part of the summary.
            setSummary();
        }

        private void setSummary()
        {
            string textLang = ClassLib_Utilities.clsLanguage.GetText("Voltage Injection");

            if (textLang != string.Empty)
            {
                string txtV = clsLanguage.GetText("kV");
                if (txtV != string.Empty)
                {
                    // With kV -9.0 and time 10, the unlocalised form reads "Voltage Injection:
                    // -9.0kV, Time: 10 Sec.".
                    summary = textLang + ": " + this.InjKV.ToString("#0.0") + txtV + ", ";
                }
                else
                {
                    summary = textLang + ": " + this.InjKV.ToString("#0.0") + "kV, ";
                }
            }
            else
            {
                summary = "Voltage Injection: " + this.InjKV.ToString("#0.0") + "kV, ";
            }

            string textHdr = summary;
            this.Header = textHdr;

            textLang = clsLanguage.GetText("Time");
            if (textLang != string.Empty)
            {
                summary = textHdr + textLang + ": " + this.TimeSec.ToString() + " Sec.";
            }
            else
            {
                summary = textHdr + "Time: " + this.TimeSec.ToString() + " Sec.";
            }
        }

        private void initialize()
        {
            // The valves open before any voltage is applied, with short pauses between device
            // commands.
            AppInfo.ValveResVent.ValveOpen();
            Thread.Sleep(50);
            AppInfo.ValveWaste.ValveOpen();
            Thread.Sleep(50);

            // A zero voltage leaves the supply off during the step.
            if (injVolts != 0)
            {
                SetSteadyVoltage(injVolts);
                Thread.Sleep(500);
            }

            int hvPlus, hvMinus, outV, outI;
            AppInfo.HvSupply.ReadValues(out hvPlus, out hvMinus, out outV, out outI);
            Thread.Sleep(50);
            if (snapin != null) ((SnpInInjection)snapin).SetParams(this);
        }

        private void SetSteadyVoltage(int volts)
        {
            int hvInj = 0, hvSepa = 0;
            // Positive volts go to the first SetVoltage argument and zero or negative volts to the
            // second. For example, -9000 gives SetVoltage(0, -9000). The frequency is set to 0 so
            // the output stays steady.
            if (volts > 0)
            {
                hvInj = volts;
            }
            else
            {
                hvSepa = volts;
            }
            AppInfo.HvSupply.SetFreq(0.0);
            AppInfo.HvSupply.SetVoltage((double)hvInj, (double)hvSepa);
            AppInfo.HvSupply.TurnOn();
        }

        public override void Run()
        {
            paramChanged = false;
            flagCancel = false;
            status = TTaskStatus.Running;
            int hvPlus, hvMinus, outV, outI;

            DateTime timeStart = DateTime.Now;
            DateTime timeEnd = timeStart.AddMilliseconds(this.timeMS);
            try
            {
                // The deadline is reset after initialize, so the valve and voltage settling waits
                // do not count toward the injection time.
                initialize();

                // This local copy records the voltage now applied, so a mid-run edit is sent to
                // the supply only when the value really changed.
                int injVolts = this.injVolts;

                timeStart = DateTime.Now;
                timeEnd = timeStart.AddMilliseconds(this.timeMS);

                while (!flagCancel && DateTime.Now <= timeEnd)
                {
                    timeRunningMS = (int)(DateTime.Now - timeStart).TotalMilliseconds;

                    AppInfo.HvSupply.ReadValues(out hvPlus, out hvMinus, out outV, out outI);

                    if (paramChanged == true)
                    {
                        paramChanged = false;
                        // The new end time counts from the original start. If the time is
                        // shortened below the time already elapsed, the loop ends at its next
                        // check.
                        timeEnd = timeStart.AddMilliseconds(this.timeMS);
                        if (snapin != null) ((SnpInInjection)snapin).SetParams(this);

                        if (injVolts != this.injVolts)
                        {
                            SetSteadyVoltage(this.injVolts);
                            injVolts = this.injVolts;
                        }
                    }

                    // A lost supply connection throws, so the catch logs it and the finally block
                    // still shuts down.
                    if (AppInfo.BoardHV != null && !AppInfo.BoardHV.Connected)
                    {
                        throw new Exception("High voltage connection error.");
                    }
                }
            }

            catch(Exception ex)
            {
                clsLog.ErrorLog("Exception", "Task [" + taskName + "] " + ex.Message);
                errorMsg = ex.Message;
            }

            finally
            {
                if (flagCancel)
                {
                    // On cancel, timeMS records the time that actually elapsed.
                    timeMS = (int)(DateTime.Now - timeStart).TotalMilliseconds;
                }

                // The supply is switched off before the valves close. The status becomes Complete
                // even after an error, and errorMsg holds the reason.
                AppInfo.HvSupply.TurnOff();
                Thread.Sleep(50);
                AppInfo.HvSupply.ReadValues(out hvPlus, out hvMinus, out outV, out outI);
                AppInfo.ValveResVent.ValveClose();
                Thread.Sleep(50);
                AppInfo.ValveWaste.ValveClose();

                status = TTaskStatus.Complete;
            }
        }

        private void numVoltage_ValueChanged(object sender, EventArgs e)
        {
            // With two decimal places, -9.25 kV becomes -9250 V. During Run, the loop picks this
            // up through paramChanged.
            injVolts = (int)Math.Round((double)numKV.Value * 1000.0);
            paramChanged = true;
            setSummary();
        }

        private void numTimeSec_ValueChanged(object sender, EventArgs e)
        {
            int temp = (int)numTimeSec.Value;
            timeMS = temp * 1000;
            paramChanged = true;
            setSummary();
        }

        protected override void Dispose(bool disposing)  // Override dispose method
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label3 = new Label();
            numTimeSec = new NumericUpDown();
            label1 = new Label();
            labTime = new Label();
            numKV = new NumericUpDown();
            labVoltage = new Label();
            panelBasicControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numTimeSec).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numKV).BeginInit();
            SuspendLayout();
            // 
            // panelBasicControl
            // 
            panelBasicControl.Controls.Add(label3);
            panelBasicControl.Controls.Add(numTimeSec);
            panelBasicControl.Controls.Add(label1);
            panelBasicControl.Controls.Add(labTime);
            panelBasicControl.Controls.Add(numKV);
            panelBasicControl.Controls.Add(labVoltage);
            panelBasicControl.Size = new Size(610, 70);
            panelBasicControl.Controls.SetChildIndex(panelToolBar, 0);
            panelBasicControl.Controls.SetChildIndex(labVoltage, 0);
            panelBasicControl.Controls.SetChildIndex(numKV, 0);
            panelBasicControl.Controls.SetChildIndex(labTime, 0);
            panelBasicControl.Controls.SetChildIndex(label1, 0);
            panelBasicControl.Controls.SetChildIndex(numTimeSec, 0);
            panelBasicControl.Controls.SetChildIndex(label3, 0);
            // 
            // panelToolBar
            // 
            panelToolBar.Size = new Size(610, 25);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(396, 33);
            label3.Name = "label3";
            label3.Size = new Size(50, 15);
            label3.TabIndex = 39;
            label3.Text = "seconds";
            // 
            // numTimeSec
            // 
            numTimeSec.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numTimeSec.Location = new Point(320, 31);
            numTimeSec.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            numTimeSec.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            numTimeSec.Name = "numTimeSec";
            numTimeSec.Size = new Size(70, 23);
            numTimeSec.TabIndex = 38;
            numTimeSec.ValueChanged += new System.EventHandler(this.numTimeSec_ValueChanged);
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(194, 33);
            label1.Name = "label1";
            label1.Size = new Size(20, 15);
            label1.TabIndex = 37;
            label1.Text = "kV";
            // 
            // labTime
            // 
            labTime.AutoSize = true;
            labTime.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labTime.Location = new Point(231, 33);
            labTime.Name = "labTime";
            labTime.Size = new Size(83, 15);
            labTime.TabIndex = 36;
            labTime.Text = "Injection time:";
            // 
            // numKV
            // 
            numKV.DecimalPlaces = 2;
            numKV.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numKV.Location = new Point(118, 31);
            numKV.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            numKV.Name = "numKV";
            numKV.Size = new Size(70, 23);
            numKV.TabIndex = 35;
            numKV.ValueChanged += new System.EventHandler(this.numVoltage_ValueChanged);
            // 
            // labVoltage
            // 
            labVoltage.AutoSize = true;
            labVoltage.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labVoltage.Location = new Point(14, 33);
            labVoltage.Name = "labVoltage";
            labVoltage.Size = new Size(98, 15);
            labVoltage.TabIndex = 34;
            labVoltage.Text = "Injection voltage:";
            // 
            // ctrlTaskInj
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ctrlTaskInj";
            Size = new Size(610, 70);
            panelBasicControl.ResumeLayout(false);
            panelBasicControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numTimeSec).EndInit();
            ((System.ComponentModel.ISupportInitialize)numKV).EndInit();
            ResumeLayout(false);

        }
    }
}
