/*
 * Keeps capillary array records in an INI file beside the executable, with one section per serial
 * number after upper-casing and trimming it. Each method opens the file afresh, reads or writes
 * one key, and logs errors instead of throwing, returning a default. Dates are stored as DateTime
 * tick counts, so a missing key reads back as tick 0, which callers treat as not set.
 * GetCapillaryReplacementReminder combines install date, run count and last reminder date to
 * decide whether to return reminder text, and records the reminder time whenever it does.
 */
using System;
using System.IO;
using System.Windows.Forms;

using RALMENEX.Utility.Files;
using ClassLib_Utilities;

namespace IxtaLin
{
    public static class clsCapTracker
    {
        static string filename;
        static string keyInstallDate;
        static string keyLastReminderDate;

        static string reminderFileName;

        /// <summary>
        /// Defaults of 365 days and 1000 runs are set in the static constructor; the reminder
        /// method takes its limits as arguments instead of reading these.
        /// </summary>
        public static int CapLongevity_days;
        public static int CapLongevity_runs;

        static clsCapTracker()
        {
            string exepath = Path.GetDirectoryName(Application.ExecutablePath);
            char delim = Path.DirectorySeparatorChar;
            filename = exepath + delim + "CapArrayInfo.ini";

            keyInstallDate = "InstallDate_Ticks";
            keyLastReminderDate = "LastReminderDate_Ticks";

            reminderFileName = AppInfo.AppDir + "MonthlyMaintenanceReminder.txt";

            CapLongevity_days = 365;
            CapLongevity_runs = 1000;
        }

        /// <summary>
        /// Writes the install date only when the section has no such key yet, so the first recorded
        /// date is kept; returns the ticks written, or -1 if the key existed or an error occurred.
        /// </summary>
        public static long SetInstallDate(string sn, long dateTicks)
        {
            string serialNum = sn.ToUpper().Trim();
            bool foundKey = false;
            try
            {
                CIniFile ini = new CIniFile(filename);

                //Get list of keys in section. If key exists, do nothing.
                string[] keys = ini.GetKeys(serialNum);
                // Key matching is an exact, case-sensitive string comparison.
                foreach (string key in keys)
                {
                    if (keyInstallDate == key)
                    {
                        foundKey = true;
                        break;
                    }
                }

                if (!foundKey)
                {
                    ini.IniWriteValue(serialNum, keyInstallDate, dateTicks.ToString());
                    return dateTicks;
                }
            }
            catch (Exception exc)
            {
                clsLog.ErrorLog("Cap Tracking", "SetInstallDate: " + exc.Message);
            }

            return -1;
        }

        public static DateTime GetInstallDate(string sn)
        {
            // A missing key and a failed read both give tick 0, the default DateTime.
            DateTime installDate = new DateTime();
            long ticks = 0;
            string serialNum = sn.ToUpper().Trim();
            try
            {
                CIniFile ini = new CIniFile(filename);
                ticks = ini.IniReadLong(serialNum, keyInstallDate, ticks);
                installDate = new DateTime(ticks);
            }
            catch (Exception exc)
            {
                clsLog.ErrorLog("Cap Tracking", "GetInstallDate: " + exc.Message);
            }

            return installDate;

        }

        public static int GetRunCount(string sn)
        {
            int cnt = 0;
            string serialNum = sn.ToUpper().Trim();
            try
            {
                CIniFile ini = new CIniFile(filename);
                cnt = ini.IniReadInt(serialNum, "Runs", 0);
            }
            catch (Exception exc)
            {
                clsLog.ErrorLog("Cap Tracking", "GetRunCount: " + exc.Message);
            }

            return cnt;
        }

        /// <summary>
        /// Read, add one, write back; a stored 41 becomes 42 and 42 is returned. If the write
        /// fails, the incremented but unsaved value is still returned.
        /// </summary>
        public static int IncRunCount(string sn)
        {
            int cnt = 0;
            string serialNum = sn.ToUpper().Trim();
            try
            {
                CIniFile ini = new CIniFile(filename);

                cnt = ini.IniReadInt(serialNum, "Runs", 0);
                cnt++;
                ini.IniWriteValue(serialNum, "Runs", cnt.ToString());
            }
            catch (Exception exc)
            {
                clsLog.ErrorLog("Cap Tracking", "IncRunCount: " + exc.Message);
            }
            return cnt;
        }

        /// <summary>
        /// Overwrites any stored count and returns the requested value even when the write failed.
        /// </summary>
        public static int SetRunCount(string sn, int runs)
        {
            string serialNum = sn.ToUpper().Trim();
            try
            {
                CIniFile ini = new CIniFile(filename);
                ini.IniWriteValue(serialNum, "Runs", runs.ToString());
            }
            catch (Exception exc)
            {
                clsLog.ErrorLog("Cap Tracking", "SetRunCount: " + exc.Message);
            }
            return runs;
        }

        /// <summary>
        /// The array is due when runs exceed the limit, such as 1001 over 1000, or a recorded
        /// install date is older than the day limit. A due array gets text on its first reminder,
        /// then again only after more than 30 days: installed 400 days ago and reminded 20 days ago
        /// gives an empty string, but reminded 31 days ago gives the text.
        /// </summary>
        public static string GetCapillaryReplacementReminder(string sn, int capLongevity_days, int capLongevity_runs)
        {
            string txt = "";
            bool displayReminder = false;

            DateTime day_installed = GetInstallDate(sn);
            DateTime day_reminded = GetLastReminderDate(sn);
            TimeSpan dt_installed = DateTime.Now - day_installed;
            TimeSpan dt_reminded = DateTime.Now - day_reminded;
            // The age test needs a recorded install date, since tick 0 would make any array look
            // centuries old; the run count can trigger on its own.
            if ((GetRunCount(sn) > capLongevity_runs) || ((day_installed > new DateTime(0)) && (dt_installed.TotalDays > capLongevity_days)))
            {
                if (day_reminded > new DateTime(0))
                {
                    // if we've been reminded
                    // this code will repeat a reminder if the user 
                    // hasn't changed the install date by pretending that 
                    // it is the initial install date
                    if (dt_reminded.TotalDays > 30)
                        displayReminder = true;
                }
                else
                {
                    // initial reminder
                    displayReminder = true;
                }
            }

            if (displayReminder)
            {
                // The message states 1000 injections and one year whatever limits were passed in.
                txt = "The typical lifetime of an array is up to 1000 injections or 1 year.  Please consider replacing the capillary array.";
                // Saving the time here starts the 30-day quiet period checked above.
                SetLastReminderDate(sn);
            }
            return txt;
        }

        private static DateTime GetLastReminderDate(string sn)
        {
            long ticks = 0;
            string serialNum = sn.ToUpper().Trim();
            try
            {
                CIniFile ini = new CIniFile(filename);
                ticks = ini.IniReadLong(serialNum, keyLastReminderDate, 0);
            }
            catch (Exception exc)
            {
                clsLog.ErrorLog("Cap Tracking", "GetLastReminderDate: " + exc.Message);
            }
            // Tick 0 from a missing key or an error means never reminded.
            return new DateTime(ticks);
        }

        private static DateTime SetLastReminderDate(string sn)
        {
            string serialNum = sn.ToUpper().Trim();
            DateTime reminderDate = DateTime.Now;
            try
            {
                CIniFile ini = new CIniFile(filename);
                ini.IniWriteValue(serialNum, keyLastReminderDate, reminderDate.Ticks.ToString());
            }
            catch (Exception exc)
            {
                clsLog.ErrorLog("Cap Tracking", "SetLastReminderDate: " + exc.Message);
            }
            return reminderDate;
        }
    }

}
