/*
 * Checks run data files written and read back. It covers a raw file whose header is rewritten
 * after its frames, a 2D frame file, and merge groups that combine the capillaries of several
 * runs, taken either from raw files or from their results databases. Raw and Stored build the
 * small inputs the merge test needs.
 */
using System;
using System.IO;
using RALMENEX.Utility;
using RALMENEX.Utility.Files;
using Xunit;

namespace IxtaLin.Tests
{
    public class RunDataFileTests
    {
        static string Temp(string ext) { return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "." + ext); }

        [Fact]
        public void RawFileReadsBackWithHeaderRewrittenAfterFrames()
        {
            string name = Temp("raw");
            // Capillaries sit at pixels 2 and 4 counted from 1, so frame {1, 10, 2, 20} gives them
            // 10 and 20. ECData is indexed capillary by frame.
            RawFile raw = new RawFile(name) { FrameRate = 4, PixelsPerFrame = 4, TotalTime = 1, CapillaryLocations = new ushort[] { 2, 4 } };
            raw.WriteHeader(FileMode.OpenOrCreate);
            raw.WriteFrame(new ushort[] { 1, 10, 2, 20 });
            raw.WriteFrame(new ushort[] { 3, 11, 4, 21 });
            raw.TotalTime = 12;
            // The header is written again with TotalTime 12 after the frames. The reader must see
            // 12, with both frames intact.
            raw.WriteHeader(FileMode.OpenOrCreate);

            clsRALMENEXRawFile read = new clsRALMENEXRawFile(name);
            Assert.Equal(new ushort[,] { { 10, 11 }, { 20, 21 } }, read.RawInfo.ECData);
            Assert.Equal(4, read.RawInfo.FrameRate);
            Assert.Equal(12, read.TotalTime);
        }

        [Fact]
        public void Data2DFileReadsBackFrameByColumn()
        {
            string name = Temp("raw2D");
            Data2DFile file = new Data2DFile(name) { Width = 2, Height = 3 };
            file.WriteHeader(FileMode.Create);
            file.WriteFrame(new ushort[6]);
            file.WriteFrame(new ushort[] { 1, 2, 3, 4, 5, 6 });

            Data2D read = new Data2D(name);
            Assert.True(read.ReadHeader());
            Assert.Equal(2, read.FrameCount);
            ushort[][] frame = null;
            // Get2D fills the null array for frame 1, the second one written. Values run column by
            // column, so column 1 holds 4, 5, 6.
            read.Get2D(1, ref frame);
            Assert.Equal(new ushort[] { 4, 5, 6 }, frame[1]);
            Assert.Equal(3, read.Height);
        }

        static string Raw(params ushort[] capValues)
        {
            string name = Temp("raw");
            RawFile raw = new RawFile(name) { FrameRate = 4, PixelsPerFrame = (ushort)capValues.Length, TotalTime = 1, CapillaryLocations = new ushort[capValues.Length] };
            // Locations 1 to n give each capillary its own pixel, so capillary i reads
            // capValues[i].
            for (int i = 0; i < capValues.Length; i++) raw.CapillaryLocations[i] = (ushort)(i + 1);
            raw.WriteHeader(FileMode.Create);
            raw.WriteFrame(capValues);
            return name;
        }

        /// <summary>
        /// The raw file moved into a folder of its own and stored in its results database.
        /// </summary>
        static string Stored(string raw)
        {
            string folder = Directory.CreateDirectory(Temp("run")).FullName;
            File.Move(raw, Path.Combine(folder, "run.raw"));
            Assert.True(clsResultsDB.RawtoDB(folder));
            // The returned database takes its name from run.raw in the same folder.
            return Path.Combine(folder, "run.db3");
        }

        [Fact]
        public void MergeGroupPutsBothRunsCapillariesSideBySideAndReportsMissingInput()
        {
            IxtaLin.MethodClasses.clsMethodSep method = new IxtaLin.MethodClasses.clsMethodSep { RunPath = Path.GetTempPath(), RunFolder = "Plate" };
            clsMergeGroup group = new clsMergeGroup(1) { Method = method };
            // Items are added out of order. The merged rows follow the second argument, so
            // position 1's 5 and 6 come before position 2's 7 and 8.
            group.AddItem(Raw(7, 8), 2);
            group.AddItem(Raw(5, 6), 1);
            Assert.True(group.DoMerge(), group.ErrorMsg);
            Assert.Equal(new ushort[,] { { 5 }, { 6 }, { 7 }, { 8 } }, new clsRALMENEXRawFile(group.MergedFile).RawInfo.ECData);

            // In 21 CFR Part 11 mode the group names the runs' results databases.
            clsMergeGroup stored = new clsMergeGroup(3) { Method = method };
            stored.AddItem(Stored(Raw(1, 2)), 1);
            stored.AddItem(Stored(Raw(3)), 2);
            Assert.True(stored.DoMerge(), stored.ErrorMsg);
            Assert.Equal(new ushort[,] { { 1 }, { 2 }, { 3 } }, new clsRALMENEXRawFile(stored.MergedFile).RawInfo.ECData);

            clsMergeGroup missing = new clsMergeGroup(2) { Method = method };
            missing.AddItem(Raw(1), 1);
            // This path is never created, so the merge must fail and report the missing file in
            // ErrorMsg.
            missing.AddItem(Temp("raw"), 2);
            Assert.False(missing.DoMerge());
            Assert.Contains("Could not find file", missing.ErrorMsg);
        }
    }
}
