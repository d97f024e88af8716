/*
 * Stand-in for one of the instrument's two LEDs (AppInfo.LED1, AppInfo.LED2), which can't be
 * had here: turns on and off when simulated, stays off otherwise.
 */
namespace ClassLib_HW
{
    public class LED
    {

        public LED(bool simulate)
        {
            Connected = simulate;
        }

        public bool Connected { get; private set; }

        public TLEDStat LedStat { get; private set; }

        public void TurnOn()
        {
            if (Connected) LedStat = TLEDStat.ON;
        }

        public void TurnOff()
        {
            LedStat = TLEDStat.OFF;
        }
    }
}
