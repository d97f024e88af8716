namespace IxtaLin
{
    public partial class FormEditSep: System.Windows.Forms.Form
    {
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkGelPrime = new System.Windows.Forms.CheckBox();
            this.checkPreRun = new System.Windows.Forms.CheckBox();
            this.numKVPrerun = new System.Windows.Forms.NumericUpDown();
            this.numTimePrerun = new System.Windows.Forms.NumericUpDown();
            this.labVolt1 = new System.Windows.Forms.Label();
            this.labTime1 = new System.Windows.Forms.Label();
            this.labSec1 = new System.Windows.Forms.Label();
            this.checkSampInj = new System.Windows.Forms.CheckBox();
            this.markerInjectionGBox_3 = new System.Windows.Forms.GroupBox();
            this.labPSI1 = new System.Windows.Forms.Label();
            this.labPress1 = new System.Windows.Forms.Label();
            this.labelRow4 = new System.Windows.Forms.Label();
            this.comboMarkerRow = new System.Windows.Forms.ComboBox();
            this.numPullDownPress1 = new System.Windows.Forms.NumericUpDown();
            this.radioBtnVac1 = new System.Windows.Forms.RadioButton();
            this.radioBtnVoltage1 = new System.Windows.Forms.RadioButton();
            this.labNegKV2 = new System.Windows.Forms.Label();
            this.numMarker1Time = new System.Windows.Forms.NumericUpDown();
            this.labTime2 = new System.Windows.Forms.Label();
            this.numMarker1KV = new System.Windows.Forms.NumericUpDown();
            this.labVolt2 = new System.Windows.Forms.Label();
            this.labSec2 = new System.Windows.Forms.Label();
            this.checkMarker1 = new System.Windows.Forms.CheckBox();
            this.sampleInjectionGBox_5 = new System.Windows.Forms.GroupBox();
            this.labPSI2 = new System.Windows.Forms.Label();
            this.labPress2 = new System.Windows.Forms.Label();
            this.numPullDownPress2 = new System.Windows.Forms.NumericUpDown();
            this.radioBtnVac3 = new System.Windows.Forms.RadioButton();
            this.radioBtnVoltage3 = new System.Windows.Forms.RadioButton();
            this.labNegKV3 = new System.Windows.Forms.Label();
            this.numInjTime = new System.Windows.Forms.NumericUpDown();
            this.labTime3 = new System.Windows.Forms.Label();
            this.numInjKV = new System.Windows.Forms.NumericUpDown();
            this.labVolt3 = new System.Windows.Forms.Label();
            this.labSec3 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label22 = new System.Windows.Forms.Label();
            this.comboGel = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.checkCondition = new System.Windows.Forms.CheckBox();
            this.numDipCount1 = new System.Windows.Forms.NumericUpDown();
            this.labWDCount1 = new System.Windows.Forms.Label();
            this.checkWaterDip1 = new System.Windows.Forms.CheckBox();
            this.labelRow2 = new System.Windows.Forms.Label();
            this.comboTraySel1 = new System.Windows.Forms.ComboBox();
            this.comboRowSel1 = new System.Windows.Forms.ComboBox();
            this.labelTray2 = new System.Windows.Forms.Label();
            this.comboRowSel2 = new System.Windows.Forms.ComboBox();
            this.numDipCount2 = new System.Windows.Forms.NumericUpDown();
            this.comboTraySel2 = new System.Windows.Forms.ComboBox();
            this.labelRow3 = new System.Windows.Forms.Label();
            this.checkWaterDip2 = new System.Windows.Forms.CheckBox();
            this.labWDCount2 = new System.Windows.Forms.Label();
            this.labelTray3 = new System.Windows.Forms.Label();
            this.conditioningGelPrimeGroupBox_0 = new System.Windows.Forms.GroupBox();
            this.btnFillCapSettings = new System.Windows.Forms.Button();
            this.checkPrimeToBuf = new System.Windows.Forms.CheckBox();
            this.secondRinsePanel_4 = new System.Windows.Forms.Panel();
            this.labTime6 = new System.Windows.Forms.Label();
            this.numRinseTime2 = new System.Windows.Forms.NumericUpDown();
            this.labSec6 = new System.Windows.Forms.Label();
            this.firstRinsePanel_2 = new System.Windows.Forms.Panel();
            this.labTime5 = new System.Windows.Forms.Label();
            this.numRinseTime1 = new System.Windows.Forms.NumericUpDown();
            this.labSec5 = new System.Windows.Forms.Label();
            this.prerunPanel_1 = new System.Windows.Forms.Panel();
            this.btnPrerunVoltsPos = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.separationPanel_6 = new System.Windows.Forms.GroupBox();
            this.numPhaseIterations = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.numDutyCycle = new System.Windows.Forms.NumericUpDown();
            this.labPcntNeg = new System.Windows.Forms.Label();
            this.labMin13 = new System.Windows.Forms.Label();
            this.numPhaseTimeMin = new System.Windows.Forms.NumericUpDown();
            this.labPhaseTime = new System.Windows.Forms.Label();
            this.comboShape = new System.Windows.Forms.ComboBox();
            this.labWaveShape = new System.Windows.Forms.Label();
            this.numFRampStartMin = new System.Windows.Forms.NumericUpDown();
            this.labMin4 = new System.Windows.Forms.Label();
            this.numPosKvStart = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits1 = new System.Windows.Forms.Label();
            this.labFRampStart = new System.Windows.Forms.Label();
            this.labHz1 = new System.Windows.Forms.Label();
            this.numNegKvStart = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits2 = new System.Windows.Forms.Label();
            this.labMin5 = new System.Windows.Forms.Label();
            this.labFreqStart = new System.Windows.Forms.Label();
            this.numSepFreqStart = new System.Windows.Forms.NumericUpDown();
            this.numVRampStartMin = new System.Windows.Forms.NumericUpDown();
            this.numSepFreqRun = new System.Windows.Forms.NumericUpDown();
            this.labTo = new System.Windows.Forms.Label();
            this.labVRampStart = new System.Windows.Forms.Label();
            this.labHz2 = new System.Windows.Forms.Label();
            this.labMin7 = new System.Windows.Forms.Label();
            this.labFreqRamp = new System.Windows.Forms.Label();
            this.numNegVRampMin = new System.Windows.Forms.NumericUpDown();
            this.numFreqRampTimeMin = new System.Windows.Forms.NumericUpDown();
            this.labNegVoltRamp = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labFrom2 = new System.Windows.Forms.Label();
            this.labPosVoltRamp = new System.Windows.Forms.Label();
            this.labTo2 = new System.Windows.Forms.Label();
            this.numPosVRampMin = new System.Windows.Forms.NumericUpDown();
            this.labTo1 = new System.Windows.Forms.Label();
            this.labMin6 = new System.Windows.Forms.Label();
            this.labFrom1 = new System.Windows.Forms.Label();
            this.labKVUnits4 = new System.Windows.Forms.Label();
            this.numPosKvRun = new System.Windows.Forms.NumericUpDown();
            this.numNegKvRun = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits3 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.numDutyCycle2 = new System.Windows.Forms.NumericUpDown();
            this.labPcntNeg2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numPhaseTimeMin2 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.comboShape2 = new System.Windows.Forms.ComboBox();
            this.labWaveShape2 = new System.Windows.Forms.Label();
            this.numFRampStartMin2 = new System.Windows.Forms.NumericUpDown();
            this.labMin8 = new System.Windows.Forms.Label();
            this.numPosKvStart2 = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits5 = new System.Windows.Forms.Label();
            this.labFRampStart2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numNegKvStart2 = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits6 = new System.Windows.Forms.Label();
            this.labMin9 = new System.Windows.Forms.Label();
            this.labFreqStart2 = new System.Windows.Forms.Label();
            this.numSepFreqStart2 = new System.Windows.Forms.NumericUpDown();
            this.numVRampStartMin2 = new System.Windows.Forms.NumericUpDown();
            this.numSepFreqRun2 = new System.Windows.Forms.NumericUpDown();
            this.labTo3 = new System.Windows.Forms.Label();
            this.labVRampStart2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labMin12 = new System.Windows.Forms.Label();
            this.labFreqRamp2 = new System.Windows.Forms.Label();
            this.numNegVRampMin2 = new System.Windows.Forms.NumericUpDown();
            this.numFreqRampTimeMin2 = new System.Windows.Forms.NumericUpDown();
            this.labNegVoltRamp2 = new System.Windows.Forms.Label();
            this.labMin10 = new System.Windows.Forms.Label();
            this.labFrom4 = new System.Windows.Forms.Label();
            this.labPosVoltRamp2 = new System.Windows.Forms.Label();
            this.labTo5 = new System.Windows.Forms.Label();
            this.numPosVRampMin2 = new System.Windows.Forms.NumericUpDown();
            this.labTo4 = new System.Windows.Forms.Label();
            this.labMin11 = new System.Windows.Forms.Label();
            this.labFrom3 = new System.Windows.Forms.Label();
            this.labKVUnits8 = new System.Windows.Forms.Label();
            this.numPosKvRun2 = new System.Windows.Forms.NumericUpDown();
            this.numNegKvRun2 = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits7 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.numDutyCycle3 = new System.Windows.Forms.NumericUpDown();
            this.labPcntNeg3 = new System.Windows.Forms.Label();
            this.labMin19 = new System.Windows.Forms.Label();
            this.numPhaseTimeMin3 = new System.Windows.Forms.NumericUpDown();
            this.labPhaseTime3 = new System.Windows.Forms.Label();
            this.comboShape3 = new System.Windows.Forms.ComboBox();
            this.labWaveShape3 = new System.Windows.Forms.Label();
            this.numFRampStartMin3 = new System.Windows.Forms.NumericUpDown();
            this.labMin15 = new System.Windows.Forms.Label();
            this.numPosKvStart3 = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits31 = new System.Windows.Forms.Label();
            this.labFRampStart3 = new System.Windows.Forms.Label();
            this.labHz31 = new System.Windows.Forms.Label();
            this.numNegKvStart3 = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits33 = new System.Windows.Forms.Label();
            this.labMin20 = new System.Windows.Forms.Label();
            this.labFreqStart3 = new System.Windows.Forms.Label();
            this.numSepFreqStart3 = new System.Windows.Forms.NumericUpDown();
            this.numVRampStartMin3 = new System.Windows.Forms.NumericUpDown();
            this.numSepFreqRun3 = new System.Windows.Forms.NumericUpDown();
            this.labTo31 = new System.Windows.Forms.Label();
            this.labVRampStart3 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labMin18 = new System.Windows.Forms.Label();
            this.labFreqRamp3 = new System.Windows.Forms.Label();
            this.numNegVRampMin3 = new System.Windows.Forms.NumericUpDown();
            this.numFreqRampTimeMin3 = new System.Windows.Forms.NumericUpDown();
            this.labNegVoltRamp3 = new System.Windows.Forms.Label();
            this.labMin16 = new System.Windows.Forms.Label();
            this.labFrom32 = new System.Windows.Forms.Label();
            this.labPosVoltRamp3 = new System.Windows.Forms.Label();
            this.labTo33 = new System.Windows.Forms.Label();
            this.numPosVRampMin3 = new System.Windows.Forms.NumericUpDown();
            this.labTo32 = new System.Windows.Forms.Label();
            this.labMin17 = new System.Windows.Forms.Label();
            this.labFrom31 = new System.Windows.Forms.Label();
            this.labKVUnits34 = new System.Windows.Forms.Label();
            this.numPosKvRun3 = new System.Windows.Forms.NumericUpDown();
            this.numNegKvRun3 = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits32 = new System.Windows.Forms.Label();
            this.labMin3 = new System.Windows.Forms.Label();
            this.numPulseFieldStart = new System.Windows.Forms.NumericUpDown();
            this.labPulseFieldStart = new System.Windows.Forms.Label();
            this.numNegKv_DC = new System.Windows.Forms.NumericUpDown();
            this.labVolt4_DC = new System.Windows.Forms.Label();
            this.checkUsePulse = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.labRow5 = new System.Windows.Forms.Label();
            this.comboSepBufferRow = new System.Windows.Forms.ComboBox();
            this.checkSeparation = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.labMin1 = new System.Windows.Forms.Label();
            this.numSepTimeMin = new System.Windows.Forms.NumericUpDown();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnOK = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnSaveAs = new System.Windows.Forms.ToolStripButton();
            this.btnLoad = new System.Windows.Forms.ToolStripButton();
            this.btnTimeShift = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.numKVPrerun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimePrerun)).BeginInit();
            this.markerInjectionGBox_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPullDownPress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarker1Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarker1KV)).BeginInit();
            this.sampleInjectionGBox_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPullDownPress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInjTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInjKV)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDipCount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDipCount2)).BeginInit();
            this.conditioningGelPrimeGroupBox_0.SuspendLayout();
            this.secondRinsePanel_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRinseTime2)).BeginInit();
            this.firstRinsePanel_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRinseTime1)).BeginInit();
            this.prerunPanel_1.SuspendLayout();
            this.separationPanel_6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseIterations)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDutyCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseTimeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFRampStartMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVRampStartMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegVRampMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreqRampTimeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosVRampMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvRun)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDutyCycle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseTimeMin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFRampStartMin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvStart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvStart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqStart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVRampStartMin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqRun2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegVRampMin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreqRampTimeMin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosVRampMin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvRun2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvRun2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDutyCycle3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseTimeMin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFRampStartMin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvStart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvStart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqStart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVRampStartMin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqRun3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegVRampMin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreqRampTimeMin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosVRampMin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvRun3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvRun3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPulseFieldStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKv_DC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepTimeMin)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkGelPrime
            // 
            this.checkGelPrime.Enabled = false;
            this.checkGelPrime.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.checkGelPrime.Location = new System.Drawing.Point(6, 45);
            this.checkGelPrime.Name = "checkGelPrime";
            this.checkGelPrime.Size = new System.Drawing.Size(93, 24);
            this.checkGelPrime.TabIndex = 1;
            this.checkGelPrime.Text = "Gel Prime";
            this.checkGelPrime.UseVisualStyleBackColor = true;
            this.checkGelPrime.CheckedChanged += new System.EventHandler(this.checkGelPrime_CheckedChanged);
            // 
            // checkPreRun
            // 
            this.checkPreRun.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.checkPreRun.Location = new System.Drawing.Point(6, 6);
            this.checkPreRun.Name = "checkPreRun";
            this.checkPreRun.Size = new System.Drawing.Size(113, 24);
            this.checkPreRun.TabIndex = 1;
            this.checkPreRun.Text = "Perform Prerun";
            this.checkPreRun.UseVisualStyleBackColor = true;
            this.checkPreRun.CheckedChanged += new System.EventHandler(this.checkPreRun_CheckedChanged);
            // 
            // numKVPrerun
            // 
            this.numKVPrerun.DecimalPlaces = 1;
            this.numKVPrerun.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.numKVPrerun.Location = new System.Drawing.Point(217, 7);
            this.numKVPrerun.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numKVPrerun.Name = "numKVPrerun";
            this.numKVPrerun.Size = new System.Drawing.Size(70, 23);
            this.numKVPrerun.TabIndex = 3;
            this.numKVPrerun.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numKVPrerun.Value = new decimal(new int[] {
            95,
            0,
            0,
            65536});
            // 
            // numTimePrerun
            // 
            this.numTimePrerun.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.numTimePrerun.Location = new System.Drawing.Point(421, 9);
            this.numTimePrerun.Maximum = new decimal(new int[] {
            18000,
            0,
            0,
            0});
            this.numTimePrerun.Name = "numTimePrerun";
            this.numTimePrerun.Size = new System.Drawing.Size(70, 23);
            this.numTimePrerun.TabIndex = 5;
            this.numTimePrerun.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTimePrerun.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // labVolt1
            // 
            this.labVolt1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labVolt1.Location = new System.Drawing.Point(132, 7);
            this.labVolt1.Name = "labVolt1";
            this.labVolt1.Size = new System.Drawing.Size(79, 23);
            this.labVolt1.TabIndex = 2;
            this.labVolt1.Text = "Voltage:";
            this.labVolt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTime1
            // 
            this.labTime1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labTime1.Location = new System.Drawing.Point(374, 9);
            this.labTime1.Name = "labTime1";
            this.labTime1.Size = new System.Drawing.Size(43, 23);
            this.labTime1.TabIndex = 4;
            this.labTime1.Text = "Time:";
            this.labTime1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSec1
            // 
            this.labSec1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labSec1.Location = new System.Drawing.Point(496, 9);
            this.labSec1.Name = "labSec1";
            this.labSec1.Size = new System.Drawing.Size(27, 23);
            this.labSec1.TabIndex = 6;
            this.labSec1.Text = "sec.";
            this.labSec1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkSampInj
            // 
            this.checkSampInj.Checked = true;
            this.checkSampInj.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkSampInj.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.checkSampInj.Location = new System.Drawing.Point(6, 19);
            this.checkSampInj.Name = "checkSampInj";
            this.checkSampInj.Size = new System.Drawing.Size(126, 24);
            this.checkSampInj.TabIndex = 0;
            this.checkSampInj.Text = "Sample Injection";
            this.checkSampInj.UseVisualStyleBackColor = true;
            this.checkSampInj.CheckedChanged += new System.EventHandler(this.checkSampInj_CheckedChanged);
            // 
            // markerInjectionGBox_3
            // 
            this.markerInjectionGBox_3.AutoSize = true;
            this.markerInjectionGBox_3.Controls.Add(this.labPSI1);
            this.markerInjectionGBox_3.Controls.Add(this.labPress1);
            this.markerInjectionGBox_3.Controls.Add(this.labelRow4);
            this.markerInjectionGBox_3.Controls.Add(this.comboMarkerRow);
            this.markerInjectionGBox_3.Controls.Add(this.numPullDownPress1);
            this.markerInjectionGBox_3.Controls.Add(this.radioBtnVac1);
            this.markerInjectionGBox_3.Controls.Add(this.radioBtnVoltage1);
            this.markerInjectionGBox_3.Controls.Add(this.labNegKV2);
            this.markerInjectionGBox_3.Controls.Add(this.numMarker1Time);
            this.markerInjectionGBox_3.Controls.Add(this.labTime2);
            this.markerInjectionGBox_3.Controls.Add(this.numMarker1KV);
            this.markerInjectionGBox_3.Controls.Add(this.labVolt2);
            this.markerInjectionGBox_3.Controls.Add(this.labSec2);
            this.markerInjectionGBox_3.Controls.Add(this.checkMarker1);
            this.markerInjectionGBox_3.Location = new System.Drawing.Point(7, 216);
            this.markerInjectionGBox_3.MinimumSize = new System.Drawing.Size(495, 0);
            this.markerInjectionGBox_3.Name = "markerInjectionGBox_3";
            this.markerInjectionGBox_3.Size = new System.Drawing.Size(531, 117);
            this.markerInjectionGBox_3.TabIndex = 3;
            this.markerInjectionGBox_3.TabStop = false;
            // 
            // labPSI1
            // 
            this.labPSI1.Location = new System.Drawing.Point(293, 69);
            this.labPSI1.Name = "labPSI1";
            this.labPSI1.Size = new System.Drawing.Size(28, 23);
            this.labPSI1.TabIndex = 16;
            this.labPSI1.Text = "psi";
            this.labPSI1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPress1
            // 
            this.labPress1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPress1.Location = new System.Drawing.Point(132, 69);
            this.labPress1.Name = "labPress1";
            this.labPress1.Size = new System.Drawing.Size(79, 23);
            this.labPress1.TabIndex = 14;
            this.labPress1.Text = "Pressure:";
            this.labPress1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRow4
            // 
            this.labelRow4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelRow4.Location = new System.Drawing.Point(175, 11);
            this.labelRow4.Name = "labelRow4";
            this.labelRow4.Size = new System.Drawing.Size(33, 21);
            this.labelRow4.TabIndex = 1;
            this.labelRow4.Text = "Row:";
            this.labelRow4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboMarkerRow
            // 
            this.comboMarkerRow.AutoCompleteCustomSource.AddRange(new string[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H"});
            this.comboMarkerRow.FormattingEnabled = true;
            this.comboMarkerRow.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H"});
            this.comboMarkerRow.Location = new System.Drawing.Point(217, 11);
            this.comboMarkerRow.Name = "comboMarkerRow";
            this.comboMarkerRow.Size = new System.Drawing.Size(70, 21);
            this.comboMarkerRow.TabIndex = 2;
            // 
            // numPullDownPress1
            // 
            this.numPullDownPress1.DecimalPlaces = 1;
            this.numPullDownPress1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPullDownPress1.Location = new System.Drawing.Point(217, 69);
            this.numPullDownPress1.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numPullDownPress1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.numPullDownPress1.Name = "numPullDownPress1";
            this.numPullDownPress1.Size = new System.Drawing.Size(70, 23);
            this.numPullDownPress1.TabIndex = 12;
            this.numPullDownPress1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radioBtnVac1
            // 
            this.radioBtnVac1.Checked = true;
            this.radioBtnVac1.Location = new System.Drawing.Point(19, 69);
            this.radioBtnVac1.Name = "radioBtnVac1";
            this.radioBtnVac1.Size = new System.Drawing.Size(107, 23);
            this.radioBtnVac1.TabIndex = 10;
            this.radioBtnVac1.TabStop = true;
            this.radioBtnVac1.Text = "Va&cuum Injection";
            this.radioBtnVac1.UseVisualStyleBackColor = true;
            this.radioBtnVac1.CheckedChanged += new System.EventHandler(this.radioBtnVoltage1_CheckedChanged);
            // 
            // radioBtnVoltage1
            // 
            this.radioBtnVoltage1.Location = new System.Drawing.Point(19, 38);
            this.radioBtnVoltage1.Name = "radioBtnVoltage1";
            this.radioBtnVoltage1.Size = new System.Drawing.Size(104, 23);
            this.radioBtnVoltage1.TabIndex = 3;
            this.radioBtnVoltage1.Text = "&Voltage Injection";
            this.radioBtnVoltage1.UseVisualStyleBackColor = true;
            this.radioBtnVoltage1.CheckedChanged += new System.EventHandler(this.radioBtnVoltage1_CheckedChanged);
            // 
            // labNegKV2
            // 
            this.labNegKV2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNegKV2.Location = new System.Drawing.Point(293, 38);
            this.labNegKV2.Name = "labNegKV2";
            this.labNegKV2.Size = new System.Drawing.Size(28, 23);
            this.labNegKV2.TabIndex = 6;
            this.labNegKV2.Text = "kV -";
            this.labNegKV2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numMarker1Time
            // 
            this.numMarker1Time.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numMarker1Time.Location = new System.Drawing.Point(421, 38);
            this.numMarker1Time.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numMarker1Time.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMarker1Time.Name = "numMarker1Time";
            this.numMarker1Time.Size = new System.Drawing.Size(68, 23);
            this.numMarker1Time.TabIndex = 8;
            this.numMarker1Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMarker1Time.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // labTime2
            // 
            this.labTime2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTime2.Location = new System.Drawing.Point(374, 38);
            this.labTime2.Name = "labTime2";
            this.labTime2.Size = new System.Drawing.Size(43, 23);
            this.labTime2.TabIndex = 7;
            this.labTime2.Text = "Time:";
            this.labTime2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numMarker1KV
            // 
            this.numMarker1KV.DecimalPlaces = 2;
            this.numMarker1KV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numMarker1KV.Location = new System.Drawing.Point(217, 38);
            this.numMarker1KV.Name = "numMarker1KV";
            this.numMarker1KV.Size = new System.Drawing.Size(70, 23);
            this.numMarker1KV.TabIndex = 5;
            this.numMarker1KV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labVolt2
            // 
            this.labVolt2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVolt2.Location = new System.Drawing.Point(132, 38);
            this.labVolt2.Name = "labVolt2";
            this.labVolt2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labVolt2.Size = new System.Drawing.Size(79, 23);
            this.labVolt2.TabIndex = 4;
            this.labVolt2.Text = "Voltage:";
            this.labVolt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSec2
            // 
            this.labSec2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labSec2.Location = new System.Drawing.Point(496, 38);
            this.labSec2.Name = "labSec2";
            this.labSec2.Size = new System.Drawing.Size(29, 23);
            this.labSec2.TabIndex = 9;
            this.labSec2.Text = "sec.";
            this.labSec2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkMarker1
            // 
            this.checkMarker1.Checked = true;
            this.checkMarker1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkMarker1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.checkMarker1.Location = new System.Drawing.Point(6, 11);
            this.checkMarker1.Name = "checkMarker1";
            this.checkMarker1.Size = new System.Drawing.Size(136, 24);
            this.checkMarker1.TabIndex = 0;
            this.checkMarker1.Text = "Marker Injection";
            this.checkMarker1.UseVisualStyleBackColor = true;
            this.checkMarker1.CheckedChanged += new System.EventHandler(this.checkMarker1_CheckedChanged);
            // 
            // sampleInjectionGBox_5
            // 
            this.sampleInjectionGBox_5.Controls.Add(this.labPSI2);
            this.sampleInjectionGBox_5.Controls.Add(this.labPress2);
            this.sampleInjectionGBox_5.Controls.Add(this.numPullDownPress2);
            this.sampleInjectionGBox_5.Controls.Add(this.radioBtnVac3);
            this.sampleInjectionGBox_5.Controls.Add(this.radioBtnVoltage3);
            this.sampleInjectionGBox_5.Controls.Add(this.labNegKV3);
            this.sampleInjectionGBox_5.Controls.Add(this.numInjTime);
            this.sampleInjectionGBox_5.Controls.Add(this.labTime3);
            this.sampleInjectionGBox_5.Controls.Add(this.numInjKV);
            this.sampleInjectionGBox_5.Controls.Add(this.labVolt3);
            this.sampleInjectionGBox_5.Controls.Add(this.labSec3);
            this.sampleInjectionGBox_5.Controls.Add(this.checkSampInj);
            this.sampleInjectionGBox_5.Location = new System.Drawing.Point(7, 384);
            this.sampleInjectionGBox_5.Name = "sampleInjectionGBox_5";
            this.sampleInjectionGBox_5.Size = new System.Drawing.Size(603, 112);
            this.sampleInjectionGBox_5.TabIndex = 5;
            this.sampleInjectionGBox_5.TabStop = false;
            // 
            // labPSI2
            // 
            this.labPSI2.Location = new System.Drawing.Point(293, 77);
            this.labPSI2.Name = "labPSI2";
            this.labPSI2.Size = new System.Drawing.Size(28, 23);
            this.labPSI2.TabIndex = 16;
            this.labPSI2.Text = "psi";
            this.labPSI2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPress2
            // 
            this.labPress2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPress2.Location = new System.Drawing.Point(132, 77);
            this.labPress2.Name = "labPress2";
            this.labPress2.Size = new System.Drawing.Size(79, 23);
            this.labPress2.TabIndex = 14;
            this.labPress2.Text = "Pressure:";
            this.labPress2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numPullDownPress2
            // 
            this.numPullDownPress2.DecimalPlaces = 1;
            this.numPullDownPress2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPullDownPress2.Location = new System.Drawing.Point(217, 77);
            this.numPullDownPress2.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numPullDownPress2.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.numPullDownPress2.Name = "numPullDownPress2";
            this.numPullDownPress2.Size = new System.Drawing.Size(70, 23);
            this.numPullDownPress2.TabIndex = 10;
            this.numPullDownPress2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radioBtnVac3
            // 
            this.radioBtnVac3.Location = new System.Drawing.Point(17, 77);
            this.radioBtnVac3.Name = "radioBtnVac3";
            this.radioBtnVac3.Size = new System.Drawing.Size(107, 23);
            this.radioBtnVac3.TabIndex = 8;
            this.radioBtnVac3.Text = "Va&cuum Injection";
            this.radioBtnVac3.UseVisualStyleBackColor = true;
            // 
            // radioBtnVoltage3
            // 
            this.radioBtnVoltage3.Checked = true;
            this.radioBtnVoltage3.Location = new System.Drawing.Point(17, 46);
            this.radioBtnVoltage3.Name = "radioBtnVoltage3";
            this.radioBtnVoltage3.Size = new System.Drawing.Size(104, 23);
            this.radioBtnVoltage3.TabIndex = 1;
            this.radioBtnVoltage3.TabStop = true;
            this.radioBtnVoltage3.Text = "&Voltage Injection";
            this.radioBtnVoltage3.UseVisualStyleBackColor = true;
            this.radioBtnVoltage3.CheckedChanged += new System.EventHandler(this.radioBtnVoltage3_CheckedChanged);
            // 
            // labNegKV3
            // 
            this.labNegKV3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNegKV3.Location = new System.Drawing.Point(293, 46);
            this.labNegKV3.Name = "labNegKV3";
            this.labNegKV3.Size = new System.Drawing.Size(28, 23);
            this.labNegKV3.TabIndex = 4;
            this.labNegKV3.Text = "kV -";
            this.labNegKV3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numInjTime
            // 
            this.numInjTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numInjTime.Location = new System.Drawing.Point(421, 48);
            this.numInjTime.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numInjTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInjTime.Name = "numInjTime";
            this.numInjTime.Size = new System.Drawing.Size(70, 23);
            this.numInjTime.TabIndex = 6;
            this.numInjTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numInjTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // labTime3
            // 
            this.labTime3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTime3.Location = new System.Drawing.Point(374, 48);
            this.labTime3.Name = "labTime3";
            this.labTime3.Size = new System.Drawing.Size(43, 23);
            this.labTime3.TabIndex = 5;
            this.labTime3.Text = "Time:";
            this.labTime3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numInjKV
            // 
            this.numInjKV.DecimalPlaces = 2;
            this.numInjKV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numInjKV.Location = new System.Drawing.Point(217, 46);
            this.numInjKV.Name = "numInjKV";
            this.numInjKV.Size = new System.Drawing.Size(70, 23);
            this.numInjKV.TabIndex = 3;
            this.numInjKV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numInjKV.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labVolt3
            // 
            this.labVolt3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVolt3.Location = new System.Drawing.Point(132, 46);
            this.labVolt3.Name = "labVolt3";
            this.labVolt3.Size = new System.Drawing.Size(79, 23);
            this.labVolt3.TabIndex = 2;
            this.labVolt3.Text = "Voltage:";
            this.labVolt3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSec3
            // 
            this.labSec3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labSec3.Location = new System.Drawing.Point(496, 48);
            this.labSec3.Name = "labSec3";
            this.labSec3.Size = new System.Drawing.Size(29, 23);
            this.labSec3.TabIndex = 7;
            this.labSec3.Text = "sec.";
            this.labSec3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label22.Location = new System.Drawing.Point(275, 21);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(74, 17);
            this.label22.TabIndex = 3;
            this.label22.Text = "Gel selection";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboGel
            // 
            this.comboGel.Enabled = false;
            this.comboGel.FormattingEnabled = true;
            this.comboGel.Location = new System.Drawing.Point(350, 17);
            this.comboGel.Name = "comboGel";
            this.comboGel.Size = new System.Drawing.Size(119, 21);
            this.comboGel.TabIndex = 4;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(68, 26);
            // 
            // toolStripMenuDelete
            // 
            this.toolStripMenuDelete.Name = "toolStripMenuDelete";
            this.toolStripMenuDelete.Size = new System.Drawing.Size(67, 22);
            // 
            // checkCondition
            // 
            this.checkCondition.Enabled = false;
            this.checkCondition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.checkCondition.Location = new System.Drawing.Point(6, 16);
            this.checkCondition.Name = "checkCondition";
            this.checkCondition.Size = new System.Drawing.Size(126, 24);
            this.checkCondition.TabIndex = 0;
            this.checkCondition.Text = "Full Conditioning";
            this.checkCondition.UseVisualStyleBackColor = true;
            this.checkCondition.CheckedChanged += new System.EventHandler(this.checkCondition_CheckedChanged);
            // 
            // numDipCount1
            // 
            this.numDipCount1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.numDipCount1.Location = new System.Drawing.Point(421, 5);
            this.numDipCount1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numDipCount1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDipCount1.Name = "numDipCount1";
            this.numDipCount1.Size = new System.Drawing.Size(70, 23);
            this.numDipCount1.TabIndex = 6;
            this.numDipCount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDipCount1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labWDCount1
            // 
            this.labWDCount1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labWDCount1.Location = new System.Drawing.Point(374, 5);
            this.labWDCount1.Name = "labWDCount1";
            this.labWDCount1.Size = new System.Drawing.Size(43, 23);
            this.labWDCount1.TabIndex = 5;
            this.labWDCount1.Text = "# Dips:";
            this.labWDCount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkWaterDip1
            // 
            this.checkWaterDip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.checkWaterDip1.Location = new System.Drawing.Point(6, 7);
            this.checkWaterDip1.Name = "checkWaterDip1";
            this.checkWaterDip1.Size = new System.Drawing.Size(55, 24);
            this.checkWaterDip1.TabIndex = 0;
            this.checkWaterDip1.Text = "Rinse";
            this.checkWaterDip1.UseVisualStyleBackColor = true;
            this.checkWaterDip1.CheckedChanged += new System.EventHandler(this.checkWaterDip1_CheckedChanged);
            // 
            // labelRow2
            // 
            this.labelRow2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelRow2.Location = new System.Drawing.Point(175, 36);
            this.labelRow2.Name = "labelRow2";
            this.labelRow2.Size = new System.Drawing.Size(33, 21);
            this.labelRow2.TabIndex = 3;
            this.labelRow2.Text = "Row:";
            this.labelRow2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboTraySel1
            // 
            this.comboTraySel1.FormattingEnabled = true;
            this.comboTraySel1.Location = new System.Drawing.Point(217, 7);
            this.comboTraySel1.Name = "comboTraySel1";
            this.comboTraySel1.Size = new System.Drawing.Size(96, 21);
            this.comboTraySel1.TabIndex = 2;
            // 
            // comboRowSel1
            // 
            this.comboRowSel1.FormattingEnabled = true;
            this.comboRowSel1.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H"});
            this.comboRowSel1.Location = new System.Drawing.Point(217, 36);
            this.comboRowSel1.Name = "comboRowSel1";
            this.comboRowSel1.Size = new System.Drawing.Size(70, 21);
            this.comboRowSel1.TabIndex = 4;
            // 
            // labelTray2
            // 
            this.labelTray2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelTray2.Location = new System.Drawing.Point(175, 7);
            this.labelTray2.Name = "labelTray2";
            this.labelTray2.Size = new System.Drawing.Size(33, 21);
            this.labelTray2.TabIndex = 1;
            this.labelTray2.Text = "Tray:";
            this.labelTray2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboRowSel2
            // 
            this.comboRowSel2.FormattingEnabled = true;
            this.comboRowSel2.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H"});
            this.comboRowSel2.Location = new System.Drawing.Point(217, 36);
            this.comboRowSel2.Name = "comboRowSel2";
            this.comboRowSel2.Size = new System.Drawing.Size(70, 21);
            this.comboRowSel2.TabIndex = 4;
            // 
            // numDipCount2
            // 
            this.numDipCount2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.numDipCount2.Location = new System.Drawing.Point(421, 9);
            this.numDipCount2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numDipCount2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDipCount2.Name = "numDipCount2";
            this.numDipCount2.Size = new System.Drawing.Size(70, 23);
            this.numDipCount2.TabIndex = 6;
            this.numDipCount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDipCount2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboTraySel2
            // 
            this.comboTraySel2.FormattingEnabled = true;
            this.comboTraySel2.Location = new System.Drawing.Point(217, 7);
            this.comboTraySel2.Name = "comboTraySel2";
            this.comboTraySel2.Size = new System.Drawing.Size(96, 21);
            this.comboTraySel2.TabIndex = 2;
            // 
            // labelRow3
            // 
            this.labelRow3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelRow3.Location = new System.Drawing.Point(175, 36);
            this.labelRow3.Name = "labelRow3";
            this.labelRow3.Size = new System.Drawing.Size(33, 21);
            this.labelRow3.TabIndex = 3;
            this.labelRow3.Text = "Row:";
            this.labelRow3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkWaterDip2
            // 
            this.checkWaterDip2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.checkWaterDip2.Location = new System.Drawing.Point(6, 7);
            this.checkWaterDip2.Name = "checkWaterDip2";
            this.checkWaterDip2.Size = new System.Drawing.Size(80, 24);
            this.checkWaterDip2.TabIndex = 0;
            this.checkWaterDip2.Text = "Rinse";
            this.checkWaterDip2.UseVisualStyleBackColor = true;
            this.checkWaterDip2.CheckedChanged += new System.EventHandler(this.checkWaterDip2_CheckedChanged);
            // 
            // labWDCount2
            // 
            this.labWDCount2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labWDCount2.Location = new System.Drawing.Point(374, 9);
            this.labWDCount2.Name = "labWDCount2";
            this.labWDCount2.Size = new System.Drawing.Size(43, 23);
            this.labWDCount2.TabIndex = 5;
            this.labWDCount2.Text = "# Dips:";
            this.labWDCount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTray3
            // 
            this.labelTray3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelTray3.Location = new System.Drawing.Point(175, 7);
            this.labelTray3.Name = "labelTray3";
            this.labelTray3.Size = new System.Drawing.Size(33, 21);
            this.labelTray3.TabIndex = 1;
            this.labelTray3.Text = "Tray:";
            this.labelTray3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // conditioningGelPrimeGroupBox_0
            // 
            this.conditioningGelPrimeGroupBox_0.Controls.Add(this.checkGelPrime);
            this.conditioningGelPrimeGroupBox_0.Controls.Add(this.btnFillCapSettings);
            this.conditioningGelPrimeGroupBox_0.Controls.Add(this.checkPrimeToBuf);
            this.conditioningGelPrimeGroupBox_0.Controls.Add(this.checkCondition);
            this.conditioningGelPrimeGroupBox_0.Controls.Add(this.comboGel);
            this.conditioningGelPrimeGroupBox_0.Controls.Add(this.label22);
            this.conditioningGelPrimeGroupBox_0.Location = new System.Drawing.Point(7, 28);
            this.conditioningGelPrimeGroupBox_0.Name = "conditioningGelPrimeGroupBox_0";
            this.conditioningGelPrimeGroupBox_0.Size = new System.Drawing.Size(603, 72);
            this.conditioningGelPrimeGroupBox_0.TabIndex = 0;
            this.conditioningGelPrimeGroupBox_0.TabStop = false;
            // 
            // btnFillCapSettings
            // 
            this.btnFillCapSettings.Location = new System.Drawing.Point(351, 46);
            this.btnFillCapSettings.Name = "btnFillCapSettings";
            this.btnFillCapSettings.Size = new System.Drawing.Size(119, 23);
            this.btnFillCapSettings.TabIndex = 5;
            this.btnFillCapSettings.Text = "Fill Cap Settings";
            this.btnFillCapSettings.UseVisualStyleBackColor = true;
            this.btnFillCapSettings.Visible = false;
            this.btnFillCapSettings.Click += new System.EventHandler(this.btnFillCapSettings_Click);
            // 
            // checkPrimeToBuf
            // 
            this.checkPrimeToBuf.Enabled = false;
            this.checkPrimeToBuf.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.checkPrimeToBuf.Location = new System.Drawing.Point(138, 20);
            this.checkPrimeToBuf.Name = "checkPrimeToBuf";
            this.checkPrimeToBuf.Size = new System.Drawing.Size(126, 24);
            this.checkPrimeToBuf.TabIndex = 2;
            this.checkPrimeToBuf.Text = "Gel prime to buffer";
            this.checkPrimeToBuf.UseVisualStyleBackColor = true;
            // 
            // secondRinsePanel_4
            // 
            this.secondRinsePanel_4.AutoSize = true;
            this.secondRinsePanel_4.Controls.Add(this.labTime6);
            this.secondRinsePanel_4.Controls.Add(this.comboTraySel2);
            this.secondRinsePanel_4.Controls.Add(this.numRinseTime2);
            this.secondRinsePanel_4.Controls.Add(this.labelTray3);
            this.secondRinsePanel_4.Controls.Add(this.labSec6);
            this.secondRinsePanel_4.Controls.Add(this.checkWaterDip2);
            this.secondRinsePanel_4.Controls.Add(this.labWDCount2);
            this.secondRinsePanel_4.Controls.Add(this.comboRowSel2);
            this.secondRinsePanel_4.Controls.Add(this.numDipCount2);
            this.secondRinsePanel_4.Controls.Add(this.labelRow3);
            this.secondRinsePanel_4.Location = new System.Drawing.Point(7, 314);
            this.secondRinsePanel_4.Name = "secondRinsePanel_4";
            this.secondRinsePanel_4.Size = new System.Drawing.Size(603, 64);
            this.secondRinsePanel_4.TabIndex = 4;
            // 
            // labTime6
            // 
            this.labTime6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labTime6.Location = new System.Drawing.Point(374, 38);
            this.labTime6.Name = "labTime6";
            this.labTime6.Size = new System.Drawing.Size(43, 23);
            this.labTime6.TabIndex = 10;
            this.labTime6.Text = "Time:";
            this.labTime6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numRinseTime2
            // 
            this.numRinseTime2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numRinseTime2.Location = new System.Drawing.Point(421, 38);
            this.numRinseTime2.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numRinseTime2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRinseTime2.Name = "numRinseTime2";
            this.numRinseTime2.Size = new System.Drawing.Size(70, 23);
            this.numRinseTime2.TabIndex = 11;
            this.numRinseTime2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRinseTime2.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // labSec6
            // 
            this.labSec6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labSec6.Location = new System.Drawing.Point(496, 38);
            this.labSec6.Name = "labSec6";
            this.labSec6.Size = new System.Drawing.Size(29, 23);
            this.labSec6.TabIndex = 12;
            this.labSec6.Text = "sec.";
            this.labSec6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // firstRinsePanel_2
            // 
            this.firstRinsePanel_2.AutoSize = true;
            this.firstRinsePanel_2.Controls.Add(this.labTime5);
            this.firstRinsePanel_2.Controls.Add(this.numRinseTime1);
            this.firstRinsePanel_2.Controls.Add(this.labSec5);
            this.firstRinsePanel_2.Controls.Add(this.checkWaterDip1);
            this.firstRinsePanel_2.Controls.Add(this.labelTray2);
            this.firstRinsePanel_2.Controls.Add(this.comboRowSel1);
            this.firstRinsePanel_2.Controls.Add(this.comboTraySel1);
            this.firstRinsePanel_2.Controls.Add(this.labelRow2);
            this.firstRinsePanel_2.Controls.Add(this.labWDCount1);
            this.firstRinsePanel_2.Controls.Add(this.numDipCount1);
            this.firstRinsePanel_2.Location = new System.Drawing.Point(7, 149);
            this.firstRinsePanel_2.Name = "firstRinsePanel_2";
            this.firstRinsePanel_2.Size = new System.Drawing.Size(603, 62);
            this.firstRinsePanel_2.TabIndex = 2;
            // 
            // labTime5
            // 
            this.labTime5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labTime5.Location = new System.Drawing.Point(374, 34);
            this.labTime5.Name = "labTime5";
            this.labTime5.Size = new System.Drawing.Size(43, 23);
            this.labTime5.TabIndex = 10;
            this.labTime5.Text = "Time:";
            this.labTime5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numRinseTime1
            // 
            this.numRinseTime1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numRinseTime1.Location = new System.Drawing.Point(421, 34);
            this.numRinseTime1.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numRinseTime1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRinseTime1.Name = "numRinseTime1";
            this.numRinseTime1.Size = new System.Drawing.Size(70, 23);
            this.numRinseTime1.TabIndex = 11;
            this.numRinseTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRinseTime1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // labSec5
            // 
            this.labSec5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labSec5.Location = new System.Drawing.Point(496, 34);
            this.labSec5.Name = "labSec5";
            this.labSec5.Size = new System.Drawing.Size(29, 23);
            this.labSec5.TabIndex = 12;
            this.labSec5.Text = "sec.";
            this.labSec5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prerunPanel_1
            // 
            this.prerunPanel_1.Controls.Add(this.btnPrerunVoltsPos);
            this.prerunPanel_1.Controls.Add(this.numKVPrerun);
            this.prerunPanel_1.Controls.Add(this.numTimePrerun);
            this.prerunPanel_1.Controls.Add(this.labSec1);
            this.prerunPanel_1.Controls.Add(this.labTime1);
            this.prerunPanel_1.Controls.Add(this.labVolt1);
            this.prerunPanel_1.Controls.Add(this.checkPreRun);
            this.prerunPanel_1.Location = new System.Drawing.Point(7, 106);
            this.prerunPanel_1.Name = "prerunPanel_1";
            this.prerunPanel_1.Size = new System.Drawing.Size(603, 37);
            this.prerunPanel_1.TabIndex = 1;
            // 
            // btnPrerunVoltsPos
            // 
            this.btnPrerunVoltsPos.Font = new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrerunVoltsPos.Location = new System.Drawing.Point(293, 6);
            this.btnPrerunVoltsPos.Name = "btnPrerunVoltsPos";
            this.btnPrerunVoltsPos.Size = new System.Drawing.Size(35, 23);
            this.btnPrerunVoltsPos.TabIndex = 20;
            this.btnPrerunVoltsPos.Text = NegKV;
            this.btnPrerunVoltsPos.UseVisualStyleBackColor = true;
            this.btnPrerunVoltsPos.Click += new System.EventHandler(this.btnPrerunVoltsPos_Click);
            // 
            // separationPanel_6
            // 
            this.separationPanel_6.Controls.Add(this.numPhaseIterations);
            this.separationPanel_6.Controls.Add(this.label4);
            this.separationPanel_6.Controls.Add(this.tabControl1);
            this.separationPanel_6.Controls.Add(this.labMin3);
            this.separationPanel_6.Controls.Add(this.numPulseFieldStart);
            this.separationPanel_6.Controls.Add(this.labPulseFieldStart);
            this.separationPanel_6.Controls.Add(this.numNegKv_DC);
            this.separationPanel_6.Controls.Add(this.labVolt4_DC);
            this.separationPanel_6.Controls.Add(this.checkUsePulse);
            this.separationPanel_6.Controls.Add(this.label5);
            this.separationPanel_6.Controls.Add(this.labRow5);
            this.separationPanel_6.Controls.Add(this.comboSepBufferRow);
            this.separationPanel_6.Controls.Add(this.checkSeparation);
            this.separationPanel_6.Controls.Add(this.label18);
            this.separationPanel_6.Controls.Add(this.labMin1);
            this.separationPanel_6.Controls.Add(this.numSepTimeMin);
            this.separationPanel_6.Location = new System.Drawing.Point(7, 502);
            this.separationPanel_6.Name = "separationPanel_6";
            this.separationPanel_6.Size = new System.Drawing.Size(607, 245);
            this.separationPanel_6.TabIndex = 7;
            this.separationPanel_6.TabStop = false;
            // 
            // numPhaseIterations
            // 
            this.numPhaseIterations.Location = new System.Drawing.Point(292, 39);
            this.numPhaseIterations.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numPhaseIterations.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPhaseIterations.Name = "numPhaseIterations";
            this.numPhaseIterations.Size = new System.Drawing.Size(57, 20);
            this.numPhaseIterations.TabIndex = 10;
            this.numPhaseIterations.Tag = "2";
            this.numPhaseIterations.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPhaseIterations.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPhaseIterations.ValueChanged += new System.EventHandler(this.numPulseFieldStart_ValueChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(231, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 23);
            this.label4.TabIndex = 9;
            this.label4.Tag = "2";
            this.label4.Text = "Iterate:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(6, 64);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(601, 181);
            this.tabControl1.TabIndex = 14;
            this.tabControl1.Tag = "2";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.numDutyCycle);
            this.tabPage1.Controls.Add(this.labPcntNeg);
            this.tabPage1.Controls.Add(this.labMin13);
            this.tabPage1.Controls.Add(this.numPhaseTimeMin);
            this.tabPage1.Controls.Add(this.labPhaseTime);
            this.tabPage1.Controls.Add(this.comboShape);
            this.tabPage1.Controls.Add(this.labWaveShape);
            this.tabPage1.Controls.Add(this.numFRampStartMin);
            this.tabPage1.Controls.Add(this.labMin4);
            this.tabPage1.Controls.Add(this.numPosKvStart);
            this.tabPage1.Controls.Add(this.labKVUnits1);
            this.tabPage1.Controls.Add(this.labFRampStart);
            this.tabPage1.Controls.Add(this.labHz1);
            this.tabPage1.Controls.Add(this.numNegKvStart);
            this.tabPage1.Controls.Add(this.labKVUnits2);
            this.tabPage1.Controls.Add(this.labMin5);
            this.tabPage1.Controls.Add(this.labFreqStart);
            this.tabPage1.Controls.Add(this.numSepFreqStart);
            this.tabPage1.Controls.Add(this.numVRampStartMin);
            this.tabPage1.Controls.Add(this.numSepFreqRun);
            this.tabPage1.Controls.Add(this.labTo);
            this.tabPage1.Controls.Add(this.labVRampStart);
            this.tabPage1.Controls.Add(this.labHz2);
            this.tabPage1.Controls.Add(this.labMin7);
            this.tabPage1.Controls.Add(this.labFreqRamp);
            this.tabPage1.Controls.Add(this.numNegVRampMin);
            this.tabPage1.Controls.Add(this.numFreqRampTimeMin);
            this.tabPage1.Controls.Add(this.labNegVoltRamp);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.labFrom2);
            this.tabPage1.Controls.Add(this.labPosVoltRamp);
            this.tabPage1.Controls.Add(this.labTo2);
            this.tabPage1.Controls.Add(this.numPosVRampMin);
            this.tabPage1.Controls.Add(this.labTo1);
            this.tabPage1.Controls.Add(this.labMin6);
            this.tabPage1.Controls.Add(this.labFrom1);
            this.tabPage1.Controls.Add(this.labKVUnits4);
            this.tabPage1.Controls.Add(this.numPosKvRun);
            this.tabPage1.Controls.Add(this.numNegKvRun);
            this.tabPage1.Controls.Add(this.labKVUnits3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(593, 155);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Phase 1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // numDutyCycle
            // 
            this.numDutyCycle.Location = new System.Drawing.Point(337, 7);
            this.numDutyCycle.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.numDutyCycle.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numDutyCycle.Name = "numDutyCycle";
            this.numDutyCycle.Size = new System.Drawing.Size(57, 20);
            this.numDutyCycle.TabIndex = 38;
            this.numDutyCycle.Tag = "2";
            this.numDutyCycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDutyCycle.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numDutyCycle.Visible = false;
            // 
            // labPcntNeg
            // 
            this.labPcntNeg.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPcntNeg.Location = new System.Drawing.Point(235, 5);
            this.labPcntNeg.Name = "labPcntNeg";
            this.labPcntNeg.Size = new System.Drawing.Size(96, 23);
            this.labPcntNeg.TabIndex = 37;
            this.labPcntNeg.Tag = "2";
            this.labPcntNeg.Text = "Percent neg.:";
            this.labPcntNeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labPcntNeg.Visible = false;
            // 
            // labMin13
            // 
            this.labMin13.AutoSize = true;
            this.labMin13.Location = new System.Drawing.Point(548, 9);
            this.labMin13.Name = "labMin13";
            this.labMin13.Size = new System.Drawing.Size(23, 13);
            this.labMin13.TabIndex = 36;
            this.labMin13.Tag = "2";
            this.labMin13.Text = "min";
            this.labMin13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPhaseTimeMin
            // 
            this.numPhaseTimeMin.DecimalPlaces = 2;
            this.numPhaseTimeMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPhaseTimeMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPhaseTimeMin.Location = new System.Drawing.Point(472, 6);
            this.numPhaseTimeMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numPhaseTimeMin.Name = "numPhaseTimeMin";
            this.numPhaseTimeMin.Size = new System.Drawing.Size(70, 23);
            this.numPhaseTimeMin.TabIndex = 35;
            this.numPhaseTimeMin.Tag = "2";
            this.numPhaseTimeMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPhaseTimeMin.ValueChanged += new System.EventHandler(this.numPulseFieldStart_ValueChanged);
            // 
            // labPhaseTime
            // 
            this.labPhaseTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPhaseTime.Location = new System.Drawing.Point(345, 5);
            this.labPhaseTime.Name = "labPhaseTime";
            this.labPhaseTime.Size = new System.Drawing.Size(121, 21);
            this.labPhaseTime.TabIndex = 34;
            this.labPhaseTime.Tag = "2";
            this.labPhaseTime.Text = "Time:";
            this.labPhaseTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboShape
            // 
            this.comboShape.FormattingEnabled = true;
            this.comboShape.Items.AddRange(new object[] {
            "Square",
            "Triangle"});
            this.comboShape.Location = new System.Drawing.Point(141, 6);
            this.comboShape.Name = "comboShape";
            this.comboShape.Size = new System.Drawing.Size(86, 21);
            this.comboShape.TabIndex = 1;
            // 
            // labWaveShape
            // 
            this.labWaveShape.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labWaveShape.Location = new System.Drawing.Point(53, 6);
            this.labWaveShape.Name = "labWaveShape";
            this.labWaveShape.Size = new System.Drawing.Size(82, 21);
            this.labWaveShape.TabIndex = 0;
            this.labWaveShape.Tag = "2";
            this.labWaveShape.Text = "Wave shape:";
            this.labWaveShape.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numFRampStartMin
            // 
            this.numFRampStartMin.DecimalPlaces = 2;
            this.numFRampStartMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFRampStartMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFRampStartMin.Location = new System.Drawing.Point(141, 33);
            this.numFRampStartMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numFRampStartMin.Name = "numFRampStartMin";
            this.numFRampStartMin.Size = new System.Drawing.Size(70, 23);
            this.numFRampStartMin.TabIndex = 3;
            this.numFRampStartMin.Tag = "2";
            this.numFRampStartMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labMin4
            // 
            this.labMin4.AutoSize = true;
            this.labMin4.Location = new System.Drawing.Point(217, 36);
            this.labMin4.Name = "labMin4";
            this.labMin4.Size = new System.Drawing.Size(23, 13);
            this.labMin4.TabIndex = 4;
            this.labMin4.Tag = "2";
            this.labMin4.Text = "min";
            this.labMin4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPosKvStart
            // 
            this.numPosKvStart.DecimalPlaces = 1;
            this.numPosKvStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosKvStart.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosKvStart.Location = new System.Drawing.Point(324, 92);
            this.numPosKvStart.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numPosKvStart.Name = "numPosKvStart";
            this.numPosKvStart.Size = new System.Drawing.Size(70, 23);
            this.numPosKvStart.TabIndex = 20;
            this.numPosKvStart.Tag = "2";
            this.numPosKvStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labKVUnits1
            // 
            this.labKVUnits1.AutoSize = true;
            this.labKVUnits1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits1.Location = new System.Drawing.Point(400, 95);
            this.labKVUnits1.Name = "labKVUnits1";
            this.labKVUnits1.Size = new System.Drawing.Size(31, 15);
            this.labKVUnits1.TabIndex = 21;
            this.labKVUnits1.Tag = "2";
            this.labKVUnits1.Text = "kV +";
            // 
            // labFRampStart
            // 
            this.labFRampStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFRampStart.Location = new System.Drawing.Point(14, 33);
            this.labFRampStart.Name = "labFRampStart";
            this.labFRampStart.Size = new System.Drawing.Size(121, 21);
            this.labFRampStart.TabIndex = 2;
            this.labFRampStart.Tag = "2";
            this.labFRampStart.Text = "Freq. ramp start:";
            this.labFRampStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labHz1
            // 
            this.labHz1.AutoSize = true;
            this.labHz1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labHz1.Location = new System.Drawing.Point(400, 66);
            this.labHz1.Name = "labHz1";
            this.labHz1.Size = new System.Drawing.Size(21, 15);
            this.labHz1.TabIndex = 13;
            this.labHz1.Tag = "2";
            this.labHz1.Text = "Hz";
            // 
            // numNegKvStart
            // 
            this.numNegKvStart.DecimalPlaces = 1;
            this.numNegKvStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegKvStart.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numNegKvStart.Location = new System.Drawing.Point(324, 121);
            this.numNegKvStart.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numNegKvStart.Name = "numNegKvStart";
            this.numNegKvStart.Size = new System.Drawing.Size(70, 23);
            this.numNegKvStart.TabIndex = 29;
            this.numNegKvStart.Tag = "2";
            this.numNegKvStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labKVUnits2
            // 
            this.labKVUnits2.AutoSize = true;
            this.labKVUnits2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits2.Location = new System.Drawing.Point(400, 125);
            this.labKVUnits2.Name = "labKVUnits2";
            this.labKVUnits2.Size = new System.Drawing.Size(28, 15);
            this.labKVUnits2.TabIndex = 30;
            this.labKVUnits2.Tag = "2";
            this.labKVUnits2.Text = "kV -";
            // 
            // labMin5
            // 
            this.labMin5.AutoSize = true;
            this.labMin5.Location = new System.Drawing.Point(548, 36);
            this.labMin5.Name = "labMin5";
            this.labMin5.Size = new System.Drawing.Size(23, 13);
            this.labMin5.TabIndex = 7;
            this.labMin5.Tag = "2";
            this.labMin5.Text = "min";
            this.labMin5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFreqStart
            // 
            this.labFreqStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFreqStart.Location = new System.Drawing.Point(252, 63);
            this.labFreqStart.Name = "labFreqStart";
            this.labFreqStart.Size = new System.Drawing.Size(66, 21);
            this.labFreqStart.TabIndex = 11;
            this.labFreqStart.Tag = "2";
            this.labFreqStart.Text = "Freq. Start";
            this.labFreqStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numSepFreqStart
            // 
            this.numSepFreqStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSepFreqStart.Location = new System.Drawing.Point(324, 63);
            this.numSepFreqStart.Name = "numSepFreqStart";
            this.numSepFreqStart.Size = new System.Drawing.Size(70, 23);
            this.numSepFreqStart.TabIndex = 12;
            this.numSepFreqStart.Tag = "2";
            this.numSepFreqStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numVRampStartMin
            // 
            this.numVRampStartMin.DecimalPlaces = 2;
            this.numVRampStartMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numVRampStartMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numVRampStartMin.Location = new System.Drawing.Point(472, 33);
            this.numVRampStartMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numVRampStartMin.Name = "numVRampStartMin";
            this.numVRampStartMin.Size = new System.Drawing.Size(70, 23);
            this.numVRampStartMin.TabIndex = 6;
            this.numVRampStartMin.Tag = "2";
            this.numVRampStartMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numSepFreqRun
            // 
            this.numSepFreqRun.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSepFreqRun.Location = new System.Drawing.Point(472, 62);
            this.numSepFreqRun.Name = "numSepFreqRun";
            this.numSepFreqRun.Size = new System.Drawing.Size(70, 23);
            this.numSepFreqRun.TabIndex = 14;
            this.numSepFreqRun.Tag = "2";
            this.numSepFreqRun.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labTo
            // 
            this.labTo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo.Location = new System.Drawing.Point(444, 65);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(22, 19);
            this.labTo.TabIndex = 18;
            this.labTo.Tag = "2";
            this.labTo.Text = "to";
            this.labTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labVRampStart
            // 
            this.labVRampStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVRampStart.Location = new System.Drawing.Point(345, 32);
            this.labVRampStart.Name = "labVRampStart";
            this.labVRampStart.Size = new System.Drawing.Size(121, 21);
            this.labVRampStart.TabIndex = 5;
            this.labVRampStart.Tag = "2";
            this.labVRampStart.Text = "Voltage ramp start:";
            this.labVRampStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labHz2
            // 
            this.labHz2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labHz2.Location = new System.Drawing.Point(548, 64);
            this.labHz2.Name = "labHz2";
            this.labHz2.Size = new System.Drawing.Size(28, 15);
            this.labHz2.TabIndex = 15;
            this.labHz2.Tag = "2";
            this.labHz2.Text = "Hz";
            // 
            // labMin7
            // 
            this.labMin7.AutoSize = true;
            this.labMin7.Location = new System.Drawing.Point(217, 124);
            this.labMin7.Name = "labMin7";
            this.labMin7.Size = new System.Drawing.Size(23, 13);
            this.labMin7.TabIndex = 27;
            this.labMin7.Tag = "2";
            this.labMin7.Text = "min";
            this.labMin7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFreqRamp
            // 
            this.labFreqRamp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFreqRamp.Location = new System.Drawing.Point(53, 63);
            this.labFreqRamp.Name = "labFreqRamp";
            this.labFreqRamp.Size = new System.Drawing.Size(82, 21);
            this.labFreqRamp.TabIndex = 8;
            this.labFreqRamp.Tag = "2";
            this.labFreqRamp.Text = "Freq. Ramp:";
            this.labFreqRamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numNegVRampMin
            // 
            this.numNegVRampMin.DecimalPlaces = 2;
            this.numNegVRampMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegVRampMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numNegVRampMin.Location = new System.Drawing.Point(141, 121);
            this.numNegVRampMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numNegVRampMin.Name = "numNegVRampMin";
            this.numNegVRampMin.Size = new System.Drawing.Size(70, 23);
            this.numNegVRampMin.TabIndex = 26;
            this.numNegVRampMin.Tag = "2";
            this.numNegVRampMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numFreqRampTimeMin
            // 
            this.numFreqRampTimeMin.DecimalPlaces = 2;
            this.numFreqRampTimeMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFreqRampTimeMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFreqRampTimeMin.Location = new System.Drawing.Point(141, 63);
            this.numFreqRampTimeMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numFreqRampTimeMin.Name = "numFreqRampTimeMin";
            this.numFreqRampTimeMin.Size = new System.Drawing.Size(70, 23);
            this.numFreqRampTimeMin.TabIndex = 9;
            this.numFreqRampTimeMin.Tag = "2";
            this.numFreqRampTimeMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labNegVoltRamp
            // 
            this.labNegVoltRamp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNegVoltRamp.Location = new System.Drawing.Point(53, 121);
            this.labNegVoltRamp.Name = "labNegVoltRamp";
            this.labNegVoltRamp.Size = new System.Drawing.Size(82, 21);
            this.labNegVoltRamp.TabIndex = 25;
            this.labNegVoltRamp.Tag = "2";
            this.labNegVoltRamp.Text = "Neg. V Ramp:";
            this.labNegVoltRamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(217, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 10;
            this.label1.Tag = "2";
            this.label1.Text = "min";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFrom2
            // 
            this.labFrom2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFrom2.Location = new System.Drawing.Point(252, 122);
            this.labFrom2.Name = "labFrom2";
            this.labFrom2.Size = new System.Drawing.Size(66, 21);
            this.labFrom2.TabIndex = 28;
            this.labFrom2.Tag = "2";
            this.labFrom2.Text = "From:";
            this.labFrom2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPosVoltRamp
            // 
            this.labPosVoltRamp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPosVoltRamp.Location = new System.Drawing.Point(53, 92);
            this.labPosVoltRamp.Name = "labPosVoltRamp";
            this.labPosVoltRamp.Size = new System.Drawing.Size(82, 21);
            this.labPosVoltRamp.TabIndex = 16;
            this.labPosVoltRamp.Tag = "2";
            this.labPosVoltRamp.Text = "Pos. V Ramp:";
            this.labPosVoltRamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTo2
            // 
            this.labTo2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo2.Location = new System.Drawing.Point(444, 121);
            this.labTo2.Name = "labTo2";
            this.labTo2.Size = new System.Drawing.Size(22, 19);
            this.labTo2.TabIndex = 31;
            this.labTo2.Tag = "2";
            this.labTo2.Text = "to";
            this.labTo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numPosVRampMin
            // 
            this.numPosVRampMin.DecimalPlaces = 2;
            this.numPosVRampMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosVRampMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosVRampMin.Location = new System.Drawing.Point(141, 92);
            this.numPosVRampMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numPosVRampMin.Name = "numPosVRampMin";
            this.numPosVRampMin.Size = new System.Drawing.Size(70, 23);
            this.numPosVRampMin.TabIndex = 17;
            this.numPosVRampMin.Tag = "2";
            this.numPosVRampMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labTo1
            // 
            this.labTo1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo1.Location = new System.Drawing.Point(444, 92);
            this.labTo1.Name = "labTo1";
            this.labTo1.Size = new System.Drawing.Size(22, 19);
            this.labTo1.TabIndex = 22;
            this.labTo1.Tag = "2";
            this.labTo1.Text = "to";
            this.labTo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labMin6
            // 
            this.labMin6.AutoSize = true;
            this.labMin6.Location = new System.Drawing.Point(217, 95);
            this.labMin6.Name = "labMin6";
            this.labMin6.Size = new System.Drawing.Size(23, 13);
            this.labMin6.TabIndex = 18;
            this.labMin6.Tag = "2";
            this.labMin6.Text = "min";
            this.labMin6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFrom1
            // 
            this.labFrom1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFrom1.Location = new System.Drawing.Point(252, 92);
            this.labFrom1.Name = "labFrom1";
            this.labFrom1.Size = new System.Drawing.Size(66, 21);
            this.labFrom1.TabIndex = 19;
            this.labFrom1.Tag = "2";
            this.labFrom1.Text = "From:";
            this.labFrom1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labKVUnits4
            // 
            this.labKVUnits4.AutoSize = true;
            this.labKVUnits4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits4.Location = new System.Drawing.Point(548, 123);
            this.labKVUnits4.Name = "labKVUnits4";
            this.labKVUnits4.Size = new System.Drawing.Size(28, 15);
            this.labKVUnits4.TabIndex = 33;
            this.labKVUnits4.Tag = "2";
            this.labKVUnits4.Text = "kV -";
            // 
            // numPosKvRun
            // 
            this.numPosKvRun.DecimalPlaces = 1;
            this.numPosKvRun.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosKvRun.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosKvRun.Location = new System.Drawing.Point(472, 92);
            this.numPosKvRun.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numPosKvRun.Name = "numPosKvRun";
            this.numPosKvRun.Size = new System.Drawing.Size(70, 23);
            this.numPosKvRun.TabIndex = 23;
            this.numPosKvRun.Tag = "2";
            this.numPosKvRun.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numNegKvRun
            // 
            this.numNegKvRun.DecimalPlaces = 1;
            this.numNegKvRun.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegKvRun.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numNegKvRun.Location = new System.Drawing.Point(472, 121);
            this.numNegKvRun.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numNegKvRun.Name = "numNegKvRun";
            this.numNegKvRun.Size = new System.Drawing.Size(70, 23);
            this.numNegKvRun.TabIndex = 32;
            this.numNegKvRun.Tag = "2";
            this.numNegKvRun.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labKVUnits3
            // 
            this.labKVUnits3.AutoSize = true;
            this.labKVUnits3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits3.Location = new System.Drawing.Point(548, 94);
            this.labKVUnits3.Name = "labKVUnits3";
            this.labKVUnits3.Size = new System.Drawing.Size(31, 15);
            this.labKVUnits3.TabIndex = 24;
            this.labKVUnits3.Tag = "2";
            this.labKVUnits3.Text = "kV +";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.numDutyCycle2);
            this.tabPage2.Controls.Add(this.labPcntNeg2);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.numPhaseTimeMin2);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.comboShape2);
            this.tabPage2.Controls.Add(this.labWaveShape2);
            this.tabPage2.Controls.Add(this.numFRampStartMin2);
            this.tabPage2.Controls.Add(this.labMin8);
            this.tabPage2.Controls.Add(this.numPosKvStart2);
            this.tabPage2.Controls.Add(this.labKVUnits5);
            this.tabPage2.Controls.Add(this.labFRampStart2);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.numNegKvStart2);
            this.tabPage2.Controls.Add(this.labKVUnits6);
            this.tabPage2.Controls.Add(this.labMin9);
            this.tabPage2.Controls.Add(this.labFreqStart2);
            this.tabPage2.Controls.Add(this.numSepFreqStart2);
            this.tabPage2.Controls.Add(this.numVRampStartMin2);
            this.tabPage2.Controls.Add(this.numSepFreqRun2);
            this.tabPage2.Controls.Add(this.labTo3);
            this.tabPage2.Controls.Add(this.labVRampStart2);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.labMin12);
            this.tabPage2.Controls.Add(this.labFreqRamp2);
            this.tabPage2.Controls.Add(this.numNegVRampMin2);
            this.tabPage2.Controls.Add(this.numFreqRampTimeMin2);
            this.tabPage2.Controls.Add(this.labNegVoltRamp2);
            this.tabPage2.Controls.Add(this.labMin10);
            this.tabPage2.Controls.Add(this.labFrom4);
            this.tabPage2.Controls.Add(this.labPosVoltRamp2);
            this.tabPage2.Controls.Add(this.labTo5);
            this.tabPage2.Controls.Add(this.numPosVRampMin2);
            this.tabPage2.Controls.Add(this.labTo4);
            this.tabPage2.Controls.Add(this.labMin11);
            this.tabPage2.Controls.Add(this.labFrom3);
            this.tabPage2.Controls.Add(this.labKVUnits8);
            this.tabPage2.Controls.Add(this.numPosKvRun2);
            this.tabPage2.Controls.Add(this.numNegKvRun2);
            this.tabPage2.Controls.Add(this.labKVUnits7);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(593, 155);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Phase 2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // numDutyCycle2
            // 
            this.numDutyCycle2.Location = new System.Drawing.Point(337, 7);
            this.numDutyCycle2.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.numDutyCycle2.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numDutyCycle2.Name = "numDutyCycle2";
            this.numDutyCycle2.Size = new System.Drawing.Size(57, 20);
            this.numDutyCycle2.TabIndex = 73;
            this.numDutyCycle2.Tag = "2";
            this.numDutyCycle2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDutyCycle2.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numDutyCycle2.Visible = false;
            // 
            // labPcntNeg2
            // 
            this.labPcntNeg2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPcntNeg2.Location = new System.Drawing.Point(235, 5);
            this.labPcntNeg2.Name = "labPcntNeg2";
            this.labPcntNeg2.Size = new System.Drawing.Size(96, 23);
            this.labPcntNeg2.TabIndex = 72;
            this.labPcntNeg2.Tag = "2";
            this.labPcntNeg2.Text = "Percent neg.:";
            this.labPcntNeg2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labPcntNeg2.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(548, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 71;
            this.label2.Tag = "2";
            this.label2.Text = "min";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPhaseTimeMin2
            // 
            this.numPhaseTimeMin2.DecimalPlaces = 2;
            this.numPhaseTimeMin2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPhaseTimeMin2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPhaseTimeMin2.Location = new System.Drawing.Point(472, 6);
            this.numPhaseTimeMin2.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numPhaseTimeMin2.Name = "numPhaseTimeMin2";
            this.numPhaseTimeMin2.Size = new System.Drawing.Size(70, 23);
            this.numPhaseTimeMin2.TabIndex = 70;
            this.numPhaseTimeMin2.Tag = "2";
            this.numPhaseTimeMin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPhaseTimeMin2.ValueChanged += new System.EventHandler(this.numPulseFieldStart_ValueChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(345, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 21);
            this.label3.TabIndex = 69;
            this.label3.Tag = "2";
            this.label3.Text = "Time:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboShape2
            // 
            this.comboShape2.FormattingEnabled = true;
            this.comboShape2.Items.AddRange(new object[] {
            "Square",
            "Triangle"});
            this.comboShape2.Location = new System.Drawing.Point(141, 6);
            this.comboShape2.Name = "comboShape2";
            this.comboShape2.Size = new System.Drawing.Size(86, 21);
            this.comboShape2.TabIndex = 35;
            // 
            // labWaveShape2
            // 
            this.labWaveShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labWaveShape2.Location = new System.Drawing.Point(53, 6);
            this.labWaveShape2.Name = "labWaveShape2";
            this.labWaveShape2.Size = new System.Drawing.Size(82, 21);
            this.labWaveShape2.TabIndex = 34;
            this.labWaveShape2.Tag = "2";
            this.labWaveShape2.Text = "Wave shape:";
            this.labWaveShape2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numFRampStartMin2
            // 
            this.numFRampStartMin2.DecimalPlaces = 2;
            this.numFRampStartMin2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFRampStartMin2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFRampStartMin2.Location = new System.Drawing.Point(141, 33);
            this.numFRampStartMin2.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numFRampStartMin2.Name = "numFRampStartMin2";
            this.numFRampStartMin2.Size = new System.Drawing.Size(70, 23);
            this.numFRampStartMin2.TabIndex = 37;
            this.numFRampStartMin2.Tag = "2";
            this.numFRampStartMin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labMin8
            // 
            this.labMin8.AutoSize = true;
            this.labMin8.Location = new System.Drawing.Point(217, 36);
            this.labMin8.Name = "labMin8";
            this.labMin8.Size = new System.Drawing.Size(23, 13);
            this.labMin8.TabIndex = 38;
            this.labMin8.Tag = "2";
            this.labMin8.Text = "min";
            this.labMin8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPosKvStart2
            // 
            this.numPosKvStart2.DecimalPlaces = 1;
            this.numPosKvStart2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosKvStart2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosKvStart2.Location = new System.Drawing.Point(324, 92);
            this.numPosKvStart2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numPosKvStart2.Name = "numPosKvStart2";
            this.numPosKvStart2.Size = new System.Drawing.Size(70, 23);
            this.numPosKvStart2.TabIndex = 55;
            this.numPosKvStart2.Tag = "2";
            this.numPosKvStart2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labKVUnits5
            // 
            this.labKVUnits5.AutoSize = true;
            this.labKVUnits5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits5.Location = new System.Drawing.Point(400, 95);
            this.labKVUnits5.Name = "labKVUnits5";
            this.labKVUnits5.Size = new System.Drawing.Size(31, 15);
            this.labKVUnits5.TabIndex = 56;
            this.labKVUnits5.Tag = "2";
            this.labKVUnits5.Text = "kV +";
            // 
            // labFRampStart2
            // 
            this.labFRampStart2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFRampStart2.Location = new System.Drawing.Point(14, 33);
            this.labFRampStart2.Name = "labFRampStart2";
            this.labFRampStart2.Size = new System.Drawing.Size(121, 21);
            this.labFRampStart2.TabIndex = 36;
            this.labFRampStart2.Tag = "2";
            this.labFRampStart2.Text = "Freq. ramp start:";
            this.labFRampStart2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(400, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 15);
            this.label7.TabIndex = 47;
            this.label7.Tag = "2";
            this.label7.Text = "Hz";
            // 
            // numNegKvStart2
            // 
            this.numNegKvStart2.DecimalPlaces = 1;
            this.numNegKvStart2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegKvStart2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numNegKvStart2.Location = new System.Drawing.Point(324, 121);
            this.numNegKvStart2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numNegKvStart2.Name = "numNegKvStart2";
            this.numNegKvStart2.Size = new System.Drawing.Size(70, 23);
            this.numNegKvStart2.TabIndex = 64;
            this.numNegKvStart2.Tag = "2";
            this.numNegKvStart2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labKVUnits6
            // 
            this.labKVUnits6.AutoSize = true;
            this.labKVUnits6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits6.Location = new System.Drawing.Point(400, 125);
            this.labKVUnits6.Name = "labKVUnits6";
            this.labKVUnits6.Size = new System.Drawing.Size(28, 15);
            this.labKVUnits6.TabIndex = 65;
            this.labKVUnits6.Tag = "2";
            this.labKVUnits6.Text = "kV -";
            // 
            // labMin9
            // 
            this.labMin9.AutoSize = true;
            this.labMin9.Location = new System.Drawing.Point(548, 36);
            this.labMin9.Name = "labMin9";
            this.labMin9.Size = new System.Drawing.Size(23, 13);
            this.labMin9.TabIndex = 41;
            this.labMin9.Tag = "2";
            this.labMin9.Text = "min";
            this.labMin9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFreqStart2
            // 
            this.labFreqStart2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFreqStart2.Location = new System.Drawing.Point(252, 63);
            this.labFreqStart2.Name = "labFreqStart2";
            this.labFreqStart2.Size = new System.Drawing.Size(66, 21);
            this.labFreqStart2.TabIndex = 45;
            this.labFreqStart2.Tag = "2";
            this.labFreqStart2.Text = "Freq. Start";
            this.labFreqStart2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numSepFreqStart2
            // 
            this.numSepFreqStart2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSepFreqStart2.Location = new System.Drawing.Point(324, 63);
            this.numSepFreqStart2.Name = "numSepFreqStart2";
            this.numSepFreqStart2.Size = new System.Drawing.Size(70, 23);
            this.numSepFreqStart2.TabIndex = 46;
            this.numSepFreqStart2.Tag = "2";
            this.numSepFreqStart2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numVRampStartMin2
            // 
            this.numVRampStartMin2.DecimalPlaces = 2;
            this.numVRampStartMin2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numVRampStartMin2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numVRampStartMin2.Location = new System.Drawing.Point(472, 33);
            this.numVRampStartMin2.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numVRampStartMin2.Name = "numVRampStartMin2";
            this.numVRampStartMin2.Size = new System.Drawing.Size(70, 23);
            this.numVRampStartMin2.TabIndex = 40;
            this.numVRampStartMin2.Tag = "2";
            this.numVRampStartMin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numSepFreqRun2
            // 
            this.numSepFreqRun2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSepFreqRun2.Location = new System.Drawing.Point(472, 62);
            this.numSepFreqRun2.Name = "numSepFreqRun2";
            this.numSepFreqRun2.Size = new System.Drawing.Size(70, 23);
            this.numSepFreqRun2.TabIndex = 48;
            this.numSepFreqRun2.Tag = "2";
            this.numSepFreqRun2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labTo3
            // 
            this.labTo3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo3.Location = new System.Drawing.Point(444, 65);
            this.labTo3.Name = "labTo3";
            this.labTo3.Size = new System.Drawing.Size(22, 19);
            this.labTo3.TabIndex = 53;
            this.labTo3.Tag = "2";
            this.labTo3.Text = "to";
            this.labTo3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labVRampStart2
            // 
            this.labVRampStart2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVRampStart2.Location = new System.Drawing.Point(345, 32);
            this.labVRampStart2.Name = "labVRampStart2";
            this.labVRampStart2.Size = new System.Drawing.Size(121, 21);
            this.labVRampStart2.TabIndex = 39;
            this.labVRampStart2.Tag = "2";
            this.labVRampStart2.Text = "Voltage ramp start:";
            this.labVRampStart2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(548, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 15);
            this.label14.TabIndex = 49;
            this.label14.Tag = "2";
            this.label14.Text = "Hz";
            // 
            // labMin12
            // 
            this.labMin12.AutoSize = true;
            this.labMin12.Location = new System.Drawing.Point(217, 124);
            this.labMin12.Name = "labMin12";
            this.labMin12.Size = new System.Drawing.Size(23, 13);
            this.labMin12.TabIndex = 62;
            this.labMin12.Tag = "2";
            this.labMin12.Text = "min";
            this.labMin12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFreqRamp2
            // 
            this.labFreqRamp2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFreqRamp2.Location = new System.Drawing.Point(53, 63);
            this.labFreqRamp2.Name = "labFreqRamp2";
            this.labFreqRamp2.Size = new System.Drawing.Size(82, 21);
            this.labFreqRamp2.TabIndex = 42;
            this.labFreqRamp2.Tag = "2";
            this.labFreqRamp2.Text = "Freq. Ramp:";
            this.labFreqRamp2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numNegVRampMin2
            // 
            this.numNegVRampMin2.DecimalPlaces = 2;
            this.numNegVRampMin2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegVRampMin2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numNegVRampMin2.Location = new System.Drawing.Point(141, 121);
            this.numNegVRampMin2.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numNegVRampMin2.Name = "numNegVRampMin2";
            this.numNegVRampMin2.Size = new System.Drawing.Size(70, 23);
            this.numNegVRampMin2.TabIndex = 61;
            this.numNegVRampMin2.Tag = "2";
            this.numNegVRampMin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numFreqRampTimeMin2
            // 
            this.numFreqRampTimeMin2.DecimalPlaces = 2;
            this.numFreqRampTimeMin2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFreqRampTimeMin2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFreqRampTimeMin2.Location = new System.Drawing.Point(141, 63);
            this.numFreqRampTimeMin2.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numFreqRampTimeMin2.Name = "numFreqRampTimeMin2";
            this.numFreqRampTimeMin2.Size = new System.Drawing.Size(70, 23);
            this.numFreqRampTimeMin2.TabIndex = 43;
            this.numFreqRampTimeMin2.Tag = "2";
            this.numFreqRampTimeMin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labNegVoltRamp2
            // 
            this.labNegVoltRamp2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNegVoltRamp2.Location = new System.Drawing.Point(53, 121);
            this.labNegVoltRamp2.Name = "labNegVoltRamp2";
            this.labNegVoltRamp2.Size = new System.Drawing.Size(82, 21);
            this.labNegVoltRamp2.TabIndex = 60;
            this.labNegVoltRamp2.Tag = "2";
            this.labNegVoltRamp2.Text = "Neg. V Ramp:";
            this.labNegVoltRamp2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMin10
            // 
            this.labMin10.AutoSize = true;
            this.labMin10.Location = new System.Drawing.Point(217, 66);
            this.labMin10.Name = "labMin10";
            this.labMin10.Size = new System.Drawing.Size(23, 13);
            this.labMin10.TabIndex = 44;
            this.labMin10.Tag = "2";
            this.labMin10.Text = "min";
            this.labMin10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFrom4
            // 
            this.labFrom4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFrom4.Location = new System.Drawing.Point(252, 122);
            this.labFrom4.Name = "labFrom4";
            this.labFrom4.Size = new System.Drawing.Size(66, 21);
            this.labFrom4.TabIndex = 63;
            this.labFrom4.Tag = "2";
            this.labFrom4.Text = "From:";
            this.labFrom4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPosVoltRamp2
            // 
            this.labPosVoltRamp2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPosVoltRamp2.Location = new System.Drawing.Point(53, 92);
            this.labPosVoltRamp2.Name = "labPosVoltRamp2";
            this.labPosVoltRamp2.Size = new System.Drawing.Size(82, 21);
            this.labPosVoltRamp2.TabIndex = 50;
            this.labPosVoltRamp2.Tag = "2";
            this.labPosVoltRamp2.Text = "Pos. V Ramp:";
            this.labPosVoltRamp2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTo5
            // 
            this.labTo5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo5.Location = new System.Drawing.Point(444, 121);
            this.labTo5.Name = "labTo5";
            this.labTo5.Size = new System.Drawing.Size(22, 19);
            this.labTo5.TabIndex = 66;
            this.labTo5.Tag = "2";
            this.labTo5.Text = "to";
            this.labTo5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numPosVRampMin2
            // 
            this.numPosVRampMin2.DecimalPlaces = 2;
            this.numPosVRampMin2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosVRampMin2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosVRampMin2.Location = new System.Drawing.Point(141, 92);
            this.numPosVRampMin2.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numPosVRampMin2.Name = "numPosVRampMin2";
            this.numPosVRampMin2.Size = new System.Drawing.Size(70, 23);
            this.numPosVRampMin2.TabIndex = 51;
            this.numPosVRampMin2.Tag = "2";
            this.numPosVRampMin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labTo4
            // 
            this.labTo4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo4.Location = new System.Drawing.Point(444, 92);
            this.labTo4.Name = "labTo4";
            this.labTo4.Size = new System.Drawing.Size(22, 19);
            this.labTo4.TabIndex = 57;
            this.labTo4.Tag = "2";
            this.labTo4.Text = "to";
            this.labTo4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labMin11
            // 
            this.labMin11.AutoSize = true;
            this.labMin11.Location = new System.Drawing.Point(217, 95);
            this.labMin11.Name = "labMin11";
            this.labMin11.Size = new System.Drawing.Size(23, 13);
            this.labMin11.TabIndex = 52;
            this.labMin11.Tag = "2";
            this.labMin11.Text = "min";
            this.labMin11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFrom3
            // 
            this.labFrom3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFrom3.Location = new System.Drawing.Point(252, 92);
            this.labFrom3.Name = "labFrom3";
            this.labFrom3.Size = new System.Drawing.Size(66, 21);
            this.labFrom3.TabIndex = 54;
            this.labFrom3.Tag = "2";
            this.labFrom3.Text = "From:";
            this.labFrom3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labKVUnits8
            // 
            this.labKVUnits8.AutoSize = true;
            this.labKVUnits8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits8.Location = new System.Drawing.Point(548, 123);
            this.labKVUnits8.Name = "labKVUnits8";
            this.labKVUnits8.Size = new System.Drawing.Size(28, 15);
            this.labKVUnits8.TabIndex = 68;
            this.labKVUnits8.Tag = "2";
            this.labKVUnits8.Text = "kV -";
            // 
            // numPosKvRun2
            // 
            this.numPosKvRun2.DecimalPlaces = 1;
            this.numPosKvRun2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosKvRun2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosKvRun2.Location = new System.Drawing.Point(472, 92);
            this.numPosKvRun2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numPosKvRun2.Name = "numPosKvRun2";
            this.numPosKvRun2.Size = new System.Drawing.Size(70, 23);
            this.numPosKvRun2.TabIndex = 58;
            this.numPosKvRun2.Tag = "2";
            this.numPosKvRun2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numNegKvRun2
            // 
            this.numNegKvRun2.DecimalPlaces = 1;
            this.numNegKvRun2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegKvRun2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numNegKvRun2.Location = new System.Drawing.Point(472, 121);
            this.numNegKvRun2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numNegKvRun2.Name = "numNegKvRun2";
            this.numNegKvRun2.Size = new System.Drawing.Size(70, 23);
            this.numNegKvRun2.TabIndex = 67;
            this.numNegKvRun2.Tag = "2";
            this.numNegKvRun2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labKVUnits7
            // 
            this.labKVUnits7.AutoSize = true;
            this.labKVUnits7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits7.Location = new System.Drawing.Point(548, 94);
            this.labKVUnits7.Name = "labKVUnits7";
            this.labKVUnits7.Size = new System.Drawing.Size(31, 15);
            this.labKVUnits7.TabIndex = 59;
            this.labKVUnits7.Tag = "2";
            this.labKVUnits7.Text = "kV +";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.numDutyCycle3);
            this.tabPage3.Controls.Add(this.labPcntNeg3);
            this.tabPage3.Controls.Add(this.labMin19);
            this.tabPage3.Controls.Add(this.numPhaseTimeMin3);
            this.tabPage3.Controls.Add(this.labPhaseTime3);
            this.tabPage3.Controls.Add(this.comboShape3);
            this.tabPage3.Controls.Add(this.labWaveShape3);
            this.tabPage3.Controls.Add(this.numFRampStartMin3);
            this.tabPage3.Controls.Add(this.labMin15);
            this.tabPage3.Controls.Add(this.numPosKvStart3);
            this.tabPage3.Controls.Add(this.labKVUnits31);
            this.tabPage3.Controls.Add(this.labFRampStart3);
            this.tabPage3.Controls.Add(this.labHz31);
            this.tabPage3.Controls.Add(this.numNegKvStart3);
            this.tabPage3.Controls.Add(this.labKVUnits33);
            this.tabPage3.Controls.Add(this.labMin20);
            this.tabPage3.Controls.Add(this.labFreqStart3);
            this.tabPage3.Controls.Add(this.numSepFreqStart3);
            this.tabPage3.Controls.Add(this.numVRampStartMin3);
            this.tabPage3.Controls.Add(this.numSepFreqRun3);
            this.tabPage3.Controls.Add(this.labTo31);
            this.tabPage3.Controls.Add(this.labVRampStart3);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.labMin18);
            this.tabPage3.Controls.Add(this.labFreqRamp3);
            this.tabPage3.Controls.Add(this.numNegVRampMin3);
            this.tabPage3.Controls.Add(this.numFreqRampTimeMin3);
            this.tabPage3.Controls.Add(this.labNegVoltRamp3);
            this.tabPage3.Controls.Add(this.labMin16);
            this.tabPage3.Controls.Add(this.labFrom32);
            this.tabPage3.Controls.Add(this.labPosVoltRamp3);
            this.tabPage3.Controls.Add(this.labTo33);
            this.tabPage3.Controls.Add(this.numPosVRampMin3);
            this.tabPage3.Controls.Add(this.labTo32);
            this.tabPage3.Controls.Add(this.labMin17);
            this.tabPage3.Controls.Add(this.labFrom31);
            this.tabPage3.Controls.Add(this.labKVUnits34);
            this.tabPage3.Controls.Add(this.numPosKvRun3);
            this.tabPage3.Controls.Add(this.numNegKvRun3);
            this.tabPage3.Controls.Add(this.labKVUnits32);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(593, 155);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "Phase 3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // numDutyCycle3
            // 
            this.numDutyCycle3.Location = new System.Drawing.Point(337, 7);
            this.numDutyCycle3.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.numDutyCycle3.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numDutyCycle3.Name = "numDutyCycle3";
            this.numDutyCycle3.Size = new System.Drawing.Size(57, 20);
            this.numDutyCycle3.TabIndex = 40;
            this.numDutyCycle3.Tag = "2";
            this.numDutyCycle3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDutyCycle3.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numDutyCycle3.Visible = false;
            // 
            // labPcntNeg3
            // 
            this.labPcntNeg3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPcntNeg3.Location = new System.Drawing.Point(237, 6);
            this.labPcntNeg3.Name = "labPcntNeg3";
            this.labPcntNeg3.Size = new System.Drawing.Size(94, 21);
            this.labPcntNeg3.TabIndex = 39;
            this.labPcntNeg3.Tag = "2";
            this.labPcntNeg3.Text = "Percent neg.:";
            this.labPcntNeg3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labPcntNeg3.Visible = false;
            // 
            // labMin19
            // 
            this.labMin19.AutoSize = true;
            this.labMin19.Location = new System.Drawing.Point(548, 9);
            this.labMin19.Name = "labMin19";
            this.labMin19.Size = new System.Drawing.Size(23, 13);
            this.labMin19.TabIndex = 36;
            this.labMin19.Tag = "2";
            this.labMin19.Text = "min";
            this.labMin19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPhaseTimeMin3
            // 
            this.numPhaseTimeMin3.DecimalPlaces = 2;
            this.numPhaseTimeMin3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPhaseTimeMin3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPhaseTimeMin3.Location = new System.Drawing.Point(472, 6);
            this.numPhaseTimeMin3.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numPhaseTimeMin3.Name = "numPhaseTimeMin3";
            this.numPhaseTimeMin3.Size = new System.Drawing.Size(70, 23);
            this.numPhaseTimeMin3.TabIndex = 35;
            this.numPhaseTimeMin3.Tag = "2";
            this.numPhaseTimeMin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPhaseTimeMin3.ValueChanged += new System.EventHandler(this.numPulseFieldStart_ValueChanged);
            // 
            // labPhaseTime3
            // 
            this.labPhaseTime3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPhaseTime3.Location = new System.Drawing.Point(403, 5);
            this.labPhaseTime3.Name = "labPhaseTime3";
            this.labPhaseTime3.Size = new System.Drawing.Size(63, 21);
            this.labPhaseTime3.TabIndex = 34;
            this.labPhaseTime3.Tag = "2";
            this.labPhaseTime3.Text = "Time:";
            this.labPhaseTime3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboShape3
            // 
            this.comboShape3.FormattingEnabled = true;
            this.comboShape3.Items.AddRange(new object[] {
            "Square",
            "Triangle"});
            this.comboShape3.Location = new System.Drawing.Point(141, 6);
            this.comboShape3.Name = "comboShape3";
            this.comboShape3.Size = new System.Drawing.Size(86, 21);
            this.comboShape3.TabIndex = 1;
            // 
            // labWaveShape3
            // 
            this.labWaveShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labWaveShape3.Location = new System.Drawing.Point(53, 6);
            this.labWaveShape3.Name = "labWaveShape3";
            this.labWaveShape3.Size = new System.Drawing.Size(82, 21);
            this.labWaveShape3.TabIndex = 0;
            this.labWaveShape3.Tag = "2";
            this.labWaveShape3.Text = "Wave shape:";
            this.labWaveShape3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numFRampStartMin3
            // 
            this.numFRampStartMin3.DecimalPlaces = 2;
            this.numFRampStartMin3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFRampStartMin3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFRampStartMin3.Location = new System.Drawing.Point(141, 33);
            this.numFRampStartMin3.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numFRampStartMin3.Name = "numFRampStartMin3";
            this.numFRampStartMin3.Size = new System.Drawing.Size(70, 23);
            this.numFRampStartMin3.TabIndex = 3;
            this.numFRampStartMin3.Tag = "2";
            this.numFRampStartMin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labMin15
            // 
            this.labMin15.AutoSize = true;
            this.labMin15.Location = new System.Drawing.Point(217, 36);
            this.labMin15.Name = "labMin15";
            this.labMin15.Size = new System.Drawing.Size(23, 13);
            this.labMin15.TabIndex = 4;
            this.labMin15.Tag = "2";
            this.labMin15.Text = "min";
            this.labMin15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPosKvStart3
            // 
            this.numPosKvStart3.DecimalPlaces = 1;
            this.numPosKvStart3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosKvStart3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosKvStart3.Location = new System.Drawing.Point(324, 92);
            this.numPosKvStart3.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numPosKvStart3.Name = "numPosKvStart3";
            this.numPosKvStart3.Size = new System.Drawing.Size(70, 23);
            this.numPosKvStart3.TabIndex = 20;
            this.numPosKvStart3.Tag = "2";
            this.numPosKvStart3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labKVUnits31
            // 
            this.labKVUnits31.AutoSize = true;
            this.labKVUnits31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits31.Location = new System.Drawing.Point(400, 95);
            this.labKVUnits31.Name = "labKVUnits31";
            this.labKVUnits31.Size = new System.Drawing.Size(31, 15);
            this.labKVUnits31.TabIndex = 21;
            this.labKVUnits31.Tag = "2";
            this.labKVUnits31.Text = "kV +";
            // 
            // labFRampStart3
            // 
            this.labFRampStart3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFRampStart3.Location = new System.Drawing.Point(14, 33);
            this.labFRampStart3.Name = "labFRampStart3";
            this.labFRampStart3.Size = new System.Drawing.Size(121, 21);
            this.labFRampStart3.TabIndex = 2;
            this.labFRampStart3.Tag = "2";
            this.labFRampStart3.Text = "Freq. ramp start:";
            this.labFRampStart3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labHz31
            // 
            this.labHz31.AutoSize = true;
            this.labHz31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labHz31.Location = new System.Drawing.Point(400, 66);
            this.labHz31.Name = "labHz31";
            this.labHz31.Size = new System.Drawing.Size(21, 15);
            this.labHz31.TabIndex = 13;
            this.labHz31.Tag = "2";
            this.labHz31.Text = "Hz";
            // 
            // numNegKvStart3
            // 
            this.numNegKvStart3.DecimalPlaces = 1;
            this.numNegKvStart3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegKvStart3.Location = new System.Drawing.Point(324, 121);
            this.numNegKvStart3.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numNegKvStart3.Name = "numNegKvStart3";
            this.numNegKvStart3.Size = new System.Drawing.Size(70, 23);
            this.numNegKvStart3.TabIndex = 29;
            this.numNegKvStart3.Tag = "2";
            this.numNegKvStart3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labKVUnits33
            // 
            this.labKVUnits33.AutoSize = true;
            this.labKVUnits33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits33.Location = new System.Drawing.Point(400, 125);
            this.labKVUnits33.Name = "labKVUnits33";
            this.labKVUnits33.Size = new System.Drawing.Size(28, 15);
            this.labKVUnits33.TabIndex = 30;
            this.labKVUnits33.Tag = "2";
            this.labKVUnits33.Text = "kV -";
            // 
            // labMin20
            // 
            this.labMin20.AutoSize = true;
            this.labMin20.Location = new System.Drawing.Point(548, 36);
            this.labMin20.Name = "labMin20";
            this.labMin20.Size = new System.Drawing.Size(23, 13);
            this.labMin20.TabIndex = 7;
            this.labMin20.Tag = "2";
            this.labMin20.Text = "min";
            this.labMin20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFreqStart3
            // 
            this.labFreqStart3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFreqStart3.Location = new System.Drawing.Point(252, 63);
            this.labFreqStart3.Name = "labFreqStart3";
            this.labFreqStart3.Size = new System.Drawing.Size(66, 21);
            this.labFreqStart3.TabIndex = 11;
            this.labFreqStart3.Tag = "2";
            this.labFreqStart3.Text = "Freq. Start";
            this.labFreqStart3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numSepFreqStart3
            // 
            this.numSepFreqStart3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSepFreqStart3.Location = new System.Drawing.Point(324, 63);
            this.numSepFreqStart3.Name = "numSepFreqStart3";
            this.numSepFreqStart3.Size = new System.Drawing.Size(70, 23);
            this.numSepFreqStart3.TabIndex = 12;
            this.numSepFreqStart3.Tag = "2";
            this.numSepFreqStart3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numVRampStartMin3
            // 
            this.numVRampStartMin3.DecimalPlaces = 2;
            this.numVRampStartMin3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numVRampStartMin3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numVRampStartMin3.Location = new System.Drawing.Point(472, 33);
            this.numVRampStartMin3.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numVRampStartMin3.Name = "numVRampStartMin3";
            this.numVRampStartMin3.Size = new System.Drawing.Size(70, 23);
            this.numVRampStartMin3.TabIndex = 6;
            this.numVRampStartMin3.Tag = "2";
            this.numVRampStartMin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numSepFreqRun3
            // 
            this.numSepFreqRun3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSepFreqRun3.Location = new System.Drawing.Point(472, 62);
            this.numSepFreqRun3.Name = "numSepFreqRun3";
            this.numSepFreqRun3.Size = new System.Drawing.Size(70, 23);
            this.numSepFreqRun3.TabIndex = 14;
            this.numSepFreqRun3.Tag = "2";
            this.numSepFreqRun3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labTo31
            // 
            this.labTo31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo31.Location = new System.Drawing.Point(444, 65);
            this.labTo31.Name = "labTo31";
            this.labTo31.Size = new System.Drawing.Size(22, 19);
            this.labTo31.TabIndex = 18;
            this.labTo31.Tag = "2";
            this.labTo31.Text = "to";
            this.labTo31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labVRampStart3
            // 
            this.labVRampStart3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVRampStart3.Location = new System.Drawing.Point(345, 32);
            this.labVRampStart3.Name = "labVRampStart3";
            this.labVRampStart3.Size = new System.Drawing.Size(121, 21);
            this.labVRampStart3.TabIndex = 5;
            this.labVRampStart3.Tag = "2";
            this.labVRampStart3.Text = "Voltage ramp start:";
            this.labVRampStart3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(548, 64);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 15);
            this.label20.TabIndex = 15;
            this.label20.Tag = "2";
            this.label20.Text = "Hz";
            // 
            // labMin18
            // 
            this.labMin18.AutoSize = true;
            this.labMin18.Location = new System.Drawing.Point(217, 124);
            this.labMin18.Name = "labMin18";
            this.labMin18.Size = new System.Drawing.Size(23, 13);
            this.labMin18.TabIndex = 27;
            this.labMin18.Tag = "2";
            this.labMin18.Text = "min";
            this.labMin18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFreqRamp3
            // 
            this.labFreqRamp3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFreqRamp3.Location = new System.Drawing.Point(53, 63);
            this.labFreqRamp3.Name = "labFreqRamp3";
            this.labFreqRamp3.Size = new System.Drawing.Size(82, 21);
            this.labFreqRamp3.TabIndex = 8;
            this.labFreqRamp3.Tag = "2";
            this.labFreqRamp3.Text = "Freq. Ramp:";
            this.labFreqRamp3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numNegVRampMin3
            // 
            this.numNegVRampMin3.DecimalPlaces = 2;
            this.numNegVRampMin3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegVRampMin3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numNegVRampMin3.Location = new System.Drawing.Point(141, 121);
            this.numNegVRampMin3.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numNegVRampMin3.Name = "numNegVRampMin3";
            this.numNegVRampMin3.Size = new System.Drawing.Size(70, 23);
            this.numNegVRampMin3.TabIndex = 26;
            this.numNegVRampMin3.Tag = "2";
            this.numNegVRampMin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numFreqRampTimeMin3
            // 
            this.numFreqRampTimeMin3.DecimalPlaces = 2;
            this.numFreqRampTimeMin3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFreqRampTimeMin3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFreqRampTimeMin3.Location = new System.Drawing.Point(141, 63);
            this.numFreqRampTimeMin3.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numFreqRampTimeMin3.Name = "numFreqRampTimeMin3";
            this.numFreqRampTimeMin3.Size = new System.Drawing.Size(70, 23);
            this.numFreqRampTimeMin3.TabIndex = 9;
            this.numFreqRampTimeMin3.Tag = "2";
            this.numFreqRampTimeMin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labNegVoltRamp3
            // 
            this.labNegVoltRamp3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNegVoltRamp3.Location = new System.Drawing.Point(53, 121);
            this.labNegVoltRamp3.Name = "labNegVoltRamp3";
            this.labNegVoltRamp3.Size = new System.Drawing.Size(82, 21);
            this.labNegVoltRamp3.TabIndex = 25;
            this.labNegVoltRamp3.Tag = "2";
            this.labNegVoltRamp3.Text = "Neg. V Ramp:";
            this.labNegVoltRamp3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMin16
            // 
            this.labMin16.AutoSize = true;
            this.labMin16.Location = new System.Drawing.Point(217, 66);
            this.labMin16.Name = "labMin16";
            this.labMin16.Size = new System.Drawing.Size(23, 13);
            this.labMin16.TabIndex = 10;
            this.labMin16.Tag = "2";
            this.labMin16.Text = "min";
            this.labMin16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFrom32
            // 
            this.labFrom32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFrom32.Location = new System.Drawing.Point(252, 122);
            this.labFrom32.Name = "labFrom32";
            this.labFrom32.Size = new System.Drawing.Size(66, 21);
            this.labFrom32.TabIndex = 28;
            this.labFrom32.Tag = "2";
            this.labFrom32.Text = "From:";
            this.labFrom32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPosVoltRamp3
            // 
            this.labPosVoltRamp3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPosVoltRamp3.Location = new System.Drawing.Point(53, 92);
            this.labPosVoltRamp3.Name = "labPosVoltRamp3";
            this.labPosVoltRamp3.Size = new System.Drawing.Size(82, 21);
            this.labPosVoltRamp3.TabIndex = 16;
            this.labPosVoltRamp3.Tag = "2";
            this.labPosVoltRamp3.Text = "Pos. V Ramp:";
            this.labPosVoltRamp3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTo33
            // 
            this.labTo33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo33.Location = new System.Drawing.Point(444, 121);
            this.labTo33.Name = "labTo33";
            this.labTo33.Size = new System.Drawing.Size(22, 19);
            this.labTo33.TabIndex = 31;
            this.labTo33.Tag = "2";
            this.labTo33.Text = "to";
            this.labTo33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numPosVRampMin3
            // 
            this.numPosVRampMin3.DecimalPlaces = 2;
            this.numPosVRampMin3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosVRampMin3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosVRampMin3.Location = new System.Drawing.Point(141, 92);
            this.numPosVRampMin3.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numPosVRampMin3.Name = "numPosVRampMin3";
            this.numPosVRampMin3.Size = new System.Drawing.Size(70, 23);
            this.numPosVRampMin3.TabIndex = 17;
            this.numPosVRampMin3.Tag = "2";
            this.numPosVRampMin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labTo32
            // 
            this.labTo32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo32.Location = new System.Drawing.Point(444, 92);
            this.labTo32.Name = "labTo32";
            this.labTo32.Size = new System.Drawing.Size(22, 19);
            this.labTo32.TabIndex = 22;
            this.labTo32.Tag = "2";
            this.labTo32.Text = "to";
            this.labTo32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labMin17
            // 
            this.labMin17.AutoSize = true;
            this.labMin17.Location = new System.Drawing.Point(217, 95);
            this.labMin17.Name = "labMin17";
            this.labMin17.Size = new System.Drawing.Size(23, 13);
            this.labMin17.TabIndex = 18;
            this.labMin17.Tag = "2";
            this.labMin17.Text = "min";
            this.labMin17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFrom31
            // 
            this.labFrom31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFrom31.Location = new System.Drawing.Point(252, 92);
            this.labFrom31.Name = "labFrom31";
            this.labFrom31.Size = new System.Drawing.Size(66, 21);
            this.labFrom31.TabIndex = 19;
            this.labFrom31.Tag = "2";
            this.labFrom31.Text = "From:";
            this.labFrom31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labKVUnits34
            // 
            this.labKVUnits34.AutoSize = true;
            this.labKVUnits34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits34.Location = new System.Drawing.Point(548, 123);
            this.labKVUnits34.Name = "labKVUnits34";
            this.labKVUnits34.Size = new System.Drawing.Size(28, 15);
            this.labKVUnits34.TabIndex = 33;
            this.labKVUnits34.Tag = "2";
            this.labKVUnits34.Text = "kV -";
            // 
            // numPosKvRun3
            // 
            this.numPosKvRun3.DecimalPlaces = 1;
            this.numPosKvRun3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosKvRun3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosKvRun3.Location = new System.Drawing.Point(472, 92);
            this.numPosKvRun3.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numPosKvRun3.Name = "numPosKvRun3";
            this.numPosKvRun3.Size = new System.Drawing.Size(70, 23);
            this.numPosKvRun3.TabIndex = 23;
            this.numPosKvRun3.Tag = "2";
            this.numPosKvRun3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numNegKvRun3
            // 
            this.numNegKvRun3.DecimalPlaces = 1;
            this.numNegKvRun3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegKvRun3.Location = new System.Drawing.Point(472, 121);
            this.numNegKvRun3.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numNegKvRun3.Name = "numNegKvRun3";
            this.numNegKvRun3.Size = new System.Drawing.Size(70, 23);
            this.numNegKvRun3.TabIndex = 32;
            this.numNegKvRun3.Tag = "2";
            this.numNegKvRun3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labKVUnits32
            // 
            this.labKVUnits32.AutoSize = true;
            this.labKVUnits32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits32.Location = new System.Drawing.Point(548, 94);
            this.labKVUnits32.Name = "labKVUnits32";
            this.labKVUnits32.Size = new System.Drawing.Size(31, 15);
            this.labKVUnits32.TabIndex = 24;
            this.labKVUnits32.Tag = "2";
            this.labKVUnits32.Text = "kV +";
            // 
            // labMin3
            // 
            this.labMin3.AutoSize = true;
            this.labMin3.Location = new System.Drawing.Point(201, 41);
            this.labMin3.Name = "labMin3";
            this.labMin3.Size = new System.Drawing.Size(23, 13);
            this.labMin3.TabIndex = 8;
            this.labMin3.Tag = "2";
            this.labMin3.Text = "min";
            this.labMin3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPulseFieldStart
            // 
            this.numPulseFieldStart.DecimalPlaces = 2;
            this.numPulseFieldStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPulseFieldStart.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPulseFieldStart.Location = new System.Drawing.Point(125, 37);
            this.numPulseFieldStart.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numPulseFieldStart.Name = "numPulseFieldStart";
            this.numPulseFieldStart.Size = new System.Drawing.Size(70, 23);
            this.numPulseFieldStart.TabIndex = 7;
            this.numPulseFieldStart.Tag = "2";
            this.numPulseFieldStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPulseFieldStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPulseFieldStart.ValueChanged += new System.EventHandler(this.numPulseFieldStart_ValueChanged);
            // 
            // labPulseFieldStart
            // 
            this.labPulseFieldStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPulseFieldStart.Location = new System.Drawing.Point(5, 37);
            this.labPulseFieldStart.Name = "labPulseFieldStart";
            this.labPulseFieldStart.Size = new System.Drawing.Size(114, 21);
            this.labPulseFieldStart.TabIndex = 6;
            this.labPulseFieldStart.Tag = "2";
            this.labPulseFieldStart.Text = "Pulse field start:";
            this.labPulseFieldStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numNegKv_DC
            // 
            this.numNegKv_DC.DecimalPlaces = 2;
            this.numNegKv_DC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegKv_DC.Location = new System.Drawing.Point(421, 39);
            this.numNegKv_DC.Name = "numNegKv_DC";
            this.numNegKv_DC.Size = new System.Drawing.Size(71, 23);
            this.numNegKv_DC.TabIndex = 12;
            this.numNegKv_DC.Tag = "0";
            this.numNegKv_DC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numNegKv_DC.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labVolt4_DC
            // 
            this.labVolt4_DC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVolt4_DC.Location = new System.Drawing.Point(361, 39);
            this.labVolt4_DC.Name = "labVolt4_DC";
            this.labVolt4_DC.Size = new System.Drawing.Size(54, 23);
            this.labVolt4_DC.TabIndex = 11;
            this.labVolt4_DC.Tag = "0";
            this.labVolt4_DC.Text = "Voltage:";
            this.labVolt4_DC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkUsePulse
            // 
            this.checkUsePulse.AutoSize = true;
            this.checkUsePulse.Location = new System.Drawing.Point(125, 13);
            this.checkUsePulse.Name = "checkUsePulse";
            this.checkUsePulse.Size = new System.Drawing.Size(74, 17);
            this.checkUsePulse.TabIndex = 0;
            this.checkUsePulse.Tag = "1";
            this.checkUsePulse.Text = "Pulse field";
            this.checkUsePulse.UseVisualStyleBackColor = true;
            this.checkUsePulse.CheckedChanged += new System.EventHandler(this.checkUsePulse_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(498, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 23);
            this.label5.TabIndex = 13;
            this.label5.Tag = "0";
            this.label5.Text = "kV -";
            // 
            // labRow5
            // 
            this.labRow5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labRow5.Location = new System.Drawing.Point(253, 9);
            this.labRow5.Name = "labRow5";
            this.labRow5.Size = new System.Drawing.Size(33, 21);
            this.labRow5.TabIndex = 1;
            this.labRow5.Tag = "3";
            this.labRow5.Text = "Row:";
            this.labRow5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboSepBufferRow
            // 
            this.comboSepBufferRow.AutoCompleteCustomSource.AddRange(new string[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H"});
            this.comboSepBufferRow.FormattingEnabled = true;
            this.comboSepBufferRow.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H"});
            this.comboSepBufferRow.Location = new System.Drawing.Point(292, 12);
            this.comboSepBufferRow.Name = "comboSepBufferRow";
            this.comboSepBufferRow.Size = new System.Drawing.Size(70, 21);
            this.comboSepBufferRow.TabIndex = 2;
            this.comboSepBufferRow.Tag = "3";
            // 
            // checkSeparation
            // 
            this.checkSeparation.Checked = true;
            this.checkSeparation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkSeparation.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.checkSeparation.Location = new System.Drawing.Point(6, 9);
            this.checkSeparation.Name = "checkSeparation";
            this.checkSeparation.Size = new System.Drawing.Size(113, 24);
            this.checkSeparation.TabIndex = 0;
            this.checkSeparation.Tag = "0";
            this.checkSeparation.Text = "Separation";
            this.checkSeparation.UseVisualStyleBackColor = true;
            this.checkSeparation.CheckedChanged += new System.EventHandler(this.checkSeparation_CheckedChanged);
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(374, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 23);
            this.label18.TabIndex = 3;
            this.label18.Tag = "0";
            this.label18.Text = "Time:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMin1
            // 
            this.labMin1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labMin1.Location = new System.Drawing.Point(496, 9);
            this.labMin1.Name = "labMin1";
            this.labMin1.Size = new System.Drawing.Size(31, 23);
            this.labMin1.TabIndex = 5;
            this.labMin1.Tag = "0";
            this.labMin1.Text = "min.";
            this.labMin1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numSepTimeMin
            // 
            this.numSepTimeMin.DecimalPlaces = 2;
            this.numSepTimeMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSepTimeMin.Location = new System.Drawing.Point(421, 9);
            this.numSepTimeMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numSepTimeMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSepTimeMin.Name = "numSepTimeMin";
            this.numSepTimeMin.Size = new System.Drawing.Size(70, 23);
            this.numSepTimeMin.TabIndex = 4;
            this.numSepTimeMin.Tag = "0";
            this.numSepTimeMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSepTimeMin.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // toolStrip1
            // 
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOK,
            this.btnSave,
            this.btnSaveAs,
            this.btnLoad,
            this.btnTimeShift,
            this.btnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(617, 28);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = false;
            this.btnOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOK.Image = global::IxtaLin.Properties.Resources.Check;
            this.btnOK.ImageTransparentColor = System.Drawing.Color.White;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(25, 25);
            this.btnOK.Text = "OK";
            this.btnOK.ToolTipText = "Accept changes and close";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = global::IxtaLin.Properties.Resources.Save;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Silver;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(25, 25);
            this.btnSave.Text = "Save";
            this.btnSave.ToolTipText = "Save changes and close";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.AutoSize = false;
            this.btnSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveAs.Image = global::IxtaLin.Properties.Resources.SaveAs;
            this.btnSaveAs.ImageTransparentColor = System.Drawing.Color.White;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(25, 25);
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.AutoSize = false;
            this.btnLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLoad.Image = global::IxtaLin.Properties.Resources.Open;
            this.btnLoad.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(25, 25);
            this.btnLoad.Text = "Load";
            this.btnLoad.ToolTipText = "Load a method file";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnTimeShift
            // 
            this.btnTimeShift.Image = global::IxtaLin.Properties.Resources.Timeshift;
            this.btnTimeShift.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnTimeShift.Name = "btnTimeShift";
            this.btnTimeShift.Size = new System.Drawing.Size(81, 25);
            this.btnTimeShift.Text = "Time Shift";
            this.btnTimeShift.ToolTipText = "Set custom time shift";
            this.btnTimeShift.Click += new System.EventHandler(this.btnTimeShift_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnCancel.AutoSize = false;
            this.btnCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancel.Image = global::IxtaLin.Properties.Resources.Cancel2;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.White;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(25, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.ToolTipText = "Cancel changes and close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormEditSep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(617, 752);
            this.ControlBox = false;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.separationPanel_6);
            this.Controls.Add(this.prerunPanel_1);
            this.Controls.Add(this.firstRinsePanel_2);
            this.Controls.Add(this.secondRinsePanel_4);
            this.Controls.Add(this.conditioningGelPrimeGroupBox_0);
            this.Controls.Add(this.sampleInjectionGBox_5);
            this.Controls.Add(this.markerInjectionGBox_3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FormEditSep";
            this.Text = "Separation Method Editor";
            this.Load += new System.EventHandler(this.FormEditSep_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numKVPrerun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimePrerun)).EndInit();
            this.markerInjectionGBox_3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPullDownPress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarker1Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarker1KV)).EndInit();
            this.sampleInjectionGBox_5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPullDownPress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInjTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInjKV)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numDipCount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDipCount2)).EndInit();
            this.conditioningGelPrimeGroupBox_0.ResumeLayout(false);
            this.secondRinsePanel_4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRinseTime2)).EndInit();
            this.firstRinsePanel_2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRinseTime1)).EndInit();
            this.prerunPanel_1.ResumeLayout(false);
            this.separationPanel_6.ResumeLayout(false);
            this.separationPanel_6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseIterations)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDutyCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseTimeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFRampStartMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVRampStartMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegVRampMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreqRampTimeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosVRampMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvRun)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDutyCycle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseTimeMin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFRampStartMin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvStart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvStart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqStart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVRampStartMin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqRun2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegVRampMin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreqRampTimeMin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosVRampMin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvRun2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvRun2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDutyCycle3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseTimeMin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFRampStartMin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvStart3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvStart3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqStart3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVRampStartMin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqRun3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegVRampMin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreqRampTimeMin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosVRampMin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvRun3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvRun3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPulseFieldStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKv_DC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepTimeMin)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
