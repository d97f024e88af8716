/*
 * Builds the tabbed settings dialog's controls, default values and limits, and wires their event
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxtaLin
{
    public partial class FormAdvConfig : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdvConfig));
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            btnSave = new System.Windows.Forms.ToolStripButton();
            btnOpen = new System.Windows.Forms.ToolStripButton();
            btnCancel = new System.Windows.Forms.ToolStripButton();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            labStatus = new System.Windows.Forms.ToolStripStatusLabel();
            label77 = new System.Windows.Forms.Label();
            folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            tabRawProcessing = new TabPage();
            groupTimeShift = new System.Windows.Forms.GroupBox();
            checkUseLadderTS = new System.Windows.Forms.CheckBox();
            numInterceptMin = new NumericUpDown();
            label19 = new System.Windows.Forms.Label();
            numInterceptMax = new NumericUpDown();
            label20 = new System.Windows.Forms.Label();
            comboLadderCol = new System.Windows.Forms.ComboBox();
            comboLadderRow = new System.Windows.Forms.ComboBox();
            labLadderWell = new System.Windows.Forms.Label();
            numSlopeMin = new NumericUpDown();
            labRange2 = new System.Windows.Forms.Label();
            numSlopeMax = new NumericUpDown();
            labRange1 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            comboFlowDir = new System.Windows.Forms.ComboBox();
            checkTimeShift = new System.Windows.Forms.CheckBox();
            numSlope = new NumericUpDown();
            labIntercept = new System.Windows.Forms.Label();
            labSlope = new System.Windows.Forms.Label();
            numIntercept = new NumericUpDown();
            tabDiluentBarcodes = new TabPage();
            checkEnableLotBarcodes = new System.Windows.Forms.CheckBox();
            groupLadderLotMask = new System.Windows.Forms.GroupBox();
            comboLadderLotMask = new System.Windows.Forms.ComboBox();
            checkLadderLotReq = new System.Windows.Forms.CheckBox();
            label12 = new System.Windows.Forms.Label();
            numLadderLotMinLen = new NumericUpDown();
            label14 = new System.Windows.Forms.Label();
            groupDiluentMask = new System.Windows.Forms.GroupBox();
            comboLotNumMasks = new System.Windows.Forms.ComboBox();
            checkDiluentLotReq = new System.Windows.Forms.CheckBox();
            label16 = new System.Windows.Forms.Label();
            numDiluentLotMinLen = new NumericUpDown();
            label17 = new System.Windows.Forms.Label();
            labNote = new System.Windows.Forms.Label();
            groupTrayName = new System.Windows.Forms.GroupBox();
            comboTrayNameMasks = new System.Windows.Forms.ComboBox();
            checkTrayNameReq = new System.Windows.Forms.CheckBox();
            btnMaskHelp1 = new System.Windows.Forms.Button();
            labMask1 = new System.Windows.Forms.Label();
            numTrayNameMinLen = new NumericUpDown();
            labMinLen1 = new System.Windows.Forms.Label();
            tabMisc = new TabPage();
            groupManuals = new System.Windows.Forms.GroupBox();
            textVideosPath = new System.Windows.Forms.TextBox();
            labVideosPath = new System.Windows.Forms.Label();
            btnVideosPathBrowse = new System.Windows.Forms.Button();
            textUserMan = new System.Windows.Forms.TextBox();
            labUserMan = new System.Windows.Forms.Label();
            btnUserManBrowse = new System.Windows.Forms.Button();
            groupBoxFlags = new System.Windows.Forms.GroupBox();
            checkCompactRaw = new System.Windows.Forms.CheckBox();
            checkExpTimeLog = new System.Windows.Forms.CheckBox();
            checkFrameRateLog = new System.Windows.Forms.CheckBox();
            checkHVLog = new System.Windows.Forms.CheckBox();
            checkStageLog = new System.Windows.Forms.CheckBox();
            checkPumpLog = new System.Windows.Forms.CheckBox();
            checkRaw2D = new System.Windows.Forms.CheckBox();
            groupBoxHVChecks = new System.Windows.Forms.GroupBox();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            numHvCheckTime = new NumericUpDown();
            labelMaxSeparationCurrent = new System.Windows.Forms.Label();
            labelCurrentMaximum = new System.Windows.Forms.Label();
            numMaxCurrent = new NumericUpDown();
            labelMinSeparationCurrent = new System.Windows.Forms.Label();
            labelCurrentMinimum = new System.Windows.Forms.Label();
            numMinCurrent = new NumericUpDown();
            labelMaxSetVoltage = new System.Windows.Forms.Label();
            labelVoltageTolerance = new System.Windows.Forms.Label();
            numTolerance_V = new NumericUpDown();
            tabSimulate = new TabPage();
            groupBox1 = new System.Windows.Forms.GroupBox();
            simCameraPathTextBox = new System.Windows.Forms.TextBox();
            checkSimCamera = new System.Windows.Forms.CheckBox();
            label15 = new System.Windows.Forms.Label();
            btnOpenCameraFile = new System.Windows.Forms.Button();
            checkSimIO = new System.Windows.Forms.CheckBox();
            groupSimIO = new System.Windows.Forms.GroupBox();
            checkSimLED = new System.Windows.Forms.CheckBox();
            checkSimHV = new System.Windows.Forms.CheckBox();
            checkSimPress = new System.Windows.Forms.CheckBox();
            checkSimWasteValve = new System.Windows.Forms.CheckBox();
            checkSimResValve = new System.Windows.Forms.CheckBox();
            checkSimPump = new System.Windows.Forms.CheckBox();
            checkSimStage = new System.Windows.Forms.CheckBox();
            tabSolutions = new TabPage();
            labelmL8 = new System.Windows.Forms.Label();
            numMaxWaste = new NumericUpDown();
            labelMaxWasteVolume = new System.Windows.Forms.Label();
            labelmL4 = new System.Windows.Forms.Label();
            numMinCond = new NumericUpDown();
            labelCondMinimumVolume = new System.Windows.Forms.Label();
            labelmL6 = new System.Windows.Forms.Label();
            numMinGel2 = new NumericUpDown();
            labelGel2MinimumVolume = new System.Windows.Forms.Label();
            labelmL2 = new System.Windows.Forms.Label();
            numMinGel1 = new NumericUpDown();
            labelGel1MinimumVolume = new System.Windows.Forms.Label();
            tabStage = new TabPage();
            groupBoxStage = new System.Windows.Forms.GroupBox();
            labelRow6 = new System.Windows.Forms.Label();
            labelStorage12Tray = new System.Windows.Forms.Label();
            comboTrayStorage12 = new System.Windows.Forms.ComboBox();
            comboRowStorage12 = new System.Windows.Forms.ComboBox();
            labelRow5 = new System.Windows.Forms.Label();
            labelBuffer12Tray = new System.Windows.Forms.Label();
            comboTrayBuf12 = new System.Windows.Forms.ComboBox();
            comboRowBuf12 = new System.Windows.Forms.ComboBox();
            labelRow4 = new System.Windows.Forms.Label();
            labelStorage24Tray = new System.Windows.Forms.Label();
            comboTrayStorage24 = new System.Windows.Forms.ComboBox();
            comboRowStorage24 = new System.Windows.Forms.ComboBox();
            labelRow3 = new System.Windows.Forms.Label();
            labelBuffer24Tray = new System.Windows.Forms.Label();
            comboTrayBuf24 = new System.Windows.Forms.ComboBox();
            comboRowBuf24 = new System.Windows.Forms.ComboBox();
            labelRow7 = new System.Windows.Forms.Label();
            labWasteTray = new System.Windows.Forms.Label();
            comboTrayWaste = new System.Windows.Forms.ComboBox();
            comboRowWaste = new System.Windows.Forms.ComboBox();
            labelSeparationMethodOnly = new System.Windows.Forms.Label();
            checkGelToBuff = new System.Windows.Forms.CheckBox();
            labelStorage96Tray = new System.Windows.Forms.Label();
            comboStorage96 = new System.Windows.Forms.ComboBox();
            labelBuffer96Tray = new System.Windows.Forms.Label();
            comboBuf96 = new System.Windows.Forms.ComboBox();
            labelRow2 = new System.Windows.Forms.Label();
            labelStorage48Tray = new System.Windows.Forms.Label();
            comboTrayStorage48 = new System.Windows.Forms.ComboBox();
            comboRowStorage48 = new System.Windows.Forms.ComboBox();
            labelRow1 = new System.Windows.Forms.Label();
            labelBuffer48Tray = new System.Windows.Forms.Label();
            comboTrayBuf48 = new System.Windows.Forms.ComboBox();
            comboRowBuf48 = new System.Windows.Forms.ComboBox();
            tabPumping = new TabPage();
            groupBoxPump = new System.Windows.Forms.GroupBox();
            label11 = new System.Windows.Forms.Label();
            numFPortPullRate = new NumericUpDown();
            labelFPortPullRate = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            numFPortPushRate = new NumericUpDown();
            labelFPortPushRate = new System.Windows.Forms.Label();
            numPurgeCycles = new NumericUpDown();
            labPurgeCycles = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            numPurgeVol = new NumericUpDown();
            labPurgeVol = new System.Windows.Forms.Label();
            numPullRate = new NumericUpDown();
            label10 = new System.Windows.Forms.Label();
            numPushPullCycles = new NumericUpDown();
            labPurgeVentCycles = new System.Windows.Forms.Label();
            checkPurgeVent = new System.Windows.Forms.CheckBox();
            label2 = new System.Windows.Forms.Label();
            numCondTime = new NumericUpDown();
            label3 = new System.Windows.Forms.Label();
            checkRefillVent = new System.Windows.Forms.CheckBox();
            checkRsvFPortMod = new System.Windows.Forms.CheckBox();
            checkDumpToWaste = new System.Windows.Forms.CheckBox();
            labeluLs6 = new System.Windows.Forms.Label();
            numPushRate = new NumericUpDown();
            labelPushRate = new System.Windows.Forms.Label();
            labelPSI1 = new System.Windows.Forms.Label();
            numFillCapPress = new NumericUpDown();
            labelFillCapPressure = new System.Windows.Forms.Label();
            labeluL3 = new System.Windows.Forms.Label();
            numResPrimeVol = new NumericUpDown();
            labelReservoirPrimeVol = new System.Windows.Forms.Label();
            labeluL1 = new System.Windows.Forms.Label();
            numPushPullVol = new NumericUpDown();
            labelPurgeVol = new System.Windows.Forms.Label();
            labelPSI2 = new System.Windows.Forms.Label();
            numPullToPress = new NumericUpDown();
            labelPullDownPres = new System.Windows.Forms.Label();
            labelMinutes = new System.Windows.Forms.Label();
            numFillCapTime = new NumericUpDown();
            labelFillCapTime = new System.Windows.Forms.Label();
            labeluLs5 = new System.Windows.Forms.Label();
            numVacInjRate = new NumericUpDown();
            labelVacuumInjRate = new System.Windows.Forms.Label();
            labeluLs4 = new System.Windows.Forms.Label();
            numHoldPressRate = new NumericUpDown();
            labelHoldPresRate = new System.Windows.Forms.Label();
            labeluLs3 = new System.Windows.Forms.Label();
            numFillCapRate = new NumericUpDown();
            labelFillCapRate = new System.Windows.Forms.Label();
            labeluLs2 = new System.Windows.Forms.Label();
            numFillResRate = new NumericUpDown();
            labelFillResRate = new System.Windows.Forms.Label();
            labelSec3 = new System.Windows.Forms.Label();
            numVentVlvDelay = new NumericUpDown();
            labelVentValveDelay = new System.Windows.Forms.Label();
            labeluLs1 = new System.Windows.Forms.Label();
            numEmptyResRate = new NumericUpDown();
            labelEmptyResRate = new System.Windows.Forms.Label();
            labelSec1 = new System.Windows.Forms.Label();
            labelWaterDipDelay = new System.Windows.Forms.Label();
            numWaterDipDel = new NumericUpDown();
            label9 = new System.Windows.Forms.Label();
            tabCamera = new TabPage();
            groupBoxRun = new System.Windows.Forms.GroupBox();
            comboRotateImage = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            numBinY = new NumericUpDown();
            label6 = new System.Windows.Forms.Label();
            numBinX = new NumericUpDown();
            labRotateImage = new System.Windows.Forms.Label();
            labelTimeDelayIntegration = new System.Windows.Forms.Label();
            labelAveDataPixels = new System.Windows.Forms.Label();
            labelAveCapPixels = new System.Windows.Forms.Label();
            labelVirtualWindows = new System.Windows.Forms.Label();
            numVirtualWin = new NumericUpDown();
            labelMovingWindowWidth = new System.Windows.Forms.Label();
            numMovingWin = new NumericUpDown();
            labelPixelstoBin = new System.Windows.Forms.Label();
            numBin = new NumericUpDown();
            groupBoxExposure = new System.Windows.Forms.GroupBox();
            labelmsTimeperdatapoint = new System.Windows.Forms.Label();
            labelFrameTime = new System.Windows.Forms.Label();
            numFrameTime = new NumericUpDown();
            labelExposuresPerFrame = new System.Windows.Forms.Label();
            numExpCount = new NumericUpDown();
            labelmsShutterspeed = new System.Windows.Forms.Label();
            labelExposure = new System.Windows.Forms.Label();
            numExposure = new NumericUpDown();
            tabGeneral = new TabPage();
            groupBoxDevice = new System.Windows.Forms.GroupBox();
            textProSizeLocation = new System.Windows.Forms.TextBox();
            labelProsizeLocation = new System.Windows.Forms.Label();
            btnBrowseProSizeLocation = new Button();
            textAutomatedReport = new System.Windows.Forms.TextBox();
            labAutomatedReport = new System.Windows.Forms.Label();
            btnBrowseAutomatedReport = new System.Windows.Forms.Button();
            textDataPath = new System.Windows.Forms.TextBox();
            labelDatapath = new System.Windows.Forms.Label();
            btnBrowseDataPath = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            checkTrayNameResults = new System.Windows.Forms.CheckBox();
            checkRTBaseline = new System.Windows.Forms.CheckBox();
            textRootPath = new System.Windows.Forms.TextBox();
            labelPathroot = new System.Windows.Forms.Label();
            btnBrowseRootPath = new System.Windows.Forms.Button();
            labelDeviceSerial = new System.Windows.Forms.Label();
            labelAppName = new System.Windows.Forms.Label();
            textAppName = new System.Windows.Forms.TextBox();
            textDeviceSN = new System.Windows.Forms.TextBox();
            checkSkipVersionCheck = new System.Windows.Forms.CheckBox();
            tabControl1 = new TabControl();
            toolStrip1.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            tabRawProcessing.SuspendLayout();
            groupTimeShift.SuspendLayout();
            ((ISupportInitialize)(numInterceptMin)).BeginInit();
            ((ISupportInitialize)(numInterceptMax)).BeginInit();
            ((ISupportInitialize)(numSlopeMin)).BeginInit();
            ((ISupportInitialize)(numSlopeMax)).BeginInit();
            ((ISupportInitialize)(numSlope)).BeginInit();
            ((ISupportInitialize)(numIntercept)).BeginInit();
            tabDiluentBarcodes.SuspendLayout();
            groupLadderLotMask.SuspendLayout();
            ((ISupportInitialize)(numLadderLotMinLen)).BeginInit();
            groupDiluentMask.SuspendLayout();
            ((ISupportInitialize)(numDiluentLotMinLen)).BeginInit();
            groupTrayName.SuspendLayout();
            ((ISupportInitialize)(numTrayNameMinLen)).BeginInit();
            tabMisc.SuspendLayout();
            groupManuals.SuspendLayout();
            groupBoxFlags.SuspendLayout();
            groupBoxHVChecks.SuspendLayout();
            ((ISupportInitialize)(numHvCheckTime)).BeginInit();
            ((ISupportInitialize)(numMaxCurrent)).BeginInit();
            ((ISupportInitialize)(numMinCurrent)).BeginInit();
            ((ISupportInitialize)(numTolerance_V)).BeginInit();
            tabSimulate.SuspendLayout();
            groupBox1.SuspendLayout();
            groupSimIO.SuspendLayout();
            tabSolutions.SuspendLayout();
            ((ISupportInitialize)(numMaxWaste)).BeginInit();
            ((ISupportInitialize)(numMinCond)).BeginInit();
            ((ISupportInitialize)(numMinGel2)).BeginInit();
            ((ISupportInitialize)(numMinGel1)).BeginInit();
            tabStage.SuspendLayout();
            groupBoxStage.SuspendLayout();
            tabPumping.SuspendLayout();
            groupBoxPump.SuspendLayout();
            ((ISupportInitialize)(numFPortPullRate)).BeginInit();
            ((ISupportInitialize)(numFPortPushRate)).BeginInit();
            ((ISupportInitialize)(numPurgeCycles)).BeginInit();
            ((ISupportInitialize)(numPurgeVol)).BeginInit();
            ((ISupportInitialize)(numPullRate)).BeginInit();
            ((ISupportInitialize)(numPushPullCycles)).BeginInit();
            ((ISupportInitialize)(numCondTime)).BeginInit();
            ((ISupportInitialize)(numPushRate)).BeginInit();
            ((ISupportInitialize)(numFillCapPress)).BeginInit();
            ((ISupportInitialize)(numResPrimeVol)).BeginInit();
            ((ISupportInitialize)(numPushPullVol)).BeginInit();
            ((ISupportInitialize)(numPullToPress)).BeginInit();
            ((ISupportInitialize)(numFillCapTime)).BeginInit();
            ((ISupportInitialize)(numVacInjRate)).BeginInit();
            ((ISupportInitialize)(numHoldPressRate)).BeginInit();
            ((ISupportInitialize)(numFillCapRate)).BeginInit();
            ((ISupportInitialize)(numFillResRate)).BeginInit();
            ((ISupportInitialize)(numVentVlvDelay)).BeginInit();
            ((ISupportInitialize)(numEmptyResRate)).BeginInit();
            ((ISupportInitialize)(numWaterDipDel)).BeginInit();
            tabCamera.SuspendLayout();
            groupBoxRun.SuspendLayout();
            ((ISupportInitialize)(numBinY)).BeginInit();
            ((ISupportInitialize)(numBinX)).BeginInit();
            ((ISupportInitialize)(numVirtualWin)).BeginInit();
            ((ISupportInitialize)(numMovingWin)).BeginInit();
            ((ISupportInitialize)(numBin)).BeginInit();
            groupBoxExposure.SuspendLayout();
            ((ISupportInitialize)(numFrameTime)).BeginInit();
            ((ISupportInitialize)(numExpCount)).BeginInit();
            ((ISupportInitialize)(numExposure)).BeginInit();
            tabGeneral.SuspendLayout();
            groupBoxDevice.SuspendLayout();
            tabControl1.SuspendLayout();
            SuspendLayout();
            // toolStrip1
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            btnSave,
            btnOpen,
            btnCancel});
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(719, 25);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // btnSave
            btnSave.Image = global::IxtaLin.Properties.Resources.Save;
            btnSave.ImageTransparentColor = System.Drawing.Color.Blue;
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(51, 22);
            btnSave.Text = "Save";
            btnSave.ToolTipText = "Save changes and close.";
            btnSave.Click += new EventHandler(btnSave_Click);
            // btnOpen
            btnOpen.Image = global::IxtaLin.Properties.Resources.Open;
            btnOpen.ImageTransparentColor = System.Drawing.Color.Blue;
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new System.Drawing.Size(56, 22);
            btnOpen.Text = "Open";
            btnOpen.Visible = false;
            btnOpen.Click += new EventHandler(btnOpen_Click);
            // btnCancel
            btnCancel.Image = global::IxtaLin.Properties.Resources.Cancel2;
            btnCancel.ImageTransparentColor = System.Drawing.Color.White;
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(63, 22);
            btnCancel.Text = "Cancel";
            btnCancel.ToolTipText = "Cancel changes and close.";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // openFileDialog1
            openFileDialog1.FileName = "openFileDialog1";
            // saveFileDialog1
            saveFileDialog1.OverwritePrompt = false;
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            addToolStripMenuItem,
            editToolStripMenuItem,
            deleteToolStripMenuItem,
            clearAllToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(119, 92);
            // addToolStripMenuItem
            addToolStripMenuItem.Name = "addToolStripMenuItem";
            addToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            addToolStripMenuItem.Text = "&Add";
            addToolStripMenuItem.Click += new EventHandler(addToolStripMenuItem_Click);
            // editToolStripMenuItem
            editToolStripMenuItem.Name = "editToolStripMenuItem";
            editToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            editToolStripMenuItem.Text = "&Edit";
            editToolStripMenuItem.Click += new EventHandler(editToolStripMenuItem_Click);
            // deleteToolStripMenuItem
            deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            deleteToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            deleteToolStripMenuItem.Text = "&Delete";
            deleteToolStripMenuItem.Click += new EventHandler(deleteToolStripMenuItem_Click);
            // clearAllToolStripMenuItem
            clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            clearAllToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            clearAllToolStripMenuItem.Text = "&Clear All";
            clearAllToolStripMenuItem.Click += new EventHandler(clearAllToolStripMenuItem_Click);
            // statusStrip1
            statusStrip1.Items.AddRange(new ToolStripItem[] {
            labStatus});
            statusStrip1.Location = new System.Drawing.Point(0, 434);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(719, 22);
            statusStrip1.TabIndex = 2;
            statusStrip1.Text = "statusStrip1";
            // labStatus
            labStatus.Name = "labStatus";
            labStatus.Size = new System.Drawing.Size(118, 17);
            labStatus.Text = "toolStripStatusLabel1";
            // label77
            label77.Location = new System.Drawing.Point(259, 199);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(66, 18);
            label77.TabIndex = 55;
            label77.Text = "µL/s";
            label77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tabRawProcessing
            tabRawProcessing.Controls.Add(this.groupTimeShift);
            tabRawProcessing.Location = new System.Drawing.Point(4, 22);
            tabRawProcessing.Name = "tabRawProcessing";
            tabRawProcessing.Padding = new Padding(3);
            tabRawProcessing.Size = new System.Drawing.Size(711, 383);
            tabRawProcessing.TabIndex = 11;
            tabRawProcessing.Text = "Raw Processing";
            tabRawProcessing.UseVisualStyleBackColor = true;
            // groupTimeShift
            groupTimeShift.Controls.Add(checkUseLadderTS);
            groupTimeShift.Controls.Add(numInterceptMin);
            groupTimeShift.Controls.Add(label19);
            groupTimeShift.Controls.Add(numInterceptMax);
            groupTimeShift.Controls.Add(label20);
            groupTimeShift.Controls.Add(comboLadderCol);
            groupTimeShift.Controls.Add(comboLadderRow);
            groupTimeShift.Controls.Add(labLadderWell);
            groupTimeShift.Controls.Add(numSlopeMin);
            groupTimeShift.Controls.Add(labRange2);
            groupTimeShift.Controls.Add(numSlopeMax);
            groupTimeShift.Controls.Add(labRange1);
            groupTimeShift.Controls.Add(label21);
            groupTimeShift.Controls.Add(comboFlowDir);
            groupTimeShift.Controls.Add(checkTimeShift);
            groupTimeShift.Controls.Add(numSlope);
            groupTimeShift.Controls.Add(labIntercept);
            groupTimeShift.Controls.Add(labSlope);
            groupTimeShift.Controls.Add(numIntercept);
            groupTimeShift.Location = new System.Drawing.Point(8, 6);
            groupTimeShift.Name = "groupTimeShift";
            groupTimeShift.Size = new System.Drawing.Size(500, 240);
            groupTimeShift.TabIndex = 13;
            groupTimeShift.TabStop = false;
            groupTimeShift.Text = "Time Shift";
            // checkUseLadderTS
            checkUseLadderTS.AutoSize = true;
            checkUseLadderTS.Location = new System.Drawing.Point(23, 154);
            checkUseLadderTS.Name = "checkUseLadderTS";
            checkUseLadderTS.Size = new System.Drawing.Size(138, 17);
            checkUseLadderTS.TabIndex = 96;
            checkUseLadderTS.Text = "Recalculate from ladder";
            checkUseLadderTS.UseVisualStyleBackColor = true;
            // numInterceptMin
            numInterceptMin.DecimalPlaces = 6;
            numInterceptMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            numInterceptMin.Location = new System.Drawing.Point(337, 128);
            numInterceptMin.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numInterceptMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            numInterceptMin.Name = "numInterceptMin";
            numInterceptMin.Size = new System.Drawing.Size(91, 20);
            numInterceptMin.TabIndex = 94;
            numInterceptMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numInterceptMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            // label19
            label19.Location = new System.Drawing.Point(246, 130);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(85, 18);
            label19.TabIndex = 95;
            label19.Text = "Min Intercept";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numInterceptMax
            numInterceptMax.DecimalPlaces = 6;
            numInterceptMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            numInterceptMax.Location = new System.Drawing.Point(337, 102);
            numInterceptMax.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numInterceptMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            numInterceptMax.Name = "numInterceptMax";
            numInterceptMax.Size = new System.Drawing.Size(91, 20);
            numInterceptMax.TabIndex = 92;
            numInterceptMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numInterceptMax.Value = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            // label20
            label20.Location = new System.Drawing.Point(246, 104);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(85, 18);
            label20.TabIndex = 93;
            label20.Text = "Max Intercept";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboLadderCol
            comboLadderCol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboLadderCol.FormattingEnabled = true;
            comboLadderCol.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            comboLadderCol.Location = new System.Drawing.Point(168, 177);
            comboLadderCol.Name = "comboLadderCol";
            comboLadderCol.Size = new System.Drawing.Size(43, 21);
            comboLadderCol.TabIndex = 91;
            // comboLadderRow
            comboLadderRow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboLadderRow.FormattingEnabled = true;
            comboLadderRow.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H"});
            comboLadderRow.Location = new System.Drawing.Point(125, 177);
            comboLadderRow.Name = "comboLadderRow";
            comboLadderRow.Size = new System.Drawing.Size(37, 21);
            comboLadderRow.TabIndex = 90;
            // labLadderWell
            labLadderWell.Location = new System.Drawing.Point(28, 176);
            labLadderWell.Name = "labLadderWell";
            labLadderWell.Size = new System.Drawing.Size(91, 20);
            labLadderWell.TabIndex = 89;
            labLadderWell.Text = "Ladder well:";
            labLadderWell.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numSlopeMin
            numSlopeMin.DecimalPlaces = 6;
            numSlopeMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            numSlopeMin.Location = new System.Drawing.Point(125, 125);
            numSlopeMin.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numSlopeMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            numSlopeMin.Name = "numSlopeMin";
            numSlopeMin.Size = new System.Drawing.Size(91, 20);
            numSlopeMin.TabIndex = 18;
            numSlopeMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numSlopeMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            // labRange2
            labRange2.Location = new System.Drawing.Point(34, 127);
            labRange2.Name = "labRange2";
            labRange2.Size = new System.Drawing.Size(85, 18);
            labRange2.TabIndex = 19;
            labRange2.Text = "Min Slope";
            labRange2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numSlopeMax
            numSlopeMax.DecimalPlaces = 6;
            numSlopeMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            numSlopeMax.Location = new System.Drawing.Point(125, 99);
            numSlopeMax.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numSlopeMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            numSlopeMax.Name = "numSlopeMax";
            numSlopeMax.Size = new System.Drawing.Size(91, 20);
            numSlopeMax.TabIndex = 16;
            numSlopeMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numSlopeMax.Value = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            // labRange1
            labRange1.Location = new System.Drawing.Point(34, 101);
            labRange1.Name = "labRange1";
            labRange1.Size = new System.Drawing.Size(85, 18);
            labRange1.TabIndex = 17;
            labRange1.Text = "Max Slope";
            labRange1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label21
            label21.Location = new System.Drawing.Point(21, 49);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(98, 18);
            label21.TabIndex = 15;
            label21.Text = "&Flow direction";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboFlowDir
            comboFlowDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboFlowDir.FormattingEnabled = true;
            comboFlowDir.Items.AddRange(new object[] {
            "Bottom up",
            "Top down"});
            comboFlowDir.Location = new System.Drawing.Point(125, 46);
            comboFlowDir.Name = "comboFlowDir";
            comboFlowDir.Size = new System.Drawing.Size(122, 21);
            comboFlowDir.TabIndex = 14;
            // checkTimeShift
            checkTimeShift.AutoSize = true;
            checkTimeShift.Location = new System.Drawing.Point(23, 23);
            checkTimeShift.Name = "checkTimeShift";
            checkTimeShift.Size = new System.Drawing.Size(158, 17);
            checkTimeShift.TabIndex = 13;
            checkTimeShift.Text = "Create a time shifted raw file";
            checkTimeShift.UseVisualStyleBackColor = true;
            // numSlope
            numSlope.DecimalPlaces = 6;
            numSlope.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            numSlope.Location = new System.Drawing.Point(125, 73);
            numSlope.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numSlope.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            numSlope.Name = "numSlope";
            numSlope.Size = new System.Drawing.Size(91, 20);
            numSlope.TabIndex = 9;
            numSlope.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numSlope.Value = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            // labIntercept
            labIntercept.Location = new System.Drawing.Point(233, 75);
            labIntercept.Name = "labIntercept";
            labIntercept.Size = new System.Drawing.Size(98, 17);
            labIntercept.TabIndex = 12;
            labIntercept.Text = "&Intercept";
            labIntercept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labSlope
            labSlope.Location = new System.Drawing.Point(21, 73);
            labSlope.Name = "labSlope";
            labSlope.Size = new System.Drawing.Size(98, 20);
            labSlope.TabIndex = 10;
            labSlope.Text = "&Slope";
            labSlope.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numIntercept
            numIntercept.DecimalPlaces = 4;
            numIntercept.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            numIntercept.Location = new System.Drawing.Point(337, 75);
            numIntercept.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numIntercept.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            numIntercept.Name = "numIntercept";
            numIntercept.Size = new System.Drawing.Size(91, 20);
            numIntercept.TabIndex = 11;
            numIntercept.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numIntercept.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // tabDiluentBarcodes
            tabDiluentBarcodes.Controls.Add(checkEnableLotBarcodes);
            tabDiluentBarcodes.Controls.Add(groupLadderLotMask);
            tabDiluentBarcodes.Controls.Add(groupDiluentMask);
            tabDiluentBarcodes.Controls.Add(labNote);
            tabDiluentBarcodes.Controls.Add(groupTrayName);
            tabDiluentBarcodes.Location = new System.Drawing.Point(4, 22);
            tabDiluentBarcodes.Name = "tabDiluentBarcodes";
            tabDiluentBarcodes.Padding = new Padding(3);
            tabDiluentBarcodes.Size = new System.Drawing.Size(711, 383);
            tabDiluentBarcodes.TabIndex = 9;
            tabDiluentBarcodes.Text = "Barcodes";
            tabDiluentBarcodes.UseVisualStyleBackColor = true;
            // checkEnableLotBarcodes
            checkEnableLotBarcodes.AutoSize = true;
            checkEnableLotBarcodes.Checked = true;
            checkEnableLotBarcodes.CheckState = System.Windows.Forms.CheckState.Checked;
            checkEnableLotBarcodes.Location = new System.Drawing.Point(38, 12);
            checkEnableLotBarcodes.Name = "checkEnableLotBarcodes";
            checkEnableLotBarcodes.Size = new System.Drawing.Size(125, 17);
            checkEnableLotBarcodes.TabIndex = 4;
            checkEnableLotBarcodes.Text = "Enable Lot Barcodes";
            checkEnableLotBarcodes.UseVisualStyleBackColor = true;
            checkEnableLotBarcodes.CheckedChanged += new EventHandler(checkEnableLotBarcodes_CheckedChanged);
            // groupLadderLotMask
            groupLadderLotMask.Controls.Add(comboLadderLotMask);
            groupLadderLotMask.Controls.Add(checkLadderLotReq);
            groupLadderLotMask.Controls.Add(label12);
            groupLadderLotMask.Controls.Add(numLadderLotMinLen);
            groupLadderLotMask.Controls.Add(label14);
            groupLadderLotMask.Location = new System.Drawing.Point(8, 249);
            groupLadderLotMask.Name = "groupLadderLotMask";
            groupLadderLotMask.Size = new System.Drawing.Size(464, 103);
            groupLadderLotMask.TabIndex = 3;
            groupLadderLotMask.TabStop = false;
            groupLadderLotMask.Text = "Ladder Lot Format";
            // comboLadderLotMask
            comboLadderLotMask.ContextMenuStrip = contextMenuStrip1;
            comboLadderLotMask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboLadderLotMask.FormattingEnabled = true;
            comboLadderLotMask.Location = new System.Drawing.Point(157, 71);
            comboLadderLotMask.Name = "comboLadderLotMask";
            comboLadderLotMask.Size = new System.Drawing.Size(238, 21);
            comboLadderLotMask.TabIndex = 4;
            comboLadderLotMask.Tag = "0";
            // checkLadderLotReq
            checkLadderLotReq.AutoSize = true;
            checkLadderLotReq.Location = new System.Drawing.Point(157, 19);
            checkLadderLotReq.Name = "checkLadderLotReq";
            checkLadderLotReq.Size = new System.Drawing.Size(114, 17);
            checkLadderLotReq.TabIndex = 1;
            checkLadderLotReq.Text = "Ladder lot required";
            checkLadderLotReq.UseVisualStyleBackColor = true;
            // label12
            label12.Location = new System.Drawing.Point(11, 71);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(140, 20);
            label12.TabIndex = 3;
            label12.Text = "&Mask:";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numLadderLotMinLen
            numLadderLotMinLen.Location = new System.Drawing.Point(157, 45);
            numLadderLotMinLen.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            numLadderLotMinLen.Name = "numLadderLotMinLen";
            numLadderLotMinLen.Size = new System.Drawing.Size(71, 20);
            numLadderLotMinLen.TabIndex = 2;
            // label14
            label14.Location = new System.Drawing.Point(8, 45);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(143, 18);
            label14.TabIndex = 1;
            label14.Text = "Minimum &Length:";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // groupDiluentMask
            groupDiluentMask.Controls.Add(comboLotNumMasks);
            groupDiluentMask.Controls.Add(checkDiluentLotReq);
            groupDiluentMask.Controls.Add(label16);
            groupDiluentMask.Controls.Add(numDiluentLotMinLen);
            groupDiluentMask.Controls.Add(label17);
            groupDiluentMask.Location = new System.Drawing.Point(8, 144);
            groupDiluentMask.Name = "groupDiluentMask";
            groupDiluentMask.Size = new System.Drawing.Size(464, 99);
            groupDiluentMask.TabIndex = 1;
            groupDiluentMask.TabStop = false;
            groupDiluentMask.Text = "Diluent Lot Format";
            // comboLotNumMasks
            comboLotNumMasks.ContextMenuStrip = contextMenuStrip1;
            comboLotNumMasks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboLotNumMasks.FormattingEnabled = true;
            comboLotNumMasks.Location = new System.Drawing.Point(155, 68);
            comboLotNumMasks.Name = "comboLotNumMasks";
            comboLotNumMasks.Size = new System.Drawing.Size(238, 21);
            comboLotNumMasks.Sorted = true;
            comboLotNumMasks.TabIndex = 5;
            comboLotNumMasks.Tag = "1";
            // checkDiluentLotReq
            checkDiluentLotReq.AutoSize = true;
            checkDiluentLotReq.Location = new System.Drawing.Point(155, 20);
            checkDiluentLotReq.Name = "checkDiluentLotReq";
            checkDiluentLotReq.Size = new System.Drawing.Size(149, 17);
            checkDiluentLotReq.TabIndex = 0;
            checkDiluentLotReq.Text = "Diluent marker lot required";
            checkDiluentLotReq.UseVisualStyleBackColor = true;
            // label16
            label16.Location = new System.Drawing.Point(9, 69);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(140, 20);
            label16.TabIndex = 4;
            label16.Text = "&Mask:";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numDiluentLotMinLen
            numDiluentLotMinLen.Location = new System.Drawing.Point(155, 43);
            numDiluentLotMinLen.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            numDiluentLotMinLen.Name = "numDiluentLotMinLen";
            numDiluentLotMinLen.Size = new System.Drawing.Size(71, 20);
            numDiluentLotMinLen.TabIndex = 3;
            // label17
            label17.Location = new System.Drawing.Point(6, 43);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(143, 18);
            label17.TabIndex = 2;
            label17.Text = "Minimum &Length:";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labNote
            labNote.AutoSize = true;
            labNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labNote.Location = new System.Drawing.Point(5, 355);
            labNote.Name = "labNote";
            labNote.Size = new System.Drawing.Size(256, 13);
            labNote.TabIndex = 2;
            labNote.Text = "Note: If a mask is defined, minimum length is ignored.";
            // groupTrayName
            groupTrayName.Controls.Add(comboTrayNameMasks);
            groupTrayName.Controls.Add(checkTrayNameReq);
            groupTrayName.Controls.Add(btnMaskHelp1);
            groupTrayName.Controls.Add(labMask1);
            groupTrayName.Controls.Add(numTrayNameMinLen);
            groupTrayName.Controls.Add(labMinLen1);
            groupTrayName.Location = new System.Drawing.Point(8, 35);
            groupTrayName.Name = "groupTrayName";
            groupTrayName.Size = new System.Drawing.Size(464, 103);
            groupTrayName.TabIndex = 0;
            groupTrayName.TabStop = false;
            groupTrayName.Text = "Sample Plate/Tray name";
            // comboTrayNameMasks
            comboTrayNameMasks.ContextMenuStrip = contextMenuStrip1;
            comboTrayNameMasks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboTrayNameMasks.FormattingEnabled = true;
            comboTrayNameMasks.Location = new System.Drawing.Point(157, 71);
            comboTrayNameMasks.Name = "comboTrayNameMasks";
            comboTrayNameMasks.Size = new System.Drawing.Size(238, 21);
            comboTrayNameMasks.TabIndex = 4;
            comboTrayNameMasks.Tag = "0";
            // checkTrayNameReq
            checkTrayNameReq.AutoSize = true;
            checkTrayNameReq.Location = new System.Drawing.Point(157, 19);
            checkTrayNameReq.Name = "checkTrayNameReq";
            checkTrayNameReq.Size = new System.Drawing.Size(117, 17);
            checkTrayNameReq.TabIndex = 0;
            checkTrayNameReq.Text = "Tray name required";
            checkTrayNameReq.UseVisualStyleBackColor = true;
            // btnMaskHelp1
            btnMaskHelp1.Location = new System.Drawing.Point(401, 68);
            btnMaskHelp1.Name = "btnMaskHelp1";
            btnMaskHelp1.Size = new System.Drawing.Size(44, 23);
            btnMaskHelp1.TabIndex = 5;
            btnMaskHelp1.Text = "?";
            btnMaskHelp1.UseVisualStyleBackColor = true;
            btnMaskHelp1.Click += new EventHandler(btnMaskHelp_Click);
            // labMask1
            labMask1.Location = new System.Drawing.Point(11, 71);
            labMask1.Name = "labMask1";
            labMask1.Size = new System.Drawing.Size(140, 20);
            labMask1.TabIndex = 3;
            labMask1.Text = "&Mask:";
            labMask1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numTrayNameMinLen
            numTrayNameMinLen.Location = new System.Drawing.Point(157, 45);
            numTrayNameMinLen.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            numTrayNameMinLen.Name = "numTrayNameMinLen";
            numTrayNameMinLen.Size = new System.Drawing.Size(71, 20);
            numTrayNameMinLen.TabIndex = 2;
            // labMinLen1
            labMinLen1.Location = new System.Drawing.Point(8, 45);
            labMinLen1.Name = "labMinLen1";
            labMinLen1.Size = new System.Drawing.Size(143, 18);
            labMinLen1.TabIndex = 1;
            labMinLen1.Text = "Minimum &Length:";
            labMinLen1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // tabMisc
            tabMisc.Controls.Add(groupManuals);
            tabMisc.Controls.Add(groupBoxFlags);
            tabMisc.Controls.Add(groupBoxHVChecks);
            tabMisc.Location = new System.Drawing.Point(4, 22);
            tabMisc.Name = "tabMisc";
            tabMisc.Padding = new Padding(3);
            tabMisc.Size = new System.Drawing.Size(711, 383);
            tabMisc.TabIndex = 7;
            tabMisc.Text = "Misc";
            tabMisc.UseVisualStyleBackColor = true;
            // groupManuals
            groupManuals.Controls.Add(textVideosPath);
            groupManuals.Controls.Add(labVideosPath);
            groupManuals.Controls.Add(btnVideosPathBrowse);
            groupManuals.Controls.Add(textUserMan);
            groupManuals.Controls.Add(labUserMan);
            groupManuals.Controls.Add(btnUserManBrowse);
            groupManuals.Location = new System.Drawing.Point(8, 262);
            groupManuals.Name = "groupManuals";
            groupManuals.Size = new System.Drawing.Size(627, 75);
            groupManuals.TabIndex = 2;
            groupManuals.TabStop = false;
            groupManuals.Text = "User Manual Path";
            // textVideosPath
            textVideosPath.Location = new System.Drawing.Point(167, 45);
            textVideosPath.Name = "textVideosPath";
            textVideosPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textVideosPath.Size = new System.Drawing.Size(346, 20);
            textVideosPath.TabIndex = 28;
            // labVideosPath
            labVideosPath.Location = new System.Drawing.Point(11, 45);
            labVideosPath.Name = "labVideosPath";
            labVideosPath.Size = new System.Drawing.Size(150, 20);
            labVideosPath.TabIndex = 29;
            labVideosPath.Text = "Videos path";
            labVideosPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnVideosPathBrowse
            btnVideosPathBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnVideosPathBrowse.Location = new System.Drawing.Point(519, 43);
            btnVideosPathBrowse.Name = "btnVideosPathBrowse";
            btnVideosPathBrowse.Size = new System.Drawing.Size(28, 23);
            btnVideosPathBrowse.TabIndex = 27;
            btnVideosPathBrowse.Text = "...";
            btnVideosPathBrowse.UseVisualStyleBackColor = true;
            btnVideosPathBrowse.Click += new EventHandler(btnVideosPathBrowse_Click);
            // textUserMan
            textUserMan.Location = new System.Drawing.Point(167, 19);
            textUserMan.Name = "textUserMan";
            textUserMan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textUserMan.Size = new System.Drawing.Size(346, 20);
            textUserMan.TabIndex = 25;
            // labUserMan
            labUserMan.Location = new System.Drawing.Point(11, 19);
            labUserMan.Name = "labUserMan";
            labUserMan.Size = new System.Drawing.Size(150, 21);
            labUserMan.TabIndex = 26;
            labUserMan.Text = "User manual";
            labUserMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnUserManBrowse
            btnUserManBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnUserManBrowse.Location = new System.Drawing.Point(519, 17);
            btnUserManBrowse.Name = "btnUserManBrowse";
            btnUserManBrowse.Size = new System.Drawing.Size(28, 23);
            btnUserManBrowse.TabIndex = 24;
            btnUserManBrowse.Text = "...";
            btnUserManBrowse.UseVisualStyleBackColor = true;
            btnUserManBrowse.Click += new EventHandler(btnUserManBrowse_Click);
            // groupBoxFlags
            groupBoxFlags.Controls.Add(checkCompactRaw);
            groupBoxFlags.Controls.Add(checkExpTimeLog);
            groupBoxFlags.Controls.Add(checkFrameRateLog);
            groupBoxFlags.Controls.Add(checkHVLog);
            groupBoxFlags.Controls.Add(checkStageLog);
            groupBoxFlags.Controls.Add(checkPumpLog);
            groupBoxFlags.Controls.Add(checkRaw2D);
            groupBoxFlags.Location = new System.Drawing.Point(8, 138);
            groupBoxFlags.Name = "groupBoxFlags";
            groupBoxFlags.Size = new System.Drawing.Size(627, 118);
            groupBoxFlags.TabIndex = 1;
            groupBoxFlags.TabStop = false;
            groupBoxFlags.Text = "Flags";
            // checkCompactRaw
            checkCompactRaw.AutoSize = true;
            checkCompactRaw.Location = new System.Drawing.Point(317, 42);
            checkCompactRaw.Name = "checkCompactRaw";
            checkCompactRaw.Size = new System.Drawing.Size(200, 17);
            checkCompactRaw.TabIndex = 8;
            checkCompactRaw.Text = "Write compact raw (2D Capillary info)";
            checkCompactRaw.UseVisualStyleBackColor = true;
            // checkExpTimeLog
            checkExpTimeLog.AutoSize = true;
            checkExpTimeLog.Location = new System.Drawing.Point(317, 19);
            checkExpTimeLog.Name = "checkExpTimeLog";
            checkExpTimeLog.Size = new System.Drawing.Size(145, 17);
            checkExpTimeLog.TabIndex = 6;
            checkExpTimeLog.Text = "Write Exposure Time Log";
            checkExpTimeLog.UseVisualStyleBackColor = true;
            // checkFrameRateLog
            checkFrameRateLog.AutoSize = true;
            checkFrameRateLog.Location = new System.Drawing.Point(64, 88);
            checkFrameRateLog.Name = "checkFrameRateLog";
            checkFrameRateLog.Size = new System.Drawing.Size(156, 17);
            checkFrameRateLog.TabIndex = 5;
            checkFrameRateLog.Text = "Write Frame Rate Time Log";
            checkFrameRateLog.UseVisualStyleBackColor = true;
            // checkHVLog
            checkHVLog.AutoSize = true;
            checkHVLog.Location = new System.Drawing.Point(64, 65);
            checkHVLog.Name = "checkHVLog";
            checkHVLog.Size = new System.Drawing.Size(136, 17);
            checkHVLog.TabIndex = 4;
            checkHVLog.Text = "Write HV Board I/O log";
            checkHVLog.UseVisualStyleBackColor = true;
            // checkStageLog
            checkStageLog.AutoSize = true;
            checkStageLog.Location = new System.Drawing.Point(64, 42);
            checkStageLog.Name = "checkStageLog";
            checkStageLog.Size = new System.Drawing.Size(127, 17);
            checkStageLog.TabIndex = 3;
            checkStageLog.Text = "Write a Stage I/O log";
            checkStageLog.UseVisualStyleBackColor = true;
            // checkPumpLog
            checkPumpLog.AutoSize = true;
            checkPumpLog.Location = new System.Drawing.Point(64, 19);
            checkPumpLog.Name = "checkPumpLog";
            checkPumpLog.Size = new System.Drawing.Size(126, 17);
            checkPumpLog.TabIndex = 2;
            checkPumpLog.Text = "Write a Pump I/O log";
            checkPumpLog.UseVisualStyleBackColor = true;
            // checkRaw2D
            checkRaw2D.AutoSize = true;
            checkRaw2D.Location = new System.Drawing.Point(317, 65);
            checkRaw2D.Name = "checkRaw2D";
            checkRaw2D.Size = new System.Drawing.Size(149, 17);
            checkRaw2D.TabIndex = 1;
            checkRaw2D.Text = "Write a raw 2D file (huge!)";
            checkRaw2D.UseVisualStyleBackColor = true;
            // groupBoxHVChecks
            groupBoxHVChecks.Controls.Add(label4);
            groupBoxHVChecks.Controls.Add(label5);
            groupBoxHVChecks.Controls.Add(numHvCheckTime);
            groupBoxHVChecks.Controls.Add(labelMaxSeparationCurrent);
            groupBoxHVChecks.Controls.Add(labelCurrentMaximum);
            groupBoxHVChecks.Controls.Add(numMaxCurrent);
            groupBoxHVChecks.Controls.Add(labelMinSeparationCurrent);
            groupBoxHVChecks.Controls.Add(labelCurrentMinimum);
            groupBoxHVChecks.Controls.Add(numMinCurrent);
            groupBoxHVChecks.Controls.Add(labelMaxSetVoltage);
            groupBoxHVChecks.Controls.Add(labelVoltageTolerance);
            groupBoxHVChecks.Controls.Add(numTolerance_V);
            groupBoxHVChecks.Location = new System.Drawing.Point(8, 6);
            groupBoxHVChecks.Name = "groupBoxHVChecks";
            groupBoxHVChecks.Size = new System.Drawing.Size(627, 126);
            groupBoxHVChecks.TabIndex = 0;
            groupBoxHVChecks.TabStop = false;
            groupBoxHVChecks.Text = "HV Checks";
            // label4
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(250, 101);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(234, 13);
            label4.TabIndex = 42;
            label4.Text = "Time in seconds before current checking begins";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label5
            label5.Location = new System.Drawing.Point(11, 97);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(150, 20);
            label5.TabIndex = 41;
            label5.Text = "Start HV current check";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numHvCheckTime
            numHvCheckTime.Location = new System.Drawing.Point(167, 97);
            numHvCheckTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            numHvCheckTime.Name = "numHvCheckTime";
            numHvCheckTime.Size = new System.Drawing.Size(77, 20);
            numHvCheckTime.TabIndex = 40;
            numHvCheckTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numHvCheckTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // labelMaxSeparationCurrent
            labelMaxSeparationCurrent.AutoSize = true;
            labelMaxSeparationCurrent.Location = new System.Drawing.Point(250, 75);
            labelMaxSeparationCurrent.Name = "labelMaxSeparationCurrent";
            labelMaxSeparationCurrent.Size = new System.Drawing.Size(229, 13);
            labelMaxSeparationCurrent.TabIndex = 39;
            labelMaxSeparationCurrent.Text = "µA, Maximum allowed current during separation";
            labelMaxSeparationCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // labelCurrentMaximum
            labelCurrentMaximum.Location = new System.Drawing.Point(11, 71);
            labelCurrentMaximum.Name = "labelCurrentMaximum";
            labelCurrentMaximum.Size = new System.Drawing.Size(150, 20);
            labelCurrentMaximum.TabIndex = 38;
            labelCurrentMaximum.Text = "Current Maximum";
            labelCurrentMaximum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numMaxCurrent
            numMaxCurrent.Location = new System.Drawing.Point(167, 71);
            numMaxCurrent.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            numMaxCurrent.Name = "numMaxCurrent";
            numMaxCurrent.Size = new System.Drawing.Size(77, 20);
            numMaxCurrent.TabIndex = 37;
            numMaxCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numMaxCurrent.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            // labelMinSeparationCurrent
            labelMinSeparationCurrent.AutoSize = true;
            labelMinSeparationCurrent.Location = new System.Drawing.Point(250, 49);
            labelMinSeparationCurrent.Name = "labelMinSeparationCurrent";
            labelMinSeparationCurrent.Size = new System.Drawing.Size(226, 13);
            labelMinSeparationCurrent.TabIndex = 36;
            labelMinSeparationCurrent.Text = "µA, Minimum allowed current during separation";
            labelMinSeparationCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // labelCurrentMinimum
            labelCurrentMinimum.Location = new System.Drawing.Point(11, 45);
            labelCurrentMinimum.Name = "labelCurrentMinimum";
            labelCurrentMinimum.Size = new System.Drawing.Size(150, 20);
            labelCurrentMinimum.TabIndex = 33;
            labelCurrentMinimum.Text = "Current Minimum";
            labelCurrentMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numMinCurrent
            numMinCurrent.Location = new System.Drawing.Point(167, 45);
            numMinCurrent.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            numMinCurrent.Name = "numMinCurrent";
            numMinCurrent.Size = new System.Drawing.Size(77, 20);
            numMinCurrent.TabIndex = 32;
            numMinCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numMinCurrent.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // labelMaxSetVoltage
            labelMaxSetVoltage.AutoSize = true;
            labelMaxSetVoltage.Location = new System.Drawing.Point(250, 23);
            labelMaxSetVoltage.Name = "labelMaxSetVoltage";
            labelMaxSetVoltage.Size = new System.Drawing.Size(212, 13);
            labelMaxSetVoltage.TabIndex = 31;
            labelMaxSetVoltage.Text = "V, Maximum allow variation from set voltage";
            // labelVoltageTolerance
            labelVoltageTolerance.Location = new System.Drawing.Point(11, 19);
            labelVoltageTolerance.Name = "labelVoltageTolerance";
            labelVoltageTolerance.Size = new System.Drawing.Size(150, 20);
            labelVoltageTolerance.TabIndex = 30;
            labelVoltageTolerance.Text = "Voltage tolerance";
            labelVoltageTolerance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numTolerance_V
            numTolerance_V.Location = new System.Drawing.Point(167, 19);
            numTolerance_V.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            numTolerance_V.Name = "numTolerance_V";
            numTolerance_V.Size = new System.Drawing.Size(77, 20);
            numTolerance_V.TabIndex = 29;
            numTolerance_V.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numTolerance_V.Value = new decimal(new int[] {
            900,
            0,
            0,
            0});
            // tabSimulate
            tabSimulate.Controls.Add(groupBox1);
            tabSimulate.Controls.Add(checkSimIO);
            tabSimulate.Controls.Add(groupSimIO);
            tabSimulate.Location = new System.Drawing.Point(4, 22);
            tabSimulate.Name = "tabSimulate";
            tabSimulate.Padding = new Padding(3);
            tabSimulate.Size = new System.Drawing.Size(711, 383);
            tabSimulate.TabIndex = 8;
            tabSimulate.Text = "Simulate";
            tabSimulate.UseVisualStyleBackColor = true;
            // groupBox1
            groupBox1.Controls.Add(simCameraPathTextBox);
            groupBox1.Controls.Add(checkSimCamera);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(btnOpenCameraFile);
            groupBox1.Location = new System.Drawing.Point(18, 226);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(640, 74);
            groupBox1.TabIndex = 13;
            groupBox1.TabStop = false;
            groupBox1.Text = "Simulate Camera";
            // simCameraPathTextBox
            simCameraPathTextBox.Location = new System.Drawing.Point(131, 39);
            simCameraPathTextBox.Name = "simCameraPathTextBox";
            simCameraPathTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            simCameraPathTextBox.Size = new System.Drawing.Size(446, 20);
            simCameraPathTextBox.TabIndex = 11;
            // checkSimCamera
            checkSimCamera.AutoSize = true;
            checkSimCamera.BackColor = System.Drawing.Color.White;
            checkSimCamera.Location = new System.Drawing.Point(6, 19);
            checkSimCamera.Name = "checkSimCamera";
            checkSimCamera.Size = new System.Drawing.Size(105, 17);
            checkSimCamera.TabIndex = 2;
            checkSimCamera.Text = "Simulate Camera";
            checkSimCamera.UseVisualStyleBackColor = false;
            // label15
            label15.Location = new System.Drawing.Point(9, 38);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(128, 20);
            label15.TabIndex = 10;
            label15.Text = "Simulated Camera Path";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // btnOpenCameraFile
            btnOpenCameraFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnOpenCameraFile.Location = new System.Drawing.Point(583, 37);
            btnOpenCameraFile.Name = "btnOpenCameraFile";
            btnOpenCameraFile.Size = new System.Drawing.Size(28, 23);
            btnOpenCameraFile.TabIndex = 12;
            btnOpenCameraFile.Text = "...";
            btnOpenCameraFile.UseVisualStyleBackColor = true;
            btnOpenCameraFile.Click += new EventHandler(btnOpenCameraFile_Click);
            // checkSimIO
            checkSimIO.AutoSize = true;
            checkSimIO.BackColor = System.Drawing.Color.White;
            checkSimIO.Location = new System.Drawing.Point(18, 20);
            checkSimIO.Name = "checkSimIO";
            checkSimIO.Size = new System.Drawing.Size(85, 17);
            checkSimIO.TabIndex = 0;
            checkSimIO.Text = "Simulate I/O";
            checkSimIO.UseVisualStyleBackColor = false;
            checkSimIO.CheckedChanged += new EventHandler(checkSimIO_CheckedChanged);
            // groupSimIO
            groupSimIO.Controls.Add(checkSimLED);
            groupSimIO.Controls.Add(checkSimHV);
            groupSimIO.Controls.Add(checkSimPress);
            groupSimIO.Controls.Add(checkSimWasteValve);
            groupSimIO.Controls.Add(checkSimResValve);
            groupSimIO.Controls.Add(checkSimPump);
            groupSimIO.Controls.Add(checkSimStage);
            groupSimIO.Location = new System.Drawing.Point(149, 20);
            groupSimIO.Name = "groupSimIO";
            groupSimIO.Size = new System.Drawing.Size(234, 194);
            groupSimIO.TabIndex = 1;
            groupSimIO.TabStop = false;
            groupSimIO.Text = "Simulate Individual I/O";
            // checkSimLED
            checkSimLED.AutoSize = true;
            checkSimLED.Location = new System.Drawing.Point(40, 167);
            checkSimLED.Name = "checkSimLED";
            checkSimLED.Size = new System.Drawing.Size(47, 17);
            checkSimLED.TabIndex = 6;
            checkSimLED.Text = "LED";
            checkSimLED.UseVisualStyleBackColor = true;
            // checkSimHV
            checkSimHV.AutoSize = true;
            checkSimHV.Location = new System.Drawing.Point(40, 144);
            checkSimHV.Name = "checkSimHV";
            checkSimHV.Size = new System.Drawing.Size(87, 17);
            checkSimHV.TabIndex = 5;
            checkSimHV.Text = "High Voltage";
            checkSimHV.UseVisualStyleBackColor = true;
            // checkSimPress
            checkSimPress.AutoSize = true;
            checkSimPress.Location = new System.Drawing.Point(40, 121);
            checkSimPress.Name = "checkSimPress";
            checkSimPress.Size = new System.Drawing.Size(124, 17);
            checkSimPress.TabIndex = 4;
            checkSimPress.Text = "Pressure Transducer";
            checkSimPress.UseVisualStyleBackColor = true;
            // checkSimWasteValve
            checkSimWasteValve.AutoSize = true;
            checkSimWasteValve.Location = new System.Drawing.Point(40, 98);
            checkSimWasteValve.Name = "checkSimWasteValve";
            checkSimWasteValve.Size = new System.Drawing.Size(87, 17);
            checkSimWasteValve.TabIndex = 3;
            checkSimWasteValve.Text = "Waste Valve";
            checkSimWasteValve.UseVisualStyleBackColor = true;
            // checkSimResValve
            checkSimResValve.AutoSize = true;
            checkSimResValve.Location = new System.Drawing.Point(40, 75);
            checkSimResValve.Name = "checkSimResValve";
            checkSimResValve.Size = new System.Drawing.Size(126, 17);
            checkSimResValve.TabIndex = 2;
            checkSimResValve.Text = "Reservoir Vent Valve";
            checkSimResValve.UseVisualStyleBackColor = true;
            // checkSimPump
            checkSimPump.AutoSize = true;
            checkSimPump.Location = new System.Drawing.Point(40, 52);
            checkSimPump.Name = "checkSimPump";
            checkSimPump.Size = new System.Drawing.Size(53, 17);
            checkSimPump.TabIndex = 1;
            checkSimPump.Text = "Pump";
            checkSimPump.UseVisualStyleBackColor = true;
            // checkSimStage
            checkSimStage.AutoSize = true;
            checkSimStage.Location = new System.Drawing.Point(40, 29);
            checkSimStage.Name = "checkSimStage";
            checkSimStage.Size = new System.Drawing.Size(54, 17);
            checkSimStage.TabIndex = 0;
            checkSimStage.Text = "Stage";
            checkSimStage.UseVisualStyleBackColor = true;
            // tabSolutions
            tabSolutions.Controls.Add(labelmL8);
            tabSolutions.Controls.Add(numMaxWaste);
            tabSolutions.Controls.Add(labelMaxWasteVolume);
            tabSolutions.Controls.Add(labelmL4);
            tabSolutions.Controls.Add(numMinCond);
            tabSolutions.Controls.Add(labelCondMinimumVolume);
            tabSolutions.Controls.Add(labelmL6);
            tabSolutions.Controls.Add(numMinGel2);
            tabSolutions.Controls.Add(labelGel2MinimumVolume);
            tabSolutions.Controls.Add(labelmL2);
            tabSolutions.Controls.Add(numMinGel1);
            tabSolutions.Controls.Add(labelGel1MinimumVolume);
            tabSolutions.Location = new System.Drawing.Point(4, 22);
            tabSolutions.Name = "tabSolutions";
            tabSolutions.Padding = new Padding(3);
            tabSolutions.Size = new System.Drawing.Size(711, 383);
            tabSolutions.TabIndex = 6;
            tabSolutions.Text = "Solutions";
            tabSolutions.UseVisualStyleBackColor = true;
            // labelmL8
            labelmL8.AutoSize = true;
            labelmL8.Location = new System.Drawing.Point(343, 134);
            labelmL8.Name = "labelmL8";
            labelmL8.Size = new System.Drawing.Size(21, 13);
            labelmL8.TabIndex = 27;
            labelmL8.Text = "mL";
            // numMaxWaste
            numMaxWaste.DecimalPlaces = 1;
            numMaxWaste.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            numMaxWaste.Location = new System.Drawing.Point(245, 127);
            numMaxWaste.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            65536});
            numMaxWaste.Name = "numMaxWaste";
            numMaxWaste.Size = new System.Drawing.Size(92, 20);
            numMaxWaste.TabIndex = 26;
            numMaxWaste.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numMaxWaste.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // labelMaxWasteVolume
            labelMaxWasteVolume.Location = new System.Drawing.Point(68, 125);
            labelMaxWasteVolume.Name = "labelMaxWasteVolume";
            labelMaxWasteVolume.Size = new System.Drawing.Size(171, 20);
            labelMaxWasteVolume.TabIndex = 25;
            labelMaxWasteVolume.Text = "Max Waste Volume";
            labelMaxWasteVolume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelmL4
            labelmL4.AutoSize = true;
            labelmL4.Location = new System.Drawing.Point(343, 100);
            labelmL4.Name = "labelmL4";
            labelmL4.Size = new System.Drawing.Size(21, 13);
            labelmL4.TabIndex = 21;
            labelmL4.Text = "mL";
            // numMinCond
            numMinCond.DecimalPlaces = 1;
            numMinCond.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            numMinCond.Location = new System.Drawing.Point(245, 93);
            numMinCond.Name = "numMinCond";
            numMinCond.Size = new System.Drawing.Size(92, 20);
            numMinCond.TabIndex = 20;
            numMinCond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numMinCond.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // labelCondMinimumVolume
            labelCondMinimumVolume.Location = new System.Drawing.Point(68, 93);
            labelCondMinimumVolume.Name = "labelCondMinimumVolume";
            labelCondMinimumVolume.Size = new System.Drawing.Size(171, 20);
            labelCondMinimumVolume.TabIndex = 19;
            labelCondMinimumVolume.Text = "Cond Minimum Volume";
            labelCondMinimumVolume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelmL6
            labelmL6.AutoSize = true;
            labelmL6.Location = new System.Drawing.Point(343, 64);
            labelmL6.Name = "labelmL6";
            labelmL6.Size = new System.Drawing.Size(21, 13);
            labelmL6.TabIndex = 15;
            labelmL6.Text = "mL";
            // numMinGel2
            numMinGel2.DecimalPlaces = 1;
            numMinGel2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            numMinGel2.Location = new System.Drawing.Point(245, 60);
            numMinGel2.Name = "numMinGel2";
            numMinGel2.Size = new System.Drawing.Size(92, 20);
            numMinGel2.TabIndex = 14;
            numMinGel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numMinGel2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // labelGel2MinimumVolume
            labelGel2MinimumVolume.Location = new System.Drawing.Point(77, 60);
            labelGel2MinimumVolume.Name = "labelGel2MinimumVolume";
            labelGel2MinimumVolume.Size = new System.Drawing.Size(162, 20);
            labelGel2MinimumVolume.TabIndex = 13;
            labelGel2MinimumVolume.Text = "Gel 2 Minimum Volume";
            labelGel2MinimumVolume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelmL2
            labelmL2.AutoSize = true;
            labelmL2.Location = new System.Drawing.Point(343, 32);
            labelmL2.Name = "labelmL2";
            labelmL2.Size = new System.Drawing.Size(21, 13);
            labelmL2.TabIndex = 9;
            labelmL2.Text = "mL";
            // numMinGel1
            numMinGel1.DecimalPlaces = 1;
            numMinGel1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            numMinGel1.Location = new System.Drawing.Point(245, 28);
            numMinGel1.Name = "numMinGel1";
            numMinGel1.Size = new System.Drawing.Size(92, 20);
            numMinGel1.TabIndex = 8;
            numMinGel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numMinGel1.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // labelGel1MinimumVolume
            labelGel1MinimumVolume.Location = new System.Drawing.Point(70, 28);
            labelGel1MinimumVolume.Name = "labelGel1MinimumVolume";
            labelGel1MinimumVolume.Size = new System.Drawing.Size(169, 20);
            labelGel1MinimumVolume.TabIndex = 7;
            labelGel1MinimumVolume.Text = "Gel 1 Minimum Volume";
            labelGel1MinimumVolume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // tabStage
            tabStage.Controls.Add(groupBoxStage);
            tabStage.Location = new System.Drawing.Point(4, 22);
            tabStage.Name = "tabStage";
            tabStage.Padding = new Padding(3);
            tabStage.Size = new System.Drawing.Size(711, 383);
            tabStage.TabIndex = 5;
            tabStage.Text = "Stage";
            tabStage.UseVisualStyleBackColor = true;
            // groupBoxStage
            groupBoxStage.Controls.Add(labelRow6);
            groupBoxStage.Controls.Add(labelStorage12Tray);
            groupBoxStage.Controls.Add(comboTrayStorage12);
            groupBoxStage.Controls.Add(comboRowStorage12);
            groupBoxStage.Controls.Add(labelRow5);
            groupBoxStage.Controls.Add(labelBuffer12Tray);
            groupBoxStage.Controls.Add(comboTrayBuf12);
            groupBoxStage.Controls.Add(comboRowBuf12);
            groupBoxStage.Controls.Add(labelRow4);
            groupBoxStage.Controls.Add(labelStorage24Tray);
            groupBoxStage.Controls.Add(comboTrayStorage24);
            groupBoxStage.Controls.Add(comboRowStorage24);
            groupBoxStage.Controls.Add(labelRow3);
            groupBoxStage.Controls.Add(labelBuffer24Tray);
            groupBoxStage.Controls.Add(comboTrayBuf24);
            groupBoxStage.Controls.Add(comboRowBuf24);
            groupBoxStage.Controls.Add(labelRow7);
            groupBoxStage.Controls.Add(labWasteTray);
            groupBoxStage.Controls.Add(comboTrayWaste);
            groupBoxStage.Controls.Add(comboRowWaste);
            groupBoxStage.Controls.Add(labelSeparationMethodOnly);
            groupBoxStage.Controls.Add(checkGelToBuff);
            groupBoxStage.Controls.Add(labelStorage96Tray);
            groupBoxStage.Controls.Add(comboStorage96);
            groupBoxStage.Controls.Add(labelBuffer96Tray);
            groupBoxStage.Controls.Add(comboBuf96);
            groupBoxStage.Controls.Add(labelRow2);
            groupBoxStage.Controls.Add(labelStorage48Tray);
            groupBoxStage.Controls.Add(comboTrayStorage48);
            groupBoxStage.Controls.Add(comboRowStorage48);
            groupBoxStage.Controls.Add(labelRow1);
            groupBoxStage.Controls.Add(labelBuffer48Tray);
            groupBoxStage.Controls.Add(comboTrayBuf48);
            groupBoxStage.Controls.Add(comboRowBuf48);
            groupBoxStage.Location = new System.Drawing.Point(13, 14);
            groupBoxStage.Name = "groupBoxStage";
            groupBoxStage.Size = new System.Drawing.Size(620, 342);
            groupBoxStage.TabIndex = 95;
            groupBoxStage.TabStop = false;
            groupBoxStage.Text = "Stage Settings";
            // labelRow6
            labelRow6.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelRow6.Location = new System.Drawing.Point(296, 46);
            labelRow6.Name = "labelRow6";
            labelRow6.Size = new System.Drawing.Size(59, 18);
            labelRow6.TabIndex = 114;
            labelRow6.Text = "Row:";
            labelRow6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelStorage12Tray
            labelStorage12Tray.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelStorage12Tray.Location = new System.Drawing.Point(12, 46);
            labelStorage12Tray.Name = "labelStorage12Tray";
            labelStorage12Tray.Size = new System.Drawing.Size(166, 19);
            labelStorage12Tray.TabIndex = 112;
            labelStorage12Tray.Text = "Storage 12 Cap Tray:";
            labelStorage12Tray.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboTrayStorage12
            comboTrayStorage12.FormattingEnabled = true;
            comboTrayStorage12.Location = new System.Drawing.Point(184, 46);
            comboTrayStorage12.Name = "comboTrayStorage12";
            comboTrayStorage12.Size = new System.Drawing.Size(96, 21);
            comboTrayStorage12.TabIndex = 111;
            // comboRowStorage12
            comboRowStorage12.FormattingEnabled = true;
            comboRowStorage12.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H"});
            comboRowStorage12.Location = new System.Drawing.Point(361, 46);
            comboRowStorage12.Name = "comboRowStorage12";
            comboRowStorage12.Size = new System.Drawing.Size(70, 21);
            comboRowStorage12.TabIndex = 113;
            // labelRow5
            labelRow5.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelRow5.Location = new System.Drawing.Point(296, 21);
            labelRow5.Name = "labelRow5";
            labelRow5.Size = new System.Drawing.Size(59, 18);
            labelRow5.TabIndex = 110;
            labelRow5.Text = "Row:";
            labelRow5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelBuffer12Tray
            labelBuffer12Tray.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelBuffer12Tray.Location = new System.Drawing.Point(19, 21);
            labelBuffer12Tray.Name = "labelBuffer12Tray";
            labelBuffer12Tray.Size = new System.Drawing.Size(159, 19);
            labelBuffer12Tray.TabIndex = 108;
            labelBuffer12Tray.Text = " Buffer 12 Cap Tray:";
            labelBuffer12Tray.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboTrayBuf12
            comboTrayBuf12.FormattingEnabled = true;
            comboTrayBuf12.Location = new System.Drawing.Point(184, 19);
            comboTrayBuf12.Name = "comboTrayBuf12";
            comboTrayBuf12.Size = new System.Drawing.Size(96, 21);
            comboTrayBuf12.TabIndex = 107;
            // comboRowBuf12
            comboRowBuf12.FormattingEnabled = true;
            comboRowBuf12.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H"});
            comboRowBuf12.Location = new System.Drawing.Point(361, 19);
            comboRowBuf12.Name = "comboRowBuf12";
            comboRowBuf12.Size = new System.Drawing.Size(70, 21);
            comboRowBuf12.TabIndex = 109;
            // labelRow4
            labelRow4.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelRow4.Location = new System.Drawing.Point(296, 154);
            labelRow4.Name = "labelRow4";
            labelRow4.Size = new System.Drawing.Size(59, 18);
            labelRow4.TabIndex = 106;
            labelRow4.Text = "Row:";
            labelRow4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelRow4.Visible = false;
            // labelStorage24Tray
            labelStorage24Tray.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelStorage24Tray.Location = new System.Drawing.Point(12, 182);
            labelStorage24Tray.Name = "labelStorage24Tray";
            labelStorage24Tray.Size = new System.Drawing.Size(166, 19);
            labelStorage24Tray.TabIndex = 104;
            labelStorage24Tray.Text = "Storage24 Cap Tray:";
            labelStorage24Tray.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelStorage24Tray.Visible = false;
            // comboTrayStorage24
            comboTrayStorage24.FormattingEnabled = true;
            comboTrayStorage24.Location = new System.Drawing.Point(184, 182);
            comboTrayStorage24.Name = "comboTrayStorage24";
            comboTrayStorage24.Size = new System.Drawing.Size(96, 21);
            comboTrayStorage24.TabIndex = 103;
            comboTrayStorage24.Visible = false;
            // comboRowStorage24
            comboRowStorage24.FormattingEnabled = true;
            comboRowStorage24.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H"});
            comboRowStorage24.Location = new System.Drawing.Point(361, 183);
            comboRowStorage24.Name = "comboRowStorage24";
            comboRowStorage24.Size = new System.Drawing.Size(70, 21);
            comboRowStorage24.TabIndex = 105;
            comboRowStorage24.Visible = false;
            // labelRow3
            labelRow3.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelRow3.Location = new System.Drawing.Point(296, 127);
            labelRow3.Name = "labelRow3";
            labelRow3.Size = new System.Drawing.Size(59, 18);
            labelRow3.TabIndex = 102;
            labelRow3.Text = "Row:";
            labelRow3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelRow3.Visible = false;
            // labelBuffer24Tray
            labelBuffer24Tray.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelBuffer24Tray.Location = new System.Drawing.Point(19, 154);
            labelBuffer24Tray.Name = "labelBuffer24Tray";
            labelBuffer24Tray.Size = new System.Drawing.Size(159, 19);
            labelBuffer24Tray.TabIndex = 100;
            labelBuffer24Tray.Text = " Buffer24 Cap Tray:";
            labelBuffer24Tray.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelBuffer24Tray.Visible = false;
            // comboTrayBuf24
            comboTrayBuf24.FormattingEnabled = true;
            comboTrayBuf24.Location = new System.Drawing.Point(184, 155);
            comboTrayBuf24.Name = "comboTrayBuf24";
            comboTrayBuf24.Size = new System.Drawing.Size(96, 21);
            comboTrayBuf24.TabIndex = 99;
            comboTrayBuf24.Visible = false;
            // comboRowBuf24
            comboRowBuf24.FormattingEnabled = true;
            comboRowBuf24.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H"});
            comboRowBuf24.Location = new System.Drawing.Point(361, 156);
            comboRowBuf24.Name = "comboRowBuf24";
            comboRowBuf24.Size = new System.Drawing.Size(70, 21);
            comboRowBuf24.TabIndex = 101;
            comboRowBuf24.Visible = false;
            // labelRow7
            labelRow7.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelRow7.Location = new System.Drawing.Point(296, 183);
            labelRow7.Name = "labelRow7";
            labelRow7.Size = new System.Drawing.Size(59, 18);
            labelRow7.TabIndex = 98;
            labelRow7.Text = "Row:";
            labelRow7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelRow7.Visible = false;
            // labWasteTray
            labWasteTray.Font = new System.Drawing.Font("Segoe UI", 9F);
            labWasteTray.Location = new System.Drawing.Point(12, 73);
            labWasteTray.Name = "labWasteTray";
            labWasteTray.Size = new System.Drawing.Size(166, 19);
            labWasteTray.TabIndex = 96;
            labWasteTray.Text = "Waste Tray:";
            labWasteTray.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboTrayWaste
            comboTrayWaste.FormattingEnabled = true;
            comboTrayWaste.Location = new System.Drawing.Point(184, 73);
            comboTrayWaste.Name = "comboTrayWaste";
            comboTrayWaste.Size = new System.Drawing.Size(96, 21);
            comboTrayWaste.TabIndex = 95;
            // comboRowWaste
            comboRowWaste.FormattingEnabled = true;
            comboRowWaste.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H"});
            comboRowWaste.Location = new System.Drawing.Point(361, 73);
            comboRowWaste.Name = "comboRowWaste";
            comboRowWaste.Size = new System.Drawing.Size(70, 21);
            comboRowWaste.TabIndex = 97;
            // labelSeparationMethodOnly
            labelSeparationMethodOnly.AutoSize = true;
            labelSeparationMethodOnly.Location = new System.Drawing.Point(213, 314);
            labelSeparationMethodOnly.Name = "labelSeparationMethodOnly";
            labelSeparationMethodOnly.Size = new System.Drawing.Size(161, 13);
            labelSeparationMethodOnly.TabIndex = 94;
            labelSeparationMethodOnly.Text = "(Used in separation method only)";
            // checkGelToBuff
            checkGelToBuff.AutoSize = true;
            checkGelToBuff.Location = new System.Drawing.Point(33, 313);
            checkGelToBuff.Name = "checkGelToBuff";
            checkGelToBuff.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkGelToBuff.Size = new System.Drawing.Size(164, 17);
            checkGelToBuff.TabIndex = 93;
            checkGelToBuff.Text = "Gel prime uses buffer position";
            checkGelToBuff.UseVisualStyleBackColor = true;
            // labelStorage96Tray
            labelStorage96Tray.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelStorage96Tray.Location = new System.Drawing.Point(6, 209);
            labelStorage96Tray.Name = "labelStorage96Tray";
            labelStorage96Tray.Size = new System.Drawing.Size(172, 19);
            labelStorage96Tray.TabIndex = 92;
            labelStorage96Tray.Text = "Storage 96 Cap Tray:";
            labelStorage96Tray.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelStorage96Tray.Visible = false;
            // comboStorage96
            comboStorage96.FormattingEnabled = true;
            comboStorage96.Location = new System.Drawing.Point(184, 209);
            comboStorage96.Name = "comboStorage96";
            comboStorage96.Size = new System.Drawing.Size(96, 21);
            comboStorage96.TabIndex = 91;
            comboStorage96.Visible = false;
            // labelBuffer96Tray
            labelBuffer96Tray.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelBuffer96Tray.Location = new System.Drawing.Point(9, 238);
            labelBuffer96Tray.Name = "labelBuffer96Tray";
            labelBuffer96Tray.Size = new System.Drawing.Size(169, 19);
            labelBuffer96Tray.TabIndex = 90;
            labelBuffer96Tray.Text = " Buffer 96 Cap Tray:";
            labelBuffer96Tray.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelBuffer96Tray.Visible = false;
            // comboBuf96
            comboBuf96.FormattingEnabled = true;
            comboBuf96.Location = new System.Drawing.Point(184, 236);
            comboBuf96.Name = "comboBuf96";
            comboBuf96.Size = new System.Drawing.Size(96, 21);
            comboBuf96.TabIndex = 89;
            comboBuf96.Visible = false;
            // labelRow2
            labelRow2.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelRow2.Location = new System.Drawing.Point(296, 100);
            labelRow2.Name = "labelRow2";
            labelRow2.Size = new System.Drawing.Size(59, 18);
            labelRow2.TabIndex = 88;
            labelRow2.Text = "Row:";
            labelRow2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelRow2.Visible = false;
            // labelStorage48Tray
            labelStorage48Tray.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelStorage48Tray.Location = new System.Drawing.Point(12, 126);
            labelStorage48Tray.Name = "labelStorage48Tray";
            labelStorage48Tray.Size = new System.Drawing.Size(166, 19);
            labelStorage48Tray.TabIndex = 86;
            labelStorage48Tray.Text = "Storage 48 Cap Tray:";
            labelStorage48Tray.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelStorage48Tray.Visible = false;
            // comboTrayStorage48
            comboTrayStorage48.FormattingEnabled = true;
            comboTrayStorage48.Location = new System.Drawing.Point(184, 128);
            comboTrayStorage48.Name = "comboTrayStorage48";
            comboTrayStorage48.Size = new System.Drawing.Size(96, 21);
            comboTrayStorage48.TabIndex = 85;
            comboTrayStorage48.Visible = false;
            // comboRowStorage48
            comboRowStorage48.FormattingEnabled = true;
            comboRowStorage48.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H"});
            comboRowStorage48.Location = new System.Drawing.Point(361, 127);
            comboRowStorage48.Name = "comboRowStorage48";
            comboRowStorage48.Size = new System.Drawing.Size(70, 21);
            comboRowStorage48.TabIndex = 87;
            comboRowStorage48.Visible = false;
            // labelRow1
            labelRow1.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelRow1.Location = new System.Drawing.Point(296, 73);
            labelRow1.Name = "labelRow1";
            labelRow1.Size = new System.Drawing.Size(59, 18);
            labelRow1.TabIndex = 84;
            labelRow1.Text = "Row:";
            labelRow1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelBuffer48Tray
            labelBuffer48Tray.Font = new System.Drawing.Font("Segoe UI", 9F);
            labelBuffer48Tray.Location = new System.Drawing.Point(19, 100);
            labelBuffer48Tray.Name = "labelBuffer48Tray";
            labelBuffer48Tray.Size = new System.Drawing.Size(159, 19);
            labelBuffer48Tray.TabIndex = 82;
            labelBuffer48Tray.Text = " Buffer 48 Cap Tray:";
            labelBuffer48Tray.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelBuffer48Tray.Visible = false;
            // comboTrayBuf48
            comboTrayBuf48.FormattingEnabled = true;
            comboTrayBuf48.Location = new System.Drawing.Point(184, 101);
            comboTrayBuf48.Name = "comboTrayBuf48";
            comboTrayBuf48.Size = new System.Drawing.Size(96, 21);
            comboTrayBuf48.TabIndex = 81;
            comboTrayBuf48.Visible = false;
            // comboRowBuf48
            comboRowBuf48.FormattingEnabled = true;
            comboRowBuf48.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H"});
            comboRowBuf48.Location = new System.Drawing.Point(361, 100);
            comboRowBuf48.Name = "comboRowBuf48";
            comboRowBuf48.Size = new System.Drawing.Size(70, 21);
            comboRowBuf48.TabIndex = 83;
            comboRowBuf48.Visible = false;
            // tabPumping
            tabPumping.Controls.Add(this.groupBoxPump);
            tabPumping.Location = new System.Drawing.Point(4, 22);
            tabPumping.Name = "tabPumping";
            tabPumping.Padding = new Padding(3);
            tabPumping.Size = new System.Drawing.Size(711, 383);
            tabPumping.TabIndex = 4;
            tabPumping.Text = "Pumping";
            tabPumping.UseVisualStyleBackColor = true;
            // groupBoxPump
            groupBoxPump.Controls.Add(label11);
            groupBoxPump.Controls.Add(numFPortPullRate);
            groupBoxPump.Controls.Add(labelFPortPullRate);
            groupBoxPump.Controls.Add(label18);
            groupBoxPump.Controls.Add(numFPortPushRate);
            groupBoxPump.Controls.Add(labelFPortPushRate);
            groupBoxPump.Controls.Add(numPurgeCycles);
            groupBoxPump.Controls.Add(labPurgeCycles);
            groupBoxPump.Controls.Add(label13);
            groupBoxPump.Controls.Add(numPurgeVol);
            groupBoxPump.Controls.Add(labPurgeVol);
            groupBoxPump.Controls.Add(numPullRate);
            groupBoxPump.Controls.Add(label10);
            groupBoxPump.Controls.Add(numPushPullCycles);
            groupBoxPump.Controls.Add(labPurgeVentCycles);
            groupBoxPump.Controls.Add(checkPurgeVent);
            groupBoxPump.Controls.Add(label2);
            groupBoxPump.Controls.Add(numCondTime);
            groupBoxPump.Controls.Add(label3);
            groupBoxPump.Controls.Add(checkRefillVent);
            groupBoxPump.Controls.Add(checkRsvFPortMod);
            groupBoxPump.Controls.Add(checkDumpToWaste);
            groupBoxPump.Controls.Add(labeluLs6);
            groupBoxPump.Controls.Add(numPushRate);
            groupBoxPump.Controls.Add(labelPushRate);
            groupBoxPump.Controls.Add(labelPSI1);
            groupBoxPump.Controls.Add(numFillCapPress);
            groupBoxPump.Controls.Add(labelFillCapPressure);
            groupBoxPump.Controls.Add(labeluL3);
            groupBoxPump.Controls.Add(numResPrimeVol);
            groupBoxPump.Controls.Add(labelReservoirPrimeVol);
            groupBoxPump.Controls.Add(labeluL1);
            groupBoxPump.Controls.Add(numPushPullVol);
            groupBoxPump.Controls.Add(labelPurgeVol);
            groupBoxPump.Controls.Add(labelPSI2);
            groupBoxPump.Controls.Add(numPullToPress);
            groupBoxPump.Controls.Add(labelPullDownPres);
            groupBoxPump.Controls.Add(labelMinutes);
            groupBoxPump.Controls.Add(numFillCapTime);
            groupBoxPump.Controls.Add(labelFillCapTime);
            groupBoxPump.Controls.Add(labeluLs5);
            groupBoxPump.Controls.Add(numVacInjRate);
            groupBoxPump.Controls.Add(labelVacuumInjRate);
            groupBoxPump.Controls.Add(labeluLs4);
            groupBoxPump.Controls.Add(numHoldPressRate);
            groupBoxPump.Controls.Add(labelHoldPresRate);
            groupBoxPump.Controls.Add(labeluLs3);
            groupBoxPump.Controls.Add(numFillCapRate);
            groupBoxPump.Controls.Add(labelFillCapRate);
            groupBoxPump.Controls.Add(labeluLs2);
            groupBoxPump.Controls.Add(numFillResRate);
            groupBoxPump.Controls.Add(labelFillResRate);
            groupBoxPump.Controls.Add(labelSec3);
            groupBoxPump.Controls.Add(numVentVlvDelay);
            groupBoxPump.Controls.Add(labelVentValveDelay);
            groupBoxPump.Controls.Add(labeluLs1);
            groupBoxPump.Controls.Add(numEmptyResRate);
            groupBoxPump.Controls.Add(labelEmptyResRate);
            groupBoxPump.Controls.Add(labelSec1);
            groupBoxPump.Controls.Add(labelWaterDipDelay);
            groupBoxPump.Controls.Add(numWaterDipDel);
            groupBoxPump.Controls.Add(label9);
            groupBoxPump.Location = new System.Drawing.Point(6, 6);
            groupBoxPump.Name = "groupBoxPump";
            groupBoxPump.Size = new System.Drawing.Size(705, 371);
            groupBoxPump.TabIndex = 61;
            groupBoxPump.TabStop = false;
            groupBoxPump.Text = "Pump Settings";
            // label11
            label11.Location = new System.Drawing.Point(265, 263);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(66, 18);
            label11.TabIndex = 87;
            label11.Text = "µL/s";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numFPortPullRate
            numFPortPullRate.Location = new System.Drawing.Point(186, 264);
            numFPortPullRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            numFPortPullRate.Name = "numFPortPullRate";
            numFPortPullRate.Size = new System.Drawing.Size(72, 20);
            numFPortPullRate.TabIndex = 85;
            numFPortPullRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numFPortPullRate.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
            // labelFPortPullRate
            labelFPortPullRate.Location = new System.Drawing.Point(17, 264);
            labelFPortPullRate.Name = "labelFPortPullRate";
            labelFPortPullRate.Size = new System.Drawing.Size(164, 18);
            labelFPortPullRate.TabIndex = 86;
            labelFPortPullRate.Text = "F-Port pull rate:";
            labelFPortPullRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label18
            label18.Location = new System.Drawing.Point(265, 237);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(66, 18);
            label18.TabIndex = 84;
            label18.Text = "µL/s";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numFPortPushRate
            numFPortPushRate.Location = new System.Drawing.Point(186, 238);
            numFPortPushRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            numFPortPushRate.Name = "numFPortPushRate";
            numFPortPushRate.Size = new System.Drawing.Size(72, 20);
            numFPortPushRate.TabIndex = 82;
            numFPortPushRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numFPortPushRate.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // labelFPortPushRate
            labelFPortPushRate.Location = new System.Drawing.Point(17, 238);
            labelFPortPushRate.Name = "labelFPortPushRate";
            labelFPortPushRate.Size = new System.Drawing.Size(164, 18);
            labelFPortPushRate.TabIndex = 83;
            labelFPortPushRate.Text = "F-Port push rate:";
            labelFPortPushRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numPurgeCycles
            numPurgeCycles.Location = new System.Drawing.Point(186, 212);
            numPurgeCycles.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            numPurgeCycles.Name = "numPurgeCycles";
            numPurgeCycles.Size = new System.Drawing.Size(72, 20);
            numPurgeCycles.TabIndex = 77;
            numPurgeCycles.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numPurgeCycles.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // labPurgeCycles
            labPurgeCycles.Location = new System.Drawing.Point(16, 212);
            labPurgeCycles.Name = "labPurgeCycles";
            labPurgeCycles.Size = new System.Drawing.Size(164, 18);
            labPurgeCycles.TabIndex = 78;
            labPurgeCycles.Text = "F-Port purge cycles:";
            labPurgeCycles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label13
            label13.Cursor = System.Windows.Forms.Cursors.Default;
            label13.Location = new System.Drawing.Point(264, 186);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(66, 18);
            label13.TabIndex = 76;
            label13.Text = "µL";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numPurgeVol
            numPurgeVol.Location = new System.Drawing.Point(186, 186);
            numPurgeVol.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            numPurgeVol.Name = "numPurgeVol";
            numPurgeVol.Size = new System.Drawing.Size(72, 20);
            numPurgeVol.TabIndex = 75;
            numPurgeVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numPurgeVol.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            // labPurgeVol
            labPurgeVol.Location = new System.Drawing.Point(16, 186);
            labPurgeVol.Name = "labPurgeVol";
            labPurgeVol.Size = new System.Drawing.Size(164, 18);
            labPurgeVol.TabIndex = 74;
            labPurgeVol.Text = "F-Port purge vol:";
            labPurgeVol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numPullRate
            numPullRate.Location = new System.Drawing.Point(523, 265);
            numPullRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            numPullRate.Name = "numPullRate";
            numPullRate.Size = new System.Drawing.Size(72, 20);
            numPullRate.TabIndex = 68;
            numPullRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numPullRate.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // label10
            label10.Location = new System.Drawing.Point(353, 265);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(164, 18);
            label10.TabIndex = 69;
            label10.Text = "Pull rate:";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numPushPullCycles
            numPushPullCycles.Location = new System.Drawing.Point(523, 211);
            numPushPullCycles.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            numPushPullCycles.Name = "numPushPullCycles";
            numPushPullCycles.Size = new System.Drawing.Size(72, 20);
            numPushPullCycles.TabIndex = 66;
            numPushPullCycles.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numPushPullCycles.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // labPurgeVentCycles
            labPurgeVentCycles.Location = new System.Drawing.Point(353, 211);
            labPurgeVentCycles.Name = "labPurgeVentCycles";
            labPurgeVentCycles.Size = new System.Drawing.Size(164, 18);
            labPurgeVentCycles.TabIndex = 67;
            labPurgeVentCycles.Text = "Push/Pull cycles:";
            labPurgeVentCycles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // checkPurgeVent
            checkPurgeVent.AutoSize = true;
            checkPurgeVent.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            checkPurgeVent.Location = new System.Drawing.Point(384, 339);
            checkPurgeVent.Name = "checkPurgeVent";
            checkPurgeVent.Size = new System.Drawing.Size(211, 17);
            checkPurgeVent.TabIndex = 61;
            checkPurgeVent.Text = "Close vent on conditioning solution refill";
            checkPurgeVent.UseVisualStyleBackColor = true;
            // label2
            label2.Location = new System.Drawing.Point(601, 55);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(66, 18);
            label2.TabIndex = 60;
            label2.Text = "Minutes";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numCondTime
            numCondTime.Location = new System.Drawing.Point(523, 55);
            numCondTime.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            numCondTime.Name = "numCondTime";
            numCondTime.Size = new System.Drawing.Size(72, 20);
            numCondTime.TabIndex = 24;
            numCondTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numCondTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // label3
            label3.Location = new System.Drawing.Point(353, 55);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(164, 18);
            label3.TabIndex = 58;
            label3.Text = "Conditioning time:";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // checkRefillVent
            checkRefillVent.AutoSize = true;
            checkRefillVent.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            checkRefillVent.Location = new System.Drawing.Point(466, 317);
            checkRefillVent.Name = "checkRefillVent";
            checkRefillVent.Size = new System.Drawing.Size(129, 17);
            checkRefillVent.TabIndex = 39;
            checkRefillVent.Text = "Close vent on gel refill";
            checkRefillVent.UseVisualStyleBackColor = true;
            // checkRsvFPortMod
            checkRsvFPortMod.AutoSize = true;
            checkRsvFPortMod.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            checkRsvFPortMod.Location = new System.Drawing.Point(130, 340);
            checkRsvFPortMod.Name = "checkRsvFPortMod";
            checkRsvFPortMod.Size = new System.Drawing.Size(128, 17);
            checkRsvFPortMod.TabIndex = 22;
            checkRsvFPortMod.Text = "Reservoir F-Port mod.";
            checkRsvFPortMod.UseVisualStyleBackColor = true;
            // checkDumpToWaste
            checkDumpToWaste.AutoSize = true;
            checkDumpToWaste.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            checkDumpToWaste.Location = new System.Drawing.Point(158, 317);
            checkDumpToWaste.Name = "checkDumpToWaste";
            checkDumpToWaste.Size = new System.Drawing.Size(100, 17);
            checkDumpToWaste.TabIndex = 22;
            checkDumpToWaste.Text = "Dump to Waste";
            checkDumpToWaste.UseVisualStyleBackColor = true;
            // labeluLs6
            labeluLs6.Location = new System.Drawing.Point(601, 236);
            labeluLs6.Name = "labeluLs6";
            labeluLs6.Size = new System.Drawing.Size(66, 18);
            labeluLs6.TabIndex = 55;
            labeluLs6.Text = "µL/s";
            labeluLs6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numPushRate
            numPushRate.Location = new System.Drawing.Point(523, 237);
            numPushRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            numPushRate.Name = "numPushRate";
            numPushRate.Size = new System.Drawing.Size(72, 20);
            numPushRate.TabIndex = 21;
            numPushRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numPushRate.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // labelPushRate
            labelPushRate.Location = new System.Drawing.Point(353, 237);
            labelPushRate.Name = "labelPushRate";
            labelPushRate.Size = new System.Drawing.Size(164, 18);
            labelPushRate.TabIndex = 53;
            labelPushRate.Text = " Push rate:";
            labelPushRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelPSI1
            labelPSI1.Location = new System.Drawing.Point(601, 107);
            labelPSI1.Name = "labelPSI1";
            labelPSI1.Size = new System.Drawing.Size(66, 18);
            labelPSI1.TabIndex = 30;
            labelPSI1.Text = "PSI";
            labelPSI1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numFillCapPress
            numFillCapPress.Location = new System.Drawing.Point(523, 107);
            numFillCapPress.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            numFillCapPress.Name = "numFillCapPress";
            numFillCapPress.Size = new System.Drawing.Size(72, 20);
            numFillCapPress.TabIndex = 29;
            numFillCapPress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numFillCapPress.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            // labelFillCapPressure
            labelFillCapPressure.Location = new System.Drawing.Point(353, 107);
            labelFillCapPressure.Name = "labelFillCapPressure";
            labelFillCapPressure.Size = new System.Drawing.Size(164, 18);
            labelFillCapPressure.TabIndex = 28;
            labelFillCapPressure.Text = "Fill cap pressure:";
            labelFillCapPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labeluL3
            labeluL3.Cursor = System.Windows.Forms.Cursors.Default;
            labeluL3.Location = new System.Drawing.Point(601, 159);
            labeluL3.Name = "labeluL3";
            labeluL3.Size = new System.Drawing.Size(66, 18);
            labeluL3.TabIndex = 52;
            labeluL3.Text = "µL";
            labeluL3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numResPrimeVol
            numResPrimeVol.Location = new System.Drawing.Point(523, 159);
            numResPrimeVol.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            numResPrimeVol.Name = "numResPrimeVol";
            numResPrimeVol.Size = new System.Drawing.Size(72, 20);
            numResPrimeVol.TabIndex = 51;
            numResPrimeVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numResPrimeVol.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            // labelReservoirPrimeVol
            labelReservoirPrimeVol.Location = new System.Drawing.Point(353, 159);
            labelReservoirPrimeVol.Name = "labelReservoirPrimeVol";
            labelReservoirPrimeVol.Size = new System.Drawing.Size(164, 18);
            labelReservoirPrimeVol.TabIndex = 50;
            labelReservoirPrimeVol.Text = "Reservoir prime vol:";
            labelReservoirPrimeVol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labeluL1
            labeluL1.Cursor = System.Windows.Forms.Cursors.Default;
            labeluL1.Location = new System.Drawing.Point(601, 185);
            labeluL1.Name = "labeluL1";
            labeluL1.Size = new System.Drawing.Size(66, 18);
            labeluL1.TabIndex = 36;
            labeluL1.Text = "µL";
            labeluL1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numPushPullVol
            numPushPullVol.Location = new System.Drawing.Point(523, 185);
            numPushPullVol.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            numPushPullVol.Name = "numPushPullVol";
            numPushPullVol.Size = new System.Drawing.Size(72, 20);
            numPushPullVol.TabIndex = 35;
            numPushPullVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numPushPullVol.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            // labelPurgeVol
            labelPurgeVol.Location = new System.Drawing.Point(353, 185);
            labelPurgeVol.Name = "labelPurgeVol";
            labelPurgeVol.Size = new System.Drawing.Size(164, 18);
            labelPurgeVol.TabIndex = 34;
            labelPurgeVol.Text = "Push/Pull vol:";
            labelPurgeVol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelPSI2
            labelPSI2.Location = new System.Drawing.Point(601, 132);
            labelPSI2.Name = "labelPSI2";
            labelPSI2.Size = new System.Drawing.Size(66, 18);
            labelPSI2.TabIndex = 33;
            labelPSI2.Text = "PSI";
            labelPSI2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numPullToPress
            numPullToPress.Location = new System.Drawing.Point(523, 132);
            numPullToPress.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            numPullToPress.Name = "numPullToPress";
            numPullToPress.Size = new System.Drawing.Size(72, 20);
            numPullToPress.TabIndex = 32;
            numPullToPress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numPullToPress.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // labelPullDownPres
            labelPullDownPres.Location = new System.Drawing.Point(353, 132);
            labelPullDownPres.Name = "labelPullDownPres";
            labelPullDownPres.Size = new System.Drawing.Size(164, 18);
            labelPullDownPres.TabIndex = 31;
            labelPullDownPres.Text = "Pull down pressure:";
            labelPullDownPres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelMinutes
            labelMinutes.Location = new System.Drawing.Point(601, 81);
            labelMinutes.Name = "labelMinutes";
            labelMinutes.Size = new System.Drawing.Size(66, 18);
            labelMinutes.TabIndex = 27;
            labelMinutes.Text = "Minutes";
            labelMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numFillCapTime
            numFillCapTime.Location = new System.Drawing.Point(523, 81);
            numFillCapTime.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            numFillCapTime.Name = "numFillCapTime";
            numFillCapTime.Size = new System.Drawing.Size(72, 20);
            numFillCapTime.TabIndex = 26;
            numFillCapTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numFillCapTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // labelFillCapTime
            labelFillCapTime.Location = new System.Drawing.Point(353, 81);
            labelFillCapTime.Name = "labelFillCapTime";
            labelFillCapTime.Size = new System.Drawing.Size(164, 18);
            labelFillCapTime.TabIndex = 25;
            labelFillCapTime.Text = "Gel fill time:";
            labelFillCapTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labeluLs5
            labeluLs5.Location = new System.Drawing.Point(601, 30);
            labeluLs5.Name = "labeluLs5";
            labeluLs5.Size = new System.Drawing.Size(66, 18);
            labeluLs5.TabIndex = 24;
            labeluLs5.Text = "µL/s";
            labeluLs5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numVacInjRate
            numVacInjRate.Location = new System.Drawing.Point(523, 29);
            numVacInjRate.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            numVacInjRate.Name = "numVacInjRate";
            numVacInjRate.Size = new System.Drawing.Size(72, 20);
            numVacInjRate.TabIndex = 23;
            numVacInjRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numVacInjRate.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // labelVacuumInjRate
            labelVacuumInjRate.Location = new System.Drawing.Point(353, 30);
            labelVacuumInjRate.Name = "labelVacuumInjRate";
            labelVacuumInjRate.Size = new System.Drawing.Size(164, 18);
            labelVacuumInjRate.TabIndex = 22;
            labelVacuumInjRate.Text = "Vacuum Inj rate:";
            labelVacuumInjRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labeluLs4
            labeluLs4.Location = new System.Drawing.Point(264, 160);
            labeluLs4.Name = "labeluLs4";
            labeluLs4.Size = new System.Drawing.Size(66, 18);
            labeluLs4.TabIndex = 21;
            labeluLs4.Text = "µL/s";
            labeluLs4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numHoldPressRate
            numHoldPressRate.Location = new System.Drawing.Point(186, 160);
            numHoldPressRate.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            numHoldPressRate.Name = "numHoldPressRate";
            numHoldPressRate.Size = new System.Drawing.Size(72, 20);
            numHoldPressRate.TabIndex = 20;
            numHoldPressRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numHoldPressRate.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // labelHoldPresRate
            labelHoldPresRate.Location = new System.Drawing.Point(16, 160);
            labelHoldPresRate.Name = "labelHoldPresRate";
            labelHoldPresRate.Size = new System.Drawing.Size(164, 18);
            labelHoldPresRate.TabIndex = 19;
            labelHoldPresRate.Text = "Hold press rate:";
            labelHoldPresRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labeluLs3
            labeluLs3.Location = new System.Drawing.Point(264, 134);
            labeluLs3.Name = "labeluLs3";
            labeluLs3.Size = new System.Drawing.Size(66, 18);
            labeluLs3.TabIndex = 18;
            labeluLs3.Text = "µL/s";
            labeluLs3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numFillCapRate
            numFillCapRate.Location = new System.Drawing.Point(186, 134);
            numFillCapRate.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            numFillCapRate.Name = "numFillCapRate";
            numFillCapRate.Size = new System.Drawing.Size(72, 20);
            numFillCapRate.TabIndex = 17;
            numFillCapRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numFillCapRate.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // labelFillCapRate
            labelFillCapRate.Location = new System.Drawing.Point(16, 134);
            labelFillCapRate.Name = "labelFillCapRate";
            labelFillCapRate.Size = new System.Drawing.Size(164, 18);
            labelFillCapRate.TabIndex = 16;
            labelFillCapRate.Text = "Fill capillary rate:";
            labelFillCapRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labeluLs2
            labeluLs2.Location = new System.Drawing.Point(264, 108);
            labeluLs2.Name = "labeluLs2";
            labeluLs2.Size = new System.Drawing.Size(66, 18);
            labeluLs2.TabIndex = 15;
            labeluLs2.Text = "µL/s";
            labeluLs2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numFillResRate
            numFillResRate.Location = new System.Drawing.Point(186, 108);
            numFillResRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            numFillResRate.Name = "numFillResRate";
            numFillResRate.Size = new System.Drawing.Size(72, 20);
            numFillResRate.TabIndex = 14;
            numFillResRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numFillResRate.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
            // labelFillResRate
            labelFillResRate.Location = new System.Drawing.Point(16, 108);
            labelFillResRate.Name = "labelFillResRate";
            labelFillResRate.Size = new System.Drawing.Size(164, 18);
            labelFillResRate.TabIndex = 13;
            labelFillResRate.Text = "Fill res rate:";
            labelFillResRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelSec3
            labelSec3.Location = new System.Drawing.Point(264, 56);
            labelSec3.Name = "labelSec3";
            labelSec3.Size = new System.Drawing.Size(66, 18);
            labelSec3.TabIndex = 9;
            labelSec3.Text = "Seconds";
            labelSec3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numVentVlvDelay
            numVentVlvDelay.Location = new System.Drawing.Point(186, 56);
            numVentVlvDelay.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            numVentVlvDelay.Name = "numVentVlvDelay";
            numVentVlvDelay.Size = new System.Drawing.Size(72, 20);
            numVentVlvDelay.TabIndex = 8;
            numVentVlvDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numVentVlvDelay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // labelVentValveDelay
            labelVentValveDelay.Location = new System.Drawing.Point(16, 56);
            labelVentValveDelay.Name = "labelVentValveDelay";
            labelVentValveDelay.Size = new System.Drawing.Size(164, 18);
            labelVentValveDelay.TabIndex = 7;
            labelVentValveDelay.Text = "Vent valve delay:";
            labelVentValveDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labeluLs1
            labeluLs1.Location = new System.Drawing.Point(264, 82);
            labeluLs1.Name = "labeluLs1";
            labeluLs1.Size = new System.Drawing.Size(66, 18);
            labeluLs1.TabIndex = 12;
            labeluLs1.Text = "µL/s";
            labeluLs1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // numEmptyResRate
            numEmptyResRate.Location = new System.Drawing.Point(186, 82);
            numEmptyResRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            numEmptyResRate.Name = "numEmptyResRate";
            numEmptyResRate.Size = new System.Drawing.Size(72, 20);
            numEmptyResRate.TabIndex = 11;
            numEmptyResRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numEmptyResRate.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
            // labelEmptyResRate
            labelEmptyResRate.Location = new System.Drawing.Point(16, 82);
            labelEmptyResRate.Name = "labelEmptyResRate";
            labelEmptyResRate.Size = new System.Drawing.Size(164, 18);
            labelEmptyResRate.TabIndex = 10;
            labelEmptyResRate.Text = "Empty res rate:";
            labelEmptyResRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelSec1
            labelSec1.Location = new System.Drawing.Point(264, 29);
            labelSec1.Name = "labelSec1";
            labelSec1.Size = new System.Drawing.Size(66, 18);
            labelSec1.TabIndex = 3;
            labelSec1.Text = "Seconds";
            labelSec1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // labelWaterDipDelay
            labelWaterDipDelay.Location = new System.Drawing.Point(16, 29);
            labelWaterDipDelay.Name = "labelWaterDipDelay";
            labelWaterDipDelay.Size = new System.Drawing.Size(164, 18);
            labelWaterDipDelay.TabIndex = 1;
            labelWaterDipDelay.Text = "Water dip delay:";
            labelWaterDipDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numWaterDipDel
            numWaterDipDel.Location = new System.Drawing.Point(186, 29);
            numWaterDipDel.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            numWaterDipDel.Name = "numWaterDipDel";
            numWaterDipDel.Size = new System.Drawing.Size(72, 20);
            numWaterDipDel.TabIndex = 2;
            numWaterDipDel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numWaterDipDel.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // label9
            label9.Location = new System.Drawing.Point(601, 264);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(66, 18);
            label9.TabIndex = 70;
            label9.Text = "µL/s";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tabCamera
            tabCamera.Controls.Add(groupBoxRun);
            tabCamera.Controls.Add(groupBoxExposure);
            tabCamera.Location = new System.Drawing.Point(4, 22);
            tabCamera.Name = "tabCamera";
            tabCamera.Size = new System.Drawing.Size(711, 383);
            tabCamera.TabIndex = 3;
            tabCamera.Text = "Camera";
            tabCamera.UseVisualStyleBackColor = true;
            // groupBoxRun
            groupBoxRun.Controls.Add(comboRotateImage);
            groupBoxRun.Controls.Add(label7);
            groupBoxRun.Controls.Add(numBinY);
            groupBoxRun.Controls.Add(label6);
            groupBoxRun.Controls.Add(numBinX);
            groupBoxRun.Controls.Add(labRotateImage);
            groupBoxRun.Controls.Add(labelTimeDelayIntegration);
            groupBoxRun.Controls.Add(labelAveDataPixels);
            groupBoxRun.Controls.Add(labelAveCapPixels);
            groupBoxRun.Controls.Add(labelVirtualWindows);
            groupBoxRun.Controls.Add(numVirtualWin);
            groupBoxRun.Controls.Add(labelMovingWindowWidth);
            groupBoxRun.Controls.Add(numMovingWin);
            groupBoxRun.Controls.Add(labelPixelstoBin);
            groupBoxRun.Controls.Add(numBin);
            groupBoxRun.Location = new System.Drawing.Point(8, 120);
            groupBoxRun.Name = "groupBoxRun";
            groupBoxRun.Size = new System.Drawing.Size(631, 200);
            groupBoxRun.TabIndex = 1;
            groupBoxRun.TabStop = false;
            groupBoxRun.Text = "Run";
            // comboRotateImage
            comboRotateImage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboRotateImage.FormattingEnabled = true;
            comboRotateImage.Items.AddRange(new object[] {
            "0",
            "90",
            "270"});
            comboRotateImage.Location = new System.Drawing.Point(185, 149);
            comboRotateImage.Name = "comboRotateImage";
            comboRotateImage.Size = new System.Drawing.Size(77, 21);
            comboRotateImage.TabIndex = 61;
            // label7
            label7.Location = new System.Drawing.Point(29, 120);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(150, 20);
            label7.TabIndex = 60;
            label7.Text = "Bin Y";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numBinY
            numBinY.Location = new System.Drawing.Point(185, 120);
            numBinY.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            numBinY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numBinY.Name = "numBinY";
            numBinY.Size = new System.Drawing.Size(77, 20);
            numBinY.TabIndex = 59;
            numBinY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numBinY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // label6
            label6.Location = new System.Drawing.Point(29, 94);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(150, 20);
            label6.TabIndex = 58;
            label6.Text = "Bin X";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numBinX
            numBinX.Location = new System.Drawing.Point(185, 94);
            numBinX.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            numBinX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numBinX.Name = "numBinX";
            numBinX.Size = new System.Drawing.Size(77, 20);
            numBinX.TabIndex = 57;
            numBinX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numBinX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // labRotateImage
            labRotateImage.Location = new System.Drawing.Point(29, 149);
            labRotateImage.Name = "labRotateImage";
            labRotateImage.Size = new System.Drawing.Size(150, 20);
            labRotateImage.TabIndex = 56;
            labRotateImage.Text = "Rotate Image";
            labRotateImage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelTimeDelayIntegration
            labelTimeDelayIntegration.AutoSize = true;
            labelTimeDelayIntegration.Location = new System.Drawing.Point(268, 72);
            labelTimeDelayIntegration.Name = "labelTimeDelayIntegration";
            labelTimeDelayIntegration.Size = new System.Drawing.Size(154, 13);
            labelTimeDelayIntegration.TabIndex = 32;
            labelTimeDelayIntegration.Text = "Time delay integration windows";
            // labelAveDataPixels
            labelAveDataPixels.AutoSize = true;
            labelAveDataPixels.Location = new System.Drawing.Point(268, 46);
            labelAveDataPixels.Name = "labelAveDataPixels";
            labelAveDataPixels.Size = new System.Drawing.Size(248, 13);
            labelAveDataPixels.TabIndex = 31;
            labelAveDataPixels.Text = "Number of pixels averaged to smooth real time data";
            // labelAveCapPixels
            labelAveCapPixels.AutoSize = true;
            labelAveCapPixels.Location = new System.Drawing.Point(268, 20);
            labelAveCapPixels.Name = "labelAveCapPixels";
            labelAveCapPixels.Size = new System.Drawing.Size(256, 13);
            labelAveCapPixels.TabIndex = 30;
            labelAveCapPixels.Text = "Number of pixels to average around capillary location";
            // labelVirtualWindows
            labelVirtualWindows.Location = new System.Drawing.Point(29, 68);
            labelVirtualWindows.Name = "labelVirtualWindows";
            labelVirtualWindows.Size = new System.Drawing.Size(150, 20);
            labelVirtualWindows.TabIndex = 28;
            labelVirtualWindows.Text = "Virtual Windows";
            labelVirtualWindows.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numVirtualWin
            numVirtualWin.Location = new System.Drawing.Point(185, 68);
            numVirtualWin.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            numVirtualWin.Name = "numVirtualWin";
            numVirtualWin.Size = new System.Drawing.Size(77, 20);
            numVirtualWin.TabIndex = 27;
            numVirtualWin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numVirtualWin.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // labelMovingWindowWidth
            labelMovingWindowWidth.Location = new System.Drawing.Point(29, 42);
            labelMovingWindowWidth.Name = "labelMovingWindowWidth";
            labelMovingWindowWidth.Size = new System.Drawing.Size(150, 20);
            labelMovingWindowWidth.TabIndex = 25;
            labelMovingWindowWidth.Text = "Moving Window Width";
            labelMovingWindowWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numMovingWin
            numMovingWin.Location = new System.Drawing.Point(185, 42);
            numMovingWin.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            numMovingWin.Name = "numMovingWin";
            numMovingWin.Size = new System.Drawing.Size(77, 20);
            numMovingWin.TabIndex = 24;
            numMovingWin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numMovingWin.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // labelPixelstoBin
            labelPixelstoBin.Location = new System.Drawing.Point(29, 16);
            labelPixelstoBin.Name = "labelPixelstoBin";
            labelPixelstoBin.Size = new System.Drawing.Size(150, 20);
            labelPixelstoBin.TabIndex = 22;
            labelPixelstoBin.Text = "Pixels to bin";
            labelPixelstoBin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numBin
            numBin.Location = new System.Drawing.Point(185, 16);
            numBin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            numBin.Name = "numBin";
            numBin.Size = new System.Drawing.Size(77, 20);
            numBin.TabIndex = 21;
            numBin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numBin.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // groupBoxExposure
            groupBoxExposure.Controls.Add(labelmsTimeperdatapoint);
            groupBoxExposure.Controls.Add(labelFrameTime);
            groupBoxExposure.Controls.Add(numFrameTime);
            groupBoxExposure.Controls.Add(labelExposuresPerFrame);
            groupBoxExposure.Controls.Add(numExpCount);
            groupBoxExposure.Controls.Add(labelmsShutterspeed);
            groupBoxExposure.Controls.Add(labelExposure);
            groupBoxExposure.Controls.Add(numExposure);
            groupBoxExposure.Location = new System.Drawing.Point(8, 13);
            groupBoxExposure.Name = "groupBoxExposure";
            groupBoxExposure.Size = new System.Drawing.Size(631, 101);
            groupBoxExposure.TabIndex = 0;
            groupBoxExposure.TabStop = false;
            groupBoxExposure.Text = "Exposure";
            // labelmsTimeperdatapoint
            labelmsTimeperdatapoint.AutoSize = true;
            labelmsTimeperdatapoint.Location = new System.Drawing.Point(268, 72);
            labelmsTimeperdatapoint.Name = "labelmsTimeperdatapoint";
            labelmsTimeperdatapoint.Size = new System.Drawing.Size(117, 13);
            labelmsTimeperdatapoint.TabIndex = 29;
            labelmsTimeperdatapoint.Text = "ms, Time per data point";
            // labelFrameTime
            labelFrameTime.Location = new System.Drawing.Point(29, 68);
            labelFrameTime.Name = "labelFrameTime";
            labelFrameTime.Size = new System.Drawing.Size(150, 20);
            labelFrameTime.TabIndex = 28;
            labelFrameTime.Text = "Frame time";
            labelFrameTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numFrameTime
            numFrameTime.Location = new System.Drawing.Point(185, 68);
            numFrameTime.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            numFrameTime.Name = "numFrameTime";
            numFrameTime.Size = new System.Drawing.Size(77, 20);
            numFrameTime.TabIndex = 27;
            numFrameTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numFrameTime.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // labelExposuresPerFrame
            labelExposuresPerFrame.Location = new System.Drawing.Point(29, 42);
            labelExposuresPerFrame.Name = "labelExposuresPerFrame";
            labelExposuresPerFrame.Size = new System.Drawing.Size(150, 20);
            labelExposuresPerFrame.TabIndex = 25;
            labelExposuresPerFrame.Text = "Exposures per frame";
            labelExposuresPerFrame.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numExpCount
            numExpCount.Location = new System.Drawing.Point(185, 42);
            numExpCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            numExpCount.Name = "numExpCount";
            numExpCount.Size = new System.Drawing.Size(77, 20);
            numExpCount.TabIndex = 24;
            numExpCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numExpCount.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // labelmsShutterspeed
            labelmsShutterspeed.AutoSize = true;
            labelmsShutterspeed.Location = new System.Drawing.Point(268, 20);
            labelmsShutterspeed.Name = "labelmsShutterspeed";
            labelmsShutterspeed.Size = new System.Drawing.Size(92, 13);
            labelmsShutterspeed.TabIndex = 23;
            labelmsShutterspeed.Text = "ms, Shutter speed";
            // labelExposure
            labelExposure.Location = new System.Drawing.Point(29, 16);
            labelExposure.Name = "labelExposure";
            labelExposure.Size = new System.Drawing.Size(150, 20);
            labelExposure.TabIndex = 22;
            labelExposure.Text = "Exposure";
            labelExposure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // numExposure
            numExposure.Location = new System.Drawing.Point(185, 16);
            numExposure.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            numExposure.Name = "numExposure";
            numExposure.Size = new System.Drawing.Size(77, 20);
            numExposure.TabIndex = 21;
            numExposure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numExposure.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // tabGeneral
            tabGeneral.Controls.Add(groupBoxDevice);
            tabGeneral.Location = new System.Drawing.Point(4, 22);
            tabGeneral.Name = "tabGeneral";
            tabGeneral.Size = new System.Drawing.Size(711, 383);
            tabGeneral.TabIndex = 2;
            tabGeneral.Text = "General";
            tabGeneral.UseVisualStyleBackColor = true;
            // groupBoxDevice
            groupBoxDevice.Controls.Add(textProSizeLocation);
            groupBoxDevice.Controls.Add(labelProsizeLocation);
            groupBoxDevice.Controls.Add(btnBrowseProSizeLocation);
            groupBoxDevice.Controls.Add(textAutomatedReport);
            groupBoxDevice.Controls.Add(labAutomatedReport);
            groupBoxDevice.Controls.Add(btnBrowseAutomatedReport);
            groupBoxDevice.Controls.Add(textDataPath);
            groupBoxDevice.Controls.Add(labelDatapath);
            groupBoxDevice.Controls.Add(btnBrowseDataPath);
            groupBoxDevice.Controls.Add(label1);
            groupBoxDevice.Controls.Add(checkTrayNameResults);
            groupBoxDevice.Controls.Add(checkRTBaseline);
            groupBoxDevice.Controls.Add(textRootPath);
            groupBoxDevice.Controls.Add(labelPathroot);
            groupBoxDevice.Controls.Add(btnBrowseRootPath);
            groupBoxDevice.Controls.Add(labelDeviceSerial);
            groupBoxDevice.Controls.Add(labelAppName);
            groupBoxDevice.Controls.Add(textAppName);
            groupBoxDevice.Controls.Add(textDeviceSN);
            groupBoxDevice.Controls.Add(checkSkipVersionCheck);
            groupBoxDevice.Location = new System.Drawing.Point(8, 12);
            groupBoxDevice.Name = "groupBoxDevice";
            groupBoxDevice.Size = new System.Drawing.Size(620, 310);
            groupBoxDevice.TabIndex = 21;
            groupBoxDevice.TabStop = false;
            groupBoxDevice.Text = "Device";
            // textProSizeLocation
            textProSizeLocation.Location = new System.Drawing.Point(170, 143);
            textProSizeLocation.Name = "textProSizeLocation";
            textProSizeLocation.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textProSizeLocation.Size = new System.Drawing.Size(346, 20);
            textProSizeLocation.TabIndex = 14;
            // labelProsizeLocation
            labelProsizeLocation.Location = new System.Drawing.Point(14, 143);
            labelProsizeLocation.Name = "labelProsizeLocation";
            labelProsizeLocation.Size = new System.Drawing.Size(150, 20);
            labelProsizeLocation.TabIndex = 13;
            labelProsizeLocation.Text = "PROSize Location";
            labelProsizeLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnBrowseProSizeLocation
            btnBrowseProSizeLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnBrowseProSizeLocation.Location = new System.Drawing.Point(522, 143);
            btnBrowseProSizeLocation.Name = "btnBrowseProSizeLocation";
            btnBrowseProSizeLocation.Size = new System.Drawing.Size(28, 23);
            btnBrowseProSizeLocation.TabIndex = 15;
            btnBrowseProSizeLocation.Text = "...";
            btnBrowseProSizeLocation.UseVisualStyleBackColor = true;
            btnBrowseProSizeLocation.Click += new EventHandler(btnBrowseProSizeLocation_Click);
            // textAutomatedReport
            textAutomatedReport.Location = new System.Drawing.Point(170, 117);
            textAutomatedReport.Name = "textAutomatedReport";
            textAutomatedReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textAutomatedReport.Size = new System.Drawing.Size(346, 20);
            textAutomatedReport.TabIndex = 11;
            // labAutomatedReport
            labAutomatedReport.Location = new System.Drawing.Point(14, 117);
            labAutomatedReport.Name = "labAutomatedReport";
            labAutomatedReport.Size = new System.Drawing.Size(150, 20);
            labAutomatedReport.TabIndex = 10;
            labAutomatedReport.Text = "Automated report application";
            labAutomatedReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnBrowseAutomatedReport
            btnBrowseAutomatedReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnBrowseAutomatedReport.Location = new System.Drawing.Point(522, 117);
            btnBrowseAutomatedReport.Name = "btnBrowseAutomatedReport";
            btnBrowseAutomatedReport.Size = new System.Drawing.Size(28, 23);
            btnBrowseAutomatedReport.TabIndex = 12;
            btnBrowseAutomatedReport.Text = "...";
            btnBrowseAutomatedReport.UseVisualStyleBackColor = true;
            btnBrowseAutomatedReport.Click += new EventHandler(btnBrowseAutomatedReport_Click);
            // textDataPath
            textDataPath.Location = new System.Drawing.Point(170, 91);
            textDataPath.Name = "textDataPath";
            textDataPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textDataPath.Size = new System.Drawing.Size(346, 20);
            textDataPath.TabIndex = 8;
            // labelDatapath
            labelDatapath.Location = new System.Drawing.Point(14, 91);
            labelDatapath.Name = "labelDatapath";
            labelDatapath.Size = new System.Drawing.Size(150, 20);
            labelDatapath.TabIndex = 7;
            labelDatapath.Text = "Results data path";
            labelDatapath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnBrowseDataPath
            btnBrowseDataPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnBrowseDataPath.Location = new System.Drawing.Point(522, 91);
            btnBrowseDataPath.Name = "btnBrowseDataPath";
            btnBrowseDataPath.Size = new System.Drawing.Size(28, 23);
            btnBrowseDataPath.TabIndex = 9;
            btnBrowseDataPath.Text = "...";
            btnBrowseDataPath.UseVisualStyleBackColor = true;
            btnBrowseDataPath.Click += new EventHandler(btnBrowseDataPath_Click);
            // label1
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(193, 222);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(216, 13);
            label1.TabIndex = 20;
            label1.Text = "(The tray name prefixes the results file name)";
            // checkTrayNameResults
            checkTrayNameResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkTrayNameResults.AutoSize = true;
            checkTrayNameResults.Location = new System.Drawing.Point(37, 221);
            checkTrayNameResults.Name = "checkTrayNameResults";
            checkTrayNameResults.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkTrayNameResults.Size = new System.Drawing.Size(150, 17);
            checkTrayNameResults.TabIndex = 19;
            checkTrayNameResults.Text = "Tray Name on Results File";
            checkTrayNameResults.UseVisualStyleBackColor = true;
            // checkRTBaseline
            checkRTBaseline.AutoSize = true;
            checkRTBaseline.Location = new System.Drawing.Point(25, 267);
            checkRTBaseline.Name = "checkRTBaseline";
            checkRTBaseline.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkRTBaseline.Size = new System.Drawing.Size(162, 17);
            checkRTBaseline.TabIndex = 22;
            checkRTBaseline.Text = "Real time baseline correction";
            checkRTBaseline.UseVisualStyleBackColor = true;
            // textRootPath
            textRootPath.Location = new System.Drawing.Point(170, 65);
            textRootPath.Name = "textRootPath";
            textRootPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textRootPath.Size = new System.Drawing.Size(346, 20);
            textRootPath.TabIndex = 5;
            // labelPathroot
            labelPathroot.Location = new System.Drawing.Point(14, 65);
            labelPathroot.Name = "labelPathroot";
            labelPathroot.Size = new System.Drawing.Size(150, 20);
            labelPathroot.TabIndex = 4;
            labelPathroot.Text = "Root path";
            labelPathroot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnBrowseRootPath
            btnBrowseRootPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnBrowseRootPath.Location = new System.Drawing.Point(522, 62);
            btnBrowseRootPath.Name = "btnBrowseRootPath";
            btnBrowseRootPath.Size = new System.Drawing.Size(28, 23);
            btnBrowseRootPath.TabIndex = 6;
            btnBrowseRootPath.Text = "...";
            btnBrowseRootPath.UseVisualStyleBackColor = true;
            btnBrowseRootPath.Click += new EventHandler(btnBrowseRootPath_Click);
            // labelDeviceSerial
            labelDeviceSerial.Location = new System.Drawing.Point(11, 39);
            labelDeviceSerial.Name = "labelDeviceSerial";
            labelDeviceSerial.Size = new System.Drawing.Size(153, 20);
            labelDeviceSerial.TabIndex = 2;
            labelDeviceSerial.Text = "Device Serial Number";
            labelDeviceSerial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelAppName
            labelAppName.Location = new System.Drawing.Point(8, 16);
            labelAppName.Name = "labelAppName";
            labelAppName.Size = new System.Drawing.Size(156, 17);
            labelAppName.TabIndex = 0;
            labelAppName.Text = "Application Name";
            labelAppName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textAppName
            textAppName.Location = new System.Drawing.Point(170, 13);
            textAppName.Name = "textAppName";
            textAppName.Size = new System.Drawing.Size(201, 20);
            textAppName.TabIndex = 1;
            // textDeviceSN
            textDeviceSN.Location = new System.Drawing.Point(170, 39);
            textDeviceSN.Name = "textDeviceSN";
            textDeviceSN.Size = new System.Drawing.Size(201, 20);
            textDeviceSN.TabIndex = 3;
            // checkSkipVersionCheck
            checkSkipVersionCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkSkipVersionCheck.AutoSize = true;
            checkSkipVersionCheck.Location = new System.Drawing.Point(68, 244);
            checkSkipVersionCheck.Name = "checkSkipVersionCheck";
            checkSkipVersionCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkSkipVersionCheck.Size = new System.Drawing.Size(119, 17);
            checkSkipVersionCheck.TabIndex = 21;
            checkSkipVersionCheck.Text = "Skip Version Check";
            checkSkipVersionCheck.UseVisualStyleBackColor = true;
            // tabControl1
            tabControl1.Controls.Add(tabGeneral);
            tabControl1.Controls.Add(tabCamera);
            tabControl1.Controls.Add(tabPumping);
            tabControl1.Controls.Add(tabStage);
            tabControl1.Controls.Add(tabSolutions);
            tabControl1.Controls.Add(tabSimulate);
            tabControl1.Controls.Add(tabMisc);
            tabControl1.Controls.Add(tabDiluentBarcodes);
            tabControl1.Controls.Add(tabRawProcessing);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 25);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(719, 409);
            tabControl1.TabIndex = 1;
            // FormAdvConfig
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(719, 456);
            Controls.Add(tabControl1);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "FormAdvConfig";
            Text = "Advanced Configuration Parameters";
            Load += new EventHandler(FormAdvConfig_Load);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            tabRawProcessing.ResumeLayout(false);
            groupTimeShift.ResumeLayout(false);
            groupTimeShift.PerformLayout();
            ((ISupportInitialize)(numInterceptMin)).EndInit();
            ((ISupportInitialize)(numInterceptMax)).EndInit();
            ((ISupportInitialize)(numSlopeMin)).EndInit();
            ((ISupportInitialize)(numSlopeMax)).EndInit();
            ((ISupportInitialize)(numSlope)).EndInit();
            ((ISupportInitialize)(numIntercept)).EndInit();
            tabDiluentBarcodes.ResumeLayout(false);
            tabDiluentBarcodes.PerformLayout();
            groupLadderLotMask.ResumeLayout(false);
            groupLadderLotMask.PerformLayout();
            ((ISupportInitialize)(numLadderLotMinLen)).EndInit();
            groupDiluentMask.ResumeLayout(false);
            groupDiluentMask.PerformLayout();
            ((ISupportInitialize)(numDiluentLotMinLen)).EndInit();
            groupTrayName.ResumeLayout(false);
            groupTrayName.PerformLayout();
            ((ISupportInitialize)(numTrayNameMinLen)).EndInit();
            tabMisc.ResumeLayout(false);
            groupManuals.ResumeLayout(false);
            groupManuals.PerformLayout();
            groupBoxFlags.ResumeLayout(false);
            groupBoxFlags.PerformLayout();
            groupBoxHVChecks.ResumeLayout(false);
            groupBoxHVChecks.PerformLayout();
            ((ISupportInitialize)(numHvCheckTime)).EndInit();
            ((ISupportInitialize)(numMaxCurrent)).EndInit();
            ((ISupportInitialize)(numMinCurrent)).EndInit();
            ((ISupportInitialize)(numTolerance_V)).EndInit();
            tabSimulate.ResumeLayout(false);
            tabSimulate.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupSimIO.ResumeLayout(false);
            groupSimIO.PerformLayout();
            tabSolutions.ResumeLayout(false);
            tabSolutions.PerformLayout();
            ((ISupportInitialize)(numMaxWaste)).EndInit();
            ((ISupportInitialize)(numMinCond)).EndInit();
            ((ISupportInitialize)(numMinGel2)).EndInit();
            ((ISupportInitialize)(numMinGel1)).EndInit();
            tabStage.ResumeLayout(false);
            groupBoxStage.ResumeLayout(false);
            groupBoxStage.PerformLayout();
            tabPumping.ResumeLayout(false);
            groupBoxPump.ResumeLayout(false);
            groupBoxPump.PerformLayout();
            ((ISupportInitialize)(numFPortPullRate)).EndInit();
            ((ISupportInitialize)(numFPortPushRate)).EndInit();
            ((ISupportInitialize)(numPurgeCycles)).EndInit();
            ((ISupportInitialize)(numPurgeVol)).EndInit();
            ((ISupportInitialize)(numPullRate)).EndInit();
            ((ISupportInitialize)(numPushPullCycles)).EndInit();
            ((ISupportInitialize)(numCondTime)).EndInit();
            ((ISupportInitialize)(numPushRate)).EndInit();
            ((ISupportInitialize)(numFillCapPress)).EndInit();
            ((ISupportInitialize)(numResPrimeVol)).EndInit();
            ((ISupportInitialize)(numPushPullVol)).EndInit();
            ((ISupportInitialize)(numPullToPress)).EndInit();
            ((ISupportInitialize)(numFillCapTime)).EndInit();
            ((ISupportInitialize)(numVacInjRate)).EndInit();
            ((ISupportInitialize)(numHoldPressRate)).EndInit();
            ((ISupportInitialize)(numFillCapRate)).EndInit();
            ((ISupportInitialize)(numFillResRate)).EndInit();
            ((ISupportInitialize)(numVentVlvDelay)).EndInit();
            ((ISupportInitialize)(numEmptyResRate)).EndInit();
            ((ISupportInitialize)(numWaterDipDel)).EndInit();
            tabCamera.ResumeLayout(false);
            groupBoxRun.ResumeLayout(false);
            groupBoxRun.PerformLayout();
            ((ISupportInitialize)(numBinY)).EndInit();
            ((ISupportInitialize)(numBinX)).EndInit();
            ((ISupportInitialize)(numVirtualWin)).EndInit();
            ((ISupportInitialize)(numMovingWin)).EndInit();
            ((ISupportInitialize)(numBin)).EndInit();
            groupBoxExposure.ResumeLayout(false);
            groupBoxExposure.PerformLayout();
            ((ISupportInitialize)(numFrameTime)).EndInit();
            ((ISupportInitialize)(numExpCount)).EndInit();
            ((ISupportInitialize)(numExposure)).EndInit();
            tabGeneral.ResumeLayout(false);
            groupBoxDevice.ResumeLayout(false);
            groupBoxDevice.PerformLayout();
            tabControl1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
