/*
 * The system log database: an SQLite file beside the program holding the event log, the error
 * log and the users. Its tables are created from the schema below when the file is first opened,
 * with one initial administrator account (user ID "admin", password "admin").
 */
using System;
using System.Data.SQLite;
using System.IO;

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
    }
}
