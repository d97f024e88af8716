/*
 * Checks the advanced configuration dialog and the capillary tracker: a value edited and saved
 * must come back from the ini file, out-of-range values must be clamped when shown, and edited lot
 * number rules must be saved and logged. The dialog's private controls and handlers are reached by
 * reflection, then driven in the form's order: load, edit, save. C_Config, clsLotNumMask.Instance
 * and clsCapTracker hold static state, so a value set in one test is still there for the next.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ClassLib_Utilities;
using Xunit;

namespace IxtaLin.Tests
{
    public class ConfigTests
    {
        // The dialog's controls and handlers are private: the tests reach them as the form's own
        // code does, without showing it.
        static T Field<T>(object form, string name)
        {
            // A wrong or renamed field name makes GetField return null, and this line then throws
            // NullReferenceException instead of giving a clear failure.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static void Call(object form, string name, params object[] args)
        {
            // Invoke wraps any exception the handler throws in a TargetInvocationException.
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        static void Save(FormAdvConfig form)
        {
            // The form itself is passed as the sender, as a button click would pass it.
            Call(form, "btnSave_Click", form, EventArgs.Empty);
        }

        [Fact]
        public void ValueChangedInDialogAndSavedComesBackFromIniFile()
        {
            string ini = Path.ChangeExtension(Application.ExecutablePath, "ini");
            // Removing the ini file first means the values read back can only come from this
            // test's save.
            File.Delete(ini);
            Assert.True(C_Config.ReadConfiguration());
            using (FormAdvConfig form = new FormAdvConfig())
            {
                Call(form, "ReadSettings");
                // The control takes millilitres and the file stores microlitres: 123.4 is saved as
                // 123400, as the asserts below check.
                Field<NumericUpDown>(form, "numMaxWaste").Value = 123.4m;
                // Tray index 2 with row C is read back as Tray3C, so the tray index is zero-based.
                Field<ComboBox>(form, "comboTrayBuf12").SelectedIndex = 2;
                Field<ComboBox>(form, "comboRowBuf12").SelectedItem = "C";
                Save(form);
            }
            // Zeroing the in-memory value proves that the next read restores it from the file.
            C_Config.maxWasteVol = 0;

            Assert.True(C_Config.ReadConfiguration());
            Assert.Equal(123400, C_Config.maxWasteVol);
            Assert.Equal(ClassLib_HW.FS10K_StagePositions.Tray3C, C_Config.PosBuf12);
            string text = File.ReadAllText(ini);
            Assert.Contains("Max Waste Vol (uL)=123400", text);
            Assert.Contains("Buffer 12Cap=Tray3C", text);
        }

        [Fact]
        public void OutOfRangeValueIsClampedOnShow()
        {
            // Both values lie outside the controls' limits: 5000 must show as 1000 and -20 as 0,
            // so ShowValues clamps them rather than letting NumericUpDown throw.
            C_Config.PushRate = 5000;
            C_Config.minGel1Vol = -20;
            using (FormAdvConfig form = new FormAdvConfig())
            {
                Call(form, "ShowValues");
                Assert.Equal(1000m, Field<NumericUpDown>(form, "numPushRate").Value);
                Assert.Equal(0m, Field<NumericUpDown>(form, "numMinGel1").Value);
            }
        }

        [Fact]
        public void LotRulesChangedInDialogAreSavedAndLogged()
        {
            // The mask list is sorted: a rising mask is always the one added at its end.
            string mask = "LT-z" + DateTime.Now.Ticks + "-####";
            // Picks a length that differs from the current one, so the save has to change it: 9
            // becomes 8, and anything else becomes 9.
            int minLen = clsLotNumMask.Instance.TrayNameMinLen == 9 ? 8 : 9;
            using (FormAdvConfig form = new FormAdvConfig())
            {
                Field<NumericUpDown>(form, "numTrayNameMinLen").Value = minLen;
                Field<ComboBox>(form, "comboLotNumMasks").Items.Add(mask);
                Save(form);
            }

            Assert.Equal(minLen, clsLotNumMask.Instance.TrayNameMinLen);
            Assert.Contains(mask, clsLotNumMask.Instance.LotNumMasks);
            string text = File.ReadAllText(AppInfo.LotNumRulesPath);
            Assert.Contains("MinLength=" + minLen, text);
            Assert.Contains(mask, text);

            using (SQLiteConnection conn = SysLog.Open())
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT COUNT(*) FROM EventLog WHERE Source = 'AdvConfig' AND Message LIKE @m", conn))
            {
                // The pattern requires the message to begin with the edit prefix and to contain
                // the quoted mask followed by " added.", with any text allowed around them.
                cmd.Parameters.AddWithValue("@m", "Lot number settings edited:%\"" + mask + "\" added.%");
                Assert.Equal(1L, (long)cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void CapTrackerCountsRunsAndRemindsOnlyPastTheLimit()
        {
            // Nine hex characters from a new GUID plus "SFP" give a serial the tracker has never
            // seen, so its install date is recorded as today.
            string sn = Guid.NewGuid().ToString("N").Substring(0, 9) + "SFP";
            C_Config.CapSN = sn;
            Assert.Equal(DateTime.Today, clsCapTracker.GetInstallDate(sn).Date);

            clsCapTracker.SetRunCount(sn, 9);
            Assert.Equal(10, clsCapTracker.IncRunCount(sn));
            // A count equal to the limit of 10 gives no reminder, so the reminder only starts once
            // the count passes the limit.
            Assert.Equal("", clsCapTracker.GetCapillaryReplacementReminder(sn, 365, 10));

            Assert.Equal(11, clsCapTracker.IncRunCount(sn));
            // A lower-case serial finds the same count, so serials are matched regardless of case.
            Assert.Equal(11, clsCapTracker.GetRunCount(sn.ToLower()));
            Assert.NotEqual("", clsCapTracker.GetCapillaryReplacementReminder(sn, 365, 10));
            // Once given, the reminder stays quiet for 30 days.
            Assert.Equal("", clsCapTracker.GetCapillaryReplacementReminder(sn, 365, 10));
        }
    }
}
