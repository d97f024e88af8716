/*
 * Loads language text if present, using its translated title for the login prompt, and reports
 * whether the user logged in.
 */
using ClassLib_Utilities;

namespace IxtaLin
{
    public static class clsStartup
    {
        public static bool Initialize()
        {
            bool success = false;
            string appTitle = "FEMTO Pulse";

            if (clsLanguage.ReadText(AppInfo.LanguagePath))
            {
                string temp = clsLanguage.GetText("Title");
                if (temp != string.Empty) appTitle = temp;
                AppInfo.UseLanguageText = true;
            }

            if (ClassLib_Utilities.Login.GetLogin(appTitle, true))
            {
                success = true;
            }

            return success;
        }
    }
}
