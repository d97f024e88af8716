/*
 * Locates one peak per dye in a multi-channel standard run and works out each dye's normalised
 * channel response. FindDyePeakLocations baseline-corrects every channel, sums the channels into
 * one trace and finds peaks on that sum. For each peak it records the channel values at that
 * position, scaled so the largest is 1. Peaks are ranked by how cleanly their signal sits in one
 * channel and given a colour number from where the maximum falls. The purest peak of each distinct
 * colour is kept and ordered by colour. AutoUpdateCoefs calls the search and then reads the
 * per-peak records held by the single shared instance, so those records always describe the latest
 * search only.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClassLib_Utilities;

namespace Multicolor
{
    public class clsLocateDyePeaks
    {
        /// <summary>
        /// Two colour numbers within this distance count as the same dye. Colour numbers are ten
        /// times a channel position, so 8 means less than one channel apart.
        /// </summary>
        private const int COLOR_RANGE = 8;
        /// <summary>
        /// Debug writer shared by FindDyePeakLocations and FindColors. It is non-null only while a
        /// requested debug file is open, and it is closed and reset at the end of each search.
        /// </summary>
        private StreamWriter sw;
        private static readonly clsLocateDyePeaks instance = new clsLocateDyePeaks();
        /// <summary>
        /// A neighbouring channel shifts the colour number only by the part of its value above this
        /// threshold.
        /// </summary>
        private const double MinDelta = 0.5;

        public static clsLocateDyePeaks Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Per-peak record: X is the peak position in samples, coefs holds one value per channel
        /// scaled so the largest is 1, and color is the number from getColorNum.
        /// </summary>
        private struct TPeakCoefInfo
        {
            public double X;
            public double[] coefs;
            public int color;
        }
        /// <summary>
        /// Filled by FindDyePeakLocations and read afterwards by AutoUpdateCoefs, so it must be
        /// read before another search replaces it.
        /// </summary>
        private readonly List<TPeakCoefInfo> peakCoefInfo = new List<TPeakCoefInfo>();

        private clsLocateDyePeaks()
        {
        }


        /// <summary>
        /// Returns one position per dye in colour order. Entries stay 0 when no peaks are found,
        /// when dyeCount is zero or exceeds the channel count, or when fewer distinct colours than
        /// dyes turn up.
        /// </summary>
        public double[] FindDyePeakLocations(double[][] rawData, int dyeCount, string dbgFile = null)
        {
            double[] dyePks = new double[dyeCount];
            double[][] filtData = FilerAll(rawData);
            double[] combinedData = getCombinedData(filtData);
            List<TPeakRecs> pksList=null;
            int width = 10;
            int resolution = 100;
            int skipCount = combinedData.Length - 100;
            // Short traces adjust the parameters. Below 100 samples, resolution becomes 0. With
            // 150 samples, skipCount would be 50, which is not above 100, so it becomes 150.
            if (resolution > combinedData.Length)
            {
                resolution = 0;
            }
            if (skipCount <= resolution)
            {
                skipCount = combinedData.Length;
            }
            if (dbgFile != null && dbgFile.Length > 0)
            {
                sw = new StreamWriter(dbgFile);
            }
            // The peak threshold is twice the measured noise plus a fixed 100 counts; for example,
            // noise 40 gives 180.
            double noiseLevel = clsColorSeparation.GetNoiseLevel(combinedData) * 2 + 100.0;
            clsPeaksReport.findPeaks2D(combinedData, noiseLevel, width, resolution, skipCount, out pksList);
            // Cleared before the guard, so a search that finds nothing leaves no records from an
            // earlier run.
            peakCoefInfo.Clear();
            if (pksList != null && dyeCount > 0 && dyeCount <= filtData.Length)
            {
                for (int i = 0; i < pksList.Count; i++)
                {
                    TPeakCoefInfo pi;
                    pi.X = pksList[i].pos;
                    pi.coefs = getCoef(filtData, pksList[i].pos);
                    pi.color = getColorNum(pi.coefs);
                    peakCoefInfo.Add(pi);
                }
                // Sorted ascending by the calcPurity score, so peaks with the least signal outside
                // their main channel come first and win their colour in FindColors.
                peakCoefInfo.Sort(PeakPuritySort);
                if (sw != null)
                {
                    string line = "[Sorted peaks]";
                    sw.WriteLine(line);
                    for (int i = 0; i < peakCoefInfo.Count; i++)
                    {
                        line = "X=" + peakCoefInfo[i].X + ", coef = ";
                        for (int j = 0; j < peakCoefInfo[i].coefs.Length; j++)
                        {
                            line += peakCoefInfo[i].coefs[j].ToString("#0.0###") + ", ";
                        }
                        line += "color=" + peakCoefInfo[i].color;
                        sw.WriteLine(line);
                    }
                }
                dyePks = FindColors(peakCoefInfo, dyeCount);
            }
            if (sw != null)
            {
                sw.Flush();
                sw.Close();
                sw = null;
            }
            return dyePks;
        }

        /// <summary>
        /// Converts the raw channel traces to doubles, locates the dye peaks, then writes each
        /// dye's normalised channel profile as a column of this capillary's coefficient matrix. The
        /// position array from FindDyePeakLocations always has NumDyes entries, so this returns
        /// true. A dye with no peak keeps position 0, and its column stays zero unless some record
        /// lies within one sample of 0.
        /// </summary>
        public bool AutoUpdateCoefs(List<ushort[]> rawTrace, clsSpectralCal sc, int capIdx, string dbgFile = null)
        {
            bool ret = false;
            double[] dyePeaks;
            double[][] dTraceData = new double[rawTrace.Count][];
            for (int i = 0; i < dTraceData.Length; i++)
            {
                dTraceData[i] = new double[rawTrace[i].Length];
                for (int j = 0; j < dTraceData[i].Length; j++)
                {
                    dTraceData[i][j] = rawTrace[i][j];
                }
            }
            dyePeaks = FindDyePeakLocations(dTraceData, sc.NumDyes, dbgFile);
            if (dyePeaks != null && dyePeaks.Length == sc.NumDyes)
            {
                // Replaces the capillary's matrix with NumCoef rows by NumDyes columns. Rows are
                // filled only up to the number of traces, so rawTrace must not hold more traces
                // than NumCoef.
                sc.CoefMatrixList[capIdx] = new double[sc.NumCoef, sc.NumDyes];
                for (int dyeIdx = 0; dyeIdx < sc.NumDyes; dyeIdx++)
                {
                    int pkIdx = -1;
                    // Maps the dye position back to its record by matching within one sample; the
                    // first match in purity order wins.
                    for (int i = 0; i < peakCoefInfo.Count && pkIdx < 0; i++)
                    {
                        if (Math.Abs(dyePeaks[dyeIdx] - peakCoefInfo[i].X) < 1.0)
                        {
                            pkIdx = i;
                        }
                    }
                    if (pkIdx >= 0)
                    {
                        for (int i = 0; i < peakCoefInfo[pkIdx].coefs.Length; i++)
                        {
                            sc.CoefMatrixList[capIdx][i, dyeIdx] = peakCoefInfo[pkIdx].coefs[i];
                        }
                    }
                }
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Returns 40 samples past the last peak taller than 28000 met before the scan passes the
        /// middle of the data, or 0 if there is none. The scan stops at the first peak beyond the
        /// midpoint.
        /// </summary>
        private int FindStart(double[] data, List<TPeakRecs> pksList)
        {
            int startIdx = 0;
            int centerIdx = data.Length / 2;
            bool done = false;
            for (int i = 0; i < pksList.Count && !done; i++)
            {
                if (pksList[i].pos > centerIdx)
                {
                    done = true;
                }
                else if (pksList[i].height > 28000)
                {
                    startIdx = (int)pksList[i].pos + 40;
                }
            }
            return startIdx;
        }
        
        /// <summary>
        /// Baseline-corrects each channel separately with resolution 15 and skip count 100; the
        /// output arrays line up with the input channels.
        /// </summary>
        private double[][] FilerAll(double[][] rawData)
        {
            double[][] dOut = new double[rawData.Length][];
            int resolution = 15;
            int skipCount = 100;
            for (int i = 0; i < rawData.Length; i++)
            {
                ClassLib_Utilities.Filters.Baseline.CalcBaseline(rawData[i], out dOut[i], resolution, skipCount, false);
            }

            return dOut;
        }
        /// <summary>
        /// Walks the purity-ordered peaks and keeps the first peak of each colour not within
        /// COLOR_RANGE of a colour already kept, stopping at dyeCnt colours. The kept peaks are
        /// then ordered by colour number, so dye index follows channel order. Positions beyond the
        /// number of colours found stay 0.
        /// </summary>
        private double[] FindColors(List<TPeakCoefInfo> pkInfo, int dyeCnt)
        {
            double[] dyePks = new double[dyeCnt];
            List<TPeakCoefInfo> dyePkColors = new List<TPeakCoefInfo>();
            int colorCnt = 0;
            if (pkInfo.Count > 0)
            {
                //create a list of dye colors
                for (int i = 0; i < pkInfo.Count && colorCnt < dyeCnt; i++)
                {
                    if (!ColorInList(dyePkColors, pkInfo[i].color))
                    {
                        dyePkColors.Add(pkInfo[i]);
                        colorCnt++;
                    }
                }
                dyePkColors.Sort(PeakColorSort);
                for (int i = 0; i < dyePks.Length && i < dyePkColors.Count; i++)
                {
                    dyePks[i] = dyePkColors[i].X;
                }
                if (sw != null)
                {
                    sw.WriteLine();
                    string line = "[Color peaks]";
                    sw.WriteLine(line);
                    for (int i = 0; i < dyePkColors.Count; i++)
                    {
                        line = "X=" + dyePkColors[i].X + ", coef = ";
                        for (int j = 0; j < dyePkColors[i].coefs.Length; j++)
                        {
                            line += dyePkColors[i].coefs[j].ToString("#0.0###") + ", ";
                        }
                        line += "color=" + dyePkColors[i].color;
                        sw.WriteLine(line);
                    }
                }
            }
            return dyePks;
        }

        /// <summary>
        /// True when any kept colour lies within COLOR_RANGE of the given one; for example, 12 and
        /// 19 match, but 12 and 21 do not.
        /// </summary>
        private bool ColorInList(List<TPeakCoefInfo> colorPkInfo, int color)
        {
            bool inList = false;
            for (int i = 0; i < colorPkInfo.Count; i++)
            {
                if (Math.Abs(color - colorPkInfo[i].color) <= COLOR_RANGE)
                {
                    inList = true;
                }
            }
            return inList;
        }

        /// <summary>
        /// Takes the first channel above 0.98 and shifts its index by how far each neighbour
        /// exceeds MinDelta, then scales by 10. Example: coefs 0.1, 1.0, 0.7, 0.2 give index 1,
        /// plus 0.7 − 0.5 from the right neighbour, which is 1.2, so 12. Returns -1 when no channel
        /// is above 0.98.
        /// </summary>
        private int getColorNum(double[] coefs)
        {
            int num = -1;
            double dNum = 0;
            try
            {
                bool done = false;
                for (int i = 0; i < coefs.Length && !done; i++)
                {
                    if (coefs[i] > .98)
                    {
                        done = true;
                        dNum = i;
                        if (i + 1 < coefs.Length && coefs[i + 1] > Multicolor.clsLocateDyePeaks.MinDelta)
                        {
                            dNum += coefs[i + 1] - Multicolor.clsLocateDyePeaks.MinDelta;
                        }
                        if (i > 0 && coefs[i - 1] > Multicolor.clsLocateDyePeaks.MinDelta)
                        {
                            dNum -= coefs[i - 1] - Multicolor.clsLocateDyePeaks.MinDelta;
                        }
                    }
                }
                if (done)
                {
                    // The cast truncates towards zero, so 1.27 gives 12.
                    num = (int)(dNum * 10);
                }
            }
            catch (Exception)
            {
                num = -1;
            }

            return num;
        }

        /// <summary>
        /// Reads every channel at the peak position, clamps negative values to 0 and divides by the
        /// largest value, so the strongest channel becomes 1.
        /// </summary>
        private double[] getCoef(double[][] data, int pos)
        {
            double[] coefs = new double[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                coefs[i] = data[i][pos];
                if (coefs[i] < 0)
                {
                    coefs[i] = 0;
                }
            }
            double max = coefs.Max();
            for (int i = 0; i < coefs.Length; i++)
            {
                coefs[i] = coefs[i]/max;
            }


            return coefs;
        }

        /// <summary>
        /// Sums the channels sample by sample into a copy of channel 0. The result length follows
        /// channel 0, and the result is null when there are no channels.
        /// </summary>
        private double[] getCombinedData(double[][] data)
        {
            double[] combinedData = null;
            int dyeCnt = data.Length;
            if (dyeCnt > 0)
            {
                for (int i = 0; i < dyeCnt; i++)
                {
                    if (i == 0)
                    {
                        combinedData = data[i].ToArray();
                    }
                    else
                    {
                        for (int j = 0; j < combinedData.Length; j++)
                        {
                            combinedData[j] += data[i][j];
                        }
                    }
                }
            }

            return combinedData;
        }

        /// <summary>
        /// Ascending by calcPurity score, purest first.
        /// </summary>
        private int PeakPuritySort(Multicolor.clsLocateDyePeaks.TPeakCoefInfo rec1, Multicolor.clsLocateDyePeaks.TPeakCoefInfo rec2)
        {
            double r1 = calcPurity(rec1.coefs);
            double r2 = calcPurity(rec2.coefs);

            return r1.CompareTo(r2);
        }

        /// <summary>
        /// Scores leakage; a lower score is purer. It takes the last channel above 0.98 and
        /// subtracts two adjacent channels from it, then returns the sum of all channels minus that
        /// remainder. Example: coefs 0.1, 1.0, 0.3, 0.05 pick index 1 with neighbours 2 and 0,
        /// giving signal 1.0 − 0.3 − 0.1 = 0.6 and score 1.45 − 0.6 = 0.85.
        /// </summary>
        private double calcPurity(double[] coefs)
        {
            int idx = -1;
            double noise = coefs.Sum();
            double signal = 0;
            try
            {
                for (int i = 0; i < coefs.Length; i++)
                {
                    if (coefs[i] > .980)
                    {
                        idx = i;
                    }
                }
                if (idx >= 0)
                {
                    signal = coefs[idx];
                    int idx1 = 0;
                    int idx2 = 0;
                    // For an interior maximum the second channel is normally the smaller
                    // neighbour. It is replaced by the channel beyond the larger neighbour when
                    // that channel is still falling and exceeds the smaller neighbour.
                    if (idx > 0 && idx < coefs.Length - 1)
                    {
                        if (coefs[idx + 1] > coefs[idx - 1])
                        {
                            idx1 = idx + 1;
                            idx2 = idx - 1;
                            if (idx1 < coefs.Length - 1 && coefs[idx1 + 1] <= coefs[idx1] && coefs[idx1 + 1] > coefs[idx - 1])
                            {
                                idx2 = idx1 + 1;
                            }
                        }
                        else
                        {
                            idx1 = idx - 1;
                            idx2 = idx + 1;
                            if (idx1 > 0 && coefs[idx1 - 1] <= coefs[idx1] && coefs[idx1 - 1] > coefs[idx + 1])
                            {
                                idx2 = idx1 - 1;
                            }
                        }

                    }
                    else if (idx == 0)
                    {
                        // At either edge, the two channels inward from the maximum are used.
                        idx1 = idx + 1;
                        idx2 = idx + 2;
                    }
                    else if (idx == coefs.Length - 1)
                    {
                        idx1 = idx - 1;
                        idx2 = idx - 2;

                    }
                    if (idx1 >= 0 && idx1 < coefs.Length)
                    {
                        signal -= coefs[idx1];
                    }
                    if (idx2 >= 0 && idx2 < coefs.Length)
                    {
                        signal -= coefs[idx2];
                    }
                }
            }
            catch
            {
            }
            // With no channel above 0.98 the signal stays 0, so the score is the plain sum of all
            // channels.
            noise -= signal;
            return noise;
        }

        private int PeakColorSort(Multicolor.clsLocateDyePeaks.TPeakCoefInfo rec1, Multicolor.clsLocateDyePeaks.TPeakCoefInfo rec2)
        {
            return rec1.color.CompareTo(rec2.color);
        }

        /// <summary>
        /// Descending by colour number.
        /// </summary>
        private int PeakColorSortInverse(Multicolor.clsLocateDyePeaks.TPeakCoefInfo rec1, Multicolor.clsLocateDyePeaks.TPeakCoefInfo rec2)
        {
            return rec2.color.CompareTo(rec1.color);
        }
    }
}
