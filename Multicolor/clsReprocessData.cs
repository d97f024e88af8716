/*
 * Reprocesses a compact raw run with a spectral calibration and writes per-capillary output files
 * into the run's folder. For each capillary slice it extracts one raw trace per calibration
 * channel and saves them as CapDataRT<n>.csv. It then colour-corrects them with that capillary's
 * matrix and saves the result as Capillary-<n>.csv and Capillary-<n>.fsa. FSA header values live
 * in static fields of cls_FSA. Dye data and the assay name are set once per run, while the
 * capillary number, well and trace data must be set before each write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RALMENEX.Utility.Files;
using ClassLib_Utilities;

namespace Multicolor
{
    public class clsReprocessData
    {
        private static readonly clsReprocessData instance = new clsReprocessData();
        private const string CSV_EXT = ".csv";
        private const string HeadingSummary = "Method Summary";
        private const string KeyName = "Name";

        public static clsReprocessData Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The calibration, raw run and current slice are held in fields and replaced on every
        /// call.
        /// </summary>
        private clsSpectralCal sc;
        private clsCompactRaw compRaw;
        private double[,] slice;

        private clsReprocessData()
        {
        }

        /// <summary>
        /// Returns false at once when either input file cannot be read. Capillary numbers in output
        /// file names start at 1.
        /// </summary>
        public bool ReprocessData(string rawCvName, string specCalName)
        {
            int[] dyeIdxs = null;
            string fsaFname = Path.Combine(Path.GetDirectoryName(rawCvName), "Capillary-");
            string outUnProcRoot = Path.Combine(Path.GetDirectoryName(rawCvName), "CapDataRT");
            // The assay name comes from method.mthd and the wells come from the run's .txt file,
            // both beside the raw file. A missing file gives empty text.
            string methodFname = Path.Combine(Path.GetDirectoryName(rawCvName), "method.mthd");
            string sampDataName = Path.ChangeExtension(rawCvName, "txt");
            bool ret = false;
            sc = new clsSpectralCal();
            if (!sc.Read(specCalName))
            {
                return ret;
            }
            compRaw = new clsCompactRaw();
            if (!compRaw.Read(rawCvName))
            {
                return ret;
            }
            dyeIdxs = GetSampleDyeIdxs(sc);
            cls_FSA.DyeCount = dyeIdxs.Length;
            if (sc.DyeNames != null)
            {
                cls_FSA.DyeNames = sc.DyeNames.ToArray();
            }
            cls_FSA.DyeSN = sc.DyeSetName;
            cls_FSA.AssayName = GethMethodName(methodFname);
            for (int i = 0; i < compRaw.Data.Slices.Length; i++)
            {
                cls_FSA.CapNo = (ushort) (i + 1);
                cls_FSA.Well = GetWell(sampDataName, cls_FSA.CapNo);
                slice = compRaw.GetSlice(compRaw.Data.Slices[i]);
                List<ushort[]> tList = clsSliceUtilities.GetRawTraceData(slice,
                    sc.NumCoef, sc.BottomUp);
                writeUnProcData(outUnProcRoot, i, tList);
                short [,]data = clsColorSeparation.GetColorCorrectData(tList, sc, i, dyeIdxs);
                if (data != null)
                {
                    string outFileName = fsaFname + (i + 1) + CSV_EXT;
                    writeProcessedData(outFileName, data);
                    outFileName = fsaFname + (i+1) + ".fsa";
                    cls_FSA.TraceData = data;
                    cls_FSA.write(outFileName);
                }
            }
            ret = true;

            return ret;
        }

        /// <summary>
        /// Scans the upper-cased sample file. It tracks the current capillary from 'CAPILLARY #: n'
        /// lines and takes the text after 'WELL: ' while that number equals capNo. Example:
        /// 'Capillary #: 3' followed by 'Well: a3' gives 'A3' for capillary 3. A later matching
        /// well line replaces an earlier one, and an unparsable number sets the current capillary
        /// to 0, which matches none.
        /// </summary>
        private string GetWell(string sampDataName, int capNo)
        {
            string well = "";
            int cNo = 0;
            bool done = false;
            if (File.Exists(sampDataName))
            {
                StreamReader rdr = new StreamReader(sampDataName);
                while (!done && !rdr.EndOfStream)
                {
                    string txt = rdr.ReadLine().ToUpper();
                    if (txt.Contains("CAPILLARY #: "))
                    {
                        txt = txt.Replace("CAPILLARY #: ", "").Trim();
                        int.TryParse(txt, out cNo);
                    }
                    else if (txt.Contains("WELL: ") && cNo == capNo)
                    {
                        txt = txt.Replace("WELL: ", "");
                        if (txt.Length > 0)
                        {
                            well = txt;
                        }
                    }
                }
                rdr.Close();
            }
            return well;
        }

        /// <summary>
        /// Data is indexed [channel, sample]. Each output line is one sample with channels
        /// separated by ', '; for example, 2 channels by 3 samples give 3 lines of 2 values.
        /// </summary>
        private void writeProcessedData(string fname, short[,]traceData)
        {
            int chLen = traceData.GetLength(0);
            int datLen = traceData.GetLength(1);
            string txtLine;
            StreamWriter sw = new StreamWriter(fname);
            for (int i = 0; i < datLen; i++)
            {
                txtLine = "";
                for (int j = 0; j < chLen; j++)
                {
                    if (j > 0)
                    {
                        txtLine += ", ";
                    }
                    txtLine += traceData[j, i];
                }
                sw.WriteLine(txtLine);
            }
            sw.Flush();
            sw.Close();
        }
        /// <summary>
        /// Same layout, built from the list of channel traces. The line count follows the first
        /// channel, so every channel must be at least that long.
        /// </summary>
        private void writeUnProcData(string outUnProcRoot, int capIdx, List<ushort[]> tListRaw)
        {
            string txtLine;
            StreamWriter swUnproc = new StreamWriter(outUnProcRoot + (capIdx + 1) + CSV_EXT);
            for (int i = 0; i < tListRaw[0].Length; i++)
            {
                txtLine = "";
                for (int j = 0; j < tListRaw.Count; j++)
                {
                    if (j > 0)
                    {
                        txtLine += ", ";
                    }
                    txtLine += tListRaw[j][i];
                }
                swUnproc.WriteLine(txtLine);
            }
            swUnproc.Flush();
            swUnproc.Close();
        }

        /// <summary>
        /// Returns indices 0 to n-1, where n is the smaller of NumDyes and the number of dye names.
        /// Returns null when there is no calibration or no dyes. DyeNames must be set.
        /// </summary>
        private int[] GetSampleDyeIdxs(clsSpectralCal sc)
        {
            List<int> list = new List<int>();
            int[] idxs = null;
            if (sc != null && sc.NumDyes > 0)
            {
                for (int i = 0; i < sc.NumDyes && i < sc.DyeNames.Length; i++)
                {
                    list.Add(i);
                }
                if (list.Count < 1)
                {
                    for (int i = 0; i < sc.NumDyes && i < sc.DyeNames.Length; i++)
                    {
                        list.Add(i);
                    }
                }
                idxs = list.ToArray();
            }

            return idxs;
        }
        /// <summary>
        /// Reads the Name key of the Method Summary section, or returns empty text when the file is
        /// absent.
        /// </summary>
        private string GethMethodName(string fname)
        {
            string name = "";
            if (File.Exists(fname))
            {
                CIniFile ini = new CIniFile(fname);
                name = ini.IniReadStr(HeadingSummary, KeyName, "");
            }

            return name;
        }
    }
}
