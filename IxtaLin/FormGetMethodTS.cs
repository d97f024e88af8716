/*
 * A small dialog for a method's time shift: use the configured (global) slope and intercept, or
 * the method's own. MethodTimshift shows it on the given values and writes them back only on OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxtaLin
{
    /// <summary>
    /// Shows a modal dialog that chooses between the configured time shift and a method's own slope
    /// and intercept. MethodTimshift copies the caller's values into the controls and matches the
    /// number boxes to the checkbox. It writes the values back through its ref parameters only on
    /// OK and returns true; otherwise it returns false and leaves them unchanged.
    /// </summary>
    public class FormGetMethodTS : Form
    {
        private CheckBox checkUseGlobal;
        private Label labSlope;
        private Label labIntercept;
        private NumericUpDown numSlope;
        private NumericUpDown numIntercept;
        private Button btnOK;
        private Button btnCancel;

        public FormGetMethodTS()
        {
            InitializeComponent();
        }

        public static bool MethodTimshift(ref bool useGlobal, ref double slope, ref double intercept)
        {
            using (FormGetMethodTS frm = new FormGetMethodTS())
            {
                frm.checkUseGlobal.Checked = useGlobal;
                // The spin boxes only take -1000 to 1000, so a slope of 1500 shows as 1000 and
                // comes back as 1000 on OK.
                frm.numSlope.Value = Math.Max(frm.numSlope.Minimum, Math.Min(frm.numSlope.Maximum, (decimal)slope));
                frm.numIntercept.Value = Math.Max(frm.numIntercept.Minimum, Math.Min(frm.numIntercept.Maximum, (decimal)intercept));
                // Called directly so the boxes' enabled state matches the checkbox whether or not
                // setting Checked raised CheckedChanged.
                frm.checkUseGlobal_CheckedChanged(null, null);
                if (frm.ShowDialog() != DialogResult.OK)
                    return false;
                useGlobal = frm.checkUseGlobal.Checked;
                slope = (double)frm.numSlope.Value;
                intercept = (double)frm.numIntercept.Value;
                return true;
            }
        }

        private void checkUseGlobal_CheckedChanged(object sender, EventArgs e)
        {
            numSlope.Enabled = numIntercept.Enabled = !checkUseGlobal.Checked;
        }

        private void InitializeComponent()
        {
            this.checkUseGlobal = new CheckBox();
            this.labSlope = new Label();
            this.labIntercept = new Label();
            this.numSlope = new NumericUpDown();
            this.numIntercept = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // checkUseGlobal
            // 
            this.checkUseGlobal.Location = new Point(10, 10);
            this.checkUseGlobal.Name = "checkUseGlobal";
            this.checkUseGlobal.Size = new Size(250, 20);
            this.checkUseGlobal.Text = "Use the configured time shift";
            this.checkUseGlobal.CheckedChanged += new EventHandler(this.checkUseGlobal_CheckedChanged);
            // 
            // labSlope, numSlope
            // 
            this.labSlope.Location = new Point(10, 42);
            this.labSlope.Size = new Size(80, 20);
            this.labSlope.Text = "Slope";
            this.numSlope.DecimalPlaces = 9;
            this.numSlope.Increment = 0.0001M;
            this.numSlope.Location = new Point(100, 40);
            this.numSlope.Maximum = 1000;
            this.numSlope.Minimum = -1000;
            this.numSlope.Name = "numSlope";
            this.numSlope.Size = new Size(140, 20);
            // 
            // labIntercept, numIntercept
            // 
            this.labIntercept.Location = new Point(10, 72);
            this.labIntercept.Size = new Size(80, 20);
            this.labIntercept.Text = "Intercept";
            this.numIntercept.DecimalPlaces = 9;
            this.numIntercept.Increment = 0.01M;
            this.numIntercept.Location = new Point(100, 70);
            this.numIntercept.Maximum = 1000;
            this.numIntercept.Minimum = -1000;
            this.numIntercept.Name = "numIntercept";
            this.numIntercept.Size = new Size(140, 20);
            // 
            // btnOK, btnCancel
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(85, 105);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(165, 105);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // FormGetMethodTS
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(255, 140);
            this.Controls.AddRange(new Control[] { this.checkUseGlobal, this.labSlope, this.numSlope, this.labIntercept, this.numIntercept, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGetMethodTS";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Method Time Shift";
            this.ResumeLayout(false);
        }
    }
}
