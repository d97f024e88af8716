/*
 * Holds one shared camera connection for the whole program, created once as a static instance.
 * Connect always calls Disconnect first, then builds either a simulated camera fed from a raw 2D
 * data file or the hardware camera, depending on configuration. Binning and rotation are applied
 * before the device connects, and exposure settings only after it reports connected. Other code
 * reads or replaces the device through the Camera property, so it sees the same object Connect and
 * Disconnect act on.
 */
using System;
using System.Windows.Forms;
using ClassLib_Utilities;

namespace IxtaLin
{
    /// <summary>
    /// Singleton object that provides class to contact camera and get image data from it.
    /// Contains a <see cref="ClassLib_HW.Camera"/> object
    /// </summary>
    class clsCameraConnect
    {
        /// <summary>
        /// Built when the type is first used; the constructor is private, so Instance is the only
        /// way to reach this object.
        /// </summary>
        static clsCameraConnect instance = new clsCameraConnect();

        /// <summary>
        /// A <see cref="ClassLib_HW.Camera"/> object providing basic operations.
        /// </summary>
        private ClassLib_HW.Camera.CameraDevice camera;


        /// <summary>
        /// Contained <see cref="ClassLib_HW.Camera"/> object.
        /// </summary>
        public ClassLib_HW.Camera.CameraDevice Camera
        {
            get { return camera; }
            set { camera = value; }
        }

        /// <summary>
        /// Singleton service provider.
        /// </summary>
        public static clsCameraConnect Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Basic Constructor.
        /// </summary>
        clsCameraConnect()
        {
        }

        /// <summary>
        /// Disconnects camera connection.
        /// </summary>
        public bool Disconnect()
        {
            // With no camera there is nothing to close, so the result is true.
            bool success = true;
            if (camera != null)
            {
                camera.StopExposure();
                // Exposure is stopped and then given a one-second pause before the disconnect
                // call; success is read back from IsConnected rather than assumed.
                System.Threading.Thread.Sleep(1000);
                camera.Disconnect();
                success = !camera.IsConnected;
            }
            return success;
        }


        /// <summary>
        /// Disconnects existing connection and creates new connection to camera.
        /// </summary>
        public bool Connect()
        {
            bool success = false;
            try
            {
                //Disconnect any existing connection.
                Disconnect();

                //Contact camera hardware
                if (C_Config._SimCam)
                {
                    // An existing configured file is used directly; otherwise the user picks one,
                    // and the choice is saved to configuration so later connects skip the dialog.
                    if (System.IO.File.Exists(C_Config.simCameraPath))
                    {
                        camera = new ClassLib_HW.Camera.CameraSimulate(C_Config.simCameraPath);
                    }
                    else
                    {
                        OpenFileDialog ofd = new OpenFileDialog();
                        string ftitle = "Select data file for simulated camera";
                        string tmpTitle = clsLanguage.GetText("Select camera data file");
                        // The translated title is used only when the language lookup returns
                        // non-empty text.
                        if (tmpTitle != string.Empty) ftitle = tmpTitle;
                        ofd.Title = ftitle;
                        string exepath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                        ofd.InitialDirectory = exepath;
                        ofd.Filter = "Raw 2D data file (*.raw2D)|*.raw2D|All Files (*.*)|*.*";
                        // On cancel, camera keeps its previous value; if that is null, the next
                        // line throws and the catch leaves success false.
                        if (ofd.ShowDialog() == DialogResult.OK)
                        {
                            C_Config.simCameraPath = ofd.FileName;
                            camera = new ClassLib_HW.Camera.CameraSimulate(C_Config.simCameraPath);
                        }
                    }
                }
                else
                {
                    camera = new ClassLib_HW.Camera.CameraStarlight2();
                }
                camera.BinX = (ushort)C_Config.binX;
                camera.BinY = (ushort)C_Config.binY;
                camera.RotateImage = C_Config.rotate;

                //Connect hardware
                success = camera.Connect();
                // IsConnected decides the result, overriding whatever camera.Connect returned.
                if (camera.IsConnected)
                {
                    camera.ExposureMilliSec = C_Config._CamExposureMS;
                    camera.ExpPerImage = (short)C_Config._ExposuresPerImage;
                    success = true;
                }
                else
                {
                    success = false;
                }
            }
            catch(Exception exc)
            {
                // Exceptions are logged, not rethrown, so callers only see the returned flag.
                clsLog.ErrorLog("Camera", "Camera connection exception: \n" + exc);
            }
            return success;
        }

    }
}
