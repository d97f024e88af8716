/*
 * Checks start-up behaviour that reads and writes shared state: configuration values round-tripped
 * through the ini file beside the executable, the ini reader falling back to defaults and writing
 * them into the file, login checks against the initial account, and rows the logging calls add to
 * the SQLite EventLog and ErrorLog tables. The tests work on real files and the real log database
 * rather than on copies.
 */
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using ClassLib_Utilities;
using RALMENEX.Utility.Files;
using Xunit;

// The program keeps its state in static classes and files beside it, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxtaLin.Tests
{
    public class StartTests
    {
        [Fact]
        public void SettingWrittenByConfigurationReadsBackFromIniFile()
        {
            // The settings file is the executable's path with an .ini extension; deleting it first
            // shows that ReadConfiguration still succeeds when no file exists.
            string ini = Path.ChangeExtension(Application.ExecutablePath, "ini");
            File.Delete(ini);
            Assert.True(C_Config.ReadConfiguration());
            C_Config.numberOfCaps = 24;
            Assert.True(C_Config.WriteConfiguration());
            // The value is changed in memory after the write, so the 24 seen after the next read
            // can only have come from the file.
            C_Config.numberOfCaps = 12;

            Assert.True(C_Config.ReadConfiguration());
            Assert.Equal(24, C_Config.numberOfCaps);
            Assert.Contains("Num. Capillaries=24", File.ReadAllText(ini));
        }

        [Fact]
        public void IniFileWritesDefaultBackForMissingOrUnparsableKey()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "[Run]\r\nCount=abc\r\nName=first\r\n");
            CIniFile ini = new CIniFile(path);

            // Count holds "abc", which does not parse as an integer, so the default 7 is returned.
            Assert.Equal(7, ini.IniReadInt("Run", "Count", 7));
            // "run" and "RUN" find the [Run] section, and "name" finds Name, so section and key
            // lookups ignore case.
            Assert.Equal(2.5, ini.IniReadDouble("run", "Missing", 2.5));
            Assert.Equal("first", ini.IniReadStr("RUN", "name", "other"));

            // The defaults are written back: Count=abc becomes Count=7, and the new Missing key
            // follows the existing keys, in the order GetKeys reports.
            string text = File.ReadAllText(path);
            Assert.Contains("Count=7", text);
            Assert.Contains("Missing=2.5", text);
            Assert.DoesNotContain("abc", text);
            Assert.Equal(new[] { "Count", "Name", "Missing" }, ini.GetKeys("Run"));
            File.Delete(path);
        }

        [Fact]
        public void LoginAcceptsInitialAccountAndRefusesWrongPassword()
        {
            // A wrong password and an unknown user are both refused before the right pair is
            // tried, so the CurrentUser values checked below come from the one successful call.
            Assert.False(Login.CheckUser("admin", "wrong"));
            Assert.False(Login.CheckUser("nobody", "admin"));
            Assert.True(Login.CheckUser("admin", "admin"));
            Assert.Equal("admin", CurrentUser.UserID);
            Assert.Equal(AccessLevels.Administrator, CurrentUser._AccessLevel);
        }

        [Fact]
        public void LoginIsWrittenToEventLog()
        {
            using (SQLiteConnection conn = SysLog.Open())
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT COUNT(*) FROM EventLog WHERE Source = @s AND Message = @m", conn))
            {
                cmd.Parameters.AddWithValue("@s", "Login");
                cmd.Parameters.AddWithValue("@m", "User admin logged in");
                // The log database outlives each test run, so the test counts matching rows before
                // the login and expects exactly one more after it; SQLite returns COUNT(*) as a
                // 64-bit integer.
                long before = (long)cmd.ExecuteScalar();
                Assert.True(Login.CheckUser("admin", "admin"));
                Assert.Equal(before + 1, (long)cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void ErrorLogEntryReadsBackFromDatabase()
        {
            // A new Guid makes the message unique, so the query below can only match the row this
            // call writes.
            string text = "pump stalled " + System.Guid.NewGuid();
            clsLog.ErrorLog("Pump", text, 42);

            using (SQLiteConnection conn = SysLog.Open())
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT Source, MethodID, Computer FROM ErrorLog WHERE Message = @m", conn))
            {
                cmd.Parameters.AddWithValue("@m", text);
                using (SQLiteDataReader rd = cmd.ExecuteReader())
                {
                    Assert.True(rd.Read());
                    Assert.Equal("Pump", rd.GetString(0));
                    Assert.Equal(42L, rd.GetInt64(1));
                    // The Computer column must be filled even though the caller passes only
                    // source, message and method ID.
                    Assert.False(string.IsNullOrEmpty(rd.GetString(2)));
                }
            }
        }
    }
}
