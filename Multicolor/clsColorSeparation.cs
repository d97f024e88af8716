/*
 * Separates multi-channel intensity traces into per-dye traces using a coefficient matrix, then
 * reshapes the results. calcCTCInv builds the transpose, the product and its inverse once and
 * keeps them in static fields. CallPeakTags then uses the cached inverse point by point, and
 * getResultYdata drives both over every point of a trace set and can also write a debug file.
 * GetColorCorrectData runs the full path: baseline correction, separation, cleanZigZagData,
 * ScrubData and scaling into short values. All state is static, so each calcCTCInv call replaces
 * the inverse that every later CallPeakTags call uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Multicolor;
using System.Windows.Forms;
using System.IO;
using ClassLib_Utilities;

namespace Multicolor
{
    /// <summary>
    /// Class clsColorSeparation
    /// This class will handle all the color calculations.  It does this by setting up a matrix of intensities.
    /// This matrix is then multiplied by the dye coefficients to obtain a new set of intensities for each dye.
    /// The math library is called to do the matrix manipulation.   This matrix is constant and does not need 
    /// to be updated unless there is new injection data.
    /// </summary>
    public class clsColorSeparation
    {
        /// <summary>
        /// When set to a non-empty path, each getResultYdata call overwrites that file with its
        /// matrix, inputs and results.
        /// </summary>
        private static string debugFile = null;

        /// <summary>
        /// Cached matrix products from the last calcCTCInv call; CTI holds only the last point
        /// processed by CallPeakTags.
        /// </summary>
        private static double[][] CT = null;
        private static double[][] CTC = null;
        private static double[] CTI = null;
        private static double[][] CTCInv = null;

        #region Properties
        public static double[][] GetCT { get { return CT; } }
        public static double[][] GetCTC { get { return CTC; } }
        public static double[] GetCTI { get { return CTI; } }
        public static double[][] GetCTCInv { get { return CTCInv; } }
        public static string DebugFile
        {
            get { return debugFile; }
            set { debugFile = value; }
        }
        #endregion

        /// <summary>
        /// Call PeakTags to separate the color dye data into their individual dyes.
        /// </summary>
        /// <param name="coefMatrix">coefficient matrix</param>
        /// <param name="intensities">raw intensities that require color separation</param>
        /// <param name="result">resultant color for each dye</param>
        /// <returns>false if an error occurred</returns>
        public static bool CallPeakTags(double[][] coefMatrix, double[] intensities, out double[] result)
        {
            bool success = false;
            result = null;

            try
            {
                // CTI is the coefficient matrix times this point's intensities; it is stored in
                // the static field even when the next step fails.
                CTI = clsMatrix.MatrixByArray(coefMatrix, intensities);

                // calcCTCInv must run first; otherwise the error is shown in a message box and the
                // call returns false with result null.
                if (CTCInv == null)
                    throw new Exception("No CTCInv points");

                // The per-point result is the cached inverse times CTI, so the whole step is
                // CTCInv · (coefMatrix · intensities).
                result = clsMatrix.MatrixByArray(CTCInv, CTI);

                success = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error: CallPeakTags");
            }

            return success;
        }

        /// <summary>
        /// Calculate the CTCInv from the coefficient matrix.
        /// </summary>
        /// <param name="coefMatrix">Coefficient Matrix</param>
        public static void calcCTCInv(double[][] coefMatrix)
        {
            // Order matters: CTC is coefMatrix times its transpose, and CallPeakTags reuses its
            // inverse for every point, so this runs once per matrix rather than once per point.
            CT = clsMatrix.MatrixTranspose(coefMatrix);
            CTC = clsMatrix.MatrixMult(coefMatrix, CT);
            CTCInv = clsMatrix.MatrixInverse(CTC);
        }

        /// <summary>
        /// Call PeakTags to separate all the color dye intensity data into their individual dyes.
        /// </summary>
        /// <param name="coefMatrix">coefficient matrix</param>
        /// <param name="filtData">filtered raw intensities that require color separation</param>
        /// <param name="clrResults">result dye colors</param>
        /// <returns>false if an error occurred</returns>
        public static bool getResultYdata(double[][] coefMatrix, double[][] filtData, out double[][] clrResults)
        {
            bool success = false;
            clrResults = null;

            try
            {
                double[] result;
                // The rows of coefMatrix are counted as dyes and must match the number of input
                // rows; its column count sets how many output rows are produced.
                int dyes = coefMatrix.Length;
                int colors = coefMatrix[0].Length;
                double[] intensities = new double[dyes];

                // When the shape check fails, success stays false and clrResults stays null.
                if ((filtData != null) && (filtData.Length == dyes) && (filtData[0].Length > 0))
                {
                    calcCTCInv(coefMatrix);

                    clrResults = new double[colors][];

                    for (int index = 0; index < colors; ++index)
                        clrResults[index] = new double[filtData[0].Length];

                    // Each point p takes one value from every input row, so all rows must be at
                    // least as long as row 0.
                    for (int p = 0; p < filtData[0].Length; p++)
                    {
                        for (int i = 0; i < dyes; ++i)
                            intensities[i] = filtData[i][p];

                        // If a point's solve fails, that point stays 0 in every output row and the
                        // loop continues; success is still reported.
                        if (CallPeakTags(coefMatrix, intensities, out result))
                        {
                            // Copies at most 'colors' values even if the solve returns more.
                            for (int i = 0; ((i < result.Length) && (i < colors)); ++i)
                                clrResults[i][p] = result[i];
                        }
                    }

                    success = true;
                }

                // Runs whether or not the separation succeeded.
                CreateDebugFile(coefMatrix, filtData, clrResults);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error getResultYdata");
            }

            return success;
        }

        /// <summary>
        /// create a debug file that includes the coef matrix, input data and color results.
        /// </summary>
        /// <param name="coefMatrix">coefficient matrix</param>
        /// <param name="filtData">Input Data by dyes filtered</param>
        /// <param name="clrResults">Output colors</param>
        private static void CreateDebugFile(double[][] coefMatrix, double[][] filtData, double[][] clrResults)
        {
            // Nothing is written unless a path has been set; write errors are shown in a message
            // box and not passed on.
            if ((debugFile != null) && (debugFile.Length > 0))
            {
                StreamWriter SW = null;

                try
                {
                    SW = new StreamWriter(debugFile);

                    // Writes three sections, each row as comma-separated values: the matrix, then
                    // the input rows, then the output rows.
                    SW.WriteLine("Coefficient Matrix");
                    string str;

                    for (int y = 0; y < coefMatrix.Length; y++)
                    {
                        str = "";
                        for (int x = 0; x < coefMatrix[y].Length; x++)
                        {
                            if (x > 0)
                                str += ", ";

                            str += coefMatrix[y][x];
                        }
                        SW.WriteLine(str);
                    }

                    SW.WriteLine("Filtered Data");
                    for (int y = 0; y < filtData.Length; y++)
                    {
                        str = "";
                        for (int x = 0; x < filtData[y].Length; x++)
                        {
                            if (x > 0)
                                str += ", ";

                            str += filtData[y][x];
                        }
                        SW.WriteLine(str);
                    }

                    SW.WriteLine("Results");
                    for (int y = 0; y < clrResults.Length; y++)
                    {
                        str = "";
                        for (int x = 0; x < clrResults[y].Length; x++)
                        {
                            if (x > 0)
                                str += ", ";

                            str += clrResults[y][x];
                        }
                        SW.WriteLine(str);
                    }

                    SW.Flush();
                    SW.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Error debug output");
                }
                finally
                {
                    if (SW != null)
                        SW.Dispose();
                }
            }
        }

        /// <summary>
        /// Examine the data for negative values and adjust the data.
        /// For the CT results, all base pair data, only one channel
        /// can read positive and have a value greater than zeroi.
        /// The rest will be zero.
        /// </summary>
        /// <param name="data">data</param>
        public static void ScrubData(double[][] data)
        {
            double val;

            // Works column by column: at each point x, a negative value is merged into a positive
            // neighbouring row. Every move adds one cell into another and zeroes the first, so
            // each column's sum is kept. Arrays with a single row are left untouched.
            if (data.Length > 1)
            {
                for (int x = 0; x < data[0].Length; ++x)
                {
                    for (int y = 0; y < data.Length; ++y)
                    {
                        if (data[y][x] < 0)
                        {
                            // The next row is tried first: if it is positive the two are combined,
                            // the remainder goes to whichever of the two shares its sign, and the
                            // other becomes 0.
                            if (y < data.Length - 1)
                            {
                                if (data[y + 1][x] > 0)
                                {
                                    // Example column [5, -8, 3]: at y 1, -8 + 3 = -5, so row 1
                                    // holds -5 and row 2 becomes 0; then 5 + -5 = 0 is not
                                    // negative, so rows 0 and 1 become 0 and the column ends as
                                    // [0, 0, 0].
                                    val = data[y][x] + data[y + 1][x];
                                    if (val < 0)
                                    {
                                        data[y][x] = val;
                                        data[y + 1][x] = 0;

                                        // A remainder that is still negative is pushed on into the
                                        // previous row, whatever that row's sign.
                                        if (y > 0)
                                        {
                                            val = data[y - 1][x] + data[y][x];
                                            if (val < 0)
                                            {
                                                data[y][x] = val;
                                                data[y - 1][x] = 0;
                                            }
                                            else
                                            {
                                                data[y][x] = 0;
                                                data[y - 1][x] = val;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Example [-4, 10]: the sum 6 is not negative, giving [0,
                                        // 6].
                                        data[y][x] = 0;
                                        data[y + 1][x] = val;
                                    }
                                }
                            }

                            // The last row, or a value still negative after the forward step, is
                            // merged with the previous row when that row is positive; with more
                            // than one row the last row always has y above 0, so y - 1 is valid.
                            if ((y == data.Length - 1) || ((data[y][x] < 0) && (y > 0)))
                            {
                                if (data[y - 1][x] > 0)
                                {
                                    val = data[y - 1][x] + data[y][x];
                                    if (val < 0)
                                    {
                                        data[y][x] = val;
                                        data[y - 1][x] = 0;
                                    }
                                    else
                                    {
                                        data[y][x] = 0;
                                        data[y - 1][x] = val;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Apply smoothing option to resulting data.
        /// TBD if this is a viable option.
        /// </summary>
        /// <param name="data">Input data</param>
        /// <param name="dataOut">Output Data</param>
        /// <param name="numPts">Number of points around the desired point to smooth.</param>
        private static void avgFilter(double[] data, out double[] dataOut, int numPts = 10)
        {
            dataOut = new double[data.Length];
            // The window runs from index - halfpts up to but not including index + halfpts,
            // clipped at both ends; with numPts 10, index 20 averages data[15] through data[24],
            // while index 0 uses only data[0] to data[4].
            int halfpts = numPts / 2;

            for (int index = 0; index < data.Length; ++index)
            {
                int start = index - halfpts;
                if (start < 0)
                    start = 0;

                int last = index + halfpts;
                if (last >= data.Length)
                    last = data.Length - 1;

                int count = 0;
                double sum = 0;

                for (int kk = start; kk < last; ++kk)
                {
                    sum += data[kk];
                    ++count;
                }

                dataOut[index] = sum / count;
            }
        }

        /// <summary>
        /// Calculate the noise in the data using the standard deviation.
        /// </summary>
        /// <param name="data">Input data</param>
        /// <returns>double value</returns>
        public static double GetNoiseLevel(double[] data)
        {
            // Needs more than 1300 points (400 skipped at each end plus 500 sampled); shorter data
            // returns 0.
            int dataLen = 500, skippts = 400;
            double stdev, noise = 0;

            if (data.Length > (skippts * 2 + dataLen))
            {
                double[] noizeData = new double[dataLen];

                int index = 0;
                // Only points 400 to 899 are sampled; the noise is twice their standard deviation
                // from RALMENEX.Utility.General.StdDev.
                for (int x = skippts; x < skippts + dataLen; ++x)
                {
                    noizeData[index++] = data[x];
                }

                stdev = RALMENEX.Utility.General.StdDev(noizeData);
                noise = stdev * 2.0;
            }

            return noise;
        }

        /// <summary>
        /// Scrub the ZigZag data to remove the extra negative values.
        /// This happens in the FAM since the dyes are so close in wave
        /// length and are then in phase with one another.  Since the signal
        /// levels are at the maximum, we want to consolidate all the negative 
        /// values into a single location.
        /// </summary>
        /// <param name="data">data points</param>
        public static void cleanZigZagData(double[][] data)
        {
            for (int dye = 0; dye < data.Length; ++dye)
            {
                // Half of GetNoiseLevel, which is one standard deviation of the sampled section,
                // or 0 for traces of 1300 points or fewer.
                double noise = GetNoiseLevel(data[dye]) / 2.0;
                // Only points below -10 start a search, regardless of the noise level.
                double thresh = -10.0;

                // Starting at 50 and stopping 45 before the end keeps the 44-point searches on
                // either side inside the array.
                for (int ii = 50; ii < data[dye].Length - 45; ++ii)
                {
                    if (data[dye][ii] < thresh)
                    {
                        bool brk = false;
                        double orig = data[dye][ii];
                        double backSum = 0, fowSum = 0;
                        int loFound = -1, hiFound = -1;
                        // Walks back up to 44 points to the first value above noise, adding each
                        // below-noise value's excess (value - noise) into orig, so orig ends as
                        // the total depth of the dip.
                        for (int kk = ii - 1; ((kk > ii - 45) && (!brk)); --kk)
                        {
                            if (data[dye][kk] > noise)
                            {
                                brk = true;
                                loFound = kk;
                            }
                            else
                                orig += data[dye][kk] - noise;
                        }

                        if (brk)
                        {
                            brk = false;
                            // The forward walk runs only if the backward one found a positive
                            // edge, and adds to orig in the same way.
                            for (int kk = ii + 1; ((kk < ii + 45) && (!brk)); ++kk)
                            {
                                if (data[dye][kk] > noise)
                                {
                                    brk = true;
                                    hiFound = kk;
                                }
                                else
                                    orig += data[dye][kk] - noise;
                            }
                        }

                        if (brk)
                        {
                            brk = false;
                            // dex is the width of the dip, from its lower edge loFound to its
                            // upper edge hiFound.
                            int dex = hiFound - loFound;
                            if (dex >= 3)
                            {
                                // fowSum and backSum measure the positive area beyond each edge,
                                // at most dex points out and stopping at the first value at or
                                // below noise.
                                for (int kk = hiFound; ((kk < hiFound + dex) && (kk < data[dye].Length) && (data[dye][kk] > noise)); ++kk)
                                {
                                    fowSum += data[dye][kk] - noise;
                                }

                                for (int kk = loFound; ((kk > loFound - dex) && (kk > 0) && (data[dye][kk] > noise)); --kk)
                                {
                                    backSum += data[dye][kk] - noise;
                                }

                                double half = Math.Abs(orig) / 2.0;
                                bool fow = false;
                                // Example: with orig -100, fowSum 80 and backSum 30, the forward
                                // side is larger and the backward sum is under half the dip (50),
                                // so value is taken from the forward side; when neither case
                                // holds, the side whose sum better cancels orig is chosen.
                                if ((fowSum > backSum) && (backSum < half))
                                {
                                    fow = true;
                                }
                                else if ((fowSum < backSum) && (fowSum < half))
                                {
                                    fow = false;
                                }
                                else
                                {
                                    fow = Math.Abs(orig + fowSum) < Math.Abs(orig + backSum);
                                }

                                if (fow)
                                {
                                    // Moves value in pairs from the positive side into the dip,
                                    // outward from hiFound and inward from hiFound - 1; each step
                                    // subtracts delta from one cell and adds it to the other, so
                                    // the row's sum is kept. It stops after dex steps or when the
                                    // source value is no longer positive.
                                    int toIndex = hiFound - 1;
                                    for (int jj = hiFound, kk = 0; ((kk < dex) && (jj < data[dye].Length) && (data[dye][jj] > 0)); ++kk)
                                    {
                                        double toStuff = data[dye][toIndex] - noise;
                                        double delta = Math.Min(data[dye][jj] - noise, -toStuff);
                                        data[dye][jj] -= delta;
                                        data[dye][toIndex] += delta;
                                        ++jj;
                                        --toIndex;
                                    }
                                }
                                else
                                {
                                    // Mirror of the forward case, taking from loFound downward and
                                    // filling from loFound + 1 upward.
                                    int toIndex = loFound + 1;
                                    for (int jj = loFound, kk = 0; ((kk < dex) && (jj >= 0) && (data[dye][jj] > 0)); ++kk)
                                    {
                                        double toStuff = data[dye][toIndex] - noise;
                                        double delta = Math.Min(data[dye][jj] - noise, -toStuff);
                                        data[dye][jj] -= delta;
                                        data[dye][toIndex] += delta;
                                        --jj;
                                        ++toIndex;
                                    }
                                }
                            }

                            // Skips past the dip whenever both edges were found, even when dex is
                            // below 3 and nothing was moved.
                            ii += dex;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Create the color corrected data by multiplying the CoefMatrix by the Filtered data.
        /// </summary>
        /// <param name="rawTrace">raw data</param>
        /// <param name="sc">spectral calibration object</param>
        /// <param name="capIdx">capillary index</param>
        /// <param name="dyesIdx">The dye index</param>
        /// <returns>2d array of shorts for color correct data by dyes</returns>
        public static short[,] GetColorCorrectData(List<ushort[]> rawTrace, clsSpectralCal sc, int capIdx, int[] dyesIdx = null)
        {
            short[,] colorCorrectedData = null;
            double[][] resultYData, filtData;
            double[][] rawData = new double[rawTrace.Count][];
            double[] output;

            // Baseline settings passed to CalcBaseline for every raw row.
            int radius = 15;
            int iter = 200;

            if ((rawTrace.Count > 0) && (sc != null))
            { 
                // Each raw row is converted to double and replaced by the output of baseline
                // correction.
                for (int ii = 0; ii < rawData.Length; ++ii)
                {
                    rawData[ii] = new double[rawTrace[ii].Length];
                    for (int jj = 0; jj < rawData[ii].Length; ++jj)
                    {
                        rawData[ii][jj] = rawTrace[ii][jj];
                    }

                    ClassLib_Utilities.Filters.Baseline.CalcBaseline(rawData[ii], out output, radius, iter, true);
                    rawData[ii] = output.ToArray();
                }

                // filtData here holds a jagged copy of the 2D coefficient matrix for capIdx; its
                // row count must equal rawTrace.Count for the separation to run.
                filtData = new double[sc.CoefMatrixList[capIdx].GetLength(0)][];
                for (int ii = 0; ii < filtData.Length; ++ii)
                {
                    filtData[ii] = new double[sc.CoefMatrixList[capIdx].GetLength(1)];
                    for (int jj = 0; jj < filtData[ii].Length; ++jj)
                    {
                        filtData[ii][jj] = sc.CoefMatrixList[capIdx][ii, jj];
                    }
                }

                // Separation, then zig-zag consolidation, then scrubbing of negatives, all done in
                // place on resultYData.
                if (getResultYdata(filtData, rawData, out resultYData))
                {
                    clsColorSeparation.cleanZigZagData(resultYData);

                    clsColorSeparation.ScrubData(resultYData);

                    double maxVal = 0;
                    for (int jj = 0; jj < resultYData.Length; ++jj)
                    {
                        if(maxVal < resultYData[jj].Max())
                            maxVal = resultYData[jj].Max();
                    }

                    double reduce = 1.0;
                    // Scales everything down only when the largest value exceeds 32767; for
                    // example, a maximum of 65534 gives reduce 0.5, and smaller maxima leave
                    // values unscaled.
                    if (maxVal > short.MaxValue)
                        reduce = (double)short.MaxValue / maxVal;

                    // Without dyesIdx, every output row is returned in order.
                    if (dyesIdx == null)
                    {
                        colorCorrectedData = new short[resultYData.Length, resultYData[0].Length];
                        for (int jj = 0; jj < resultYData.Length; ++jj)
                        {
                            for (int kk = 0; kk < resultYData[jj].Length; ++kk)
                            {
                                colorCorrectedData[jj, kk] = (short)(resultYData[jj][kk] * reduce);
                            }
                        }
                    }
                    else
                    {
                        colorCorrectedData = new short[dyesIdx.Length, resultYData[0].Length];
                        // dyesIdx must be ascending: wndx advances only when jj equals the next
                        // wanted index, so {1, 3} copies rows 1 and 3, while {3, 1} copies row 3
                        // and leaves the second output row all zero.
                        int wndx = 0;
                        for (int jj = 0; jj < resultYData.Length; ++jj)
                        {
                            if ((wndx < dyesIdx.Length) && (jj == dyesIdx[wndx]))
                            {
                                for (int kk = 0; kk < resultYData[jj].Length; ++kk)
                                {
                                    colorCorrectedData[wndx, kk] = (short)(resultYData[jj][kk] * reduce);
                                }

                                wndx++;
                            }
                        }
                    }
                }
            }

            // Null when rawTrace is empty, sc is null or the separation reports failure.
            return colorCorrectedData;
        }
    }
}
