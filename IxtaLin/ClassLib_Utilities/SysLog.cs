/*
 * The system log database: an SQLite file beside the program holding the event log, the error
 * log and the users. Its tables are created from the schema below when the file is first opened,
 * with one initial administrator account (user ID "admin", password "admin"). A user's Email and
 * Flags (eUserFlags) say which run notices are mailed to whom; UsersTableAdapter reads them.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Collections.Generic;

namespace ClassLib_Utilities
{
    public partial class SysLog
    {
        private const string Schema =
            "CREATE TABLE IF NOT EXISTS EventLog (ID INTEGER PRIMARY KEY AUTOINCREMENT, LogTime TEXT NOT NULL, UserID TEXT, Computer TEXT, Source TEXT, Message TEXT, MethodID INTEGER);" +
            "CREATE TABLE IF NOT EXISTS ErrorLog (ID INTEGER PRIMARY KEY AUTOINCREMENT, LogTime TEXT NOT NULL, UserID TEXT, Computer TEXT, Source TEXT, Message TEXT, MethodID INTEGER);" +
            "CREATE TABLE IF NOT EXISTS Users (UserID TEXT PRIMARY KEY COLLATE NOCASE, UserName TEXT, PasswordHash TEXT NOT NULL, AccessLevel INTEGER NOT NULL, Email TEXT, Flags INTEGER NOT NULL DEFAULT 0);";

        private static readonly object dbLock = new object();

        public static string DatabasePath
        {
            get { return IxtaLin.AppInfo.AppDir + "SysLog.db3"; }
        }

        /// <summary>
        /// Opens the database, creating its tables and the initial account the first time.
        /// </summary>
        public static SQLiteConnection Open()
        {
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + DatabasePath);
            conn.Open();
            lock (dbLock)
            {
                using (SQLiteCommand cmd = new SQLiteCommand(Schema, conn))
                    cmd.ExecuteNonQuery();
                using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO Users (UserID, UserName, PasswordHash, AccessLevel) SELECT @id, @name, @hash, 4 WHERE NOT EXISTS (SELECT 1 FROM Users)", conn))
                {
                    cmd.Parameters.AddWithValue("@id", "admin");
                    cmd.Parameters.AddWithValue("@name", "Administrator");
                    cmd.Parameters.AddWithValue("@hash", Login.HashPassword("admin", "admin"));
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }

        public class UsersRow
        {
            public string UserID { get; set; }
            public string Email { get; set; }
            public int Flags { get; set; }
        }
    }

    [Flags]
    public enum eUserFlags
    {
        UF_EMAIL_PROGRESS_SUCCESS = 1,
        UF_EMAIL_PROGRESS_FAIL = 2
    }
}

namespace ClassLib_Utilities.SysLogTableAdapters
{
    public class UsersTableAdapter
    {
        /// <summary>
        /// Every user, with the e-mail address empty where none is set.
        /// </summary>
        public List<SysLog.UsersRow> GetData()
        {
            List<SysLog.UsersRow> rows = new List<SysLog.UsersRow>();
            using (SQLiteConnection conn = SysLog.Open())
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT UserID, Email, Flags FROM Users", conn))
            using (SQLiteDataReader rd = cmd.ExecuteReader())
                while (rd.Read())
                    rows.Add(new SysLog.UsersRow { UserID = rd.GetString(0), Email = rd.IsDBNull(1) ? string.Empty : rd.GetString(1), Flags = rd.GetInt32(2) });
            return rows;
        }
    }
}
