/*
 * The information of the run under way, shared by the run control and the tasks: where the
 * results go (Datapath, the folder, and DataName, the path every result file name is the suffix
 * of), the method's notes and lots, the time shift, the prerun and injection done, the tray row
 * and the samples. Clear empties it before each method; SetSampInfo keeps one record per
 * capillary and writes them to the sample sheet <DataName>txt.
 */
using System;
using System.IO;
using ClassLib_Utilities;
using IxtaLin.MethodClasses;

namespace IxtaLin
{
    public static class RunInfo
    {
        public static string RunPath { get; set; }
        public static string RunFolderPref { get; set; }
        public static string Datapath { get; set; }
        public static string DataName { get; set; }
        public static string RunNotes { get; set; }
        public static string MarkerDiluent { get; set; }
        public static string LadderLot { get; set; }
        public static bool UseGlobalTS { get; set; }
        public static double Slope { get; set; }
        public static double Intercept { get; set; }
        public static int PrerunTimeMin { get; set; }
        public static double PrerunKV { get; set; }
        public static int InjTimeSec { get; set; }
        public static double InjKV { get; set; }
        public static FS10K_StagePositions SelPos { get; set; }
        public static SampRec[] SampInfo { get; private set; }

        static RunInfo()
        {
            Clear();
        }

        public static void Clear()
        {
            RunPath = RunFolderPref = Datapath = DataName = RunNotes = MarkerDiluent = LadderLot = string.Empty;
            UseGlobalTS = true;
            Slope = C_Config.slope;
            Intercept = C_Config.intercept;
            PrerunTimeMin = InjTimeSec = 0;
            PrerunKV = InjKV = 0;
            SelPos = FS10K_StagePositions.Park;
            SampInfo = new SampRec[0];
        }

        /// <summary>
        /// Capillaries with no record get an empty one. The sheet is written only when DataName is
        /// set; a failure to write it is logged.
        /// </summary>
        public static void SetSampInfo(SampRec[] samples)
        {
            SampInfo = new SampRec[AppInfo.CapCount];
            for (int i = 0; i < SampInfo.Length; i++)
            {
                SampRec s = samples != null && i < samples.Length ? samples[i] : null;
                SampInfo[i] = new SampRec { Well = s?.Well ?? string.Empty, sampID = s?.sampID ?? string.Empty };
            }
            if (string.IsNullOrEmpty(DataName))
                return;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(DataName + "txt"));
                using (StreamWriter output = new StreamWriter(DataName + "txt"))
                {
                    for (int i = 0; i < SampInfo.Length; i++)
                    {
                        output.WriteLine("Capillary #: " + (i + 1));
                        output.WriteLine("Well: " + SampInfo[i].Well);
                        output.WriteLine("Sample ID: " + SampInfo[i].sampID);
                        output.WriteLine();
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.ErrorLog("Run info", "Sample sheet: " + ex.Message);
            }
        }
    }
}
