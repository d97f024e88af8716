/*
 * The lot barcode rules: for the sample tray name, the diluent marker lot and the ladder lot, a
 * required flag, a minimum length and a list of masks. One shared object, loaded from
 * AppInfo.LotNumRulesPath when first asked for, saved by Save as an INI file (a section per rule,
 * keys Required, MinLength, Masks and Mask1..MaskN).
 */
using System.Collections.Generic;
using System.IO;
using RALMENEX.Utility.Files;

namespace ClassLib_Utilities
{
    public class clsLotNumMask
    {
        private const string SecTray = "Tray Name", SecLot = "Diluent Lot", SecLadder = "Ladder Lot";

        private static clsLotNumMask instance;

        public static clsLotNumMask Instance
        {
            get { return instance ?? (instance = new clsLotNumMask(IxtaLin.AppInfo.LotNumRulesPath)); }
        }

        public bool TrayNameReq { get; set; }
        public int TrayNameMinLen { get; set; }
        public List<string> TrayNameMasks { get; } = new List<string>();

        public bool DiluentLotReq { get; set; }
        public int LotNumMinLen { get; set; }
        public List<string> LotNumMasks { get; } = new List<string>();

        public bool LadderLotReq { get; set; }
        public int LadNumMinLen { get; set; }
        public List<string> LadNumMasks { get; } = new List<string>();

        private clsLotNumMask(string path)
        {
            CIniFile ini = new CIniFile(path);
            TrayNameReq = Read(ini, SecTray, TrayNameMasks, out int len);
            TrayNameMinLen = len;
            DiluentLotReq = Read(ini, SecLot, LotNumMasks, out len);
            LotNumMinLen = len;
            LadderLotReq = Read(ini, SecLadder, LadNumMasks, out len);
            LadNumMinLen = len;
        }

        private static bool Read(CIniFile ini, string section, List<string> masks, out int minLen)
        {
            minLen = ini.IniReadInt(section, "MinLength", 0);
            int count = ini.IniReadInt(section, "Masks", 0);
            for (int i = 1; i <= count; i++)
                masks.Add(ini.IniReadStr(section, "Mask" + i, ""));
            return ini.IniReadBool(section, "Required", false);
        }

        /// <summary>
        /// Writes the rules afresh, so masks removed since the last save leave no keys behind.
        /// </summary>
        public void Save(string path)
        {
            File.Delete(path);
            CIniFile ini = new CIniFile(path);
            Write(ini, SecTray, TrayNameReq, TrayNameMinLen, TrayNameMasks);
            Write(ini, SecLot, DiluentLotReq, LotNumMinLen, LotNumMasks);
            Write(ini, SecLadder, LadderLotReq, LadNumMinLen, LadNumMasks);
        }

        private static void Write(CIniFile ini, string section, bool required, int minLen, List<string> masks)
        {
            ini.IniWriteValue(section, "Required", required.ToString());
            ini.IniWriteValue(section, "MinLength", minLen.ToString());
            ini.IniWriteValue(section, "Masks", masks.Count.ToString());
            for (int i = 0; i < masks.Count; i++)
                ini.IniWriteValue(section, "Mask" + (i + 1), masks[i]);
        }
    }
}
