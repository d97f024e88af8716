/*
 * Turns one capillary's compact-raw slice [frame, pixel row] into one raw trace per calibration
 * channel: the image rows are split into numCoef equal bands, and each channel's trace holds the
 * mean of its band's rows, frame by frame. Channel 0 is the top band, or the bottom band when the
 * slice is read bottom up.
 */
using System;
using System.Collections.Generic;

namespace Multicolor
{
    public static class clsSliceUtilities
    {
        public static List<ushort[]> GetRawTraceData(double[,] slice, int numCoef, bool bottomUp)
        {
            List<ushort[]> traces = new List<ushort[]>();
            int frames = slice.GetLength(0);
            int height = slice.GetLength(1);
            for (int c = 0; c < numCoef; c++)
            {
                // Rows lo to hi - 1 make up the band; with more channels than rows a band is one row.
                int lo = Math.Min(c * height / numCoef, height - 1);
                int hi = Math.Max(lo + 1, (c + 1) * height / numCoef);
                ushort[] trace = new ushort[frames];
                for (int f = 0; f < frames; f++)
                {
                    double sum = 0;
                    for (int r = lo; r < hi; r++)
                        sum += slice[f, bottomUp ? height - 1 - r : r];
                    trace[f] = (ushort)Math.Round(sum / (hi - lo));
                }
                traces.Add(trace);
            }
            return traces;
        }
    }
}
