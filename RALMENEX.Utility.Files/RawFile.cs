/*
 * The raw file of a separation run: a header of the run's settings, then one frame per camera
 * read of PixelsPerFrame 16-bit pixel-column values. Header, in order: the strings DeviceID,
 * Version, DateCreated, TimeCreated, DevSerialNumber, DevVersion, CapArraySN, BcDiluent and
 * BcLadderLot; the ushorts PreRunTime, InjectionTime, TotalTime, Wavelength1, Wavelength2,
 * AtoDHigh, AtoDLow, DetectionType, PixelsPerFrame, CapArrayRuns and NumColors; FrameRate as an
 * int; the floats PreRunVoltage, InjectionVoltage, SeparationVoltage, VoltageGradient,
 * InitialVoltage, Period, RampingPeriod and VacuumLevel; VACEdouble; the bools Direct, VACEbool
 * and ReferenceCorrection; a ushort count and the 1-based CapillaryLocations. The frame count is
 * what follows the header, so a header rewritten with the same strings keeps the frames.
 * RawFile writes it; clsRALMENEXRawFile reads it and can write a new file with the same header.
 */
using System;
using System.IO;

namespace RALMENEX.Utility.Files
{
    public class RawFile
    {
        public string FileName { get; protected set; }
        public string DeviceID { get; set; }
        public string Version { get; set; }
        public string DateCreated { get; set; }
        public string TimeCreated { get; set; }
        public string DevSerialNumber { get; set; }
        public string DevVersion { get; set; }
        public string CapArraySN { get; set; }
        public string BcDiluent { get; set; }
        public string BcLadderLot { get; set; }
        public ushort PreRunTime { get; set; }
        public ushort InjectionTime { get; set; }
        public ushort TotalTime { get; set; }
        public ushort Wavelength1 { get; set; }
        public ushort Wavelength2 { get; set; }
        public ushort AtoDHigh { get; set; }
        public ushort AtoDLow { get; set; }
        public ushort DetectionType { get; set; }
        public ushort PixelsPerFrame { get; set; }
        public ushort CapArrayRuns { get; set; }
        public ushort NumColors { get; set; }
        public int FrameRate { get; set; }
        public float PreRunVoltage { get; set; }
        public float InjectionVoltage { get; set; }
        public float SeparationVoltage { get; set; }
        public float VoltageGradient { get; set; }
        public float InitialVoltage { get; set; }
        public float Period { get; set; }
        public float RampingPeriod { get; set; }
        public float VacuumLevel { get; set; }
        public double VACEdouble { get; set; }
        public bool Direct { get; set; }
        public bool VACEbool { get; set; }
        public bool ReferenceCorrection { get; set; }
        /// <summary>
        /// 1-based pixel column of each capillary within a frame.
        /// </summary>
        public ushort[] CapillaryLocations { get; set; }
        private bool frameWritten = false;

        public RawFile(string fileName)
        {
            FileName = fileName;
        }

        /// <summary>
        /// Writes the header at the start of the file. FileMode.OpenOrCreate on a file that holds
        /// frames overwrites the header alone and keeps them.
        /// </summary>
        public bool WriteHeader(FileMode mode)
        {
            using (BinaryWriter w = new BinaryWriter(new FileStream(FileName, mode, FileAccess.Write)))
            {
                foreach (string s in new string[] { DeviceID, Version, DateCreated, TimeCreated, DevSerialNumber, DevVersion, CapArraySN, BcDiluent, BcLadderLot })
                    w.Write(s ?? "");
                foreach (ushort u in new ushort[] { PreRunTime, InjectionTime, TotalTime, Wavelength1, Wavelength2, AtoDHigh, AtoDLow, DetectionType, PixelsPerFrame, CapArrayRuns, NumColors })
                    w.Write(u);
                w.Write(FrameRate);
                foreach (float f in new float[] { PreRunVoltage, InjectionVoltage, SeparationVoltage, VoltageGradient, InitialVoltage, Period, RampingPeriod, VacuumLevel })
                    w.Write(f);
                w.Write(VACEdouble);
                w.Write(Direct);
                w.Write(VACEbool);
                w.Write(ReferenceCorrection);
                w.Write((ushort)CapillaryLocations.Length);
                foreach (ushort loc in CapillaryLocations)
                    w.Write(loc);
            }
            return true;
        }

        /// <summary>
        /// Appends one frame. A first frame of another length than PixelsPerFrame (a time-shifted
        /// file written with its source's header) sets PixelsPerFrame to it in the header.
        /// </summary>
        public void WriteFrame(ushort[] frame)
        {
            if (frame.Length != PixelsPerFrame && !frameWritten)
            {
                PixelsPerFrame = (ushort)frame.Length;
                WriteHeader(FileMode.Open);
            }
            using (BinaryWriter w = new BinaryWriter(new FileStream(FileName, FileMode.Append, FileAccess.Write)))
            {
                foreach (ushort v in frame)
                    w.Write(v);
            }
            frameWritten = true;
        }

        /// <summary>
        /// Reads the header in the order WriteHeader writes it.
        /// </summary>
        protected void ReadHeader(BinaryReader r)
        {
            DeviceID = r.ReadString();
            Version = r.ReadString();
            DateCreated = r.ReadString();
            TimeCreated = r.ReadString();
            DevSerialNumber = r.ReadString();
            DevVersion = r.ReadString();
            CapArraySN = r.ReadString();
            BcDiluent = r.ReadString();
            BcLadderLot = r.ReadString();
            PreRunTime = r.ReadUInt16();
            InjectionTime = r.ReadUInt16();
            TotalTime = r.ReadUInt16();
            Wavelength1 = r.ReadUInt16();
            Wavelength2 = r.ReadUInt16();
            AtoDHigh = r.ReadUInt16();
            AtoDLow = r.ReadUInt16();
            DetectionType = r.ReadUInt16();
            PixelsPerFrame = r.ReadUInt16();
            CapArrayRuns = r.ReadUInt16();
            NumColors = r.ReadUInt16();
            FrameRate = r.ReadInt32();
            PreRunVoltage = r.ReadSingle();
            InjectionVoltage = r.ReadSingle();
            SeparationVoltage = r.ReadSingle();
            VoltageGradient = r.ReadSingle();
            InitialVoltage = r.ReadSingle();
            Period = r.ReadSingle();
            RampingPeriod = r.ReadSingle();
            VacuumLevel = r.ReadSingle();
            VACEdouble = r.ReadDouble();
            Direct = r.ReadBoolean();
            VACEbool = r.ReadBoolean();
            ReferenceCorrection = r.ReadBoolean();
            CapillaryLocations = new ushort[r.ReadUInt16()];
            for (int i = 0; i < CapillaryLocations.Length; i++)
                CapillaryLocations[i] = r.ReadUInt16();
        }
    }
}
