/*
 * The error log of the utility library: each entry is one line, with its time and source,
 * appended to UtilityErrorLog.txt beside the program.
 */
using System;
using System.IO;

namespace RALMENEX.Utility.UtilityLog
{
    public static class ErrorLog
    {
        public static void WriteLog(string source, string text)
        {
            try
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UtilityErrorLog.txt");
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + source + "\t" + text + Environment.NewLine);
            }
            catch
            {
            }
        }
    }
}
