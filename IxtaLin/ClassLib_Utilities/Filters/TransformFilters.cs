/*
 * The data viewer's fitting and transform filters: Savitzky-Golay smoothing (a least-squares
 * polynomial over a sliding window), a wavelet denoise (Daubechies-4 transform keeping only the
 * largest coefficients) and a Fourier deconvolution (a Gaussian sharpening with a low pass).
 */
using System;
using System.Linq;

namespace ClassLib_Utilities.Filters
{
    public class clsSGFilter
    {
        /// <summary>
        /// Row k gives the weights of the window points for the fitted polynomial's t^k term,
        /// t being the offset from the window's middle.
        /// </summary>
        private double[,] _fit;
        private int _half;

        /// <summary>
        /// A window of numPoints (made odd) and a polynomial of the given order (below the window
        /// length).
        /// </summary>
        public void SavitzkyGolayInit(int numPoints, int order)
        {
            _half = Math.Max(1, numPoints / 2);
            int w = 2 * _half + 1, p = Math.Max(0, Math.Min(order, w - 1)) + 1;
            // (A'A)^-1 A', where A[j, k] = (j - half)^k.
            double[,] ata = new double[p, p];
            for (int r = 0; r < p; r++)
                for (int c = 0; c < p; c++)
                    for (int j = -_half; j <= _half; j++) ata[r, c] += Math.Pow(j, r + c);
            double[,] inv = Invert(ata);
            _fit = new double[p, w];
            for (int k = 0; k < p; k++)
                for (int j = 0; j < w; j++)
                    for (int c = 0; c < p; c++) _fit[k, j] += inv[k, c] * Math.Pow(j - _half, c);
        }

        /// <summary>
        /// Each point becomes the value at it of the polynomial fitted to its window; near the
        /// ends the window stays inside the trace and the fit is read off centre. A trace shorter
        /// than the window is copied.
        /// </summary>
        public void Filter(double[] data, ref double[] result)
        {
            int n = data.Length, w = 2 * _half + 1, p = _fit.GetLength(0);
            result = (double[])data.Clone();
            if (n < w) return;
            for (int i = 0; i < n; i++)
            {
                int start = Math.Max(0, Math.Min(n - w, i - _half)), t = i - start - _half;
                double v = 0;
                for (int j = 0; j < w; j++)
                {
                    double weight = 0;
                    for (int k = 0; k < p; k++) weight += _fit[k, j] * Math.Pow(t, k);
                    v += weight * data[start + j];
                }
                result[i] = v;
            }
        }

        /// <summary>
        /// Gauss-Jordan inverse with partial pivoting.
        /// </summary>
        private static double[,] Invert(double[,] m)
        {
            int n = m.GetLength(0);
            double[,] a = (double[,])m.Clone(), inv = new double[n, n];
            for (int i = 0; i < n; i++) inv[i, i] = 1;
            for (int c = 0; c < n; c++)
            {
                int piv = Enumerable.Range(c, n - c).OrderByDescending(r => Math.Abs(a[r, c])).First();
                for (int k = 0; k < n; k++)
                {
                    double t = a[c, k]; a[c, k] = a[piv, k]; a[piv, k] = t;
                    t = inv[c, k]; inv[c, k] = inv[piv, k]; inv[piv, k] = t;
                }
                double d = a[c, c];
                for (int k = 0; k < n; k++) { a[c, k] /= d; inv[c, k] /= d; }
                for (int r = 0; r < n; r++)
                {
                    if (r == c) continue;
                    double f = a[r, c];
                    for (int k = 0; k < n; k++) { a[r, k] -= f * a[c, k]; inv[r, k] -= f * inv[c, k]; }
                }
            }
            return inv;
        }
    }

    public class clsFilterWavelet
    {
        private static readonly double C0 = (1 + Math.Sqrt(3)) / (4 * Math.Sqrt(2)), C1 = (3 + Math.Sqrt(3)) / (4 * Math.Sqrt(2)),
            C2 = (3 - Math.Sqrt(3)) / (4 * Math.Sqrt(2)), C3 = (1 - Math.Sqrt(3)) / (4 * Math.Sqrt(2));
        private double _frac = 0.05;
        private int _levels = 12;

        /// <summary>
        /// frac: the share of the detail coefficients kept (the largest); levels: how many times
        /// the transform halves the trace at most.
        /// </summary>
        public void SetParams(double frac, int levels)
        {
            _frac = frac;
            _levels = levels;
        }

        /// <summary>
        /// Transforms the trace (lengthened to a power of two), zeroes all but the largest frac of
        /// the detail coefficients, and transforms back.
        /// </summary>
        public void Filter(double[] data, ref double[] result)
        {
            double[] a = clsFiltUtils.PadToPowerOfTwo(data, 4);
            int m = a.Length, smooth = m;
            for (int l = 0; l < _levels && smooth >= 4; l++, smooth /= 2) Step(a, smooth, true);
            double[] mags = a.Skip(smooth).Select(Math.Abs).OrderByDescending(v => v).ToArray();
            int keep = (int)Math.Round(mags.Length * _frac);
            double cut = keep > 0 ? mags[keep - 1] : double.MaxValue;
            for (int i = smooth; i < m; i++) if (Math.Abs(a[i]) < cut) a[i] = 0;
            for (int nn = smooth * 2; nn <= m; nn *= 2) Step(a, nn, false);
            result = a.Take(data.Length).ToArray();
        }

        /// <summary>
        /// One periodic Daubechies-4 step over a[0..n-1]: forward puts the smooth half first and
        /// the detail half after it; backward undoes that.
        /// </summary>
        private static void Step(double[] a, int n, bool forward)
        {
            int nh = n / 2;
            double[] w = new double[n];
            for (int i = 0; i < nh; i++)
            {
                int j = 2 * i, j1 = (j + 1) % n, j2 = (j + 2) % n, j3 = (j + 3) % n;
                if (forward)
                {
                    w[i] = C0 * a[j] + C1 * a[j1] + C2 * a[j2] + C3 * a[j3];
                    w[i + nh] = C3 * a[j] - C2 * a[j1] + C1 * a[j2] - C0 * a[j3];
                }
                else
                {
                    int ip = (i + nh - 1) % nh;
                    w[j] = C2 * a[ip] + C1 * a[ip + nh] + C0 * a[i] + C3 * a[i + nh];
                    w[j1] = C3 * a[ip] - C0 * a[ip + nh] + C1 * a[i] - C2 * a[i + nh];
                }
            }
            Array.Copy(w, a, n);
        }
    }

    public class clsFourierDeconv
    {
        private double _peakRatio = 6, _frac = 0.1;

        /// <summary>
        /// peakRatio: the gain of the sharpening at the cut-off; frac: the share of the frequency
        /// terms kept, from the lowest.
        /// </summary>
        public void SetParams(double peakRatio, double frac)
        {
            _peakRatio = peakRatio;
            _frac = frac;
        }

        /// <summary>
        /// Multiplies the spectrum of the trace (lengthened to a power of two) by
        /// peakRatio^((f/fc)^2), which undoes a Gaussian broadening, and by the taper 1 - (f/fc)^2,
        /// zero from the cut-off fc up; the level (f = 0) is kept.
        /// </summary>
        public void fourierDeconv(double[] data, ref double[] result)
        {
            double[] re = clsFiltUtils.PadToPowerOfTwo(data, 2), im = new double[re.Length];
            int m = re.Length;
            double fc = Math.Max(1, _frac * m / 2);
            Fft(re, im, false);
            for (int k = 0; k < m; k++)
            {
                double f = Math.Min(k, m - k) / fc;
                double gain = f >= 1 ? 0 : Math.Pow(_peakRatio, f * f) * (1 - f * f);
                re[k] *= gain;
                im[k] *= gain;
            }
            Fft(re, im, true);
            result = re.Take(data.Length).ToArray();
        }

        /// <summary>
        /// In-place radix-2 transform; the inverse divides by the length.
        /// </summary>
        private static void Fft(double[] re, double[] im, bool inverse)
        {
            int n = re.Length;
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1) j ^= bit;
                j ^= bit;
                if (i < j) { double t = re[i]; re[i] = re[j]; re[j] = t; t = im[i]; im[i] = im[j]; im[j] = t; }
            }
            for (int len = 2; len <= n; len <<= 1)
            {
                double ang = (inverse ? 2 : -2) * Math.PI / len;
                for (int i = 0; i < n; i += len)
                    for (int k = 0; k < len / 2; k++)
                    {
                        double wr = Math.Cos(ang * k), wi = Math.Sin(ang * k);
                        int a = i + k, b = a + len / 2;
                        double xr = re[b] * wr - im[b] * wi, xi = re[b] * wi + im[b] * wr;
                        re[b] = re[a] - xr; im[b] = im[a] - xi;
                        re[a] += xr; im[a] += xi;
                    }
            }
            if (inverse) for (int i = 0; i < n; i++) { re[i] /= n; im[i] /= n; }
        }
    }
}
