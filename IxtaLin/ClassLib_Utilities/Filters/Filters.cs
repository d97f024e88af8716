/*
 * The trace filters of the data viewer, the run snap-in and the multi-colour processing: a
 * running average, a five-point convolution, a baseline found by peak stripping and taken off,
 * removal of one-point spikes, and a peak finder. EFILTERS names the viewer's filter choices in
 * the order their index is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClassLib_Utilities.Filters
{
    public enum EFILTERS { Avg, Conv, SG, Wavelet, FFT }

    /// <summary>
    /// The mean of the last numPoints values given, the newest included.
    /// </summary>
    public class AveragingFilter
    {
        private readonly Queue<double> _values = new Queue<double>();
        private readonly int _numPoints;
        private double _sum;

        public AveragingFilter(int numPoints)
        {
            _numPoints = Math.Max(1, numPoints);
        }

        public double GetAvg(double value)
        {
            _values.Enqueue(value);
            _sum += value;
            if (_values.Count > _numPoints) _sum -= _values.Dequeue();
            return _sum / _values.Count;
        }
    }

    /// <summary>
    /// Convolution with the five-point triangle 1 2 3 2 1; at the ends the part of the kernel
    /// inside the trace is used, weighted to one.
    /// </summary>
    public static class clsMultiPtConv
    {
        private static readonly double[] Kernel = { 1, 2, 3, 2, 1 };

        public static void Filter(double[] data, out double[] result)
        {
            int half = Kernel.Length / 2;
            result = new double[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                double sum = 0, weight = 0;
                for (int k = -half; k <= half; k++)
                {
                    if (i + k < 0 || i + k >= data.Length) continue;
                    sum += Kernel[k + half] * data[i + k];
                    weight += Kernel[k + half];
                }
                result[i] = sum / weight;
            }
        }
    }

    public static class Baseline
    {
        /// <summary>
        /// Estimates the baseline by peak stripping: iterations times, each point is lowered to
        /// the mean of the points within radius of it (fewer near the ends, so the window stays
        /// centred), which wears peaks down and leaves a straight or slowly bending line as it is.
        /// result is the data less the baseline, whatever subtract says: every caller takes it
        /// as the corrected trace.
        /// </summary>
        public static void CalcBaseline(double[] data, out double[] result, int radius, int iterations, bool subtract)
        {
            int n = data.Length;
            double[] b = (double[])data.Clone(), sum = new double[n + 1];
            for (int it = 0; it < iterations; it++)
            {
                for (int i = 0; i < n; i++) sum[i + 1] = sum[i] + b[i];
                for (int i = 0; i < n; i++)
                {
                    int r = Math.Min(radius, Math.Min(i, n - 1 - i));
                    b[i] = Math.Min(b[i], (sum[i + r + 1] - sum[i - r]) / (2 * r + 1));
                }
            }
            result = data.Select((v, i) => v - b[i]).ToArray();
        }
    }

    public static class Spikes
    {
        /// <summary>
        /// Replaces each point that stands alone above or below its two neighbours, by more than
        /// eight times the trace's typical such step while the neighbours agree with each other, by
        /// the neighbours' mean. Peaks wider than one point are left as they are.
        /// </summary>
        public static void RemoveSpikes(ref double[] data)
        {
            int n = data.Length;
            if (n < 3) return;
            double[] x = (double[])data.Clone(), d = new double[n];
            for (int i = 1; i < n - 1; i++) d[i] = x[i] - (x[i - 1] + x[i + 1]) / 2;
            double[] steps = d.Skip(1).Take(n - 2).Select(Math.Abs).OrderBy(v => v).ToArray();
            double limit = 8 * steps[steps.Length / 2];
            for (int i = 1; i < n - 1; i++)
                if (Math.Abs(d[i]) > limit && Math.Abs(x[i + 1] - x[i - 1]) < Math.Abs(d[i]))
                    data[i] = (x[i - 1] + x[i + 1]) / 2;
        }
    }

    public static class clsFiltUtils
    {
        /// <summary>
        /// Positions, in order, of the local maxima that reach minHeight.
        /// </summary>
        public static ushort[] findPeaks1D(double[] data, int minHeight)
        {
            List<ushort> peaks = new List<ushort>();
            for (int i = 1; i < data.Length - 1; i++)
                if (data[i] >= minHeight && data[i] > data[i - 1] && data[i] >= data[i + 1]) peaks.Add((ushort)i);
            return peaks.ToArray();
        }

        /// <summary>
        /// The data lengthened to a power of two of at least min points by a straight line back to
        /// the first value, so that repeating it makes no jump.
        /// </summary>
        internal static double[] PadToPowerOfTwo(double[] data, int min)
        {
            int n = data.Length, m = min;
            while (m < n) m *= 2;
            double[] a = new double[m];
            Array.Copy(data, a, n);
            for (int i = n; i < m; i++) a[i] = data[n - 1] + (data[0] - data[n - 1]) * (i - n + 1) / (m - n + 1);
            return a;
        }
    }
}
