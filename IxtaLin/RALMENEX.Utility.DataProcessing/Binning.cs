/*
 * Pixel binning of a camera frame: the value at a pixel is the mean over a bin of pixels around
 * it (a bin of 1 is the pixel itself).
 */
using System;

namespace RALMENEX.Utility.DataProcessing
{
    public class Binning
    {
        private readonly int _bin;

        public Binning(int bin)
        {
            _bin = Math.Max(1, bin);
        }

        /// <summary>
        /// The mean of the bin of pixels centred on index, cut at the frame's ends.
        /// </summary>
        public double GetBinnedAvgValue(double[] frame, int index)
        {
            int from = Math.Max(0, index - (_bin - 1) / 2), to = Math.Min(frame.Length - 1, index + _bin / 2);
            double sum = 0;
            for (int i = from; i <= to; i++) sum += frame[i];
            return sum / (to - from + 1);
        }
    }
}
