/*
 * The results database of a run (21 CFR Part 11 mode): RawtoDB stores every file of the results
 * folder as a row of ResultsInfo(FileName, FileData) in <DataName>db3, the raw file's name with the
 * db3 extension; getLogs copies the run's event and error log entries from the system log into it.
 * Connection gives the text the data viewer opens it with; StringToByteArray turns the text the
 * viewer makes of a stored file (one character per byte) back into its bytes.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using ClassLib_Utilities;

namespace IxtaLin
{
    public static class clsResultsDB
    {
        /// <summary>
        /// ISO 8859-1: every byte is one character and back.
        /// </summary>
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private const string LogColumns = "ID INTEGER PRIMARY KEY, LogTime TEXT NOT NULL, UserID TEXT, Computer TEXT, Source TEXT, Message TEXT, MethodID INTEGER";

        public static string Connection(string dbFile)
        {
            return "DataSource=" + dbFile + ";Password=<db-password>";
        }

        public static byte[] StringToByteArray(string text)
        {
            return Latin1.GetBytes(text);
        }

        /// <summary>
        /// Stores the files of folder (not those of its subfolders, nor databases) under their full
        /// names; a file stored before is replaced. False, with the reason in the error log, when
        /// the folder holds no raw file or a file can't be stored.
        /// </summary>
        public static bool RawtoDB(string folder)
        {
            try
            {
                string[] files = Directory.GetFiles(folder).Select(Path.GetFullPath)
                    .Where(f => !f.EndsWith(".db3", StringComparison.OrdinalIgnoreCase) && !f.EndsWith(".db3-journal", StringComparison.OrdinalIgnoreCase)).ToArray();
                string raw = files.FirstOrDefault(f => Path.GetExtension(f) == ".raw");
                if (raw == null)
                    throw new FileNotFoundException("No raw file in " + folder);
                using (SQLiteConnection conn = new SQLiteConnection(Connection(Path.ChangeExtension(raw, "db3"))))
                {
                    conn.Open();
                    using (SQLiteTransaction trans = conn.BeginTransaction())
                    {
                        new SQLiteCommand("CREATE TABLE IF NOT EXISTS ResultsInfo (FileName TEXT PRIMARY KEY, FileData BLOB)", conn, trans).ExecuteNonQuery();
                        foreach (string file in files)
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand("INSERT OR REPLACE INTO ResultsInfo (FileName, FileData) VALUES (@name, @data)", conn, trans))
                            {
                                cmd.Parameters.AddWithValue("@name", file);
                                cmd.Parameters.AddWithValue("@data", File.ReadAllBytes(file));
                                cmd.ExecuteNonQuery();
                            }
                        }
                        trans.Commit();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                clsLog.ErrorLog("Results DB", "RawtoDB " + folder + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The raw file stored in a results database, as a merge group of 21 CFR Part 11 runs
        /// reads it.
        /// </summary>
        public static byte[] ReadRawFile(string dbFile)
        {
            using (SQLiteConnection conn = new SQLiteConnection(Connection(dbFile)))
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT FileData FROM ResultsInfo WHERE FileName LIKE @raw", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@raw", "%.raw");
                return (byte[])cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Copies the EventLog and ErrorLog entries of methodID into the tables of the same names
        /// in the results database that connection opens; copied again, an entry is replaced. A run
        /// without a results database (no connection) has nowhere to copy them.
        /// </summary>
        public static bool getLogs(string connection, int methodID)
        {
            if (string.IsNullOrEmpty(connection))
                return false;
            try
            {
                using (SQLiteConnection sys = SysLog.Open())
                using (SQLiteConnection conn = new SQLiteConnection(connection))
                {
                    conn.Open();
                    foreach (string table in new[] { "EventLog", "ErrorLog" })
                    {
                        new SQLiteCommand("CREATE TABLE IF NOT EXISTS " + table + " (" + LogColumns + ")", conn).ExecuteNonQuery();
                        using (SQLiteCommand sel = new SQLiteCommand("SELECT ID, LogTime, UserID, Computer, Source, Message, MethodID FROM " + table + " WHERE MethodID = @id ORDER BY ID", sys))
                        {
                            sel.Parameters.AddWithValue("@id", methodID);
                            using (SQLiteDataReader rd = sel.ExecuteReader())
                            using (SQLiteTransaction trans = conn.BeginTransaction())
                            {
                                while (rd.Read())
                                {
                                    using (SQLiteCommand ins = new SQLiteCommand("INSERT OR REPLACE INTO " + table + " (ID, LogTime, UserID, Computer, Source, Message, MethodID) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", conn, trans))
                                    {
                                        for (int i = 0; i < 7; i++)
                                            ins.Parameters.AddWithValue("@p" + i, rd.GetValue(i));
                                        ins.ExecuteNonQuery();
                                    }
                                }
                                trans.Commit();
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                clsLog.ErrorLog("Results DB", "getLogs: " + ex.Message, methodID);
                return false;
            }
        }
    }
}
