/*
 * Covers the multicolour data chain. It tests compact raw files, dye-standard files, method-to-XML
 * conversion, fill-cup settings XML, the bisquare line fit, spectral calibration, dye peak
 * location, reprocessing into CSV and ABIF .fsa files, and time shifting. MakeDyeStandard builds a
 * synthetic dye-standard run with known peaks and spectra and writes it together with its
 * definition. The calibration, peak-finding and reprocessing tests then check their output against
 * those known values. The small byte helpers and ReadAbif decode the big-endian .fsa file so its
 * tags can be compared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using ClassLibMethodComponents;
using Multicolor;
using RalmeNexUtilities;
using Xunit;

namespace IxtaLin.Tests
{
    public class MulticolorTests
    {
        /// <summary>
        /// Each call gives a new name in the temp folder with the given extension. MakeDyeStandard
        /// uses the same kind of name as a folder.
        /// </summary>
        static string Temp(string ext) { return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "." + ext); }

        // Four dyes read by 8 pixel rows as 4 channels of 2 rows (top down); dye k peaks at frame
        // Peak(k), brightest in channel k and leaking into its neighbours.
        static readonly double[][] Spectra = { new[] { 1, .35, .1, 0 }, new[] { .3, 1, .35, .05 }, new[] { .05, .3, 1, .4 }, new[] { 0, .1, .35, 1 } };
        /// <summary>
        /// Dye peaks fall at frames 300, 450, 600 and 750, 150 frames apart. Each Gaussian has
        /// decayed to almost nothing at its neighbour's peak, since exp(-150² / 50) is vanishingly
        /// small.
        /// </summary>
        static int Peak(int dye) { return 300 + 150 * dye; }

        /// <summary>A dye-standard run (.rawCV), its definition (.dyeStd) and the calibration made from them (.specCal) in a new folder.</summary>
        public static string[] MakeDyeStandard(string dir, int caps = 2)
        {
            Directory.CreateDirectory(dir);
            // Slices holds one list of frames per capillary, and each frame holds one value per
            // pixel row.
            RawCV_Data d = new RawCV_Data { ImageHeight = 8, DataFrames = 1500, FrameTime_ms = 250, NumOfCaps = (ushort)caps, Slices = new List<ushort[]>[caps] };
            for (int c = 0; c < caps; c++)
            {
                d.Slices[c] = new List<ushort[]>();
                for (int f = 0; f < d.DataFrames; f++)
                {
                    ushort[] rows = new ushort[d.ImageHeight];
                    for (int r = 0; r < rows.Length; r++)
                    {
                        // Each value is a 400 baseline with a ±10 ripple, plus every dye's
                        // Gaussian scaled by that dye's weight in the row's channel (r / 2). For
                        // example, at frame 450, row 2, dye 1 adds 12000 × 1 and the others add
                        // almost 0, giving about 12400, well inside ushort range.
                        double v = 400 + 10 * Math.Sin(f * 1.7 + r);
                        for (int k = 0; k < 4; k++)
                            v += 12000 * Math.Exp(-Math.Pow(f - Peak(k), 2) / 50) * Spectra[k][r / 2];
                        rows[r] = (ushort)v;
                    }
                    d.Slices[c].Add(rows);
                }
            }
            string raw = Path.Combine(dir, "DyeStd.rawCV");
            // The run is written first. The third path returned is only a name; the .specCal file
            // is created later by the calibration calls.
            new clsCompactRaw { Data = d }.Write(raw);

            DyeStdData def = new DyeStdData { DyeSetName = "Set D", NumDyes = 4, NumCoefs = 4, TopDown = true };
            for (int k = 0; k < 4; k++)
            {
                def.DyeInfo[k].Name = new[] { "6-FAM", "VIC", "NED", "ROX" }[k];
                // Each peak window spans 30 frames either side of the dye's true peak. A peak must
                // reach 1000 counts, far above the 400 baseline.
                def.PeakInfo[k].peakLocation = new DyeStdData.Range(Peak(k) - 30, Peak(k) + 30);
                def.PeakInfo[k].minHeight = 1000;
            }
            string std = Path.Combine(dir, "SetD.dyeStd");
            new clsDyeStdDef { Data = def }.Write(std);
            return new[] { raw, std, Path.Combine(dir, "SetD.specCal") };
        }

        /// <summary>
        /// Returns the first index of the largest value among 0 to n-1, so ties keep the earlier
        /// index. For n of 1 or less it returns 0.
        /// </summary>
        static int ArgMax(Func<int, double> v, int n)
        {
            int best = 0;
            for (int i = 1; i < n; i++)
                if (v(i) > v(best))
                    best = i;
            return best;
        }

        [Fact]
        public void CompactRawReadsBackAndRefusesWriteWithoutData()
        {
            RawCV_Data data = new RawCV_Data { ImageHeight = 3, DataFrames = 2, FrameTime_ms = 250, NumOfCaps = 2 };
            data.Slices = new[]
            {
                new List<ushort[]> { new ushort[] { 1, 2, 3 }, new ushort[] { 4, 5, 6 } },
                new List<ushort[]> { new ushort[] { 7, 8, 9 }, new ushort[] { 10, 11, 65535 } },
            };
            string path = Temp(clsCompactRaw.CompactRawExt);
            Assert.True(new clsCompactRaw { Data = data }.Write(path));
            // The expected length is the fixed header offset plus 2 capillaries × 2 frames × 3
            // rows × 2 bytes, which is 24 bytes of slice data.
            Assert.Equal(clsCompactRaw.SliceDataOffset + 2 * 2 * 3 * 2, new FileInfo(path).Length);

            clsCompactRaw read = new clsCompactRaw();
            Assert.True(read.Read(path));
            Assert.Equal(250, read.Data.FrameTime_ms);
            Assert.Equal(new ushort[] { 10, 11, 65535 }, read.Data.Slices[1][1]);
            // GetSlice turns one capillary's frames into a frames-by-rows double array.
            Assert.Equal(new double[,] { { 1, 2, 3 }, { 4, 5, 6 } }, read.GetSlice(read.Data.Slices[0]));

            string other = Temp(clsCompactRaw.CompactRawExt);
            // With no Data set, Write must return false and create no file, so reading that path
            // then fails.
            Assert.False(new clsCompactRaw().Write(other));
            Assert.False(File.Exists(other));
            Assert.False(read.Read(other));
        }

        [Fact]
        public void DyeStdDefReadsBack()
        {
            DyeStdData d = new DyeStdData { DyeSetName = "Set B", NumDyes = 2, NumCoefs = 16, TopDown = true };
            d.DyeInfo[1].Name = "VIC";
            d.DyeInfo[1].DyeCoefIndex = new DyeStdData.Range(4, 9);
            d.PeakInfo[1].peakLocation = new DyeStdData.Range(300, 340);
            d.PeakInfo[1].minHeight = 2500;
            string path = Temp(clsDyeStdDef.DyeStdExt);
            Assert.True(new clsDyeStdDef { Data = d }.Write(path));

            clsDyeStdDef read = new clsDyeStdDef();
            Assert.True(read.Read(path));
            Assert.Equal("Set B", read.Data.DyeSetName);
            Assert.Equal(16, read.Data.NumCoefs);
            Assert.True(read.Data.TopDown);
            Assert.Equal("VIC", read.Data.DyeInfo[1].Name);
            Assert.Equal(9, read.Data.DyeInfo[1].DyeCoefIndex.Max);
            Assert.Equal(340, read.Data.PeakInfo[1].peakLocation.Max);
            Assert.Equal(2500, read.Data.PeakInfo[1].minHeight);
            // Write with no Data must also fail for the dye-standard definition.
            Assert.False(new clsDyeStdDef().Write(Temp(clsDyeStdDef.DyeStdExt)));
        }

        [Fact]
        public void MethodFileBecomesXml()
        {
            string path = Temp("mthd");
            // Sections become elements and keys become child elements. The blank line gives
            // nothing, and from "Voltage=15=kV" only the part between the first and second '=' is
            // kept.
            File.WriteAllText(path, "[Summary]\r\nName=Fragment run\r\nCaps=12\r\n\r\n[Separation]\r\nVoltage=15=kV\r\n");
            string xml = clsMethodXML.Instance.buildMethodXML(path);
            Assert.Equal("<?xml version=\"1.0\"?><Method><Summary><Name>Fragment run</Name><Caps>12</Caps></Summary>" +
                         "<Separation><Voltage>15</Voltage></Separation></Method>", xml);
            Assert.Equal("15", XDocument.Parse(xml).Root.Element("Separation").Element("Voltage").Value);
        }

        [Fact]
        public void FillCupSettingsSerialiseAndDeserialiseToSameValues()
        {
            clsMethodComponent_FillCupSettings s = new clsMethodComponent_FillCupSettings
            {
                UseTrayTemperature = true, Temperature = 21.5, Pressure = 12.25, PressureUnits = enumPressureUnits.kPa,
                RampPressure = true, RampMode = enumRampMode.Step, StartRampBy = enumRampMethod.Rate, StartRampValue = 0.5,
                EndPressure = 30, PressureRampBy = enumRampMethod.Time, PressureRampValue = 7, PullDown = true,
                PullDownPressure = -3.5, PullDownPressureUnits = enumPressureUnits.mBar, HoldPullDown = true, TimeToHold = 90,
            };
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb))
                s.Serialize(w);

            clsMethodComponent_FillCupSettings r = new clsMethodComponent_FillCupSettings();
            using (XmlReader rd = XmlReader.Create(new StringReader(sb.ToString())))
            {
                // MoveToContent skips the XML declaration, so Deserialize starts on the root
                // element.
                rd.MoveToContent();
                r.Deserialize(rd);
            }
            // The two objects are compared through ToString. The units enum must be written by its
            // name.
            Assert.Equal(s.ToString(), r.ToString());
            Assert.Contains("<PullDownPressureUnits>mBar</PullDownPressureUnits>", sb.ToString());
        }

        [Fact]
        public void BiSquareFitIgnoresOneOutlier()
        {
            double[] x = new double[12], y = new double[12];
            for (int i = 0; i < x.Length; i++)
            {
                x[i] = i;
                y[i] = 2 * i + 1;
            }
            // The line is y = 2x + 1 with point 5 moved from 11 to 100. The fit must weight that
            // point out and land on the exact line, and residue must be overwritten from its -1
            // start to 0.
            y[5] = 100;
            double slope = 0, intercept = 0, residue = -1;
            Assert.Equal(0, clsLWAnalysis.BiSquareFit(x, y, x.Length, ref slope, ref intercept, ref residue));
            Assert.Equal(2, slope, 6);
            Assert.Equal(1, intercept, 6);
            Assert.Equal(0, residue, 6);
        }

        [Fact]
        public void SpectralCalFromDyeStandardGivesEachDyesStrongestChannelOne()
        {
            string[] f = MakeDyeStandard(Temp("d"));
            // Both calibration builders run on the same files; the second writes beside the first
            // under a .largest.specCal name.
            string largest = Path.ChangeExtension(f[2], ".largest.specCal");
            Assert.True(clsProcessDyeStdRun.Instance.createSpecCal(f[1], f[2], f[0]));
            Assert.True(clsProcessDyeStdRun.Instance.createSpecCalLargestPeaks(f[1], largest, f[0]));
            foreach (string path in new[] { f[2], largest })
            {
                clsSpectralCal sc = new clsSpectralCal();
                Assert.True(sc.Read(path));
                Assert.Equal(new[] { "6-FAM", "VIC", "NED", "ROX" }, sc.DyeNames);
                Assert.Equal(2, sc.CoefMatrixList.Count);
                // The definition's TopDown must show up as BottomUp false in the calibration.
                Assert.False(sc.BottomUp);
                for (int c = 0; c < 2; c++)
                    for (int k = 0; k < 4; k++)
                        for (int j = 0; j < 4; j++)
                            Assert.Equal(j == k ? 1 : Spectra[k][j], sc.CoefMatrixList[c][j, k], 0.02);
            }
        }

        [Fact]
        public void DyePeakLocationsAreEachDyesPeakOfADyeStandardRun()
        {
            clsCompactRaw raw = new clsCompactRaw();
            Assert.True(raw.Read(MakeDyeStandard(Temp("d"))[0]));
            // The first capillary's slice is reduced to traces and turned into double arrays for
            // the peak finder.
            List<ushort[]> traces = clsSliceUtilities.GetRawTraceData(raw.GetSlice(raw.Data.Slices[0]), 4, false);
            double[][] data = traces.ConvertAll(t => Array.ConvertAll(t, v => (double)v)).ToArray();
            double[] found = clsLocateDyePeaks.Instance.FindDyePeakLocations(data, 4);
            for (int k = 0; k < 4; k++)
                Assert.InRange(found[k], Peak(k) - 2, Peak(k) + 2);
        }

        [Fact]
        public void SpectralCalFromRunWithoutDyePeaksIsNotWritten()
        {
            string[] f = MakeDyeStandard(Temp("d"));
            clsDyeStdDef def = new clsDyeStdDef();
            def.Read(f[1]);
            // Frames 1200 to 1300 are 450 or more frames past ROX's peak at 750, so the window
            // holds only the 400 baseline, below the 1000 minimum height. The calibration must
            // then fail and write nothing.
            def.Data.PeakInfo[3].peakLocation = new DyeStdData.Range(1200, 1300);
            def.Write(f[1]);
            Assert.False(clsProcessDyeStdRun.Instance.createSpecCal(f[1], f[2], f[0]));
            Assert.False(File.Exists(f[2]));
        }

        [Fact]
        public void ReprocessWritesRawColourCorrectedAndFsaFilesPerCapillary()
        {
            string dir = Temp("d");
            string[] f = MakeDyeStandard(dir);
            Assert.True(clsProcessDyeStdRun.Instance.createSpecCal(f[1], f[2], f[0]));
            // A method file in the run folder and a .txt beside the raw file give the run name and
            // each capillary's well, which the .fsa tags must carry.
            File.WriteAllText(Path.Combine(dir, "method.mthd"), "[Method Summary]\r\nName=Fragments 36\r\n");
            File.WriteAllText(Path.ChangeExtension(f[0], "txt"), "Capillary #: 1\r\nWell: a1\r\nCapillary #: 2\r\nWell: b1\r\n");

            Assert.True(clsReprocessData.Instance.ReprocessData(f[0], f[2]));

            string[] raw = File.ReadAllLines(Path.Combine(dir, "CapDataRT2.csv"));
            // The CSV has one line per frame, so 1500 lines, with 4 columns on the line at frame
            // 450.
            Assert.Equal(1500, raw.Length);
            Assert.Equal(4, raw[Peak(1)].Split(',').Length);
            Assert.Equal(1500, File.ReadAllLines(Path.Combine(dir, "Capillary-2.csv")).Length);

            Dictionary<string, byte[]> tags = ReadAbif(Path.Combine(dir, "Capillary-2.fsa"));
            Assert.Equal("VIC", PString(tags["DyeN2"]));
            // The well is written as "b1" and must come back upper-cased in TUBE1.
            Assert.Equal("B1", PString(tags["TUBE1"]));
            Assert.Equal("Fragments 36", PString(tags["ASYN1"]));
            Assert.Equal(2, Short(tags["LANE1"], 0));
            for (int k = 0; k < 4; k++)
            {
                byte[] data = tags["DATA" + (k + 1)];
                // Each DATA tag holds 1500 frames of 2-byte values, which is 3000 bytes.
                Assert.Equal(3000, data.Length);
                // Each dye's trace peaks at that dye's frame, and there no other trace comes near.
                Assert.InRange(ArgMax(i => Short(data, i), 1500), Peak(k) - 2, Peak(k) + 2);
                for (int j = 0; j < 4; j++)
                    if (j != k)
                        Assert.True(Short(tags["DATA" + (j + 1)], Peak(k)) < Short(data, Peak(k)) / 10);
            }
        }

        /// <summary>
        /// Reads the i-th big-endian 16-bit value, starting at byte 2i, as ABIF stores it.
        /// </summary>
        static short Short(byte[] b, int i) { return (short)(b[2 * i] << 8 | b[2 * i + 1]); }
        /// <summary>
        /// Reads a big-endian 32-bit value at byte offset at.
        /// </summary>
        static int Int(byte[] b, int at) { return b[at] << 24 | b[at + 1] << 16 | b[at + 2] << 8 | b[at + 3]; }
        /// <summary>
        /// Reads a Pascal string: a length byte, then that many ASCII characters.
        /// </summary>
        static string PString(byte[] b) { return Encoding.ASCII.GetString(b, 1, b[0]); }

        /// <summary>An ABIF reader: each directory entry's data by tag name and number.</summary>
        static Dictionary<string, byte[]> ReadAbif(string path)
        {
            byte[] file = File.ReadAllBytes(path);
            Assert.Equal("ABIF", Encoding.ASCII.GetString(file, 0, 4));
            Dictionary<string, byte[]> tags = new Dictionary<string, byte[]>();
            // In the ABIF header the element count sits at byte 18 and the directory offset at
            // byte 26. Each directory entry is 28 bytes long.
            for (int e = 0; e < Int(file, 18); e++)
            {
                int at = Int(file, 26) + 28 * e, size = Int(file, at + 16);
                byte[] data = new byte[size];
                // Data of 4 bytes or fewer is stored inside the entry at +20. Larger data lives at
                // the offset stored there.
                Array.Copy(file, size <= 4 ? at + 20 : Int(file, at + 20), data, 0, size);
                // The key joins the 4-character tag name with its number; for example, DATA and 1
                // give "DATA1".
                tags[Encoding.ASCII.GetString(file, at, 4) + Int(file, at + 4)] = data;
            }
            return tags;
        }

        [Fact]
        public void TimeShiftWithSlopeZeroKeepsTraceAndWithSlopeMovesPeakEarlier()
        {
            List<ushort[]> slice = new List<ushort[]>();
            for (int f = 0; f < 300; f++)
            {
                ushort v = (ushort)(100 + 4000 * Math.Exp(-Math.Pow(f - 150, 2) / 50));
                slice.Add(new ushort[] { v, v, v, v });
            }
            // All four channels are equal, so the output can be compared with channel 0. A slope
            // of 0 must leave every point unchanged.
            double[] same = clsApplyTimeShift.Instance.TimeShiftedPoints(slice, 0, 0, false);
            Assert.Equal(300, same.Length);
            for (int f = 0; f < 300; f++)
                Assert.Equal(slice[f][0], same[f]);

            double[] shifted = clsApplyTimeShift.Instance.TimeShiftedPoints(slice, 0.01, 0, false);
            // A slope of 0.01 must move the peak from frame 150 to somewhere between 146 and 149,
            // leaving a lower value at 150.
            Assert.InRange(ArgMax(i => shifted[i], shifted.Length), 146, 149);
            Assert.True(shifted[150] < same[150]);
        }
    }
}
