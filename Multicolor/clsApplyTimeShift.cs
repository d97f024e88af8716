/*
 * Shifts a two-dimensional block of scan samples along its first index, by an amount that grows
 * with the second index, then collapses the shifted block into one averaged trace.
 * TimeShiftedPoints copies a list of ushort arrays into a double array. When there are more than
 * 100 rows it calls the double TimeShift overload and drops a number of trailing rows derived from
 * the slope. It then averages each remaining row across its second index. The class has one shared
 * instance, so tsDelayPoints and prevLastPt carry over between TimeShiftedPoints calls, and the
 * order of calls affects the length of each result.
 */
using System;
using System.Collections.Generic;
using Multicolor;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Serialization;
using System.Linq;
using RALMENEX.Utility;
using ClassLib_Utilities.Filters;

namespace Multicolor
{
    /// <summary>
    /// Class clsApplyTimeShift
    /// This class will apply Time Shift compensation to the raw data of each color.
    /// </summary>
    public class clsApplyTimeShift
    {
        /// <summary>
        /// Number of trailing rows dropped after a shift; it is recomputed on each call with more
        /// than 100 rows and capped at 300.
        /// </summary>
        private int tsDelayPoints;

        /// <summary>
        /// Length of the previous averaged result; a later shifted result is never shorter than
        /// this unless it has fewer rows, and it starts at 100 so the first shifted call returns
        /// at least 100 points.
        /// </summary>
        private int prevLastPt = 100;
        /// <summary>
        /// The only instance, created when the class is first used; the private constructor
        /// prevents any other.
        /// </summary>
        private static clsApplyTimeShift myself = new clsApplyTimeShift();
        public static clsApplyTimeShift Instance
        {
            get
            {
                return myself;
            }
        }

        private clsApplyTimeShift()
        {
        }

        /// <summary>
        /// TimeShift Bottom Up
        /// A data slice is build by viewing the capillaries from bottom to top and left to right.
        /// Each slice contains 1 set of color points.  If a capillary needs to be compensated then
        /// echo points are created to fill the void.  The points that need compensation is based 
        /// on the slope and offset and the position in the capillary cross section.
        /// </summary>
        /// <param name="slice">The slice to be compensated</param>
        /// <param name="slope">The slope of the compensation matrix line</param>
        /// <param name="intercept">The intercept of the compensation matrix line</param>
        /// <param name="bottomUp">Flag to read the slice from bottom to top if true or top to bottom if false</param>
        /// <returns>The compensated slice</returns>
        public double[,] TimeShift(double[,] slice, double slope, double intercept, bool bottomUp)
        {
            // How many capillaries are we dealing with? - index x
            int xdex = slice.GetUpperBound(0) + 1;
            // How many slices of data do we have - index y
            int ydex = slice.GetUpperBound(1) + 1;

            // Output starts as a full copy, so any cell that no shifted point lands on keeps its
            // original value.
            double[,] output = new double[xdex, ydex];

            // Fill up the output array with the points of the slice
            for (int xx = 0; xx < xdex; xx++)
                for (int yy = 0; yy < ydex; yy++)
                    output[xx, yy] = slice[xx, yy];

            // loop through the raw trace slice 
            for (int xx = 0; xx < xdex; xx++)
                for (int yy = 0; yy < ydex; yy++)
                {
                    // Example, top-down with slope 0.0001 and intercept 0.5: the point at xx 200,
                    // yy 10 gives 200 - 10 * (0.02 + 0.5) = 194.8, truncated to 194, so it is
                    // copied to output[194, 10].
                    int pos;  // position in the capillary

                    // bottom up must consider the position of the capillary
                    if (bottomUp)
                    {
                        // In bottom-up mode, pos runs from ydex for yy 0 down to 1 for the last
                        // column, so every column is shifted and the first one shifts most.
                        pos = ydex - yy;
                    }
                    else
                    {
                        // In top-down mode, column 0 has pos 0, so its delay equals xx and it is
                        // left in place; later columns shift further.
                        pos = yy;
                    }

                    // calculate the delay based on position formula
                    int delay = (int)(xx - (pos * (xx * slope + intercept)));

                    // if the delay is in in the scan area
                    if ((delay >= 0) & (delay < xdex))
                    {
                        // copy the current raw point to its delayed position.
                        output[delay, yy] = slice[xx, yy];
                    }
                }
            // Where several source points map to one cell, the one with the largest xx is written
            // last and wins; the cast truncates toward zero, so a delay between -1 and 0 becomes 0
            // and is kept.
            return output;
        }

        /// <summary>
        /// Same mapping as the double overload, for ushort data.
        /// </summary>
        public ushort[,] TimeShift(ushort[,] slice, double slope, double intercept, bool bottomUp)
        {
            // How many capillaries are we dealing with? - index x
            int xdex = slice.GetUpperBound(0) + 1;
            // How many slices of data do we have - index y
            int ydex = slice.GetUpperBound(1) + 1;

            // Starts as a copy of slice for the same reason as the double version: cells that no
            // point maps to keep their raw values.
            ushort[,] output = new ushort[xdex, ydex];

            // Fill up the output 2D Array with the points of the slice
            for (int xx = 0; xx < xdex; xx++)
                for (int yy = 0; yy < ydex; yy++)
                    output[xx, yy] = slice[xx, yy];

            // loop through the raw trace slice points
            for (int xx = 0; xx < xdex; xx++)
                for (int yy = 0; yy < ydex; yy++)
                {
                    int pos;  // position in the capillary

                    // bottom up must consider the position of the capillary
                    if (bottomUp)
                    {
                        pos = ydex - yy;
                    }
                    else
                    {
                        pos = yy;
                    }

                    // calculate the delay based on position formula
                    int delay = (int)(xx - (pos * (xx * slope + intercept)));

                    // if the delay is in in the scan area
                    if ((delay >= 0) && (delay < xdex))
                    {
                        // copy the current raw point to its delayed position.
                        output[delay, yy] = slice[xx, yy];
                    }
                }
            return output;
        }

        /// <summary>
        /// This method applies the time shifted points of the 400 capillaries and produces the average values.
        /// </summary>
        /// <param name="islice">Contains 400 points of the slices</param>
        /// <param name="slope">Compcoef slope</param>
        /// <param name="intercept">Compcoef intercept</param>
        /// <param name="bottomUp">Direction of capillary of the machine</param>
        /// <returns>Returns the average values of the time shifted points of the 400 capillaries</returns>
        public double[] TimeShiftedPoints(List<ushort[]> islice, double slope, double intercept, bool bottomUp)
        {
            // Stays null when the list is empty.
            double[] averageValues = null;

            /* Get the count of the slices */
            int sliceCount = islice.Count;

            /* Check if the slice has points in it */
            if (sliceCount > 0)
            {
                int cubeLength = 0;

                /* Get the count of the capilaries */
                int capCount = islice[0].Length;
                // The first index is the position in the list and the second is the element within
                // each array; every array is read up to the length of the first.
                double[,] slice = new double[sliceCount, capCount];

                /* Fill up 2D array using the slice */
                for (int i = 0; i < sliceCount; i++)
                    for (int j = 0; j < capCount; j++)
                        slice[i, j] = islice[i][j];

                cubeLength = sliceCount;
                // With 100 rows or fewer, no shift is done and all rows are averaged.
                if (sliceCount > 100)
                {
                    slice = TimeShift(slice, slope, intercept, bottomUp);

                    // Example: 400 values per array, 1000 rows and slope 0.0005 give |400 * 1000 *
                    // 0.0005| = 200 rows to drop; the intercept plays no part here.
                    tsDelayPoints = (int)Math.Abs(capCount * (sliceCount * slope));
                    if (tsDelayPoints > 300)
                        tsDelayPoints = 300;

                    // The result length is the larger of rows minus dropped rows and prevLastPt,
                    // capped at the row count; for example 800 when prevLastPt is at most 800.
                    if ((cubeLength - tsDelayPoints) < prevLastPt)
                        cubeLength = Math.Min(prevLastPt, sliceCount);
                    else
                        cubeLength = cubeLength - tsDelayPoints; 
                }

                // Stored for the next call, including after unshifted calls, which set it to their
                // own row count.
                prevLastPt = cubeLength;
                averageValues = new double[cubeLength];

                double temprow;
                /* Average all the capillary points */
                for (int i = 0; i < cubeLength; i++)
                {
                    temprow = 0.0;
                    int ocnt = 0;
                    // ocnt always ends equal to capCount; with zero-length arrays every average is
                    // 0/0, which is NaN.
                    for (int j = 0; j < capCount; j++)
                    {
                        temprow += slice[i, j]; // use this for imaging
                        ocnt++;
                    }
                    averageValues[i] = temprow / ocnt; // Filling up the 'averageValues[]' - put the calculated average values
                }
            }

            return averageValues;
        }
    }
}
