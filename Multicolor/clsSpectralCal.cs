/*
 * A spectral calibration (.specCal file): the dye set, its dye names, the number of dyes and of
 * coefficients (channels), the reading direction, the time-shift slope and intercept, and one
 * coefficient matrix [channel, dye] per capillary. The file is text: one Key=value line per
 * header value, then for each capillary a [Capillary n] line and NumCoef lines of tab-separated
 * coefficients, written in round-trip form so that a file read back holds the same values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ClassLib_Utilities;

namespace Multicolor
{
    public class clsSpectralCal
    {
        public string DyeSetName { get; set; } = "";
        public string[] DyeNames { get; set; } = new string[0];
        public int NumDyes { get; set; }
        public int NumCoef { get; set; }
        public bool BottomUp { get; set; }
        public double Slope { get; set; }
        public double Intercept { get; set; }
        public int NumCapillaries { get; set; }
        /// <summary>
        /// Each matrix is indexed [channel, dye], so it has NumCoef rows and NumDyes columns. Write
        /// writes every matrix in the list, but Read reads exactly NumCapillaries blocks, so a file
        /// only reads back whole when the list holds that many matrices.
        /// </summary>
        public List<double[,]> CoefMatrixList { get; } = new List<double[,]>();

        /// <summary>
        /// Write and Read both use the invariant culture, so numbers always use '.' as the decimal
        /// separator whatever the machine's locale.
        /// </summary>
        private static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        public bool Write(string path)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(path))
                {
                    sw.WriteLine("DyeSetName=" + DyeSetName);
                    sw.WriteLine("DyeNames=" + string.Join("\t", DyeNames));
                    sw.WriteLine("NumDyes=" + NumDyes);
                    sw.WriteLine("NumCoef=" + NumCoef);
                    // bool prints as True or False, which bool.Parse in Read accepts.
                    sw.WriteLine("BottomUp=" + BottomUp);
                    sw.WriteLine("Slope=" + Slope.ToString("R", inv));
                    sw.WriteLine("Intercept=" + Intercept.ToString("R", inv));
                    sw.WriteLine("NumCapillaries=" + NumCapillaries);
                    for (int c = 0; c < CoefMatrixList.Count; c++)
                    {
                        double[,] m = CoefMatrixList[c];
                        sw.WriteLine("[Capillary " + (c + 1) + "]");
                        // Each line is one channel (dimension 0), holding that channel's
                        // coefficients for every dye, tab-separated.
                        for (int j = 0; j < m.GetLength(0); j++)
                            sw.WriteLine(string.Join("\t", Enumerable.Range(0, m.GetLength(1)).Select(k => m[j, k].ToString("R", inv))));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the method returns false, and the file may
                // already be partly written.
                clsLog.ErrorLog("clsSpectralCal:Write", ex.Message);
                return false;
            }
        }

        public bool Read(string path)
        {
            try
            {
                string[] lines = File.ReadAllLines(path);
                int n = 0;
                // val reads the current line, checks it begins with key followed by '=', returns
                // the text after it, and advances n. The header keys must therefore appear in
                // exactly the order Write uses. Running past the last line throws, which the catch
                // turns into false.
                Func<string, string> val = key =>
                {
                    if (!lines[n].StartsWith(key + "="))
                        throw new Exception("Line " + (n + 1) + ": " + key + " expected");
                    return lines[n++].Substring(key.Length + 1);
                };
                DyeSetName = val("DyeSetName");
                string names = val("DyeNames");
                // An empty value becomes an empty array, where Split would give one empty name.
                DyeNames = names.Length > 0 ? names.Split('\t') : new string[0];
                NumDyes = int.Parse(val("NumDyes"));
                NumCoef = int.Parse(val("NumCoef"));
                BottomUp = bool.Parse(val("BottomUp"));
                Slope = double.Parse(val("Slope"), inv);
                Intercept = double.Parse(val("Intercept"), inv);
                NumCapillaries = int.Parse(val("NumCapillaries"));
                // If parsing fails after this point, the header properties keep the values read so
                // far and the list may hold some of the matrices.
                CoefMatrixList.Clear();
                for (int c = 0; c < NumCapillaries; c++)
                {
                    // n has already been advanced here, so the message gives the 1-based number of
                    // the line that was checked.
                    if (lines[n++] != "[Capillary " + (c + 1) + "]")
                        throw new Exception("Line " + n + ": [Capillary " + (c + 1) + "] expected");
                    // The matrix size comes from the header, not from the file's lines.
                    double[,] m = new double[NumCoef, NumDyes];
                    for (int j = 0; j < NumCoef; j++)
                    {
                        // Fields beyond NumDyes are ignored, and a line with fewer fields throws.
                        string[] v = lines[n++].Split('\t');
                        for (int k = 0; k < NumDyes; k++)
                            m[j, k] = double.Parse(v[k], inv);
                    }
                    CoefMatrixList.Add(m);
                }
                return true;
            }
            catch (Exception ex)
            {
                clsLog.ErrorLog("clsSpectralCal:Read", ex.Message);
                return false;
            }
        }
    }
}
