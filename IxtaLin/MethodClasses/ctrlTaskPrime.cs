/*
 * A task that primes the syringe pump's line from one solution port: it draws a full syringe from
 * the port and pushes it to waste, Strokes times, so the line holds that solution and no air.
 */
using System;
using System.Threading;
using ClassLib_HW;
using ClassLib_Utilities;

namespace IxtaLin.MethodClasses
{
    /// <summary>
    /// Each stroke fills the syringe from Solution at fillResRate and empties it to waste at
    /// emptyResRate; the time estimate in SetParams uses the same volume and rates.
    /// </summary>
    public class ctrlTaskPrime : ctrlTaskBase
    {
        public int Solution { get; private set; }
        public int Strokes { get; private set; }

        public ctrlTaskPrime(int solution, int strokes)
        {
            taskName = TTaskTypes.Prime.ToString();
            SetParams(solution, strokes);
        }

        /// <summary>
        /// Chains to the parameter constructor so timeMS, summary and Header are recomputed from
        /// the source's values, then copies taskName and methodStep over.
        /// </summary>
        public ctrlTaskPrime(ctrlTaskPrime ctrl) : this(ctrl.Solution, ctrl.Strokes)
        {
            taskName = ctrl.taskName;
            methodStep = ctrl.methodStep;
        }

        public void SetParams(int solution, int strokes)
        {
            Solution = solution;
            Strokes = strokes;
            // A zero or negative rate counts as 1. Example: 2 strokes, srngVolume 1000, rates 100
            // and 200 give 2 × 1000 × 1000 × (1/100 + 1/200) = 30000 ms.
            timeMS = (int)(strokes * C_Config.srngVolume * 1000.0 * (1.0 / Math.Max(1, C_Config.fillResRate) + 1.0 / Math.Max(1, C_Config.emptyResRate)));
            summary = "Prime, Solution port: " + solution + ", Strokes: " + strokes;
            Header = summary;
        }

        public override void Run()
        {
            flagCancel = false;
            errorMsg = string.Empty;
            status = TTaskStatus.Running;
            DateTime start = DateTime.Now;
            try
            {
                for (int i = 0; i < Strokes && !flagCancel; i++)
                {
                    MoveSyringe(Solution, C_Config.srngVolume, C_Config.fillResRate, start);
                    MoveSyringe((int)VALVE_POS.WASTE, 0, C_Config.emptyResRate, start);
                }
                status = TTaskStatus.Complete;
            }
            catch (Exception ex)
            {
                // Halts the pump on any failure before the message is recorded and logged.
                AppInfo.SyringePump.Stop();
                errorMsg = ex.Message;
                clsLog.ErrorLog("Exception", "Task [" + taskName + "] " + ex.Message);
                status = TTaskStatus.Error;
            }
        }

        /// <summary>
        /// The first refused command skips the rest and throws into Run's catch. The method then
        /// polls every 100 ms while the pump is BUSY, and timeRunningMS counts from the task's
        /// start, not this move's.
        /// </summary>
        private void MoveSyringe(int port, double pos, int rate, DateTime start)
        {
            if (!AppInfo.SyringePump.SetValvePos(port) || !AppInfo.SyringePump.SetFlowRate(rate) || !AppInfo.SyringePump.SetSyringPos(pos))
                throw new Exception("Syringe pump command failed.");
            while (!flagCancel && AppInfo.SyringePump.GetStatus() == KloehnStatus.BUSY)
            {
                Thread.Sleep(100);
                timeRunningMS = (int)(DateTime.Now - start).TotalMilliseconds;
            }
            if (flagCancel)
                AppInfo.SyringePump.Stop();
        }
    }
}
