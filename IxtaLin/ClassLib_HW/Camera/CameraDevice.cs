/*
 * The camera as the program drives it. A device gives whole sensor frames (WindowMax in size,
 * [x][y]); the base crops each to the frame set by SetFrame and keeps it as Image2DArr, and times
 * the exposure: once started, an image is ready ExposureMilliSec x ExpPerImage later, ReadImage
 * waits for it, and the next exposure follows at once. A device whose frames can't be had any more
 * reports itself not connected.
 */
using System;
using System.Drawing;
using ClassLib_Utilities;

namespace ClassLib_HW.Camera
{
    public abstract class CameraDevice
    {
        private Rectangle window;
        private DateTime exposureStart;
        private bool exposing;
        private string logFile;

        public ushort BinX { get; set; } = 1;
        public ushort BinY { get; set; } = 1;
        public int RotateImage { get; set; }
        public double ExposureMilliSec { get; set; }
        public short ExpPerImage { get; set; } = 1;
        public bool IsConnected { get; private set; }
        public ushort[][] Image2DArr { get; private set; }
        public Rectangle Window { get { return window; } }
        public abstract Rectangle WindowMax { get; }

        /// <summary>
        /// Opens the device; the frame becomes the whole sensor.
        /// </summary>
        public bool Connect()
        {
            IsConnected = Open();
            window = WindowMax;
            return IsConnected;
        }

        public void Disconnect()
        {
            exposing = false;
            IsConnected = false;
        }

        protected abstract bool Open();

        /// <summary>
        /// The next whole frame, or null when there is none.
        /// </summary>
        protected abstract ushort[][] GrabFrame();

        public void SetFrame(Rectangle frame)
        {
            window = Rectangle.Intersect(frame, WindowMax);
        }

        /// <summary>
        /// A sensor rectangle in the coordinates of the current frame, and back.
        /// </summary>
        public Rectangle GetInnerFrame(Rectangle sensorRect)
        {
            sensorRect.Offset(-window.X, -window.Y);
            return sensorRect;
        }

        public Rectangle GetBaseFrame(Rectangle frameRect)
        {
            frameRect.Offset(window.X, window.Y);
            return frameRect;
        }

        private double ImageMs { get { return ExposureMilliSec * Math.Max(1, (int)ExpPerImage); } }

        public void StartExposure()
        {
            exposing = IsConnected;
            exposureStart = DateTime.UtcNow;
        }

        public void StopExposure()
        {
            exposing = false;
        }

        public bool IsImageReady
        {
            get { return exposing && (DateTime.UtcNow - exposureStart).TotalMilliseconds >= ImageMs; }
        }

        /// <summary>
        /// Waits for the running exposure, then takes the image cropped to the frame.
        /// </summary>
        public bool ReadImage()
        {
            if (!IsConnected)
                return false;
            if (exposing)
            {
                double wait = ImageMs - (DateTime.UtcNow - exposureStart).TotalMilliseconds;
                if (wait > 0)
                    System.Threading.Thread.Sleep((int)Math.Ceiling(wait));
                exposureStart = DateTime.UtcNow;
            }
            ushort[][] full = GrabFrame();
            if (full == null)
            {
                Disconnect();
                return false;
            }
            ushort[][] img = new ushort[window.Width][];
            for (int x = 0; x < window.Width; x++)
            {
                img[x] = new ushort[window.Height];
                Array.Copy(full[window.X + x], window.Y, img[x], 0, window.Height);
            }
            Image2DArr = img;
            if (logFile != null)
                clsLog.TxtLog(logFile, "Image read, exposure " + ImageMs + " ms");
            return true;
        }

        /// <summary>
        /// The log of each image read, with its exposure time.
        /// </summary>
        public void SetLogFile(string fileName)
        {
            logFile = fileName;
        }

        /// <summary>
        /// Mean of each column (x) of the image over the rectangle's rows; one value per column of
        /// the rectangle, 0 where it lies outside the image.
        /// </summary>
        public double[] GetAvgOfColmns(Rectangle rect)
        {
            double[] avg = new double[Math.Max(0, rect.Width)];
            ushort[][] img = Image2DArr;
            for (int i = 0; img != null && i < avg.Length; i++)
            {
                int x = rect.X + i, n = 0;
                if (x < 0 || x >= img.Length)
                    continue;
                for (int y = Math.Max(0, rect.Y); y < Math.Min(rect.Bottom, img[x].Length); y++, n++)
                    avg[i] += img[x][y];
                if (n > 0)
                    avg[i] /= n;
            }
            return avg;
        }

        /// <summary>
        /// The image as grey levels: min to max maps to black to white, or the image's own range
        /// when autoScale is set. Null when there is no image.
        /// </summary>
        public Image GetImage(int min, int max, bool autoScale)
        {
            ushort[][] img = Image2DArr;
            if (img == null || img.Length == 0 || img[0].Length == 0)
                return null;
            if (autoScale)
            {
                min = int.MaxValue;
                max = int.MinValue;
                foreach (ushort[] col in img)
                    foreach (ushort v in col)
                    {
                        min = Math.Min(min, v);
                        max = Math.Max(max, v);
                    }
            }
            Bitmap bmp = new Bitmap(img.Length, img[0].Length);
            for (int x = 0; x < img.Length; x++)
                for (int y = 0; y < img[x].Length; y++)
                {
                    int g = Math.Max(0, Math.Min(255, (img[x][y] - min) * 255 / Math.Max(1, max - min)));
                    bmp.SetPixel(x, y, Color.FromArgb(g, g, g));
                }
            return bmp;
        }
    }
}
