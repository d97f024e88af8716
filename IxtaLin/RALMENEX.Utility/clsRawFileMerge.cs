/*
 * Merges the raw files of one merge group into one raw file. The header is the first file's; each
 * merged frame holds the capillaries of every file side by side in the order given, one value per
 * capillary, so capillary c sits at column c + 1. A file shorter than the longest is padded with
 * zeros; a results database (.db3) stands for the raw file it holds. On failure mergeRawFiles returns false and ErrorMsg says why.
 */
using System;
using System.IO;
using System.Linq;
using RALMENEX.Utility.Files;

namespace RALMENEX.Utility
{
    public class clsRawFileMerge
    {
        public static clsRawFileMerge Instance { get; } = new clsRawFileMerge();

        public string ErrorMsg { get; private set; } = "";

        private clsRawFileMerge()
        {
        }

        public bool mergeRawFiles(string[] fileNames, string outputFile)
        {
            ErrorMsg = "";
            try
            {
                // In 21 CFR Part 11 mode a group names the runs' results databases, which hold the raw files.
                clsRALMENEXRawFile[] runs = fileNames.Select(f => f.EndsWith("db3")
                    ? new clsRALMENEXRawFile(IxtaLin.clsResultsDB.ReadRawFile(f)) : new clsRALMENEXRawFile(f)).ToArray();
                int caps = runs.Sum(r => r.ECData.GetLength(0));
                int frames = runs.Max(r => r.ECData.GetLength(1));
                clsRALMENEXRawFile merged = runs[0];
                merged.PixelsPerFrame = (ushort)caps;
                merged.CapillaryLocations = Enumerable.Range(1, caps).Select(c => (ushort)c).ToArray();
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(outputFile)));
                merged.WriteHeader(FileMode.Create, outputFile);
                ushort[] frame = new ushort[caps];
                for (int f = 0; f < frames; f++)
                {
                    int c = 0;
                    foreach (clsRALMENEXRawFile run in runs)
                        for (int i = 0; i < run.ECData.GetLength(0); i++)
                            frame[c++] = f < run.ECData.GetLength(1) ? run.ECData[i, f] : (ushort)0;
                    merged.WriteFrame(frame);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorMsg = "Merge of raw files failed: " + ex.Message;
                return false;
            }
        }
    }
}
