/*
 * The program's logs: event and error entries, each with its time, user and computer, go to the
 * system log database; text lines go to a text file.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace ClassLib_Utilities
{
    public static class clsLog
    {
        /// <summary>
        /// The program's text log.
        /// </summary>
        public static string FilePath
        {
            get { return IxtaLin.AppInfo.DebugPath + "Log.txt"; }
        }

        public static void ErrorLog(string source, string text, int methodID = 0)
        {
            WriteEntry("ErrorLog", source, text, methodID);
        }

        public static void EventLog(string source, string text, int methodID = 0)
        {
            WriteEntry("EventLog", source, text, methodID);
        }

        public static void TxtLog(string path, string text)
        {
            try
            {
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + text + Environment.NewLine);
            }
            catch
            {
            }
        }

        private static void WriteEntry(string table, string source, string text, int methodID)
        {
            try
            {
                using (SQLiteConnection conn = SysLog.Open())
                using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO " + table + " (LogTime, UserID, Computer, Source, Message, MethodID) VALUES (@time, @user, @computer, @source, @text, @method)", conn))
                {
                    cmd.Parameters.AddWithValue("@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    cmd.Parameters.AddWithValue("@user", CurrentUser.UserID);
                    cmd.Parameters.AddWithValue("@computer", Environment.MachineName);
                    cmd.Parameters.AddWithValue("@source", source);
                    cmd.Parameters.AddWithValue("@text", text);
                    cmd.Parameters.AddWithValue("@method", methodID);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // The database can't take the entry: keep it in the text log instead.
                TxtLog(FilePath, table + " " + source + ": " + text + " (" + ex.Message + ")");
            }
        }
    }
}
