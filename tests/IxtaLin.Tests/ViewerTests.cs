/*
 * Builds a results folder on disk whose traces are known exactly, opens it in FormAdvanCEViewRaw,
 * and reads the viewer's private fields by reflection to check what it loaded and plotted. Each
 * test first writes filter, baseline and crosstalk as off to the file view settings, so the first
 * plot is the raw trace. Modal dialogs raised while a viewer action runs are found by a timer that
 * polls Application.OpenForms: the expected dialog is answered and any other is closed and
 * reported as a failure. The tests cover loading from the raw file and from the results database,
 * each filter, baseline and crosstalk, and capillary alignment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassLib_Utilities;
using ClassLib_Utilities.Filters;
using IxtaLin.MethodClasses;
using RALMENEX.Utility.Files;
using Xunit;

namespace IxtaLin.Tests
{
    public class ViewerTests
    {
        /// <summary>
        /// At 2 frames per second, 400 frames make a 200 s run, and the last trace point falls at
        /// 399 / 2 = 199.5 s.
        /// </summary>
        const int Caps = 24, Width = 60, Frames = 400, Rate = 2;

        /// <summary>
        /// Capillary c's trace without noise: a level rising through the run and a peak at the
        /// middle. The raw file adds +-20 to it, alternating frame by frame.
        /// </summary>
        static double Smooth(int c, int f) { return Math.Round(1000 + 10 * c + f + 500 * Math.Exp(-Math.Pow((f - 200) / 8.0, 2) / 2)); }
        /// <summary>
        /// For capillary 0, frame 0 gives 1000 + 20 = 1020 and frame 1 gives 1001 - 20 = 981. The
        /// mean absolute difference from Smooth is therefore exactly 20.
        /// </summary>
        static double Noisy(int c, int f) { return Smooth(c, f) + (f % 2 == 0 ? 20 : -20); }

        /// <summary>
        /// A results folder as a separation leaves it: run.raw (capillary c at pixel column
        /// 2c + 3, the header saying stored), its sample sheet, current, method and camera image.
        /// </summary>
        static string MakeRun(Func<int, ushort> stored = null)
        {
            // Each run gets its own folder, so companion files from other tests can never be
            // picked up.
            string dir = Path.Combine(Path.GetTempPath(), "viewer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string name = Path.Combine(dir, "run.raw");
            // The default header position 2c+3 is one more than the array index 2c+2 written
            // below, and the viewer is expected to read the trace there, so a stored position p
            // reads frame element p-1.
            RawFile raw = new RawFile(name) { FrameRate = Rate, PixelsPerFrame = Width, CapillaryLocations = Enumerable.Range(0, Caps).Select(stored ?? (c => (ushort)(2 * c + 3))).ToArray() };
            raw.WriteHeader(FileMode.Create);
            ushort[] frame = new ushort[Width];
            for (int f = 0; f < Frames; f++)
            {
                // Every column starts at the background value 100. The highest capillary index is
                // 2*23+2 = 48, which fits in the 60 columns.
                for (int p = 0; p < Width; p++) frame[p] = 100;
                for (int c = 0; c < Caps; c++) frame[2 * c + 2] = (ushort)Noisy(c, f);
                raw.WriteFrame(frame);
            }
            // The sample sheet lists capillaries 1 to 24 in wells A1 to A12 and then B1 to B12;
            // "AB"[c / 12] picks the row letter, so c = 13 gives B2.
            File.WriteAllLines(Path.Combine(dir, "run.txt"), Enumerable.Range(0, Caps).SelectMany(c => new[] { "Capillary #: " + (c + 1), "Well: " + "AB"[c / 12] + (c % 12 + 1), "" }));
            // A header line and 50 rows of current, voltage and pressure, formatted with the
            // invariant culture so the decimal separator is a point.
            File.WriteAllLines(Path.Combine(dir, "run.current"), new[] { "Current(uA)\tVoltage(kV)\tPressure(PSI)" }.Concat(Enumerable.Range(0, 50).Select(i => (20 + i * 0.5).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture) + "\t8.0\t0.0")));
            // The method and tray names come back as the viewer's status labels.
            new clsMethodSep { Name = "Viewer test", TrayName = "Tray 7" }.Write(Path.Combine(dir, "method.mthd"));
            using (Bitmap bmp = new Bitmap(64, 32))
                bmp.Save(Path.Combine(dir, "CameraImage.bmp"), System.Drawing.Imaging.ImageFormat.Bmp);
            return name;
        }

        static T Field<T>(object o, string name)
        {
            // Reads a private instance field by its name; a wrong name gives a null FieldInfo and
            // the test fails with an exception.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static void Click(FormAdvanCEViewRaw viewer, string item)
        {
            Field<ToolStripItem>(viewer, item).PerformClick();
        }

        /// <summary>
        /// The trace plotted for capillary 1 (the first graph of the first page).
        /// </summary>
        static double[] Plotted(FormAdvanCEViewRaw viewer)
        {
            return Field<RALMENEX.Controls.Charting.MultipleGraphs>(viewer, "multipleGraphs1").Graphs[0].Plots[0].Y.ToArray();
        }

        /// <summary>
        /// Runs open, which may show modal dialogs: the first T shown gets answer; any other
        /// dialog (a message box) is closed and fails the test, so that none can block it.
        /// </summary>
        static void Dialogs<T>(Action open, Action<T> answer) where T : Form
        {
            // Dialogs records the text of each unexpected dialog so the assertion below can show
            // what appeared.
            List<string> others = new List<string>();
            bool answered = false;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // The open modal forms are copied to an array first, because closing one
                    // changes Application.OpenForms while it is being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
                    {
                        // Once the first T has been answered, later ticks leave T forms alone
                        // while they close. With no answer, every modal form goes to the closing
                        // branch, including the T type.
                        if (answer != null && f is T && !answered) { answered = true; answer((T)f); }
                        else if (!(answered && f is T)) { others.Add(f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text))); f.Close(); }
                    }
                };
                timer.Start();
                // The action runs on this thread. A modal dialog runs its own message loop, and
                // that loop delivers the timer ticks while ShowDialog is blocked.
                open();
            }
            Assert.Empty(others);
            // With an answer, the dialog must actually have appeared; with none, answered stays
            // false.
            Assert.Equal(answer != null, answered);
        }

        static FormAdvanCEViewRaw Open(string file)
        {
            CurrentUser.Set("admin", "Administrator", 4);
            FormAdvanCEViewRaw viewer = new FormAdvanCEViewRaw();
            // Loading must raise no dialog at all; any message box fails the test.
            Dialogs<Form>(() => viewer.ShowFile(file), null);
            return viewer;
        }

        static void AssertRunLoaded(FormAdvanCEViewRaw viewer)
        {
            Assert.Equal(Caps, Field<int>(viewer, "TotalCaps"));
            List<string> wells = Field<List<string>>(viewer, "wells");
            Assert.Equal(Caps, wells.Count);
            // The well names come from the sample sheet; A12 and B1 check both ends of the row
            // change at index 12.
            Assert.Equal(new[] { "A1", "A12", "B1", "B12" }, new[] { wells[0], wells[11], wells[12], wells[23] });
            // The graph pages are named by the well row letters.
            Assert.Equal(new[] { "A", "B" }, Field<RALMENEX.Controls.Charting.MultipleGraphs>(viewer, "multipleGraphs1").PageNames);
            Assert.Equal(TimeSpan.FromSeconds(Frames / Rate), Field<TimeSpan>(viewer, "taskTS"));
            Assert.Equal("Method: Viewer test", Field<ToolStripStatusLabel>(viewer, "labMethodName").Text);
            Assert.Equal("Tray: Tray 7", Field<ToolStripStatusLabel>(viewer, "labTrayName").Text);
            // With no processing switched on, capillary 1's plot equals the noisy values read from
            // the raw file, point by point.
            Assert.Equal(Enumerable.Range(0, Frames).Select(f => Noisy(0, f)), Plotted(viewer));
            Assert.Equal(199.5, Field<RALMENEX.Controls.Charting.MultipleGraphs>(viewer, "multipleGraphs1").Graphs[0].Plots[0].X.Last());
            // The current plot's X is the row index, so 50 rows end at 49.
            Assert.Equal(49, Field<NationalInstruments.UI.ScatterPlot>(viewer, "scatterPlot1").X.Last());
            Assert.Equal(64, Field<Bitmap>(viewer, "cameraImage").Width);
        }

        [Fact]
        public void RawFileRunLoadsWithItsCompanionFiles()
        {
            C_Config.fvFilter = C_Config.fvBaseline = C_Config.fvXTalk = false;
            C_Config.WriteFileViewInfo();
            using (FormAdvanCEViewRaw viewer = Open(MakeRun()))
            {
                AssertRunLoaded(viewer);
                // A plain raw file has no run logs to show.
                Assert.False(Field<ToolStripButton>(viewer, "btnRunEventLog").Visible);
            }
        }

        [Fact]
        public void ResultsDatabaseRunLoadsTheSameWithTheRunsLogs()
        {
            C_Config.fvFilter = C_Config.fvBaseline = C_Config.fvXTalk = false;
            C_Config.WriteFileViewInfo();
            string raw = MakeRun();
            // A random method ID keeps this run's log entries apart from rows left in the shared
            // log by earlier runs.
            int methodID = new Random().Next(100000, int.MaxValue);
            clsLog.EventLog("Viewer test", "Run started", methodID);
            clsLog.ErrorLog("Viewer test", "Lamp low", methodID);
            // This entry uses another method ID and must not reach the run's database, as the
            // single-row assertion below shows.
            clsLog.EventLog("Viewer test", "Another run", methodID + 1);
            // RawtoDB writes run.db3 from the folder; getLogs then stores the log entries for
            // methodID in it.
            Assert.True(clsResultsDB.RawtoDB(Path.GetDirectoryName(raw)));
            string db = Path.ChangeExtension(raw, "db3");
            Assert.True(clsResultsDB.getLogs(clsResultsDB.Connection(db), methodID));
            // The database alone holds the run.
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(raw)).Where(f => f != db))
                File.Delete(f);

            // Opened from the database alone, the viewer must load the same run as from the raw
            // file and its companions.
            using (FormAdvanCEViewRaw viewer = Open(db))
            {
                AssertRunLoaded(viewer);
                Assert.True(Field<bool>(viewer, "isDatabase"));
                Assert.True(Field<ToolStripButton>(viewer, "btnRunErrorLog").Visible);
            }
            using (FormViewDBLog log = new FormViewDBLog())
            {
                log.GetData(db, "EventLog");
                DataTable rows = (DataTable)Field<DataGridView>(log, "gridLog").DataSource;
                Assert.Equal(new[] { "Run started" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["Message"]));
                log.GetData(db, "ErrorLog");
                rows = (DataTable)Field<DataGridView>(log, "gridLog").DataSource;
                Assert.Equal(new[] { "Lamp low" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["Message"]));
            }
        }

        /// <summary>
        /// The filter chosen in the dialog, with its parameters, is saved to the configuration (and
        /// comes back in a new viewer), and the trace is plotted through it.
        /// </summary>
        [Fact]
        public void EachFilterChangesThePlottedTraceAsNamedAndIsSaved()
        {
            C_Config.fvFilter = C_Config.fvBaseline = C_Config.fvXTalk = false;
            C_Config.WriteFileViewInfo();
            double[] raw = Enumerable.Range(0, Frames).Select(f => Noisy(0, f)).ToArray();
            double[] smooth = Enumerable.Range(0, Frames).Select(f => Smooth(0, f)).ToArray();
            // noise averages the absolute distance from the smooth trace over frames 20 to 379.
            Func<double[], double> noise = y => Enumerable.Range(20, Frames - 40).Average(f => Math.Abs(y[f] - smooth[f]));
            // Width of the peak at half its height over the level beside it.
            Func<double[], int> width = y => { double half = (y[200] + y[160]) / 2; return Enumerable.Range(150, 100).Count(f => y[f] > half); };
            using (FormAdvanCEViewRaw viewer = Open(MakeRun()))
            {
                // Before any filter is applied, noise is exactly the ±20 alternation.
                Assert.Equal(20, noise(Plotted(viewer)), 6);
                // Switching the filter on writes fvFilter, which the read-back confirms.
                Click(viewer, "filterMenuItem");
                Assert.True(C_Config.ReadFileViewInfo() && C_Config.fvFilter);

                // Each entry gives a filter kind, how to set its parameters in the dialog, and a
                // check of the trace plotted through it.
                var settings = new (EFILTERS kind, Action<FormFilterSelect> set, Action<double[]> check)[]
                {
                    (EFILTERS.Avg, f => Num(f, "numAvgPoints").Value = 5,
                        y => Assert.Equal(raw.Skip(96).Take(5).Average(), y[100], 6)),
                    (EFILTERS.Conv, f => Num(f, "numConvIterations").Value = 1,
                        y => Assert.Equal((raw[98] + 2 * raw[99] + 3 * raw[100] + 2 * raw[101] + raw[102]) / 9, y[100], 6)),
                    (EFILTERS.SG, f => { Num(f, "numSgPoints").Value = 11; Num(f, "numSgOrder").Value = 2; },
                        y => { Assert.InRange(noise(y), 0, 5); Assert.InRange(y[200], smooth[200] - 5, smooth[200] + 5); }),
                    (EFILTERS.Wavelet, f => { Num(f, "numWaveletCoef").Value = 6; Num(f, "numWaveletFrac").Value = 0.02m; },
                        y => Assert.InRange(noise(y), 0, 8)),
                    (EFILTERS.FFT, f => { Num(f, "numFFtPeakRatio").Value = 20; Num(f, "numFFtFrac").Value = 0.12m; },
                        y => { Assert.InRange(width(y), 0, width(smooth) - 2); Assert.InRange(y[200], smooth[200] + 50, 1e9); }),
                };
                // Each pass reopens the filter setup dialog, so parameters set for earlier kinds
                // must survive later passes, as the final assertion checks.
                foreach (var s in settings)
                {
                    Dialogs<FormFilterSelect>(() => Click(viewer, "setupFilterMenuItem"), f =>
                    {
                        // The combo box index is used as the EFILTERS value.
                        Field<ComboBox>(f, "comboFilter").SelectedIndex = (int)s.kind;
                        s.set(f);
                        Field<Button>(f, "buttonOK").PerformClick();
                    });
                    s.check(Plotted(viewer));
                    // Clearing the index in memory before reading makes the next assertion depend
                    // on what was saved to the file.
                    C_Config.fvFilterIndex = -1;
                    Assert.True(C_Config.ReadFileViewInfo());
                    Assert.Equal((int)s.kind, C_Config.fvFilterIndex);
                }
                // After the last pass, the parameters of all five filters are still held, with the
                // types they are stored as.
                Assert.Equal(new object[] { 5, 1, 11, 2, 6, 0.02, 20.0, 0.12 }, new object[] { C_Config.fvNumbPts, C_Config.fvIterations, C_Config.fvSgPts, C_Config.fvSgOrder, C_Config.fvWaveletCoef, C_Config.fvWaveletFrac, C_Config.fvFFtPeakRatio, C_Config.fvFFtFrac });
            }
            // A new viewer takes its filter from the saved settings, so it finds FFT even though
            // the index in memory is 0.
            C_Config.fvFilterIndex = 0;
            using (FormAdvanCEViewRaw viewer = new FormAdvanCEViewRaw())
                Assert.Equal(EFILTERS.FFT, Field<EFILTERS>(viewer, "currFilter"));
        }

        static NumericUpDown Num(Form f, string name) { return Field<NumericUpDown>(f, name); }

        [Fact]
        public void BaselineTakesTheLevelOffAndCrosstalkLocksFilterAndBaseline()
        {
            C_Config.fvFilter = C_Config.fvBaseline = C_Config.fvXTalk = false;
            C_Config.WriteFileViewInfo();
            using (FormAdvanCEViewRaw viewer = Open(MakeRun()))
            {
                Click(viewer, "baselineMenuItem");
                double[] y = Plotted(viewer);
                // The baseline removes the rising level: the trace stays at or above 0 and its
                // median is below 50. The peak, 500 high plus ±20 noise, stays between 450 and
                // 560.
                Assert.True(y.Min() >= 0 && y.OrderBy(v => v).ElementAt(Frames / 2) < 50);
                Assert.InRange(y[200], 450, 560);
                Assert.True(C_Config.ReadFileViewInfo() && C_Config.fvBaseline);

                Click(viewer, "xTalkMenuItem");
                // Crosstalk disables both the filter and baseline items, and the plot goes back to
                // the raw values even though the baseline was switched on.
                Assert.False(Field<ToolStripMenuItem>(viewer, "filterMenuItem").Enabled || Field<ToolStripMenuItem>(viewer, "baselineMenuItem").Enabled);
                Assert.Equal(Enumerable.Range(0, Frames).Select(f => Noisy(0, f)), Plotted(viewer));
                Assert.True(C_Config.ReadFileViewInfo() && C_Config.fvXTalk);
            }
        }

        /// <summary>
        /// A header whose positions miss the capillaries by one column: the positions re-read from
        /// the frames are saved, and the viewer reads the traces again at them.
        /// </summary>
        [Fact]
        public void CapAlignmentFindsTheCapillariesInTheFramesAndReplots()
        {
            C_Config.fvFilter = C_Config.fvBaseline = C_Config.fvXTalk = false;
            C_Config.WriteFileViewInfo();
            // Header positions 2c+2 are one column short, so they point at the background.
            string name = MakeRun(c => (ushort)(2 * c + 2));
            using (FormAdvanCEViewRaw viewer = Open(name))
            {
                // Before alignment, capillary 1's first sample is the background value 100.
                Assert.Equal(100, Plotted(viewer)[0]);
                Dialogs<FormReadCapPositions>(() => Click(viewer, "capAlignmentToolStripMenuItem"), f => Field<Button>(f, "btnSave").PerformClick());
                // A fresh read of the file's header shows the positions found from the frames,
                // 2c+3.
                Assert.Equal(Enumerable.Range(0, Caps).Select(c => (ushort)(2 * c + 3)), new clsRALMENEXRawFile(name).CapillaryLocations);
                // The viewer replots from the new positions without reopening the file.
                Assert.Equal(Enumerable.Range(0, Frames).Select(f => Noisy(0, f)), Plotted(viewer));
            }
        }
    }
}
