/*
 * Finds the time shift of a capillary's pixels from a run of it (a ladder), in the model
 * clsApplyTimeShift applies: a point seen at frame t, pixel position p (counted from the reference
 * end: pixel 0 top-down, the last pixel bottom-up) belongs to frame t - p * (t * slope + intercept)
 * of the reference end. Each peak of the reference end's trace is looked for in every other pixel
 * a little later, and the delays per position are fitted as a straight line over the peak time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALMENEX.Utility.DataProcessing
{
    public static class clsTimeShiftCalc
    {
        /// <summary>
        /// data is [frame, pixel]; frames before startFrame are left out. Returns the slope, with
        /// the intercept; both 0 when there are not enough peaks to fit.
        /// </summary>
        public static double GetSlope(double[,] data, bool bottomToTop, int startFrame, out double intercept)
        {
            int frames = data.GetLength(0), pixels = data.GetLength(1);
            int refPix = bottomToTop ? pixels - 1 : 0;
            double[] trace = Enumerable.Range(0, frames).Select(t => data[t, refPix]).ToArray();
            double mean = trace.Skip(startFrame).DefaultIfEmpty().Average();
            double sd = Math.Sqrt(trace.Skip(startFrame).Select(v => (v - mean) * (v - mean)).DefaultIfEmpty().Average());
            const int window = 5;

            List<double> xs = new List<double>(), ys = new List<double>();
            for (int t = Math.Max(startFrame, window); t < frames - window; t++)
            {
                // A peak: the highest point of its neighbourhood, well above the trace's level.
                if (trace[t] < mean + 3 * sd || trace[t] < trace.Skip(t - window).Take(2 * window + 1).Max())
                    continue;
                for (int pix = 0; pix < pixels; pix++)
                {
                    int pos = bottomToTop ? refPix - pix : pix;
                    if (pos == 0)
                        continue;
                    int last = Math.Min(frames - 1, t + 4 * window), tp = t;
                    for (int k = t; k <= last; k++)
                        if (data[k, pix] > data[tp, pix])
                            tp = k;
                    // tp - pos * (tp * slope + intercept) = t
                    xs.Add(tp);
                    ys.Add((tp - t) / (double)pos);
                }
            }
            intercept = 0;
            if (xs.Distinct().Count() < 2)
                return 0;
            double mx = xs.Average(), my = ys.Average();
            double slope = xs.Zip(ys, (x, y) => (x - mx) * (y - my)).Sum() / xs.Sum(x => (x - mx) * (x - mx));
            intercept = my - slope * mx;
            return slope;
        }
    }
}
