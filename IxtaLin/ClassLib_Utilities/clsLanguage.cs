/*
 * The language text: a file of lines "key,text" (the first comma separates them) whose texts
 * replace the program's English captions and messages.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ClassLib_Utilities
{
    public static class clsLanguage
    {
        public static Dictionary<string, string> AppText { get; private set; } = new Dictionary<string, string>();

        /// <summary>
        /// Loads the language file; false when there is none or it can't be read.
        /// </summary>
        public static bool ReadText(string path)
        {
            AppText = new Dictionary<string, string>();
            if (!File.Exists(path))
                return false;
            try
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int comma = line.IndexOf(',');
                    if (comma > 0)
                        AppText[line.Substring(0, comma).Trim()] = line.Substring(comma + 1).Trim();
                }
            }
            catch (Exception ex)
            {
                clsLog.TxtLog(clsLog.FilePath, "ReadText: " + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The text for a key, or string.Empty when there is none.
        /// </summary>
        public static string GetText(string key)
        {
            string text;
            return (key != null && AppText.TryGetValue(key, out text)) ? text : string.Empty;
        }
    }
}
