/*
 * Wraps an INI settings file for reading and writing typed values. The constructors fix the file
 * path once and create an empty file if none exists; every later call uses that path. Writes and
 * typed reads go through the Windows profile-string API. When a stored value is missing or will
 * not parse, the reader returns the caller's default and writes that default back to the file.
 * Section and key listing instead scan the file line by line with a stream reader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace RALMENEX.Utility.Files
{
    public class CIniFile
    {
        /// <summary>
        /// Source name passed to the error log so entries can be traced to this class.
        /// </summary>
        private const string cName = "CIniFile";
        /// <summary>
        /// Set only by the constructors; every read, write and scan uses it.
        /// </summary>
        string _Path;
        /// <summary>
        /// 創建一個新的INI文件類實例
        /// </summary>
        public CIniFile()
        {
            // Puts the settings file next to the executable, with the same name and an .ini
            // extension.
            _Path = Path.ChangeExtension(Application.ExecutablePath, "ini");
            if (!File.Exists(_Path))
                File.Create(_Path).Close();
        }

        /// <param name="INIPath">文件路徑</param>
        public CIniFile(string INIPath)
        {
            // A null or empty path leaves _Path unset and creates no file.
            if (INIPath != null && INIPath.Length > 0)
            {
                _Path = INIPath;
                if (!File.Exists(_Path))
                    File.Create(_Path).Close();
            }
        }
        /// <summary>
        /// 寫入INI文件
        /// </summary>
        /// <param name="Section">项目名稱(如:[TypeName] )</param>
        /// <param name="Key">鍵</param>
        /// <param name="Value">值</param>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            try
            {
                if ((WritePrivateProfileString(Section, Key, Value, this._Path) & 0xFFFFFFFFL) == 0)
                    UtilityLog.ErrorLog.WriteLog(cName, "IniWriteValue: write failed for " + this._Path);
            }
            catch(Exception ex)
            {
                // Failures are logged and swallowed, so callers get no signal that a write did not
                // happen.
                UtilityLog.ErrorLog.WriteLog(cName, "IniWriteValue: " + ex.Message);
            }
        }

        /// <summary>
        /// 讀出INI文件
        /// </summary>
        /// <param name="Section">項目名稱(如 [TypeName] )</param>
        /// <param name="Key">鍵</param>
        public string IniReadStr(string Section, string Key, string Default)
        {
            StringBuilder temp = new StringBuilder(255);
            string strRet = Default;

            try
            {
                // The API returns the number of characters copied, so 0 means the key is absent or
                // its value is empty, and values longer than the 255-character buffer are cut to
                // fit.
                int i = GetPrivateProfileString(Section, Key, "", temp, 255, this._Path);
                if (i == 0)
                {
                    // An empty default is not written back, so a missing key stays missing in the
                    // file.
                    if (Default.Length > 0)
                    {
                        IniWriteValue(Section, Key, Default);
                    }
                }
                else
                    strRet = temp.ToString();
            }
            catch
            {
                // The caller still gets Default, because strRet was set to it before the read.
                IniWriteValue(Section, Key, Default);
            }

            return strRet;
        }

        public int IniReadInt(string Section, string Key, int Default)
        {
            StringBuilder temp = new StringBuilder(255);
            int valueRet = Default;

            try
            {
                int i = GetPrivateProfileString(Section, Key, "", temp, 255, this._Path);
                // Missing keys leave temp empty, so TryParse fails and the default is written
                // back, seeding the file with every setting that is read.
                if (!int.TryParse(temp.ToString().Trim(), out valueRet))
                {
                    // TryParse sets its out value to 0 on failure, so the default has to be
                    // restored here.
                    valueRet = Default;
                    IniWriteValue(Section, Key, Default.ToString());
                }
            }
            catch
            {
            }

            return valueRet;
        }

        public long IniReadLong(string Section, string Key, long Default)
        {
            StringBuilder temp = new StringBuilder(255);
            long valueRet = Default;

            try
            {
                int i = GetPrivateProfileString(Section, Key, "", temp, 255, this._Path);
                if (!long.TryParse(temp.ToString().Trim(), out valueRet))
                {
                    valueRet = Default;
                    IniWriteValue(Section, Key, Default.ToString());
                }
            }
            catch
            {
            }

            return valueRet;
        }

        public double IniReadDouble(string Section, string Key, double Default)
        {
            StringBuilder temp = new StringBuilder(255);
            double valueRet = Default;
            // en-US parsing and formatting keep '.' as the decimal separator whatever the
            // machine's regional settings are.
            System.Globalization.CultureInfo customCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

            try
            {
                int i = GetPrivateProfileString(Section, Key, "", temp, 255, this._Path);
                // These styles allow no thousands separators, so text like "1,234.5" fails and is
                // replaced by the default.
                if (!double.TryParse(temp.ToString().Trim(),
                System.Globalization.NumberStyles.AllowLeadingSign |
                System.Globalization.NumberStyles.AllowDecimalPoint |
                System.Globalization.NumberStyles.AllowExponent,
                customCulture.NumberFormat, out valueRet))
                {
                    valueRet = Default;
                    // The format keeps at least one decimal and at most five, so 2 is stored as
                    // "2.0", 1234.5 as "1234.5" and 0.123456789 as "0.12346".
                    IniWriteValue(Section, Key, Default.ToString("###0.0####", customCulture.NumberFormat));
                }
            }
            catch (Exception)
            {
            }

            return valueRet;
        }

        public bool IniReadBool(string Section, string Key, bool Default)
        {
            StringBuilder temp = new StringBuilder(255);
            bool valueRet = Default;

            try
            {
                int i = GetPrivateProfileString(Section, Key, "", temp, 255, this._Path);
                // Accepts "true" or "false" in any letter case; text such as "1" or "yes" fails
                // and is overwritten with "True" or "False".
                if (!bool.TryParse(temp.ToString().Trim(), out valueRet))
                {
                    valueRet = Default;
                    IniWriteValue(Section, Key, Default.ToString());
                }
            }
            catch
            {
            }

            return valueRet;
        }

        public decimal IniReadDecimal(string Section, string Key, decimal Default)
        {
            StringBuilder temp = new StringBuilder(255);
            decimal valueRet = Default;

            try
            {
                int i = GetPrivateProfileString(Section, Key, "", temp, 255, this._Path);
                // Unlike the other numeric readers, this uses Parse, which throws on empty or bad
                // text, and the current culture's separators, which the catch block also uses when
                // it writes the default back.
                valueRet = decimal.Parse(temp.ToString().Trim(), System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint);
            }
            catch
            {
                // valueRet still holds Default here, because the throwing Parse never assigned it.
                IniWriteValue(Section, Key, Default.ToString());
            }

            return valueRet;
        }

        public string[] GetSections()
        {
            List<string> listSec = new List<string>();

            try
            {
                // FileMode.Open throws if the file is missing; the catch logs it and an empty
                // array is returned.
                using (FileStream myFile = new FileStream(_Path, FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(myFile))
                    {
                        string rLine;

                        while (!sr.EndOfStream)
                        {
                            rLine = sr.ReadLine().Trim();
                            // A trimmed line counts as a section header when it has no '=' and
                            // contains both brackets, so "[Main]" yields "Main".
                            if ((rLine.Split('=').Length == 1) && (rLine.Contains('[')) && (rLine.Contains(']')))
                            {
                                rLine = rLine.TrimStart('[');
                                rLine = rLine.TrimEnd(']');
                                listSec.Add(rLine);
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                UtilityLog.ErrorLog.WriteLog(cName, "GetSections: " + ex.Message);
            }
            return listSec.ToArray();
        }

        public string[] GetKeys(string Section)
        {
            List<string> listKey = new List<string>();
            // True while the scan is inside the requested section; each header line sets or clears
            // it.
            bool bJump = false;

            try
            {
                using (FileStream myFile = new FileStream(_Path, FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(myFile))
                    {
                        string rLine;
                        string[] rLine_Split;

                        while (!sr.EndOfStream)
                        {
                            rLine = sr.ReadLine().Trim();
                            rLine_Split = rLine.Split('=');
                            if ((rLine_Split.Length == 1) && (rLine.Contains('[')) && (rLine.Contains(']')))
                            {
                                rLine = rLine.TrimStart('[');
                                rLine = rLine.TrimEnd(']');
                                // The match is case-sensitive, so "[main]" does not match a
                                // request for "Main".
                                if (rLine == Section)
                                {
                                    bJump = true;
                                }
                                else
                                {
                                    bJump = false;
                                }
                            }
                            // A header line splits into one part, so only key lines inside the
                            // section are collected.
                            if (bJump)
                            {
                                if (rLine_Split.Length > 1)
                                {
                                    // The key is the text before the first '=', so "Port = 80"
                                    // yields "Port".
                                    listKey.Add(rLine_Split[0].Trim());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UtilityLog.ErrorLog.WriteLog(cName, "GetKeys: " + ex.Message);
            }
            return listKey.ToArray();
        }

        /// <summary>
        /// 声明寫入INI文件的API函數
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// 声明讀取INI文件的API函數
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
    }
}
