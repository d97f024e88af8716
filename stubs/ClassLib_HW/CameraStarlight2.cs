/*
 * Stand-in for the instrument's hardware camera (CameraStarlight2), which can't be had here. It
 * connects, and its sensor of 640 x 480 pixels, binned by BinX and BinY and turned a quarter when
 * RotateImage is odd, gives even frames whose level rises with the exposure: a dark level of 100
 * plus one count per millisecond exposed.
 */
using System;
using System.Drawing;

namespace ClassLib_HW.Camera
{
    public class CameraStarlight2 : CameraDevice
    {
        public override Rectangle WindowMax
        {
            get
            {
                int w = 640 / Math.Max(1, (int)BinX), h = 480 / Math.Max(1, (int)BinY);
                return RotateImage % 2 == 1 ? new Rectangle(0, 0, h, w) : new Rectangle(0, 0, w, h);
            }
        }

        protected override bool Open()
        {
            return true;
        }

        protected override ushort[][] GrabFrame()
        {
            ushort level = (ushort)Math.Min(ushort.MaxValue, 100 + ExposureMilliSec * Math.Max(1, (int)ExpPerImage));
            ushort[][] frame = new ushort[WindowMax.Width][];
            for (int x = 0; x < frame.Length; x++)
            {
                frame[x] = new ushort[WindowMax.Height];
                for (int y = 0; y < frame[x].Length; y++)
                    frame[x][y] = level;
            }
            return frame;
        }
    }
}
