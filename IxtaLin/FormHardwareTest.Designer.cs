namespace IxtaLin
{
    partial class FormHardwareTest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill1 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill2 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill3 = new NationalInstruments.UI.ScaleRangeFill();
            this.GBoxPressure = new System.Windows.Forms.GroupBox();
            this.meterPressure = new NationalInstruments.UI.WindowsForms.Meter();
            this.label14 = new System.Windows.Forms.Label();
            this.labRawPress = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labLowPress = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labPressure = new System.Windows.Forms.Label();
            this._PrLabel = new System.Windows.Forms.Label();
            this.GBoxStage = new System.Windows.Forms.GroupBox();
            this.btnResetStage = new System.Windows.Forms.Button();
            this.labHoldingTray = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this._StageCurrentLabel = new System.Windows.Forms.Label();
            this.txtStagePosition = new System.Windows.Forms.TextBox();
            this.listBoxStage = new System.Windows.Forms.ListBox();
            this._StageMoveButton = new System.Windows.Forms.Button();
            this.GBoxValves = new System.Windows.Forms.GroupBox();
            this.labInd_LED = new System.Windows.Forms.Label();
            this.labInd_VentValve = new System.Windows.Forms.Label();
            this.labInd_WasteValve = new System.Windows.Forms.Label();
            this.btnLED = new System.Windows.Forms.Button();
            this.btnResVentValve = new System.Windows.Forms.Button();
            this.btnWasteValve = new System.Windows.Forms.Button();
            this.GBoxPump = new System.Windows.Forms.GroupBox();
            this.labPumpStat = new System.Windows.Forms.Label();
            this.btnSetPump = new System.Windows.Forms.Button();
            this.labCurPos = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numTargetPos = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numFlowRate = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.comboValvePos = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.GBoxLevels = new System.Windows.Forms.GroupBox();
            this.labGel2 = new System.Windows.Forms.Label();
            this.labGel1 = new System.Windows.Forms.Label();
            this.labWaste = new System.Windows.Forms.Label();
            this.labCond = new System.Windows.Forms.Label();
            this.tankGel2 = new NationalInstruments.UI.WindowsForms.Tank();
            this.tankWaste = new NationalInstruments.UI.WindowsForms.Tank();
            this.tankGel1 = new NationalInstruments.UI.WindowsForms.Tank();
            this.tankCond = new NationalInstruments.UI.WindowsForms.Tank();
            this.label8 = new System.Windows.Forms.Label();
            this.GBoxHV = new System.Windows.Forms.GroupBox();
            this.labIndHV = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtAvgV = new System.Windows.Forms.TextBox();
            this._labelHVPSCurrentMA = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this._labelHVPSVKV = new System.Windows.Forms.Label();
            this._labelHVPSVoltage = new System.Windows.Forms.Label();
            this.txtActualCurrentMA = new System.Windows.Forms.TextBox();
            this.txtActualVoltageKV = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.numFreqHz = new System.Windows.Forms.NumericUpDown();
            this.comboHVWave = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.numPosHKV = new System.Windows.Forms.NumericUpDown();
            this.numNegHKV = new System.Windows.Forms.NumericUpDown();
            this.labInterlock = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnHV = new System.Windows.Forms.Button();
            this.labPcnt = new System.Windows.Forms.Label();
            this._labelHVPSCurrent = new System.Windows.Forms.Label();
            this.labVDC = new System.Windows.Forms.Label();
            this._labelHVPSKV = new System.Windows.Forms.Label();
            this.txtM = new System.Windows.Forms.TextBox();
            this.txtVDC = new System.Windows.Forms.TextBox();
            this.btnSetHV = new System.Windows.Forms.Button();
            this.GBoxPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meterPressure)).BeginInit();
            this.GBoxStage.SuspendLayout();
            this.GBoxValves.SuspendLayout();
            this.GBoxPump.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTargetPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowRate)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.GBoxLevels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tankGel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tankWaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tankGel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tankCond)).BeginInit();
            this.GBoxHV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFreqHz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosHKV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegHKV)).BeginInit();
            this.SuspendLayout();
            // 
            // GBoxPressure
            // 
            this.GBoxPressure.Controls.Add(this.meterPressure);
            this.GBoxPressure.Controls.Add(this.label14);
            this.GBoxPressure.Controls.Add(this.labRawPress);
            this.GBoxPressure.Controls.Add(this.label13);
            this.GBoxPressure.Controls.Add(this.label12);
            this.GBoxPressure.Controls.Add(this.label10);
            this.GBoxPressure.Controls.Add(this.labLowPress);
            this.GBoxPressure.Controls.Add(this.label9);
            this.GBoxPressure.Controls.Add(this.labPressure);
            this.GBoxPressure.Controls.Add(this._PrLabel);
            this.GBoxPressure.Location = new System.Drawing.Point(360, 154);
            this.GBoxPressure.Name = "GBoxPressure";
            this.GBoxPressure.Size = new System.Drawing.Size(379, 181);
            this.GBoxPressure.TabIndex = 26;
            this.GBoxPressure.TabStop = false;
            this.GBoxPressure.Text = "System Pressure";
            // 
            // meterPressure
            // 
            this.meterPressure.Caption = "Pressure (PSI)";
            this.meterPressure.CaptionFont = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meterPressure.Location = new System.Drawing.Point(9, 20);
            this.meterPressure.Name = "meterPressure";
            this.meterPressure.Range = new NationalInstruments.UI.Range(-10D, 500D);
            scaleRangeFill1.Range = new NationalInstruments.UI.Range(0D, 120D);
            scaleRangeFill1.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.White, System.Drawing.Color.Green, 0.5D);
            scaleRangeFill2.Range = new NationalInstruments.UI.Range(160D, 200D);
            scaleRangeFill2.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Green, System.Drawing.Color.Yellow, 0.5D);
            scaleRangeFill3.Range = new NationalInstruments.UI.Range(-10D, 117.5D);
            scaleRangeFill3.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))), System.Drawing.Color.Red, 0.5D);
            this.meterPressure.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill1,
            scaleRangeFill2,
            scaleRangeFill3});
            this.meterPressure.Size = new System.Drawing.Size(173, 111);
            this.meterPressure.TabIndex = 87;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(199, 70);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 13);
            this.label14.TabIndex = 86;
            this.label14.Text = "Raw";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labRawPress
            // 
            this.labRawPress.BackColor = System.Drawing.Color.White;
            this.labRawPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labRawPress.Location = new System.Drawing.Point(234, 66);
            this.labRawPress.Name = "labRawPress";
            this.labRawPress.Size = new System.Drawing.Size(77, 21);
            this.labRawPress.TabIndex = 85;
            this.labRawPress.Text = "0";
            this.labRawPress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(317, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 13);
            this.label13.TabIndex = 84;
            this.label13.Text = "PSI";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(199, 98);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(27, 13);
            this.label12.TabIndex = 83;
            this.label12.Text = "Low";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(199, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 82;
            this.label10.Text = "High";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labLowPress
            // 
            this.labLowPress.BackColor = System.Drawing.Color.White;
            this.labLowPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labLowPress.Location = new System.Drawing.Point(234, 94);
            this.labLowPress.Name = "labLowPress";
            this.labLowPress.Size = new System.Drawing.Size(77, 21);
            this.labLowPress.TabIndex = 81;
            this.labLowPress.Text = "0";
            this.labLowPress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(317, 98);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 13);
            this.label9.TabIndex = 80;
            this.label9.Text = "PSI";
            // 
            // labPressure
            // 
            this.labPressure.BackColor = System.Drawing.Color.White;
            this.labPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labPressure.Location = new System.Drawing.Point(234, 40);
            this.labPressure.Name = "labPressure";
            this.labPressure.Size = new System.Drawing.Size(77, 21);
            this.labPressure.TabIndex = 79;
            this.labPressure.Text = "0";
            this.labPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _PrLabel
            // 
            this._PrLabel.AutoSize = true;
            this._PrLabel.Location = new System.Drawing.Point(317, 44);
            this._PrLabel.Name = "_PrLabel";
            this._PrLabel.Size = new System.Drawing.Size(24, 13);
            this._PrLabel.TabIndex = 28;
            this._PrLabel.Text = "PSI";
            // 
            // GBoxStage
            // 
            this.GBoxStage.Controls.Add(this.btnResetStage);
            this.GBoxStage.Controls.Add(this.labHoldingTray);
            this.GBoxStage.Controls.Add(this.label15);
            this.GBoxStage.Controls.Add(this._StageCurrentLabel);
            this.GBoxStage.Controls.Add(this.txtStagePosition);
            this.GBoxStage.Controls.Add(this.listBoxStage);
            this.GBoxStage.Controls.Add(this._StageMoveButton);
            this.GBoxStage.Location = new System.Drawing.Point(3, 92);
            this.GBoxStage.Name = "GBoxStage";
            this.GBoxStage.Size = new System.Drawing.Size(354, 193);
            this.GBoxStage.TabIndex = 27;
            this.GBoxStage.TabStop = false;
            this.GBoxStage.Text = "Stage";
            // 
            // btnResetStage
            // 
            this.btnResetStage.Location = new System.Drawing.Point(252, 106);
            this.btnResetStage.Name = "btnResetStage";
            this.btnResetStage.Size = new System.Drawing.Size(96, 24);
            this.btnResetStage.TabIndex = 29;
            this.btnResetStage.Text = "Reset Stage";
            this.btnResetStage.UseVisualStyleBackColor = true;
            this.btnResetStage.Click += new System.EventHandler(this.btnResetStage_Click);
            // 
            // labHoldingTray
            // 
            this.labHoldingTray.BackColor = System.Drawing.Color.White;
            this.labHoldingTray.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labHoldingTray.Location = new System.Drawing.Point(317, 71);
            this.labHoldingTray.Name = "labHoldingTray";
            this.labHoldingTray.Size = new System.Drawing.Size(19, 20);
            this.labHoldingTray.TabIndex = 28;
            this.labHoldingTray.Text = "0";
            this.labHoldingTray.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(249, 71);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 18);
            this.label15.TabIndex = 27;
            this.label15.Text = "Holding:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _StageCurrentLabel
            // 
            this._StageCurrentLabel.AutoSize = true;
            this._StageCurrentLabel.Location = new System.Drawing.Point(251, 166);
            this._StageCurrentLabel.Name = "_StageCurrentLabel";
            this._StageCurrentLabel.Size = new System.Drawing.Size(85, 13);
            this._StageCurrentLabel.TabIndex = 26;
            this._StageCurrentLabel.Text = "Current Location";
            // 
            // txtStagePosition
            // 
            this.txtStagePosition.BackColor = System.Drawing.Color.White;
            this.txtStagePosition.Location = new System.Drawing.Point(6, 162);
            this.txtStagePosition.Name = "txtStagePosition";
            this.txtStagePosition.ReadOnly = true;
            this.txtStagePosition.Size = new System.Drawing.Size(237, 20);
            this.txtStagePosition.TabIndex = 23;
            // 
            // listBoxStage
            // 
            this.listBoxStage.FormattingEnabled = true;
            this.listBoxStage.Location = new System.Drawing.Point(6, 22);
            this.listBoxStage.Name = "listBoxStage";
            this.listBoxStage.Size = new System.Drawing.Size(237, 134);
            this.listBoxStage.TabIndex = 22;
            // 
            // _StageMoveButton
            // 
            this._StageMoveButton.Location = new System.Drawing.Point(251, 22);
            this._StageMoveButton.Name = "_StageMoveButton";
            this._StageMoveButton.Size = new System.Drawing.Size(97, 24);
            this._StageMoveButton.TabIndex = 21;
            this._StageMoveButton.Text = "Move";
            this._StageMoveButton.UseVisualStyleBackColor = true;
            this._StageMoveButton.Click += new System.EventHandler(this._StageMoveButton_Click);
            // 
            // GBoxValves
            // 
            this.GBoxValves.Controls.Add(this.labInd_LED);
            this.GBoxValves.Controls.Add(this.labInd_VentValve);
            this.GBoxValves.Controls.Add(this.labInd_WasteValve);
            this.GBoxValves.Controls.Add(this.btnLED);
            this.GBoxValves.Controls.Add(this.btnResVentValve);
            this.GBoxValves.Controls.Add(this.btnWasteValve);
            this.GBoxValves.Location = new System.Drawing.Point(0, 1);
            this.GBoxValves.Name = "GBoxValves";
            this.GBoxValves.Size = new System.Drawing.Size(354, 85);
            this.GBoxValves.TabIndex = 25;
            this.GBoxValves.TabStop = false;
            this.GBoxValves.Text = "Valves";
            // 
            // labInd_LED
            // 
            this.labInd_LED.BackColor = System.Drawing.Color.Green;
            this.labInd_LED.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labInd_LED.Location = new System.Drawing.Point(261, 21);
            this.labInd_LED.Name = "labInd_LED";
            this.labInd_LED.Size = new System.Drawing.Size(13, 13);
            this.labInd_LED.TabIndex = 57;
            // 
            // labInd_VentValve
            // 
            this.labInd_VentValve.BackColor = System.Drawing.Color.Green;
            this.labInd_VentValve.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labInd_VentValve.Location = new System.Drawing.Point(103, 54);
            this.labInd_VentValve.Name = "labInd_VentValve";
            this.labInd_VentValve.Size = new System.Drawing.Size(13, 13);
            this.labInd_VentValve.TabIndex = 56;
            // 
            // labInd_WasteValve
            // 
            this.labInd_WasteValve.BackColor = System.Drawing.Color.Green;
            this.labInd_WasteValve.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labInd_WasteValve.Location = new System.Drawing.Point(103, 21);
            this.labInd_WasteValve.Name = "labInd_WasteValve";
            this.labInd_WasteValve.Size = new System.Drawing.Size(13, 13);
            this.labInd_WasteValve.TabIndex = 55;
            // 
            // btnLED
            // 
            this.btnLED.Location = new System.Drawing.Point(167, 16);
            this.btnLED.Name = "btnLED";
            this.btnLED.Size = new System.Drawing.Size(88, 23);
            this.btnLED.TabIndex = 22;
            this.btnLED.Text = "LED";
            this.btnLED.UseVisualStyleBackColor = true;
            this.btnLED.Click += new System.EventHandler(this.btnLED_Click);
            // 
            // btnResVentValve
            // 
            this.btnResVentValve.Location = new System.Drawing.Point(9, 49);
            this.btnResVentValve.Name = "btnResVentValve";
            this.btnResVentValve.Size = new System.Drawing.Size(88, 23);
            this.btnResVentValve.TabIndex = 20;
            this.btnResVentValve.Text = "Reservoir Vent";
            this.btnResVentValve.UseVisualStyleBackColor = true;
            this.btnResVentValve.Click += new System.EventHandler(this.btnResVentValve_Click);
            // 
            // btnWasteValve
            // 
            this.btnWasteValve.Location = new System.Drawing.Point(9, 16);
            this.btnWasteValve.Name = "btnWasteValve";
            this.btnWasteValve.Size = new System.Drawing.Size(88, 23);
            this.btnWasteValve.TabIndex = 8;
            this.btnWasteValve.Text = "Waste";
            this.btnWasteValve.UseVisualStyleBackColor = true;
            this.btnWasteValve.Click += new System.EventHandler(this.btnWasteValve_Click);
            // 
            // GBoxPump
            // 
            this.GBoxPump.Controls.Add(this.labPumpStat);
            this.GBoxPump.Controls.Add(this.btnSetPump);
            this.GBoxPump.Controls.Add(this.labCurPos);
            this.GBoxPump.Controls.Add(this.label7);
            this.GBoxPump.Controls.Add(this.label5);
            this.GBoxPump.Controls.Add(this.numTargetPos);
            this.GBoxPump.Controls.Add(this.label6);
            this.GBoxPump.Controls.Add(this.label11);
            this.GBoxPump.Controls.Add(this.numFlowRate);
            this.GBoxPump.Controls.Add(this.label4);
            this.GBoxPump.Controls.Add(this.comboValvePos);
            this.GBoxPump.Controls.Add(this.label3);
            this.GBoxPump.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GBoxPump.Location = new System.Drawing.Point(360, 1);
            this.GBoxPump.Name = "GBoxPump";
            this.GBoxPump.Size = new System.Drawing.Size(379, 145);
            this.GBoxPump.TabIndex = 24;
            this.GBoxPump.TabStop = false;
            this.GBoxPump.Text = "Syringe Pump";
            // 
            // labPumpStat
            // 
            this.labPumpStat.Location = new System.Drawing.Point(229, 109);
            this.labPumpStat.Name = "labPumpStat";
            this.labPumpStat.Size = new System.Drawing.Size(100, 23);
            this.labPumpStat.TabIndex = 80;
            this.labPumpStat.Text = "Ready";
            this.labPumpStat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSetPump
            // 
            this.btnSetPump.Location = new System.Drawing.Point(143, 109);
            this.btnSetPump.Name = "btnSetPump";
            this.btnSetPump.Size = new System.Drawing.Size(75, 23);
            this.btnSetPump.TabIndex = 79;
            this.btnSetPump.Text = "GO";
            this.btnSetPump.UseVisualStyleBackColor = true;
            this.btnSetPump.Click += new System.EventHandler(this.btnSetPump_Click);
            // 
            // labCurPos
            // 
            this.labCurPos.BackColor = System.Drawing.Color.White;
            this.labCurPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labCurPos.Location = new System.Drawing.Point(316, 82);
            this.labCurPos.Name = "labCurPos";
            this.labCurPos.Size = new System.Drawing.Size(52, 21);
            this.labCurPos.TabIndex = 78;
            this.labCurPos.Text = "0";
            this.labCurPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(258, 81);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 21);
            this.label7.TabIndex = 77;
            this.label7.Text = "Actual:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(219, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 76;
            this.label5.Text = "uL/s";
            // 
            // numTargetPos
            // 
            this.numTargetPos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTargetPos.Location = new System.Drawing.Point(143, 80);
            this.numTargetPos.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.numTargetPos.Name = "numTargetPos";
            this.numTargetPos.Size = new System.Drawing.Size(70, 23);
            this.numTargetPos.TabIndex = 75;
            this.numTargetPos.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(11, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 21);
            this.label6.TabIndex = 74;
            this.label6.Text = "Target syringe position:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(219, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 73;
            this.label11.Text = "uL/s";
            // 
            // numFlowRate
            // 
            this.numFlowRate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFlowRate.Location = new System.Drawing.Point(143, 49);
            this.numFlowRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numFlowRate.Name = "numFlowRate";
            this.numFlowRate.Size = new System.Drawing.Size(70, 23);
            this.numFlowRate.TabIndex = 72;
            this.numFlowRate.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(11, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 21);
            this.label4.TabIndex = 2;
            this.label4.Text = "Flow rate:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboValvePos
            // 
            this.comboValvePos.FormattingEnabled = true;
            this.comboValvePos.Location = new System.Drawing.Point(143, 22);
            this.comboValvePos.Name = "comboValvePos";
            this.comboValvePos.Size = new System.Drawing.Size(121, 21);
            this.comboValvePos.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(11, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "Multi valve position:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 550);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(756, 22);
            this.statusStrip1.TabIndex = 30;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusLabel1.Text = "Ready";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // GBoxLevels
            // 
            this.GBoxLevels.Controls.Add(this.labGel2);
            this.GBoxLevels.Controls.Add(this.labGel1);
            this.GBoxLevels.Controls.Add(this.labWaste);
            this.GBoxLevels.Controls.Add(this.labCond);
            this.GBoxLevels.Controls.Add(this.tankGel2);
            this.GBoxLevels.Controls.Add(this.tankWaste);
            this.GBoxLevels.Controls.Add(this.tankGel1);
            this.GBoxLevels.Controls.Add(this.tankCond);
            this.GBoxLevels.Location = new System.Drawing.Point(0, 291);
            this.GBoxLevels.Name = "GBoxLevels";
            this.GBoxLevels.Size = new System.Drawing.Size(354, 234);
            this.GBoxLevels.TabIndex = 31;
            this.GBoxLevels.TabStop = false;
            this.GBoxLevels.Text = "Bottle Levels";
            // 
            // labGel2
            // 
            this.labGel2.Location = new System.Drawing.Point(195, 21);
            this.labGel2.Name = "labGel2";
            this.labGel2.Size = new System.Drawing.Size(60, 17);
            this.labGel2.TabIndex = 12;
            this.labGel2.Text = "0000";
            this.labGel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labGel1
            // 
            this.labGel1.Location = new System.Drawing.Point(105, 21);
            this.labGel1.Name = "labGel1";
            this.labGel1.Size = new System.Drawing.Size(60, 17);
            this.labGel1.TabIndex = 11;
            this.labGel1.Text = "0000";
            this.labGel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labWaste
            // 
            this.labWaste.Location = new System.Drawing.Point(15, 21);
            this.labWaste.Name = "labWaste";
            this.labWaste.Size = new System.Drawing.Size(60, 17);
            this.labWaste.TabIndex = 10;
            this.labWaste.Text = "0000";
            this.labWaste.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labCond
            // 
            this.labCond.Location = new System.Drawing.Point(285, 21);
            this.labCond.Name = "labCond";
            this.labCond.Size = new System.Drawing.Size(60, 17);
            this.labCond.TabIndex = 9;
            this.labCond.Text = "0000";
            this.labCond.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tankGel2
            // 
            this.tankGel2.Caption = "Gel 2";
            this.tankGel2.CaptionPosition = NationalInstruments.UI.CaptionPosition.Bottom;
            this.tankGel2.FillColor = System.Drawing.Color.Blue;
            this.tankGel2.Location = new System.Drawing.Point(192, 41);
            this.tankGel2.Name = "tankGel2";
            this.tankGel2.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.tankGel2.Size = new System.Drawing.Size(63, 175);
            this.tankGel2.TabIndex = 8;
            // 
            // tankWaste
            // 
            this.tankWaste.Caption = "Waste";
            this.tankWaste.CaptionPosition = NationalInstruments.UI.CaptionPosition.Bottom;
            this.tankWaste.FillColor = System.Drawing.Color.Yellow;
            this.tankWaste.FillStyle = NationalInstruments.UI.FillStyle.HorizontalGradient;
            this.tankWaste.Location = new System.Drawing.Point(12, 41);
            this.tankWaste.Name = "tankWaste";
            this.tankWaste.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.tankWaste.Size = new System.Drawing.Size(63, 175);
            this.tankWaste.TabIndex = 7;
            // 
            // tankGel1
            // 
            this.tankGel1.Caption = "Gel 1";
            this.tankGel1.CaptionPosition = NationalInstruments.UI.CaptionPosition.Bottom;
            this.tankGel1.FillColor = System.Drawing.Color.Indigo;
            this.tankGel1.FillStyle = NationalInstruments.UI.FillStyle.HorizontalGradient;
            this.tankGel1.Location = new System.Drawing.Point(102, 41);
            this.tankGel1.Name = "tankGel1";
            this.tankGel1.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.tankGel1.Size = new System.Drawing.Size(63, 175);
            this.tankGel1.TabIndex = 5;
            // 
            // tankCond
            // 
            this.tankCond.Caption = "Cond.";
            this.tankCond.CaptionPosition = NationalInstruments.UI.CaptionPosition.Bottom;
            this.tankCond.FillColor = System.Drawing.Color.Red;
            this.tankCond.FillStyle = NationalInstruments.UI.FillStyle.HorizontalGradient;
            this.tankCond.Location = new System.Drawing.Point(282, 41);
            this.tankCond.Name = "tankCond";
            this.tankCond.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.tankCond.Size = new System.Drawing.Size(63, 175);
            this.tankCond.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 530);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 19);
            this.label8.TabIndex = 32;
            this.label8.Text = "--";
            // 
            // GBoxHV
            // 
            this.GBoxHV.Controls.Add(this.labIndHV);
            this.GBoxHV.Controls.Add(this.label21);
            this.GBoxHV.Controls.Add(this.label22);
            this.GBoxHV.Controls.Add(this.txtAvgV);
            this.GBoxHV.Controls.Add(this._labelHVPSCurrentMA);
            this.GBoxHV.Controls.Add(this.label20);
            this.GBoxHV.Controls.Add(this._labelHVPSVKV);
            this.GBoxHV.Controls.Add(this._labelHVPSVoltage);
            this.GBoxHV.Controls.Add(this.txtActualCurrentMA);
            this.GBoxHV.Controls.Add(this.txtActualVoltageKV);
            this.GBoxHV.Controls.Add(this.label19);
            this.GBoxHV.Controls.Add(this.label18);
            this.GBoxHV.Controls.Add(this.label17);
            this.GBoxHV.Controls.Add(this.numFreqHz);
            this.GBoxHV.Controls.Add(this.comboHVWave);
            this.GBoxHV.Controls.Add(this.label16);
            this.GBoxHV.Controls.Add(this.numPosHKV);
            this.GBoxHV.Controls.Add(this.numNegHKV);
            this.GBoxHV.Controls.Add(this.labInterlock);
            this.GBoxHV.Controls.Add(this.label2);
            this.GBoxHV.Controls.Add(this.label1);
            this.GBoxHV.Controls.Add(this.btnHV);
            this.GBoxHV.Controls.Add(this.labPcnt);
            this.GBoxHV.Controls.Add(this._labelHVPSCurrent);
            this.GBoxHV.Controls.Add(this.labVDC);
            this.GBoxHV.Controls.Add(this._labelHVPSKV);
            this.GBoxHV.Controls.Add(this.txtM);
            this.GBoxHV.Controls.Add(this.txtVDC);
            this.GBoxHV.Controls.Add(this.btnSetHV);
            this.GBoxHV.Location = new System.Drawing.Point(360, 341);
            this.GBoxHV.Name = "GBoxHV";
            this.GBoxHV.Size = new System.Drawing.Size(379, 184);
            this.GBoxHV.TabIndex = 33;
            this.GBoxHV.TabStop = false;
            this.GBoxHV.Text = "HVPS";
            // 
            // labIndHV
            // 
            this.labIndHV.BackColor = System.Drawing.Color.Green;
            this.labIndHV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labIndHV.Location = new System.Drawing.Point(87, 28);
            this.labIndHV.Name = "labIndHV";
            this.labIndHV.Size = new System.Drawing.Size(13, 13);
            this.labIndHV.TabIndex = 54;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(345, 157);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 13);
            this.label21.TabIndex = 53;
            this.label21.Text = "kV";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(234, 157);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(32, 13);
            this.label22.TabIndex = 52;
            this.label22.Text = "Avg.:";
            // 
            // txtAvgV
            // 
            this.txtAvgV.BackColor = System.Drawing.Color.White;
            this.txtAvgV.Location = new System.Drawing.Point(272, 154);
            this.txtAvgV.Name = "txtAvgV";
            this.txtAvgV.ReadOnly = true;
            this.txtAvgV.Size = new System.Drawing.Size(67, 20);
            this.txtAvgV.TabIndex = 51;
            this.txtAvgV.Text = "0";
            this.txtAvgV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _labelHVPSCurrentMA
            // 
            this._labelHVPSCurrentMA.AutoSize = true;
            this._labelHVPSCurrentMA.Location = new System.Drawing.Point(188, 157);
            this._labelHVPSCurrentMA.Name = "_labelHVPSCurrentMA";
            this._labelHVPSCurrentMA.Size = new System.Drawing.Size(22, 13);
            this._labelHVPSCurrentMA.TabIndex = 50;
            this._labelHVPSCurrentMA.Text = "mA";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(18, 157);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 13);
            this.label20.TabIndex = 49;
            this.label20.Text = "Current:";
            // 
            // _labelHVPSVKV
            // 
            this._labelHVPSVKV.AutoSize = true;
            this._labelHVPSVKV.Location = new System.Drawing.Point(188, 134);
            this._labelHVPSVKV.Name = "_labelHVPSVKV";
            this._labelHVPSVKV.Size = new System.Drawing.Size(20, 13);
            this._labelHVPSVKV.TabIndex = 48;
            this._labelHVPSVKV.Text = "kV";
            // 
            // _labelHVPSVoltage
            // 
            this._labelHVPSVoltage.AutoSize = true;
            this._labelHVPSVoltage.Location = new System.Drawing.Point(16, 134);
            this._labelHVPSVoltage.Name = "_labelHVPSVoltage";
            this._labelHVPSVoltage.Size = new System.Drawing.Size(46, 13);
            this._labelHVPSVoltage.TabIndex = 47;
            this._labelHVPSVoltage.Text = "Voltage:";
            // 
            // txtActualCurrentMA
            // 
            this.txtActualCurrentMA.AcceptsTab = true;
            this.txtActualCurrentMA.BackColor = System.Drawing.Color.White;
            this.txtActualCurrentMA.Location = new System.Drawing.Point(68, 154);
            this.txtActualCurrentMA.Name = "txtActualCurrentMA";
            this.txtActualCurrentMA.ReadOnly = true;
            this.txtActualCurrentMA.Size = new System.Drawing.Size(114, 20);
            this.txtActualCurrentMA.TabIndex = 46;
            this.txtActualCurrentMA.Text = "0";
            this.txtActualCurrentMA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtActualVoltageKV
            // 
            this.txtActualVoltageKV.BackColor = System.Drawing.Color.White;
            this.txtActualVoltageKV.Location = new System.Drawing.Point(68, 131);
            this.txtActualVoltageKV.Name = "txtActualVoltageKV";
            this.txtActualVoltageKV.ReadOnly = true;
            this.txtActualVoltageKV.Size = new System.Drawing.Size(114, 20);
            this.txtActualVoltageKV.TabIndex = 45;
            this.txtActualVoltageKV.Text = "0";
            this.txtActualVoltageKV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(14, 73);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 20);
            this.label19.TabIndex = 44;
            this.label19.Text = "Wave form:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(191, 103);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 13);
            this.label18.TabIndex = 43;
            this.label18.Text = "Hz";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(14, 99);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 20);
            this.label17.TabIndex = 42;
            this.label17.Text = "Frequency:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numFreqHz
            // 
            this.numFreqHz.Location = new System.Drawing.Point(97, 99);
            this.numFreqHz.Name = "numFreqHz";
            this.numFreqHz.Size = new System.Drawing.Size(85, 20);
            this.numFreqHz.TabIndex = 41;
            this.numFreqHz.ThousandsSeparator = true;
            this.numFreqHz.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // comboHVWave
            // 
            this.comboHVWave.FormattingEnabled = true;
            this.comboHVWave.Location = new System.Drawing.Point(97, 72);
            this.comboHVWave.Name = "comboHVWave";
            this.comboHVWave.Size = new System.Drawing.Size(121, 21);
            this.comboHVWave.TabIndex = 40;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(343, 72);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 13);
            this.label16.TabIndex = 39;
            this.label16.Text = "kV +";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numPosHKV
            // 
            this.numPosHKV.DecimalPlaces = 1;
            this.numPosHKV.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosHKV.Location = new System.Drawing.Point(254, 70);
            this.numPosHKV.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numPosHKV.Name = "numPosHKV";
            this.numPosHKV.Size = new System.Drawing.Size(85, 20);
            this.numPosHKV.TabIndex = 38;
            this.numPosHKV.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numNegHKV
            // 
            this.numNegHKV.DecimalPlaces = 1;
            this.numNegHKV.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numNegHKV.Location = new System.Drawing.Point(254, 98);
            this.numNegHKV.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            65536});
            this.numNegHKV.Name = "numNegHKV";
            this.numNegHKV.Size = new System.Drawing.Size(85, 20);
            this.numNegHKV.TabIndex = 37;
            // 
            // labInterlock
            // 
            this.labInterlock.AutoSize = true;
            this.labInterlock.Location = new System.Drawing.Point(63, 51);
            this.labInterlock.Name = "labInterlock";
            this.labInterlock.Size = new System.Drawing.Size(37, 13);
            this.labInterlock.TabIndex = 36;
            this.labInterlock.Text = "OPEN";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 35;
            this.label2.Text = "Interlock:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(113, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Enable";
            // 
            // btnHV
            // 
            this.btnHV.Location = new System.Drawing.Point(7, 22);
            this.btnHV.Name = "btnHV";
            this.btnHV.Size = new System.Drawing.Size(75, 23);
            this.btnHV.TabIndex = 31;
            this.btnHV.Text = "ON";
            this.btnHV.UseVisualStyleBackColor = true;
            this.btnHV.Click += new System.EventHandler(this.btnHV_Click);
            // 
            // labPcnt
            // 
            this.labPcnt.AutoSize = true;
            this.labPcnt.Location = new System.Drawing.Point(345, 47);
            this.labPcnt.Name = "labPcnt";
            this.labPcnt.Size = new System.Drawing.Size(15, 13);
            this.labPcnt.TabIndex = 28;
            this.labPcnt.Text = "%";
            // 
            // _labelHVPSCurrent
            // 
            this._labelHVPSCurrent.AutoSize = true;
            this._labelHVPSCurrent.Location = new System.Drawing.Point(186, 47);
            this._labelHVPSCurrent.Name = "_labelHVPSCurrent";
            this._labelHVPSCurrent.Size = new System.Drawing.Size(62, 13);
            this._labelHVPSCurrent.TabIndex = 27;
            this._labelHVPSCurrent.Text = "Modulation:";
            // 
            // labVDC
            // 
            this.labVDC.AutoSize = true;
            this.labVDC.Location = new System.Drawing.Point(184, 22);
            this.labVDC.Name = "labVDC";
            this.labVDC.Size = new System.Drawing.Size(64, 13);
            this.labVDC.TabIndex = 25;
            this.labVDC.Text = "E. Volts DC:";
            // 
            // _labelHVPSKV
            // 
            this._labelHVPSKV.AutoSize = true;
            this._labelHVPSKV.Location = new System.Drawing.Point(345, 100);
            this._labelHVPSKV.Name = "_labelHVPSKV";
            this._labelHVPSKV.Size = new System.Drawing.Size(26, 13);
            this._labelHVPSKV.TabIndex = 24;
            this._labelHVPSKV.Text = "kV -";
            this._labelHVPSKV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtM
            // 
            this.txtM.AcceptsTab = true;
            this.txtM.BackColor = System.Drawing.Color.White;
            this.txtM.Location = new System.Drawing.Point(254, 44);
            this.txtM.Name = "txtM";
            this.txtM.ReadOnly = true;
            this.txtM.Size = new System.Drawing.Size(85, 20);
            this.txtM.TabIndex = 22;
            this.txtM.Text = "0";
            this.txtM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVDC
            // 
            this.txtVDC.BackColor = System.Drawing.Color.White;
            this.txtVDC.Location = new System.Drawing.Point(254, 19);
            this.txtVDC.Name = "txtVDC";
            this.txtVDC.ReadOnly = true;
            this.txtVDC.Size = new System.Drawing.Size(87, 20);
            this.txtVDC.TabIndex = 21;
            this.txtVDC.Text = "0";
            this.txtVDC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnSetHV
            // 
            this.btnSetHV.Location = new System.Drawing.Point(254, 124);
            this.btnSetHV.Name = "btnSetHV";
            this.btnSetHV.Size = new System.Drawing.Size(87, 27);
            this.btnSetHV.TabIndex = 20;
            this.btnSetHV.Text = "Set";
            this.btnSetHV.UseVisualStyleBackColor = true;
            this.btnSetHV.Click += new System.EventHandler(this.btnSetHV_Click);
            // 
            // FormHardwareTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(756, 572);
            this.Controls.Add(this.GBoxHV);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.GBoxLevels);
            this.Controls.Add(this.GBoxValves);
            this.Controls.Add(this.GBoxPressure);
            this.Controls.Add(this.GBoxStage);
            this.Controls.Add(this.GBoxPump);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormHardwareTest";
            this.ShowIcon = false;
            this.Text = "Hardware Testing Screen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHardwareTest_FormClosing);
            this.Shown += new System.EventHandler(this.FormHardwareTest_Shown);
            this.GBoxPressure.ResumeLayout(false);
            this.GBoxPressure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meterPressure)).EndInit();
            this.GBoxStage.ResumeLayout(false);
            this.GBoxStage.PerformLayout();
            this.GBoxValves.ResumeLayout(false);
            this.GBoxPump.ResumeLayout(false);
            this.GBoxPump.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTargetPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowRate)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.GBoxLevels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tankGel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tankWaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tankGel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tankCond)).EndInit();
            this.GBoxHV.ResumeLayout(false);
            this.GBoxHV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFreqHz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosHKV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegHKV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labPumpStat;
        private System.Windows.Forms.GroupBox GBoxPressure;
        private System.Windows.Forms.Label _PrLabel;
        private System.Windows.Forms.GroupBox GBoxStage;
        private System.Windows.Forms.Label _StageCurrentLabel;
        private System.Windows.Forms.TextBox txtStagePosition;
        private System.Windows.Forms.ListBox listBoxStage;
        private System.Windows.Forms.Button _StageMoveButton;
        private System.Windows.Forms.GroupBox GBoxValves;
        private System.Windows.Forms.Button btnResVentValve;
        private System.Windows.Forms.Button btnWasteValve;
        private System.Windows.Forms.GroupBox GBoxPump;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboValvePos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numFlowRate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numTargetPos;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSetPump;
        private System.Windows.Forms.Label labCurPos;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox GBoxLevels;
        private NationalInstruments.UI.WindowsForms.Tank tankGel2;
        private NationalInstruments.UI.WindowsForms.Tank tankWaste;
        private NationalInstruments.UI.WindowsForms.Tank tankCond;
        private NationalInstruments.UI.WindowsForms.Tank tankGel1;
        private System.Windows.Forms.Label labGel2;
        private System.Windows.Forms.Label labGel1;
        private System.Windows.Forms.Label labWaste;
        private System.Windows.Forms.Label labCond;
        private System.Windows.Forms.Label labPressure;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labLowPress;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labRawPress;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labHoldingTray;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnResetStage;
        private System.Windows.Forms.GroupBox GBoxHV;
        private System.Windows.Forms.Label _labelHVPSCurrentMA;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label _labelHVPSVKV;
        private System.Windows.Forms.Label _labelHVPSVoltage;
        private System.Windows.Forms.TextBox txtActualCurrentMA;
        private System.Windows.Forms.TextBox txtActualVoltageKV;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numFreqHz;
        private System.Windows.Forms.ComboBox comboHVWave;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numPosHKV;
        private System.Windows.Forms.NumericUpDown numNegHKV;
        private System.Windows.Forms.Label labInterlock;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnHV;
        private System.Windows.Forms.Label labPcnt;
        private System.Windows.Forms.Label _labelHVPSCurrent;
        private System.Windows.Forms.Label labVDC;
        private System.Windows.Forms.Label _labelHVPSKV;
        private System.Windows.Forms.TextBox txtM;
        private System.Windows.Forms.TextBox txtVDC;
        private System.Windows.Forms.Button btnSetHV;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtAvgV;
        private System.Windows.Forms.Button btnLED;
        private NationalInstruments.UI.WindowsForms.Meter meterPressure;
        private System.Windows.Forms.Label labInd_LED;
        private System.Windows.Forms.Label labInd_VentValve;
        private System.Windows.Forms.Label labInd_WasteValve;
        private System.Windows.Forms.Label labIndHV;
    }
}
