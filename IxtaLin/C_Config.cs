/*
 * Holds the instrument's settings as public static fields of one static class and moves them to
 * and from an INI file through CIniFile, section by section. Each setting has a key string,
 * usually a default constant, and a field that starts at that default. The static constructor
 * fills the fields once by calling ReadConfiguration, which reads every section except File Viewer
 * and falls back to a default, or to the field's current value, when a key is absent.
 * WriteConfiguration saves most sections in one pass, while small writers such as WriteVolumes,
 * WriteStagePos, WriteEmptyWaste and WriteFileViewInfo update single groups, each opening its own
 * CIniFile. Every read and write method catches exceptions, logs them under cName and reports the
 * outcome as a bool instead of throwing. The capillary array serial number goes through a format
 * check that also records an install date.
 */
using RALMENEX.Utility.Files;
using ClassLib_Utilities;
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace IxtaLin
{
    /// <summary>
    /// Every setting is a static member, so the values are shared by the whole process and stay
    /// until the next ReadConfiguration overwrites them. Field initialisers run in text order
    /// before the static constructor, so all defaults are in place before the INI file is read;
    /// anything the file lacks, or everything if the static constructor skips reading, keeps those
    /// initial values.
    /// </summary>
    public static class C_Config
    {
        /// <summary>
        /// Source tag passed to clsLog.ErrorLog by every catch block here, so all configuration
        /// errors are logged under one name.
        /// </summary>
        private const string cName = "C_Config";

        /// <summary>
        /// Section names are the bracketed headers in the INI file. Renaming any Section or Key
        /// constant makes the code look in a new place, so values saved under the old text are
        /// ignored and the defaults come back.
        /// </summary>
        public const string SectionGeneral     = "General";

        /// <summary>
        /// Used only when the RTXTalk key is missing; bRTXTalk itself has no initialiser and is
        /// false by language default until ReadConfiguration runs.
        /// </summary>
        private const bool   defRTXTalk         = false;
        private const string KeyRTXTalk         = "RTXTalk";
        public  static bool  bRTXTalk           ;

        private const bool   defRTBaseline      = false;
        private const string KeyRTBaseline      = "RTBaseline";
        public  static bool  bRTBaseline;

        // Results file name appended with tray name
        private const bool   defRsltsFileTrayName  = false;
        /// <summary>
        /// Key text is used verbatim, spaces included, when looking up the entry.
        /// </summary>
        private const string KeyRsltsFileTrayName  = "Results File Tray Name";
        public  static bool  bRsltsFileTrayName    = false;

        private const string defAppName         = "FEMTO Pulse";
        private const string KeyAppName         = "Application Name";
        public  static string appName           = defAppName;

        private const string defDeviceName      = "F12104";
        private const string KeyDeviceName      = "DeviceName";
        /// <summary>
        /// _DeviceName and most fields below follow the same pattern: a const default, a const key,
        /// and a public field initialised to the default so the value is usable even before any
        /// read.
        /// </summary>
        public static string _DeviceName         = defDeviceName;

        private const string defLangFile        = "Language.csv";
        /// <summary>
        /// The trailing colon is part of the key text, so the INI line needs it before the equals
        /// sign for the language file setting to be found.
        /// </summary>
        private const string KeyLangFile        = "Language file:";
        public  static string langFile = defLangFile;

        private const int defBlueWL             = 550;
        private const string KeyBlueWavelength  = "BlueWavelength";
        public static int _BlueWavelength        = defBlueWL;

        /// <summary>
        /// Both path defaults end in a backslash; values read from the file are taken as stored,
        /// with no separator added or checked here.
        /// </summary>
        private const string defPathRoot        = @"C:\RALMENEX\";
        private const string KeyPathRoot        = "Path root";
        public  static string pathRoot          = defPathRoot;

        private const string defDataPath        = @"C:\RALMENEX\Data\";
        private const string KeyDataPath        = "Data path";
        public  static string dataPath          = defDataPath;

        private const bool defCopyData          = false;
        private const string KeyCopyData        = "Copy results data";
        public  static bool copyData            = defCopyData;

        private const string defCopyPath        = "";       // default to empty
        private const string KeyCopyPath        = "Copy to path";
        public  static string copyPath          = defCopyPath;

        /// <summary>
        /// Starting ID used when the file has no 'Last Method ID' entry on the first read; later
        /// reads fall back to whatever methodID already holds.
        /// </summary>
        private const int defSerializedMethodID= 14;
        private const string KeySerializedMethodID="Last Method ID";
        public static int methodID              = defSerializedMethodID;

        private const int defUpdateCount = 0;
        private const string KeyUpdateCount = "Last Update Reminder";
        public static int updateCount = defUpdateCount;

        /// <summary>
        /// The auto-properties below have no default constant; their initial false matches the
        /// literal false that ReadConfiguration passes as fallback, so both places must change
        /// together to alter a default.
        /// </summary>
        private const string KeySkipVersionCheck = "Skip version check";
        public static bool SkipVersionCheck { get; set; } = false;

        private const string KeyConsumableBarcodeDisable = "Disable CB";
        public static bool ConsumableBarcodeDisable {get; set;} = false; // disable checking of the consumable box barcodes

        private const string KeyEnableLotBarcodes = "Enable Lot Barcodes";
        public static bool EnableLotBarcodes { get; set; } = false; // enable lot info being scanned when processing consumables

        private const string KeyRunLog = "Run Log";
        public static bool RunLog { get; set; } = false; // enable logging data from each run

        private const string KeyShowAllPulseSettings = "Show All Pulse Settings";
        public static bool ShowAllPulseSettings { get; set; } = false; // enable configuring all pulse settings

        /// <summary>
        /// useCalFile and pathCalFile are saved together by WriteLadderPath as well as by
        /// WriteConfiguration.
        /// </summary>
        private const string KeyUseCalFile      = "Use Cal File";
        public  static bool useCalFile          = false;

        private const string KeyPathCalFile     = "Cal File";
        public  static string pathCalFile       = string.Empty;

        private const string KeyTrayNamePrefix  = "Tray Name Folder Prefix";
        public  static bool TrayNamePrefix      = false;

        private const string KeyResetTray       = "Reset queued tray info";
        public  static bool ResetTray           = false;

        /// <summary>
        /// Default executable path kept as plain text; whether the file exists is not checked here.
        /// </summary>
        private const string defProSizePath     = @"C:\PROSize 2.0\support\PROSize File Handler.exe";
        private const string KeyProSizePath     = "ProSize Location";
        public  static string proSizePath       = defProSizePath;

        /// <summary>
        /// Evaluated once when the type initialises, so the default is seven days before program
        /// start, not before each read. Because ReadConfiguration formats it as 'dd MMM yyyy' and
        /// parses it back, the time of day is lost and a missing key yields midnight of that day.
        /// </summary>
        private static DateTime defEmptyWaste   = DateTime.Now.AddDays(-7);
        private const string KeyEmptyWaste      = "Empty Waste";
        public  static DateTime emptyWaste      = defEmptyWaste;

        /// <summary>
        /// Path.GetFileName keeps only the part after the last directory separator of
        /// AppInfo.DefSeparationMethod, so the stored default never carries a folder. AppInfo is
        /// touched here during type initialisation, before the static constructor body runs.
        /// </summary>
        private static string defSepMethod      = Path.GetFileName(AppInfo.DefSeparationMethod);
        private const string KeySepMethod       = "Last Sep. Method";
        public  static string lastSepMethod     = defSepMethod;

        /// <summary>
        /// Same reduction to a bare file name, applied to the conditioning method default.
        /// </summary>
        private static string defCondMethod     = Path.GetFileName(AppInfo.DefConditioningMethod);
        private const string KeyCondMethod      = "Last Cond. Method";
        public  static string condMethod        = defCondMethod;

        /// <summary>
        /// Static rather than const, so this default could be reassigned at run time;
        /// ReadConfiguration uses whatever it holds as the fallback.
        /// </summary>
        private static string defUserMan        = @"C:\RALMENEX\User Manual\";
        private const string KeyUserMan         = "User Manual";
        public  static string UserManualPath     = defUserMan;
        
        private static string defVideosPath     = @"C:\RALMENEX\Training Videos";
        private const string KeyVideosPath      = "Videos Path";
        public  static string videosPath         = defVideosPath;

        // The date/time the maintenance last reminded the user.
        private static readonly DateTime defLastMaintReminder      = DateTime.Now;
        /// <summary>
        /// A static readonly key rather than a const; reads and writes use it the same way.
        /// </summary>
        private static readonly string KeyLastMaintReminder        = "Last Maintenance Reminder Date";
        /// <summary>
        /// Kept with day precision only in the file: WriteConfiguration writes it as 'dd MMM yyyy',
        /// so after a save and reload the time part is midnight.
        /// </summary>
        public  static DateTime LastMaintReminder                  = defLastMaintReminder;

        // The minimum number of days to wait between maintenance reminders. 
        private static readonly int defMaintenanceReminderPeriod_Days   = defHv_CheckTime;
        /// <summary>
        /// The default period borrows defHv_CheckTime, a const, so it is 30 regardless of
        /// declaration order; changing the HV check delay default also changes this default.
        /// </summary>
        private static readonly string KeyMaintenanceReminderPeriod     = "Maintenance Reminder Period (Days)";
        public  static int MaintenanceReminderPeriod_Days               = defMaintenanceReminderPeriod_Days;

        /// <summary>
        /// Holds the capillary count, capillary length and array serial number.
        /// </summary>
        public const string SectionCapArray = "Capillary Array";

        /// <summary>
        /// numberOfCaps is read and written as a plain int with no range check here.
        /// </summary>
        private const int defNumberOfCaps       = 12;
        private const string KeyNumberOfCaps    = "Num. Capillaries";
        public  static int numberOfCaps         = defNumberOfCaps;

        private const int defCapLength          = 22;
        private const string KeyCapLength       = "Capillary length";
        public  static int capLength            = defCapLength;

        private const string defCapSN = "";
        private const string KeyCapSN = "Cap Array SN";
        /// <summary>
        /// Reading returns m_capSN; assigning runs SetCapSN, whose bool result is dropped, so a
        /// caller learns whether the serial was accepted only by reading CapSN back, where empty
        /// means rejected.
        /// </summary>
        public static string CapSN
        {
            get { return m_capSN; }
            set { SetCapSN(value); }
        }
        /// <summary>
        /// Public backing store that ReadConfiguration and WriteConfiguration load and save
        /// directly, without the format check; writing it directly also skips the install-date
        /// record that SetCapSN makes.
        /// </summary>
        public static string m_capSN = "";

        /// <summary>
        /// Accepts a serial only in two shapes, comparing the suffix after upper-casing: 13
        /// characters ending in USFP, or 12 characters ending in SFP or LFP. An accepted serial is
        /// kept in its original case; a rejected one clears the stored serial, so a bad assignment
        /// erases the previous good one. A null argument throws at the Length check.
        /// </summary>
        private static bool SetCapSN(string capArraySerial)
        {
            bool success = false;
            // Example: a 12-character serial ending in 'sfp' passes the second test; a
            // 13-character one ending in 'SFP' but not 'USFP' fails both, since the 13-character
            // branch needs the four-letter suffix.
            if ((13 == capArraySerial.Length && capArraySerial.ToUpper().EndsWith("USFP")) ||
                (12 == capArraySerial.Length && (capArraySerial.ToUpper().EndsWith("SFP") || capArraySerial.ToUpper().EndsWith("LFP"))))
            {
                success = true;
                // After storing, every accepted assignment, even of the serial already held,
                // passes the current time in ticks to clsCapTracker.SetInstallDate.
                m_capSN = capArraySerial;

                // Record that we have a cap array with this serial number.
                clsCapTracker.SetInstallDate(capArraySerial, DateTime.Now.Ticks);
            }
            else
            {
                // An empty value here is what WriteConfiguration would then save under 'Cap Array
                // SN'.
                m_capSN = ""; 
            }

            return success;
        }

        /// <summary>
        /// No access modifier, so this section name is private to the class, like the other
        /// unmarked constants.
        /// </summary>
        const string SectionCamera              = "Camera";

        private const string KeyCamExposureMS   = "ExposureMS";
        /// <summary>
        /// _CamExposureMS is written with the current culture's default double format but read
        /// through IniReadDouble, so the decimal separator in the file follows the culture active
        /// when saving.
        /// </summary>
        private const double defExposureMs      = 65.0;
        public  static double _CamExposureMS    = defExposureMs;

        private const int defExpPerFrame        = 14;
        private const string KeyExposuresPerImage ="Exposures per frame";
        public  static int _ExposuresPerImage   = defExpPerFrame;

        /// <summary>
        /// Stored under the key 'Frame rate ms' but held in _ReadSampleMS; both names refer to the
        /// same setting.
        /// </summary>
        private const int defFrameRate          = 1000;
        private const string KeyReadSampleMS    = "Frame rate ms";
        public  static int _ReadSampleMS        = defFrameRate;

        private const int defBinX               = 4;
        private const string KeyBinX            = "Bin X";
        public  static int binX                 = defBinX;

        private const int defBinY               = 2;
        private const string KeyBinY            = "Bin Y";
        public  static int binY                 = defBinY;

        private const string KeyRotate          = "Rotate Image";
        private const int defRotate             = 1;
        public  static int rotate               = defRotate;

        private const string KeyRawPixHeight    = "Raw data pixel height";
        private const int defRawPixHeight       = 4;
        public  static int rawPixHeight         = defRawPixHeight;

        /// <summary>
        /// Empty by default; the string is saved and loaded verbatim.
        /// </summary>
        private const string KeySimCameraPath  = "Camera Simulation Path";
        private const string defSimCameraPath   = "";
        public  static string simCameraPath     = defSimCameraPath;

        /// <summary>
        /// Diagnostic switches have no default constants; their initialisers are the defaults, and
        /// ReadConfiguration passes each field's current value as fallback, so a missing key keeps
        /// whatever the field held.
        /// </summary>
        private const string SectionDiag        = "Diagnostics";

        private const string KeyDiagPump        = "Pump IO Log";
        public  static bool diagPump            = false;

        private const string KeyDiagHV          = "HV IO Log";
        public  static bool diagHV              = false;

        private const string KeyDiagStage       = "Stage IO Log";
        public  static bool diagStage           = false;

        private const string KeyLogFrameTime    = "Time Log (frame rate)";
        /// <summary>
        /// Frame-time and exposure-time logging start enabled, unlike the other diagnostic flags.
        /// </summary>
        public  static bool logFrameTime        = true;

        private const string KeyLogCamExTime    = "Time Log (exposure)";
        public  static bool logCamExTime        = true;

        /// <summary>
        /// Pump timings, volumes, rates and pressure limits. Units appear only in the key text
        /// (seconds, microlitres, microlitres per second, PSI, minutes); the fields themselves are
        /// bare numbers.
        /// </summary>
        private const string SectionPump        = "Pump";

        private const int defVentDelay          = 5;
        private const string KeyVentDelay       ="VentDelay sec.";
        public  static int _VentDelay           = defVentDelay;

        private const int defDipDelay           = 10;
        private const string KeyDipDelay        = "Water dip delay sec.";
        public static int dipDelay              = defDipDelay;

        /// <summary>
        /// The reservoir volume fields reference constants declared after them. That yields the
        /// right values only because the defaults are const; as static readonly fields they would
        /// still be zero when these initialisers run, since static fields initialise in text order.
        /// </summary>
        private const string KeyRsvVolume       ="96 Cap. Reservoir Vol. uL";
        public  static int _RsvVolume           = defRsvVolume;

        private const int defRsvVolume          = 26000;

        private const string KeyRsvVol48        = "48 Cap. Reservoir Vol. uL";
        public  static int _RsvVol48            = defRsvVol48;

        private const int defRsvVol48           = 10000;

        private const string KeyRsvVol24       = "24 Cap. Reservoir Vol. uL";
        public  static int _RsvVol24           = defRsvVol24;

        private const int defRsvVol24          = 6000;

        /// <summary>
        /// Reservoir volumes exist for 96, 48, 24 and 12 capillaries, each under its own key; the
        /// field for 96 is _RsvVolume.
        /// </summary>
        private const string KeyRsvVol12 = "12 Cap. Reservoir Vol. uL";
        public static int _RsvVol12 = defRsvVol12;

        private const int defRsvVol12 = 2000;

        private const int defSrngVolume         = 2500;
        private const string KeySrngVolume      = "Syringe Vol. uL";
        public  static int srngVolume           = defSrngVolume;

        private const int defEmptyResRate       = 300;
        private const string KeyEmptyResRate    = "EmptyResRate uL/s";
        public  static int emptyResRate         = defEmptyResRate;

        private const int defFillResRate        = 300;
        private const string KeyFillResRate     = "FillResRate uL/s";
        public  static int fillResRate          = defFillResRate;

        private const int defFillCapRate        = 200;
        private const string KeyFillCapRate     = "FillCapRate uL/s";
        public  static int fillCapRate          = defFillCapRate;

        /// <summary>
        /// No default constant: the initial true is the default and also the read fallback, because
        /// ReadConfiguration passes the field's current value.
        /// </summary>
        private const string KeyRsvFPortMod     = "Reservoir has F-port mod";
        public  static bool RsvFPortMod         = true;

        /// <summary>
        /// Pressure settings are doubles saved with two decimals in en-US format, so 280 becomes
        /// '280.00' and -5 becomes '-5.00' regardless of the machine culture.
        /// </summary>
        private const double defFillCapPress    = 280;
        private const string KeyFillCapPress    = "FillCapPressure PSI";
        public  static double fillCapPress      = defFillCapPress;

        private const double defMaxPressure     = 300.0;
        private const string KeyMaxPressure     = "Max Pressure PSI";
        public  static double maxPressure       = defMaxPressure;

        private const double defMinPressure     = -5.0;
        private const string KeyMinPressure     = "Min Pressure PSI";
        public  static double minPressure       = defMinPressure;

        private const int defCondTime           = 3;
        private const string KeyCondTime        = "Cond. Time Minutes";
        public  static int condTime             = defCondTime;

        private const int defFillCapTime        = 3;
        private const string KeyFillCapTime     = "FillCapTime Minutes";
        public static int fillCapTime           = defFillCapTime;

        private const int defHoldPressRate      = 50;
        private const string KeyHoldPressRate   = "HoldPressRate uL/s";
        public static int holdPressRate         = defHoldPressRate;

        private const int defVacInjRate         = 50;
        private const string KeyVacInjRate      = "VacInjRate uL/s";
        public  static int vacInjRate           = defVacInjRate;

        private const int defPushPullVol        = 600;
        private const string KeyPushPullVol     = "Push/Pull Volume uL";
        public  static int pushPullVol          = defPushPullVol;

        private const int defPushPullCycles     = 7;
        private const string KeyPushPullCycles  = "Push/Pull cycles";
        public  static int pushPullCycles       = defPushPullCycles;

        private const int defPullRate           = 400;
        private const string KeyPullRate        = "Pull Rate";
        public  static int PullRate             = defPullRate;

        private const int defPushRate           = 400;
        private const string KeyPushRate        = "Push Rate";
        public  static int PushRate             = defPushRate;

        private const int defPurgeVol           = 2500;
        private const string KeyPurgeVol        = "F-Port Purge Volume uL";
        public  static int PurgeVol             = defPurgeVol;

        private const int defPurgeCycles        = 4;
        private const string KeyPurgeCycles     = "F-Port Purge cycles";
        public  static int PurgeCycles          = defPurgeCycles;

        /// <summary>
        /// F-port rates have literal defaults of 1000 and, like RsvFPortMod, fall back to the
        /// current field value when their keys are absent.
        /// </summary>
        private const string KeyFPortPushRate = "F-Port Push Rate";
        public static int FPortPushRate = 1000;

        private const string KeyFPortPullRate = "F-Port Pull Rate";
        public static int FPortPullRate = 1000;

        private const bool defRefVentClosed     = true;
        private const string KeyRefVentClosed   = "Close vent on refill";
        public  static bool refVentClosed       = defRefVentClosed;

        private const bool defPurgeVentClose   = true;
        private const string KeyPurgeVentClose = "Close vent for purge";
        public  static bool purgeVentClose     = defPurgeVentClose;

        private const int defResPrimeVol        = 2500;
        private const string KeyResPrimeVol     = "ResPrimeVol uL";
        public  static int resPrimeVol           = defResPrimeVol;

        private const int defRunPerSolution     = 8;
        private const string KeyRunPerSolution = "Run per Solution";
        public  static int runPerSolution       = defRunPerSolution;

        private const int defPulldownPSI        = 10;
        private const string KeyPulldownPSI     = "Pulldown PSI";
        public  static int pulldownPSI          = defPulldownPSI;

        private const bool defDumpToWaste       = false;
        private const string KeyDumpToWaste     = "Dump to Waste";
        public  static bool dumpToWaste         = defDumpToWaste;

        /// <summary>
        /// Holds pixel binning and window widths for runs.
        /// </summary>
        public const string SectionRun          = "Run";

        private const string KeyRunPixelsBin    = "PixelsBin";
        /// <summary>
        /// Initialised from defPixelBin, which is declared on the next line; this works because it
        /// is const.
        /// </summary>
        public  static int _RunPixelsBin        = defPixelBin;
        public const int defPixelBin            = 1;

        private const string KeyRunMovingWinWid = "MovingWinWid";
        /// <summary>
        /// Literal default of 1 with no constant; the read passes the field's current value, so a
        /// missing key keeps it.
        /// </summary>
        public  static int _RunMovingWinWid     = 1;

        private const string KeyRunVirtualWin   = "VirtualWin";
        private const int defVirtualWin         = 1;
        public  static int runVirtualWin        = defVirtualWin;

        /// <summary>
        /// Tray positions are saved as FS10K_StagePositions member names, for example 'Tray1A', and
        /// read back only when the stored text is exactly a defined member name.
        /// </summary>
        private const string SectionTrayPos     = "Tray Positions";

        private const string KeyBuf96           = "Buffer 96Cap";
        /// <summary>
        /// Buffer, waste, storage and marker positions start at fixed members; storage for 24 and
        /// 12 capillaries starts elsewhere than for 96 and 48.
        /// </summary>
        public  static FS10K_StagePositions PosBuf96    = FS10K_StagePositions.Tray1A;

        private const string KeyBuf48 = "Buffer 48Cap";
        public static FS10K_StagePositions PosBuf48 = FS10K_StagePositions.Tray1A;

        private const string KeyBuf24 = "Buffer 24Cap";
        public static FS10K_StagePositions PosBuf24 = FS10K_StagePositions.Tray1A;

        private const string KeyBuf12 = "Buffer 12Cap";
        public static FS10K_StagePositions PosBuf12 = FS10K_StagePositions.Tray1A;

        private const string KeyWaste           = "Waste";
        public  static FS10K_StagePositions PosWaste    = FS10K_StagePositions.Tray2A;

        private const string KeyStore96         = "Storage tray 96Cap";
        public  static FS10K_StagePositions PosStorage96 = FS10K_StagePositions.Tray6A;

        private const string KeyStore48 = "Storage tray 48Cap";
        public static FS10K_StagePositions PosStorage48 = FS10K_StagePositions.Tray6A;

        private const string KeyStore24 = "Storage tray 24Cap";
        public static FS10K_StagePositions PosStorage24 = FS10K_StagePositions.Tray1G;

        private const string KeyStore12 = "Storage tray 12Cap";
        public static FS10K_StagePositions PosStorage12 = FS10K_StagePositions.Tray1H;

        private const string KeyMarker2         = "Marker2";
        public  static FS10K_StagePositions PosMarker2  = FS10K_StagePositions.Tray6A;

        private const bool defGelToBuff         = false;
        private const string KeyGelToBuff       = "Gel-prime to buffer";
        public  static bool gelToBuff           = defGelToBuff;

        /// <summary>
        /// defLastPos is also the value lastPos is forced to when the stored name is not a member,
        /// unlike the other positions, which just keep their current value.
        /// </summary>
        private const FS10K_StagePositions defLastPos = FS10K_StagePositions.Tray1H;
        private const string KeyLastPos         = "LastPosition";
        public  static FS10K_StagePositions lastPos   = defLastPos;

        /// <summary>
        /// holdingTray and lastPos are saved by WriteStagePos, which WriteTrayPositions also calls
        /// at its end.
        /// </summary>
        private const int defHoldingTray = 1;
        private const string KeyHoldingTray     = "Holding tray";
        public  static int holdingTray           = defHoldingTray;

        /// <summary>
        /// Bottle sizes, current volumes and thresholds in microlitres, plus solution names and the
        /// conditioning run counters.
        /// </summary>
        private const string SectionSolutions   = "Solution Volume";

        private const string KeyGel1Sz          = "Gel1 Bottle Size(uL)";
        private const int defGel1Sz             = 250000;
        public  static int gel1Sz               = defGel1Sz;

        private const string KeyGel1Name        = "Gel1 Solution";
        private const string defGel1Name        = "FP 5001";
        public  static string gel1Name          = defGel1Name;

        /// <summary>
        /// Barcodes have no key of their own; 'Not set' lasts only until ReadConfiguration, which
        /// loads the barcode from the solution-name key.
        /// </summary>
        private static readonly string defGel1Barcode = "Not set";
        public  static string gel1Barcode       = defGel1Barcode;

        private const string KeyGel2Sz          = "Gel2 Bottle Size(uL)";
        private const int defGel2Sz = 50000;
        public  static int gel2Sz               = defGel2Sz;

        private const string KeyGel2Name        = "Gel2 Solution";
        private const string defGel2Name = "NaOH";
        public  static string gel2Name          = defGel2Name;

        private static readonly string defGel2Barcode = "Not set";
        public  static string gel2Barcode       = defGel2Barcode;

        private const string KeyCondSz          = "Cond. Bottle Size(uL)";
        private const int defCondSz             = 250000;
        public  static int condSz               = defCondSz;

        private const string KeyWasteSz         = "Waste Bottle Size(uL)";
        private const int defWasteSz            = 500000;
        public  static int wasteSz              = defWasteSz;

        private const string KeyGel1Vol         = "Gel1 Vol (uL)";
        private const int defGel1Vol = 50000;
        public  static int gel1Vol              = defGel1Vol;

        private const string KeyMinGel1Vol      = "Min Gel1 Vol (uL)";
        private const int defMinGel1Vol         = 5000;
        public  static int minGel1Vol           = defMinGel1Vol;

        private const string KeyGel2Vol         = "Gel2 Vol (uL)";
        private const int defGel2Vol = 50000;
        public  static int gel2Vol              = defGel2Vol;

        private const string KeyMinGel2Vol      = "Min Gel2 Vol (uL)";
        private const int defMinGel2Vol         = 5000;
        public  static int minGel2Vol           = defMinGel2Vol;

        private const string KeyCondVol         = "Cond. Solution Vol (uL)";
        private const int defCondVol            = 50000;
        public  static int condVol              = defCondVol;

        private const string KeyMinCondVol      = "Min Cond. Solution (uL)";
        private const int defMinCondVol         = 5000;
        public  static int minCondVol           = defMinCondVol;

        private const string KeyWasteVol        = "Waste Vol (uL)";
        private const int defWasteVol           = 50000;
        public  static int wasteVol             = defWasteVol;

        private const string KeyMaxWasteVol     = "Max Waste Vol (uL)";
        private const int defMaxWasteVol        = 450000;
        public  static int maxWasteVol          = defMaxWasteVol;

        /// <summary>
        /// Static readonly, not const, so initialisation order matters for the counter two fields
        /// below.
        /// </summary>
        private static readonly int defNumRunsBeforeFullConditioning      = 10;
        private static readonly string KeyNumRunsBeforeFullConditioning    = "Number of runs before full conditioning requested";
        public  static int NumRunsBeforeFullConditioning                   = defNumRunsBeforeFullConditioning;

        /// <summary>
        /// Takes its value from the field declared above; that works because static field
        /// initialisers run in text order, giving 10. Moving this line above its source would leave
        /// it at 0.
        /// </summary>
        private static readonly int defNumRunsSinceLastFullConditioning    = defNumRunsBeforeFullConditioning;
        private static readonly string KeyNumRunsSinceLastFullConditioning  = "Number of runs since full conditioning requested";
        public  static int NumRunsSinceLastFullConditioning                 = defNumRunsSinceLastFullConditioning;

        /// <summary>
        /// High-voltage monitoring limits, the check delay, maximum voltage and serial baud rate.
        /// </summary>
        const string SectionHVMon               = "HV Monitoring";

        private const string Key_Tolerance_V    = "Voltage tolerance (V)";
        private const int def_Tolerance_V       = 1000;
        public  static int hv_Tolarance_V       = def_Tolerance_V;

        private const string Key_Min_uA         = "Current Minimum (uA)";
        private const int def_Min_uA            = 5;
        public  static int hv_Min_uA            = def_Min_uA;

        private const string Key_Max_uA         = "Current Maximum (uA)";
        private const int def_Max_uA            = 1500;
        public  static int hv_Max_uA            = def_Max_uA;

        private const string Key_Max_Volts      = "Maximum HV";
        /// <summary>
        /// hv_Max and hv_baudRate have literal defaults and pass their own values as fallback, so
        /// the literals act as defaults only on the first read.
        /// </summary>
        public static int hv_Max                    = 15000;

        private const string KeyHv_CheckTime    = "Check HV delay (sec)";
        /// <summary>
        /// defHv_CheckTime also seeds the maintenance reminder period default.
        /// </summary>
        private const int defHv_CheckTime       = 30;
        public static int hv_CheckTime              = defHv_CheckTime;

        private const string Key_HV_Baud        = "HV baud rate";
        public static int hv_baudRate               = 9600;

        /// <summary>
        /// Data saving options; all four are booleans written as 'True' or 'False' by
        /// bool.ToString.
        /// </summary>
        private const string SectionData        = "Data";

        private const bool defAutoSave          = false;
        private const string KeyDataAutoSave    = "AutoSave";
        public  static bool _DataAutoSave       = defAutoSave;

        private const bool defData2D            = false;
        private const string KeyDataDefault2D   = "Default2D";
        public  static bool _DataDefault2D      = defData2D;

        private const string KeyCompactRaw      = "Compact Raw Data File";
        public  static bool writeCompactRaw     = false;

        private const string KeyUse21CFR_Part11 = "21 CFR Part 11";
        public  static bool Use21CFR_Part11     = false;

        /// <summary>
        /// Time-shift correction: a flag, an integer bottomUp setting, a slope and intercept with
        /// bounds, and an optional ladder well.
        /// </summary>
        private const string SectionTimeShift   = "Time Shift";

        private const bool defDoTimeshift       = true;
        private const string KeyDoTimeshift     = "Do Time Shift";
        public  static bool doTimeshift         = defDoTimeshift;

        /// <summary>
        /// bottomUp is an int, not a bool, read and written as a whole number.
        /// </summary>
        private const int defBottomUp           = 0;
        private const string KeyBottomUp        = "Bottom Up";
        public  static int bottomUp             = defBottomUp;

        /// <summary>
        /// Slope and intercept values and their bounds are saved with format '#####0.0######',
        /// which keeps one to seven decimals: 0.00025 is written as '0.00025' and 0 as '0.0'. No
        /// culture is passed there, so the separator follows the current culture.
        /// </summary>
        private const double defSlope           = 0.00025;
        private const string KeySlope           = "Slope";
        public  static double slope             = defSlope;

        private const double defSlopeMax        = 0.001;
        private const string KeySlopeMax        = "Slope Max";
        public  static double slopeMax          = defSlopeMax;

        private const double defSlopeMin        = -0.001;
        private const string KeySlopeMin        = "Slope Min";
        public  static double slopeMin          = defSlopeMin;

        private const double defIntercept       = 0;
        private const string KeyIntercept       = "Intercept";
        public  static double intercept         = defIntercept;

        private const double defInterceptMax    = 0.2;
        private const string KeyInterceptMax    = "Intercept Max";
        public  static double interceptMax      = defInterceptMax;

        private const double defInterceptMin    = -0.1;
        private const string KeyInterceptMin    = "Intercept Min";
        public  static double interceptMin      = defInterceptMin;

        private const string KeyUseLadderTS     = "Time Shift Uses Ladder";
        public  static bool useLadderTS         = false;

        /// <summary>
        /// ladderWell's default 'A12' is repeated as a literal in ReadConfiguration; both must
        /// change together.
        /// </summary>
        private const string KeyLadderWell      = "Ladder Well";
        public  static string ladderWell        = "A12";

        /// <summary>
        /// Simulation switches, one per hardware unit, all defaulting to false. ReadConfiguration
        /// uses a literal false fallback, so a missing key turns a flag off even if the field had
        /// been set true at run time.
        /// </summary>
        private const string SectionHardware    = "Hardware";

        private const string KeySimIO           = "SimIO";
        public  static bool _SimIO            = false;

        private const string KeySimStage        = "SimStage";
        public  static bool _SimStage         = false;

        private const string KeySimPump         = "SimPump";
        public  static bool _SimPump          = false;

        private const string KeySimPwrSply      = "SimPwrSply";
        public  static bool _SimPwrSply       = false;

        private const string KeySimVlvWst       = "SimVlvWst";
        public  static bool _SimVlvWst        = false;

        private const string KeySimVlvCap       = "SimVlvCapillaries";
        public  static bool _SimVlvCap        = false;

        private const string KeySimPrsSns       = "SimPrsSns";
        public  static bool _SimPrsSns        = false;

        private const string KeySimLED          = "SimLED";
        public  static bool simLED            = false;

        private const string KeySimCam          = "SimCam";
        public  static bool _SimCam           = false;

        private const string KeyPressPumpbd     = "Pressure uses pump bd";
        public  static bool simPressPumpbd    = false;

        /// <summary>
        /// File viewer options are not part of ReadConfiguration or WriteConfiguration; only
        /// ReadFileViewInfo and WriteFileViewInfo touch them, so they keep these initial values
        /// until ReadFileViewInfo is called.
        /// </summary>
        private const string SectionFileView    = "File Viewer";

        private const string KeyFV_Baseline     = "Baseline";
        public static bool fvBaseline           = false;

        private const string KeyFV_Filter       = "Filter";
        public  static bool fvFilter            = false;

        private const string KeyFV_XTalk        = "Cross talk";
        public  static bool fvXTalk             = false;

        /// <summary>
        /// Index, point counts, iterations and Savitsky-Golay settings are ints; the wavelet and
        /// FFT fraction and ratio values are doubles saved with two decimals.
        /// </summary>
        private const string KeyFV_FilterIdx    = "Filter Index";
        public static int fvFilterIndex     = 0;

        private const string KeyFV_NumbPts      = "Number of points";
        public  static int fvNumbPts            = 7;

        private const string KeyFV_Iterations   = "Iterations";
        public  static int fvIterations         = 7;

        private const string KeyFV_SGPts        = "Savitsky-Golay points";
        public  static int fvSgPts              = 35;

        private const string KeyFV_SgOrder      = "Savitsky-Golay order";
        public  static int fvSgOrder            = 4;

        private const string KeyFV_WaveletCoef  = "Wavelet Coef"; 
        public  static int fvWaveletCoef        = 12;

        private const string KeyFV_WaveletFrac  = "Wavelet Frac";
        /// <summary>
        /// Saved as '##0.00' in en-US, so more than two decimals are rounded away: 0.05 survives as
        /// '0.05', while 0.1234 would be saved as '0.12'.
        /// </summary>
        public  static double fvWaveletFrac     = 0.05;

        private const string KeyFV_FFtPeakRatio = "FFT Peak Ratio (h/w)/2";
        public  static double fvFFtPeakRatio    = 6.0;

        private const string KeyFV_FFtFrac      = "FFT Frac. Trans terms";
        public  static double fvFFtFrac         = 0.1;

        /// <summary>
        /// Tray display preferences: a tab-style string and nine ARGB colours, three per tray.
        /// </summary>
        private const string SectionUserInterface = "UserInterface";

        private const string KeyTrayVisualPreferences = "TrayVisualPreferences";
        /// <summary>
        /// Text handed to CtrlSelectSample3.GetTrayVisualPreferencesFromString when the key is
        /// absent.
        /// </summary>
        private const string defTrayVisualPreferences = "NoTabsNoColor";
        /// <summary>
        /// Keeps the raw string from the last read; writing rebuilds the text from TrayVisualPrefs
        /// instead of using this.
        /// </summary>
        private static string TrayVisPrefString = "";
        /// <summary>
        /// Null until ReadConfiguration reaches its user-interface part; WriteConfiguration
        /// dereferences it, so it needs a prior read. Each read replaces the object, so references
        /// held elsewhere keep the old one.
        /// </summary>
        public static clsTrayVisualPreferences TrayVisualPrefs { get; set; }

        private const string KeyTray1ColorA     = "Tray1ColorA";
        private const string KeyTray2ColorA     = "Tray2ColorA";
        private const string KeyTray3ColorA     = "Tray3ColorA";
        /// <summary>
        /// Colours are '#' plus eight hex digits, alpha first, the layout that Color.ToArgb with
        /// 'X8' produces when saving.
        /// </summary>
        private const string defTray1ColorA     = "#FFFF0000"; // red
        private const string defTray2ColorA     = "#FFFFFFFF"; // white
        private const string defTray3ColorA     = "#FF0000FF"; // blue

        private const string KeyTray1ColorB     = "Tray1ColorB";
        private const string KeyTray2ColorB     = "Tray2ColorB";
        private const string KeyTray3ColorB     = "Tray3ColorB";
        private const string defTray1ColorB     = "#FFFFFFFF";
        private const string defTray2ColorB     = "#FFFFFFFF";
        private const string defTray3ColorB     = "#FFFFFFFF";

        private const string KeyTray1ColorC     = "Tray1ColorC";
        private const string KeyTray2ColorC     = "Tray2ColorC";
        private const string KeyTray3ColorC     = "Tray3ColorC";
        private const string defTray1ColorC     = "#FFFFFFFF";
        private const string defTray2ColorC     = "#FFFFFFFF";
        private const string defTray3ColorC     = "#FFFFFFFF";

        /// <summary>
        /// Holds the database connection text, which is read through clsPasswordUtils.CoDecode.
        /// </summary>
        private const string SectionDatabase    = "Database";
        private const string keyConnection      = "Connection";
        /// <summary>
        /// Empty until read; when the key is missing, this current value itself is what gets passed
        /// to CoDecode.
        /// </summary>
        public static string databaseConnection = "";

        /// <summary>
        /// Report options: the application path and an enable flag.
        /// </summary>
        private const string sectionReportOptions = "Report Options";
        private const string defReportApp = @"C:\PROSize 2.0\Auto Data Processing.exe";
        private const string KeyReportApp = "Report Application";
        public static string reportApp = defReportApp;

        private const bool defReportingEnabled = false;
        private const string KeyReportingEnabled = "Reporting Enabled";
        public static bool reportingEnabled = defReportingEnabled;

        /// <summary>
        /// Runs once, before first use of any member. It loads the file only when the assembly that
        /// defines AppInfo contains a module named after the running executable; otherwise every
        /// field keeps its initialiser and TrayVisualPrefs stays null. Errors raised inside
        /// ReadConfiguration's try block are logged there and do not escape into type
        /// initialisation.
        /// </summary>
        static C_Config()
        {
            // Application.ExecutablePath is reduced to its file name and looked up with
            // Assembly.GetModule, which returns null when no module of that name exists.
            if (Assembly.GetAssembly(typeof(AppInfo)).GetModule(Path.GetFileName(Application.ExecutablePath)) != null)
            {
                CIniFile iniFile = new CIniFile();
                iniFile.GetKeys(SectionRun);
                ReadConfiguration();
            }
        }

        /// <summary>
        /// Fills the file-viewer fields from the File Viewer section. The inline fallbacks repeat
        /// the field initialisers, so a missing key restores those values. Returns true only if
        /// every read completed; on an exception, fields already read keep their new values and the
        /// rest stay as before.
        /// </summary>
        public static bool ReadFileViewInfo()
        {
            bool success = false;

            try
            {
                CIniFile iniFile = new CIniFile();

                fvBaseline      = iniFile.IniReadBool(SectionFileView, KeyFV_Baseline,    false);
                fvFilter        = iniFile.IniReadBool(SectionFileView, KeyFV_Filter,      false);
                fvXTalk         = iniFile.IniReadBool(SectionFileView, KeyFV_XTalk,       false);
                fvFilterIndex   = iniFile.IniReadInt(SectionFileView, KeyFV_FilterIdx,    0);
                fvNumbPts       = iniFile.IniReadInt(SectionFileView, KeyFV_NumbPts,      7);
                fvIterations    = iniFile.IniReadInt(SectionFileView, KeyFV_Iterations,   7);
                fvSgPts         = iniFile.IniReadInt(SectionFileView, KeyFV_SGPts,        35);
                fvSgOrder       = iniFile.IniReadInt(SectionFileView, KeyFV_SgOrder,      4);
                fvWaveletCoef   = iniFile.IniReadInt(SectionFileView, KeyFV_WaveletCoef,  12);
                fvWaveletFrac   = iniFile.IniReadDouble(SectionFileView, KeyFV_WaveletFrac, 0.05);
                fvFFtPeakRatio  = iniFile.IniReadDouble(SectionFileView, KeyFV_FFtPeakRatio, 6.0);
                fvFFtFrac = iniFile.IniReadDouble(SectionFileView, KeyFV_FFtFrac, 0.1);

                success = true;
            }
            catch (Exception e)
            {
                clsLog.ErrorLog(cName, "ReadFileViewInfo: " + e.Message);
            }

            return success;
        }

        /// <summary>
        /// Saves the file-viewer fields. Booleans and ints use their default ToString; the three
        /// doubles use en-US with two decimals, so the separator is always a dot. Returns false and
        /// logs if any write throws, with earlier keys already written.
        /// </summary>
        public static bool WriteFileViewInfo()
        {
            CultureInfo enUS         = CultureInfo.CreateSpecificCulture("en-US");
            bool        success      = false;

            try
            {
                CIniFile iniFile = new CIniFile();

                iniFile.IniWriteValue(SectionFileView, KeyFV_Baseline,           fvBaseline.ToString());
                iniFile.IniWriteValue(SectionFileView, KeyFV_Filter,             fvFilter.ToString());
                iniFile.IniWriteValue(SectionFileView, KeyFV_XTalk,              fvXTalk.ToString());
                iniFile.IniWriteValue(SectionFileView, KeyFV_FilterIdx,          fvFilterIndex.ToString());
                iniFile.IniWriteValue(SectionFileView, KeyFV_NumbPts,            fvNumbPts.ToString());
                iniFile.IniWriteValue(SectionFileView, KeyFV_Iterations,         fvIterations.ToString());
                iniFile.IniWriteValue(SectionFileView, KeyFV_SGPts,              fvSgPts.ToString());
                iniFile.IniWriteValue(SectionFileView, KeyFV_SgOrder,            fvSgOrder.ToString());
                iniFile.IniWriteValue(SectionFileView, KeyFV_WaveletCoef,        fvWaveletCoef.ToString());
                iniFile.IniWriteValue(SectionFileView, KeyFV_WaveletFrac,        fvWaveletFrac.ToString("##0.00", enUS));
                iniFile.IniWriteValue(SectionFileView, KeyFV_FFtPeakRatio,       fvFFtPeakRatio.ToString("##0.00", enUS));
                iniFile.IniWriteValue(SectionFileView, KeyFV_FFtFrac,            fvFFtFrac.ToString("##0.00", enUS));

                success = true;
            }
            catch (Exception e)
            {
                // The log text says 'WriteViewInfo', so search logs for that label.
                clsLog.ErrorLog(cName, "WriteViewInfo: " + e.Message);
            }

            return success;
        }

        /// <summary>
        /// Reads every configured section except File Viewer into the static fields, in a fixed
        /// order, through one CIniFile. Most keys fall back to their default constant; some fall
        /// back to the field's current value, so rereading keeps run-time changes for keys absent
        /// from the file. A failure before the tray positions are done logs the error and returns
        /// false, leaving already read fields updated.
        /// </summary>
        public static bool ReadConfiguration()
        {
            // Reused for both date settings, which are read as text and parsed separately.
            string dateStr = string.Empty;
            bool success = false;
            try
            {
                CIniFile iniFile = new CIniFile();

                #region KeyRTXTalk
                bRTXTalk = iniFile.IniReadBool(SectionGeneral, KeyRTXTalk, defRTXTalk);
                bRTBaseline = iniFile.IniReadBool(SectionGeneral, KeyRTBaseline, defRTBaseline);
                #endregion KeyRTXTalk

                #region KeyRsltsFileTrayName
                bRsltsFileTrayName = iniFile.IniReadBool(SectionGeneral, KeyRsltsFileTrayName, defRsltsFileTrayName);
                #endregion KeyRsltsFileTrayName

                #region KeyAppName
                appName = iniFile.IniReadStr(SectionGeneral, KeyAppName, defAppName);
                #endregion KeyAppName

                #region KeyDeviceName
                _DeviceName = iniFile.IniReadStr(SectionGeneral, KeyDeviceName, defDeviceName);
                #endregion KeyDeviceName

                #region KeyBlueWavelength
                _BlueWavelength = iniFile.IniReadInt(SectionGeneral, KeyBlueWavelength, defBlueWL);
                #endregion KeyBlueWavelength

                #region  KeyLangFile
                langFile = iniFile.IniReadStr(SectionGeneral, KeyLangFile, defLangFile);
                #endregion KeyLangFile

                #region KeyPathRoot

                pathRoot = iniFile.IniReadStr(SectionGeneral, KeyPathRoot, defPathRoot);
                #endregion KeyPathRoot

                #region KeyDataPath
                dataPath = iniFile.IniReadStr(SectionGeneral, KeyDataPath, defDataPath);
                #endregion KeyDataPath

                #region KeyCopyPath
                copyPath = iniFile.IniReadStr(SectionGeneral, KeyCopyPath, defCopyPath);
                #endregion KeyCopyPath

                #region KeyCopyData
                copyData = iniFile.IniReadBool(SectionGeneral, KeyCopyData, defCopyData);
                #endregion KeyCopyData

                #region KeyProSizePath
                proSizePath = iniFile.IniReadStr(SectionGeneral, KeyProSizePath, defProSizePath);
                #endregion KeyProSizePath

                #region KeyUseCalFile
                useCalFile = iniFile.IniReadBool(SectionGeneral, KeyUseCalFile, false);
                #endregion KeyUseCalFile

                #region KeyPathCalFile
                pathCalFile = iniFile.IniReadStr(SectionGeneral, KeyPathCalFile, string.Empty);
                #endregion KeyPathCalFile

                #region KeyTrayNamePrefix
                TrayNamePrefix = iniFile.IniReadBool(SectionGeneral, KeyTrayNamePrefix, false);
                #endregion KeyTrayNamePrefix

                #region KeyResetTray
                ResetTray = iniFile.IniReadBool(SectionGeneral, KeyResetTray, false);
                #endregion KeyResetTray

                #region KeyEmptyWaste
                // The fallback is the default date formatted the same way the writer formats it,
                // so a missing key and a stored key go through the same parse. DateTime.Parse uses
                // the current culture, which must recognise the abbreviated month names written by
                // WriteEmptyWaste.
                dateStr = iniFile.IniReadStr(SectionGeneral, KeyEmptyWaste, defEmptyWaste.ToString("dd MMM yyyy"));
                try
                {
                    emptyWaste = DateTime.Parse(dateStr);
                }
                catch
                {
                    // An unparsable stored date falls back to the default, seven days before
                    // start-up with its time of day kept, unlike the midnight value a missing key
                    // yields.
                    emptyWaste = defEmptyWaste;
                }
                #endregion KeyEmptyWaste

                #region KeySepMethod
                lastSepMethod = iniFile.IniReadStr(SectionGeneral, KeySepMethod, defSepMethod);
                #endregion KeySepMethod

                #region KeyCondMethod
                condMethod = iniFile.IniReadStr(SectionGeneral, KeyCondMethod, defCondMethod);
                #endregion KeyCondMethod

                #region KeyVideosPath
                videosPath = iniFile.IniReadStr(SectionGeneral, KeyVideosPath, defVideosPath);
                #endregion KeyVideosPath

                #region KeyUserMan
                UserManualPath = iniFile.IniReadStr(SectionGeneral, KeyUserMan, defUserMan);
                #endregion KeyUserMan

                #region KeyMaintenanceReminderPeriod
                // The reminder period must be read before the last-reminder date, because the
                // date's fallback below is computed from it.
                MaintenanceReminderPeriod_Days = iniFile.IniReadInt(SectionGeneral, KeyMaintenanceReminderPeriod, defMaintenanceReminderPeriod_Days);
                #endregion KeyMaintenanceReminderPeriod

                #region KeyLastMaintReminder
                dateStr = iniFile.IniReadStr(SectionGeneral, KeyLastMaintReminder, defLastMaintReminder.ToString("dd MMM yyyy"));
                try
                {
                    LastMaintReminder = DateTime.Parse(dateStr);
                }
                catch
                {
                    // A bad date is replaced by now minus the period; with a 30-day period the
                    // reminder date becomes 30 days before now, time of day included.
                    LastMaintReminder = DateTime.Now.AddDays(-MaintenanceReminderPeriod_Days);
                }
                #endregion KeyLastMaintReminder

                #region KeySerializedMethodID
                // Passing methodID rather than its constant means a missing key keeps the
                // in-memory ID: 14 on the first read, but any later value on rereads.
                methodID = iniFile.IniReadInt(SectionGeneral, KeySerializedMethodID, methodID);
                #endregion KeySerializedMethodID

                #region KeyUpdateCount
                updateCount = iniFile.IniReadInt(SectionGeneral, KeyUpdateCount, defUpdateCount);
                #endregion KeyUpdateCount

                #region KeySkipVersionCheck
                SkipVersionCheck = iniFile.IniReadBool(SectionGeneral, KeySkipVersionCheck, false);
                #endregion KeySkipVersionCheck

                #region KeyConsumableBarcodeDisable
                ConsumableBarcodeDisable = iniFile.IniReadBool(SectionGeneral, KeyConsumableBarcodeDisable, false);
                #endregion KeyConsumableBarcodeDisable

                #region KeyEnableLotBarcodes
                EnableLotBarcodes = iniFile.IniReadBool(SectionGeneral, KeyEnableLotBarcodes, false);
                #endregion KeyEnableLotBarcodes

                #region KeyRunLog
                RunLog = iniFile.IniReadBool(SectionGeneral, KeyRunLog, false);
                #endregion KeyRunLog

                #region KeyShowAllPulseSettings
                ShowAllPulseSettings = iniFile.IniReadBool(SectionGeneral, KeyShowAllPulseSettings, false);
                #endregion KeyShowAllPulseSettings

                #region KeyNumberOfCaps
                // Capillary count and length are plain ints with no range check.
                numberOfCaps = iniFile.IniReadInt(SectionCapArray, KeyNumberOfCaps, defNumberOfCaps);
                #endregion KeyNumberOfCaps

                #region KeyCapLength
                capLength = iniFile.IniReadInt(SectionCapArray, KeyCapLength, defCapLength);
                #endregion KeyCapLength

                #region KeyCapSN
                // Assigned straight to m_capSN, so a serial from the file is neither
                // format-checked nor recorded with clsCapTracker; a stored serial of any shape is
                // kept as is.
                m_capSN = iniFile.IniReadStr(SectionCapArray, KeyCapSN, defCapSN);
                #endregion KeyCapSN

                #region KeyCamExposureMS
                _CamExposureMS = iniFile.IniReadDouble(SectionCamera, KeyCamExposureMS, defExposureMs);
                #endregion KeyCamExposureMS

                #region KeyExposuresPerImage
                _ExposuresPerImage = iniFile.IniReadInt(SectionCamera, KeyExposuresPerImage, defExpPerFrame);
                #endregion KeyExposuresPerImage

                #region KeyReadSampleMS
                _ReadSampleMS = iniFile.IniReadInt(SectionCamera, KeyReadSampleMS, defFrameRate);
                #endregion KeyReadSampleMS

                #region KeyBinX
                binX = iniFile.IniReadInt(SectionCamera, KeyBinX, defBinX);
                #endregion KeyBinX

                #region KeyBinY
                binY = iniFile.IniReadInt(SectionCamera, KeyBinY, defBinY);
                #endregion KeyBinY

                #region KeyRotate
                rotate = iniFile.IniReadInt(SectionCamera, KeyRotate, defRotate);
                #endregion KeyRotate

                #region KeyRawPixHeight
                rawPixHeight = iniFile.IniReadInt(SectionCamera, KeyRawPixHeight, defRawPixHeight);
                #endregion KeyRawPixHeight

                #region KeySimCameraPath
                simCameraPath = iniFile.IniReadStr(SectionCamera, KeySimCameraPath, defSimCameraPath);
                #endregion KeySimCameraPath

                #region KeyDiagPump
                diagPump = iniFile.IniReadBool(SectionDiag, KeyDiagPump, diagPump);
                #endregion KeyDiagPump

                #region KeyDiagHV
                diagHV = iniFile.IniReadBool(SectionDiag, KeyDiagHV, diagHV);
                #endregion KeyDiagHV

                #region KeyDiagStage
                diagStage = iniFile.IniReadBool(SectionDiag, KeyDiagStage, diagStage);
                #endregion KeyDiagStage

                #region KeyLogFrameTime
                logFrameTime = iniFile.IniReadBool(SectionDiag, KeyLogFrameTime, logFrameTime);
                #endregion KeyDiagLogFrameTime

                #region KeyLogCamExTime
                logCamExTime = iniFile.IniReadBool(SectionDiag, KeyLogCamExTime, logCamExTime);
                #endregion KeyDiagLogCamExTime

                #region Pump

                #region KeyVentDelay
                _VentDelay = iniFile.IniReadInt(SectionPump, KeyVentDelay, defVentDelay);
                #endregion KeyVentDelay

                #region KeyDipDelay
                dipDelay = iniFile.IniReadInt(SectionPump, KeyDipDelay, defDipDelay);
                #endregion KeyDipDelay

                #region KeyRsvVolume
                _RsvVolume = iniFile.IniReadInt(SectionPump, KeyRsvVolume, defRsvVolume);
                #endregion KeyRsvVolume

                #region KeyRsvVol48
                _RsvVol48 = iniFile.IniReadInt(SectionPump, KeyRsvVol48, defRsvVol48);
                #endregion KeyRsvVol48

                #region KeyRsvVol24
                _RsvVol24 = iniFile.IniReadInt(SectionPump, KeyRsvVol24, defRsvVol24);
                #endregion KeyRsvVol24

                #region KeyRsvVol12
                _RsvVol12 = iniFile.IniReadInt(SectionPump, KeyRsvVol12, defRsvVol12);
                #endregion KeyRsvVol12

                #region KeySrngVolume
                srngVolume = iniFile.IniReadInt(SectionPump, KeySrngVolume, defSrngVolume);
                #endregion KeySrngVolume

                #region KeyRsvFPortMod
                RsvFPortMod = iniFile.IniReadBool(SectionPump, KeyRsvFPortMod, RsvFPortMod);
                #endregion KeyRsvFPortMod

                #region KeyEmptyResRate
                emptyResRate = iniFile.IniReadInt(SectionPump, KeyEmptyResRate, defEmptyResRate);
                #endregion KeyEmptyResRate

                #region KeyFillResRate
                fillResRate = iniFile.IniReadInt(SectionPump, KeyFillResRate, defFillResRate);
                #endregion KeyFillResRate

                #region KeyFillCapRate
                fillCapRate = iniFile.IniReadInt(SectionPump, KeyFillCapRate, defFillCapRate);
                #endregion KeyFillCapRate

                #region KeyPushPullCycles
                pushPullCycles = iniFile.IniReadInt(SectionPump, KeyPushPullCycles, defPushPullCycles);
                #endregion KeyPushPullCycles

                #region KeyPushPullVol
                pushPullVol = iniFile.IniReadInt(SectionPump, KeyPushPullVol, defPushPullVol);
                #endregion KeyPushPullVol

                #region KeyPullRate
                PullRate = iniFile.IniReadInt(SectionPump, KeyPullRate, defPullRate);
                #endregion KeyPushRate

                #region KeyPushRate
                PushRate = iniFile.IniReadInt(SectionPump, KeyPushRate, defPushRate);
                #endregion KeyPushRate

                #region KeyPurgeVol
                PurgeVol = iniFile.IniReadInt(SectionPump, KeyPurgeVol, defPurgeVol);
                #endregion KeyPurgeVol

                #region KeyFPortPushRate
                FPortPushRate = iniFile.IniReadInt(SectionPump, KeyFPortPushRate, FPortPushRate);
                #endregion KeyFPortPushRate

                #region KeyFPortPullRate
                FPortPullRate = iniFile.IniReadInt(SectionPump, KeyFPortPullRate, FPortPullRate);
                #endregion KeyFPortPullRate

                #region KeyPurgeCycles
                PurgeCycles = iniFile.IniReadInt(SectionPump, KeyPurgeCycles, defPurgeCycles);
                #endregion KeyPurgeCycles

                #region KeyFillCapPress
                fillCapPress = iniFile.IniReadDouble(SectionPump, KeyFillCapPress, defFillCapPress);
                #endregion KeyFillCapPress

                #region KeyMaxPressure
                maxPressure = iniFile.IniReadDouble(SectionPump, KeyMaxPressure, defMaxPressure);
                #endregion KeyMaxPressure

                #region KeyMinPressure
                minPressure = iniFile.IniReadDouble(SectionPump, KeyMinPressure, defMinPressure);
                #endregion KeyMinPressure

                #region KeyFillCapTime
                fillCapTime = iniFile.IniReadInt(SectionPump, KeyFillCapTime, defFillCapTime);
                #endregion KeyColNegInjectTime

                #region KeyCondTime
                condTime = iniFile.IniReadInt(SectionPump, KeyCondTime, defCondTime);
                #endregion KeyCondTime

                #region KeyHoldPressRate
                holdPressRate = iniFile.IniReadInt(SectionPump, KeyHoldPressRate, defHoldPressRate);
                #endregion KeyHoldPressRate

                #region KeyVacInjRate
                vacInjRate = iniFile.IniReadInt(SectionPump, KeyVacInjRate, defVacInjRate);
                #endregion KeyVacInjRate

                #region KeyRefVentClosed
                refVentClosed = iniFile.IniReadBool(SectionPump, KeyRefVentClosed, defRefVentClosed);
                #endregion KeyRefVentClosed

                #region KeyPurgeVentClose
                purgeVentClose = iniFile.IniReadBool(SectionPump, KeyPurgeVentClose, defPurgeVentClose);
                #endregion KeyPurgeVentClose

                #region KeyResPrimeVol
                resPrimeVol = iniFile.IniReadInt(SectionPump, KeyResPrimeVol, defResPrimeVol);
                #endregion KeyResPrimeVol

                #region KeyRunPerSolution
                runPerSolution = iniFile.IniReadInt(SectionPump, KeyRunPerSolution, defRunPerSolution);
                #endregion KeyRunPerSolution

                #region KeyPulldownPSI
                pulldownPSI = iniFile.IniReadInt(SectionPump, KeyPulldownPSI, defPulldownPSI);
                #endregion KeyPulldownPSI

                #region KeyDumpToWaste
                dumpToWaste = iniFile.IniReadBool(SectionPump, KeyDumpToWaste, defDumpToWaste);
                #endregion KeyDumpToWaste

                #endregion Pump

                #region RunParameter

                #region KeyRunPixelsBin
                // _RunPixelsBin falls back to the public constant defPixelBin; the moving window
                // below falls back to its own current value.
                _RunPixelsBin = iniFile.IniReadInt(SectionRun, KeyRunPixelsBin, defPixelBin);
                #endregion KeyRunPixelsBin

                #region KeyRunMovingWinWid
                _RunMovingWinWid = iniFile.IniReadInt(SectionRun, KeyRunMovingWinWid, _RunMovingWinWid);
                #endregion KeyRunMovingWinWid

                #region KeyRunVirtualWin
                runVirtualWin = iniFile.IniReadInt(SectionRun, KeyRunVirtualWin, defVirtualWin);
                #endregion KeyRunVirtualWin

                #endregion RunParameter

                #region DataCollect

                #region KeyDataAutoSave
                _DataAutoSave = iniFile.IniReadBool(SectionData, KeyDataAutoSave, defAutoSave);
                #endregion KeyDataAutoSave

                #region KeyDataDefault2D
                _DataDefault2D = iniFile.IniReadBool(SectionData, KeyDataDefault2D, defData2D);
                #endregion KeyDataDefault2D

                #region KeyDataCompactRaw
                // writeCompactRaw and Use21CFR_Part11 fall back to their current values, so once
                // set true at run time a missing key does not turn them off.
                writeCompactRaw = iniFile.IniReadBool(SectionData, KeyCompactRaw, writeCompactRaw);
                #endregion KeyDataCompactRaw

                #region KeyUme21CFR_Part11
                Use21CFR_Part11 = iniFile.IniReadBool(SectionData, KeyUse21CFR_Part11, Use21CFR_Part11);
                #endregion KeyUme21CFR_Part11

                #endregion DataCollect

                #region Solutions

                #region KeyGel1Sz
                gel1Sz = iniFile.IniReadInt(SectionSolutions, KeyGel1Sz, defGel1Sz);
                #endregion KeyGel1Sz

                #region KeyGel1Name
                gel1Name = iniFile.IniReadStr(SectionSolutions, KeyGel1Name, defGel1Name);
                // gel1Barcode is read from the same key, with the same fallback, as gel1Name, so
                // after this read both hold the same text and 'Not set' is replaced.
                gel1Barcode = iniFile.IniReadStr(SectionSolutions, KeyGel1Name, defGel1Name);
                #endregion KeyGel1Name

                #region KeyGel2Sz
                // Literal 50000 equals defGel2Sz; both must change together to move the default.
                gel2Sz = iniFile.IniReadInt(SectionSolutions, KeyGel2Sz, 50000);
                #endregion KeyGel2Sz

                #region KeyGel2Name
                gel2Name = iniFile.IniReadStr(SectionSolutions, KeyGel2Name, defGel2Name);
                // As with gel 1, the barcode mirrors the solution name read from KeyGel2Name.
                gel2Barcode = iniFile.IniReadStr(SectionSolutions, KeyGel2Name, defGel2Name);
                #endregion KeyGel2Name

                #region KeyCondSz
                condSz = iniFile.IniReadInt(SectionSolutions, KeyCondSz, defCondSz);
                #endregion KeyCondSz

                #region  KeyWasteSz
                wasteSz = iniFile.IniReadInt(SectionSolutions, KeyWasteSz, defWasteSz);
                #endregion KeyWasteSz

                #region  KeyGel1Vol
                gel1Vol = iniFile.IniReadInt(SectionSolutions, KeyGel1Vol, defGel1Vol);
                #endregion KeyGel1Vol

                #region  KeyMinGel1Vol
                minGel1Vol = iniFile.IniReadInt(SectionSolutions, KeyMinGel1Vol, defMinGel1Vol);
                #endregion KeyMinGel1Vol

                #region  KeyGel2Vol
                gel2Vol = iniFile.IniReadInt(SectionSolutions, KeyGel2Vol, defGel2Vol);
                #endregion KeyGel2Vol

                #region  KeyMinGel2Vol
                minGel2Vol = iniFile.IniReadInt(SectionSolutions, KeyMinGel2Vol, defMinGel2Vol);
                #endregion KeyMinGel2Vol

                #region  KeyCondVol
                condVol = iniFile.IniReadInt(SectionSolutions, KeyCondVol, defCondVol);
                #endregion KeyCondVol

                #region  KeyMinCondVol
                minCondVol = iniFile.IniReadInt(SectionSolutions, KeyMinCondVol, defMinCondVol);
                #endregion KeyMinCondVol

                #region  KeyWasteVol
                wasteVol = iniFile.IniReadInt(SectionSolutions, KeyWasteVol, defWasteVol);
                #endregion KeyWasteVol

                #region  KeyMaxWasteVol
                maxWasteVol = iniFile.IniReadInt(SectionSolutions, KeyMaxWasteVol, defMaxWasteVol);
                #endregion KeyMaxWasteVol

                #region  KeyNumRunsBeforeFullConditioning
                // The before-conditioning threshold and the since-last counter both default to 10
                // and are saved only by WriteConfiguration.
                NumRunsBeforeFullConditioning = iniFile.IniReadInt(SectionSolutions, KeyNumRunsBeforeFullConditioning, defNumRunsBeforeFullConditioning);
                #endregion KeyMaxWasteVol

                #region  KeyNumRunsSinceLastFullConditioning
                NumRunsSinceLastFullConditioning = iniFile.IniReadInt(SectionSolutions, KeyNumRunsSinceLastFullConditioning, defNumRunsSinceLastFullConditioning);
                #endregion KeyMaxWasteVol

                #endregion Solutions

                #region HVMon

                #region Key_Tolerance_V
                hv_Tolarance_V = iniFile.IniReadInt(SectionHVMon, Key_Tolerance_V, def_Tolerance_V);
                #endregion Key_Tolerance

                #region Key_Min_uA
                hv_Min_uA = iniFile.IniReadInt(SectionHVMon, Key_Min_uA, def_Min_uA);
                #endregion Key_Min_uA

                #region Key_Max_uA
                hv_Max_uA = iniFile.IniReadInt(SectionHVMon, Key_Max_uA, def_Max_uA);
                #endregion Key_Max_uA

                #region KeyHv_CheckTime
                hv_CheckTime = iniFile.IniReadInt(SectionHVMon, KeyHv_CheckTime, defHv_CheckTime);
                #endregion KeyHv_CheckTime

                #region Key_Max_Volts
                hv_Max = iniFile.IniReadInt(SectionHVMon, Key_Max_Volts, hv_Max);
                #endregion KeyHv_MaxVolts

                #region Key_HV_Baud
                hv_baudRate = iniFile.IniReadInt(SectionHVMon, Key_HV_Baud, hv_baudRate);
                #endregion Key_HV_Baud

                #endregion HVMon

                #region Timeshift

                #region doTimeshift
                doTimeshift = iniFile.IniReadBool(SectionTimeShift, KeyDoTimeshift, defDoTimeshift);
                #endregion BottomUp

                #region bottomUp
                bottomUp = iniFile.IniReadInt(SectionTimeShift, KeyBottomUp, defBottomUp);
                #endregion BottomUp

                #region slope
                slope = iniFile.IniReadDouble(SectionTimeShift, KeySlope, defSlope);
                #endregion slope

                #region slopeMax
                slopeMax = iniFile.IniReadDouble(SectionTimeShift, KeySlopeMax, defSlopeMax);
                #endregion slopeMax

                #region slopeMin
                slopeMin = iniFile.IniReadDouble(SectionTimeShift, KeySlopeMin, defSlopeMin);
                #endregion slopeMin

                #region intercept
                intercept = iniFile.IniReadDouble(SectionTimeShift, KeyIntercept, defIntercept);
                #endregion intercept

                #region interceptMax
                interceptMax = iniFile.IniReadDouble(SectionTimeShift, KeyInterceptMax, defInterceptMax);
                #endregion interceptMax

                #region interceptMax
                interceptMin = iniFile.IniReadDouble(SectionTimeShift, KeyInterceptMin, defInterceptMin);
                #endregion interceptMin

                #region KeyUseLadderTS
                useLadderTS = iniFile.IniReadBool(SectionTimeShift, KeyUseLadderTS, useLadderTS);
                #endregion KeyUseLadderTS

                #region KeyLadderWell
                ladderWell = iniFile.IniReadStr(SectionTimeShift, KeyLadderWell, "A12");
                #endregion KeyLadderWell

                #endregion Timeshift

                #region Hardware

                #region KeySimIO
                _SimIO = iniFile.IniReadBool(SectionHardware, KeySimIO, false);
                #endregion KeySimIO

                #region KeySimStage
                _SimStage = iniFile.IniReadBool(SectionHardware, KeySimStage, false);
                #endregion KeySimStage

                #region KeySimPump
                _SimPump = iniFile.IniReadBool(SectionHardware, KeySimPump, false);
                #endregion KeySimPump

                #region KeySimPwrSply
                _SimPwrSply = iniFile.IniReadBool(SectionHardware, KeySimPwrSply, false);
                #endregion KeySimPwrSply

                #region KeySimVlvWst
                _SimVlvWst = iniFile.IniReadBool(SectionHardware, KeySimVlvWst, false);
                #endregion KeySimVlvWst

                #region KeySimVlvCap
                _SimVlvCap = iniFile.IniReadBool(SectionHardware, KeySimVlvCap, false);
                #endregion KeySimVlvCap

                #region KeySimPrsSns
                _SimPrsSns = iniFile.IniReadBool(SectionHardware, KeySimPrsSns, false);
                #endregion KeySimPrsSns

                #region KeySimLED
                simLED = iniFile.IniReadBool(SectionHardware, KeySimLED, false);
                #endregion KeySimLED

                #region KeySimCam
                _SimCam = iniFile.IniReadBool(SectionHardware, KeySimCam, false);
                #endregion KeySimCam

                #region KeyPressPumpbd
                simPressPumpbd = iniFile.IniReadBool(SectionHardware, KeyPressPumpbd, false);
                #endregion KeyPressPumpbd

                #endregion Hardware


                #region Tray Positions
                // Tray positions share this CIniFile instance; ReadTrayPositions has no try of its
                // own, so an exception there lands in this method's catch and leaves success
                // false.
                ReadTrayPositions(iniFile);

                #region KeyGelToBuff
                // Read after the positions although it belongs to the same section.
                gelToBuff = iniFile.IniReadBool(SectionTrayPos, KeyGelToBuff, defGelToBuff);
                #endregion KeyGelToBuff

                // success becomes true here, before the user-interface, database and report reads.
                // An exception in those later reads is logged by the catch below, which sets
                // success back to false.
                success = true;
                #endregion Tray Position

            #region Read User Interface
            // A fresh object each read, so any colour whose stored text fails the check below
            // keeps the new object's own initial colour, not the previous preference.
            TrayVisualPrefs = new clsTrayVisualPreferences();

            TrayVisPrefString = iniFile.IniReadStr(SectionUserInterface, KeyTrayVisualPreferences, defTrayVisualPreferences);
            // The string is converted by CtrlSelectSample3; GetStringFromTrayVisualPreferences
            // performs the reverse conversion in WriteConfiguration.
            TrayVisualPrefs.TabPreference = CtrlSelectSample3.GetTrayVisualPreferencesFromString(TrayVisPrefString);

            // ColorConverter turns '#AARRGGBB' text into a Color.
            ColorConverter cc = new ColorConverter();

            string tmpTray1ColorA = iniFile.IniReadStr(SectionUserInterface, KeyTray1ColorA, defTray1ColorA);
            string tmpTray2ColorA = iniFile.IniReadStr(SectionUserInterface, KeyTray2ColorA, defTray2ColorA);
            string tmpTray3ColorA = iniFile.IniReadStr(SectionUserInterface, KeyTray3ColorA, defTray3ColorA);
            string tmpTray1ColorB = iniFile.IniReadStr(SectionUserInterface, KeyTray1ColorB, defTray1ColorB);
            string tmpTray2ColorB = iniFile.IniReadStr(SectionUserInterface, KeyTray2ColorB, defTray2ColorB);
            string tmpTray3ColorB = iniFile.IniReadStr(SectionUserInterface, KeyTray3ColorB, defTray3ColorB);
            string tmpTray1ColorC = iniFile.IniReadStr(SectionUserInterface, KeyTray1ColorC, defTray1ColorC);
            string tmpTray2ColorC = iniFile.IniReadStr(SectionUserInterface, KeyTray2ColorC, defTray2ColorC);
            string tmpTray3ColorC = iniFile.IniReadStr(SectionUserInterface, KeyTray3ColorC, defTray3ColorC);

            // n only takes the TryParse result; the parse serves as a format check before
            // ConvertFromString.
            int n;
            // A colour is accepted only when the text is 9 characters and the last 8 parse as
            // hexadecimal; the first character is not inspected. Example: '#FFFF0000' passes,
            // since 'FFFF0000' fits an int as two's complement, and converts to opaque red; '#F00'
            // fails the length test and the new object's colour stays.
            if (tmpTray1ColorA.Length == 9 && int.TryParse(tmpTray1ColorA.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n)) TrayVisualPrefs.Tray1ColorA = (Color)(cc.ConvertFromString(tmpTray1ColorA));
            if (tmpTray2ColorA.Length == 9 && int.TryParse(tmpTray2ColorA.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n)) TrayVisualPrefs.Tray2ColorA = (Color)(cc.ConvertFromString(tmpTray2ColorA));
            if (tmpTray3ColorA.Length == 9 && int.TryParse(tmpTray3ColorA.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n)) TrayVisualPrefs.Tray3ColorA = (Color)(cc.ConvertFromString(tmpTray3ColorA));
            if (tmpTray1ColorB.Length == 9 && int.TryParse(tmpTray1ColorB.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n)) TrayVisualPrefs.Tray1ColorB = (Color)(cc.ConvertFromString(tmpTray1ColorB));
            if (tmpTray2ColorB.Length == 9 && int.TryParse(tmpTray2ColorB.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n)) TrayVisualPrefs.Tray2ColorB = (Color)(cc.ConvertFromString(tmpTray2ColorB));
            if (tmpTray3ColorB.Length == 9 && int.TryParse(tmpTray3ColorB.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n)) TrayVisualPrefs.Tray3ColorB = (Color)(cc.ConvertFromString(tmpTray3ColorB));
            if (tmpTray1ColorC.Length == 9 && int.TryParse(tmpTray1ColorC.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n)) TrayVisualPrefs.Tray1ColorC = (Color)(cc.ConvertFromString(tmpTray1ColorC));
            if (tmpTray2ColorC.Length == 9 && int.TryParse(tmpTray2ColorC.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n)) TrayVisualPrefs.Tray2ColorC = (Color)(cc.ConvertFromString(tmpTray2ColorC));
            if (tmpTray3ColorC.Length == 9 && int.TryParse(tmpTray3ColorC.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n)) TrayVisualPrefs.Tray3ColorC = (Color)(cc.ConvertFromString(tmpTray3ColorC));

            // Whatever text is stored under 'Connection' is passed through
            // clsPasswordUtils.CoDecode before being kept in databaseConnection.
            databaseConnection = clsPasswordUtils.CoDecode(iniFile.IniReadStr(SectionDatabase, keyConnection, databaseConnection));

            // reportApp falls back to its default constant and reportingEnabled to false.
            reportApp = iniFile.IniReadStr(sectionReportOptions, KeyReportApp, defReportApp);
            reportingEnabled = iniFile.IniReadBool(sectionReportOptions, KeyReportingEnabled, defReportingEnabled);
            #endregion Read User Interface
        }
            catch (Exception e)
            {
                // The log line names the method and gives only the exception message.
                clsLog.ErrorLog(cName, "ReadConfiguration: " + e.Message);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Each position is read as text with the field's current member name as fallback and
        /// applied only if Enum.IsDefined recognises the exact name, which makes the following
        /// Enum.Parse unable to fail. Names with different letter case, numeric values or typos are
        /// ignored and the field keeps its value.
        /// </summary>
        private static void ReadTrayPositions(CIniFile iniFile)
        {
            string PosStr = iniFile.IniReadStr(SectionTrayPos, KeyBuf96, PosBuf96.ToString());
            if (Enum.IsDefined(typeof(FS10K_StagePositions), PosStr))
            {
                PosBuf96 = (FS10K_StagePositions)Enum.Parse(typeof(FS10K_StagePositions), PosStr);
            }

            PosStr = iniFile.IniReadStr(SectionTrayPos, KeyBuf48, PosBuf48.ToString());
            if (Enum.IsDefined(typeof(FS10K_StagePositions), PosStr))
            {
                PosBuf48 = (FS10K_StagePositions)Enum.Parse(typeof(FS10K_StagePositions), PosStr);
            }

            PosStr = iniFile.IniReadStr(SectionTrayPos, KeyBuf24, PosBuf24.ToString());
            if (Enum.IsDefined(typeof(FS10K_StagePositions), PosStr))
            {
                PosBuf24 = (FS10K_StagePositions)Enum.Parse(typeof(FS10K_StagePositions), PosStr);
            }

            PosStr = iniFile.IniReadStr(SectionTrayPos, KeyBuf12, PosBuf12.ToString());
            if (Enum.IsDefined(typeof(FS10K_StagePositions), PosStr))
            {
                PosBuf12 = (FS10K_StagePositions)Enum.Parse(typeof(FS10K_StagePositions), PosStr);
            }

            // Waste and Marker2 fall back to fixed members rather than their current fields, so a
            // missing key resets them to Tray2A and Tray6A even if they were changed at run time.
            PosStr = iniFile.IniReadStr(SectionTrayPos, KeyWaste, FS10K_StagePositions.Tray2A.ToString());
            if (Enum.IsDefined(typeof(FS10K_StagePositions), PosStr))
            {
                PosWaste = (FS10K_StagePositions)Enum.Parse(typeof(FS10K_StagePositions), PosStr);
            }

            PosStr = iniFile.IniReadStr(SectionTrayPos, KeyStore96, PosStorage96.ToString());
            if (Enum.IsDefined(typeof(FS10K_StagePositions), PosStr))
            {
                PosStorage96 = (FS10K_StagePositions)Enum.Parse(typeof(FS10K_StagePositions), PosStr);
            }

            PosStr = iniFile.IniReadStr(SectionTrayPos, KeyStore48, PosStorage48.ToString());
            if (Enum.IsDefined(typeof(FS10K_StagePositions), PosStr))
            {
                PosStorage48 = (FS10K_StagePositions)Enum.Parse(typeof(FS10K_StagePositions), PosStr);
            }

            PosStr = iniFile.IniReadStr(SectionTrayPos, KeyStore24, PosStorage24.ToString());
            if (Enum.IsDefined(typeof(FS10K_StagePositions), PosStr))
            {
                PosStorage24 = (FS10K_StagePositions)Enum.Parse(typeof(FS10K_StagePositions), PosStr);
            }

            PosStr = iniFile.IniReadStr(SectionTrayPos, KeyStore12, PosStorage12.ToString());
            if (Enum.IsDefined(typeof(FS10K_StagePositions), PosStr))
            {
                PosStorage12 = (FS10K_StagePositions)Enum.Parse(typeof(FS10K_StagePositions), PosStr);
            }

            PosStr = iniFile.IniReadStr(SectionTrayPos, KeyMarker2, FS10K_StagePositions.Tray6A.ToString());
            if (Enum.IsDefined(typeof(FS10K_StagePositions), PosStr))
            {
                PosMarker2 = (FS10K_StagePositions)Enum.Parse(typeof(FS10K_StagePositions), PosStr);
            }

            // lastPos is the only position with an else branch: an unrecognised name resets it to
            // defLastPos instead of keeping its current value.
            PosStr = iniFile.IniReadStr(SectionTrayPos, KeyLastPos, defLastPos.ToString());
            if (Enum.IsDefined(typeof(FS10K_StagePositions), PosStr))
            {
                lastPos = (FS10K_StagePositions)Enum.Parse(typeof(FS10K_StagePositions), PosStr);
            }
            else
            {
                lastPos = defLastPos;
            }

            // holdingTray is read as an int with no check against the available trays.
            holdingTray = iniFile.IniReadInt(SectionTrayPos, KeyHoldingTray, defHoldingTray);
        }

// ---------------------- solutions key -----------------------
        public static bool WriteVolumes()
        {
            // Saves only the two gel names and the four current volumes under their Solution
            // Volume keys; sizes, minimums and counters are left to WriteConfiguration. Returns
            // false and logs if a write throws, with earlier keys already saved.
            bool success = false;

            try
            {
                CIniFile iniFile = new CIniFile();

                iniFile.IniWriteValue(SectionSolutions, KeyGel1Name, gel1Name);
                iniFile.IniWriteValue(SectionSolutions, KeyGel2Name, gel2Name);

                iniFile.IniWriteValue(SectionSolutions, KeyGel1Vol, gel1Vol.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyGel2Vol, gel2Vol.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyCondVol, condVol.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyWasteVol, wasteVol.ToString());
                success = true;
            }
            catch (Exception e)
            {
                clsLog.ErrorLog(cName, "WriteVolumes: " + e.Message);
            }
            return success;
        }

        /// <summary>
        /// Writes the copy path and the copy flag through WriteStr, which opens a new CIniFile per
        /// key. Only the flag's result is returned; a failure on the path is logged inside
        /// WriteStr.
        /// </summary>
        public static bool WriteCopyPath()
        {
            WriteStr(SectionGeneral, KeyCopyPath, copyPath);
            return WriteStr(SectionGeneral, KeyCopyData, copyData.ToString());
        }

        /// <summary>
        /// Saves the calibration-file flag and path under the keys ReadConfiguration reads them
        /// from; the returned value is that of the path write.
        /// </summary>
        public static bool WriteLadderPath()
        {
            WriteStr(SectionGeneral, KeyUseCalFile, useCalFile.ToString());
            return WriteStr(SectionGeneral, KeyPathCalFile, pathCalFile);
        }

        /// <summary>
        /// Formats the date as 'dd MMM yyyy' with the current culture, so the time of day is
        /// dropped and ReadConfiguration parses it back as midnight.
        /// </summary>
        public static bool WriteEmptyWaste()
        {
            return WriteStr(SectionGeneral, KeyEmptyWaste, emptyWaste.ToString("dd MMM yyyy"));
        }

        /// <summary>
        /// Both writes always run, and the non-short-circuit &amp; returns true only if both
        /// succeed; for example, a failed separation write and a good conditioning write give
        /// false.
        /// </summary>
        public static bool writeLastMethods()
        {
            bool success  = WriteStr(SectionGeneral, KeySepMethod,  lastSepMethod);
            bool success1 = WriteStr(SectionGeneral, KeyCondMethod, condMethod);

            return success & success1;
        }

        /// <summary>
        /// Saves the current stage position name and holding tray through two separate WriteStr
        /// calls; the holding-tray write decides the return value. WriteTrayPositions calls this
        /// too.
        /// </summary>
        public static bool WriteStagePos()
        {
            WriteStr(SectionTrayPos, KeyLastPos,    lastPos.ToString());
            return WriteStr(SectionTrayPos, KeyHoldingTray, holdingTray.ToString());
        }

        /// <summary>
        /// Single-key writer shared by the small Write methods. A new CIniFile per call keeps each
        /// write independent; a failure is logged with the key name and reported as false rather
        /// than thrown.
        /// </summary>
        private static bool WriteStr(string sect, string key, string val)
        {
            bool success = false;

            try
            {
                CIniFile iniFile = new CIniFile();

                iniFile.IniWriteValue(sect, key, val);
                success = true;
            }
            catch (Exception e)
            {
                clsLog.ErrorLog(cName, "Write " + key + ", " + e.Message);
            }
            return success;
        }

        /// <summary>
        /// Saves almost every setting in one CIniFile session, section by section in a fixed order.
        /// The file-viewer keys, the empty-waste date, the database connection and the reporting
        /// flag are not written here; the first two have their own writers. Needs TrayVisualPrefs
        /// from a prior ReadConfiguration.
        /// </summary>
        public static bool WriteConfiguration()
        {
            // en-US is applied only to the three pump pressures; the other doubles use the current
            // culture.
            CultureInfo enUS = CultureInfo.CreateSpecificCulture("en-US");
            bool success = false;

            try
            {
                CIniFile iniFile = new CIniFile();

                // Each key is written in turn, so an exception part way leaves earlier keys saved
                // and later ones unchanged in the file.
                iniFile.IniWriteValue(SectionGeneral, KeyAppName,                   appName);
                iniFile.IniWriteValue(SectionGeneral, KeyDeviceName,                _DeviceName);
                iniFile.IniWriteValue(SectionGeneral, KeyLangFile,                  langFile);
                iniFile.IniWriteValue(SectionGeneral, KeyPathRoot,                  pathRoot);
                iniFile.IniWriteValue(SectionGeneral, KeyDataPath,                  dataPath);
                iniFile.IniWriteValue(SectionGeneral, KeyCopyPath,                  copyPath);
                iniFile.IniWriteValue(SectionGeneral, KeyCopyData,                  copyData.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeyUseCalFile,                useCalFile.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeyPathCalFile,               pathCalFile);
                iniFile.IniWriteValue(SectionGeneral, KeyTrayNamePrefix,            TrayNamePrefix.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeyResetTray,                 ResetTray.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeyProSizePath,               proSizePath);
                iniFile.IniWriteValue(SectionGeneral, KeyRTXTalk,                   bRTXTalk.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeyRTBaseline,                bRTBaseline.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeyRsltsFileTrayName,         bRsltsFileTrayName.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeySepMethod,                 lastSepMethod);
                iniFile.IniWriteValue(SectionGeneral, KeyCondMethod,                condMethod);
                iniFile.IniWriteValue(SectionGeneral, KeyVideosPath,                videosPath);
                iniFile.IniWriteValue(SectionGeneral, KeyBlueWavelength,            _BlueWavelength.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeyUserMan,                   UserManualPath);
                iniFile.IniWriteValue(SectionGeneral, KeyMaintenanceReminderPeriod, MaintenanceReminderPeriod_Days.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeyLastMaintReminder,         LastMaintReminder.ToString("dd MMM yyyy"));
                iniFile.IniWriteValue(SectionGeneral, KeySerializedMethodID, methodID.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeyUpdateCount, updateCount.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeySkipVersionCheck, SkipVersionCheck.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeyConsumableBarcodeDisable, ConsumableBarcodeDisable.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeyEnableLotBarcodes, EnableLotBarcodes.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeyRunLog, RunLog.ToString());
                iniFile.IniWriteValue(SectionGeneral, KeyShowAllPulseSettings, ShowAllPulseSettings.ToString());

                iniFile.IniWriteValue(SectionCapArray, KeyNumberOfCaps,             numberOfCaps.ToString());
                iniFile.IniWriteValue(SectionCapArray, KeyCapLength,                capLength.ToString());
                // The raw backing field is saved, so whatever m_capSN holds, checked or not, goes
                // to the file.
                iniFile.IniWriteValue(SectionCapArray, KeyCapSN,                    m_capSN);

                // Without a culture or format, 65.0 is written as '65' and fractional values use
                // the current decimal separator.
                iniFile.IniWriteValue(SectionCamera, KeyCamExposureMS,              _CamExposureMS.ToString());
                iniFile.IniWriteValue(SectionCamera, KeyExposuresPerImage,          _ExposuresPerImage.ToString());
                iniFile.IniWriteValue(SectionCamera, KeyReadSampleMS,               _ReadSampleMS.ToString());
                iniFile.IniWriteValue(SectionCamera, KeyBinX,                       binX.ToString());
                iniFile.IniWriteValue(SectionCamera, KeyBinY,                       binY.ToString());
                iniFile.IniWriteValue(SectionCamera, KeyRotate,                     rotate.ToString());
                iniFile.IniWriteValue(SectionCamera, KeyRawPixHeight,               rawPixHeight.ToString());
                iniFile.IniWriteValue(SectionCamera, KeySimCameraPath,              simCameraPath.ToString());

                iniFile.IniWriteValue(SectionDiag, KeyDiagPump,                     diagPump.ToString());
                iniFile.IniWriteValue(SectionDiag, KeyDiagHV,                       diagHV.ToString());
                iniFile.IniWriteValue(SectionDiag, KeyDiagStage,                    diagStage.ToString());
                iniFile.IniWriteValue(SectionDiag, KeyLogFrameTime,                 logFrameTime.ToString());
                iniFile.IniWriteValue(SectionDiag, KeyLogCamExTime,                 logCamExTime.ToString());

                iniFile.IniWriteValue(SectionPump, KeyVentDelay,                    _VentDelay.ToString());
                iniFile.IniWriteValue(SectionPump, KeyDipDelay,                     dipDelay.ToString());
                iniFile.IniWriteValue(SectionPump, KeyRsvVolume,                    _RsvVolume.ToString());
                iniFile.IniWriteValue(SectionPump, KeyRsvVol48,                     _RsvVol48.ToString());
                iniFile.IniWriteValue(SectionPump, KeyRsvVol24,                     _RsvVol24.ToString());
                iniFile.IniWriteValue(SectionPump, KeyRsvVol12,                     _RsvVol12.ToString());
                iniFile.IniWriteValue(SectionPump, KeyRsvFPortMod,                    RsvFPortMod.ToString());
                iniFile.IniWriteValue(SectionPump, KeySrngVolume,                   srngVolume.ToString());
                iniFile.IniWriteValue(SectionPump, KeyEmptyResRate,                 emptyResRate.ToString());
                iniFile.IniWriteValue(SectionPump, KeyFillResRate,                  fillResRate.ToString());
                iniFile.IniWriteValue(SectionPump, KeyFillCapRate,                  fillCapRate.ToString());
                iniFile.IniWriteValue(SectionPump, KeyPushPullCycles,               pushPullCycles.ToString());
                iniFile.IniWriteValue(SectionPump, KeyPushPullVol,                  pushPullVol.ToString());
                iniFile.IniWriteValue(SectionPump, KeyPullRate,                     PullRate.ToString());
                iniFile.IniWriteValue(SectionPump, KeyPushRate,                     PushRate.ToString());
                iniFile.IniWriteValue(SectionPump, KeyPurgeVol,                     PurgeVol.ToString());
                iniFile.IniWriteValue(SectionPump, KeyFPortPushRate,                FPortPushRate.ToString());
                iniFile.IniWriteValue(SectionPump, KeyFPortPullRate,                FPortPullRate.ToString());
                iniFile.IniWriteValue(SectionPump, KeyPurgeCycles,                  PurgeCycles.ToString());
                // Two decimals with a dot: 280 is saved as '280.00' and -5 as '-5.00'; values with
                // more decimals are rounded, such as 280.126 to '280.13'.
                iniFile.IniWriteValue(SectionPump, KeyFillCapPress,                 fillCapPress.ToString("###0.00", enUS));
                iniFile.IniWriteValue(SectionPump, KeyMaxPressure,                  maxPressure.ToString("###0.00", enUS));
                iniFile.IniWriteValue(SectionPump, KeyMinPressure,                  minPressure.ToString("###0.00", enUS));
                iniFile.IniWriteValue(SectionPump, KeyFillCapTime,                  fillCapTime.ToString());
                iniFile.IniWriteValue(SectionPump, KeyCondTime,                     condTime.ToString());
                iniFile.IniWriteValue(SectionPump, KeyHoldPressRate,                holdPressRate.ToString());
                iniFile.IniWriteValue(SectionPump, KeyVacInjRate,                   vacInjRate.ToString());
                iniFile.IniWriteValue(SectionPump, KeyRefVentClosed,                refVentClosed.ToString());
                iniFile.IniWriteValue(SectionPump, KeyPurgeVentClose,               purgeVentClose.ToString());
                iniFile.IniWriteValue(SectionPump, KeyResPrimeVol,                  resPrimeVol.ToString());
                iniFile.IniWriteValue(SectionPump, KeyRunPerSolution,               runPerSolution.ToString());
                iniFile.IniWriteValue(SectionPump, KeyPulldownPSI,                  pulldownPSI.ToString());
                iniFile.IniWriteValue(SectionPump, KeyDumpToWaste,                  dumpToWaste.ToString());

                iniFile.IniWriteValue(SectionRun, KeyRunPixelsBin,                  _RunPixelsBin.ToString());
                iniFile.IniWriteValue(SectionRun, KeyRunMovingWinWid,               _RunMovingWinWid.ToString());
                iniFile.IniWriteValue(SectionRun, KeyRunVirtualWin,                 runVirtualWin.ToString());

                iniFile.IniWriteValue(SectionData, KeyDataAutoSave,                 _DataAutoSave.ToString());
                iniFile.IniWriteValue(SectionData, KeyDataDefault2D,                _DataDefault2D.ToString());
                iniFile.IniWriteValue(SectionData, KeyCompactRaw,                   writeCompactRaw.ToString());
                iniFile.IniWriteValue(SectionData, KeyUse21CFR_Part11,              Use21CFR_Part11.ToString());

                // Solution volumes and sizes are written as plain integers; the gel barcodes have
                // no key and are not saved.
                iniFile.IniWriteValue(SectionSolutions, KeyGel1Vol,                 gel1Vol.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyMinGel1Vol,              minGel1Vol.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyGel2Vol,                 gel2Vol.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyMinGel2Vol,              minGel2Vol.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyCondVol,                 condVol.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyMinCondVol,              minCondVol.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyWasteVol,                wasteVol.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyMaxWasteVol,             maxWasteVol.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyNumRunsBeforeFullConditioning, NumRunsBeforeFullConditioning.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyNumRunsSinceLastFullConditioning, NumRunsSinceLastFullConditioning.ToString());

                iniFile.IniWriteValue(SectionSolutions, KeyGel1Sz,                  gel1Sz.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyGel1Name,                gel1Name);
                iniFile.IniWriteValue(SectionSolutions, KeyGel2Sz,                  gel2Sz.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyGel2Name,                gel2Name);
                iniFile.IniWriteValue(SectionSolutions, KeyCondSz,                  condSz.ToString());
                iniFile.IniWriteValue(SectionSolutions, KeyWasteSz,                 wasteSz.ToString());
                
                iniFile.IniWriteValue(SectionHVMon, Key_Tolerance_V,                hv_Tolarance_V.ToString());
                iniFile.IniWriteValue(SectionHVMon, Key_Min_uA,                     hv_Min_uA.ToString());
                iniFile.IniWriteValue(SectionHVMon, Key_Max_uA,                     hv_Max_uA.ToString());
                iniFile.IniWriteValue(SectionHVMon, Key_Max_Volts,                  hv_Max.ToString());
                iniFile.IniWriteValue(SectionHVMon, KeyHv_CheckTime,                hv_CheckTime.ToString());
                iniFile.IniWriteValue(SectionHVMon, Key_HV_Baud,                    hv_baudRate.ToString());

                // Timeshift
                iniFile.IniWriteValue(SectionTimeShift, KeyDoTimeshift,             doTimeshift.ToString());
                iniFile.IniWriteValue(SectionTimeShift, KeyBottomUp,                bottomUp.ToString());
                // Example: slopeMax 0.001 is written '0.001' and slopeMin '-0.001'; a slope of
                // 0.00000001 rounds to zero within seven decimals and is written '0.0'.
                iniFile.IniWriteValue(SectionTimeShift, KeySlope,                   slope.ToString("#####0.0######"));
                iniFile.IniWriteValue(SectionTimeShift, KeySlopeMax,                slopeMax.ToString("#####0.0######"));
                iniFile.IniWriteValue(SectionTimeShift, KeySlopeMin,                slopeMin.ToString("#####0.0######"));
                iniFile.IniWriteValue(SectionTimeShift, KeyIntercept,               intercept.ToString("#####0.0######"));
                iniFile.IniWriteValue(SectionTimeShift, KeyInterceptMax,            interceptMax.ToString("#####0.0######"));
                iniFile.IniWriteValue(SectionTimeShift, KeyInterceptMin,            interceptMin.ToString("#####0.0######"));
                iniFile.IniWriteValue(SectionTimeShift, KeyUseLadderTS,             useLadderTS.ToString());
                iniFile.IniWriteValue(SectionTimeShift, KeyLadderWell,              ladderWell);

                // Hardware
                iniFile.IniWriteValue(SectionHardware, KeySimIO,                    _SimIO.ToString());
                iniFile.IniWriteValue(SectionHardware, KeySimStage,                 _SimStage.ToString());
                iniFile.IniWriteValue(SectionHardware, KeySimPump,                  _SimPump.ToString());
                iniFile.IniWriteValue(SectionHardware, KeySimPwrSply,               _SimPwrSply.ToString());
                iniFile.IniWriteValue(SectionHardware, KeySimVlvWst,                _SimVlvWst.ToString());
                iniFile.IniWriteValue(SectionHardware, KeySimVlvCap,                _SimVlvCap.ToString());
                iniFile.IniWriteValue(SectionHardware, KeySimPrsSns,                _SimPrsSns.ToString());
                iniFile.IniWriteValue(SectionHardware, KeySimLED,                   simLED.ToString());
                iniFile.IniWriteValue(SectionHardware, KeySimCam,                   _SimCam.ToString());
                iniFile.IniWriteValue(SectionHardware, KeyPressPumpbd,              simPressPumpbd.ToString());

                // success is taken from WriteTrayPositions, which in turn returns the holding-tray
                // result of WriteStagePos; until this line success is false, so an exception in
                // any earlier write returns false.
                success = WriteTrayPositions(iniFile);

                // write UserInterface
                iniFile.IniWriteValue(SectionUserInterface, KeyTrayVisualPreferences,   CtrlSelectSample3.GetStringFromTrayVisualPreferences(TrayVisualPrefs.TabPreference));
                // ToArgb packs alpha, red, green and blue into one int, and 'X8' prints it as
                // eight upper-case hex digits with leading zeros. Example: opaque red is -65536,
                // printed as 'FFFF0000' and saved as '#FFFF0000', which the read check accepts.
                iniFile.IniWriteValue(SectionUserInterface, KeyTray1ColorA,             "#" + TrayVisualPrefs.Tray1ColorA.ToArgb().ToString("X8"));
                iniFile.IniWriteValue(SectionUserInterface, KeyTray2ColorA,             "#" + TrayVisualPrefs.Tray2ColorA.ToArgb().ToString("X8"));
                iniFile.IniWriteValue(SectionUserInterface, KeyTray3ColorA,             "#" + TrayVisualPrefs.Tray3ColorA.ToArgb().ToString("X8"));
                iniFile.IniWriteValue(SectionUserInterface, KeyTray1ColorB,             "#" + TrayVisualPrefs.Tray1ColorB.ToArgb().ToString("X8"));
                iniFile.IniWriteValue(SectionUserInterface, KeyTray2ColorB,             "#" + TrayVisualPrefs.Tray2ColorB.ToArgb().ToString("X8"));
                iniFile.IniWriteValue(SectionUserInterface, KeyTray3ColorB,             "#" + TrayVisualPrefs.Tray3ColorB.ToArgb().ToString("X8"));
                iniFile.IniWriteValue(SectionUserInterface, KeyTray1ColorC,             "#" + TrayVisualPrefs.Tray1ColorC.ToArgb().ToString("X8"));
                iniFile.IniWriteValue(SectionUserInterface, KeyTray2ColorC,             "#" + TrayVisualPrefs.Tray2ColorC.ToArgb().ToString("X8"));
                iniFile.IniWriteValue(SectionUserInterface, KeyTray3ColorC,             "#" + TrayVisualPrefs.Tray3ColorC.ToArgb().ToString("X8"));

                // Only the report application path is saved from Report Options.
                iniFile.IniWriteValue(sectionReportOptions, KeyReportApp,               reportApp);
            }
            catch (Exception e)
            {
                // An exception after WriteTrayPositions succeeded, in the user-interface writes,
                // is logged and the method returns false.
                clsLog.ErrorLog(cName, "WriteConfiguration: " + e.Message);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Writes the buffer, waste, storage and marker positions as enum member names plus the
        /// gel-to-buffer flag through the caller's CIniFile, then hands the last position and
        /// holding tray to WriteStagePos, which opens its own CIniFile per key.
        /// </summary>
        private static bool WriteTrayPositions(CIniFile iniFile)
        {
            iniFile.IniWriteValue(SectionTrayPos, KeyBuf96,         PosBuf96.ToString());
            iniFile.IniWriteValue(SectionTrayPos, KeyBuf48,         PosBuf48.ToString());
            iniFile.IniWriteValue(SectionTrayPos, KeyBuf24,         PosBuf24.ToString());
            iniFile.IniWriteValue(SectionTrayPos, KeyBuf12,         PosBuf12.ToString());
            iniFile.IniWriteValue(SectionTrayPos, KeyWaste,         PosWaste.ToString());
            iniFile.IniWriteValue(SectionTrayPos, KeyStore96,       PosStorage96.ToString());
            iniFile.IniWriteValue(SectionTrayPos, KeyStore48,       PosStorage48.ToString());
            iniFile.IniWriteValue(SectionTrayPos, KeyStore24,       PosStorage24.ToString());
            iniFile.IniWriteValue(SectionTrayPos, KeyStore12,       PosStorage12.ToString());
            iniFile.IniWriteValue(SectionTrayPos, KeyMarker2,       PosMarker2.ToString());

            // KeyLastPos         lastPos written as stated in WriteStagePos while running methods
            // KeyHoldingTray     holdingTray written as stated in WriteStagePos while running methods
            iniFile.IniWriteValue(SectionTrayPos, KeyGelToBuff,     gelToBuff.ToString());

            // The returned value is WriteStagePos's, so it reflects only the holding-tray write;
            // exceptions from the writes above propagate to the caller's catch.
            return WriteStagePos();
        }
    }
}
