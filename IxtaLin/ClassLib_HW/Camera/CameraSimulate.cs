/*
 * The simulated camera: serves the frames of a raw 2D data file (.raw2D, written by Data2DFile) in
 * order, looping at the end. Its sensor is the file's frame; the frames are served as they were
 * recorded, binning and rotation already applied. It connects only to a file with whole frames,
 * and reports itself not connected when the file can no longer be read.
 */
using System;
using System.Drawing;
using RALMENEX.Utility.Files;

namespace ClassLib_HW.Camera
{
    public class CameraSimulate : CameraDevice
    {
        private readonly Data2D file;
        private uint next;
        private ushort[][] frame;

        public CameraSimulate(string fileName)
        {
            file = new Data2D(fileName);
        }

        public override Rectangle WindowMax
        {
            get { return new Rectangle(0, 0, file.Width, file.Height); }
        }

        protected override bool Open()
        {
            next = 0;
            return file.ReadHeader() && file.FrameCount > 0;
        }

        protected override ushort[][] GrabFrame()
        {
            try
            {
                file.Get2D(next, ref frame);
                next = (uint)((next + 1) % file.FrameCount);
                return frame;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
