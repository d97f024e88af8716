/*
 * Moves the settings between C_Config and the dialog's controls. ShowValues fills every setting
 * control from C_Config (numbers through SafeSet, so a stored value outside a control's range is
 * shown clamped), GetValuesFromScreen copies them back, WriteINI saves them and TranslateText
 * swaps the captions for language text. Solution volumes are kept in µL and shown in mL; a stage
 * position is shown as a tray and a row; the image rotation is kept in quarter turns. Under Mono
 * the number boxes are aligned left, as the method editor's are.
 */
using System;
using System.Windows.Forms;
using ClassLib_Utilities;

namespace IxtaLin
{
    public partial class FormAdvConfig : System.Windows.Forms.Form
    {
        protected override void OnLoad(EventArgs e)
        {
            // Type.GetType returns null unless the Mono runtime type can be found, so the left
            // alignment is applied only when running under Mono; on .NET the number boxes keep
            // their designer alignment.
            if (Type.GetType("Mono.Runtime") != null)
                FormEditSep.AlignLeft(Controls);
            // The alignment is done before base.OnLoad raises the Load event, so any Load handler
            // already sees the realigned controls.
            base.OnLoad(e);
        }

        #region Show and get values
        /// <summary>
        /// Copies C_Config into the controls of every page.
        /// </summary>
        private void ShowValues()
        {
            // General
            textAppName.Text = C_Config.appName;
            textDeviceSN.Text = C_Config._DeviceName;
            textRootPath.Text = C_Config.pathRoot;
            textDataPath.Text = C_Config.dataPath;
            textAutomatedReport.Text = C_Config.reportApp;
            textProSizeLocation.Text = C_Config.proSizePath;
            checkRTBaseline.Checked = C_Config.bRTBaseline;
            checkTrayNameResults.Checked = C_Config.bRsltsFileTrayName;
            checkSkipVersionCheck.Checked = C_Config.SkipVersionCheck;

            // Camera
            SafeSet(numExposure, (decimal)C_Config._CamExposureMS);
            // Integer settings convert to decimal without a cast. Only the double settings,
            // exposure and fill pressure, need the explicit (decimal) cast.
            SafeSet(numExpCount, C_Config._ExposuresPerImage);
            SafeSet(numFrameTime, C_Config._ReadSampleMS);
            SafeSet(numBin, C_Config._RunPixelsBin);
            SafeSet(numMovingWin, C_Config._RunMovingWinWid);
            SafeSet(numVirtualWin, C_Config.runVirtualWin);
            SafeSet(numBinX, C_Config.binX);
            SafeSet(numBinY, C_Config.binY);
            // Quarter turns become the degrees text the list is searched for. For example, rotate
            // 3 gives "270". A value whose text is not in the list leaves the combo's selection
            // unchanged.
            comboRotateImage.SelectedItem = (C_Config.rotate * 90).ToString();

            // Pumping
            SafeSet(numVentVlvDelay, C_Config._VentDelay);
            SafeSet(numWaterDipDel, C_Config.dipDelay);
            SafeSet(numEmptyResRate, C_Config.emptyResRate);
            SafeSet(numFillResRate, C_Config.fillResRate);
            SafeSet(numFillCapRate, C_Config.fillCapRate);
            SafeSet(numHoldPressRate, C_Config.holdPressRate);
            SafeSet(numVacInjRate, C_Config.vacInjRate);
            SafeSet(numFillCapTime, C_Config.fillCapTime);
            SafeSet(numFillCapPress, (decimal)C_Config.fillCapPress);
            SafeSet(numPullToPress, C_Config.pulldownPSI);
            SafeSet(numPushPullVol, C_Config.pushPullVol);
            SafeSet(numPushPullCycles, C_Config.pushPullCycles);
            SafeSet(numResPrimeVol, C_Config.resPrimeVol);
            SafeSet(numPushRate, C_Config.PushRate);
            SafeSet(numPullRate, C_Config.PullRate);
            SafeSet(numCondTime, C_Config.condTime);
            SafeSet(numPurgeVol, C_Config.PurgeVol);
            SafeSet(numPurgeCycles, C_Config.PurgeCycles);
            SafeSet(numFPortPushRate, C_Config.FPortPushRate);
            SafeSet(numFPortPullRate, C_Config.FPortPullRate);
            checkDumpToWaste.Checked = C_Config.dumpToWaste;
            checkRsvFPortMod.Checked = C_Config.RsvFPortMod;
            checkRefillVent.Checked = C_Config.refVentClosed;
            checkPurgeVent.Checked = C_Config.purgeVentClose;

            // Stage
            ShowStagePos(comboBuf96, null, C_Config.PosBuf96);
            ShowStagePos(comboTrayBuf48, comboRowBuf48, C_Config.PosBuf48);
            ShowStagePos(comboTrayBuf24, comboRowBuf24, C_Config.PosBuf24);
            ShowStagePos(comboTrayBuf12, comboRowBuf12, C_Config.PosBuf12);
            ShowStagePos(comboStorage96, null, C_Config.PosStorage96);
            ShowStagePos(comboTrayStorage48, comboRowStorage48, C_Config.PosStorage48);
            ShowStagePos(comboTrayStorage24, comboRowStorage24, C_Config.PosStorage24);
            ShowStagePos(comboTrayStorage12, comboRowStorage12, C_Config.PosStorage12);
            ShowStagePos(comboTrayWaste, comboRowWaste, C_Config.PosWaste);
            checkGelToBuff.Checked = C_Config.gelToBuff;

            // Solutions, µL shown as mL
            SafeSet(numMinGel1, C_Config.minGel1Vol / 1000m);
            SafeSet(numMinGel2, C_Config.minGel2Vol / 1000m);
            SafeSet(numMinCond, C_Config.minCondVol / 1000m);
            SafeSet(numMaxWaste, C_Config.maxWasteVol / 1000m);

            // Misc
            SafeSet(numTolerance_V, C_Config.hv_Tolarance_V);
            SafeSet(numMinCurrent, C_Config.hv_Min_uA);
            SafeSet(numMaxCurrent, C_Config.hv_Max_uA);
            SafeSet(numHvCheckTime, C_Config.hv_CheckTime);
            checkRaw2D.Checked = C_Config._DataDefault2D;
            checkCompactRaw.Checked = C_Config.writeCompactRaw;
            checkPumpLog.Checked = C_Config.diagPump;
            checkStageLog.Checked = C_Config.diagStage;
            checkHVLog.Checked = C_Config.diagHV;
            checkFrameRateLog.Checked = C_Config.logFrameTime;
            checkExpTimeLog.Checked = C_Config.logCamExTime;
            textUserMan.Text = C_Config.UserManualPath;
            textVideosPath.Text = C_Config.videosPath;

            SetSimFlags();
            SetRawProcessing();
            LoadTrayDiluentReq();
        }

        /// <summary>
        /// Copies the controls back into C_Config, the reverse of ShowValues. The lot rules are
        /// saved apart, by saveTrayDiluentReq.
        /// </summary>
        private void GetValuesFromScreen()
        {
            // General
            C_Config.appName = textAppName.Text;
            C_Config._DeviceName = textDeviceSN.Text;
            C_Config.pathRoot = textRootPath.Text;
            C_Config.dataPath = textDataPath.Text;
            C_Config.reportApp = textAutomatedReport.Text;
            C_Config.proSizePath = textProSizeLocation.Text;
            C_Config.bRTBaseline = checkRTBaseline.Checked;
            C_Config.bRsltsFileTrayName = checkTrayNameResults.Checked;
            C_Config.SkipVersionCheck = checkSkipVersionCheck.Checked;

            // Camera
            C_Config._CamExposureMS = (double)numExposure.Value;
            // Casting a decimal to int truncates toward zero. A box value of 2.7 would be stored
            // as 2, so every integer setting below only keeps whole numbers.
            C_Config._ExposuresPerImage = (int)numExpCount.Value;
            C_Config._ReadSampleMS = (int)numFrameTime.Value;
            C_Config._RunPixelsBin = (int)numBin.Value;
            C_Config._RunMovingWinWid = (int)numMovingWin.Value;
            C_Config.runVirtualWin = (int)numVirtualWin.Value;
            C_Config.binX = (int)numBinX.Value;
            C_Config.binY = (int)numBinY.Value;
            // The rotation is read only when an item is selected, and otherwise the stored quarter
            // turns stay. The degrees text is parsed and divided by 90 with integer division, so
            // "180" gives 2. Text that is not a number makes int.Parse throw.
            if (comboRotateImage.SelectedIndex >= 0)
                C_Config.rotate = int.Parse(comboRotateImage.Text) / 90;

            // Pumping
            C_Config._VentDelay = (int)numVentVlvDelay.Value;
            C_Config.dipDelay = (int)numWaterDipDel.Value;
            C_Config.emptyResRate = (int)numEmptyResRate.Value;
            C_Config.fillResRate = (int)numFillResRate.Value;
            C_Config.fillCapRate = (int)numFillCapRate.Value;
            C_Config.holdPressRate = (int)numHoldPressRate.Value;
            C_Config.vacInjRate = (int)numVacInjRate.Value;
            C_Config.fillCapTime = (int)numFillCapTime.Value;
            C_Config.fillCapPress = (double)numFillCapPress.Value;
            C_Config.pulldownPSI = (int)numPullToPress.Value;
            C_Config.pushPullVol = (int)numPushPullVol.Value;
            C_Config.pushPullCycles = (int)numPushPullCycles.Value;
            C_Config.resPrimeVol = (int)numResPrimeVol.Value;
            C_Config.PushRate = (int)numPushRate.Value;
            C_Config.PullRate = (int)numPullRate.Value;
            C_Config.condTime = (int)numCondTime.Value;
            C_Config.PurgeVol = (int)numPurgeVol.Value;
            C_Config.PurgeCycles = (int)numPurgeCycles.Value;
            C_Config.FPortPushRate = (int)numFPortPushRate.Value;
            C_Config.FPortPullRate = (int)numFPortPullRate.Value;
            C_Config.dumpToWaste = checkDumpToWaste.Checked;
            C_Config.RsvFPortMod = checkRsvFPortMod.Checked;
            C_Config.refVentClosed = checkRefillVent.Checked;
            C_Config.purgeVentClose = checkPurgeVent.Checked;

            // Stage
            C_Config.PosBuf96 = GetStagePos(comboBuf96, null, C_Config.PosBuf96);
            C_Config.PosBuf48 = GetStagePos(comboTrayBuf48, comboRowBuf48, C_Config.PosBuf48);
            C_Config.PosBuf24 = GetStagePos(comboTrayBuf24, comboRowBuf24, C_Config.PosBuf24);
            C_Config.PosBuf12 = GetStagePos(comboTrayBuf12, comboRowBuf12, C_Config.PosBuf12);
            C_Config.PosStorage96 = GetStagePos(comboStorage96, null, C_Config.PosStorage96);
            C_Config.PosStorage48 = GetStagePos(comboTrayStorage48, comboRowStorage48, C_Config.PosStorage48);
            C_Config.PosStorage24 = GetStagePos(comboTrayStorage24, comboRowStorage24, C_Config.PosStorage24);
            C_Config.PosStorage12 = GetStagePos(comboTrayStorage12, comboRowStorage12, C_Config.PosStorage12);
            C_Config.PosWaste = GetStagePos(comboTrayWaste, comboRowWaste, C_Config.PosWaste);
            C_Config.gelToBuff = checkGelToBuff.Checked;

            // Solutions, mL back to µL
            C_Config.minGel1Vol = (int)(numMinGel1.Value * 1000);
            C_Config.minGel2Vol = (int)(numMinGel2.Value * 1000);
            C_Config.minCondVol = (int)(numMinCond.Value * 1000);
            C_Config.maxWasteVol = (int)(numMaxWaste.Value * 1000);

            // Misc
            C_Config.hv_Tolarance_V = (int)numTolerance_V.Value;
            C_Config.hv_Min_uA = (int)numMinCurrent.Value;
            C_Config.hv_Max_uA = (int)numMaxCurrent.Value;
            C_Config.hv_CheckTime = (int)numHvCheckTime.Value;
            C_Config._DataDefault2D = checkRaw2D.Checked;
            C_Config.writeCompactRaw = checkCompactRaw.Checked;
            C_Config.diagPump = checkPumpLog.Checked;
            C_Config.diagStage = checkStageLog.Checked;
            C_Config.diagHV = checkHVLog.Checked;
            C_Config.logFrameTime = checkFrameRateLog.Checked;
            C_Config.logCamExTime = checkExpTimeLog.Checked;
            // The comparison must run before the assignment on the next line. Once
            // C_Config.UserManualPath holds the box text, the two are always equal and the flag
            // would always be false.
            userManPathChanged = (textUserMan.Text != C_Config.UserManualPath);
            C_Config.UserManualPath = textUserMan.Text;
            C_Config.videosPath = textVideosPath.Text;

            // Simulate
            C_Config._SimIO = checkSimIO.Checked;
            C_Config._SimStage = checkSimStage.Checked;
            C_Config._SimPump = checkSimPump.Checked;
            C_Config._SimVlvCap = checkSimResValve.Checked;
            C_Config._SimVlvWst = checkSimWasteValve.Checked;
            C_Config._SimPrsSns = checkSimPress.Checked;
            C_Config._SimPwrSply = checkSimHV.Checked;
            C_Config.simLED = checkSimLED.Checked;
            C_Config._SimCam = checkSimCamera.Checked;
            C_Config.simCameraPath = simCameraPathTextBox.Text;

            // Raw processing
            C_Config.doTimeshift = checkTimeShift.Checked;
            // bottomUp stores the list index of the flow direction, not its text. With nothing
            // selected, the stored direction is kept.
            if (comboFlowDir.SelectedIndex >= 0)
                C_Config.bottomUp = comboFlowDir.SelectedIndex;
            // The slope and intercept limits are copied independently. Nothing here checks that
            // each minimum lies below its maximum.
            C_Config.slope = (double)numSlope.Value;
            C_Config.slopeMax = (double)numSlopeMax.Value;
            C_Config.slopeMin = (double)numSlopeMin.Value;
            C_Config.intercept = (double)numIntercept.Value;
            C_Config.interceptMax = (double)numInterceptMax.Value;
            C_Config.interceptMin = (double)numInterceptMin.Value;
            C_Config.useLadderTS = checkUseLadderTS.Checked;
            // The ladder well is the row text followed by the column text. For example, row B and
            // column 7 give "B7". It changes only when both combos have a selection, and otherwise
            // the stored well stays.
            if ((comboLadderRow.SelectedIndex >= 0) && (comboLadderCol.SelectedIndex >= 0))
                C_Config.ladderWell = comboLadderRow.Text + comboLadderCol.Text;
        }

        /// <summary>
        /// Selects the tray of a tray position and, when there is a row combo, its row letter. A
        /// position that is no tray row, or a row the list lacks, leaves the selection alone.
        /// </summary>
        private void ShowStagePos(ComboBox tray, ComboBox row, FS10K_StagePositions pos)
        {
            // A negative tray index marks a position that is not on a tray. The upper bound check
            // keeps a tray index beyond the combo's list from throwing when it is assigned to
            // SelectedIndex.
            int trayIdx = AppInfo.GetTrayIdx(pos);
            if ((trayIdx >= 0) && (trayIdx < tray.Items.Count))
                tray.SelectedIndex = trayIdx;
            if ((row != null) && (trayIdx >= 0))
            {
                // The row letter comes from the enum's numeric value modulo 8, so rows run A to H.
                // For example, a position with value 19 gives 19 % 8 = 3, which is "D". The list
                // is searched by that text, so a list without the letter gives -1 and the row
                // stays as it was.
                int rowIdx = row.Items.IndexOf(((char)('A' + (int)pos % 8)).ToString());
                if (rowIdx >= 0)
                    row.SelectedIndex = rowIdx;
            }
        }

        /// <summary>
        /// The position of the selected tray and row (row A for a tray without a row combo), or
        /// the stored position when no tray is selected.
        /// </summary>
        private FS10K_StagePositions GetStagePos(ComboBox tray, ComboBox row, FS10K_StagePositions pos)
        {
            // The row index is the first letter's distance from 'A', so "C" gives 2. With no row
            // combo or no selection, it is 0, which is row A.
            int rowIdx = ((row == null) || (row.SelectedIndex < 0)) ? 0 : row.Text[0] - 'A';
            // tray.SelectedIndex is -1 when no tray is chosen. A result of
            // FS10K_StagePositions.Last is treated as no valid position, and the stored pos is
            // returned unchanged.
            FS10K_StagePositions newPos = AppInfo.GetAbsStagePos(rowIdx, tray.SelectedIndex);
            return (newPos == FS10K_StagePositions.Last) ? pos : newPos;
        }
        #endregion Show and get values

        #region Save and translate
        /// <summary>
        /// Saves C_Config to the INI file and reports the result in labStatus, with the same
        /// language fallback as ReadSettings.
        /// </summary>
        private void WriteINI()
        {
            string txt;
            // WriteConfiguration returns whether the save succeeded, and that choice picks between
            // the two status texts.
            if (C_Config.WriteConfiguration())
            {
                // GetText returns an empty string when the language has no text for the key. In
                // that case the English literal is shown instead, and for success that literal
                // differs slightly from the key.
                if ((txt = clsLanguage.GetText("Config write OK")) != String.Empty)
                    labStatus.Text = txt;
                else
                    labStatus.Text = "Config write - OK";
            }
            else
            {
                if ((txt = clsLanguage.GetText("Config write Error")) != String.Empty)
                    labStatus.Text = txt;
                else
                    labStatus.Text = "Config write Error";
            }
        }

        /// <summary>
        /// Replaces the title, the tool buttons and every caption on the pages with the language
        /// text keyed by its English caption; a caption without text keeps the designer's.
        /// </summary>
        private void TranslateText()
        {
            string txt;
            // The form's current title doubles as the lookup key. If it was already translated
            // once, the translated title is looked up the next time.
            if ((txt = clsLanguage.GetText(this.Text)) != String.Empty)
                this.Text = txt;
            // ToolStrip items are not in the form's Controls collection, so TranslateControls
            // would never reach them. They are translated in their own loop here.
            foreach (ToolStripItem item in toolStrip1.Items)
                if ((txt = clsLanguage.GetText(item.Text)) != String.Empty)
                    item.Text = txt;
            // The walk starts at tabControl1. Only controls inside the tab control are visited, in
            // addition to the title and tool buttons handled above.
            TranslateControls(tabControl1);
        }

        /// <summary>
        /// Walks the control tree depth first. It recurses into every child, not only the
        /// translated kinds, so labels and check boxes nested in panels or group boxes on a page
        /// are still reached.
        /// </summary>
        private void TranslateControls(Control parent)
        {
            string txt;
            foreach (Control ctrl in parent.Controls)
            {
                // Only these four kinds have their Text replaced; for a TabPage that is the tab's
                // caption. Text boxes and number boxes hold setting values, and their Text is
                // never looked up.
                if (((ctrl is Label) || (ctrl is CheckBox) || (ctrl is GroupBox) || (ctrl is TabPage))
                    && ((txt = clsLanguage.GetText(ctrl.Text)) != String.Empty))
                    ctrl.Text = txt;
                // The recursion happens whether or not the control's own text changed. A group box
                // with no translation still has its children translated.
                TranslateControls(ctrl);
            }
        }
        #endregion Save and translate
    }
}
