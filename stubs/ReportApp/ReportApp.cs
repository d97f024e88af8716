/*
 * Stand-in for the report application of the automated report (C_Config.reportApp), which can't
 * be had here. Built by the project's build as ReportApp.exe beside IxtaLin.exe, whose raw file
 * reader it uses. Command line: the results file (a .raw file, or the .db3 results database of 21
 * CFR Part 11 mode, whose stored raw file it reads), the user, and optionally /createcal or /usecal
 * with a calibration file. It writes <results file>.report.txt beside the results: the run's
 * header values and each capillary's highest signal. On bad input it writes the reasons to
 * ReportErrors.txt beside itself and exits with 1.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Text;
using RALMENEX.Utility.Files;

static class ReportApp
{
    static int Main(string[] args)
    {
        try
        {
            if (args.Length < 1 || !File.Exists(args[0]))
                throw new Exception("Results file not found: " + (args.Length > 0 ? args[0] : "(none)"));
            string file = args[0];
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Report of " + file);
            sb.AppendLine("User: " + (args.Length > 1 ? args[1] : "") + ", made " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            byte[] raw = null;
            if (file.EndsWith(".db3", StringComparison.OrdinalIgnoreCase))
            {
                using (SQLiteConnection conn = new SQLiteConnection(IxtaLin.clsResultsDB.Connection(file)))
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT FileName, FileData FROM ResultsInfo", conn))
                    using (SQLiteDataReader rd = cmd.ExecuteReader())
                        while (rd.Read())
                        {
                            byte[] data = (byte[])rd["FileData"];
                            sb.AppendLine("Stored: " + rd.GetString(0) + " (" + data.Length + " bytes)");
                            if (rd.GetString(0).EndsWith(".raw", StringComparison.OrdinalIgnoreCase))
                                raw = data;
                        }
                }
                if (raw == null)
                    throw new Exception("No raw file in " + file);
            }
            else if (file.EndsWith(".raw", StringComparison.OrdinalIgnoreCase))
                raw = File.ReadAllBytes(file);
            else
                throw new Exception("Not a results file: " + file);

            clsRALMENEXRawFile run = new clsRALMENEXRawFile(raw);
            int caps = run.CapillaryLocations.Length, frames = run.ECData.GetLength(1);
            sb.AppendLine("Run: " + run.DateCreated + " " + run.TimeCreated + ", device " + run.DevSerialNumber + ", array " + run.CapArraySN + " (run " + run.CapArrayRuns + ")");
            sb.AppendLine("Prerun: " + run.PreRunVoltage + " kV, " + run.PreRunTime + " min; injection: " + run.InjectionVoltage + " kV, " + run.InjectionTime + " s; separation: " + run.SeparationVoltage + " V, " + run.TotalTime + " min");
            sb.AppendLine("Capillaries: " + caps + ", frames: " + frames + ", frame rate: " + run.FrameRate + "/s");
            for (int i = 2; i + 1 < args.Length; i += 2)
                if (args[i] == "/createcal" || args[i] == "/usecal")
                    sb.AppendLine("Calibration file " + (args[i] == "/createcal" ? "made: " : "used: ") + args[i + 1]);
            sb.AppendLine("Capillary\tHighest signal\tat frame");
            for (int c = 0; c < caps; c++)
            {
                int best = 0;
                for (int f = 1; f < frames; f++)
                    if (run.ECData[c, f] > run.ECData[c, best]) best = f;
                sb.AppendLine((c + 1) + "\t" + (frames > 0 ? run.ECData[c, best] : 0) + "\t" + best);
            }
            File.WriteAllText(Path.ChangeExtension(file, "report.txt"), sb.ToString());
            return 0;
        }
        catch (Exception ex)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportErrors.txt"), ex.Message + Environment.NewLine);
            return 1;
        }
    }
}
