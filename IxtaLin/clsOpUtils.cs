/*
 * Zeroes the pressure transducer by averaging raw readings and storing their negated mean as the
 * offset. ZeroPressure first opens the waste and vent valves, then samples and closes the vent;
 * ZeroOffsets samples without moving valves. Both do nothing without pressure hardware.
 */
using System.Threading;

namespace IxtaLin
{
    internal static class clsOpUtils
    {

        /// <summary>
        /// Zero's the pressure.
        /// Sets all pressures to 0
        /// </summary>
        public static void ZeroPressure()
        {
            if (AppInfo.PressureConnected)
            {
                double p;
                double poff = 0;
                // One-second waits follow each valve opening before sampling starts.
                AppInfo.ValveWaste.ValveOpen();
                Thread.Sleep(1000);

                AppInfo.ValveResVent.ValveOpen();
                Thread.Sleep(1000);

                for (int i = 0; i < 5; i++)
                {
                    AppInfo.PressTrans.ReadPressure(out p);
                    Thread.Sleep(100);
                    poff += AppInfo.PressTrans.Raw_PSI;
                }
                // Five raw readings summing 1.5 give an offset of -0.3; the waste valve is left
                // open.
                AppInfo.PressTrans.Pressure_Offset = -(poff / 5);

                AppInfo.ValveResVent.ValveClose();


            }
        }

        public static void ZeroOffsets()
        {
            double p, lp = 0;
            
            double poff = 0;

            if (AppInfo.PressureConnected)
            {
                for (int i = 0; i < 4; i++)
                {
                    AppInfo.PressTrans.ReadPressure(out p);
                    Thread.Sleep(80);
                    poff += AppInfo.PressTrans.Raw_PSI;

                    AppInfo.PressTrans.ReadLowPress(ref lp);
                    Thread.Sleep(80);

                }
                // Same negated mean, over four samples taken 80 ms apart.
                AppInfo.PressTrans.Pressure_Offset = -(poff / 4);
            }
        }
    }
}
