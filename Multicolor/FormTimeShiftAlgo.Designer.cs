namespace Multicolor
{
    partial class FormTimeShiftAlgo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.radioFixedCtrLines = new System.Windows.Forms.RadioButton();
            this.radioDynamicLines = new System.Windows.Forms.RadioButton();
            this.radioFixedValues = new System.Windows.Forms.RadioButton();
            this.numSlope = new System.Windows.Forms.NumericUpDown();
            this.labSlope = new System.Windows.Forms.Label();
            this.labIntercept = new System.Windows.Forms.Label();
            this.numIntercept = new System.Windows.Forms.NumericUpDown();
            this.radioFarLines = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.numSlope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntercept)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(85, 190);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(166, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // radioFixedCtrLines
            // 
            this.radioFixedCtrLines.AutoSize = true;
            this.radioFixedCtrLines.Location = new System.Drawing.Point(29, 29);
            this.radioFixedCtrLines.Name = "radioFixedCtrLines";
            this.radioFixedCtrLines.Size = new System.Drawing.Size(112, 17);
            this.radioFixedCtrLines.TabIndex = 2;
            this.radioFixedCtrLines.TabStop = true;
            this.radioFixedCtrLines.Text = "Fi&xed Center Lines";
            this.radioFixedCtrLines.UseVisualStyleBackColor = true;
            this.radioFixedCtrLines.CheckedChanged += new System.EventHandler(this.radioFixedCtrLines_CheckedChanged);
            // 
            // radioDynamicLines
            // 
            this.radioDynamicLines.AutoSize = true;
            this.radioDynamicLines.Location = new System.Drawing.Point(29, 76);
            this.radioDynamicLines.Name = "radioDynamicLines";
            this.radioDynamicLines.Size = new System.Drawing.Size(94, 17);
            this.radioDynamicLines.TabIndex = 3;
            this.radioDynamicLines.TabStop = true;
            this.radioDynamicLines.Text = "&Dynamic Lines";
            this.radioDynamicLines.UseVisualStyleBackColor = true;
            this.radioDynamicLines.CheckedChanged += new System.EventHandler(this.radioFixedCtrLines_CheckedChanged);
            // 
            // radioFixedValues
            // 
            this.radioFixedValues.AutoSize = true;
            this.radioFixedValues.Location = new System.Drawing.Point(29, 99);
            this.radioFixedValues.Name = "radioFixedValues";
            this.radioFixedValues.Size = new System.Drawing.Size(134, 17);
            this.radioFixedValues.TabIndex = 4;
            this.radioFixedValues.TabStop = true;
            this.radioFixedValues.Text = "Fixed Slope && &Intercept";
            this.radioFixedValues.UseVisualStyleBackColor = true;
            this.radioFixedValues.CheckedChanged += new System.EventHandler(this.radioFixedCtrLines_CheckedChanged);
            // 
            // numSlope
            // 
            this.numSlope.DecimalPlaces = 6;
            this.numSlope.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.numSlope.Location = new System.Drawing.Point(135, 123);
            this.numSlope.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numSlope.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numSlope.Name = "numSlope";
            this.numSlope.Size = new System.Drawing.Size(91, 20);
            this.numSlope.TabIndex = 6;
            this.numSlope.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSlope.Value = new decimal(new int[] { 1, 0, 0, 262144 });
            // 
            // labSlope
            // 
            this.labSlope.Location = new System.Drawing.Point(31, 125);
            this.labSlope.Name = "labSlope";
            this.labSlope.Size = new System.Drawing.Size(98, 18);
            this.labSlope.TabIndex = 5;
            this.labSlope.Text = "&Slope";
            this.labSlope.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labIntercept
            // 
            this.labIntercept.Location = new System.Drawing.Point(31, 151);
            this.labIntercept.Name = "labIntercept";
            this.labIntercept.Size = new System.Drawing.Size(98, 18);
            this.labIntercept.TabIndex = 8;
            this.labIntercept.Text = "&Intercept";
            this.labIntercept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numIntercept
            // 
            this.numIntercept.DecimalPlaces = 4;
            this.numIntercept.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numIntercept.Location = new System.Drawing.Point(135, 149);
            this.numIntercept.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numIntercept.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numIntercept.Name = "numIntercept";
            this.numIntercept.Size = new System.Drawing.Size(91, 20);
            this.numIntercept.TabIndex = 7;
            this.numIntercept.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numIntercept.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            // 
            // radioFarLines
            // 
            this.radioFarLines.AutoSize = true;
            this.radioFarLines.Location = new System.Drawing.Point(29, 52);
            this.radioFarLines.Name = "radioFarLines";
            this.radioFarLines.Size = new System.Drawing.Size(140, 17);
            this.radioFarLines.TabIndex = 9;
            this.radioFarLines.TabStop = true;
            this.radioFarLines.Text = "&Far-spaced Center Lines";
            this.radioFarLines.UseVisualStyleBackColor = true;
            // 
            // FormTimeShiftAlgo
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(253, 223);
            this.Controls.Add(this.radioFarLines);
            this.Controls.Add(this.labIntercept);
            this.Controls.Add(this.numIntercept);
            this.Controls.Add(this.labSlope);
            this.Controls.Add(this.numSlope);
            this.Controls.Add(this.radioFixedValues);
            this.Controls.Add(this.radioDynamicLines);
            this.Controls.Add(this.radioFixedCtrLines);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Name = "FormTimeShiftAlgo";
            this.Text = "FormTimeShiftAlgo";
            ((System.ComponentModel.ISupportInitialize)(this.numSlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntercept)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton radioFixedCtrLines;
        private System.Windows.Forms.RadioButton radioDynamicLines;
        private System.Windows.Forms.RadioButton radioFixedValues;
        private System.Windows.Forms.NumericUpDown numSlope;
        private System.Windows.Forms.Label labSlope;
        private System.Windows.Forms.Label labIntercept;
        private System.Windows.Forms.NumericUpDown numIntercept;
        private System.Windows.Forms.RadioButton radioFarLines;
    }
}
