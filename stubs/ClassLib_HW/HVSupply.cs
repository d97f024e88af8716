/*
 * Stand-in for the instrument's high-voltage pulse supply (AppInfo.HvSupply), which can't be had
 * here. Simulated, it takes the set voltages, pulse frequency, shape and duty cycle; while on it
 * reads back the set voltages and the currents they drive through a fixed 100 MOhm load (10 uA per
 * kV), and 0 while off or while Fault is set (a supply that no longer follows its set point); the
 * interlock reads closed. Not connected, its reads fail and it stays off.
 */
namespace ClassLib_HW
{
    public class HVSupply : clsHVPulseBase
    {
        private const double LoadMOhm = 100;

        public HVSupply(bool simulate, int maxHv)
        {
            Connected = simulate;
            MaxHv = maxHv;
        }

        public bool Connected { get; private set; }

        public int MaxHv { get; private set; }
        public bool Enabled { get; private set; }
        public double LastPosVSet { get; private set; }
        public double LastNegVSet { get; private set; }
        public double Freq_HZ { get; private set; }
        public WaveShapes Shape { get; private set; }
        public int DutyCycle { get; private set; } = 50;
        public bool Fault { get; set; }
        public bool Interlock { get { return Connected; } }
        public double LastPosVolts { get { return Enabled && !Fault ? LastPosVSet : 0; } }
        public double LastNegVolts { get { return Enabled && !Fault ? LastNegVSet : 0; } }
        public double LastPos_uA { get { return LastPosVolts / LoadMOhm; } }
        public double LastNeg_uA { get { return LastNegVolts / LoadMOhm; } }

        public bool ReadInterloc()
        {
            return Interlock;
        }

        public void SetVoltage(double posVolts, double negVolts)
        {
            if (Connected)
            {
                LastPosVSet = posVolts;
                LastNegVSet = negVolts;
            }
        }

        public void SetFreq(double hz)
        {
            if (Connected) Freq_HZ = hz;
        }

        public void SetShape(WaveShapes shape)
        {
            if (Connected) Shape = shape;
        }

        public void SetDutyCycle(int percent)
        {
            if (Connected) DutyCycle = percent;
        }

        public void TurnOn()
        {
            Enabled = Connected;
        }

        public void TurnOff()
        {
            Enabled = false;
        }

        /// <summary>
        /// Positive and negative volts and microamps; false when not connected.
        /// </summary>
        public bool ReadValues(out int posVolts, out int negVolts, out int pos_uA, out int neg_uA)
        {
            posVolts = (int)LastPosVolts;
            negVolts = (int)LastNegVolts;
            pos_uA = (int)LastPos_uA;
            neg_uA = (int)LastNeg_uA;
            return Connected;
        }
    }
}
