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
        static string Temp(string ext) { return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "." + ext); }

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
            Assert.Equal(clsCompactRaw.SliceDataOffset + 2 * 2 * 3 * 2, new FileInfo(path).Length);

            clsCompactRaw read = new clsCompactRaw();
            Assert.True(read.Read(path));
            Assert.Equal(250, read.Data.FrameTime_ms);
            Assert.Equal(new ushort[] { 10, 11, 65535 }, read.Data.Slices[1][1]);
            Assert.Equal(new double[,] { { 1, 2, 3 }, { 4, 5, 6 } }, read.GetSlice(read.Data.Slices[0]));

            string other = Temp(clsCompactRaw.CompactRawExt);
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
            Assert.False(new clsDyeStdDef().Write(Temp(clsDyeStdDef.DyeStdExt)));
        }

        [Fact]
        public void MethodFileBecomesXml()
        {
            string path = Temp("mthd");
            File.WriteAllText(path, "[Summary]\r\nName=Fragment run\r\nCaps=12\r\n[Separation]\r\nVoltage=15=kV\r\n");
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
                rd.MoveToContent();
                r.Deserialize(rd);
            }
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
            y[5] = 100;
            double slope = 0, intercept = 0, residue = -1;
            Assert.Equal(0, clsLWAnalysis.BiSquareFit(x, y, x.Length, ref slope, ref intercept, ref residue));
            Assert.Equal(2, slope, 6);
            Assert.Equal(1, intercept, 6);
            Assert.Equal(0, residue, 6);
        }
    }
}
