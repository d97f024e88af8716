/*
 * Checks the smoothing filters, the baseline correction, the spike remover and the peak finder on
 * synthetic traces with known answers. Each smoothing filter must keep the trace length and level
 * while lowering its spread. Savitzky-Golay must reproduce a polynomial of its own order, the
 * baseline correction must flatten a slope, spike removal must change only a lone spike, and the
 * peak finder must drop peaks below the height.
 */
using System;
using System.Linq;
using ClassLib_Utilities.Filters;
using Xunit;

namespace IxtaLin.Tests
{
    public class FilterTests
    {
        /// <summary>A level of 100 with uniform noise of sd 5.8, and a Gaussian peak when asked.</summary>
        static double[] Trace(int n, double peakHeight = 0, double slope = 0)
        {
            // A fixed seed gives the same noise on every run, so the thresholds below pass or fail
            // reproducibly.
            Random rnd = new Random(7);
            // (NextDouble − 0.5)·20 is uniform on −10..10, whose sd is 20/√12 ≈ 5.8; the peak is
            // centred at n/2 with a width of 6 samples.
            return Enumerable.Range(0, n).Select(i => 100 + slope * i + (rnd.NextDouble() - 0.5) * 20 + peakHeight * Math.Exp(-Math.Pow((i - n / 2) / 6.0, 2))).ToArray();
        }

        /// <summary>
        /// Population standard deviation: the sum of squares is divided by the count, not by the
        /// count minus one.
        /// </summary>
        static double Sd(double[] a) { double m = a.Average(); return Math.Sqrt(a.Sum(v => (v - m) * (v - m)) / a.Length); }

        /// <summary>Each filter as the data viewer runs it, with the viewer's default settings.</summary>
        static double[] Run(EFILTERS f, double[] data)
        {
            double[] r = null;
            switch (f)
            {
                // The averager is fed one sample at a time, in order, and gives one output for
                // each input.
                case EFILTERS.Avg: AveragingFilter avg = new AveragingFilter(7); return data.Select(avg.GetAvg).ToArray();
                case EFILTERS.Conv: clsMultiPtConv.Filter(data, out r); break;
                case EFILTERS.SG: clsSGFilter sg = new clsSGFilter(); sg.SavitzkyGolayInit(35, 4); sg.Filter(data, ref r); break;
                case EFILTERS.Wavelet: clsFilterWavelet w = new clsFilterWavelet(); w.SetParams(0.05, 12); w.Filter(data, ref r); break;
                case EFILTERS.FFT: clsFourierDeconv ft = new clsFourierDeconv(); ft.SetParams(6.0, 0.1); ft.fourierDeconv(data, ref r); break;
            }
            return r;
        }

        [Theory]
        [InlineData(EFILTERS.Avg)]
        [InlineData(EFILTERS.Conv)]
        [InlineData(EFILTERS.SG)]
        [InlineData(EFILTERS.Wavelet)]
        [InlineData(EFILTERS.FFT)]
        public void SmoothingLowersNoiseAndKeepsLevel(EFILTERS f)
        {
            double[] noisy = Trace(1000), smooth = Run(f, noisy);
            Assert.Equal(noisy.Length, smooth.Length);
            Assert.InRange(smooth.Average(), 99, 101);
            // With noise of sd about 5.8, the smoothed trace must fall below about 3.5.
            Assert.True(Sd(smooth) < 0.6 * Sd(noisy), f + ": " + Sd(smooth) + " against " + Sd(noisy));
        }

        [Fact]
        public void SavitzkyGolayKeepsAPolynomialOfItsOrder()
        {
            double[] quad = Enumerable.Range(0, 100).Select(i => 0.02 * i * i - i + 5).ToArray(), r = null;
            clsSGFilter sg = new clsSGFilter();
            sg.SavitzkyGolayInit(11, 2);
            sg.Filter(quad, ref r);
            // Every one of the 100 points, the ends included, must match to six decimals.
            Assert.All(Enumerable.Range(0, 100), i => Assert.Equal(quad[i], r[i], 6));
        }

        [Fact]
        public void CalcBaselineBringsASlopedBaselineToZeroAndKeepsThePeak()
        {
            double[] data = Enumerable.Range(0, 1000).Select(i => 50 + 0.3 * i + 200 * Math.Exp(-Math.Pow((i - 500) / 8.0, 2))).ToArray();
            Baseline.CalcBaseline(data, out double[] corrected, 15, 200, true);
            // Points more than 60 samples from the peak must be within 1e-6 of zero, so the slope
            // 50 + 0.3·i is removed exactly there.
            Assert.All(Enumerable.Range(0, 1000).Where(i => Math.Abs(i - 500) > 60), i => Assert.InRange(corrected[i], -1e-6, 1e-6));
            // The peak's top must keep at least 150 of its height of 200 after correction.
            Assert.InRange(corrected[500], 150, 200);
        }

        [Fact]
        public void RemoveSpikesTakesOutALoneSpikeOnly()
        {
            // The trace carries a peak of 300 at index 500 and gets a spike of 500 at index 300,
            // far from that peak.
            double[] data = Trace(1000, 300), before = data.ToArray();
            data[300] += 500;
            Spikes.RemoveSpikes(ref data);
            Assert.InRange(data[300], 80, 120);
            // Only index 300 may change, so the broad peak at 500 is not treated as a spike.
            Assert.Equal(new[] { 300 }, Enumerable.Range(0, 1000).Where(i => data[i] != before[i]).ToArray());
        }

        [Fact]
        public void FindPeaksGivesThePeaksThatReachTheHeight()
        {
            double[] data = Enumerable.Range(0, 800).Select(i => 100 * Math.Exp(-Math.Pow((i - 200) / 5.0, 2)) + 300 * Math.Exp(-Math.Pow((i - 600) / 5.0, 2))).ToArray();
            // Peaks of 100 at index 200 and 300 at index 600; a height of 150 leaves only the one
            // at 600.
            Assert.Equal(new ushort[] { 600 }, clsFiltUtils.findPeaks1D(data, 150));
        }
    }
}
