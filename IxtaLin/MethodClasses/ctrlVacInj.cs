/*
 * Runs the vacuum-injection method step. It keeps an injection pressure and time, shows them in
 * two numeric fields, and drives the syringe pump, its valve, the reservoir vent and the waste
 * valve while reading the pressure transducer. SetParams clamps and stores the settings, estimates
 * the step duration and creates the syringe-pump snap-in. Run then empties the syringe to waste,
 * seals the line, pulls a vacuum to the setpoint, holds it for the injection time, vents and
 * empties the line. Run and its helpers share start, timeRunningMS, timeMS, pressure and
 * flagCancel, which drive progress and cancellation, and any exception ends the sequence as an
 * error.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using IxtaLin.FS10K_Controls.Snapin;
using IxtaLin;
using System.Linq;
using ClassLib_Utilities;
using ClassLib_HW;
using NationalInstruments;

namespace IxtaLin.MethodClasses
{
    public partial class ctrlVacInj : ctrlTaskBase
    {
        /// <summary>
        /// Injection hold time in whole seconds and pressure setpoint in PSI; both are changed by
        /// SetParams and by the two numeric fields' ValueChanged handlers.
        /// </summary>
        private int     injTime;
        private double  injPressure;

        /// <summary>
        /// Time Run began; every elapsed-time value in the step is measured from it.
        /// </summary>
        private DateTime start = DateTime.Now;
        /// <summary>
        /// Pump rate for the draw; the initial value is replaced by C_Config.vacInjRate in
        /// CalcTime_ms and VacuumInject, and by C_Config.holdPressRate once the setpoint is
        /// reached.
        /// </summary>
        private int  startRate = C_Config.holdPressRate * 3;
        private int resVolume_uL = 10000;
        /// <summary>
        /// Syringe position the draw moves toward; reaching it before the setpoint aborts the draw.
        /// </summary>
        private int syringeVolume_uL = 10000;
        private double pressure;
        /// <summary>
        /// Estimated milliseconds to empty the syringe and to pull down to pressure, filled by
        /// CalcTime_ms and reused by Run to re-estimate timeMS.
        /// </summary>
        private int empty_ms;
        private int pressure_time;
        private clsTxtLog debugLog;


        public ctrlVacInj()
        {
            InitializeComponent();

            // The field range follows the transducer limits, replacing the range set in the
            // designer.
            numInjPressure.Minimum = (decimal)AppInfo.PressTrans.MinPres_PSI;
            numInjPressure.Maximum = (decimal)AppInfo.PressTrans.MaxPres_PSI;

            taskName = TTaskTypes.VacInject.ToString();
            // Goes through SetParams so clamping, timing and the snap-in are set up before first
            // use.
            SetParams(0, 0);
        }

        public ctrlVacInj(ctrlVacInj ctrl)
        {
            InitializeComponent();

            numInjPressure.Minimum = (decimal)AppInfo.PressTrans.MinPres_PSI;
            numInjPressure.Maximum = (decimal)AppInfo.PressTrans.MaxPres_PSI;

            taskName = ctrl.taskName;
            methodStep = ctrl.methodStep;
            // Copies the settings through SetParams, so they are clamped again against this
            // instrument's transducer range.
            SetParams(ctrl.injTime, ctrl.injPressure);
        }

        public int InjTime { get { return injTime; } }

        public double InjPressure { get { return injPressure; } }

        /// <summary>
        /// When called off the UI thread, it queues itself on the UI thread and returns before the
        /// values apply.
        /// </summary>
        public void SetParams(int pInjTime, double pInjPressure)
        {
            // if this control is in another thread, call delegate on main thread
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetParams(pInjTime, pInjPressure)));
                return;
            }

            // Out-of-range values are clamped instead of rejected, e.g. a pressure below
            // MinPres_PSI becomes MinPres_PSI and a time above the field's maximum becomes that
            // maximum.
            if (pInjPressure < AppInfo.PressTrans.MinPres_PSI)
                pInjPressure = AppInfo.PressTrans.MinPres_PSI;
            if (pInjPressure > AppInfo.PressTrans.MaxPres_PSI)
                pInjPressure = AppInfo.PressTrans.MaxPres_PSI;
            // Setting the field values raises their ValueChanged handlers, which set paramChanged;
            // the last line of this method clears it again.
            numInjPressure.Value = (decimal)pInjPressure;

            if (pInjTime < numInjTime.Minimum)
                pInjTime = (int)numInjTime.Minimum;
            if (pInjTime > numInjTime.Maximum)
                pInjTime = (int)numInjTime.Maximum;
            numInjTime.Value = pInjTime;

            injPressure = pInjPressure;
            injTime = pInjTime;

            resVolume_uL = C_Config._RsvVolume;
            syringeVolume_uL = C_Config.srngVolume;


            // CalcTime_ms reads injTime, so it must come after the fields are stored.
            timeMS = CalcTime_ms();

            // A new snap-in is created on every call, with its fill pressure range taken from the
            // new setpoint.
            snapin = new SnpInSyringePump();
            ((SnpInSyringePump)snapin).SetPresRangeFill(injPressure);

            setSummary();
            paramChanged = false;
        }

        private void setSummary()
        {
            try
            {
                // For example 2.5 PSI and 10 s give "Injection pressure: 2.5PSI , Injection time:
                // 10 sec.".
                summary = "Vacuum Injection, Injection pressure: " + injPressure.ToString("###0.0") + "PSI , " +
                          "Injection time: " + injTime.ToString() + " sec.";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Vacuum Inject Task Summary");
            }
        }

        /// <summary>
        /// Estimates the duration from the current syringe position: emptying at emptyResRate,
        /// pulling down at vacInjRate plus 20 ms, the hold, and 1 s of margin. Position 5000,
        /// emptyResRate 500 and vacInjRate 250 give 10000 + 20020 + injTime*1000 + 1000, i.e. 41020
        /// ms for a 10 s hold.
        /// </summary>
        private int CalcTime_ms()
        {
            int flowRate = C_Config.emptyResRate;
            startRate = C_Config.vacInjRate;

            // empty syringe to vacuum Res
            double fillVolume = AppInfo.SyringePump.SyringePos;
            empty_ms = (int)(fillVolume / flowRate * 1000);
            pressure_time = (int)(fillVolume / startRate * 1000) + 20;

            return empty_ms + pressure_time + injTime * 1000 + 1000;
        }

        public override void Run()
        {
            // A fresh log object each run; debugLog stays non-null, so pressures are logged at
            // start and on every draw-loop pass.
            debugLog = new clsTxtLog(AppInfo.DebugPath + "vacLog.txt");

            timeRunningMS = 0;
            errorMsg = string.Empty;
            start = DateTime.Now;
            flagCancel = false;

            try
            {
                debugLog?.Log($"Start Vac Injection");
                // Pressure is zeroed before any reading is taken.
                clsOpUtils.ZeroPressure();
                if (debugLog != null)
                {
                    AppInfo.PressTrans.ReadLowPress(ref pressure);
                    AppInfo.PressTrans.ReadPressure(out pressure);
                    var msg = $"Hi= {AppInfo.PressTrans.Pressure_PSI}, Low= {AppInfo.PressTrans.PresLow_PSI}, raw= {AppInfo.PressTrans.Raw_PSI}, zero offset={AppInfo.PressTrans.Pressure_Offset}";
                    debugLog.Log(msg);
                }

                ((SnpInSyringePump)snapin).SetOperationMsg("Empty the syringe");
                // EmptySyringe is skipped if the step was cancelled meanwhile, but the valve steps
                // below still run.
                if (flagCancel == false)
                    EmptySyringe();

                // The vent closes before the waste valve, with short pauses, so the reservoir is
                // sealed before the draw.
                AppInfo.ValveResVent.ValveClose();       // isolate system from atmosphere
                Thread.Sleep(50);
                AppInfo.ValveWaste.ValveClose();
                Thread.Sleep(100);

                // Replaces the estimate with the real time spent emptying plus the remaining
                // pull-down, hold and margin.
                timeRunningMS = (int)(DateTime.Now - start).TotalMilliseconds;
                timeMS = timeRunningMS + pressure_time + injTime * 1000 + 1000;

                ((SnpInSyringePump)snapin).SetOperationMsg("Vacuum injection");
                if (flagCancel == false)
                    VacuumInject();

                // Venting releases the vacuum before the syringe pushes back to zero.
                AppInfo.ValveResVent.ValveOpen();
                Thread.Sleep(50);

                //syringe pump dump inlet line
                if (!AppInfo.SyringePump.SetFlowRate(C_Config.emptyResRate))
                    throw new Exception("Error setting flow:" + C_Config.emptyResRate);
                if (!AppInfo.SyringePump.SetSyringPos(0))
                    throw new Exception("Syring pump positioning error.");
                WaitForSyringe();

                // The vent is sealed again and the waste valve opened for 400 ms before the
                // syringe valve is switched to waste, which is the state EmptySyringe starts from.
                AppInfo.ValveResVent.ValveClose();         // isolate system from atmosphere
                Thread.Sleep(50);
                AppInfo.ValveWaste.ValveOpen();
                Thread.Sleep(400);
                AppInfo.ValveWaste.ValveClose();
                if(!AppInfo.SyringePump.SetValvePos(VALVE_POS.WASTE))
                    throw new Exception("Error setting valve to Waste");
                WaitForSyringe();

            }
            catch (Exception ex)
            {
                // Errors do not propagate: status, the error log and errorMsg carry them, and the
                // steps after the throw are skipped.
                status = TTaskStatus.Error;

                clsLog.ErrorLog("Exception", "Vacuum Inject, " + ex.Message);
                errorMsg = ex.Message;
            }

            // A cancelled or aborted step reports its actual elapsed time as its duration.
            if (flagCancel)
                timeMS = (int)(DateTime.Now - start).TotalMilliseconds;

            // Runs on every path, including after an error.
            snapin.StopTimer();
        }

        // Empty syringe to waste
        private void EmptySyringe()
        {
            // The valve move must finish before the flow rate and position commands are sent,
            // hence the wait and pause.
            if(!AppInfo.SyringePump.SetValvePos(VALVE_POS.WASTE))
                throw new Exception("Error setting valve to Waste");
            WaitForSyringe();

            Thread.Sleep(100);

            if (!AppInfo.SyringePump.SetFlowRate(C_Config.emptyResRate))
                throw new Exception("Error setting flow:" + C_Config.emptyResRate);
            if (!AppInfo.SyringePump.SetSyringPos(0))
                throw new Exception("Syring pump positioning error.");
            WaitForSyringe();
        }

        // Vacuum the resevior to InjPresure (vac) and then back fill
        private void VacuumInject()
        {
            // Marks that the setpoint has been reached at least once; the hold phase starts only
            // on the first crossing.
            bool flagStop = false;

            if (!AppInfo.SyringePump.SetValvePos(VALVE_POS.RES))
                throw new Exception("Error setting valve to Reservoir");
            WaitForSyringe();

            Thread.Sleep(0);

            // vac resevoir to Inj setting

            startRate = C_Config.vacInjRate;

            // Deadline for the pull-down; on the first crossing of the setpoint it is replaced by
            // now plus injTime, so the loop then runs for the hold time.
            var injTimeSec = DateTime.Now.AddSeconds(injTime + pressure_time / 1000.0 + 30);


            AppInfo.SyringePump.SetFlowRate(startRate);
            Thread.Sleep(50);

             AppInfo.SyringePump.SetSyringPos(syringeVolume_uL);
            Thread.Sleep(100);

            AppInfo.PressTrans.ReadPressure(out pressure);
            Thread.Sleep(80);
             DateTime injectedTime = DateTime.Now;
            // Each pass sleeps about 50 ms plus read and log time; the loop ends at the deadline
            // or when flagCancel is set.
            while(injTimeSec > DateTime.Now && flagCancel == false)
            {
                if (debugLog != null)
                {
                    AppInfo.PressTrans.ReadLowPress(ref pressure);
                    AppInfo.PressTrans.ReadPressure(out pressure);
                    var msg = $"Hi= {AppInfo.PressTrans.Pressure_PSI}, Low= {AppInfo.PressTrans.PresLow_PSI}, raw= {AppInfo.PressTrans.Raw_PSI}, zero offset={AppInfo.PressTrans.Pressure_Offset}";
                    debugLog.Log(msg);
                }

                // A setting edited during the run is picked up here: timeMS is recomputed and
                // the snap-in's fill pressure range follows the new setpoint.
                if (paramChanged)
                {
                    paramChanged = false;
                    timeMS = CalcTime_ms();
                    this.BeginInvoke(new MethodInvoker(() => ((SnpInSyringePump)snapin).SetPresRangeFill(injPressure)));
                }

                if (AppInfo.PressTrans.ReadPressure(out pressure) == false)
                    throw (new Exception("Error reading pressure"));

                // Above the setpoint the pump keeps drawing toward syringeVolume_uL, reissuing a
                // move that stopped; at or below it the pump stops. After the first crossing the
                // rate is the hold rate, so later draws top up the vacuum slowly.
                if (pressure > injPressure)
                {
                    if (AppInfo.SyringePump.GetStatus() != KloehnStatus.Running)
                    {
                        if (AppInfo.SyringePump.SyringePos < syringeVolume_uL)
                        {
                            AppInfo.SyringePump.SetSyringPos(syringeVolume_uL);
                        }
                    }
                }
                else
                {
                    AppInfo.SyringePump.Stop();
                    if (!flagStop)
                    {
                        // First crossing only: the remaining time becomes hold plus 1 s and the
                        // deadline restarts from now.
                        flagStop = true;
                        timeRunningMS = (int)(DateTime.Now - start).TotalMilliseconds;
                        timeMS = timeRunningMS + injTime * 1000 + 1000;
                        injTimeSec = DateTime.Now.AddSeconds(injTime);
                        Thread.Sleep(50);
                        startRate = C_Config.holdPressRate;
                        if (!AppInfo.SyringePump.SetFlowRate(startRate))       // slow down to hold pressure
                            throw new Exception("Error setting flow rate: " + startRate);
                        Thread.Sleep(50);
                    }
                }

                // A full syringe without reaching the setpoint stops the pump and throws;
                // flagCancel is set so Run reports elapsed time, and the vent and line-emptying
                // steps are skipped.
                if (AppInfo.SyringePump.SyringePos >= syringeVolume_uL)
                {
                    AppInfo.SyringePump.Stop();
                    flagCancel = true;
                    throw new Exception("Syring pump failed to reach vac: " + injPressure);
                }

                Thread.Sleep(50);
                timeRunningMS = (int)(DateTime.Now - start).TotalMilliseconds;
            }

            AppInfo.SyringePump.Stop();
            // After a cancel, injTime records the whole seconds since the loop started.
            if (flagCancel)
                injTime = (int)(DateTime.Now - injectedTime).TotalSeconds;
        }

        /// <summary>
        /// Polls every 100 ms and returns only once the pump status is not Running, updating
        /// elapsed time and pressure while it waits.
        /// </summary>
        private void WaitForSyringe()
        {
            while (AppInfo.SyringePump.GetStatus() == KloehnStatus.Running)
            {
                Thread.Sleep(100);
                timeRunningMS = (int)(DateTime.Now - start).TotalMilliseconds;
                AppInfo.PressTrans.ReadPressure(out pressure);
            }
        }

        #region events
        /// <summary>
        /// paramChanged lets a running VacuumInject pick up the new value.
        /// </summary>
        private void numInjTime_ValueChanged(object sender, EventArgs e)
        {
            injTime = (int)numInjTime.Value;
            paramChanged = true;
            setSummary();
        }

        private void numInjPressure_ValueChanged(object sender, EventArgs e)
        {
            injPressure = (double)numInjPressure.Value;
            paramChanged = true;
            setSummary();
        }
        #endregion events
    }
}
