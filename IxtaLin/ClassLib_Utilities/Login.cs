/*
 * The login: a dialog asks for the user ID and password, which are checked against the Users
 * table of the system log database (passwords kept as salted SHA-256 hashes). On success
 * CurrentUser holds the user. A wrong ID or password is refused and the dialog stays open.
 */
using System;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace ClassLib_Utilities
{
    public enum AccessLevels
    {
        Operator = 0,
        Scientist = 1,
        Supervisor = 2,
        Engineer = 3,
        Administrator = 4
    }

    /// <summary>
    /// The user logged in.
    /// </summary>
    public static class CurrentUser
    {
        public static string UserID { get; private set; } = string.Empty;
        public static string UserName { get; private set; } = string.Empty;
        /// <summary>
        /// 0 to 4, as AccessLevels.
        /// </summary>
        public static int AccessLevel { get; private set; }

        public static AccessLevels _AccessLevel
        {
            get { return (AccessLevels)AccessLevel; }
        }

        internal static void Set(string userID, string userName, int accessLevel)
        {
            UserID = userID;
            UserName = userName;
            AccessLevel = accessLevel;
        }
    }

    public static class Login
    {
        /// <summary>
        /// Shows the login dialog with the title given; true once a user has logged in, false when
        /// the dialog is cancelled. The flag shows the dialog in the task bar, as at the program's
        /// start, when no other window is there.
        /// </summary>
        public static bool GetLogin(string title, bool showInTaskbar)
        {
            using (FormLogin form = new FormLogin())
            {
                form.Text = title;
                form.ShowInTaskbar = showInTaskbar;
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>
        /// Checks the user ID and password against the Users table and, when they match, makes
        /// that user the current one.
        /// </summary>
        public static bool CheckUser(string userID, string password)
        {
            try
            {
                using (SQLiteConnection conn = SysLog.Open())
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT UserID, UserName, PasswordHash, AccessLevel FROM Users WHERE UserID = @id", conn))
                {
                    cmd.Parameters.AddWithValue("@id", userID.Trim());
                    using (SQLiteDataReader rd = cmd.ExecuteReader())
                    {
                        if (rd.Read() && rd.GetString(2) == HashPassword(rd.GetString(0), password))
                        {
                            CurrentUser.Set(rd.GetString(0), rd.IsDBNull(1) ? rd.GetString(0) : rd.GetString(1), Convert.ToInt32(rd.GetValue(3)));
                            rd.Close();
                            clsLog.EventLog("Login", "User " + CurrentUser.UserID + " logged in");
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.TxtLog(clsLog.FilePath, "Login: " + ex.Message);
            }
            return false;
        }

        internal static string HashPassword(string userID, string password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(userID.ToLowerInvariant() + ":" + password));
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }
    }
}
