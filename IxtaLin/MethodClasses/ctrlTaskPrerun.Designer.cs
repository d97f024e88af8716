namespace IxtaLin.MethodClasses
{
    partial class ctrlTaskPrerun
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.numTimeSec = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numTimeMin = new System.Windows.Forms.NumericUpDown();
            this.labTime = new System.Windows.Forms.Label();
            this.numKV = new System.Windows.Forms.NumericUpDown();
            this.labVoltage = new System.Windows.Forms.Label();
            this.labelDbg = new System.Windows.Forms.Label();
            this.labPSI3 = new System.Windows.Forms.Label();
            this.numPressPrerun = new System.Windows.Forms.NumericUpDown();
            this.labPress3 = new System.Windows.Forms.Label();
            this.panelBasicControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPressPrerun)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBasicControl
            // 
            this.panelBasicControl.Controls.Add(this.labPSI3);
            this.panelBasicControl.Controls.Add(this.numPressPrerun);
            this.panelBasicControl.Controls.Add(this.labPress3);
            this.panelBasicControl.Controls.Add(this.labelDbg);
            this.panelBasicControl.Controls.Add(this.label3);
            this.panelBasicControl.Controls.Add(this.numTimeSec);
            this.panelBasicControl.Controls.Add(this.label2);
            this.panelBasicControl.Controls.Add(this.label1);
            this.panelBasicControl.Controls.Add(this.numTimeMin);
            this.panelBasicControl.Controls.Add(this.labTime);
            this.panelBasicControl.Controls.Add(this.numKV);
            this.panelBasicControl.Controls.Add(this.labVoltage);
            this.panelBasicControl.Size = new System.Drawing.Size(539, 90);
            this.panelBasicControl.Controls.SetChildIndex(this.panelToolBar, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.labVoltage, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.numKV, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.labTime, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.numTimeMin, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.label1, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.label2, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.numTimeSec, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.label3, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.labelDbg, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.labPress3, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.numPressPrerun, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.labPSI3, 0);
            // 
            // panelToolBar
            // 
            this.panelToolBar.Size = new System.Drawing.Size(539, 25);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(443, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 15);
            this.label3.TabIndex = 41;
            this.label3.Text = "sec";
            // 
            // numTimeSec
            // 
            this.numTimeSec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTimeSec.Location = new System.Drawing.Point(367, 31);
            this.numTimeSec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numTimeSec.Name = "numTimeSec";
            this.numTimeSec.Size = new System.Drawing.Size(70, 23);
            this.numTimeSec.TabIndex = 40;
            this.numTimeSec.ValueChanged += new System.EventHandler(this.numTimeSec_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(312, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 15);
            this.label2.TabIndex = 39;
            this.label2.Text = "min";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(143, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 15);
            this.label1.TabIndex = 38;
            this.label1.Text = "kV";
            // 
            // numTimeMin
            // 
            this.numTimeMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTimeMin.Location = new System.Drawing.Point(236, 31);
            this.numTimeMin.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numTimeMin.Name = "numTimeMin";
            this.numTimeMin.Size = new System.Drawing.Size(70, 23);
            this.numTimeMin.TabIndex = 37;
            this.numTimeMin.ValueChanged += new System.EventHandler(this.numTimeSec_ValueChanged);
            // 
            // labTime
            // 
            this.labTime.AutoSize = true;
            this.labTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTime.Location = new System.Drawing.Point(196, 33);
            this.labTime.Name = "labTime";
            this.labTime.Size = new System.Drawing.Size(34, 15);
            this.labTime.TabIndex = 36;
            this.labTime.Text = "Time";
            // 
            // numKV
            // 
            this.numKV.DecimalPlaces = 2;
            this.numKV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numKV.Location = new System.Drawing.Point(67, 31);
            this.numKV.Name = "numKV";
            this.numKV.Size = new System.Drawing.Size(70, 23);
            this.numKV.TabIndex = 35;
            this.numKV.ValueChanged += new System.EventHandler(this.numVoltage_ValueChanged);
            // 
            // labVoltage
            // 
            this.labVoltage.AutoSize = true;
            this.labVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVoltage.Location = new System.Drawing.Point(14, 33);
            this.labVoltage.Name = "labVoltage";
            this.labVoltage.Size = new System.Drawing.Size(47, 15);
            this.labVoltage.TabIndex = 34;
            this.labVoltage.Text = "Voltage";
            // 
            // labelDbg
            // 
            this.labelDbg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDbg.Location = new System.Drawing.Point(493, 34);
            this.labelDbg.Name = "labelDbg";
            this.labelDbg.Size = new System.Drawing.Size(34, 20);
            this.labelDbg.TabIndex = 42;
            this.labelDbg.Visible = false;
            // 
            // labPSI3
            // 
            this.labPSI3.AutoSize = true;
            this.labPSI3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPSI3.Location = new System.Drawing.Point(312, 62);
            this.labPSI3.Name = "labPSI3";
            this.labPSI3.Size = new System.Drawing.Size(23, 15);
            this.labPSI3.TabIndex = 48;
            this.labPSI3.Text = "PSI";
            // 
            // numPressPrerun
            // 
            this.numPressPrerun.DecimalPlaces = 1;
            this.numPressPrerun.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPressPrerun.Location = new System.Drawing.Point(236, 60);
            this.numPressPrerun.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numPressPrerun.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numPressPrerun.Name = "numPressPrerun";
            this.numPressPrerun.Size = new System.Drawing.Size(70, 23);
            this.numPressPrerun.TabIndex = 47;
            this.numPressPrerun.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numPressPrerun.ValueChanged += new System.EventHandler(this.numPressPrerun_ValueChanged);
            // 
            // labPress3
            // 
            this.labPress3.AutoSize = true;
            this.labPress3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPress3.Location = new System.Drawing.Point(176, 62);
            this.labPress3.Name = "labPress3";
            this.labPress3.Size = new System.Drawing.Size(54, 15);
            this.labPress3.TabIndex = 46;
            this.labPress3.Text = "Pressure:";
            this.labPress3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ctrlTaskPrerun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Header = "Prerun";
            this.Name = "ctrlTaskPrerun";
            this.Size = new System.Drawing.Size(539, 90);
            this.panelBasicControl.ResumeLayout(false);
            this.panelBasicControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPressPrerun)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelDbg;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numTimeSec;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numTimeMin;
        private System.Windows.Forms.Label labTime;
        private System.Windows.Forms.NumericUpDown numKV;
        private System.Windows.Forms.Label labVoltage;
        private System.Windows.Forms.Label labPSI3;
        private System.Windows.Forms.NumericUpDown numPressPrerun;
        private System.Windows.Forms.Label labPress3;
    }
}
