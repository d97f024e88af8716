/*
 * Drives whole runs on simulated hardware. A short method of stage move, prerun and separation
 * goes through the run control, and the tests check the files and database it leaves. They also
 * cover copying, aborting, supply and board faults, the run logger, sample row and ID handling,
 * and a queue that continues past a failed run. The static constructor fixes the configuration
 * once, Setup recreates the devices and a small simulated camera file before each test, and Run
 * pumps the message loop until the run leaves Running. The tests share AppInfo devices and
 * C_Config, so each flag a test changes is reset before it ends.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ClassLib_HW;
using IxtaLin.FS10K_Controls;
using IxtaLin.MethodClasses;
using RALMENEX.Utility.Files;
using Xunit;

namespace IxtaLin.Tests
{
    public class RunTests
    {
        static RunTests()
        {
            // The file configuration is read first so that the overrides below replace its values.
            C_Config.ReadConfiguration();
            C_Config._SimPwrSply = C_Config._SimPump = C_Config._SimPrsSns = C_Config._SimVlvWst = true;
            C_Config._SimVlvCap = C_Config._SimStage = C_Config.simLED = C_Config._SimIO = true;
            C_Config.numberOfCaps = 4;
            C_Config._ReadSampleMS = 100;
            C_Config.writeCompactRaw = true;
            C_Config.hv_CheckTime = 0;
        }

        /// <summary>
        /// Devices anew, the simulated camera on a 16 x 4 raw 2D file of three frames.
        /// </summary>
        static void Setup()
        {
            AppInfo.CreateDevices();
            // Each frame is 16 × 4 = 64 values, each 100 × the frame number plus the pixel index.
            // Frame 1 holds 100 to 163 and frame 3 holds 300 to 363.
            string name = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".raw2D");
            Data2DFile file = new Data2DFile(name) { Width = 16, Height = 4 };
            file.WriteHeader(FileMode.Create);
            for (ushort f = 1; f <= 3; f++)
                file.WriteFrame(Enumerable.Range(0, 64).Select(i => (ushort)(100 * f + i)).ToArray());
            // The camera settings are set after CreateDevices. They point the simulated camera at
            // this file with one 1 ms exposure per image.
            C_Config._SimCam = true;
            C_Config.simCameraPath = name;
            C_Config._CamExposureMS = 1;
            C_Config._ExposuresPerImage = 1;
        }

        /// <summary>
        /// Stage to a sample row, a prerun and a separation, results under a new temp folder.
        /// </summary>
        static clsMethodSep ShortMethod(int prerunSec, int sepSec)
        {
            // Each method gets its own folder under the temp path, so a test can count exactly the
            // files its run leaves.
            clsMethodSep method = new clsMethodSep { Name = "short", RunPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) };
            method.RunFolder = method.CopyPath = method.TrayName = "";
            ctrlTaskStage stage = new ctrlTaskStage { methodStep = (int)methodStepsSep.SAMPLE };
            stage.SetParams(FS10K_StagePositions.Tray4A);
            ctrlTaskPrerun prerun = new ctrlTaskPrerun { methodStep = (int)methodStepsSep.PRERUN };
            prerun.SetParams(new TPrerunParams { TimeSec = prerunSec, Volts = -5000 });
            // The separation parameters are set on method.sParams before SetParams takes them.
            method.sParams.SepTimeSec = sepSec;
            method.sParams.NegVoltsDC = 5000;
            ctrlTaskSeparation separation = new ctrlTaskSeparation { methodStep = (int)methodStepsSep.SEPARATION };
            separation.SetParams(method.sParams);
            method.Tasks.AddRange(new ctrlTaskBase[] { stage, prerun, separation });
            return method;
        }

        /// <summary>
        /// Runs the run control's timer until the run leaves Running, closing any dialog it opens;
        /// during is called on every pass.
        /// </summary>
        static ctrlRunMethod Run(clsMethod method, Action<ctrlRunMethod> during = null, ctrlRunMethod run = null)
        {
            // A control passed in is reused, so a second run can follow the first on the same
            // control. CreateControl gives the control a window handle before the run starts.
            run = run ?? new ctrlRunMethod();
            run.CreateControl();
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += delegate
            {
                // Every 100 ms, any form the run opened is closed. The list is copied first
                // because closing a form changes Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    f.Close();
            };
            closer.Start();
            run.StartMethod(method);
            DateTime end = DateTime.Now.AddSeconds(60);
            // DoEvents lets the control's timers tick on this thread. The 60-second cap ends a
            // hung run, and the control is returned in whatever state it reached.
            while (run.Status == TRunStatus.Running && DateTime.Now < end)
            {
                Application.DoEvents();
                during?.Invoke(run);
                Thread.Sleep(10);
            }
            closer.Stop();
            return run;
        }

        [Fact]
        public void ShortMethodEndsReadyWithResultsBesideMethodAndInDatabase()
        {
            Setup();
            clsMethodSep method = ShortMethod(1, 2);
            method.MethodID = Environment.TickCount;
            // Part 11 mode is on only for this run and is turned off again afterwards.
            C_Config.Use21CFR_Part11 = true;

            ctrlRunMethod run = Run(method);
            C_Config.Use21CFR_Part11 = false;

            Assert.Equal(TRunStatus.Ready, run.Status);
            // RunPath must end up with exactly one folder, which holds exactly one run folder.
            string folder = Directory.GetDirectories(Directory.GetDirectories(method.RunPath).Single()).Single();
            Assert.True(File.Exists(Path.Combine(folder, "method.mthd")));
            Assert.True(File.Exists(Path.Combine(folder, "CameraImage.bmp")));
            string stem = Directory.GetFiles(folder, "*.raw").Single();
            // Removing "raw" keeps the trailing dot, so stem + "rawCV" names the sibling file.
            // TrimEnd removes the dot for the -UnShifted name.
            stem = stem.Substring(0, stem.Length - 3);
            Assert.True(File.Exists(stem + "rawCV"));
            Assert.True(File.ReadAllLines(stem + "current").Length > 2);
            clsRALMENEXRawFile raw = new clsRALMENEXRawFile(stem + "raw");
            Assert.Equal(4, raw.CapillaryLocations.Length);
            Assert.True(raw.ECData.GetLength(1) >= 10);
            Assert.True(File.Exists(stem.TrimEnd('.') + "-UnShifted.rxx"));
            // The prerun ran at -5000 V, and the raw file must record it as -5.0.
            Assert.Equal(-5.0, raw.PreRunVoltage);
            using (SQLiteConnection db = new SQLiteConnection(clsResultsDB.Connection(stem + "db3")))
            {
                db.Open();
                // ResultsInfo must have one row fewer than the files in the run folder. The event
                // log must start with the method's start message.
                Assert.Equal(Directory.GetFiles(folder).Length - 1L, new SQLiteCommand("SELECT COUNT(*) FROM ResultsInfo", db).ExecuteScalar());
                Assert.Equal("Method: short Started", new SQLiteCommand("SELECT Message FROM EventLog ORDER BY ID LIMIT 1", db).ExecuteScalar());
            }
        }
    
        [Fact]
        public void RunWithoutCopyPathCopiesNothingAfterRunThatCopied()
        {
            Setup();
            string copies = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            clsMethodSep first = ShortMethod(1, 1), second = ShortMethod(1, 1);
            first.CopyData = second.CopyData = true;
            first.CopyPath = copies;

            // Run(first) finishes before the second run starts on the same control. The first run
            // copies into copies; the second has CopyData set but an empty CopyPath, so it must
            // copy nothing there.
            ctrlRunMethod run = Run(second, null, Run(first));

            Assert.Equal(TRunStatus.Ready, run.Status);
            Assert.Single(Directory.GetFiles(copies, "*.raw", SearchOption.AllDirectories));
        }

        [Fact]
        public void AbortAllEndsRunAndStopsDevices()
        {
            Setup();
            bool aborted = false;

            ctrlRunMethod run = Run(ShortMethod(30, 30), r =>
            {
                // The abort is sent once, after the prerun has run for at least 1 s. The flag
                // keeps later passes from sending it again.
                if (!aborted && ctrlRunMethod.Task is ctrlTaskPrerun && ctrlRunMethod.Task.TimeSecRunning >= 1)
                {
                    r.AbortMethod("by user");
                    aborted = true;
                }
            });

            Assert.True(aborted);
            // A user abort must end in Ready with no error. High voltage must be off, the pressure
            // thread stopped and both valves closed.
            Assert.Equal(TRunStatus.Ready, run.Status);
            Assert.Empty(run.ErrorMsg);
            Assert.False(AppInfo.HvSupply.Enabled);
            Assert.False(clsPressureThread.Instance.Running);
            Assert.Equal(TValveStat.CLOSED, AppInfo.ValveResVent.ValveStat);
            Assert.Equal(TValveStat.CLOSED, AppInfo.ValveWaste.ValveStat);
        }

        [Fact]
        public void SupplyOrBoardFaultEndsRunInError()
        {
            Setup();
            HVSupply supply = AppInfo.HvSupply;

            // The fault is on only while the prerun is the current task. It is cleared after the
            // run because the supply object stays in AppInfo.
            ctrlRunMethod run = Run(ShortMethod(30, 2), r => supply.Fault = ctrlRunMethod.Task is ctrlTaskPrerun);
            supply.Fault = false;

            Assert.Equal(TRunStatus.Error, run.Status);
            Assert.Equal("Run Aborted, HV Power Supply", run.ErrorMsg);
            Assert.False(supply.Enabled);

            // The high voltage board not connected: the prerun fails, and the run ends there.
            C_Config._SimIO = false;
            // _SimIO is false only while Setup recreates the devices, and is restored straight
            // after.
            Setup();
            C_Config._SimIO = true;
            bool separated = false;

            // Once true, separated stays true, so it records whether the separation task was ever
            // reached.
            run = Run(ShortMethod(1, 2), r => separated |= ctrlRunMethod.Task is ctrlTaskSeparation);

            Assert.Equal(TRunStatus.Error, run.Status);
            Assert.Equal("Run Aborted, High voltage connection error.", run.ErrorMsg);
            Assert.False(separated);
        }

        [Fact]
        public void RunLoggerWritesOnlyChanges()
        {
            Setup();
            string file = Path.GetTempFileName();
            clsMethodSep method = ShortMethod(1, 1);
            // The logger type is looked up by name and created through reflection with the log
            // file path. Log is then called with the method and its prerun task.
            object logger = Activator.CreateInstance(typeof(AppInfo).Assembly.GetType("IxtaLin.clsRunLogger"), file);
            Action log = () => logger.GetType().GetMethod("Log").Invoke(logger, new object[] { method, method.Tasks[1] });
            AppInfo.ValveResVent.ValveClose();

            log();
            string first = File.ReadAllText(file);
            // A second log with nothing changed must leave the file exactly as it was.
            log();
            Assert.Equal(first, File.ReadAllText(file));
            AppInfo.ValveResVent.ValveOpen();
            log();

            // After the vent valve opens, one more log must add exactly two lines, the second
            // naming the valve's new state.
            string[] added = File.ReadAllText(file).Substring(first.Length).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Contains("Task: ctrlTaskPrerun", first);
            Assert.Equal(2, added.Length);
            Assert.Equal("Vent valve: open", added[1]);
        }

        [Fact]
        public void QueuedSampleRowAndIDsReachStageAndTextFile()
        {
            Setup();
            clsMethodSep method = ShortMethod(1, 2);
            ((ctrlTaskStage)method.Tasks[0]).SetParams(FS10K_StagePositions.SelectedRow);
            using (CtrlSelectSample3 select = new CtrlSelectSample3())
            {
                ((ComboBox)select.Controls["comboRow"]).SelectedIndex = 2;
                DataGridView grid = (DataGridView)select.Controls["gridSamples"];
                grid.Rows[0].Cells[2].Value = "S-1";
                grid.Rows[3].Cells[2].Value = "S-4";
                method.SetSelectedRow(select.SelectedRow);
                method.SetSampInfo(select.Samples);
            }
            int at = -1;

            // The stage position is read while the prerun runs, after the stage step has moved to
            // the selected row.
            ctrlRunMethod run = Run(method, r => { if (ctrlRunMethod.Task is ctrlTaskPrerun) at = AppInfo.Stage.LastPos; });

            Assert.Equal(TRunStatus.Ready, run.Status);
            // A selected-row target with row C chosen must end at Tray4C.
            Assert.Equal((int)FS10K_StagePositions.Tray4C, at);
            string text = File.ReadAllText(Path.ChangeExtension(Directory.GetFiles(method.RunPath, "*.raw", SearchOption.AllDirectories).Single(), "txt"));
            Assert.Contains("Well: C1" + Environment.NewLine + "Sample ID: S-1", text);
            Assert.Contains("Well: C4" + Environment.NewLine + "Sample ID: S-4", text);
        }

        [Fact]
        public void QueueGoesOnAfterFailedRun()
        {
            Setup();
            // No sample row chosen: the first method fails at its first step.
            clsMethodSep failing = ShortMethod(1, 2);
            ((ctrlTaskStage)failing.Tasks[0]).SetParams(FS10K_StagePositions.SelectedRow);
            clsMethodSep next = ShortMethod(1, 2);
            using (FormMain main = new FormMain())
            {
                main.Show();
                FlowLayoutPanel queue = (FlowLayoutPanel)main.Controls["panelQueue"];
                queue.Controls.Add(new ctrlMethod(failing));
                queue.Controls.Add(new ctrlMethod(next));

                ((ToolStripMenuItem)main.MainMenuStrip.Items["methodToolStripMenuItem"]).DropDownItems["runToolStripMenuItem"].PerformClick();
                DateTime end = DateTime.Now.AddSeconds(60);
                while (queue.Controls.Count > 0 && DateTime.Now < end)
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToArray())
                        f.Close();
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }

            // The second method must still run and leave one raw file after the first one fails.
            Assert.Single(Directory.GetFiles(next.RunPath, "*.raw", SearchOption.AllDirectories));
        }
    }
}
