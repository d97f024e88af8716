/*
 * Edits and runs one prerun step. The numeric controls write voltage, pressure and time into the
 * held TPrerunParams, set paramChanged and rebuild the summary text. Run blocks its caller while
 * it switches on the voltage, sets the valves, starts the shared pressure thread, and then polls
 * until the time ends or flagCancel is set. Edits made during a run are picked up on each poll.
 * prevParams keeps the values last sent to the hardware, so only changed values are sent again.
 * The finally block always turns the voltage off, cycles the valves and stops the pressure thread,
 * however the loop ended.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using IxtaLin.FS10K_Controls.Snapin;


namespace IxtaLin.MethodClasses
{
    public partial class ctrlTaskPrerun : ctrlTaskBase
    {
        /// <summary>
        /// The live settings, written by the change handlers and read by Run on every poll;
        /// SetParams stores a copy, so the caller's object is never shared.
        /// </summary>
        private TPrerunParams prerunParams;
        /// <summary>
        /// Snapshot taken at the start of Run; each poll compares it with prerunParams to find out
        /// which values were edited.
        /// </summary>
        private TPrerunParams prevParams;
        /// <summary>
        /// Set once the voltage has settled; elapsed time and the end time are both measured from
        /// here.
        /// </summary>
        DateTime start;

        public TPrerunParams PrerunParams
        {
            get
            {
                return this.prerunParams;
            }
        }

        /// <summary>
        /// InitializeComponent must come before SetParams, because SetParams writes into the
        /// numeric controls; the defaults are 30 s, -9000 V and 0 pressure.
        /// </summary>
        public ctrlTaskPrerun()
            : base()
         {
            this.Header = "Prerun";
            this.taskName = TTaskTypes.Prerun.ToString();
            TPrerunParams par = new TPrerunParams();

            InitializeComponent();

            this.SetParams(par);
        }

        /// <summary>
        /// Copies the task name, method step and settings of another control; the settings are
        /// copied again inside SetParams.
        /// </summary>
        public ctrlTaskPrerun(ctrlTaskPrerun ctrl)
            : base()
         {
            this.Header = "Prerun";
            this.taskName = ctrl.taskName;
            this.methodStep = ctrl.methodStep;
            InitializeComponent();

            this.SetParams(ctrl.prerunParams);
        }

        /// <summary>
        /// Setting a control's Value fires its change handler, which writes the control value back
        /// into prerunParams and sets paramChanged. A value outside a control's range is skipped,
        /// and the control keeps its old value. Example: TimeSec 150 gives minutes 2 and seconds
        /// 30.
        /// </summary>
        public void SetParams(TPrerunParams pParams)
        {
            int minutes = pParams.TimeSec / 60;
            int seconds = pParams.TimeSec % 60;
            this.prerunParams = new TPrerunParams(pParams);

            if ((seconds >= 0) && (seconds <= (int)this.numTimeSec.Maximum))
            {
                this.numTimeSec.Value = seconds;
            }
            if ((minutes >= 0) && (minutes <= (int)this.numTimeMin.Maximum))
            {
                this.numTimeMin.Value = minutes;
            }
            // Runs after both time controls are set, because their handler computes timeMS and
            // TimeSec while minutes still hold the old value; 150 s becomes 150000 ms.
            this.calc_ms(pParams.TimeSec * 1000);
            this.prerunParams.TimeSec = pParams.TimeSec;

            // The voltage range is symmetric and in kV, while the settings hold volts: MaxHv 10000
            // gives -10..10, and -9000 V shows as -9.00.
            this.numKV.Maximum = (decimal)(AppInfo.HvSupply.MaxHv / 1000.0);
            this.numKV.Minimum = -(this.numKV.Maximum);
            decimal temp = (decimal)(this.prerunParams.Volts / 1000.0);
            if ((temp >= this.numKV.Minimum) && (temp <= this.numKV.Maximum))
            {
                this.numKV.Value = temp;
            }

            temp = (decimal)this.prerunParams.Pressure;
            if ((temp >= this.numPressPrerun.Minimum) && (temp <= this.numPressPrerun.Maximum))
            {
                this.numPressPrerun.Value = temp;
            }

            // A new snap-in is created on every call and loaded from this control.
            this.snapin = new SnpInPrerun();
            if (this.snapin != null)
            {
                (this.snapin as SnpInPrerun).SetParams(this);
            }

            this.setSummary();
        }

        /// <summary>
        /// Voltage is shown in kV with one decimal, so -9000 gives "-9.0kV"; the time comes from
        /// the TimeSec property.
        /// </summary>
        private void setSummary()
        {
            if (this.prerunParams == null)
            {
                this.summary = "Not initialized.";
            }
            double temp = this.prerunParams.Volts / 1000.0;
            this.summary = "Pre-Run, Voltage: " + temp.ToString("##0.0") + "kV, " +
                "Pressure: " + this.prerunParams.Pressure + "psi, " +
                "Time: " + this.TimeSec.ToString() + " Sec.";
        }

        private void numVoltage_ValueChanged(object sender, EventArgs e)
        {
            // kV to volts, rounded to the nearest volt: 12.5 gives 12500.
            this.prerunParams.Volts = (int)Math.Round((double)this.numKV.Value * 1000.0);
            this.paramChanged = true;
            this.setSummary();
        }

        /// <summary>
        /// Both time controls are wired to this handler, so it always rebuilds the total from the
        /// two of them: 2 min 30 s gives 150000 ms.
        /// </summary>
        private void numTimeSec_ValueChanged(object sender, EventArgs e)
        {
            int min = (int)this.numTimeMin.Value;
            int sec = (int)this.numTimeSec.Value;
            this.calc_ms(((min * 60) + sec) * 1000);
            this.prerunParams.TimeSec = (min * 60) + sec;
            this.paramChanged = true;
            this.setSummary();
        }

        /// <summary>
        /// timeMS is the duration Run uses to compute its end time.
        /// </summary>
        private void calc_ms(int run_ms)
        {
            this.timeMS = run_ms;
        }

        /// <summary>
        /// Run can call this off the UI thread, so the update is posted with BeginInvoke, which
        /// does not wait for it to finish.
        /// </summary>
        private void SetDebugLable(string txt)
        {
            if (this.labelDbg.InvokeRequired)
            {
                this.labelDbg.BeginInvoke((MethodInvoker)delegate() { this.SetDebugLable(txt); return; });
                return;
            }
            this.labelDbg.Text = txt;
            this.labelDbg.Refresh();
        }

        /// <summary>
        /// The sign decides which limit is set, and the other one stays 0: -9000 gives (0, -9000),
        /// and 0 sets both limits to 0. The frequency is set to 0 before the limits, and the supply
        /// is turned on last.
        /// </summary>
        private void SetSteadyVoltage(int volts)
        {
            int limPos = 0;
            int limNeg = 0;
            if (volts > 0)
            {
                limPos = volts;
            }
            else
            {
                limNeg = volts;
            }
            AppInfo.HvSupply.SetFreq(0.0);
            AppInfo.HvSupply.SetVoltage(limPos, limNeg);
            AppInfo.HvSupply.TurnOn();
        }

        public override void Run()
        {
            this.paramChanged = false;
            this.flagCancel = false;
            this.status = TTaskStatus.Running;
            Thread pressThread = null;

            // Holds the settings as first applied, so that later edits can be detected.
            this.prevParams = new TPrerunParams(this.PrerunParams);
            try
            {
                this.timeRunningMS = 0;

                // The voltage goes on first, and the clock starts after a 400 ms wait, so that
                // wait does not count toward the step time.
                this.SetSteadyVoltage(this.prerunParams.Volts);
                Thread.Sleep(400);

                this.start = DateTime.Now;

                AppInfo.ValveWaste.ValveClose();
                Thread.Sleep(50);
                // A pressure within ±0.01 counts as zero, which leaves the vent open.
                if ((this.prerunParams.Pressure > 0.01) || (this.prerunParams.Pressure < -0.01))
                {
                    AppInfo.ValveResVent.ValveClose();
                }
                else
                {
                    AppInfo.ValveResVent.ValveOpen();
                   Thread.Sleep(50);
                }

                // The end time is recomputed from the same start after edits, so a longer time
                // extends a step that is already running.
                DateTime endtime = start.AddMilliseconds(this.timeMS);
                pressThread = new Thread(clsPressureThread.Instance.pressureThread);

                // The shared pressure object is configured before the thread starts: Gel1 is used
                // for positive pressure, and Waste for zero or negative pressure.
                clsPressureThread.Instance.ReservoirPos = AppInfo.KloehnValvePositions.PortF;
                if (this.prerunParams.Pressure > 0.0)
                {
                    clsPressureThread.Instance.SolutionPos =  AppInfo.KloehnValvePositions.Gel1;
                }
                else
                {
                    clsPressureThread.Instance.SolutionPos = AppInfo.KloehnValvePositions.Waste; 
                }
                clsPressureThread.Instance.SetPressure = (decimal)this.prerunParams.Pressure;
                pressThread.Start();

                // Each pass sleeps 200 ms and then does its work, so edits and cancel take effect
                // within roughly one pass.
                while (!this.flagCancel && (DateTime.Now < endtime))
                {
                    int limP, limN, current, power;
                    AppInfo.HvSupply.ReadValues(out limP, out limN, out current, out power);

                    this.SetDebugLable("1");

                    // If there is no BoardHV, the check is skipped. A disconnected board throws,
                    // which logs the error and runs the shutdown in finally.
                    if ((AppInfo.BoardHV != null) && !AppInfo.BoardHV.Connected)
                    {
                        throw new Exception("High voltage connection error.");
                    }

                    this.timeRunningMS = (int)(DateTime.Now - this.start).TotalMilliseconds;

                    if (this.paramChanged)
                    {
                        // The flag is cleared before the edits are read, so an edit made while
                        // they are applied is picked up on the next pass.
                        this.paramChanged = false;
                        this.SetDebugLable("p1");
                        if (this.prevParams.Volts != this.prerunParams.Volts)
                        {
                            this.SetSteadyVoltage(this.prerunParams.Volts);
                            this.prevParams.Volts = this.prerunParams.Volts;
                        }

                        // A change to a non-zero pressure updates the solution position and
                        // setpoint, and closes the valves only if the vent was open. A change to
                        // zero clears the setpoint and opens both valves.
                        if (Math.Abs(this.prevParams.Pressure - this.prerunParams.Pressure) > 0.01)
                        {
                            if ((this.prerunParams.Pressure > 0.01) || (this.prerunParams.Pressure < -0.01))
                            {
                                if (this.prerunParams.Pressure > 0.0)
                                {
                                    clsPressureThread.Instance.SolutionPos = AppInfo.KloehnValvePositions.Gel1;
                                }
                                else
                                {
                                    clsPressureThread.Instance.SolutionPos = AppInfo.KloehnValvePositions.Waste;
                                }
                                clsPressureThread.Instance.SetPressure = (decimal)this.prerunParams.Pressure;
                                if (AppInfo.ValveResVent.ValveStat == ClassLib_HW.TValveStat.open)
                                {
                                    AppInfo.ValveResVent.ValveClose();
                                    Thread.Sleep(50);
                                    AppInfo.ValveWaste.ValveClose();
                                    Thread.Sleep(50);
                                }
                            }
                            else
                            {
                                //Stop pressure
                                clsPressureThread.Instance.SetPressure = decimal.Zero;
                                AppInfo.ValveResVent.ValveOpen();
                                Thread.Sleep(50);
                                AppInfo.ValveWaste.ValveOpen();
                                Thread.Sleep(50);
                            }
                            this.prevParams.Pressure = this.prerunParams.Pressure;
                        }
                        (this.snapin as SnpInPrerun).SetParams(this);
                        this.SetDebugLable("p2");
                        endtime = start.AddMilliseconds(this.timeMS);
                        this.SetDebugLable("p3");
                    }

                    this.SetDebugLable("4");
                    Thread.Sleep(200);

                }
                this.SetDebugLable("5");

                if (this.flagCancel)
                {
                    // On cancel, timeMS is shortened to the time actually run: cancelling at 42 s
                    // gives 42000.
                    this.timeMS = (int)(DateTime.Now - this.start).TotalMilliseconds;
                }

            }
            catch (Exception x)
            {
                // The error is logged and kept in errorMsg, so Run does not throw; status still
                // ends as Complete, and the run tells the error by errorMsg.
                ClassLib_Utilities.clsLog.ErrorLog("Exception", "Task [" + this.taskName + "] " + x.Message);
                this.errorMsg = x.Message;
            }
            finally
            {
                // The shared Running flag is cleared first. The thread is given 100 ms more and is
                // aborted if it is still alive.
                clsPressureThread.Instance.Running = false;
                // Each shutdown stage has its own try block, so a failure in one stage does not
                // skip the next.
                try
                {
                    AppInfo.HvSupply.TurnOff();
                    Thread.Sleep(50);
                }
                catch
                {
                }
                try
                {
                    // Opens waste, then vent, waiting 700 ms after each, and then closes vent and
                    // waste, so both valves end closed.
                    AppInfo.ValveWaste.ValveOpen();
                    Thread.Sleep(700);
                    AppInfo.ValveResVent.ValveOpen();
                    Thread.Sleep(700);
                    AppInfo.ValveResVent.ValveClose();
                    Thread.Sleep(50);
                    AppInfo.ValveWaste.ValveClose();
                }
                catch
                {
                }
                if (pressThread != null)
                {
                    if (pressThread.IsAlive)
                    {
                        Thread.Sleep(100);
                    }
                    if (pressThread.IsAlive)
                    {
                        pressThread.Abort();
                    }
                }

                int limP, limN, current, power;
                AppInfo.HvSupply.ReadValues(out limP, out limN, out current, out power);
            }


            this.status = TTaskStatus.Complete;
        }

        //wait for the syring to finish moving.
        private void WaitForSyringe()
        {
            // Polls every 100 ms while the pump reports Moving, updating timeRunningMS from start
            // on each pass, so start must already be set.
            while (AppInfo.SyringePump.GetStatus() == ClassLib_HW.KloehnStatus.Moving)
            {
                Thread.Sleep(100);
                this.timeRunningMS = (int)(DateTime.Now - this.start).TotalMilliseconds;
                double pressLast;
                AppInfo.PressTrans.ReadPressure(out pressLast);
            }
        }

        private void numPressPrerun_ValueChanged(object sender, EventArgs e)
        {
            // Takes the pressure from the control, which allows -10 to 10 with one decimal.
            this.prerunParams.Pressure = (double)this.numPressPrerun.Value;
            this.paramChanged = true;
            this.setSummary();
        }
    }
}
