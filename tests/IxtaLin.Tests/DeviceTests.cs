/*
 * Tests the device layer against simulators. The C_Config simulation flags are set before
 * AppInfo.CreateDevices, so the devices built are simulated. The tests cover pressure zeroing, the
 * pressure control thread, the hardware test screen during a stage move, and the simulated camera.
 * The camera tests write a small 3×2 raw2D file and point the camera simulation at it before
 * Connect.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ClassLib_HW.Camera;
using IxtaLin.MethodClasses;
using RALMENEX.Utility.Files;
using Xunit;

namespace IxtaLin.Tests
{
    public class DeviceTests
    {
        static void CreateSimulatedDevices()
        {
            C_Config._SimPwrSply = C_Config._SimPump = C_Config._SimPrsSns = C_Config._SimVlvWst = true;
            C_Config._SimVlvCap = C_Config._SimStage = C_Config.simLED = C_Config._SimIO = true;
            C_Config.simPressPumpbd = false;
            C_Config.srngVolume = 250;
            // The flags are assigned before this call, so the devices it builds follow them.
            AppInfo.CreateDevices();
        }

        static bool WaitFor(Func<bool> condition, int ms)
        {
            // Polls every 20 ms until the condition holds or the time runs out.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition() && DateTime.Now < end)
                Thread.Sleep(20);
            // Checks once more, so a condition first met at the deadline still counts.
            return condition();
        }

        static string Raw2D(params ushort[][] frames)
        {
            string name = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".raw2D");
            // Width 3 and height 2 give six values per frame, which is why every frame array
            // passed in has six values.
            Data2DFile file = new Data2DFile(name) { Width = 3, Height = 2 };
            file.WriteHeader(FileMode.Create);
            foreach (ushort[] frame in frames)
                file.WriteFrame(frame);
            return name;
        }

        static void SimulateCamera(string file)
        {
            C_Config._SimCam = true;
            C_Config.simCameraPath = file;
            C_Config._CamExposureMS = 1;
            C_Config._ExposuresPerImage = 1;
        }

        [Fact]
        public void ZeroPressureLeavesOffsetThatZeroesReading()
        {
            CreateSimulatedDevices();
            double psi;
            AppInfo.PressTrans.ReadPressure(out psi);
            // The simulated transducer reads a nonzero pressure before zeroing, compared to three
            // decimal places.
            Assert.NotEqual(0, psi, 3);

            clsOpUtils.ZeroPressure();

            AppInfo.PressTrans.ReadPressure(out psi);
            Assert.Equal(0, psi, 3);
        }

        [Fact]
        public void PressureThreadHoldsSetPressureThenSetVacuum()
        {
            CreateSimulatedDevices();
            C_Config.FPortPushRate = 5000;
            clsPressureThread control = clsPressureThread.Instance;
            control.SolutionPos = AppInfo.KloehnValvePositions.Gel1;
            control.ReservoirPos = AppInfo.KloehnValvePositions.Reservoir;
            control.SetPressure = 1.0m;
            Thread thread = new Thread(control.pressureThread);
            thread.Start();
            try
            {
                // Waits for at least 1 psi, then after 200 ms requires the pressure to stay
                // between 1 and 2, which limits the overshoot.
                Assert.True(WaitFor(() => AppInfo.PressTrans.Pressure_PSI >= 1.0, 3000));
                Thread.Sleep(200);
                Assert.InRange(AppInfo.PressTrans.Pressure_PSI, 1.0, 2.0);

                // Changing SetPressure while the thread runs switches it to vacuum without a
                // restart.
                control.SetPressure = -0.5m;
                Assert.True(WaitFor(() => AppInfo.PressTrans.Pressure_PSI <= -0.5, 3000));
                Thread.Sleep(200);
                Assert.InRange(AppInfo.PressTrans.Pressure_PSI, -1.5, -0.5);
            }
            finally
            {
                // Stopping the loop in finally keeps a failed assert from leaving the thread
                // running.
                control.Running = false;
                thread.Join(2000);
            }
        }

        /// <summary>
        /// The hardware test screen is disabled while the stage moves, and comes back when the move
        /// is over, also when it ends before the screen's timer first sees it.
        /// </summary>
        [Fact]
        public void HardwareTestScreenComesBackAfterStageMove()
        {
            CreateSimulatedDevices();
            ClassLib_Utilities.CurrentUser.Set("admin", "Administrator", 4);
            using (FormHardwareTest form = new FormHardwareTest())
            {
                form.Show();
                // Pumps messages so the form finishes showing before its controls are looked up
                // and clicked.
                Application.DoEvents();
                ((ListBox)form.Controls.Find("listBoxStage", true)[0]).SelectedIndex = 2;
                ((Button)form.Controls.Find("_StageMoveButton", true)[0]).PerformClick();
                // The click disables the form right away, before any message is pumped.
                Assert.False(form.Enabled);

                // Sleeping without pumping messages keeps the form's timer from running until the
                // move is over: this is the case where the move ends before the timer first sees
                // it.
                Thread.Sleep(1500);
                DateTime end = DateTime.Now.AddSeconds(2);
                while (!form.Enabled && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.True(form.Enabled);
                // The stage ends at the position of the list index selected above.
                Assert.Equal(2, AppInfo.Stage.LastPos);
            }
        }

        [Fact]
        public void SimulatedCameraGivesFileFramesInOrderThenLoops()
        {
            SimulateCamera(Raw2D(new ushort[] { 1, 2, 3, 4, 5, 6 }, new ushort[] { 7, 8, 9, 10, 11, 12 }));
            Assert.True(clsCameraConnect.Instance.Connect());
            CameraDevice camera = clsCameraConnect.Instance.Camera;
            Assert.Equal(new Rectangle(0, 0, 3, 2), camera.Window);

            camera.StartExposure();
            camera.ReadImage();
            // The six file values are split into three pairs, {1,2}, {3,4} and {5,6}, so entry 2
            // of the first frame is {5,6}.
            Assert.Equal(new ushort[] { 5, 6 }, camera.Image2DArr[2]);
            camera.ReadImage();
            Assert.Equal(new ushort[] { 7, 8 }, camera.Image2DArr[0]);
            camera.ReadImage();
            // A third read after two frames gives the first frame again, so the simulator loops
            // over the file.
            Assert.Equal(new ushort[] { 1, 2 }, camera.Image2DArr[0]);
        }

        [Fact]
        public void SimulatedCameraFailsCleanlyWithoutItsFrames()
        {
            // A file with a header but no frames makes Connect fail.
            SimulateCamera(Raw2D());
            Assert.False(clsCameraConnect.Instance.Connect());

            string file = Raw2D(new ushort[6]);
            SimulateCamera(file);
            Assert.True(clsCameraConnect.Instance.Connect());
            File.Delete(file);
            // Deleting the file after connecting makes the next read fail and leaves the camera
            // reporting that it is disconnected.
            Assert.False(clsCameraConnect.Instance.Camera.ReadImage());
            Assert.False(clsCameraConnect.Instance.Camera.IsConnected);
        }
    }
}
