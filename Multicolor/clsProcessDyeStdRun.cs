/*
 * Builds a spectral calibration file, with one coefficient matrix per capillary, from a dye
 * standard definition and a compact raw run. For each capillary the frames are averaged over the
 * image height into one filtered trace, and one peak position per dye is located on it. Each
 * channel trace is sampled at those positions, and each dye column is scaled so its strongest
 * channel is 1. createSpecCal places peaks using each dye's location window and minimum height
 * from the definition, while createSpecCalLargestPeaks takes the tallest peaks in position order.
 * Failed capillaries borrow the matrix of the nearest good one, and messages go to an optional
 * text log named by ErrorFileName.
 */
using System;
using System.Collections.Generic;
using ClassLib_Utilities;
using ClassLib_Utilities.Filters;

namespace Multicolor
{
    public class clsProcessDyeStdRun
    {
        private static clsProcessDyeStdRun instance = new clsProcessDyeStdRun();
        private clsDyeStdDef dyeStdDef;
        private clsSpectralCal specCal;
        private string errorFileName = "";
        private clsCompactRaw rawCv;
        private string errorLog;

        public static clsProcessDyeStdRun Instance
        {
            get
            {
                return instance;
            }
        }
        /// <summary>
        /// Run log file. When it is empty, only exception messages reach the shared error log.
        /// </summary>
        public string  ErrorFileName
        {
            get { return errorFileName; }
            set { errorFileName = value; }
        }

        /// <summary>
        /// Baseline parameters shared by get_dTrace and getTraceFromSlice.
        /// </summary>
        private int resolution = 15;
        private int skipCount = 200;

        private clsProcessDyeStdRun()
        {
        }

        /// <summary>
        /// Returns true only when every capillary found all its dye peaks. When at least one
        /// capillary succeeded the file is still written, but false is returned. Read failures and
        /// other exceptions raised before writing are logged and give false with no file written.
        /// </summary>
        public bool createSpecCal(string dyeStdFileDefName, string outSpecCalName, string rawCvFile, int frameRate_ms=250)
        {
            bool ret = false;
            double[] rawTrace;
            ushort[] foundPeaks;
            ushort[] dyePeaks;

            int dRate = frameRate_ms;
            string errorString = "";
            clsTxtLog er = null;
            int badCapCount = 0;
            clsSpectralCal newSc = new clsSpectralCal();
            int minPeakHeight;
            if (errorFileName.Length > 0)
            {
                er = new clsTxtLog(errorFileName);
            }
            try
            {
                clsDyeStdDef ds = new clsDyeStdDef();
                if (!ds.Read(dyeStdFileDefName))
                {
                    throw (new Exception("Error loading dye standard def. file."));
                }
                clsCompactRaw clvCV = new clsCompactRaw();

                if (!clvCV.Read(rawCvFile))
                {
                    throw (new Exception("Error reading the compact raw file."));
                }


                // The search threshold is the smallest per-dye minimum height, capped at 10000;
                // for example, minimums 5000, 8000 and 12000 give 5000. Each dye's own minimum is
                // checked again during matching.
                minPeakHeight = 10000;
                int numDyes = ds.Data.NumDyes;

                for (int i = 0; i < numDyes; i++)
                {
                    if (minPeakHeight > ds.Data.PeakInfo[i].minHeight)
                    {
                        minPeakHeight = ds.Data.PeakInfo[i].minHeight;
                    }
                }
                bool[] capGood = new bool[clvCV.Data.NumOfCaps];
                newSc.CoefMatrixList.Clear();
                // Every capillary adds a matrix in list order, even when it fails, so list index
                // matches capillary index for the fill-in step.
                for (int i = 0; i < clvCV.Data.NumOfCaps; i++)
                {
                    double[,] tm = new double[ds.Data.NumCoefs, numDyes];   //transform matrix
                    capGood[i] = false;
                    // Averages rows 0 to ImageHeight-1 of every frame into one trace, which is
                    // used only to place the peaks.
                    rawTrace = getTraceFromSlice(clvCV.Data.Slices[i], 0, clvCV.Data.ImageHeight);
                    foundPeaks = clsFiltUtils.findPeaks1D(rawTrace, minPeakHeight);
                    int startIdx = 0;
                    int foundCnt = 0;
                    dyePeaks = new ushort[numDyes];
                    // Dyes are matched in order. A peak must lie in the dye's location window and
                    // reach its minimum height, and startIdx then moves past it, so the next dye
                    // is searched only among the following entries of foundPeaks. The windows must
                    // therefore follow the same order as the found peaks. A missing dye leaves
                    // startIdx unchanged.
                    for (int dyeIdx = 0; dyeIdx < numDyes; dyeIdx++)
                    {
                        bool found = false;
                        // The scan also stops, rather than skips, at the first peak index that is
                        // not inside the trace.
                        for (int pk = startIdx; pk < foundPeaks.Length && rawTrace.Length > foundPeaks[pk] && !found; pk++)
                        {
                            int minLoc = ds.Data.PeakInfo[dyeIdx].peakLocation.Min;
                            int maxLoc = ds.Data.PeakInfo[dyeIdx].peakLocation.Max;
                            if (foundPeaks[pk] >= minLoc && foundPeaks[pk] <= maxLoc &&
                                rawTrace[foundPeaks[pk]] >= ds.Data.PeakInfo[dyeIdx].minHeight)
                            {
                                found = true;
                                startIdx = pk + 1;
                                foundCnt++;
                                dyePeaks[dyeIdx] = foundPeaks[pk];
                            }
                        }
                        if (!found)
                        {
                            errorString = "Cap #" + (i + 1).ToString() + " peak #" + (dyeIdx + 1).ToString() + " was not found.";
                            if (er != null)
                            {
                                er.Log(errorString);
                            }
                        }
                    }
                    // A capillary counts as good only when every dye was found.
                    capGood[i] = foundCnt == numDyes;
                    if (capGood[i])
                    {
                        List<ushort[]> tData = clsSliceUtilities.GetRawTraceData(getSlice(clvCV.Data.Slices[i]),
                            ds.Data.NumCoefs, !ds.Data.TopDown);

                        // Row j, column k holds channel j's filtered value at dye k's peak
                        // position. The channel traces are indexed with the positions found on the
                        // averaged trace.
                        for (int j = 0; j < ds.Data.NumCoefs; j++)
                        {
                            double[] trace = get_dTrace(tData, j);
                            for (int k = 0; k < numDyes; k++)
                            {
                                tm[j, k] = trace[dyePeaks[k]];
                            }
                        }

                        // Each dye column is divided by its largest entry; for example, 200, 800,
                        // 400 become 0.25, 1, 0.5. A column whose maximum is not above 0 is left
                        // unscaled.
                        for (int k = 0; k < numDyes; k++)
                        {
                            double max = 0;
                            for (int j = 0; j < ds.Data.NumCoefs; j++)
                            {
                                if (max < tm[j, k])
                                {
                                    max = tm[j, k];
                                }
                            }
                            if (max > 0)
                            {
                                for (int j = 0; j < ds.Data.NumCoefs; j++)
                                {
                                    tm[j, k] /= max;
                                }
                            }
                        }
                    }
                    else
                    {
                        badCapCount++;
                    }
                    // A failed capillary adds an all-zero matrix, which the fill-in step below
                    // overwrites.
                    newSc.CoefMatrixList.Add(tm);
                }
                if (badCapCount == 0)
                {
                    ret = true;
                    errorString = "Successful run";
                    if (er != null)
                    {
                        er.Log(errorString);
                    }
                }
                // At least one good capillary means findGoodIdx always returns a valid index in
                // this block.
                if (badCapCount < clvCV.Data.NumOfCaps)
                {
                    for (int i = 0; i < clvCV.Data.NumOfCaps; i++)
                    {
                        if (!capGood[i])
                        {
                            // Copies the nearest good capillary's matrix into the failed
                            // capillary's slot.
                            int newIdx = findGoodIdx(capGood, i);
                            CopyMatrix(newSc.CoefMatrixList[newIdx], newSc.CoefMatrixList[i]);
                        }
                    }
                    // Header values: slope 1, intercept 0, and dye names in definition order.
                    newSc.BottomUp = !ds.Data.TopDown;
                    newSc.DyeSetName = ds.Data.DyeSetName;
                    newSc.Intercept = 0;
                    newSc.Slope = 1;
                    newSc.NumCoef = ds.Data.NumCoefs;
                    newSc.NumDyes = ds.Data.NumDyes;
                    newSc.NumCapillaries = clvCV.Data.NumOfCaps;
                    newSc.DyeNames = new string[numDyes];
                    for (int i = 0; i < numDyes; i++)
                    {
                        newSc.DyeNames[i] = ds.Data.DyeInfo[i].Name;
                    }
                    if (newSc.Write(outSpecCalName))
                    {
                        errorString = "Created: " + outSpecCalName;
                    }
                    else
                    {
                        errorString = "Failed to create: " + outSpecCalName;
                    }
                    if (er != null)
                    {
                        er.Log(errorString);
                    }
                }
                else
                {
                    errorString = "No good Caps, no spectrum file created.";
                    if (er != null)
                    {
                        er.Log(errorString);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message goes to the shared error log and the full exception text
                // to the run log.
                clsLog.ErrorLog("DyeStd", ex.Message);
                if (er != null)
                {
                    er.Log(ex.ToString());
                }
            }

            return ret;
        }

        /// <summary>
        /// Same flow as createSpecCal, but peak positions come from getDyePeaks: the numDyes
        /// tallest peaks of the averaged trace in position order. The definition's location windows
        /// and per-dye heights are not used. A capillary is good whenever at least numDyes peaks
        /// were found.
        /// </summary>
        public bool createSpecCalLargestPeaks(string dyeStdFileDefName, string outSpecCalName, string rawCvFile, int frameRate_ms = 250)
        {
            bool ret = false;
            double[] rawTrace;
            ushort[] dyePeaks;

            int dRate = frameRate_ms;
            string errorString = "";
            clsTxtLog er = null;
            int badCapCount = 0;
            clsSpectralCal newSc = new clsSpectralCal();
            int minPeakHeight;
            if (errorFileName.Length > 0)
            {
                er = new clsTxtLog(errorFileName);
            }
            try
            {
                clsDyeStdDef ds = new clsDyeStdDef();
                if (!ds.Read(dyeStdFileDefName))
                {
                    throw (new Exception("Error loading dye standard def. file."));
                }
                clsCompactRaw clvCV = new clsCompactRaw();

                if (!clvCV.Read(rawCvFile))
                {
                    throw (new Exception("Error reading the compact raw file."));
                }


                minPeakHeight = 10000;
                int numDyes = ds.Data.NumDyes;

                for (int i = 0; i < numDyes; i++)
                {
                    if (minPeakHeight > ds.Data.PeakInfo[i].minHeight)
                    {
                        minPeakHeight = ds.Data.PeakInfo[i].minHeight;
                    }
                }
                bool[] capGood = new bool[clvCV.Data.NumOfCaps];
                newSc.CoefMatrixList.Clear();
                for (int i = 0; i < clvCV.Data.NumOfCaps; i++)
                {
                    double[,] tm = new double[ds.Data.NumCoefs, numDyes];   //transform matrix
                    // getDyePeaks clears capGood[i], and it is then set again from the result.
                    dyePeaks = getDyePeaks(ds, clvCV, minPeakHeight, numDyes, capGood, i, out rawTrace);
                    if (dyePeaks != null && dyePeaks.Length == numDyes)
                    {
                        capGood[i] = true;
                    }
                    else
                    {
                        capGood[i] = false;
                        errorString = "Cap #" + (i + 1).ToString() + " Not enough dye peaks.";
                        if (er != null)
                        {
                            er.Log(errorString);
                        }
                    }
                    if (capGood[i])
                    {
                        List<ushort[]> tData = clsSliceUtilities.GetRawTraceData(getSlice(clvCV.Data.Slices[i]),
                            ds.Data.NumCoefs, !ds.Data.TopDown);

                        // Same sampling and column scaling as in createSpecCal.
                        for (int j = 0; j < ds.Data.NumCoefs; j++)
                        {
                            double[] trace = get_dTrace(tData, j);
                            for (int k = 0; k < numDyes; k++)
                            {
                                tm[j, k] = trace[dyePeaks[k]];
                            }
                        }

                        for (int k = 0; k < numDyes; k++)
                        {
                            double max = 0;
                            for (int j = 0; j < ds.Data.NumCoefs; j++)
                            {
                                if (max < tm[j, k])
                                {
                                    max = tm[j, k];
                                }
                            }
                            if (max > 0)
                            {
                                for (int j = 0; j < ds.Data.NumCoefs; j++)
                                {
                                    tm[j, k] /= max;
                                }
                            }
                        }
                    }
                    else
                    {
                        badCapCount++;
                    }
                    newSc.CoefMatrixList.Add(tm);
                }
                if (badCapCount == 0)
                {
                    ret = true;
                    errorString = "Successful run";
                    if (er != null)
                    {
                        er.Log(errorString);
                    }
                }
                if (badCapCount < clvCV.Data.NumOfCaps)
                {
                    for (int i = 0; i < clvCV.Data.NumOfCaps; i++)
                    {
                        if (!capGood[i])
                        {
                            int newIdx = findGoodIdx(capGood, i);
                            CopyMatrix(newSc.CoefMatrixList[newIdx], newSc.CoefMatrixList[i]);
                        }
                    }
                    newSc.BottomUp = !ds.Data.TopDown;
                    newSc.DyeSetName = ds.Data.DyeSetName;
                    newSc.Intercept = 0;
                    newSc.Slope = 1;
                    newSc.NumCoef = ds.Data.NumCoefs;
                    newSc.NumDyes = ds.Data.NumDyes;
                    newSc.NumCapillaries = clvCV.Data.NumOfCaps;
                    newSc.DyeNames = new string[numDyes];
                    for (int i = 0; i < numDyes; i++)
                    {
                        newSc.DyeNames[i] = ds.Data.DyeInfo[i].Name;
                    }
                    if (newSc.Write(outSpecCalName))
                    {
                        errorString = "Created: " + outSpecCalName;
                    }
                    else
                    {
                        errorString = "Failed to create: " + outSpecCalName;
                    }
                    if (er != null)
                    {
                        er.Log(errorString);
                    }
                }
                else
                {
                    errorString = "No good Caps, no spectrum file created.";
                    if (er != null)
                    {
                        er.Log(errorString);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.ErrorLog("DyeStd", ex.Message);
                if (er != null)
                {
                    er.Log(ex.ToString());
                }
            }

            return ret;
        }

        /// <summary>
        /// Finds peaks above half the lowest minimum height with width 3 and sorts them by height
        /// ascending. It removes peaks from the front until numDyes remain, then re-sorts by
        /// position so dye index follows position. Example: heights 9000, 3000, 7000, 5000 with
        /// numDyes 3 drop the 3000 peak. Returns null when there are fewer peaks than dyes; trace
        /// is returned either way.
        /// </summary>
        private ushort[] getDyePeaks(clsDyeStdDef dyeStd, clsCompactRaw rawCV, int minPkHeight, int numDyes,
                            bool[] capGood, int capIdx, out double[] trace)
        {
            ushort[] pkFoundList=null;
            capGood[capIdx] = false;
            trace = getTraceFromSlice(rawCV.Data.Slices[capIdx], 0 , rawCV.Data.ImageHeight);
            List<TPeakRecs> pksList;
            // For example, a lowest minimum of 5000 gives a threshold of 2500.
            double noiseLvl = minPkHeight/2.0;
            int width=3;
            int pkCnt = clsPeaksReport.findPeaks1D(trace, noiseLvl, width, 0, 0, out pksList);
            if (pkCnt >= numDyes && pksList != null)
            {
                pksList.Sort(CompareSize);
                while (pksList.Count > numDyes)
                {
                    pksList.RemoveAt(0);
                }
                pksList.Sort(CompareIndex);
                pkFoundList = new ushort[numDyes];
                for (int i = 0; i < numDyes; i++)
                {
                    pkFoundList[i] = (ushort)pksList[i].pos;
                }
            }
            return pkFoundList;
        }

        /// <summary>
        /// Returns the nearest good capillary on either side, or -1 when none is good. On equal
        /// distance the lower index wins: for idx 5 with good capillaries 3 and 7 it returns 3, and
        /// with 3 and 6 it returns 6.
        /// </summary>
        private int findGoodIdx(bool[] capGood, int idx)
        {
            int newIdx = -1;
            int goodIdx1 = -1;
            int goodIdx2 = -1;
            bool done = false;
            for (int i = idx - 1; i >= 0 && !done; i--)
            {
                if (capGood[i])
                {
                    goodIdx1 = i;
                    done = true;
                }
            }
            done = false;
            for (int i = idx + 1; i < capGood.Length && !done; i++)
            {
                if (capGood[i])
                {
                    goodIdx2 = i;
                    done = true;
                }
            }

            if (goodIdx2 >= 0 && goodIdx1 >= 0)
            {
                int end = goodIdx2 - idx;
                int start = idx - goodIdx1;
                if (end < start)
                {
                    newIdx = goodIdx2;
                }
                else
                {
                    newIdx = goodIdx1;
                }
            }
            else if (goodIdx2 >= 0)
            {
                newIdx = goodIdx2;
            }
            else if (goodIdx1 >= 0)
            {
                newIdx = goodIdx1;
            }
            return newIdx;
        }

        /// <summary>
        /// Converts one channel to doubles, then baseline-corrects and filters it the same way
        /// getTraceFromSlice treats the averaged trace.
        /// </summary>
        private double[] get_dTrace(List<ushort[]> traceList, int coefIdx)
        {
            double[] data = null;
            double[] bData;
            if (traceList.Count > coefIdx && traceList[coefIdx].Length != 0)
            {
                data = new double[traceList[coefIdx].Length];
                for (int j = 0; j < traceList[coefIdx].Length; j++)
                {
                    data[j] = traceList[coefIdx][j];
                }
            }


            Baseline.CalcBaseline(data, out bData, resolution, skipCount, true);
            clsMultiPtConv.Filter(bData, out data);
            return data;
        }

        /// <summary>
        /// Each frame becomes the mean of its pixels from top up to, but not including, bottom; for
        /// example, values 10, 20, 30 with top 0 and bottom 3 give 20. The array is built only when
        /// there are more than 100 frames.
        /// </summary>
        private double[] getTraceFromSlice(List<ushort[]> slice, int top, int bottom)
        {
            double[] data = null;
            double[] bData;
            int len = slice.Count;
            if (len > 100)
            {
                data = new double[len];
                for (int i = 0; i < len; i++)
                {
                    double tot = 0;
                    for (int j = top; j < bottom; j++)
                    {
                        tot += slice[i][j];
                    }
                    data[i] = tot / (bottom - top);
                }
            }
            Baseline.CalcBaseline(data, out bData, resolution, skipCount, true);
            clsMultiPtConv.Filter(bData, out data);
            return data;
        }
        /// <summary>
        /// Copies the frame list into a frames-by-pixels array, taking the pixel count from the
        /// first frame. Returns null for an empty list.
        /// </summary>
        private double [,] getSlice(List<ushort[]> slice)
        {
            double [,] data = null;
            if (slice.Count > 0)
            {
                int w = slice.Count;
                int h = slice[0].Length;
                data = new double[w, h];
                for (int i = 0; i < w; i++)
                {
                    for (int j = 0; j < h; j++)
                    {
                        data[i, j] = slice[i][j];
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Copies element by element using the source dimensions. Any exception, such as a smaller
        /// target, ends the copy silently and leaves the target partly written.
        /// </summary>
        private void CopyMatrix(double[,] from, double [,] to)
        {
            try
            {
                int wLen = from.GetLength(0);
                int hLen = from.GetLength(1);
                for (int w = 0; w < wLen; w++)
                {
                    for (int h = 0; h < hLen; h++)
                    {
                        to[w, h] = from[w, h];
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Ascending by height, so the smallest peaks sit at the front for removal.
        /// </summary>
        private int CompareSize(TPeakRecs r1, TPeakRecs r2)
        {
            return r1.height.CompareTo(r2.height);
        }

        private int CompareArea(TPeakRecs r1, TPeakRecs r2)
        {
            return r1.area.CompareTo(r2.area);
        }

        /// <summary>
        /// Ascending by position.
        /// </summary>
        private int CompareIndex(TPeakRecs r1, TPeakRecs r2)
        {
            return r1.pos.CompareTo(r2.pos);
        }
    }
}
