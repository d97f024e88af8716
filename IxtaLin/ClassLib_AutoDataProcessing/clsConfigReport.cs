/*
 * The automated report: whether it runs and which report application makes it (the configuration's
 * "Report Options"), and the calibration-file choices the run control copies from each method.
 * DoReport starts the report application on a results file and waits for it to exit; ErrorMsg
 * then holds why it failed, or nothing.
 */
using System;
using System.Diagnostics;
using IxtaLin;

namespace ClassLib_AutoDataProcessing
{
    public class clsConfigReport
    {
        private static readonly clsConfigReport instance = new clsConfigReport();

        public static clsConfigReport Instance
        {
            get { return instance; }
        }

        public bool EnableAutoReport
        {
            get { return C_Config.reportingEnabled; }
        }

        public string ReportApp
        {
            get { return C_Config.reportApp ?? string.Empty; }
        }

        public bool CreateCalFile { get; set; }
        public bool UseCalFile { get; set; }
        public string PathCalFile { get; set; } = string.Empty;
        public string ErrorMsg { get; private set; } = string.Empty;

        /// <summary>
        /// Command line: the results file and the user, then /createcal or /usecal with the
        /// calibration file when the method asks for one. A nonzero exit code is an error.
        /// </summary>
        public bool DoReport(string file, string user)
        {
            ErrorMsg = string.Empty;
            string args = "\"" + file + "\" \"" + user + "\"";
            if ((CreateCalFile || UseCalFile) && !string.IsNullOrEmpty(PathCalFile))
                args += (CreateCalFile ? " /createcal \"" : " /usecal \"") + PathCalFile + "\"";
            try
            {
                using (Process p = Process.Start(new ProcessStartInfo(ReportApp, args) { UseShellExecute = false }))
                {
                    p.WaitForExit();
                    if (p.ExitCode != 0)
                        ErrorMsg = "Report application ended with code " + p.ExitCode + ".";
                }
            }
            catch (Exception ex)
            {
                ErrorMsg = ex.Message;
            }
            return ErrorMsg.Length == 0;
        }
    }
}
