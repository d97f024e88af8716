/*
 * Stand-in for the Kloehn syringe pump (AppInfo.SyringePump), which can't be had here. Simulated,
 * its valve turns to a port, and the plunger (position in uL) moves toward its target at the flow
 * rate (uL/s) as time passes; GetStatus is busy until it gets there, and Stop halts it where it is.
 * Each command first calls Changing, so the pressure transducer can account the travel made so
 * far. Not connected, every command fails and the plunger stays put.
 */
using System;

namespace ClassLib_HW
{
    public class SyringePump
    {
        private readonly double volume;
        private double startPos;
        private DateTime startTime = DateTime.UtcNow;
        public Action Changing;

        public SyringePump(bool simulate, int syringeVolume_uL)
        {
            Connected = simulate;
            volume = syringeVolume_uL;
        }

        public bool Connected { get; private set; }

        public int ValvePos { get; private set; }
        public double FlowRate { get; private set; } = 100;
        public double TargetPos { get; private set; }
        public KloehnStatus Status { get { return GetStatus(); } }

        public double SyringePos
        {
            get
            {
                double travel = FlowRate * (DateTime.UtcNow - startTime).TotalSeconds;
                return TargetPos > startPos ? Math.Min(TargetPos, startPos + travel) : Math.Max(TargetPos, startPos - travel);
            }
        }

        public KloehnStatus GetStatus()
        {
            return SyringePos != TargetPos ? KloehnStatus.BUSY : KloehnStatus.READY;
        }

        public bool SetValvePos(int port)
        {
            if (!Command()) return false;
            ValvePos = port;
            return true;
        }

        public bool SetValvePos(VALVE_POS port)
        {
            return SetValvePos((int)port);
        }

        public bool SetFlowRate(int uL_s)
        {
            if (uL_s <= 0 || !Command()) return false;
            FlowRate = uL_s;
            return true;
        }

        public bool SetSyringPos(double pos_uL)
        {
            if (pos_uL < 0 || pos_uL > volume || !Command()) return false;
            TargetPos = pos_uL;
            return true;
        }

        public void Stop()
        {
            if (Command()) TargetPos = startPos;
        }

        /// <summary>
        /// Starts a new stretch of travel from where the plunger is now.
        /// </summary>
        private bool Command()
        {
            if (!Connected) return false;
            Changing?.Invoke();
            startPos = SyringePos;
            startTime = DateTime.UtcNow;
            return true;
        }
    }
}
