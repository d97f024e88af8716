/*
 * A small dialog for the capillary fills of a separation method's conditioning step: pressure and
 * time of the conditioning solution fill and of the gel fill. GetFillCapSettings shows it on the
 * given values and writes them back only on OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxtaLin
{
    public class FormFillCapSettings : Form
    {
        private Label labCond;
        private Label labGel;
        private Label labPress;
        private Label labTime;
        private NumericUpDown numCondPress;
        private NumericUpDown numCondTime;
        private NumericUpDown numGelPress;
        private NumericUpDown numGelTime;
        private Button btnOK;
        private Button btnCancel;

        public FormFillCapSettings()
        {
            InitializeComponent();
            // Pressure limits come from AppInfo.PressTrans, so they are set here, after
            // InitializeComponent has created the fields.
            foreach (NumericUpDown n in new[] { numCondPress, numGelPress })
            {
                n.Minimum = (decimal)AppInfo.PressTrans.MinPres_PSI;
                n.Maximum = (decimal)AppInfo.PressTrans.MaxPres_PSI;
            }
        }

        public static bool GetFillCapSettings(ref int condTime, ref double condPress, ref int gelTime, ref double gelPress)
        {
            using (FormFillCapSettings frm = new FormFillCapSettings())
            {
                // Assigning a Value outside Minimum and Maximum throws, so each incoming value is
                // first pulled into range; for example, a condTime of 5000 becomes 3600.
                frm.numCondTime.Value = Clamp(frm.numCondTime, condTime);
                frm.numCondPress.Value = Clamp(frm.numCondPress, (decimal)condPress);
                frm.numGelTime.Value = Clamp(frm.numGelTime, gelTime);
                frm.numGelPress.Value = Clamp(frm.numGelPress, (decimal)gelPress);
                // On Cancel or Escape, the ref arguments stay as they were passed in.
                if (frm.ShowDialog() != DialogResult.OK)
                    return false;
                // The time fields show no decimals, so the int casts lose nothing.
                condTime = (int)frm.numCondTime.Value;
                condPress = (double)frm.numCondPress.Value;
                gelTime = (int)frm.numGelTime.Value;
                gelPress = (double)frm.numGelPress.Value;
                return true;
            }
        }

        private static decimal Clamp(NumericUpDown n, decimal v)
        {
            // The inner Min caps v at Maximum and the outer Max lifts it to Minimum, so v = -2
            // with Minimum 0 gives 0.
            return Math.Max(n.Minimum, Math.Min(n.Maximum, v));
        }

        /// <summary>
        /// Setting DialogResult on each button makes a click close the dialog with that result.
        /// </summary>
        private void InitializeComponent()
        {
            this.labCond = new Label();
            this.labGel = new Label();
            this.labPress = new Label();
            this.labTime = new Label();
            this.numCondPress = new NumericUpDown();
            this.numCondTime = new NumericUpDown();
            this.numGelPress = new NumericUpDown();
            this.numGelTime = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.labPress.Location = new Point(110, 10);
            this.labPress.Size = new Size(90, 20);
            this.labPress.Text = "Pressure (PSI)";
            this.labTime.Location = new Point(210, 10);
            this.labTime.Size = new Size(90, 20);
            this.labTime.Text = "Time (sec.)";
            this.labCond.Location = new Point(10, 37);
            this.labCond.Size = new Size(95, 20);
            this.labCond.Text = "Conditioning";
            this.labGel.Location = new Point(10, 67);
            this.labGel.Size = new Size(95, 20);
            this.labGel.Text = "Gel";
            // 
            // numeric fields
            // 
            this.numCondPress.DecimalPlaces = 1;
            this.numCondPress.Location = new Point(110, 35);
            this.numCondPress.Name = "numCondPress";
            this.numCondPress.Size = new Size(80, 20);
            this.numCondTime.Location = new Point(210, 35);
            this.numCondTime.Maximum = 3600;
            this.numCondTime.Name = "numCondTime";
            this.numCondTime.Size = new Size(80, 20);
            this.numGelPress.DecimalPlaces = 1;
            this.numGelPress.Location = new Point(110, 65);
            this.numGelPress.Name = "numGelPress";
            this.numGelPress.Size = new Size(80, 20);
            this.numGelTime.Location = new Point(210, 65);
            this.numGelTime.Maximum = 3600;
            this.numGelTime.Name = "numGelTime";
            this.numGelTime.Size = new Size(80, 20);
            // 
            // btnOK, btnCancel
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(130, 100);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(215, 100);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // FormFillCapSettings
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(305, 135);
            this.Controls.AddRange(new Control[] { this.labPress, this.labTime, this.labCond, this.labGel,
                this.numCondPress, this.numCondTime, this.numGelPress, this.numGelTime, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFillCapSettings";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Fill Capillary Settings";
            this.ResumeLayout(false);
        }
    }
}
