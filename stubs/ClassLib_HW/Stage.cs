/*
 * Stand-in for the sample stage (AppInfo.Stage), which can't be had here. Simulated, SetPosition
 * moves to one of the named positions, busy for a moment, and it holds the tray it is told it
 * holds. Not connected, it stays where it is and holds no tray (-1).
 */
using System;

namespace ClassLib_HW
{
    public class Stage
    {
        // Longer than the hardware test's 500 ms poll, so its screen shows the stage busy before
        // it is ready again.
        private const int MoveMs = 1000;
        private DateTime readyAt = DateTime.MinValue;
        private int holdingTray;

        public Stage(bool simulate, string[] posNames, int lastPos, int holdingTray)
        {
            Connected = simulate;
            PosNames = posNames;
            LastPos = lastPos;
            this.holdingTray = holdingTray;
        }

        public bool Connected { get; private set; }

        public string[] PosNames { get; private set; }
        public int LastPos { get; private set; }

        public TStageStatus Status
        {
            get { return DateTime.UtcNow < readyAt ? TStageStatus.BUSY : TStageStatus.READY; }
        }

        public bool SetPosition(int pos)
        {
            if (!Connected || pos < 0 || pos >= PosNames.Length) return false;
            LastPos = pos;
            readyAt = DateTime.UtcNow.AddMilliseconds(MoveMs);
            return true;
        }

        public int GetHoldingTray()
        {
            return Connected ? holdingTray : -1;
        }

        public int SetHoldingTray(int tray)
        {
            if (!Connected) return -1;
            return holdingTray = tray;
        }
    }
}
