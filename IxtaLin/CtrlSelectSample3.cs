/*
 * The sample selection of a separation method put in the run queue: the tray and row the sample
 * step moves the stage to, and a sample ID for each capillary beside the well it dips into
 * (capillary 1 to 12 in the row chosen, 13 to 24 in the next row, and so on). Cancel leaves the
 * method out of the queue. It also converts the tray visual preference to and from its text in
 * the settings; text that names no preference gives NoTabsNoColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxtaLin.MethodClasses;

namespace IxtaLin
{
    public class CtrlSelectSample3 : Form
    {
        private Label labTray;
        private ComboBox comboTray;
        private Label labRow;
        private ComboBox comboRow;
        private DataGridView gridSamples;
        private DataGridViewTextBoxColumn colCapillary;
        private DataGridViewTextBoxColumn colWell;
        private DataGridViewTextBoxColumn colSampleID;
        private Button btnOK;
        private Button btnCancel;

        public CtrlSelectSample3()
        {
            InitializeComponent();
            comboTray.Items.AddRange(AppInfo.TrayNames);
            // The rows a capillary array may be lowered into, as the method editor offers them.
            char[] rowNames = AppInfo.CapCount == 24 ? AppInfo.Tray24Cap : AppInfo.CapCount == 48 ? AppInfo.Tray48Cap : AppInfo.CapCount == 96 ? new char[] { 'A' } : AppInfo.Tray12Cap;
            foreach (char row in rowNames)
                comboRow.Items.Add(row.ToString());
            for (int i = 0; i < AppInfo.CapCount; i++)
                gridSamples.Rows.Add((i + 1).ToString(), "", "");
            // Tray 4 holds the first sample tray.
            comboTray.SelectedIndex = 3;
            comboRow.SelectedIndex = 0;
        }

        /// <summary>
        /// The stage position of the tray and row chosen.
        /// </summary>
        public FS10K_StagePositions SelectedRow
        {
            get { return AppInfo.GetAbsStagePos(comboRow.Text[0] - 'A', comboTray.SelectedIndex); }
        }

        /// <summary>
        /// One record per capillary: its well and the sample ID typed for it.
        /// </summary>
        public SampRec[] Samples
        {
            get
            {
                SampRec[] samples = new SampRec[gridSamples.Rows.Count];
                for (int i = 0; i < samples.Length; i++)
                    samples[i] = new SampRec { Well = (string)gridSamples.Rows[i].Cells[1].Value, sampID = ((string)gridSamples.Rows[i].Cells[2].Value ?? "").Trim() };
                return samples;
            }
        }

        public static TrayVisualPreferences GetTrayVisualPreferencesFromString(string text)
        {
            TrayVisualPreferences pref;
            return Enum.TryParse((text ?? "").Trim(), true, out pref) && Enum.IsDefined(typeof(TrayVisualPreferences), pref) ? pref : TrayVisualPreferences.NoTabsNoColor;
        }

        public static string GetStringFromTrayVisualPreferences(TrayVisualPreferences pref)
        {
            return pref.ToString();
        }

        /// <summary>
        /// Names each capillary's well in the row chosen: capillary 14 in row C is well D2.
        /// </summary>
        private void comboRow_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridSamples.Rows.Count; i++)
                gridSamples.Rows[i].Cells[1].Value = (char)(comboRow.Text[0] + i / 12) + (i % 12 + 1).ToString();
        }

        private void InitializeComponent()
        {
            this.labTray = new Label();
            this.comboTray = new ComboBox();
            this.labRow = new Label();
            this.comboRow = new ComboBox();
            this.gridSamples = new DataGridView();
            this.colCapillary = new DataGridViewTextBoxColumn();
            this.colWell = new DataGridViewTextBoxColumn();
            this.colSampleID = new DataGridViewTextBoxColumn();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridSamples)).BeginInit();
            this.SuspendLayout();
            // 
            // labTray, comboTray, labRow, comboRow
            // 
            this.labTray.AutoSize = true;
            this.labTray.Location = new Point(10, 14);
            this.labTray.Text = "Tray";
            this.comboTray.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboTray.Location = new Point(50, 10);
            this.comboTray.Name = "comboTray";
            this.comboTray.Size = new Size(100, 21);
            this.labRow.AutoSize = true;
            this.labRow.Location = new Point(170, 14);
            this.labRow.Text = "Row";
            this.comboRow.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboRow.Location = new Point(210, 10);
            this.comboRow.Name = "comboRow";
            this.comboRow.Size = new Size(60, 21);
            this.comboRow.SelectedIndexChanged += new EventHandler(this.comboRow_SelectedIndexChanged);
            // 
            // gridSamples
            // 
            this.gridSamples.AllowUserToAddRows = false;
            this.gridSamples.AllowUserToDeleteRows = false;
            this.gridSamples.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridSamples.Columns.AddRange(new DataGridViewColumn[] { this.colCapillary, this.colWell, this.colSampleID });
            this.gridSamples.Location = new Point(10, 42);
            this.gridSamples.Name = "gridSamples";
            this.gridSamples.RowHeadersVisible = false;
            this.gridSamples.Size = new Size(380, 300);
            this.colCapillary.HeaderText = "Capillary";
            this.colCapillary.ReadOnly = true;
            this.colCapillary.Width = 70;
            this.colWell.HeaderText = "Well";
            this.colWell.ReadOnly = true;
            this.colWell.Width = 60;
            this.colSampleID.HeaderText = "Sample ID";
            this.colSampleID.Width = 225;
            // 
            // btnOK, btnCancel
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(234, 352);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(315, 352);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // CtrlSelectSample3
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(400, 387);
            this.Controls.AddRange(new Control[] { this.labTray, this.comboTray, this.labRow, this.comboRow, this.gridSamples, this.btnOK, this.btnCancel });
            this.Name = "CtrlSelectSample3";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Samples";
            ((System.ComponentModel.ISupportInitialize)(this.gridSamples)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
