namespace Multicolor
{
    partial class frmReprocess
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
            this.labRawCV = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.textRawCVPath = new System.Windows.Forms.TextBox();
            this.textSpecCal = new System.Windows.Forms.TextBox();
            this.labSpecCal = new System.Windows.Forms.Label();
            this.btnLoadSpecCal = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labRawCV
            // 
            this.labRawCV.Location = new System.Drawing.Point(12, 30);
            this.labRawCV.Name = "labRawCV";
            this.labRawCV.Size = new System.Drawing.Size(118, 20);
            this.labRawCV.TabIndex = 0;
            this.labRawCV.Text = "RawCV File:";
            this.labRawCV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(437, 29);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(31, 23);
            this.btnBrowse.TabIndex = 16;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // textRawCVPath
            // 
            this.textRawCVPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textRawCVPath.Location = new System.Drawing.Point(136, 31);
            this.textRawCVPath.Name = "textRawCVPath";
            this.textRawCVPath.Size = new System.Drawing.Size(293, 20);
            this.textRawCVPath.TabIndex = 15;
            this.textRawCVPath.TextChanged += new System.EventHandler(this.textRawCVPath_TextChanged);
            // 
            // textSpecCal
            // 
            this.textSpecCal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textSpecCal.Location = new System.Drawing.Point(136, 61);
            this.textSpecCal.Name = "textSpecCal";
            this.textSpecCal.Size = new System.Drawing.Size(293, 20);
            this.textSpecCal.TabIndex = 18;
            this.textSpecCal.TextChanged += new System.EventHandler(this.textRawCVPath_TextChanged);
            // 
            // labSpecCal
            // 
            this.labSpecCal.Location = new System.Drawing.Point(12, 61);
            this.labSpecCal.Name = "labSpecCal";
            this.labSpecCal.Size = new System.Drawing.Size(118, 20);
            this.labSpecCal.TabIndex = 17;
            this.labSpecCal.Text = "Spec. Cal. File:";
            this.labSpecCal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnLoadSpecCal
            // 
            this.btnLoadSpecCal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadSpecCal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadSpecCal.Location = new System.Drawing.Point(437, 58);
            this.btnLoadSpecCal.Name = "btnLoadSpecCal";
            this.btnLoadSpecCal.Size = new System.Drawing.Size(31, 23);
            this.btnLoadSpecCal.TabIndex = 19;
            this.btnLoadSpecCal.Text = "...";
            this.btnLoadSpecCal.UseVisualStyleBackColor = true;
            this.btnLoadSpecCal.Click += new System.EventHandler(this.btnLoadSpecCal_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(393, 106);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(312, 106);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmReprocess
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 134);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnLoadSpecCal);
            this.Controls.Add(this.textSpecCal);
            this.Controls.Add(this.labSpecCal);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.textRawCVPath);
            this.Controls.Add(this.labRawCV);
            this.MinimumSize = new System.Drawing.Size(392, 172);
            this.Name = "frmReprocess";
            this.Text = "frmReprocess";
            this.Load += new System.EventHandler(this.frmReprocess_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labRawCV;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox textRawCVPath;
        private System.Windows.Forms.TextBox textSpecCal;
        private System.Windows.Forms.Label labSpecCal;
        private System.Windows.Forms.Button btnLoadSpecCal;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
    }
}
