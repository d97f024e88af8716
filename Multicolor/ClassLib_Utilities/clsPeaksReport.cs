/*
 * Peak search on a trace, between startIdx and endIdx (endIdx at or below startIdx means to the
 * end). findPeaks1D takes the local maxima of the trace itself; findPeaks2D takes the minima of
 * its second difference over width points, so it also finds shoulders on the flank of a larger
 * peak. A peak is the highest point of its score within width points on each side and stands
 * above the noise level; its record holds the position, the height, and the area from valley to
 * valley. Both return the number of peaks found, in position order.
 */
using System;
using System.Collections.Generic;

namespace ClassLib_Utilities
{
    public struct TPeakRecs
    {
        public int pos;
        public double height;
        public double area;
    }

    public static class clsPeaksReport
    {
        public static int findPeaks1D(double[] data, double noiseLvl, int width, int startIdx, int endIdx, out List<TPeakRecs> peaks)
        {
            return findPeaks(data, data, noiseLvl, width, startIdx, endIdx, out peaks);
        }

        public static int findPeaks2D(double[] data, double noiseLvl, int width, int startIdx, int endIdx, out List<TPeakRecs> peaks)
        {
            double[] score = new double[data.Length];
            for (int i = width; i < data.Length - width; i++)
                score[i] = 2 * data[i] - data[i - width] - data[i + width];
            return findPeaks(data, score, noiseLvl, width, startIdx, endIdx, out peaks);
        }

        private static int findPeaks(double[] data, double[] score, double noiseLvl, int width, int startIdx, int endIdx, out List<TPeakRecs> peaks)
        {
            peaks = new List<TPeakRecs>();
            if (endIdx <= startIdx || endIdx > data.Length)
                endIdx = data.Length;
            for (int i = Math.Max(startIdx, 0); i < endIdx; i++)
            {
                if (score[i] <= 0 || data[i] <= noiseLvl)
                    continue;
                bool top = true;
                // Ties go to the first point of a flat top.
                for (int k = Math.Max(0, i - width); k <= Math.Min(data.Length - 1, i + width) && top; k++)
                    top = score[k] < score[i] || (score[k] == score[i] && k >= i);
                if (!top)
                    continue;
                int lo = i, hi = i;
                while (lo > 0 && data[lo - 1] < data[lo] && data[lo - 1] > 0) lo--;
                while (hi < data.Length - 1 && data[hi + 1] <= data[hi] && data[hi + 1] > 0) hi++;
                TPeakRecs rec;
                rec.pos = i;
                rec.height = data[i];
                rec.area = 0;
                for (int k = lo; k <= hi; k++)
                    rec.area += data[k];
                peaks.Add(rec);
            }
            return peaks.Count;
        }
    }
}
