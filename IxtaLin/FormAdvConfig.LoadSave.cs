/*
 * Loads stored processing, simulation, folder and lot-rule settings into the dialog's controls and
 * writes them back when the user saves. On load, ReadSettings refreshes the configuration and
 * calls ShowValues, which fills the controls through helpers such as SetRawProcessing, SetSimFlags
 * and LoadTrayDiluentReq. Numeric values pass through SafeSet, which clamps them to each control's
 * range. Save runs saveTrayDiluentReq first, which logs every difference against the stored lot
 * rules before it overwrites them. It then copies the other controls into C_Config, writes the INI
 * file and closes. The mask lists of the three barcode combos are edited through one shared
 * context menu whose handlers find their target combo from the menu's SourceControl.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using ClassLib_Utilities;
using System.Data.SQLite;
using System.Diagnostics;
using ClassLib_HW;
using System.Linq;

namespace IxtaLin
{
    public partial class FormAdvConfig : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the raw-processing values from C_Config into the controls on the processing page.
        /// </summary>
        private void SetRawProcessing()
        {
            checkTimeShift.Checked = C_Config.doTimeshift;
            // The flow direction is selected only when the stored value is a valid item index, so
            // an unexpected value leaves the combo's current selection alone and raises no
            // exception.
            if ((C_Config.bottomUp >= 0) && (C_Config.bottomUp < comboFlowDir.Items.Count))
                comboFlowDir.SelectedIndex = C_Config.bottomUp;

            // All six slope and intercept limits go through SafeSet, so a stored value outside a
            // control's Minimum/Maximum is clamped instead of rejected.
            SafeSet(numSlope, (decimal)C_Config.slope);
            SafeSet(numSlopeMax, (decimal)C_Config.slopeMax);
            SafeSet(numSlopeMin, (decimal)C_Config.slopeMin);

            SafeSet(numIntercept, (decimal)C_Config.intercept);
            SafeSet(numInterceptMax, (decimal)C_Config.interceptMax);
            SafeSet(numInterceptMin, (decimal)C_Config.interceptMin);

            checkUseLadderTS.Checked = C_Config.useLadderTS;
            {
                // The ladder row and column combos are filled whether or not ladder time shift is
                // enabled, so both hold a position even while the option is off.
                GetRowColIdx(C_Config.ladderWell, out int rowIdx, out int colIdx);

                comboLadderRow.SelectedIndex = rowIdx;
                comboLadderCol.SelectedIndex = colIdx;
            }
        }

        /// <summary>
        /// Converts a well name such as "B3" into zero-based combo indices. Row comes from the
        /// first letter, column from the number after it. "B3" gives row 1, column 2, and "H12"
        /// gives row 7, column 11.
        /// </summary>
        void GetRowColIdx(string well, out int rowIdx, out int colIdx)
        {
            // Defaults used when the name has fewer than two characters: row index 0 and column
            // index 11. "A" or an empty string therefore maps to the first row and the twelfth
            // column.
            rowIdx = 0;
            colIdx = 11;
            if (well.Length > 1)
            {
                // Subtracting the character code of 'A' (65) turns 'A' into 0 and 'H' into 7. Only
                // upper-case letters give indices in that range.
                rowIdx = well[0] - 65;
                if (!int.TryParse(well.Substring(1), out colIdx))
                    colIdx = 12;

                // Turns the 1-based column number into a 0-based index. A parsed 0 is left at 0,
                // so "A0" and "A1" both select the first column.
                if (colIdx > 0)
                    colIdx--;
            }
        }

        /// <summary>
        /// Fills the hardware simulation check boxes. The camera flag and its data file path are
        /// set separately from the I/O group.
        /// </summary>
        private void SetSimFlags()
        {
            checkSimIO.Checked = C_Config._SimIO;
            // Simulated I/O overrides the per-device flags: every device box is shown as checked
            // whatever its own stored value is. The same rule is applied when the user toggles the
            // box, in checkSimIO_CheckedChanged.
            if (checkSimIO.Checked)
            {
                checkSimStage.Checked = true;
                checkSimPump.Checked = true;
                checkSimResValve.Checked = true;
                checkSimWasteValve.Checked = true;
                checkSimPress.Checked = true;
                checkSimHV.Checked = true;
                checkSimLED.Checked = true;
            }
            else
            {
                checkSimStage.Checked = C_Config._SimStage;
                checkSimPump.Checked = C_Config._SimPump;
                checkSimResValve.Checked = C_Config._SimVlvCap;
                checkSimWasteValve.Checked = C_Config._SimVlvWst;
                checkSimPress.Checked = C_Config._SimPrsSns;
                checkSimHV.Checked = C_Config._SimPwrSply;
                checkSimLED.Checked = C_Config.simLED;
            }
            checkSimCamera.Checked = C_Config._SimCam;
            simCameraPathTextBox.Text = C_Config.simCameraPath;
        }

        /// <summary>
        /// Assigns a value to a NumericUpDown after clamping it to the control's range. Example: 5
        /// on a control with Maximum 2 is stored as 2. Without the clamp, assigning an out-of-range
        /// Value throws ArgumentOutOfRangeException.
        /// </summary>
        void SafeSet(NumericUpDown ctrl, decimal val)
        {
            try
            {
                if (val < ctrl.Minimum) val = ctrl.Minimum;
                if (val > ctrl.Maximum) val = ctrl.Maximum;
                ctrl.Value = val;
            }
            catch (Exception e) { MessageBox.Show("Error setting value", ctrl.Name + ", " + e.Message); }
        }

        /// <summary>
        /// Copies the lot-barcode rules from the clsLotNumMask singleton into three groups of
        /// controls: tray name, diluent lot (LotNum members) and ladder lot (LadNum members). Each
        /// group has a required flag, a minimum length and an ordered mask list.
        /// </summary>
        void LoadTrayDiluentReq()
        {
            checkEnableLotBarcodes.Checked = C_Config.EnableLotBarcodes;

            checkTrayNameReq.Checked = clsLotNumMask.Instance.TrayNameReq;
            SafeSet(numTrayNameMinLen,(decimal)clsLotNumMask.Instance.TrayNameMinLen);
            // Clearing before adding keeps repeated loads from appending the same masks twice.
            comboTrayNameMasks.Items.Clear();
            for (int i=0;i< clsLotNumMask.Instance.TrayNameMasks.Count;i++)
                   comboTrayNameMasks.Items.Add(clsLotNumMask.Instance.TrayNameMasks[i]);
            // Selecting the first mask gives the edit and delete menu items a selected index to
            // work on. They do nothing while SelectedIndex is -1.
            if (comboTrayNameMasks.Items.Count > 0)
                comboTrayNameMasks.SelectedIndex = 0;

            checkDiluentLotReq.Checked = clsLotNumMask.Instance.DiluentLotReq;
            SafeSet(numDiluentLotMinLen, (decimal)clsLotNumMask.Instance.LotNumMinLen);
            comboLotNumMasks.Items.Clear();
            for (int i = 0; i < clsLotNumMask.Instance.LotNumMasks.Count; i++)
                comboLotNumMasks.Items.Add(clsLotNumMask.Instance.LotNumMasks[i]);
            if (comboLotNumMasks.Items.Count > 0)
                comboLotNumMasks.SelectedIndex = 0;

            checkLadderLotReq.Checked = clsLotNumMask.Instance.LadderLotReq;
            SafeSet(numLadderLotMinLen, (decimal)clsLotNumMask.Instance.LadNumMinLen);
            comboLadderLotMask.Items.Clear();
            for (int i = 0; i < clsLotNumMask.Instance.LadNumMasks.Count; i++)
                comboLadderLotMask.Items.Add(clsLotNumMask.Instance.LadNumMasks[i]);
            if (comboLadderLotMask.Items.Count > 0)
                comboLadderLotMask.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes the lot-barcode rules from the screen back into the singleton and saves them to
        /// AppInfo.LotNumRulesPath. The mask lists are rebuilt in combo order, so the saved order
        /// matches what the user sees.
        /// </summary>
        void saveTrayDiluentReq()
        {
            // Logging has to come first. It compares the screen against the values still held in
            // C_Config and the singleton, and after the assignments below it would find no
            // differences.
            logTrayDiluentReq();
            C_Config.EnableLotBarcodes= checkEnableLotBarcodes.Checked;

            clsLotNumMask.Instance.TrayNameReq = checkTrayNameReq.Checked;
            clsLotNumMask.Instance.TrayNameMinLen = (int)numTrayNameMinLen.Value;
            clsLotNumMask.Instance.TrayNameMasks.Clear();
            for (int i=0;i< comboTrayNameMasks.Items.Count;i++)
                clsLotNumMask.Instance.TrayNameMasks.Add(comboTrayNameMasks.Items[i].ToString());

            clsLotNumMask.Instance.DiluentLotReq = checkDiluentLotReq.Checked;
            clsLotNumMask.Instance.LotNumMinLen = (int)numDiluentLotMinLen.Value;
            clsLotNumMask.Instance.LotNumMasks.Clear();
            for (int i = 0; i < comboLotNumMasks.Items.Count; i++)
                clsLotNumMask.Instance.LotNumMasks.Add(comboLotNumMasks.Items[i].ToString());

            clsLotNumMask.Instance.LadderLotReq = checkLadderLotReq.Checked;
            clsLotNumMask.Instance.LadNumMinLen = (int)numLadderLotMinLen.Value;
            clsLotNumMask.Instance.LadNumMasks.Clear();
            for (int i = 0; i < comboLadderLotMask.Items.Count; i++)
                clsLotNumMask.Instance.LadNumMasks.Add(comboLadderLotMask.Items[i].ToString());

            clsLotNumMask.Instance.Save(AppInfo.LotNumRulesPath);
        }

        /// <summary>
        /// Builds a readable change log for the tray-name rules and then for the lot-number rules,
        /// and writes each as its own event-log entry only when something changed.
        /// </summary>
        void logTrayDiluentReq()
        {
            string msg = "";
            try
            {
                if (checkEnableLotBarcodes.Checked != C_Config.EnableLotBarcodes)
                {
                    msg += "\nEnable lot barcodes, from: " + C_Config.EnableLotBarcodes.ToString() + " to: " + checkEnableLotBarcodes.Checked.ToString();
                }
                if(clsLotNumMask.Instance.TrayNameReq != checkTrayNameReq.Checked)
                {
                    msg += "\nTray Name Required, from: " + clsLotNumMask.Instance.TrayNameReq.ToString() + " to: " + checkTrayNameReq.Checked.ToString();
                }
                if (clsLotNumMask.Instance.TrayNameMinLen != (int)numTrayNameMinLen.Value)
                {
                    msg += "\nTray Name min. length, from: " + clsLotNumMask.Instance.TrayNameMinLen + " to: " + numTrayNameMinLen.Value;
                }
                // Masks are compared by position up to the longer of the two lists. Example:
                // stored [A,B] and screen [A,C,D] log "B change to C" at index 1 and "D added" at
                // index 2. Deleting the first mask of [A,B] logs "A change to B" and "B removed",
                // because later items shift down.
                int maxItems = comboTrayNameMasks.Items.Count > clsLotNumMask.Instance.TrayNameMasks.Count ? comboTrayNameMasks.Items.Count : clsLotNumMask.Instance.TrayNameMasks.Count;
                for (int i=0;i< maxItems;i++)
                {
                    if ((i>=comboTrayNameMasks.Items.Count)&&(i < clsLotNumMask.Instance.TrayNameMasks.Count))
                    {
                        msg += "\nTray filter: \"" + clsLotNumMask.Instance.TrayNameMasks[i] + "\"  removed.";
                    }
                    else if((i < comboTrayNameMasks.Items.Count) && (i >= clsLotNumMask.Instance.TrayNameMasks.Count))
                    {
                        msg += "\nTray filter: \"" + comboTrayNameMasks.Items[i] + "\" added.";
                    }
                    else if (comboTrayNameMasks.Items[i].ToString() !=clsLotNumMask.Instance.TrayNameMasks[i])
                    {
                        msg += "\nTray filter: \"" + clsLotNumMask.Instance.TrayNameMasks[i] + "\" change to \"" + comboTrayNameMasks.Items[i] + "\"";
                    }
                }
                // Every entry starts with a newline, so any length above one means at least one
                // difference was recorded.
                if (msg.Length > 1)
                {
                    clsLog.EventLog("AdvConfig", "Tray name settings edited: " + msg);
                }
                // The buffer is reset so the lot-number entry does not repeat the tray-name lines.
                msg = "";
                if(clsLotNumMask.Instance.DiluentLotReq != checkDiluentLotReq.Checked)
                {
                    msg += "\nDiluent Marker Lot Required, from: " + clsLotNumMask.Instance.DiluentLotReq.ToString() + " to: " + checkDiluentLotReq.Checked.ToString();
                }
                if (clsLotNumMask.Instance.LadderLotReq != checkLadderLotReq.Checked)
                {
                    msg += "\nLadder Lot Required, from: " + clsLotNumMask.Instance.LadderLotReq.ToString() + " to: " + checkLadderLotReq.Checked.ToString();
                }

                if (clsLotNumMask.Instance.LotNumMinLen != (int)numDiluentLotMinLen.Value)
                {
                    msg += "\nLot number min. length, from: " + clsLotNumMask.Instance.LotNumMinLen +" to: "+ numDiluentLotMinLen.Value ;
                }
                if (clsLotNumMask.Instance.LadNumMinLen != (int)numLadderLotMinLen.Value)
                {
                    msg += "\nLadder lot min. length, from: " + clsLotNumMask.Instance.LadNumMinLen + " to: " + numLadderLotMinLen.Value;
                }
                maxItems = comboLotNumMasks.Items.Count > clsLotNumMask.Instance.LotNumMasks.Count ? comboLotNumMasks.Items.Count : clsLotNumMask.Instance.LotNumMasks.Count;
                for (int i = 0; i < maxItems; i++)
                {
                    if ((i >= comboLotNumMasks.Items.Count) && (i < clsLotNumMask.Instance.LotNumMasks.Count))
                    {
                        msg += "\nTray filter: \"" + clsLotNumMask.Instance.LotNumMasks[i] + "\"  removed.";
                    }
                    else if ((i < comboLotNumMasks.Items.Count) && (i >= clsLotNumMask.Instance.LotNumMasks.Count))
                    {
                        msg += "\nTray filter: \"" + comboLotNumMasks.Items[i] + "\" added.";
                    }
                    else if (comboLotNumMasks.Items[i].ToString() != clsLotNumMask.Instance.LotNumMasks[i])
                    {
                        msg += "\nTray filter: \"" + clsLotNumMask.Instance.LotNumMasks[i] + "\" change to \"" + comboLotNumMasks.Items[i] + "\"";
                    }
                }
                maxItems = comboLadderLotMask.Items.Count > clsLotNumMask.Instance.LadNumMasks.Count ? comboLadderLotMask.Items.Count : clsLotNumMask.Instance.LadNumMasks.Count;
                for (int i = 0; i < maxItems; i++)
                {
                    if ((i >= comboLadderLotMask.Items.Count) && (i < clsLotNumMask.Instance.LadNumMasks.Count))
                    {
                        msg += "\nLadder filter: \"" + clsLotNumMask.Instance.LadNumMasks[i] + "\"  removed.";
                    }
                    else if ((i < comboLadderLotMask.Items.Count) && (i >= clsLotNumMask.Instance.LadNumMasks.Count))
                    {
                        msg += "\nLadder filter: \"" + comboLadderLotMask.Items[i] + "\" added.";
                    }
                    else if (comboLadderLotMask.Items[i].ToString() != clsLotNumMask.Instance.LadNumMasks[i])
                    {
                        msg += "\nLadder filter: \"" + clsLotNumMask.Instance.LadNumMasks[i] + "\" change to \"" + comboLadderLotMask.Items[i] + "\"";
                    }
                }
                if (msg.Length > 1)
                {
                    clsLog.EventLog("AdvConfig", "Lot number settings edited: " + msg);
                }
            }
            catch (Exception e)
            { clsLog.ErrorLog("Config", "LogSettingsChange, " + e.Message); }
        }

        private void FormAdvConfig_Load(object sender, EventArgs e)
        {
            ReadSettings();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-reads the stored configuration and reports the result in labStatus. The controls are
        /// refreshed only when the read succeeds. After a failed read they keep whatever they
        /// showed before.
        /// </summary>
        private void ReadSettings()
        {
            string txt;
            if (C_Config.ReadConfiguration())
            {
                // A translated status text is used when clsLanguage returns one. An empty result
                // falls back to the built-in English text. The same pattern is used for the error
                // text and the camera dialog title.
                if ((txt = clsLanguage.GetText("Config read OK")) != String.Empty)
                    labStatus.Text = txt;
                else
                    labStatus.Text = "Config read - OK";
                ShowValues();
            }
            else
            {
                if ((txt = clsLanguage.GetText("Config read Error")) != String.Empty)
                    labStatus.Text = txt;
                else
                    labStatus.Text = "Config read Error";
            }
        }

        /// <summary>
        /// Order matters. The lot rules are saved and logged before GetValuesFromScreen overwrites
        /// C_Config. WriteINI then stores the configuration, and the combos are rebuilt for the
        /// current number of capillaries before the values are shown again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            saveTrayDiluentReq();
            GetValuesFromScreen();
            WriteINI();
            InitCombos(C_Config.numberOfCaps);
            ShowValues();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloading restores the stored configuration in memory before closing. This covers
            // values, such as the simulated camera path, that some handlers write straight into
            // C_Config.
            ReadSettings();
            this.Close();
        }

        private void btnUserManBrowse_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.SelectedPath = C_Config.UserManualPath;
            this.folderBrowserDialog1.Description = "Location of the user manual folder:";
            // Any result other than Cancel is accepted. A directory separator is appended so the
            // stored folder path always ends with one, as the other folder browse handlers also
            // do.
            if (folderBrowserDialog1.ShowDialog() != DialogResult.Cancel)
                this.textUserMan.Text = folderBrowserDialog1.SelectedPath + Path.DirectorySeparatorChar;
        }

        void btnBrowseAutomatedReport_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Title = "Locate the Automated Report Application";
            openFileDialog1.Filter = "Application(*.exe)|*.exe|All files(*.*)|*.*";
            // The file dialog starts in the application folder. The chosen file only reaches the
            // text box, and C_Config is updated on save.
            openFileDialog1.InitialDirectory = AppInfo.AppDir;
            if (openFileDialog1.ShowDialog() != DialogResult.Cancel)
                this.textAutomatedReport.Text = openFileDialog1.FileName;
        }

        void btnBrowseProSizeLocation_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Title = "Locate the PROSize Application";
            openFileDialog1.Filter = "Application(*.exe)|*.exe|All files(*.*)|*.*";
            string initdir = @"C:\PROSize 2.0\support";
            // The fixed starting folder is used only if it exists. Otherwise the dialog keeps its
            // previous InitialDirectory.
            if (Directory.Exists(initdir))
                openFileDialog1.InitialDirectory = initdir;
            if (openFileDialog1.ShowDialog() != DialogResult.Cancel)
                this.textProSizeLocation.Text = openFileDialog1.FileName;
        }

        void btnBrowseRootPath_Click(object sender, EventArgs e)
        {
            // The browser opens at the stored root path rather than at the text box contents, so
            // an unsaved edit in the box is not the starting point.
            this.folderBrowserDialog1.SelectedPath = C_Config.pathRoot;
            if (folderBrowserDialog1.ShowDialog() != DialogResult.Cancel)
                this.textRootPath.Text = folderBrowserDialog1.SelectedPath + Path.DirectorySeparatorChar;
        }

        void btnBrowseDataPath_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.SelectedPath = C_Config.dataPath;
            if (folderBrowserDialog1.ShowDialog() != DialogResult.Cancel)
                this.textDataPath.Text = folderBrowserDialog1.SelectedPath + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Chooses the data file that the simulated camera replays. This handler writes the path
        /// into C_Config at once, before Save is pressed.
        /// </summary>
        void btnOpenCameraFile_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog fd = new System.Windows.Forms.OpenFileDialog();
            string txt;
            if ((txt = clsLanguage.GetText("Select camera data file")) == String.Empty)
                fd.Title = "Select data file for simulated camera";
            else
                fd.Title = txt;
            string appDir = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            fd.InitialDirectory = appDir;
            fd.Filter = "Raw 2D data file (*.raw2D)|*.raw2D|All Files (*.*)|*.*";
            // Only an OK result is taken, so a cancelled dialog leaves both C_Config and the text
            // box unchanged.
            if (fd.ShowDialog() == DialogResult.OK)
            {
                C_Config.simCameraPath = fd.FileName;
                this.simCameraPathTextBox.Text = C_Config.simCameraPath;
            }
        }

        private void btnVideosPathBrowse_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.SelectedPath = C_Config.videosPath;
            this.folderBrowserDialog1.Description = "Location of the training videos folder:";
            if (folderBrowserDialog1.ShowDialog() != DialogResult.Cancel)
                this.textVideosPath.Text = folderBrowserDialog1.SelectedPath + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Clears the tray-name rule on screen only: minimum length 0 and no masks. The required
        /// check box is not changed, and nothing is stored until Save.
        /// </summary>
        void btnTrayNameNotRequired_Click(object sender, EventArgs e)
        {
            SafeSet(numTrayNameMinLen, 0);
            comboTrayNameMasks.Items.Clear();
        }

        /// <summary>
        /// Same reset for the diluent lot fields, again only on screen until Save.
        /// </summary>
        void btnClearDiluentFields_Click(object sender, EventArgs e)
        {
            SafeSet(numDiluentLotMinLen, 0);
            comboLotNumMasks.Items.Clear();
        }

        /// <summary>
        /// States the mask syntax used by the three mask lists.
        /// </summary>
        void btnMaskHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("The mask defines the expected format for the given field.\n" +
                "‘#’ is a digit, ‘A’ is a letter, ‘?’ is anything or nothing.\n" +
                "Any other character will be expected as is.", "Mask Reference");
        }

        /// <summary>
        /// Shared by the three mask combos. The target combo is the control that opened the context
        /// menu, reached through the menu item's owner. Each step is null-checked, so a click from
        /// any other place does nothing.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripDropDownItem tsdd = (sender as ToolStripDropDownItem);
            ContextMenuStrip conMenu = null;
            if (tsdd != null)
                conMenu = tsdd.Owner as ContextMenuStrip;
            Control sctrl = null;
            if (conMenu != null)
                sctrl = conMenu.SourceControl;
            if (sctrl != null && sctrl is ComboBox)
            {
                string newmask,title;
                ComboBox cmbx =(ComboBox)sctrl;
                // The dialog title is chosen by control name. Any combo that is neither the tray
                // nor the ladder combo is treated as the diluent lot combo.
                if(cmbx.Name=="comboTrayNameMasks")
                {
                    title = "Tray Name mask";
                }
                else if (cmbx.Name == "comboLadderLotMask")
                {
                    title = "Ladder Lot mask";
                }
                else
                {
                    title = "Diluent Lot mask";
                }
                newmask = Microsoft.VisualBasic.Interaction.InputBox("Enter new mask", title);
                // InputBox returns an empty string when cancelled, so cancelling adds nothing.
                // Accepted text is trimmed and appended to the end of the list.
                if (!String.IsNullOrEmpty(newmask))
                { 
                    cmbx.Items.Add(newmask.Trim());
                    // When the list had no selection, the first item is selected so edit and
                    // delete have a target.
                    if (cmbx.SelectedIndex < 0)
                        cmbx.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Replaces the selected mask in place, so the change log later reports it as a change at
        /// that position and not as a removal and an addition.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripDropDownItem tsdd = (sender as ToolStripDropDownItem);
            ContextMenuStrip conMenu = null;
            if (tsdd != null)
                conMenu = tsdd.Owner as ContextMenuStrip;
            Control sctrl = null;
            if (conMenu != null)
                sctrl = conMenu.SourceControl;
            if (sctrl != null && sctrl is ComboBox)
            {
                string newmask,title,oldmask;
                ComboBox cmbx = (ComboBox)sctrl;
                int idx = cmbx.SelectedIndex;
                if (idx >= 0)
                {
                    // The input box is prefilled with the selected mask item.
                    oldmask = cmbx.Items[idx].ToString();
                    if (cmbx.Name == "comboTrayNameMasks")
                    {
                        title = "Tray Name mask";
                    }
                    else if (cmbx.Name == "comboLadderLotMask")
                    {
                        title = "Ladder Lot mask";
                    }
                    else
                    {
                        title = "Diluent Lot mask";
                    }
                    newmask = Microsoft.VisualBasic.Interaction.InputBox("Enter new mask", title, oldmask);
                    // An empty result, such as a cancelled box, leaves the item unchanged.
                    if (!String.IsNullOrEmpty(newmask))
                        cmbx.Items[idx] = newmask;
                }
            }
        }

        /// <summary>
        /// Removes the selected mask after a Yes/No confirmation titled with the list's name.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripDropDownItem tsdd = (sender as ToolStripDropDownItem);
            ContextMenuStrip conMenu = null;
            if (tsdd != null)
                conMenu = tsdd.Owner as ContextMenuStrip;
            Control sctrl = null;
            if (conMenu != null)
                sctrl = conMenu.SourceControl;
            if (sctrl != null && sctrl is ComboBox)
            {
                string title;
                ComboBox cmbx = (ComboBox)sctrl;
                int idx = cmbx.SelectedIndex;
                if (idx >= 0)
                {
                    if (cmbx.Name == "comboTrayNameMasks")
                    {
                        title = "Tray Name mask";
                    }
                    else if (cmbx.Name == "comboLadderLotMask")
                    {
                        title = "Ladder Lot mask";
                    }
                    else
                    {
                        title = "Diluent Lot mask";
                    }
                    if (MessageBox.Show("Delete \"" + cmbx.Items[idx] + "\"", title, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        cmbx.Items.RemoveAt(idx);
                        // Reselects the first remaining mask. Once the list is empty,
                        // SelectedIndex stays -1 and edit and delete become no-ops until a mask is
                        // added.
                        if (cmbx.Items.Count > 0)
                            cmbx.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Empties the whole mask list after one confirmation. The question is asked only when the
        /// list has at least one mask.
        /// </summary>
        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripDropDownItem tsdd = (sender as ToolStripDropDownItem);
            ContextMenuStrip conMenu = null;
            if (tsdd != null)
                conMenu = tsdd.Owner as ContextMenuStrip;
            Control sctrl = null;
            if (conMenu != null)
                sctrl = conMenu.SourceControl;
            if (sctrl != null && sctrl is ComboBox)
            {
                string title;
                ComboBox cmbx = (ComboBox)sctrl;
                if (cmbx.Items.Count > 0)
                { 
                    if (cmbx.Name == "comboTrayNameMasks")
                    {
                        title = "Tray Name mask";
                    }
                    else if (cmbx.Name == "comboLadderLotMask")
                    {
                        title = "Ladder Lot mask";
                    }
                    else
                    {
                        title = "Diluent Lot mask";
                    }
                    if (MessageBox.Show("Delete all masks?", title, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Removing from the last index downward keeps every remaining index valid
                        // while the list shrinks.
                        for (int i=cmbx.Items.Count-1; i >=0 ;i--)
                            cmbx.Items.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Checking simulated I/O forces every device box on. Unchecking it restores the stored
        /// per-device flags from C_Config, not the boxes the user had set on screen. Example: a
        /// pump box the user ticked before checking I/O returns to the stored _SimPump value.
        /// </summary>
        private void checkSimIO_CheckedChanged(object sender, EventArgs e)
        {
            if (checkSimIO.Checked)
            {
                checkSimStage.Checked = true;
                checkSimPump.Checked = true;
                checkSimResValve.Checked = true;
                checkSimWasteValve.Checked = true;
                checkSimPress.Checked = true;
                checkSimHV.Checked = true;
                checkSimLED.Checked = true;
            }
            else
            {
                checkSimStage.Checked = C_Config._SimStage;
                checkSimPump.Checked = C_Config._SimPump;
                checkSimResValve.Checked = C_Config._SimVlvCap;
                checkSimWasteValve.Checked = C_Config._SimVlvWst;
                checkSimPress.Checked = C_Config._SimPrsSns;
                checkSimHV.Checked = C_Config._SimPwrSply;
                checkSimLED.Checked = C_Config.simLED;
            }
        }

        /// <summary>
        /// One assignment enables or disables all three barcode rule groups together. It also runs
        /// when LoadTrayDiluentReq changes the check box, so the groups follow the loaded setting.
        /// </summary>
        private void checkEnableLotBarcodes_CheckedChanged(object sender, EventArgs e)
        {
            this.groupTrayName.Enabled = this.groupDiluentMask.Enabled = this.groupLadderLotMask.Enabled = this.checkEnableLotBarcodes.Checked;
        }

        /// <summary>
        /// Disposes the designer-created components along with the form. The null check covers a
        /// form that has no designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
