/*
 * General helpers: the results file name built from a time, and the standard deviation.
 */
using System;
using System.Linq;

namespace RALMENEX.Utility
{
    public static class General
    {
        /// <summary>
        /// path + "yyyy-MM-dd HH-mm-ss" of time + suffix + "." + ext. With an empty ext the name
        /// ends in the dot, a stem that "raw", "txt" and the like complete.
        /// </summary>
        public static string GetFileFromDateTime(DateTime time, string path, string suffix, string ext)
        {
            return path + time.ToString("yyyy-MM-dd HH-mm-ss") + suffix + "." + ext;
        }

        /// <summary>
        /// Sample standard deviation (divided by n - 1); 0 for fewer than two values.
        /// </summary>
        public static double StdDev(double[] data)
        {
            if (data.Length < 2) return 0;
            double mean = data.Average();
            return Math.Sqrt(data.Sum(d => (d - mean) * (d - mean)) / (data.Length - 1));
        }
    }
}
