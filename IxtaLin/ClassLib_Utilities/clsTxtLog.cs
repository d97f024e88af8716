/*
 * A text log file: each Log call appends one line, the time to the millisecond, a tab and the
 * text. Calls from several threads are written one at a time.
 */
using System;
using System.IO;

namespace ClassLib_Utilities
{
    public delegate void DelVoidVoid();

    public class clsTxtLog
    {
        private readonly string _path;
        private readonly object _lock = new object();

        public clsTxtLog(string path)
        {
            _path = path;
        }

        public void Log(string text)
        {
            lock (_lock) File.AppendAllText(_path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + text + Environment.NewLine);
        }
    }
}
