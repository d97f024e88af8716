/*
 * A pumping task of the syringe pump: empties the reservoir to waste (unless SkipEmpty), fills it
 * with a solution (the pump's valve port Solution: SyringePosition), then fills the capillaries by
 * holding the reservoir at FillCapPress for FillCapTime seconds, and with DoVentPull finally draws
 * the reservoir's line back to waste through the open vent. Rates are uL/s; the reservoir takes
 * as many syringe strokes as its volume needs. The snap-in shows the pressure and the operation.
 */
using System;
using System.Threading;
using ClassLib_HW;
using ClassLib_Utilities;
using IxtaLin.FS10K_Controls.Snapin;

namespace IxtaLin.MethodClasses
{
    public class ctrlTaskSyringePump : ctrlTaskBase
    {
        /// <summary>
        /// Set by Run and read by the wait loops, so every timeRunningMS update counts from the
        /// task's start.
        /// </summary>
        private DateTime start;

        public int EmptyResRate { get; private set; }
        public int FillResRate { get; private set; }
        public int FillCapRate { get; private set; }
        public double FillCapPress { get; private set; }
        public int FillCapTime { get; private set; }
        public int Solution { get; private set; }
        public bool SkipEmpty { get; private set; }
        public bool DoVentPull { get; private set; }

        public ctrlTaskSyringePump()
        {
            taskName = TTaskTypes.Pumping.ToString();
            snapin = new SnpInSyringePump();
            SetParams(C_Config.emptyResRate, C_Config.fillResRate, C_Config.fillCapRate, C_Config.fillCapPress, C_Config.fillCapTime,
                (int)SyringePosition.Buffer_1, false, false);
        }

        public ctrlTaskSyringePump(ctrlTaskSyringePump ctrl)
        {
            taskName = ctrl.taskName;
            methodStep = ctrl.methodStep;
            snapin = new SnpInSyringePump();
            SetParams(ctrl.EmptyResRate, ctrl.FillResRate, ctrl.FillCapRate, ctrl.FillCapPress, ctrl.FillCapTime, ctrl.Solution, ctrl.SkipEmpty, ctrl.DoVentPull);
        }

        public void SetParams(int emptyResRate, int fillResRate, int fillCapRate, double fillCapPress, int fillCapTime, int solution, bool skipEmpty, bool doVentPull)
        {
            // Rates below 1 become 1. This keeps the estimate's divisions finite and means the
            // pump is never sent a rate of 0.
            EmptyResRate = Math.Max(1, emptyResRate);
            FillResRate = Math.Max(1, fillResRate);
            FillCapRate = Math.Max(1, fillCapRate);
            FillCapPress = fillCapPress;
            FillCapTime = fillCapTime;
            Solution = solution;
            SkipEmpty = skipEmpty;
            DoVentPull = doVentPull;

            // Each stroke is a full syringe drawn and pushed at the step's rate.
            double stroke_ms = C_Config.srngVolume * 2000.0;
            // Example: srngVolume 1000, _RsvVolume 2500, empty rate 500, fill rate 250,
            // FillCapTime 10, with no skip and no vent pull, gives 3 strokes × (4000 + 8000) +
            // 10000 + 4000 = 50000 ms. The last 4000 is one syringe drawn at the fill rate, as
            // FillCapillaries does before it pressurises.
            timeMS = (int)(Strokes() * ((SkipEmpty ? 0 : stroke_ms / EmptyResRate) + stroke_ms / FillResRate)
                + FillCapTime * 1000 + C_Config.srngVolume * 1000.0 / FillResRate + (DoVentPull ? stroke_ms / EmptyResRate : 0));
            // FillCapPress is shown with one decimal, e.g. 12.5 PSI. The capillary part appears
            // only when FillCapTime is above 0, the same case in which Run fills them.
            summary = "Syringe pump, Solution: " + SolutionName() + (SkipEmpty ? "" : ", empty reservoir") + ", fill reservoir" +
                (FillCapTime > 0 ? ", fill capillaries: " + FillCapPress.ToString("##0.0") + "PSI, " + FillCapTime + " Sec." : "") +
                (DoVentPull ? ", vent pull" : "");
            Header = summary;
        }

        private string SolutionName()
        {
            // A port that is not a SyringePosition value is named by its number, e.g. "port 7".
            return Enum.IsDefined(typeof(SyringePosition), Solution) ? ((SyringePosition)Solution).ToString() : "port " + Solution;
        }

        private static int Strokes()
        {
            // Ceiling division: a 2500 reservoir with a 1000 syringe takes (2500 + 999) / 1000 = 3
            // strokes.
            return (C_Config._RsvVolume + C_Config.srngVolume - 1) / Math.Max(1, C_Config.srngVolume);
        }

        public override void Run()
        {
            flagCancel = false;
            errorMsg = string.Empty;
            timeRunningMS = 0;
            status = TTaskStatus.Running;
            start = DateTime.Now;
            SnpInSyringePump snp = (SnpInSyringePump)snapin;
            snp.SetPresRangeFill(FillCapPress);
            snp.StartTimer();
            try
            {
                // Vent and waste stay open through emptying and filling; FillCapillaries closes
                // them only for its pressurised push.
                AppInfo.ValveResVent.ValveOpen();
                Thread.Sleep(50);
                AppInfo.ValveWaste.ValveOpen();
                Thread.Sleep(50);
                if (!SkipEmpty)
                {
                    snp.SetOperationMsg("Empty the reservoir");
                    for (int i = 0; i < Strokes(); i++)
                    {
                        // Each empty stroke draws a full syringe from the reservoir port and
                        // pushes it out at the waste port, both at EmptyResRate.
                        MoveSyringe((int)VALVE_POS.RES, C_Config.srngVolume, EmptyResRate);
                        MoveSyringe((int)VALVE_POS.WASTE, 0, EmptyResRate);
                    }
                }
                snp.SetOperationMsg("Fill the reservoir");
                for (int i = 0; i < Strokes(); i++)
                {
                    // Each fill stroke draws from the Solution port and pushes into the reservoir
                    // port.
                    MoveSyringe(Solution, C_Config.srngVolume, FillResRate);
                    MoveSyringe((int)VALVE_POS.RES, 0, FillResRate);
                }
                if (FillCapTime > 0)
                    FillCapillaries(snp);
                if (DoVentPull)
                {
                    snp.SetOperationMsg("Vent pull");
                    // Reopened because FillCapillaries leaves the vent closed; one syringe is then
                    // drawn from the reservoir and pushed to waste.
                    AppInfo.ValveResVent.ValveOpen();
                    MoveSyringe((int)VALVE_POS.RES, C_Config.srngVolume, EmptyResRate);
                    MoveSyringe((int)VALVE_POS.WASTE, 0, EmptyResRate);
                }
                status = TTaskStatus.Complete;
            }
            catch (Exception ex)
            {
                // Any refused command or failed pressure read lands here, and the pump is halted
                // before the error is recorded.
                AppInfo.SyringePump.Stop();
                errorMsg = ex.Message;
                clsLog.ErrorLog("Exception", "Task [" + taskName + "] " + ex.Message);
                status = TTaskStatus.Error;
            }
            finally
            {
                // The pressure is let off through the vent before both valves close.
                AppInfo.ValveResVent.ValveOpen();
                AppInfo.ValveWaste.ValveOpen();
                Thread.Sleep(500);
                AppInfo.ValveResVent.ValveClose();
                AppInfo.ValveWaste.ValveClose();
                // After a cancel, timeMS becomes the time actually run, so the estimate matches
                // the elapsed time.
                if (flagCancel)
                    timeMS = (int)(DateTime.Now - start).TotalMilliseconds;
                snp.SetOperationMsg(status == TTaskStatus.Error ? errorMsg : "Done");
                snp.StopTimer();
            }
        }

        /// <summary>
        /// With the vent and waste closed, pushes the syringe into the reservoir while the pressure
        /// is below the set point and stops it above, refilling from the solution when it runs
        /// empty, until FillCapTime has passed.
        /// </summary>
        private void FillCapillaries(SnpInSyringePump snp)
        {
            snp.SetOperationMsg("Fill the capillaries");
            // Loads a full syringe while vent and waste are still open. Both are closed afterwards
            // so that the push into the reservoir raises its pressure.
            MoveSyringe(Solution, C_Config.srngVolume, FillResRate);
            AppInfo.ValveResVent.ValveClose();
            Thread.Sleep(50);
            AppInfo.ValveWaste.ValveClose();
            Thread.Sleep(50);
            // Points the valve at the reservoir at FillCapRate without moving the plunger; the
            // loop's first pass starts the push when the pressure is below the set point.
            Select((int)VALVE_POS.RES, FillCapRate);
            // FillCapTime is counted from here, after the first syringe has been loaded.
            DateTime end = DateTime.Now.AddSeconds(FillCapTime);
            while (!flagCancel && DateTime.Now < end)
            {
                double press;
                // A failed read throws, so Run's catch stops the pump.
                if (!AppInfo.PressTrans.ReadPressure(out press))
                    throw new Exception("Error reading pressure");
                bool busy = AppInfo.SyringePump.GetStatus() == KloehnStatus.BUSY;
                // Two-point control. With a set point of 10 PSI, a reading of 10.2 while moving
                // stops the pump, and 9.8 while idle restarts the push; otherwise nothing is sent.
                if (press >= FillCapPress && busy)
                    AppInfo.SyringePump.Stop();
                else if (press < FillCapPress && !busy)
                {
                    // An empty syringe is refilled from Solution, and the valve is turned back to
                    // the reservoir before pushing again.
                    if (AppInfo.SyringePump.SyringePos < 1)
                    {
                        MoveSyringe(Solution, C_Config.srngVolume, FillResRate);
                        Select((int)VALVE_POS.RES, FillCapRate);
                    }
                    // Moves the plunger to 0, emptying the syringe into the reservoir at the rate
                    // Select set.
                    if (!AppInfo.SyringePump.SetSyringPos(0))
                        throw new Exception("Syringe pump positioning error.");
                }
                Thread.Sleep(100);
                timeRunningMS = (int)(DateTime.Now - start).TotalMilliseconds;
            }
            AppInfo.SyringePump.Stop();
        }

        /// <summary>
        /// Waits for the valve move to finish before setting the rate; either refusal throws with
        /// the port or rate in its message.
        /// </summary>
        private void Select(int port, int rate)
        {
            if (!AppInfo.SyringePump.SetValvePos(port))
                throw new Exception("Error setting valve to port " + port);
            WaitForSyringe();
            if (!AppInfo.SyringePump.SetFlowRate(rate))
                throw new Exception("Error setting flow: " + rate);
        }

        /// <summary>
        /// Turns the valve to the port and moves the plunger to pos (uL) at the rate.
        /// </summary>
        private void MoveSyringe(int port, double pos, int rate)
        {
            // After a cancel every move returns at once, so the remaining moves in Run send no
            // pump commands.
            if (flagCancel)
                return;
            Select(port, rate);
            if (!AppInfo.SyringePump.SetSyringPos(pos))
                throw new Exception("Syringe pump positioning error.");
            WaitForSyringe();
        }

        private void WaitForSyringe()
        {
            // Polls every 100 ms with no time limit; on cancel it stops the pump and returns at
            // once.
            while (AppInfo.SyringePump.GetStatus() == KloehnStatus.BUSY)
            {
                if (flagCancel)
                {
                    AppInfo.SyringePump.Stop();
                    return;
                }
                Thread.Sleep(100);
                timeRunningMS = (int)(DateTime.Now - start).TotalMilliseconds;
            }
        }
    }
}
