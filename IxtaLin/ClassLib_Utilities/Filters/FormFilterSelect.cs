/*
 * The data viewer's filter dialog: GetFilterSelect offers the filters of EFILTERS, each with its
 * parameters, starting from the filter given and the values in the static holders
 * (AveragingParams, ConvParams, SGParams, WaveletParams, FFtParams); on OK it returns the choice
 * and leaves the values in the holders. Only the chosen filter's parameters can be edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ClassLib_Utilities.Filters
{
    /// <summary>
    /// Shows modally through GetFilterSelect; the parameter holders below are static, so the values
    /// chosen stay for the rest of the run and seed each later opening of the dialog.
    /// </summary>
    public class FormFilterSelect : Form
    {
        public static class AveragingParams { public static int numPoints = 7; }
        public static class ConvParams { public static int Iterations = 7; }
        public static class SGParams { public static int numPoints = 35; public static int order = 4; }
        public static class WaveletParams { public static int WaveletCoef = 12; public static double WaveletFrac = 0.05; }
        public static class FFtParams { public static double FFtPeakRatio = 6.0; public static double FFtFrac = 0.1; }

        private Label labelFilter;
        private ComboBox comboFilter;
        private NumericUpDown numAvgPoints, numConvIterations, numSgPoints, numSgOrder, numWaveletCoef, numWaveletFrac, numFFtPeakRatio, numFFtFrac;
        private Button buttonOK, buttonCancel;

        public FormFilterSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True, with filter and the holders set, when the dialog is closed with OK.
        /// </summary>
        public static bool GetFilterSelect(ref EFILTERS filter)
        {
            using (FormFilterSelect form = new FormFilterSelect())
            {
                // Each saved value is clamped into its control's range first, since NumericUpDown
                // rejects a Value outside Minimum to Maximum.
                form.numAvgPoints.Value = Fit(form.numAvgPoints, AveragingParams.numPoints);
                form.numConvIterations.Value = Fit(form.numConvIterations, ConvParams.Iterations);
                // Points must be set before order: setting it raises numSgPoints_ValueChanged,
                // which lowers the order's Maximum. For example, points 3 makes the order's
                // maximum 2, so a saved order of 4 is clamped to 2 on the next line.
                form.numSgPoints.Value = Fit(form.numSgPoints, SGParams.numPoints);
                form.numSgOrder.Value = Fit(form.numSgOrder, SGParams.order);
                form.numWaveletCoef.Value = Fit(form.numWaveletCoef, WaveletParams.WaveletCoef);
                form.numWaveletFrac.Value = Fit(form.numWaveletFrac, WaveletParams.WaveletFrac);
                form.numFFtPeakRatio.Value = Fit(form.numFFtPeakRatio, FFtParams.FFtPeakRatio);
                form.numFFtFrac.Value = Fit(form.numFFtFrac, FFtParams.FFtFrac);
                // Setting the index raises comboFilter_SelectedIndexChanged, which enables only
                // the chosen filter's fields.
                form.comboFilter.SelectedIndex = (int)filter;
                if (form.ShowDialog() != DialogResult.OK)
                    return false;
                // The combo lists the filters in EFILTERS order, so the index converts straight
                // back.
                filter = (EFILTERS)form.comboFilter.SelectedIndex;
                // The whole-number fields have no decimal places, so these casts lose nothing.
                AveragingParams.numPoints = (int)form.numAvgPoints.Value;
                ConvParams.Iterations = (int)form.numConvIterations.Value;
                SGParams.numPoints = (int)form.numSgPoints.Value;
                SGParams.order = (int)form.numSgOrder.Value;
                WaveletParams.WaveletCoef = (int)form.numWaveletCoef.Value;
                WaveletParams.WaveletFrac = (double)form.numWaveletFrac.Value;
                FFtParams.FFtPeakRatio = (double)form.numFFtPeakRatio.Value;
                FFtParams.FFtFrac = (double)form.numFFtFrac.Value;
                return true;
            }
        }

        /// <summary>
        /// For example, a value of 0 for a field whose range is 1 to 200 becomes 1.
        /// </summary>
        private static decimal Fit(NumericUpDown num, double value)
        {
            return Math.Max(num.Minimum, Math.Min(num.Maximum, (decimal)value));
        }

        /// <summary>
        /// A polynomial order must stay below the window it is fitted to.
        /// </summary>
        private void numSgPoints_ValueChanged(object sender, EventArgs e)
        {
            // A window of 35 points gives min(10, 34) = 10; a window of 5 gives a maximum order of
            // 4.
            numSgOrder.Maximum = Math.Min(10, numSgPoints.Value - 1);
        }

        private void comboFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Labels and buttons are not NumericUpDown, so they stay enabled; every numeric field
            // gets its filter index as Tag in AddParam.
            foreach (Control c in Controls)
                if (c is NumericUpDown)
                    c.Enabled = (int)c.Tag == comboFilter.SelectedIndex;
        }

        private void AddParam(NumericUpDown num, string text, EFILTERS filter, int row, decimal min, decimal max, int decimals)
        {
            // Rows are 28 pixels apart, so the last row (7) sits at about 241, above the buttons
            // at 276.
            Label label = new Label { Text = text, Location = new Point(12, 47 + 28 * row), Size = new Size(190, 20), TextAlign = ContentAlignment.MiddleRight };
            num.Location = new Point(210, 45 + 28 * row);
            num.Name = "num" + row;
            num.Size = new Size(80, 20);
            num.Minimum = min;
            num.Maximum = max;
            num.DecimalPlaces = decimals;
            // Fields with two decimal places step by 0.01, the others by 1.
            num.Increment = decimals > 0 ? 0.01m : 1;
            num.Tag = (int)filter;
            this.Controls.AddRange(new Control[] { label, num });
        }

        /// <summary>
        /// The parameter fields are added to Controls by AddParam before the label, combo and
        /// buttons at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFilter = new Label();
            this.comboFilter = new ComboBox();
            this.numAvgPoints = new NumericUpDown();
            this.numConvIterations = new NumericUpDown();
            this.numSgPoints = new NumericUpDown();
            this.numSgOrder = new NumericUpDown();
            this.numWaveletCoef = new NumericUpDown();
            this.numWaveletFrac = new NumericUpDown();
            this.numFFtPeakRatio = new NumericUpDown();
            this.numFFtFrac = new NumericUpDown();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // labelFilter
            // 
            this.labelFilter.Location = new Point(12, 15);
            this.labelFilter.Name = "labelFilter";
            this.labelFilter.Size = new Size(60, 20);
            this.labelFilter.Text = "Filter";
            // 
            // comboFilter
            // 
            this.comboFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboFilter.Items.AddRange(new object[] { "Moving average", "Convolution", "Savitzky-Golay", "Wavelet", "Fourier deconvolution" });
            this.comboFilter.Location = new Point(80, 12);
            this.comboFilter.Name = "comboFilter";
            this.comboFilter.Size = new Size(210, 21);
            this.comboFilter.SelectedIndexChanged += new EventHandler(this.comboFilter_SelectedIndexChanged);
            // 
            // parameters, one row each
            // 
            AddParam(this.numAvgPoints, "Average: points", EFILTERS.Avg, 0, 1, 200, 0);
            AddParam(this.numConvIterations, "Convolution: iterations", EFILTERS.Conv, 1, 1, 50, 0);
            AddParam(this.numSgPoints, "Savitzky-Golay: points", EFILTERS.SG, 2, 3, 201, 0);
            AddParam(this.numSgOrder, "Savitzky-Golay: order", EFILTERS.SG, 3, 0, 10, 0);
            AddParam(this.numWaveletCoef, "Wavelet: levels", EFILTERS.Wavelet, 4, 1, 20, 0);
            AddParam(this.numWaveletFrac, "Wavelet: fraction kept", EFILTERS.Wavelet, 5, 0.01m, 1, 2);
            AddParam(this.numFFtPeakRatio, "Fourier: peak ratio", EFILTERS.FFT, 6, 1, 100, 2);
            AddParam(this.numFFtFrac, "Fourier: fraction kept", EFILTERS.FFT, 7, 0.01m, 1, 2);
            this.numSgPoints.ValueChanged += new EventHandler(this.numSgPoints_ValueChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(134, 276);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 25);
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(215, 276);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 25);
            this.buttonCancel.Text = "Cancel";
            // 
            // FormFilterSelect
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(304, 313);
            this.Controls.AddRange(new Control[] { this.labelFilter, this.comboFilter, this.buttonOK, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFilterSelect";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Filter";
            this.ResumeLayout(false);
        }
    }
}
