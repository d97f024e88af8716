/*
 * The sample selection's conversions of the tray visual preference to and from its text in the
 * settings; text that names no preference gives NoTabsNoColor.
 */
using System;

namespace IxtaLin
{
    public static class CtrlSelectSample3
    {
        public static TrayVisualPreferences GetTrayVisualPreferencesFromString(string text)
        {
            TrayVisualPreferences pref;
            return Enum.TryParse((text ?? "").Trim(), true, out pref) && Enum.IsDefined(typeof(TrayVisualPreferences), pref) ? pref : TrayVisualPreferences.NoTabsNoColor;
        }

        public static string GetStringFromTrayVisualPreferences(TrayVisualPreferences pref)
        {
            return pref.ToString();
        }
    }
}
