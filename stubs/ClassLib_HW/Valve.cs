/*
 * Stand-in for a solenoid valve of the fluid line (AppInfo.ValveWaste, AppInfo.ValveResVent), which
 * can't be had here. Simulated, it starts closed and opens and closes; not connected, its state is
 * Unknown and commands do nothing. Changing is called before each change, so the pressure
 * transducer can account the line up to it.
 */
using System;

namespace ClassLib_HW
{
    public class Valve
    {
        public Action Changing;

        public Valve(bool simulate)
        {
            Connected = simulate;
            ValveStat = simulate ? TValveStat.CLOSED : TValveStat.Unknown;
        }

        public bool Connected { get; private set; }

        public TValveStat ValveStat { get; private set; }

        public void ValveOpen()
        {
            Set(TValveStat.open);
        }

        public void ValveClose()
        {
            Set(TValveStat.CLOSED);
        }

        private void Set(TValveStat stat)
        {
            if (!Connected) return;
            Changing?.Invoke();
            ValveStat = stat;
        }
    }
}
