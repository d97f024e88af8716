/*
 * Holds the separation voltage, frequency and timing settings for three phases, derives kilovolt
 * values, a DC voltage and a ratio m from them, and writes or reads them as INI keys. Volts are
 * kept as integers and saved as kilovolts with two decimals, so Read multiplies by 1000 and
 * rounds. With UsePulse set, SepTimeSec is computed from the delay and phase times rather than
 * the stored value. Per-phase arrays are indexed 0 to 2, matching phaseCount.
 */
using System;
using System.Globalization;
using RALMENEX.Utility.Files;

namespace IxtaLin.MethodClasses
{
    public class sepParams
    {
        /// <summary>
        /// Default per-phase wave shapes and 50 percent duty cycles; Read replaces them, using
        /// shape 0 and duty cycle 50 when a key is missing.
        /// </summary>
        private int[] shape = {2,1,1};
        private int[] dutyCycle = { 50, 50,50 };
        private int sepTimeSec;
        /// <summary>
        /// With UsePulse the duration is the delay plus phases 0 and 1 repeated PhaseIterations
        /// times plus phase 2, e.g. delay 10, phases 30, 20, 15 and 4 iterations give 10 + 50*4 +
        /// 15 = 225 s; otherwise the stored value is returned.
        /// </summary>
        public int SepTimeSec
        {
            get
            {
                if (UsePulse)
                    return DelayPulseSec + (phaseTimeSec[0] + phaseTimeSec[1]) * PhaseIterations + phaseTimeSec[2];
                return sepTimeSec;
            }
            // The setter always stores, even while UsePulse makes the getter ignore the stored
            // value.
            set { sepTimeSec = value; }
        }
        public bool UsePulse {get; set;}
        public int DelayPulseSec {get; set;}
        public int PhaseIterations {get; set;}
        public int NegVoltsDC {get; set;}      // Neg V/KV DC

        /// <summary>
        /// The array properties hand out and accept the array itself, so callers writing elements
        /// change this object directly.
        /// </summary>
        public int[] Shape
        {
            get {return shape;}
            set {shape = value; }
        }
        public int[] DutyCycle
        {
            get {return dutyCycle;}
            set {dutyCycle = value; }
        }
        public int[] PhaseTimeSec
        {
            get {return phaseTimeSec;}
            set {phaseTimeSec = value;}
        }

        /// <summary>
        /// Per-phase settings, three entries each; voltages are whole volts and times are seconds.
        /// </summary>
        private int[] fRampStartSec = new int[3];
        private int[] freqRampTimeSec = new int[3];
        private int[] freqStart = new int[3];
        private int[] freqRun = new int[3];
        private int[] vRampStartSec = new int[3];
        private int[] rampPosVSec = new int[3];
        private int[] rampNegVSec = new int[3];
        private int[] posVoltsStart = new int[3];
        private int[] negVoltsStart = new int[3];
        private int[] posVoltsRun = new int[3];
        private int[] negVoltsRun = new int[3];
        private int[] phaseTimeSec = new int[3];

        public int[] FRampStartSec
        {
            get {return fRampStartSec;}
            set {fRampStartSec=value;}
        }
        public int[] FreqRampTimeSec
        {
            get {return freqRampTimeSec;}
            set {freqRampTimeSec=value;}
        }
        public int[] FreqStart
        {
            get {return freqStart;}
            set {freqStart=value;}
        }
        public int[] FreqRun
        {
            get {return freqRun;}
            set {freqRun=value;}
        }
        public int[] VRampStartSec
        {
            get {return vRampStartSec;}
            set {vRampStartSec=value;}
        }
        public int[] RampPosVSec
        {
            get {return rampPosVSec;}
            set {rampPosVSec=value;}
        }
        public int[] RampNegVSec
        {
            get {return rampNegVSec;}
            set {rampNegVSec=value;}
        }
        public int[] PosVoltsStart
        {
            get {return posVoltsStart;}
            set {posVoltsStart=value;}
        }
        public int[] NegVoltsStart
        {
            get {return negVoltsStart;}
            set {negVoltsStart=value;}
        }
        public int[] PosVoltsRun
        {
            get {return posVoltsRun;}
            set {posVoltsRun=value;}
        }
        public int[] NegVoltsRun
        {
            get {return negVoltsRun;}
            set {negVoltsRun=value;}
        }

        /// <summary>
        /// Number of phases every loop here walks; the arrays must hold at least this many entries.
        /// </summary>
        private const int phaseCount = 3;

        /// <summary>
        /// Volts to kilovolts, e.g. 12500 V gives 12.5.
        /// </summary>
        public double NegKVDC {  get
                             { return NegVoltsDC/1000.0;} }
        public double PosKVStart(int phaseIdx)
        {
            return PosVoltsStart[phaseIdx] / 1000.0;
        }
        public double NegKVStart(int phaseIdx)
        {
            return NegVoltsStart[phaseIdx] / 1000.0;
        }
        public double PosKVRun(int phaseIdx)
        {
            return PosVoltsRun[phaseIdx] / 1000.0;
        }
        public double NegKVRun(int phaseIdx)
        {
            return NegVoltsRun[phaseIdx] / 1000.0;
        }

        public sepParams()
        {
            NegVoltsDC = 0;
            UsePulse = false;
            DelayPulseSec = 0;
            SepTimeSec = 0;
            // One iteration by default, so a pulsed run covers each phase once unless set
            // otherwise.
            PhaseIterations = 1;
        }


        // a copy constructor
        public sepParams(sepParams p)
        {
            // SepTimeSec is read through the getter, so with UsePulse the copy stores the computed
            // duration.
            NegVoltsDC = p.NegVoltsDC;
            UsePulse = p.UsePulse;
            DelayPulseSec = p.DelayPulseSec;
            SepTimeSec = p.SepTimeSec;
            PhaseIterations = p.PhaseIterations;

            // Element-wise copy into this object's own arrays, so the copy shares no array with
            // the source.
            for (int i = 0; i < phaseCount; i++)
            {
                FreqRampTimeSec[i] = p.FreqRampTimeSec[i];
                FreqStart[i] = p.FreqStart[i];
                FreqRun[i] = p.FreqRun[i];
                Shape[i] = p.Shape[i];
                DutyCycle[i] = p.DutyCycle[i];
                PhaseTimeSec[i] = p.PhaseTimeSec[i];
                VRampStartSec[i] = p.VRampStartSec[i];
                FRampStartSec[i] = p.FRampStartSec[i];
                RampPosVSec[i] = p.RampPosVSec[i];
                RampNegVSec[i] = p.RampNegVSec[i];
                PosVoltsStart[i] = p.PosVoltsStart[i];
                NegVoltsStart[i] = p.NegVoltsStart[i];
                PosVoltsRun[i] = p.PosVoltsRun[i];
                NegVoltsRun[i] = p.NegVoltsRun[i];
            }
        }

        /// <summary>
        /// In pulse mode the DC level is the mean of the run voltages with the negative value
        /// forced below zero, e.g. pos 5000 and neg 3000 (or -3000) give (5000 - 3000)/2 = 1000;
        /// otherwise it is NegVoltsDC. phaseIdx must be 0 to 2 even then, since the arrays are read
        /// first.
        /// </summary>
        public double GetVDC(int phaseIdx)
        {
            double negV = -Math.Abs(NegVoltsRun[phaseIdx]);
            double posV = PosVoltsRun[phaseIdx];
            double vDc = (negV + posV) / 2.0;
            if (UsePulse == false)
                vDc = NegVoltsDC;
            return vDc;
        }

        /// <summary>
        /// In pulse mode m = (neg - pos)/(neg + pos) with neg forced negative, e.g. pos 5000 and
        /// neg 3000 give -8000/2000 = -4; otherwise 1. Equal magnitudes make the divisor zero,
        /// giving an infinite or NaN double rather than an exception.
        /// </summary>
        public double GetM(int phaseIdx)
        {
            double negV = -Math.Abs(NegVoltsRun[phaseIdx]);
            double posV = PosVoltsRun[phaseIdx];
            double m = (negV-posV) / (negV+posV);
            if (UsePulse == false)
                m = 1;
            return m;
        }

        #region KeyDefinitions
        /// <summary>
        /// Key names inside the INI section; per-phase keys get "-0", "-1" or "-2" appended, so
        /// renaming one makes existing files fall back to the default passed in Read.
        /// </summary>
        private const string KeyTimeMin                 = "Time minutes";
        private const string KeyUsePulse                = "Use Pulse Field";
        private const string KeyDelayPulse              = "Delay Pulse Field";
        private const string KeyPhaseIterations         = "Phase iterations";
        private const string KeyShape                   = "Wave Shape";
        private const string KeyDutyCycle               = "Duty cycle";
        private const string KeyPhaseTime               = "Phase run time(sec)";
        private const string KeyFreqRampTimeSec         = "Ramp Time Freq(Sec)";
        private const string KeyFreqStart               = "Frequency Start";
        private const string KeyFreqRun                 = "Frequency Run";
        private const string KeyVRampStartSec           = "Voltage Ramp Start Time(Sec)";
        private const string KeyFRampStartSec           = "Freq. Ramp Start Time(Sec)";
        private const string KeyRampPosVSec             = "Ramp Pos Voltage(Sec)";
        private const string KeyRampNegVSec             = "Ramp Neg Voltage(Sec)";
        private const string KeyKVNegDC                 = "KV";
        private const string KeyKVPosStart              = "Pos KV Start";
        private const string KeyKVNegStart              = "Neg KV Start";
        private const string KeyKVPosRun                = "Pos KV Run";
        private const string KeyKVNegRun                = "Neg KV Run";
        #endregion


        // write all to ini file
        public void Write(CIniFile iniFile, string section)
        {
            // Decimal values are formatted with en-US culture so the separator is always a point
            // whatever the machine locale.
            CultureInfo us = CultureInfo.CreateSpecificCulture("en-US");

            // Separation time is saved in minutes, e.g. 90 s becomes "1.50"; with UsePulse this is
            // the computed duration.
            iniFile.IniWriteValue(section, KeyTimeMin, (SepTimeSec / 60.0).ToString("##0.00",us));
            iniFile.IniWriteValue(section, KeyKVNegDC, NegKVDC.ToString("##0.00", us));
            iniFile.IniWriteValue(section, KeyUsePulse, UsePulse.ToString());
            iniFile.IniWriteValue(section, KeyDelayPulse, DelayPulseSec.ToString());
            iniFile.IniWriteValue(section, KeyPhaseIterations, PhaseIterations.ToString());

            for(int i=0; i<phaseCount; i++)
            {
                iniFile.IniWriteValue(section, KeyShape+"-"+i, Shape[i].ToString());
                iniFile.IniWriteValue(section, KeyDutyCycle+"-"+i, DutyCycle[i].ToString());
                iniFile.IniWriteValue(section, KeyPhaseTime+"-"+i, PhaseTimeSec[i].ToString());
                iniFile.IniWriteValue(section, KeyFreqRampTimeSec+"-"+i, FreqRampTimeSec[i].ToString());
                iniFile.IniWriteValue(section, KeyFreqStart+"-"+i, FreqStart[i].ToString());
                iniFile.IniWriteValue(section, KeyFreqRun+"-"+i, FreqRun[i].ToString());
                iniFile.IniWriteValue(section, KeyVRampStartSec+"-"+i, VRampStartSec[i].ToString());
                iniFile.IniWriteValue(section, KeyFRampStartSec+"-"+i, FRampStartSec[i].ToString());
                iniFile.IniWriteValue(section, KeyRampPosVSec+"-"+i, RampPosVSec[i].ToString());
                iniFile.IniWriteValue(section, KeyRampNegVSec+"-"+i, RampNegVSec[i].ToString());
                // Voltages go out as kilovolts with two decimals, e.g. 12500 becomes "12.50", so
                // detail finer than 10 V is rounded away.
                iniFile.IniWriteValue(section, KeyKVPosStart + "-" + i, PosKVStart(i).ToString("##0.00", us));
                iniFile.IniWriteValue(section, KeyKVNegStart + "-" + i, NegKVStart(i).ToString("##0.00", us));
                iniFile.IniWriteValue(section, KeyKVPosRun+"-"+i, PosKVRun(i).ToString("##0.00", us));
                iniFile.IniWriteValue(section, KeyKVNegRun+"-"+i, NegKVRun(i).ToString("##0.00", us));
            }
        }

        public void Read(CIniFile iniFile, string section)
        {
            // Minutes come back as seconds, rounded, e.g. "1.50" gives 90.
            double min = iniFile.IniReadDouble(section, KeyTimeMin, 0);
            SepTimeSec = (int)Math.Round(min * 60);
            double kv = iniFile.IniReadDouble(section, KeyKVNegDC, 0);
            // Kilovolts back to volts, rounded to the nearest volt, e.g. 12.5 gives 12500.
            NegVoltsDC = (int)Math.Round(kv*1000);
            // A missing UsePulse key keeps the current value, while the other fields fall back to
            // fixed defaults.
            UsePulse = iniFile.IniReadBool(section, KeyUsePulse,UsePulse);
            DelayPulseSec = iniFile.IniReadInt(section, KeyDelayPulse, 0);
            PhaseIterations = iniFile.IniReadInt(section, KeyPhaseIterations, 1);

            for(int i=0; i< phaseCount; i++)
            {
                // Missing per-phase keys give shape 0, duty cycle 50, frequencies 200, and zero
                // for times and voltages.
                Shape[i] = iniFile.IniReadInt( section, KeyShape+"-"+i, 0);
                DutyCycle[i] = iniFile.IniReadInt( section, KeyDutyCycle+"-"+i, 50);
                PhaseTimeSec[i] = iniFile.IniReadInt( section, KeyPhaseTime+"-"+i, 0);
                FreqRampTimeSec[i] = iniFile.IniReadInt( section, KeyFreqRampTimeSec+"-"+i, 0);
                FreqStart[i] = iniFile.IniReadInt( section, KeyFreqStart+"-"+i, 200);
                FreqRun[i] = iniFile.IniReadInt( section, KeyFreqRun+"-"+i, 200);
                VRampStartSec[i] = iniFile.IniReadInt( section, KeyVRampStartSec+"-"+i, 0);
                FRampStartSec[i] = iniFile.IniReadInt( section, KeyFRampStartSec+"-"+i, 0);
                RampPosVSec[i] = iniFile.IniReadInt( section, KeyRampPosVSec+"-"+i, 0);
                RampNegVSec[i] = iniFile.IniReadInt( section, KeyRampNegVSec+"-"+i, 0);
                kv = iniFile.IniReadDouble( section, KeyKVPosStart+"-"+i, 0);
                PosVoltsStart[i] = (int)Math.Round(kv*1000);
                kv = iniFile.IniReadDouble( section, KeyKVNegStart+"-"+i, 0);
                NegVoltsStart[i] = (int)Math.Round(kv*1000);
                kv = iniFile.IniReadDouble( section, KeyKVPosRun+"-"+i, 0);
                PosVoltsRun[i] = (int)Math.Round(kv*1000);
                kv = iniFile.IniReadDouble( section, KeyKVNegRun+"-"+i, 0);
                NegVoltsRun[i] = (int)Math.Round(kv*1000);
            }
        }

    }
}
