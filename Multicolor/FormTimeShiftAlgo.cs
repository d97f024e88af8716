/*
 * Modal dialog that picks one of four time-shift methods and, for the fixed method, a slope and
 * intercept. GetTimeShiftAlgo loads the current choices into the controls and shows the form. It
 * copies the choices back through its ref arguments only when the user does not cancel.
 */
namespace Multicolor
{
    using System;
    using System.Windows.Forms;

    public partial class FormTimeShiftAlgo : Form
    {
        public FormTimeShiftAlgo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Wired to the center, dynamic and fixed-value buttons; the number boxes are enabled only
        /// while the fixed-value option is checked.
        /// </summary>
        private void radioFixedCtrLines_CheckedChanged(object sender, EventArgs e)
        {
            this.numSlope.Enabled = this.radioFixedValues.Checked;
            this.numIntercept.Enabled = this.radioFixedValues.Checked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public static bool GetTimeShiftAlgo(ref TSA_Options algo, ref double slope, ref double intercept)
        {
            bool result = false;
            FormTimeShiftAlgo f = new FormTimeShiftAlgo();
            // Values are clamped first because setting NumericUpDown.Value outside Minimum to
            // Maximum throws ArgumentOutOfRangeException.
            SafeSet(f.numSlope, (decimal)slope);
            SafeSet(f.numIntercept, (decimal)intercept);
            // An option outside these four cases leaves no button checked. On OK, algo then stays
            // unchanged, since no branch below matches.
            switch (algo)
            {
                case TSA_Options.TSACenterLines:
                    f.radioFixedCtrLines.Checked = true;
                    break;
                case TSA_Options.TSAFarLines:
                    f.radioFarLines.Checked = true;
                    break;
                case TSA_Options.TSAFloatLines:
                    f.radioDynamicLines.Checked = true;
                    break;
                case TSA_Options.TSAFixedSlope:
                    f.radioFixedValues.Checked = true;
                    break;
            }
            // Closing the window with its close box also returns Cancel, which leaves every ref
            // argument untouched.
            if (f.ShowDialog() != DialogResult.Cancel)
            {
                // Slope and intercept come back even when the user did not touch them, so a value
                // clamped by SafeSet returns clamped.
                slope = (double)f.numSlope.Value;
                intercept = (double)f.numIntercept.Value;
                if (f.radioFixedCtrLines.Checked)
                {
                    algo = TSA_Options.TSACenterLines;
                }
                else if (f.radioFarLines.Checked)
                {
                    algo = TSA_Options.TSAFarLines;
                }
                else if (f.radioDynamicLines.Checked)
                {
                    algo = TSA_Options.TSAFloatLines;
                }
                else if (f.radioFixedValues.Checked)
                {
                    algo = TSA_Options.TSAFixedSlope;
                }
                result = true;
            }
            f.Dispose();
            return result;
        }

        private static void SafeSet(NumericUpDown ctrl, decimal val)
        {
            if (val > ctrl.Maximum) val = ctrl.Maximum;
            else if (val < ctrl.Minimum) val = ctrl.Minimum;
            ctrl.Value = val;
        }
    }
}
