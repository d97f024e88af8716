/*
 * Lets the user pick a rawCV recording and a spectral calibration file, then reprocesses the
 * recording through clsReprocessData. The folders of the last successful pair are stored in the
 * INI file under the Reprocess section. They are read back when the form loads and used as the
 * starting folders of the two browse dialogs. The form works both as a modal dialog and as a plain
 * window.
 */
namespace Multicolor
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using ClassLib_Utilities;
    using RALMENEX.Utility.Files;

    public partial class frmReprocess : Form
    {
        private const string SectionReProc = "Reprocess";
        private const string KeyRawCvPath = "rawCV Path";
        private const string KeyspecCalPath = "SpectralCal Path";

        /// <summary>
        /// Starting folders for the browse dialogs, filled by ReadReProcPath on load and replaced
        /// after a successful reprocess.
        /// </summary>
        string initRawCVPath;
        string initSpecCalPath;

        public frmReprocess()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Title = "Select a file to reprocess";
            open.Filter = "Compact raw data file (*.rawCV)|*.rawCV|All files(*.*)|*.*";
            open.InitialDirectory = initRawCVPath;
            if (open.ShowDialog() != DialogResult.Cancel)
            {
                textRawCVPath.Text = open.FileName;
            }
        }

        private void btnLoadSpecCal_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Title = "Select the spectral cal. file";
            open.Filter = "Spec. calibration file (*.specCal)|*.specCal|All files(*.*)|*.*";
            open.InitialDirectory = initSpecCalPath;
            if (open.ShowDialog() != DialogResult.Cancel)
            {
                textSpecCal.Text = open.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Runs synchronously on the click. The form closes afterwards whether or not it
            // succeeded, and only success updates the stored folders.
            if (clsReprocessData.Instance.ReprocessData(textRawCVPath.Text, textSpecCal.Text))
            {
                initRawCVPath = Path.GetDirectoryName(textRawCVPath.Text);
                initSpecCalPath = Path.GetDirectoryName(textSpecCal.Text);
                WriteCoefPath();
            }
            // Setting DialogResult closes a modal form; a modeless one has to be closed
            // explicitly.
            if (Modal)
            {
               DialogResult = DialogResult.OK;
            }
            else
            {
               Close();
            }
        }

        /// <summary>
        /// Handles TextChanged for both path boxes, so OK is enabled only while both trimmed paths
        /// name existing files.
        /// </summary>
        private void textRawCVPath_TextChanged(object sender, EventArgs e)
        {
            bool bEnable = false;
            string filePath = textRawCVPath.Text.Trim();
            string calPath = textSpecCal.Text.Trim();
            if (filePath.Length > 0 && File.Exists(filePath) &&
                calPath.Length > 0 && File.Exists(calPath))
            {
                bEnable = true;
            }
            btnOK.Enabled = bEnable;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Mirrors btnOK_Click so Cancel works whether the form was shown modally or not.
            if (Modal)
            {
               DialogResult = DialogResult.Cancel;
            }
            else
            {
               Close();
            }

        }

        private void frmReprocess_Load(object sender, EventArgs e)
        {
            // The result is ignored, so if the read throws, the starting folders may stay unset.
            ReadReProcPath();
        }

        public bool ReadReProcPath()
        {
            CIniFile iniFile = new CIniFile();
            bool result = false;
            try
            {
                initRawCVPath = iniFile.IniReadStr(SectionReProc, KeyRawCvPath, @"C:\LabVendor\Data\");
                initSpecCalPath = iniFile.IniReadStr(SectionReProc, KeyspecCalPath, @"C:\LabVendor\");
                // True only when both stored paths are longer than one character; an exception is
                // logged and leaves the result false.
                result = (initRawCVPath.Length > 1 && initSpecCalPath.Length > 1);
            }
            catch (Exception ex)
            {
                clsLog.ErrorLog(this.GetType().ToString(), "Read Reprocess Path: " + ex.Message);
            }
            return result;
        }

        public bool WriteCoefPath()
        {
            bool result = false;
            CIniFile iniFile = new CIniFile();
            try
            {
                // If the first write throws, the second is skipped, the error is logged and the
                // method returns false.
                iniFile.IniWriteValue(SectionReProc, KeyRawCvPath, initRawCVPath);
                iniFile.IniWriteValue(SectionReProc, KeyspecCalPath, initSpecCalPath);
                result = true;
            }
            catch (Exception ex)
            {
                clsLog.ErrorLog(this.GetType().ToString(), "WriteCoefPath: " + ex.Message);
            }
            return result;
        }

    }
}
