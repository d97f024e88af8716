/*
 * Builds the advanced configuration form and prepares its tray and row pickers before anything
 * else reads them. The constructor creates the designer controls, fills every tray combo with the
 * same six tray names through InitCombo, then fills the row combos through InitCombos using the
 * configured capillary count, and only then calls the diluent and translation steps. The RowArray
 * field is reused as a scratch reference while the row lists are filled. Last, the constructor
 * compares the current access level with 3 to decide whether the raw-processing tab stays and
 * whether five setting groups can be edited.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using ClassLib_Utilities;
using RALMENEX.Utility;
using RALMENEX;

namespace IxtaLin
{
    public partial class FormAdvConfig : Form
    {
        #region Fields
        public bool userManPathChanged;
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton btnOpen;
        private ToolStripButton btnSave;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private ToolStripButton btnCancel;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel labStatus;
        private Label label77;
        private FolderBrowserDialog folderBrowserDialog1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem clearAllToolStripMenuItem;
        /// <summary>
        /// Raw-processing page. The constructor removes it from tabControl1 when the access level
        /// is 3 or lower, so at that level it never shows in the tab strip, even though this field
        /// still refers to it.
        /// </summary>
        private TabPage tabRawProcessing;
        private GroupBox groupTimeShift;
        private CheckBox checkUseLadderTS;
        private NumericUpDown numInterceptMin;
        private Label label19;
        private NumericUpDown numInterceptMax;
        private Label label20;
        private ComboBox comboLadderCol;
        private ComboBox comboLadderRow;
        private Label labLadderWell;
        private NumericUpDown numSlopeMin;
        private Label labRange2;
        private NumericUpDown numSlopeMax;
        private Label labRange1;
        private Label label21;
        private ComboBox comboFlowDir;
        private CheckBox checkTimeShift;
        private NumericUpDown numSlope;
        private Label labIntercept;
        private Label labSlope;
        private NumericUpDown numIntercept;
        private TabPage tabDiluentBarcodes;
        private CheckBox checkEnableLotBarcodes;
        private GroupBox groupLadderLotMask;
        private ComboBox comboLadderLotMask;
        private CheckBox checkLadderLotReq;
        private Label label12;
        private NumericUpDown numLadderLotMinLen;
        private Label label14;
        private GroupBox groupDiluentMask;
        private ComboBox comboLotNumMasks;
        private CheckBox checkDiluentLotReq;
        private Label label16;
        private NumericUpDown numDiluentLotMinLen;
        private Label label17;
        private Label labNote;
        private GroupBox groupTrayName;
        private ComboBox comboTrayNameMasks;
        private CheckBox checkTrayNameReq;
        private Button btnMaskHelp1;
        private Label labMask1;
        private NumericUpDown numTrayNameMinLen;
        private Label labMinLen1;
        private TabPage tabMisc;
        private GroupBox groupManuals;
        private TextBox textVideosPath;
        private Label labVideosPath;
        private Button btnVideosPathBrowse;
        private TextBox textUserMan;
        private Label labUserMan;
        private Button btnUserManBrowse;
        /// <summary>
        /// Logging and raw-data flags. The constructor does not touch this group's Enabled state,
        /// so it stays as the designer set it at every access level.
        /// </summary>
        private GroupBox groupBoxFlags;
        private CheckBox checkCompactRaw;
        private CheckBox checkExpTimeLog;
        private CheckBox checkFrameRateLog;
        private CheckBox checkHVLog;
        private CheckBox checkStageLog;
        private CheckBox checkPumpLog;
        private CheckBox checkRaw2D;
        /// <summary>
        /// Voltage and current check limits. Its Enabled flag follows the access test in the
        /// constructor, so at level 3 or below these values are shown but cannot be edited.
        /// </summary>
        private GroupBox groupBoxHVChecks;
        private Label label4;
        private Label label5;
        private NumericUpDown numHvCheckTime;
        private Label labelMaxSeparationCurrent;
        private Label labelCurrentMaximum;
        private NumericUpDown numMaxCurrent;
        private Label labelMinSeparationCurrent;
        private Label labelCurrentMinimum;
        private NumericUpDown numMinCurrent;
        private Label labelMaxSetVoltage;
        private Label labelVoltageTolerance;
        private NumericUpDown numTolerance_V;
        private TabPage tabSimulate;
        private GroupBox groupBox1;
        private TextBox simCameraPathTextBox;
        private CheckBox checkSimCamera;
        private Label label15;
        private Button btnOpenCameraFile;
        private CheckBox checkSimIO;
        private GroupBox groupSimIO;
        private CheckBox checkSimLED;
        private CheckBox checkSimHV;
        private CheckBox checkSimPress;
        private CheckBox checkSimWasteValve;
        private CheckBox checkSimResValve;
        private CheckBox checkSimPump;
        private CheckBox checkSimStage;
        private TabPage tabSolutions;
        private Label labelmL8;
        private NumericUpDown numMaxWaste;
        private Label labelMaxWasteVolume;
        private Label labelmL4;
        private NumericUpDown numMinCond;
        private Label labelCondMinimumVolume;
        private Label labelmL6;
        private NumericUpDown numMinGel2;
        private Label labelGel2MinimumVolume;
        private Label labelmL2;
        private NumericUpDown numMinGel1;
        private Label labelGel1MinimumVolume;
        private TabPage tabStage;
        private GroupBox groupBoxStage;
        private Label labelRow6;
        private Label labelStorage12Tray;
        private ComboBox comboTrayStorage12;
        private ComboBox comboRowStorage12;
        private Label labelRow5;
        private Label labelBuffer12Tray;
        private ComboBox comboTrayBuf12;
        private ComboBox comboRowBuf12;
        private Label labelRow4;
        private Label labelStorage24Tray;
        private ComboBox comboTrayStorage24;
        private ComboBox comboRowStorage24;
        private Label labelRow3;
        private Label labelBuffer24Tray;
        private ComboBox comboTrayBuf24;
        private ComboBox comboRowBuf24;
        private Label labelRow7;
        private Label labWasteTray;
        /// <summary>
        /// Waste tray and row. Unlike the buffer and storage pickers, the waste row list depends on
        /// the capillary count passed to InitCombos.
        /// </summary>
        private ComboBox comboTrayWaste;
        private ComboBox comboRowWaste;
        private Label labelSeparationMethodOnly;
        private CheckBox checkGelToBuff;
        private Label labelStorage96Tray;
        /// <summary>
        /// The 96-site buffer and storage positions have only a tray combo. InitCombos builds no
        /// row list for them.
        /// </summary>
        private ComboBox comboStorage96;
        private Label labelBuffer96Tray;
        private ComboBox comboBuf96;
        private Label labelRow2;
        private Label labelStorage48Tray;
        private ComboBox comboTrayStorage48;
        private ComboBox comboRowStorage48;
        private Label labelRow1;
        private Label labelBuffer48Tray;
        private ComboBox comboTrayBuf48;
        private ComboBox comboRowBuf48;
        private TabPage tabPumping;
        private GroupBox groupBoxPump;
        private Label label11;
        private NumericUpDown numFPortPullRate;
        private Label labelFPortPullRate;
        private Label label18;
        private NumericUpDown numFPortPushRate;
        private Label labelFPortPushRate;
        private NumericUpDown numPurgeCycles;
        private Label labPurgeCycles;
        private Label label13;
        private NumericUpDown numPurgeVol;
        private Label labPurgeVol;
        private NumericUpDown numPullRate;
        private Label label10;
        private NumericUpDown numPushPullCycles;
        private Label labPurgeVentCycles;
        private CheckBox checkPurgeVent;
        private Label label2;
        private NumericUpDown numCondTime;
        private Label label3;
        private CheckBox checkRefillVent;
        private CheckBox checkRsvFPortMod;
        private CheckBox checkDumpToWaste;
        private Label labeluLs6;
        private NumericUpDown numPushRate;
        private Label labelPushRate;
        private Label labelPSI1;
        private NumericUpDown numFillCapPress;
        private Label labelFillCapPressure;
        private Label labeluL3;
        private NumericUpDown numResPrimeVol;
        private Label labelReservoirPrimeVol;
        private Label labeluL1;
        private NumericUpDown numPushPullVol;
        private Label labelPurgeVol;
        private Label labelPSI2;
        private NumericUpDown numPullToPress;
        private Label labelPullDownPres;
        private Label labelMinutes;
        private NumericUpDown numFillCapTime;
        private Label labelFillCapTime;
        private Label labeluLs5;
        private NumericUpDown numVacInjRate;
        private Label labelVacuumInjRate;
        private Label labeluLs4;
        private NumericUpDown numHoldPressRate;
        private Label labelHoldPresRate;
        private Label labeluLs3;
        private NumericUpDown numFillCapRate;
        private Label labelFillCapRate;
        private Label labeluLs2;
        private NumericUpDown numFillResRate;
        private Label labelFillResRate;
        private Label labelSec3;
        private NumericUpDown numVentVlvDelay;
        private Label labelVentValveDelay;
        private Label labeluLs1;
        private NumericUpDown numEmptyResRate;
        private Label labelEmptyResRate;
        private Label labelSec1;
        private Label labelWaterDipDelay;
        private NumericUpDown numWaterDipDel;
        private Label label9;
        private TabPage tabCamera;
        private GroupBox groupBoxRun;
        private ComboBox comboRotateImage;
        private Label label7;
        private NumericUpDown numBinY;
        private Label label6;
        private NumericUpDown numBinX;
        private Label labRotateImage;
        private Label labelTimeDelayIntegration;
        private Label labelAveDataPixels;
        private Label labelAveCapPixels;
        private Label labelVirtualWindows;
        private NumericUpDown numVirtualWin;
        private Label labelMovingWindowWidth;
        private NumericUpDown numMovingWin;
        private Label labelPixelstoBin;
        private NumericUpDown numBin;
        private GroupBox groupBoxExposure;
        private Label labelmsTimeperdatapoint;
        private Label labelFrameTime;
        private NumericUpDown numFrameTime;
        private Label labelExposuresPerFrame;
        private NumericUpDown numExpCount;
        private Label labelmsShutterspeed;
        private Label labelExposure;
        private NumericUpDown numExposure;
        private TabPage tabGeneral;
        private GroupBox groupBoxDevice;
        private TextBox textProSizeLocation;
        private Label labelProsizeLocation;
        private Button btnBrowseProSizeLocation;
        private TextBox textAutomatedReport;
        private Label labAutomatedReport;
        private Button btnBrowseAutomatedReport;
        private TextBox textDataPath;
        private Label labelDatapath;
        private Button btnBrowseDataPath;
        private Label label1;
        private CheckBox checkTrayNameResults;
        private CheckBox checkRTBaseline;
        private TextBox textRootPath;
        private Label labelPathroot;
        private Button btnBrowseRootPath;
        private Label labelDeviceSerial;
        private Label labelAppName;
        private TextBox textAppName;
        private TextBox textDeviceSN;
        private CheckBox checkSkipVersionCheck;
        private TabControl tabControl1;
        /// <summary>
        /// Scratch reference to one of the AppInfo row character arrays. InitCombos reassigns it
        /// four times, so after any call it points at Tray12Cap whatever the capillary count. Code
        /// that reads it afterwards gets the 12-site rows, not the rows chosen for waste.
        /// </summary>
        private char[] RowArray = AppInfo.Tray12Cap;
        #endregion Fields

        #region Main
        /// <summary>
        /// Constructor
        /// </summary>
        public FormAdvConfig()
        {
            // True when the access level is 4 or higher. This one flag both keeps the
            // raw-processing tab and enables the protected groups below. It reads only
            // CurrentUser, so it can be evaluated before the controls exist.
            bool newUser = (CurrentUser.AccessLevel > 3);

            // Creates every control field. All later steps touch these controls, so nothing that
            // reads a combo, tab or group may run before this call.
            InitializeComponent();

            InitCombo();  // must come first, to populate row
            // C_Config.numberOfCaps only affects the waste row list. Any value other than 24 or
            // 48, including 12 or 0, falls back to the 12-site rows.
            InitCombos(C_Config.numberOfCaps); // then populates row 
            // Runs only after both combo fills, so any selection made here against the tray or row
            // lists finds them already populated.
            LoadTrayDiluentReq();
            TranslateText();

            // technician and above only
            if (!newUser)
                tabControl1.Controls.Remove(tabRawProcessing);

            // normal features or sys user?
            groupBoxExposure.Enabled = newUser;
            // Setting Enabled on a GroupBox also disables every control inside it. At level 3 or
            // below, the exposure, run, pump, high-voltage and time-shift values stay visible but
            // cannot be changed. Changing the comparison in newUser moves this lock and the tab
            // removal together.
            groupBoxRun.Enabled = newUser;
            groupBoxPump.Enabled = newUser;
            groupBoxHVChecks.Enabled = newUser;
            groupTimeShift.Enabled = newUser;
            
            return;
        }

        #endregion Main

        #region GUI support
        /// <summary>
        /// Fill up tray combo boxes
        /// </summary>
        private void InitCombo()
        {
            // Populate tray combos
            comboBuf96.Items.Clear();
            // Every tray list is cleared before filling, so calling this again rebuilds the lists
            // instead of appending duplicate names.
            comboTrayBuf48.Items.Clear();
            comboTrayBuf24.Items.Clear();
            comboTrayBuf12.Items.Clear();
            comboStorage96.Items.Clear();
            comboTrayStorage48.Items.Clear();
            comboTrayStorage24.Items.Clear();
            comboTrayStorage12.Items.Clear();
            comboTrayWaste.Items.Clear();

            // Exactly six tray names are copied in AppInfo order, so item index i in every tray
            // combo is tray i. AppInfo.TrayNames needs at least six entries or the index read
            // throws IndexOutOfRangeException, and any names past the sixth are ignored.
            for (int i = 0; i < 6; i++)
            {
                // The same string goes into all nine combos, giving identical lists. No selection
                // is made here, so each tray combo keeps SelectedIndex -1 until other code sets
                // it.
                string trayName = AppInfo.TrayNames[i];
                comboBuf96.Items.Add(trayName);
                comboTrayBuf48.Items.Add(trayName);
                comboTrayBuf24.Items.Add(trayName);
                comboTrayBuf12.Items.Add(trayName);
                comboStorage96.Items.Add(trayName);
                comboTrayStorage48.Items.Add(trayName);
                comboTrayStorage24.Items.Add(trayName);
                comboTrayStorage12.Items.Add(trayName);
                comboTrayWaste.Items.Add(trayName);
            }
        }

        /// <summary>
        /// Populate rows and preset them to the first row
        /// </summary>
        private void InitCombos(int numCaps)
        {
            // Populate rows
            comboRowBuf48.Items.Clear();
            // Clearing first lets the row lists be rebuilt for a different capillary count without
            // stacking old rows.
            comboRowStorage48.Items.Clear();
            comboRowBuf24.Items.Clear();
            comboRowStorage24.Items.Clear();
            comboRowBuf12.Items.Clear();
            comboRowStorage12.Items.Clear();
            comboRowWaste.Items.Clear();

            // Waste 

            if (numCaps == 24)
            {
                // the remaining are the 24 site trays
                RowArray = AppInfo.Tray24Cap;
            }
            else if (numCaps == 48)
            {
                // the remaining are the 48 site trays
                RowArray = AppInfo.Tray48Cap;
            }
            else
            {
                // this program has only 3 tray sizes(12,24 and 48)
                // the 12 site tray is the default
                RowArray = AppInfo.Tray12Cap;
            }
            // fill the waste rows according to the capillary count
            for (int i = 0; i < RowArray.Length; i++)
            {
                // Each row character becomes a one-character string item. With numCaps 48 the
                // waste list gets one item per entry of AppInfo.Tray48Cap. With numCaps 96 it
                // falls to the else branch and gets the Tray12Cap entries.
                comboRowWaste.Items.Add(RowArray[i].ToString());
            }
            // From here on, RowArray is reused for the fixed tray sizes, which ignore numCaps. The
            // 48, 24 and 12 site buffer and storage combos always get their own row sets. They are
            // filled in pairs, so each buffer list matches its storage list item for item.
            RowArray = AppInfo.Tray48Cap;
            for (int i = 0; i < RowArray.Length; i++)
            {
                comboRowBuf48.Items.Add(RowArray[i].ToString());
                comboRowStorage48.Items.Add(RowArray[i].ToString());
            }
            RowArray = AppInfo.Tray24Cap;
            for (int i = 0; i < RowArray.Length; i++)
            {
                comboRowBuf24.Items.Add(RowArray[i].ToString());
                comboRowStorage24.Items.Add(RowArray[i].ToString());
            }           
            // This last assignment leaves RowArray pointing at Tray12Cap when the method returns,
            // whatever numCaps was.
            RowArray = AppInfo.Tray12Cap;
            for (int i = 0; i < RowArray.Length; i++)
            {
                comboRowBuf12.Items.Add(RowArray[i].ToString());
                comboRowStorage12.Items.Add(RowArray[i].ToString());
            }
            // Selecting index 0 needs every list to have at least one item. If one of the AppInfo
            // row arrays were empty, setting SelectedIndex would throw ArgumentOutOfRangeException
            // and the constructor would fail. Each default is therefore the first row character of
            // its array, for example the first entry of Tray48Cap for the 48-site buffer.
            comboRowBuf48.SelectedIndex = 0;
            comboRowStorage48.SelectedIndex = 0;
            comboRowBuf24.SelectedIndex = 0;
            comboRowStorage24.SelectedIndex = 0;
            comboRowBuf12.SelectedIndex = 0;
            comboRowStorage12.SelectedIndex = 0;
            // The waste default is likewise index 0 of the array picked by numCaps. The tray
            // combos get no default in this method.
            comboRowWaste.SelectedIndex = 0;
            return;
        }
        #endregion GUI support
    }
}
