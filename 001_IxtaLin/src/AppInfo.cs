/*
 * The program's shared state: its folders and files, the tray layout and the flags set at start.
 * The files also name it ClassLib_Utilities.clsAppInfo and clsFemtoApp; both derive from it and
 * so reach the same static members.
 */
using System;
using System.IO;
using ClassLib_HW;

namespace IxtaLin
{
    public class AppInfo
    {
        /// <summary>
        /// The program's folder, ending with a separator.
        /// </summary>
        public static string AppDir
        {
            get { return Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// Folder of the debug and run logs, created when first asked for.
        /// </summary>
        public static string DebugPath
        {
            get { return Directory.CreateDirectory(AppDir + "Debug").FullName + Path.DirectorySeparatorChar; }
        }

        public static string LanguagePath
        {
            get { return AppDir + C_Config.langFile; }
        }

        public static string SepMethodPath
        {
            get { return AppDir + "Methods" + Path.DirectorySeparatorChar; }
        }

        public static string DefSeparationMethod
        {
            get { return SepMethodPath + "Separation.mthd"; }
        }

        public static string DefConditioningMethod
        {
            get { return SepMethodPath + "Conditioning.mthd"; }
        }

        public static string LotNumRulesPath
        {
            get { return AppDir + "LotNumRules.ini"; }
        }

        public static bool UseLanguageText { get; set; }

        public static int CapCount
        {
            get { return C_Config.numberOfCaps; }
        }

        /// <summary>
        /// The six trays of the stage, in FS10K_StagePositions order.
        /// </summary>
        public static readonly string[] TrayNames = { "Tray 1", "Tray 2", "Tray 3", "Tray 4", "Tray 5", "Tray 6" };

        /// <summary>
        /// The rows a capillary array may be lowered into: a 12-capillary array fits every row of
        /// a tray, a 24-capillary array two rows at a time and a 48-capillary array four.
        /// </summary>
        public static readonly char[] Tray12Cap = { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H' };
        public static readonly char[] Tray24Cap = { 'A', 'C', 'E', 'G' };
        public static readonly char[] Tray48Cap = { 'A', 'E' };

        /// <summary>
        /// The names of the stage positions, indexed by FS10K_StagePositions.
        /// </summary>
        public static readonly string[] StageNames = Enum.GetNames(typeof(FS10K_StagePositions));
    }

    public class clsFemtoApp : AppInfo
    {
    }
}
