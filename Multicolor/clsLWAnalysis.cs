/*
 * Declares line-fitting modes and binds two native routines through P/Invoke: a bisquare line fit
 * returning results by reference, and a wavelet filter.
 */
using System.Runtime.InteropServices;

namespace Multicolor
{
    public enum TSA_Options
    {
        TSACenterLines = 0,
        TSAFloatLines = 1,
        TSAFixedSlope = 2,
        TSAFarLines = 3,
    }
    public static class clsLWAnalysis
    {
        [DllImport("LWAnalysis.dll", EntryPoint = "BiSquareFit")]
        public static extern int BiSquareFit(double[] xVals, double[] yVals, int len, ref double slope, ref double intercept, ref double residue);

        [DllImport("LWAnalysis.dll", EntryPoint = "DiscWaveletFilter")]
        public static extern int DiscWaveletFilter(double[] data, int len, double[] denoised);
    }
}
