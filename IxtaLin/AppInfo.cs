/*
 * The program's shared state: its folders and files, the tray layout, the flags set at start and
 * the instrument's devices, created once at start by CreateDevices. The files also name it
 * ClassLib_Utilities.clsAppInfo and clsFemtoApp; both derive from it and so reach the same static
 * members.
 */
using System;
using System.IO;
using System.Linq;
using ClassLib_HW;
using ClassLib_Utilities;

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
            get { return Path.Combine(AppDir, C_Config.langFile); }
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

        /// <summary>
        /// The optical alignment file (clsOpticalAlignData).
        /// </summary>
        public static string FS_Alignment
        {
            get { return AppDir + "Alignment.ini"; }
        }

        public static string LotNumRulesPath
        {
            get { return AppDir + "LotNumRules.ini"; }
        }

        public static bool UseLanguageText { get; set; }

        /// <summary>
        /// Set when queued methods may only be viewed, not edited.
        /// </summary>
        public static bool ViewMethodOnly { get; set; }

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

        private const int RowsPerTray = 8;

        /// <summary>
        /// The position of row (0 = A) in tray (0 = Tray 1), or Last when either is out of range.
        /// </summary>
        public static FS10K_StagePositions GetAbsStagePos(int row, int tray)
        {
            if (row < 0 || row >= RowsPerTray || tray < 0 || tray >= TrayNames.Length)
                return FS10K_StagePositions.Last;
            return (FS10K_StagePositions)(tray * RowsPerTray + row);
        }

        /// <summary>
        /// The tray (0 = Tray 1) of a tray position, or -1 for the others.
        /// </summary>
        public static int GetTrayIdx(FS10K_StagePositions pos)
        {
            return pos >= 0 && pos < FS10K_StagePositions.Park ? (int)pos / RowsPerTray : -1;
        }

        /// <summary>
        /// The ports of the syringe pump's valve, by number; the solution ports are those a pumping
        /// task's Solution names (SyringePosition: 2 the buffer, 3 and 4 the gels).
        /// </summary>
        public enum KloehnValvePositions { Waste = VALVE_POS.WASTE, Reservoir = VALVE_POS.RES, Buffer, Gel1, Gel2, PortF }

        public static HVSupply HvSupply { get; private set; }
        public static HVBoard BoardHV { get; private set; }
        public static SyringePump SyringePump { get; private set; }
        public static PressureTransducer PressTrans { get; private set; }
        public static Valve ValveResVent { get; private set; }
        public static Valve ValveWaste { get; private set; }
        public static LED LED1 { get; private set; }
        public static LED LED2 { get; private set; }
        public static Stage Stage { get; private set; }

        public static bool PressureConnected
        {
            get { return PressTrans != null && PressTrans.Connected; }
        }

        /// <summary>
        /// Creates the devices from the settings: each is simulated when its flag in [Hardware] is
        /// set and not connected otherwise. The transducer read through the pump's board
        /// (simPressPumpbd) goes with the pump. The line's pressure ports are Reservoir and PortF.
        /// </summary>
        public static void CreateDevices()
        {
            HvSupply = new HVSupply(C_Config._SimPwrSply, C_Config.hv_Max);
            BoardHV = new HVBoard(C_Config._SimIO);
            SyringePump = new SyringePump(C_Config._SimPump, C_Config.srngVolume);
            ValveResVent = new Valve(C_Config._SimVlvCap);
            ValveWaste = new Valve(C_Config._SimVlvWst);
            PressTrans = new PressureTransducer(C_Config.simPressPumpbd ? C_Config._SimPump : C_Config._SimPrsSns, SyringePump, ValveResVent, ValveWaste,
                C_Config.minPressure, C_Config.maxPressure, (int)KloehnValvePositions.Reservoir, (int)KloehnValvePositions.PortF);
            LED1 = new LED(C_Config.simLED);
            LED2 = new LED(C_Config.simLED);
            Stage = new Stage(C_Config._SimStage, StageNames, (int)C_Config.lastPos, C_Config.holdingTray);

            string[] names = { "HV supply", "HV board", "syringe pump", "pressure transducer", "vent valve", "waste valve", "LEDs", "stage" };
            bool[] on = { HvSupply.Connected, BoardHV.Connected, SyringePump.Connected, PressTrans.Connected,
                ValveResVent.Connected, ValveWaste.Connected, LED1.Connected, Stage.Connected };
            clsLog.EventLog("Hardware", "Connected: " + string.Join(", ", names.Where((n, i) => on[i])) +
                "; not connected: " + string.Join(", ", names.Where((n, i) => !on[i])));
        }
    }

    public class clsFemtoApp : AppInfo
    {
    }
}
