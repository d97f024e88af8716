/*
 * Loads a saved separation method into the form's controls, saves the controls back to a file, and
 * logs what changed between saves. LoadMthd builds `method` from a file and, if the file already
 * existed, keeps a copy in `oldMethod`. It then pushes every value into checkboxes, combos and
 * numeric boxes through SafeNumAssign, which clamps out-of-range values. SaveMthd calls
 * BuildMethod to pull the controls back into `method`, writes it, and passes both objects to
 * LogChanges, which writes one event log entry per group of changed settings. Only after that does
 * it refresh `oldMethod`. InitCombo fills the gel, tray, row and shape lists and must run before a
 * load, because the load selects items by index.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using IxtaLin.MethodClasses;
using ClassLib_Utilities;
using ClassLib_HW;

namespace IxtaLin
{
    public partial class FormEditSep : Form
    {
        /// <summary>
        /// Compares `method` with `oldMethod` field by field and writes a readable description of
        /// each difference to the event log. Differences are collected in `msg` and flushed by
        /// CheckMsg after each group: gel, prerun, water dip 1, marker, water dip 2, sample, and
        /// several points inside the per-phase loop. Each group becomes its own log entry instead
        /// of one long one.
        /// </summary>
        private void LogChanges()
        {
            string msg = "";
            // `oldMethod` is null when the loaded file did not exist yet, so a brand new method
            // writes no change entries at all.
            if (method != null && oldMethod != null)
            {
                if (method.Name != oldMethod.Name)
                {
                    msg = msg + "Method name changed from " + oldMethod.Name + " to " + method.Name + "\n";
                }

                if (oldMethod.gelPrime != method.gelPrime)
                {
                    msg = msg + "Gel Prime changed to " + method.gelPrime.ToString() + "\n";
                }
                if (oldMethod.conditioning != method.conditioning)
                {
                    msg = msg + "Full Conditioning changed to " + method.conditioning.ToString() + "\n";
                }
                // gelSelect is 1-based against comboGel's items. A value of 2 is shown as the text
                // of Items[1], and 0 on either side is not logged.
                if (oldMethod.gelSelect != method.gelSelect)
                {
                    int n = method.gelSelect;
                    int o = oldMethod.gelSelect;
                    if (n > 0 && o > 0)
                    {
                        msg = msg + "Selected Gel changed from " + comboGel.Items[o-1] + " to " +
                            comboGel.Items[n-1] + "\n";
                    }
                }
                if (oldMethod.primeToBuf != method.primeToBuf)
                {
                    msg = msg + "Prime to Buffer changed to " + method.primeToBuf.ToString() + "\n";
                }
                // Flushes the gel and prime group as one log entry, then starts the prerun group
                // with an empty message.
                CheckMsg(ref msg);
                if (oldMethod.preRun != method.preRun)
                {
                    msg = msg + "Prerun set to " + method.preRun.ToString() + "\n";
                }
                if (oldMethod.prerunParams.Volts != method.prerunParams.Volts)
                {
                    msg = msg + "Prerun V changed from " + oldMethod.prerunParams.Volts + " to " +
                        method.prerunParams.Volts + "\n";
                }
                if (oldMethod.prerunParams.TimeSec != method.prerunParams.TimeSec)
                {
                    msg = msg + "Prerun time changed from " + oldMethod.prerunParams.TimeSec + " to " +
                        method.prerunParams.TimeSec + "\n";
                }
                CheckMsg(ref msg);

                if (oldMethod.waterDip1 != method.waterDip1)
                {
                    msg = msg + "Waterdip#1 set to " + method.waterDip1.ToString() + "\n";
                }
                // Tray and row are compared together and printed next to each other with no
                // separator, so a change to either one reports both old values and both new
                // values.
                if (oldMethod.waterDip1tray != method.waterDip1tray || oldMethod.waterDip1Row != method.waterDip1Row)
                {
                    msg = msg + "Waterdip#1 tray changed from " + oldMethod.waterDip1tray.ToString() +
                        oldMethod.waterDip1Row.ToString() + " to " + method.waterDip1tray.ToString() +
                        method.waterDip1Row.ToString() + "\n";
                }
                if (oldMethod.waterDip1Count != method.waterDip1Count)
                {
                    msg = msg + "Waterdip#1 dips changed from " + oldMethod.waterDip1Count + " to " +
                        method.waterDip1Count + "\n";
                }
                if (oldMethod.waterDip1Time != method.waterDip1Time)
                {
                    msg = msg + "Waterdip#1 time changed from " + oldMethod.waterDip1Time + " to " +
                        method.waterDip1Time + "\n";
                }
                CheckMsg(ref msg);
                if (oldMethod.marker != method.marker)
                {
                    msg = msg + "Marker set to " + method.marker.ToString() + "\n";
                }
                if (oldMethod.markerVoltageInj != method.markerVoltageInj)
                {
                    msg = msg + "Marker voltage Inj set to " + method.markerVoltageInj.ToString() + "\n";
                }
                if (oldMethod.markerRow != method.markerRow)
                {
                    msg = msg + "Marker row changed from " + oldMethod.markerRow.ToString() +
                        " to " + method.markerRow.ToString() + "\n";
                }
                if (oldMethod.markerKV != method.markerKV)
                {
                    msg = msg + "Marker inj. KV changed from " + oldMethod.markerKV + " to " +
                        method.markerKV + "\n";
                }
                if (oldMethod.marker1Press != method.marker1Press)
                {
                    msg = msg + "Marker inj. press. changed from " + oldMethod.marker1Press + " to " +
                        method.marker1Press + "\n";
                }
                if (oldMethod.markerTimeS != method.markerTimeS)
                {
                    msg = msg + "Marker inj. time changed from " + oldMethod.markerTimeS + " to " +
                        method.markerTimeS + "\n";
                }
                CheckMsg(ref msg);

                if (oldMethod.waterDip2 != method.waterDip2)
                {
                    msg = msg + "Waterdip#2 set to " + method.waterDip2.ToString() + "\n";
                }
                if (oldMethod.waterDip2tray != method.waterDip2tray || oldMethod.waterDip2Row != method.waterDip2Row)
                {
                    msg = msg + "Waterdip#2 tray changed from " + oldMethod.waterDip2tray.ToString() +
                        oldMethod.waterDip2Row.ToString() + " to " + method.waterDip2tray.ToString() +
                        method.waterDip2Row.ToString() + "\n";
                }
                if (oldMethod.waterDip2Count != method.waterDip2Count)
                {
                    msg = msg + "Waterdip#2 dips changed from " + oldMethod.waterDip2Count + " to " +
                        method.waterDip2Count + "\n";
                }
                if (oldMethod.waterDip2Time != method.waterDip2Time)
                {
                    msg = msg + "Waterdip#2 time changed from " + oldMethod.waterDip2Time + " to " +
                        method.waterDip2Time + "\n";
                }
                CheckMsg(ref msg);
                if (oldMethod.sample != method.sample)
                {
                    msg = msg + "Sample Inj. set to " + method.sample.ToString() + "\n";
                }
                if (oldMethod.sampleVoltageInj != method.sampleVoltageInj)
                {
                    msg = msg + "Sample voltage Inj set to " + method.sampleVoltageInj.ToString() + "\n";
                }
                if (oldMethod.sampleKV != method.sampleKV)
                {
                    msg = msg + "Sample inj. KV changed from " + oldMethod.sampleKV + " to " +
                        method.sampleKV + "\n";
                }
                if (oldMethod.samplePress != method.samplePress)
                {
                    msg = msg + "Sample inj. press. changed from " + oldMethod.samplePress + " to " +
                        method.samplePress + "\n";
                }
                if (oldMethod.sampleTimeS != method.sampleTimeS)
                {
                    msg = msg + "Sample inj. time changed from " + oldMethod.sampleTimeS + " to " +
                        method.sampleTimeS + "\n";
                }
                CheckMsg(ref msg);

                if (oldMethod.separation != method.separation)
                {
                    msg = msg + "Separation set to " + method.separation.ToString() + "\n";
                }
                if (oldMethod.sParams.NegVoltsDC != method.sParams.NegVoltsDC)
                {
                    msg = msg + "Separation negVoltsDC changed from " + oldMethod.sParams.NegVoltsDC + " to " +
                        method.sParams.NegVoltsDC + "\n";
                }
                if (oldMethod.sParams.DelayPulseSec != method.sParams.DelayPulseSec)
                {
                    msg = msg + "Separation pulse delay changed from " + oldMethod.sParams.DelayPulseSec + " to " +
                        method.sParams.DelayPulseSec + "\n";
                }
                if (oldMethod.sParams.PhaseIterations != method.sParams.PhaseIterations)
                {
                    msg = msg + "Separation iterations changed from " + oldMethod.sParams.PhaseIterations + " to " +
                        method.sParams.PhaseIterations + "\n";
                }
                // The pulse flag, the buffer row and the NegVoltsDC and delay settings share the
                // flush at the end of the first pass through the phase loop. They are logged
                // together with phase 1's shape, duty cycle and phase time.
                if (oldMethod.sParams.UsePulse != method.sParams.UsePulse)
                {
                    msg = msg + "Separation use pulse changed from " + oldMethod.sParams.UsePulse.ToString() +
                        " to " + method.sParams.UsePulse.ToString() + "\n";
                }

                if (oldMethod.bufferRow != method.bufferRow)
                {
                    msg = msg + "Separation row changed from " + oldMethod.bufferRow.ToString() +
                        " to " + method.bufferRow.ToString() + "\n";
                }

                // The three pulse-field phases are compared index by index. Phase numbers in the
                // text are 1-based, so index 0 is reported as "1".
                for (int i = 0; i < 3; i++)
                {
                    if (oldMethod.sParams.Shape[i] != method.sParams.Shape[i])
                    {
                        msg = msg + "Separation Wave Form Shape " + (i + 1) + " changed from " +
                            oldMethod.sParams.Shape[i] + " to " + method.sParams.Shape[i] + "\n";
                    }
                    if (oldMethod.sParams.DutyCycle[i] != method.sParams.DutyCycle[i])
                    {
                        msg = msg + "Separation Duty Cycle " + (i + 1) + " changed from " +
                                oldMethod.sParams.DutyCycle[i] + " to " + method.sParams.DutyCycle[i] + "\n";
                    }
                    if (oldMethod.sParams.PhaseTimeSec[i] != method.sParams.PhaseTimeSec[i])
                    {
                        msg = msg + "Separation Phase time " + (i + 1) + " changed from " +
                                oldMethod.sParams.PhaseTimeSec[i] + " to " + method.sParams.PhaseTimeSec[i] + "\n";
                    }
                    CheckMsg(ref msg);
                    if (oldMethod.sParams.FRampStartSec[i] != method.sParams.FRampStartSec[i])
                    {
                        msg = msg + "Separation Frequency ramp start time " + (i + 1) + " changed from " +
                                oldMethod.sParams.FRampStartSec[i] + " to " + method.sParams.FRampStartSec[i] + "\n";
                    }
                    if (oldMethod.sParams.FreqRampTimeSec[i] != method.sParams.FreqRampTimeSec[i])
                    {
                        msg = msg + "Separation Ramp time for frequency change " + (i + 1) + " changed from " +
                                oldMethod.sParams.FreqRampTimeSec[i] + " to " + method.sParams.FreqRampTimeSec[i] + "\n";
                    }
                    if (oldMethod.sParams.FreqStart[i] != method.sParams.FreqStart[i])
                    {
                        msg = msg + "Separation Frequency ramp start frequency " + (i + 1) + " changed from " +
                                oldMethod.sParams.FreqStart[i] + " to " + method.sParams.FreqStart[i] + "\n";
                    }
                    CheckMsg(ref msg);
                    if (oldMethod.sParams.FreqRun[i] != method.sParams.FreqRun[i])
                    {
                        msg = msg + "Separation Frequency ramp ending frequency " + (i + 1) + " changed from " +
                                oldMethod.sParams.FreqRun[i] + " to " + method.sParams.FreqRun[i] + "\n";
                    }
                    if (oldMethod.sParams.RampPosVSec[i] != method.sParams.RampPosVSec[i])
                    {
                        msg = msg + "Separation Ramp time for positive voltage " + (i + 1) + " changed from " +
                                oldMethod.sParams.RampPosVSec[i] + " to " + method.sParams.RampPosVSec[i] + "\n";
                    }
                    if (oldMethod.sParams.RampNegVSec[i] != method.sParams.RampNegVSec[i])
                    {
                        msg = msg + "Separation Ramp time for negative voltage " + (i + 1) + " changed from " +
                                oldMethod.sParams.RampNegVSec[i] + " to " + method.sParams.RampNegVSec[i] + "\n";
                    }
                    CheckMsg(ref msg);
                    if (oldMethod.sParams.PosVoltsStart[i] != method.sParams.PosVoltsStart[i])
                    {
                        msg = msg + "Voltage ramp positive start volts " + (i + 1) + " changed from " +
                                oldMethod.sParams.PosVoltsStart[i] + " to " + method.sParams.PosVoltsStart[i] + "\n";
                    }
                    if (oldMethod.sParams.NegVoltsStart[i] != method.sParams.NegVoltsStart[i])
                    {
                        msg = msg + "Voltage ramp negative start volts " + (i + 1) + " changed from " +
                                oldMethod.sParams.NegVoltsStart[i] + " to " + method.sParams.NegVoltsStart[i] + "\n";
                    }
                    CheckMsg(ref msg);
                    if (oldMethod.sParams.PosVoltsRun[i] != method.sParams.PosVoltsRun[i])
                    {
                        msg = msg + "Separation ramp to positive voltage " + (i + 1) + " changed from " +
                                oldMethod.sParams.PosVoltsRun[i] + " to " + method.sParams.PosVoltsRun[i] + "\n";
                    }
                    if (oldMethod.sParams.NegVoltsRun[i] != method.sParams.NegVoltsRun[i])
                    {
                        msg = msg + "Separation ramp to negative voltage " + (i + 1) + " changed from " +
                                oldMethod.sParams.NegVoltsRun[i] + " to " + method.sParams.NegVoltsRun[i] + "\n";
                    }
                    if (oldMethod.sParams.VRampStartSec[i] != method.sParams.VRampStartSec[i])
                    {
                        msg = msg + "Voltage ramp start time " + (i + 1) + " changed from " +
                                oldMethod.sParams.VRampStartSec[i] + " to " + method.sParams.VRampStartSec[i] + "\n";
                    }
                    CheckMsg(ref msg);
                }
                // NegKVDC is outside the phase loop and gets its own final flush.
                if (oldMethod.sParams.NegKVDC != method.sParams.NegKVDC)
                {
                    msg = msg + "Separation voltage used for non pulse run changed from " +
                            oldMethod.sParams.NegKVDC + " to " + method.sParams.NegKVDC + "\n";
                }
                CheckMsg(ref msg);
            }
        }

        /// <summary>
        /// Writes the accumulated text as a Method event under the method's name and `methodID`,
        /// but only when there is more than one character. It always clears `msg`, whether or not
        /// anything was logged, so the next group starts empty.
        /// </summary>
        private void CheckMsg(ref string msg)
        {
            if (msg.Length > 1)
            {
                clsLog.EventLog("Method", method.Name + ": " + msg, methodID);
            }
            msg = "";
        }

        /// <summary>
        /// Shows, hides or disables the controls in separationPanel_6 according to the integer in
        /// each control's Tag. Tag 3 is visible only when `ralmenex_only` is true. Tag 2 is visible
        /// only when `ralmenex_only` is true and the use-pulse box is checked. Tag 1 stays visible but
        /// is enabled only when `ralmenex_only` is true. Any other tag, a missing tag or a non-numeric
        /// tag leaves the control alone.
        /// </summary>
        private void HidePulseFieldSettings( bool ralmenex_only)
        {
            // Tracks the lowest bottom edge of any visible control, so the panel can shrink or
            // grow to fit whatever is still shown.
            int lastBottom = 0;
            bool hidePulse = checkUsePulse.Checked;
            for (int i = 0; i < separationPanel_6.Controls.Count; i++)
            {
                int x = 0;
                // A null Tag or one that does not parse falls back to 0, which matches none of the
                // cases below.
                if ((separationPanel_6.Controls[i].Tag==null)||!int.TryParse(separationPanel_6.Controls[i].Tag.ToString(), out x))
                    x = 0;
                if (x == 3) separationPanel_6.Controls[i].Visible = ralmenex_only;
                else if (x == 2) separationPanel_6.Controls[i].Visible = ralmenex_only && hidePulse;
                else if (x == 1) separationPanel_6.Controls[i].Enabled = ralmenex_only;
                if (separationPanel_6.Controls[i].Visible)
                {
                    // Adds 8 pixels of margin below each visible control. A control at Top 100
                    // with Height 20 gives a bottom of 128.
                    int bottom = separationPanel_6.Controls[i].Top + separationPanel_6.Controls[i].Height + 8;
                    if (bottom > lastBottom) lastBottom = bottom;
                }
            }
            // The separation time box is editable only for a plain DC run: pulse unchecked and
            // separation checked. In pulse mode the time comes from the phase settings instead.
            numSepTimeMin.Enabled = !hidePulse && checkSeparation.Checked;
            // If no control is visible, lastBottom stays 0 and the panel keeps its current height.
            if (lastBottom > 0) separationPanel_6.Height = lastBottom;
        }

        /// <summary>
        /// Refills the gel and tray lists and selects the first entry of each, then rebuilds the
        /// row lists for the instrument's capillary count and the waveform shape lists. Setting
        /// SelectedIndex to 0 throws if a list is empty, so gelNames and AppInfo.TrayNames need at
        /// least one entry.
        /// </summary>
        private void InitCombo()
        {
            comboGel.Items.Clear();
            for (int i = 0; i < gelNames.Length; i++)
            {
                comboGel.Items.Add(gelNames[i]);
            }
            comboGel.SelectedIndex = 0;
            comboTraySel1.Items.Clear();
            comboTraySel2.Items.Clear();
            for (int i = 0; i < AppInfo.TrayNames.Length; i++)
            {
                // Both water-dip tray combos get the same list in the same order. LoadMthd depends
                // on this, because it selects both by the stored 1-based tray number minus one.
                comboTraySel1.Items.Add(AppInfo.TrayNames[i]);
                comboTraySel2.Items.Add(AppInfo.TrayNames[i]);
            }
            comboTraySel1.SelectedIndex = 0;
            comboTraySel2.SelectedIndex = 0;
            comboRowSel1.SelectedIndex = 0;
            comboRowSel2.SelectedIndex = 0;
            // InitCombos clears and refills the row combos selected just above, so the row
            // selection that holds afterwards is the one InitCombos makes.
            InitCombos(AppInfo.CapCount);
            initShapeCombos();
        }

        /// <summary>
        /// Rebuilds the two water-dip row lists and the marker row list from the row letters that
        /// match `numCaps`. A count of 24 or 48 uses its own table, 96 allows only row 'A', and any
        /// other count, 12 included, falls back to the 12-capillary table. comboSepBufferRow is not
        /// filled here.
        /// </summary>
        private void InitCombos(int numCaps)
        {
            comboRowSel1.Items.Clear();
            comboRowSel2.Items.Clear();
            comboMarkerRow.Items.Clear();
            char[] rowNames = AppInfo.Tray12Cap;
            if (numCaps == 24)
            {
                rowNames = AppInfo.Tray24Cap;
            }
            else if (numCaps == 48)
            {
                rowNames = AppInfo.Tray48Cap;
            }
            else if (numCaps == 96)
            {
                rowNames = new char[] { 'A' };
            }
            for (int i = 0; i < rowNames.Length; i++)
            {
                comboRowSel1.Items.Add(rowNames[i].ToString());
                comboRowSel2.Items.Add(rowNames[i].ToString());
                comboMarkerRow.Items.Add(rowNames[i].ToString());
            }
            comboRowSel1.SelectedIndex = 0;
            comboRowSel2.SelectedIndex = 0;
            comboMarkerRow.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills each of the three phase shape combos with the WaveShapes enum names in declaration
        /// order, so a combo index equals the enum's position. Index 1 is the default, which
        /// requires the enum to have at least two names.
        /// </summary>
        private void initShapeCombos()
        {
            string[] names = Enum.GetNames(typeof(clsHVPulseBase.WaveShapes));
            for (int i = 0; i < 3; i++)
            {
                cbShape[i].Items.Clear();
                for (int j = 0; j < names.Length; j++)
                    cbShape[i].Items.Add(names[j]);
                cbShape[i].SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Reads a separation method file into `method` and copies every setting into the form. It
        /// returns true only if every step succeeded. On an exception the user sees the message, an
        /// error is logged and false is returned, and controls set before the failure keep their
        /// new values.
        /// </summary>
        private bool LoadMthd(string fname)
        {
            bool ret = false;
            decimal temp;
            int ival;
            int rowTemp = 1;
            char chrTemp;
            try
            {
                fileName = fname;
                // With an empty file name, `method` and `oldMethod` are left as they were and the
                // form is refilled from the current object.
                if (fname.Length > 0)
                {
                    method = new MethodClasses.clsMethodSep(fname);
                    if (File.Exists(fname))
                    {
                        // The copy is the baseline that LogChanges compares against at the next
                        // save. It exists only when the file existed, so a new method saves
                        // without change entries.
                        oldMethod = new clsMethodSep(method);
                    }
                    else oldMethod = null;
                }
                checkGelPrime.Checked = method.gelPrime;
                checkCondition.Checked = method.conditioning;
                ival = method.gelSelect;
                // Stored selections are 1-based. gelSelect 3 selects index 2. A stored 0 gives
                // index -1, which clears the selection.
                if (comboGel.Items.Count > ival - 1)
                {
                    comboGel.SelectedIndex = ival - 1;
                }
                checkPrimeToBuf.Checked = method.primeToBuf;

                checkPreRun.Checked = method.preRun;
                // Prerun voltage is stored in signed volts and shown as a kV magnitude. -15000
                // shows as 15, and the sign moves to the polarity button.
                temp = (decimal)Math.Abs(method.prerunParams.Volts / 1000.0);
                SafeNumAssign(numKVPrerun, temp);
                // Only a value above zero shows the positive label in bold. Zero is shown as
                // negative.
                if (method.prerunParams.Volts > 0)
                {
                    btnPrerunVoltsPos.Text = PosKV;
                    btnPrerunVoltsPos.Font = new Font(btnPrerunVoltsPos.Font, FontStyle.Bold);
                }
                else
                {
                    btnPrerunVoltsPos.Text = NegKV;
                    btnPrerunVoltsPos.Font = new Font(btnPrerunVoltsPos.Font, FontStyle.Regular);
                }
                temp = (decimal)method.prerunParams.TimeSec;
                SafeNumAssign(numTimePrerun, temp);

                checkWaterDip1.Checked = method.waterDip1;
                ival = method.waterDip1tray;
                if (comboTraySel1.Items.Count > ival - 1)
                {
                    comboTraySel1.SelectedIndex = ival - 1;
                }
                // Water-dip rows are stored as character codes and selected by setting the combo's
                // text to that letter. The marker and buffer rows below are converted to an index
                // instead.
                chrTemp = method.waterDip1Row;
                comboRowSel1.Text = chrTemp.ToString();
                ival = method.waterDip1Count;
                SafeNumAssign(numDipCount1, (decimal)ival);
                ival = method.waterDip1Time;
                SafeNumAssign(numRinseTime1, (decimal)ival);

                checkMarker1.Checked = method.marker;
                chrTemp = method.markerRow;
                // The marker row's letter becomes a 0-based index: 'C' minus 'A' is 2. A letter
                // before 'A', or past the end of the list, leaves the current selection in place.
                rowTemp = chrTemp - 'A';
                if (rowTemp >= 0 && comboMarkerRow.Items.Count > rowTemp) comboMarkerRow.SelectedIndex = rowTemp;
                // The marker and sample kV boxes show the magnitude only. Any sign stored in
                // markerKV or sampleKV is not shown on the form.
                temp = (decimal)Math.Abs(method.markerKV);
                SafeNumAssign(numMarker1KV, temp);
                temp = (decimal)method.marker1Press;
                SafeNumAssign(numPullDownPress1, temp);
                temp = (decimal)method.markerTimeS;
                SafeNumAssign(numMarker1Time, temp);
                // Exactly one radio button of each pair is checked, so a false markerVoltageInj
                // selects the vacuum (pressure) option.
                if (method.markerVoltageInj)
                {
                    radioBtnVoltage1.Checked = true;
                }
                else
                {
                    radioBtnVac1.Checked = true;
                }


                checkWaterDip2.Checked = method.waterDip2;
                ival = method.waterDip2tray;
                if (comboTraySel2.Items.Count > ival - 1)
                {
                    comboTraySel2.SelectedIndex = ival - 1;
                }
                chrTemp = method.waterDip2Row;
                comboRowSel2.Text = chrTemp.ToString();
                ival = method.waterDip2Count;
                SafeNumAssign(numDipCount2, (decimal)ival);
                ival = method.waterDip2Time;
                SafeNumAssign(numRinseTime2, (decimal)ival);

                checkSampInj.Checked = method.sample;
                if (method.sampleVoltageInj)
                {
                    radioBtnVoltage3.Checked = true;
                }
                else
                {
                    radioBtnVac3.Checked = true;
                }
                temp = (decimal)Math.Abs(method.sampleKV);
                SafeNumAssign(numInjKV, temp);
                temp = (decimal)(method.samplePress);
                SafeNumAssign(numPullDownPress2, temp);
                temp = (decimal)(method.sampleTimeS);
                SafeNumAssign(numInjTime, temp);

                checkSeparation.Checked = method.separation;
                // Setting checkUsePulse here may raise its change handler before the phase values
                // below are loaded.
                checkUsePulse.Checked = method.sParams.UsePulse;
                // Show minutes for start of field:
                temp = (decimal)method.sParams.DelayPulseSec / 60.0m;
                SafeNumAssign(numPulseFieldStart, temp);
                temp = (decimal)(method.sParams.PhaseIterations);
                SafeNumAssign(numPhaseIterations, temp);
                // NegKVDC is read through `Method` rather than `method` and is shown in kV as
                // stored.
                temp = (decimal)Method.sParams.NegKVDC;
                SafeNumAssign(numNegKv_DC, temp);

                for (int i = 0; i < 3; i++)
                {
                    temp = (decimal)method.sParams.Shape[i];
                    // The shape value is used directly as a combo index. It is applied only when
                    // it falls inside the list, otherwise the default from initShapeCombos stays.
                    if (temp >= 0 && temp < cbShape[i].Items.Count) cbShape[i].SelectedIndex = (int)temp;
                    temp = (decimal)Method.sParams.DutyCycle[i];
                    // A duty cycle outside 5 to 95 percent is replaced with 50 before display. A
                    // stored 2 therefore shows as 50 and is saved as 50 next time.
                    if (temp < 5 || temp > 95) temp = 50;
                    SafeNumAssign(nuDutyCycle[i], temp);
                    // Show minutes for time of phase [i]:
                    temp = (decimal)method.sParams.PhaseTimeSec[i] / 60.0m;
                    SafeNumAssign(nuTimeMin[i], temp);
                    temp = (decimal)method.sParams.VRampStartSec[i] / 60.0m;
                    SafeNumAssign(nuVRampStartMin[i], temp);
                    temp = (decimal)method.sParams.FRampStartSec[i] / 60.0m;
                    SafeNumAssign(nuFRampStartMin[i], temp);
                    temp = (decimal)method.sParams.RampPosVSec[i] / 60.0m;
                    SafeNumAssign(nuPosVRampMin[i], temp);
                    temp = (decimal)method.sParams.RampNegVSec[i] / 60.0m;
                    SafeNumAssign(nuNegVRampMin[i], temp);
                    // The start and run voltages are read through the kV accessors for phase i,
                    // not from the volt arrays that LogChanges compares.
                    SafeNumAssign(nuPosKvStart[i], (decimal)method.sParams.PosKVStart(i));
                    SafeNumAssign(nuNegKvStart[i], (decimal)method.sParams.NegKVStart(i));
                    SafeNumAssign(nuPosKvRun[i], (decimal)method.sParams.PosKVRun(i));
                    SafeNumAssign(nuNegKvRun[i], (decimal)method.sParams.NegKVRun(i));
                    temp = (decimal)method.sParams.FreqRampTimeSec[i] / 60.0m;
                    SafeNumAssign(nuFreqRampTimeMin[i], temp);
                    SafeNumAssign(nuSepFreqStart[i], (decimal)method.sParams.FreqStart[i]);
                    SafeNumAssign(nuSepFreqRun[i], (decimal)method.sParams.FreqRun[i]);

                }
                chrTemp = method.bufferRow;
                rowTemp = chrTemp - 'A';
                if (rowTemp >= 0 && comboSepBufferRow.Items.Count > rowTemp) comboSepBufferRow.SelectedIndex = rowTemp;
                // Separation time is shown in minutes: 1800 s becomes 30.
                temp = (decimal)(method.sParams.SepTimeSec / 60.0);
                SafeNumAssign(numSepTimeMin, temp);

                this.Text = "Separation Method: " + Path.GetFileName(fname);
                // Setting Checked to the value it already has does not raise CheckedChanged.
                // Calling each handler directly makes every section's enabled state match the
                // loaded flags, even when nothing changed. The handlers must therefore accept null
                // sender and event arguments.
                checkGelPrime_CheckedChanged(null, null);
                checkPreRun_CheckedChanged(null, null);
                checkWaterDip1_CheckedChanged(null, null);
                checkMarker1_CheckedChanged(null, null);
                checkWaterDip2_CheckedChanged(null, null);
                checkSampInj_CheckedChanged(null, null);
                checkSeparation_CheckedChanged(null, null);
                ret = true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error loading: " + e.Message);
                clsLog.ErrorLog("Edit Sep.", "Error loading: " + e.Message);
            }
            return ret;
        }

        /// <summary>
        /// Assigns a value to a numeric box. NumericUpDown throws when the value is outside Minimum
        /// to Maximum, so the value is clamped to the nearer limit instead, and the clamped value
        /// is logged as a method read error. With a range of 0 to 30, a stored 45 becomes 30 and is
        /// logged.
        /// </summary>
        private void SafeNumAssign(NumericUpDown ctrl, decimal val)
        {
            try
            {
                ctrl.Value = val;
            }
            catch
            {
                if (val < ctrl.Minimum) val = ctrl.Minimum;
                else if (val > ctrl.Maximum) val = ctrl.Maximum;
                ctrl.Value = val;
                clsLog.ErrorLog("Edit Sep.", "Method read error " + ctrl.Name + ", val = " + val + ", expected: " + ctrl.Minimum +
                   " to " + ctrl.Maximum);
            }
        }

        /// <summary>
        /// Builds the method from the controls and writes it to `fname`, creating the folder if
        /// needed. It returns true only when both building and writing succeed. Any exception is
        /// shown to the user, logged and returned as false.
        /// </summary>
        public bool SaveMthd(string fname)
        {
            bool ret = false;
            string backup = null;
            try
            {
                fileName = fname;
                string dir = Path.GetDirectoryName(fname);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                // An existing file at this path is copied aside and deleted before BuildMethod
                // runs. If the build or the write then fails, the copy is put back.
                if (File.Exists(fname))
                {
                    backup = fname + ".bak";
                    File.Copy(fname, backup, true);
                    File.Delete(fname);
                }
                if (BuildMethod())
                {
                    // The method's name always follows the file name. Saving under a different
                    // name is therefore logged as a name change.
                    method.Name = Path.GetFileName(fname);
                    if (method.Write(fname))
                    {
                        this.Text = "Separation Method: " + Path.GetFileName(fname);
                        ret = true;
                        clsLog.EventLog("Method",fname + " written.");
                        // LogChanges must run before `oldMethod` is replaced. Otherwise both
                        // objects would be equal and nothing would be logged.
                        LogChanges();
                        // The new copy becomes the baseline, so the next save logs only edits made
                        // after this one.
                        oldMethod = new clsMethodSep(method);
                    }
                    else
                    {
                        MessageBox.Show("Build write error.\nThis method was not saved.");
                    }
                }
                else
                {
                    MessageBox.Show("Build method error.\nThis method was not saved.");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error saving: " + e.Message);
                clsLog.ErrorLog("Edit Cond.", "Error saving: " + e.Message);
            }
            finally
            {
                if (backup != null && File.Exists(backup))
                {
                    try
                    {
                        if (!ret) File.Copy(backup, fname, true);
                        File.Delete(backup);
                    }
                    catch (Exception e)
                    {
                        clsLog.ErrorLog("Edit Cond.", "Error saving: " + e.Message);
                    }
                }
            }
            return ret;
        }
    }
}
