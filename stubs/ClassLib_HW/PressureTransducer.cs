/*
 * Stand-in for the pressure transducer of the fluid line (AppInfo.PressTrans), which can't be had
 * here. Simulated, it reads the line: while the vent and waste valves are both closed the
 * plunger's travel on a line port pushes or pulls the line by 0.1 PSI per uL, and with either open
 * the line falls back to 0. The raw reading carries a fixed zero error of 0.25 PSI, which
 * Pressure_Offset corrects. Not connected, its reads fail.
 */
using System;

namespace ClassLib_HW
{
    public class PressureTransducer
    {
        private const double PsiPer_uL = 0.1;
        private const double ZeroError = 0.25;
        private readonly SyringePump pump;
        private readonly Valve vent, waste;
        private readonly int[] linePorts;
        private double line_uL;
        private double lastPos;

        public PressureTransducer(bool simulate, SyringePump pump, Valve vent, Valve waste, double minPsi, double maxPsi, params int[] linePorts)
        {
            Connected = simulate;
            this.pump = pump;
            this.vent = vent;
            this.waste = waste;
            this.linePorts = linePorts;
            MinPres_PSI = minPsi;
            MaxPres_PSI = maxPsi;
            pump.Changing += Sync;
            vent.Changing += Sync;
            waste.Changing += Sync;
        }

        public bool Connected { get; private set; }
        public double MinPres_PSI { get; private set; }
        public double MaxPres_PSI { get; private set; }
        public double Raw_PSI { get; private set; }
        public double Pressure_Offset { get; set; }
        public double Pressure_PSI { get; private set; }
        public double PresLow_PSI { get; private set; }

        public bool ReadPressure(out double psi)
        {
            Sync();
            Raw_PSI = Connected ? line_uL * PsiPer_uL + ZeroError : 0;
            psi = Pressure_PSI = Raw_PSI + Pressure_Offset;
            return Connected;
        }

        /// <summary>
        /// The low-range reading of the same line; psi is left as it was when the read fails.
        /// </summary>
        public bool ReadLowPress(ref double psi)
        {
            if (!Connected) return false;
            ReadPressure(out psi);
            PresLow_PSI = psi;
            return true;
        }

        /// <summary>
        /// Accounts the plunger's travel since the last call, under the valve states up to now.
        /// </summary>
        private void Sync()
        {
            double pos = pump.SyringePos;
            if (vent.ValveStat != TValveStat.CLOSED || waste.ValveStat != TValveStat.CLOSED)
                line_uL = 0;
            else if (Array.IndexOf(linePorts, pump.ValvePos) >= 0)
                line_uL += lastPos - pos;
            lastPos = pos;
        }
    }
}
