/*
 * Camera sub-windows for time-delay integration: each named sub-window of the camera frame gives
 * its column averages averaged over the last VirWinCnt images, so a band passing the window is
 * integrated over that many frames. SubWindowTDIProcess holds the sub-windows of one camera.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ClassLib_HW.Camera
{
    public class SubWindowTDI
    {
        private readonly List<double[]> recent = new List<double[]>();

        public string Name { get; private set; }
        public Rectangle SubWindow { get; set; }
        public int VirWinCnt { get; set; } = 1;
        internal CameraDevice Camera { get; set; }

        public SubWindowTDI(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Takes the column averages of the camera's latest image and returns their mean over the
        /// last VirWinCnt images.
        /// </summary>
        public double[] GetAvgOfColmns()
        {
            recent.Add(Camera.GetAvgOfColmns(SubWindow));
            while (recent.Count > Math.Max(1, VirWinCnt))
                recent.RemoveAt(0);
            double[] avg = new double[recent[recent.Count - 1].Length];
            foreach (double[] cols in recent)
                for (int i = 0; i < Math.Min(avg.Length, cols.Length); i++)
                    avg[i] += cols[i] / recent.Count;
            return avg;
        }

        public void Cleanup()
        {
            recent.Clear();
        }
    }

    public class SubWindowTDIProcess
    {
        private readonly List<SubWindowTDI> windows = new List<SubWindowTDI>();
        private readonly CameraDevice camera;

        public SubWindowTDIProcess(CameraDevice camera)
        {
            this.camera = camera;
        }

        public int Count { get { return windows.Count; } }
        public SubWindowTDI this[int index] { get { return windows[index]; } }
        public SubWindowTDI this[string name] { get { return windows.Find(w => w.Name == name); } }

        /// <summary>
        /// Sets the integration depth of every sub-window.
        /// </summary>
        public int VirWinCnt
        {
            set { windows.ForEach(w => w.VirWinCnt = value); }
        }

        public void Add(SubWindowTDI window)
        {
            window.Camera = camera;
            windows.Add(window);
        }

        public void RemoveAt(int index)
        {
            windows.RemoveAt(index);
        }

        public void Cleanup()
        {
            windows.ForEach(w => w.Cleanup());
        }
    }
}
