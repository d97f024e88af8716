/*
 * Turns the dialog's check boxes, combos and numeric fields into a separation method object and an
 * ordered task list, and keeps the dependent controls in step with each other. OK calls
 * BuildMethod. BuildMethod first calls NewMethod, which copies the screen values into the shared
 * method field and empties its task list. It then appends stage moves, syringe-pump fills, a
 * prerun, voltage or vacuum injections and the separation, in a fixed order: conditioning, prerun,
 * water dip 1, marker, water dip 2, sample, separation. Each task is tagged with the method step
 * it belongs to. Load, Save and Save As go through LoadMthd and SaveMthd in the separation method
 * folder, and Cleanup detaches the event handlers when the form is disposed.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using ClassLib_Utilities;

namespace IxtaLin
{
	public partial class FormEditSep : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns true only when every chosen step was appended without an exception. Any failure,
		/// such as a row or tray that AppInfo.GetAbsStagePos maps to FS10K_StagePositions.Last, is
		/// shown in a message box and logged, and method.Tasks then holds the tasks added before
		/// the failure. Tasks are only ever appended, so the order of the blocks below is the order
		/// of the task list.
		/// </summary>
		private bool BuildMethod()
		{
			bool bSuccess = false;
			try
			{
				// NewMethod must run first: it copies the screen values into method and clears
				// Tasks, so this build never appends to the tasks of an earlier build.
				NewMethod();

				FS10K_StagePositions BufPos;

                // The buffer position depends on the configured capillary count: exactly 12
                // capillaries use PosBuf12, and any other count uses PosBuf24.
                BufPos = C_Config.PosBuf24;
                if( C_Config.numberOfCaps == 12 )
                    BufPos = C_Config.PosBuf12;

				// Condition the Capillary w/gel
				if (checkGelPrime.Checked || checkCondition.Checked)
				{
					// Dip Ouput End in Water
                    WaterDip(BufPos, 1, MethodClasses.methodStepsSep.CONDITIONING, C_Config.dipDelay, 0);

                    // bX is true when the gel should end at the buffer, set either by
                    // configuration or by the Prime-to-buffer box. With conditioning chosen, or
                    // when the gel does not end at the buffer, the stage first moves to the waste
                    // position.
                    bool bX = C_Config.gelToBuff || checkPrimeToBuf.Checked;
                    if (checkCondition.Checked || !bX)
                    {
                        var ht = new MethodClasses.ctrlTaskStage();
                        ht.methodStep = (int)MethodClasses.methodStepsSep.CONDITIONING;
                        // move the pump to the waste tray to prep to flush the capillary
                        ht.SetParams(C_Config.PosWaste);
                        method.Tasks.Add(ht);
                    }

                    if (checkCondition.Checked)
                    {
                        // The conditioning fill draws from the Buffer_1 syringe position, using
                        // the conditioning pressure and time held on the method.
                        MethodClasses.ctrlTaskSyringePump p = new MethodClasses.ctrlTaskSyringePump();
                        p.methodStep = 0;
                        p.SetParams(C_Config.emptyResRate, C_Config.fillResRate, C_Config.fillCapRate, 
                            method.fillCondPress, method.fillCondTime,
                            (ushort)SyringePosition.Buffer_1, false, false);
                        method.Tasks.Add(p);
                    }

                    // if the buffer is the final position, then put back to the BufPos
                    if (bX)
                    {
                        // When the gel ends at the buffer, the stage returns to BufPos before the
                        // gel fill, so the fill below happens at the buffer.
                        var ht = new MethodClasses.ctrlTaskStage();
                        ht.methodStep = (int)MethodClasses.methodStepsSep.CONDITIONING;
                        ht.SetParams(BufPos);
                        method.Tasks.Add(ht);
                    }

                    int n = comboGel.SelectedIndex;
                    // A selection outside the array, including -1 for no selection, falls back to
                    // index 0, so the GelPositions lookup below stays in range.
                    if (n < 0 || n >= GelPositions.Length) n = 0;

                    {
                        MethodClasses.ctrlTaskSyringePump p = new MethodClasses.ctrlTaskSyringePump();
                        p.methodStep = (int)MethodClasses.methodStepsSep.CONDITIONING;
                        p.SetParams(C_Config.emptyResRate, C_Config.fillResRate, C_Config.fillCapRate, 
                            method.fillGelPress, method.fillGelTime,
                            GelPositions[n], !checkCondition.Checked, false);
                        method.Tasks.Add(p);
                    }
				}
                if ( checkPreRun.Checked )
                {
                    #region  move the stage to buffer to get ready for prerun

                    MethodClasses.ctrlTaskStage ht = new MethodClasses.ctrlTaskStage();
                    ht.methodStep = (int)MethodClasses.methodStepsSep.PRERUN;
                    ht.SetParams(BufPos);
                    method.Tasks.Add(ht);

                    #endregion

                    MethodClasses.ctrlTaskPrerun p = new MethodClasses.ctrlTaskPrerun();
                    p.methodStep = (int)MethodClasses.methodStepsSep.PRERUN;

                    MethodClasses.TPrerunParams PrerunParams = new MethodClasses.TPrerunParams();

                    // Prerun volts are the kV magnitude times 1000, truncated, with the sign taken
                    // from the polarity button text. For example, 5.5 kV with the button showing
                    // NegKV gives -5500.
                    int pkv = (int)Math.Abs((double)numKVPrerun.Value * 1000);
                    if (btnPrerunVoltsPos.Text == NegKV) pkv = -pkv;

                    PrerunParams.Volts = pkv;
                    PrerunParams.TimeSec = (int)numTimePrerun.Value;
                    PrerunParams.Pressure = 0;

                    p.SetParams(PrerunParams);
                    method.Tasks.Add(p);

                    if (PrerunParams.Pressure > 0)
                    {
                        int n = comboGel.SelectedIndex;

                        MethodClasses.ctrlTaskSyringePump sp = new MethodClasses.ctrlTaskSyringePump();
                        sp.methodStep = (int)MethodClasses.methodStepsSep.PRERUN;
                        sp.SetParams(C_Config.emptyResRate, C_Config.fillResRate, C_Config.fillCapRate, 
                            method.fillGelPress, 0,
                            GelPositions[n], !checkCondition.Checked, true);
                        method.Tasks.Add(sp);
                    }
                }

				// Water Dip#1 (rinse out cathode)
				if (checkWaterDip1.Checked)
				{
					// The row letter is the first character of the combo text, or 'A' when the
					// text is blank. rw = Row - 'A', so 'C' gives 2.
					char Row = 'A';
					if (comboRowSel1.Text.Trim().Length > 0)
						Row = comboRowSel1.Text.Trim()[0];

					int rw = Row - 'A';
					int tr = comboTraySel1.SelectedIndex;	// Tray Index Base 0
					int tm = method.waterDip1Time;			// Rinse Time (in sec)
					// NewMethod sets waterDip1KV to 0 before this runs, so the rinse voltage
					// computed here is 0.
					int kv = method.waterDip1KV * 1000;		// Rinse Voltage
					FS10K_StagePositions pos = AppInfo.GetAbsStagePos(rw, tr);

					// FS10K_StagePositions.Last is the value checked for an invalid row/tray.
					// Throwing ends the whole build in BuildMethod's catch block.
					if (pos != FS10K_StagePositions.Last)
                        WaterDip(pos, (int)numDipCount1.Value, MethodClasses.methodStepsSep.WATERDIP1, tm, kv);
					else
						throw new Exception("Invalid waterdip #1 position selected.");
				}

				// Marker #1 Injection
				if (checkMarker1.Checked)
				{
					char Row = 'A';
					if (comboMarkerRow.Text.Trim().Length > 0)
						Row = comboMarkerRow.Text.Trim()[0];

					int rw = Row - 'A';
					// The marker is always taken from tray index 2; only the row is chosen on
					// screen.
					int tr = 2;		// SampleTray Index Base 0
					FS10K_StagePositions pos = AppInfo.GetAbsStagePos(rw, tr);

					if (pos != FS10K_StagePositions.Last)
                    {
                        MethodClasses.ctrlTaskStage ht = new MethodClasses.ctrlTaskStage();
                        ht.methodStep = (int)MethodClasses.methodStepsSep.MARKER1;
                        ht.SetParams(pos);
                        method.Tasks.Add(ht);
                    }
					else
						throw new Exception("Invalid marker row selected.");


                    // A voltage injection always gets a negative voltage, whatever the sign typed:
                    // 3 kV for 10 s gives SetParams(-3000, 10). Otherwise a vacuum injection uses
                    // the same time with the pull-down pressure.
                    if (radioBtnVoltage1.Checked)
                    {
                        MethodClasses.ctrlTaskInj p = new MethodClasses.ctrlTaskInj();
                        p.methodStep = (int)MethodClasses.methodStepsSep.MARKER1;
                        p.SetParams((int)-Math.Abs((double)numMarker1KV.Value * 1000), (int)numMarker1Time.Value);
                        method.Tasks.Add(p);
                    }
                    else
                    {
                        MethodClasses.ctrlVacInj p = new MethodClasses.ctrlVacInj();
                        p.methodStep = (int)MethodClasses.methodStepsSep.MARKER1;

                        p.SetParams((int)numMarker1Time.Value, (double)numPullDownPress1.Value);
                        method.Tasks.Add(p);
                    }
				}

				// Water Dip#2 (clean up Vial)
				if (checkWaterDip2.Checked)
				{
					char Row = 'A';
					if (comboRowSel2.Text.Trim().Length > 0)
						Row = comboRowSel2.Text.Trim()[0];

					int rw = Row - 'A';
					int tr = comboTraySel2.SelectedIndex;	// Tray Index Base 0
					int tm = method.waterDip2Time;			// Rinse Time (in sec)
					int kv = method.waterDip1KV * 1000;		// Rinse Voltage
					FS10K_StagePositions pos = AppInfo.GetAbsStagePos(rw, tr);

					if (pos != FS10K_StagePositions.Last)
                        WaterDip(pos, (int)numDipCount2.Value, MethodClasses.methodStepsSep.WATERDIP2, tm, kv);
					else
						throw new Exception("Invalid waterdip #2 position selected.");
				}

				// Sample Injection
				if (checkSampInj.Checked)
				{
                    {
                        MethodClasses.ctrlTaskStage ht = new MethodClasses.ctrlTaskStage();
                        ht.methodStep = (int)MethodClasses.methodStepsSep.SAMPLE;
                        // The sample step moves to FS10K_StagePositions.SelectedRow instead of a
                        // tray/row computed from the screen.
                        ht.SetParams(FS10K_StagePositions.SelectedRow);
                        method.Tasks.Add(ht);
                    }

                    // The same negative-voltage rule as the marker injection applies here, taking
                    // the kV and time from the sample fields.
                    if (radioBtnVoltage3.Checked)
                    {
                        MethodClasses.ctrlTaskInj p = new MethodClasses.ctrlTaskInj();
                        p.methodStep = (int)MethodClasses.methodStepsSep.SAMPLE;
                        p.SetParams((int)-Math.Abs((double)numInjKV.Value * 1000), (int)numInjTime.Value);
                        method.Tasks.Add(p);

                    }
                    else
                    {
                        MethodClasses.ctrlVacInj p = new MethodClasses.ctrlVacInj();
                        p.methodStep = (int)MethodClasses.methodStepsSep.SAMPLE;

                        p.SetParams((int)numInjTime.Value, (double)numPullDownPress2.Value);
                        method.Tasks.Add(p);
                    }
				}

				// Separation Method Parameters
                buildSeparation(BufPos);

				bSuccess = true;
			}
			catch(Exception e)
			{
				MessageBox.Show("Error: " + e.ToString(), "Edit Separation");
				clsLog.ErrorLog("Cond. Method", "Building method: " + e.Message);
			}

			return bSuccess;
		}

        /// <summary>
        /// Adds tasks only when Separation is checked: a stage move to the separation buffer row,
        /// then the separation task. The row comes from comboSepBufferRow's text, and the tray is
        /// the one that holds bufPos. The row choice therefore stays inside the buffer tray for
        /// either capillary count.
        /// </summary>
        private void buildSeparation(FS10K_StagePositions bufPos)
        {
            if (checkSeparation.Checked)
            {
                // Move to the buffer position for separation
                MethodClasses.ctrlTaskStage ht = new MethodClasses.ctrlTaskStage();
                char Row = 'A';
                if (comboSepBufferRow.Text.Trim().Length > 0)
                    Row = comboSepBufferRow.Text.Trim()[0];
                int rw = Row - 'A';
                int tr = AppInfo.GetTrayIdx(bufPos);
                FS10K_StagePositions buff =AppInfo.GetAbsStagePos(rw, tr);

                ht = new MethodClasses.ctrlTaskStage();
                ht.methodStep = (int)MethodClasses.methodStepsSep.SEPARATION;
                ht.SetParams(buff);
                method.Tasks.Add(ht);

                // Build the separation interval

                MethodClasses.ctrlTaskSeparation v0 = new MethodClasses.ctrlTaskSeparation();
                v0.methodStep = (int)MethodClasses.methodStepsSep.SEPARATION;
                // Starts from a copy of method.sParams, which NewMethod has just refreshed, then
                // overwrites it from the screen. The time is minutes times 60, truncated: 90.5 min
                // gives 5430 s.
                MethodClasses.sepParams p = new MethodClasses.sepParams(method.sParams);
                p.UsePulse = checkUsePulse.Checked;
                p.SepTimeSec = (int)(numSepTimeMin.Value * 60.0M);
                GetScreenSepParams(ref p);

                v0.SetParams(p);  // pulse points passed to the controller
                method.Tasks.Add(v0);
            }
        }

		/// <summary>
		/// Creates method on first use; otherwise it calls Cleanup on the existing object and
		/// reuses it. Fields not assigned here, such as the fill-capillary pressures and times and
		/// the time-shift values, are not touched by this method.
		/// </summary>
		private void NewMethod()
		{
			// set method name when first created so it's always there
			if (method == null)
				method = new MethodClasses.clsMethodSep();
			else
				method.Cleanup();
            // The stored name is the file name without its directory, and it is set only when a
            // file name exists.
            if( fileName!= null && fileName.Length>0 )
                method.Name = Path.GetFileName(fileName);
			method.MethodType = methodTypes.SEPARATION;

			method.gelPrime = checkGelPrime.Checked;
			method.conditioning = checkCondition.Checked;
			// The gel and tray selections are stored 1-based as SelectedIndex + 1, so no selection
			// (-1) is stored as 0.
			method.gelSelect = comboGel.SelectedIndex+1;
			method.primeToBuf = checkPrimeToBuf.Checked;

            method.preRun = checkPreRun.Checked;
            // Uses the same magnitude-and-sign rule as BuildMethod, so the stored prerun
            // parameters match the ones put into the prerun task.
            int p = (int)Math.Abs((double)numKVPrerun.Value * 1000);
            if ( btnPrerunVoltsPos.Text == NegKV )
                p = -p;

            method.prerunParams.Volts = p;
            method.prerunParams.TimeSec = (int)numTimePrerun.Value;
            method.prerunParams.Pressure = 0;

			method.waterDip1 = checkWaterDip1.Checked;
			method.waterDip1tray =  comboTraySel1.SelectedIndex+1;
			if (comboRowSel1.Text.Trim().Length > 0)
				method.waterDip1Row = comboRowSel1.Text.Trim()[0];
			else
				method.waterDip1Row = 'A';
            method.waterDip1Count = (int)numDipCount1.Value;
			method.waterDip1Time = (int)numRinseTime1.Value;
            method.waterDip1KV = 0;
			
			method.marker = checkMarker1.Checked;
            method.markerVoltageInj = radioBtnVoltage1.Checked;
            // The marker and sample voltages are stored as negative kV values, not volts;
            // BuildMethod multiplies by 1000 only when it creates the task.
            method.markerKV = -Math.Abs((double)numMarker1KV.Value);
            method.marker1Press = (double)numPullDownPress1.Value;

			if (comboMarkerRow.Text.Trim().Length > 0)
				method.markerRow = comboMarkerRow.Text.Trim()[0];
			else
				method.markerRow = 'A';

			method.markerTimeS = (int)numMarker1Time.Value;

			method.waterDip2 = checkWaterDip2.Checked;
			method.waterDip2tray = comboTraySel2.SelectedIndex+1;
			if (comboRowSel2.Text.Trim().Length > 0)
				method.waterDip2Row = comboRowSel2.Text.Trim()[0];
			else
				method.waterDip2Row = 'A';
			method.waterDip2Count = (int)numDipCount2.Value;
			method.waterDip2Time = (int)numRinseTime2.Value;

			method.sample = checkSampInj.Checked;
            method.sampleVoltageInj = radioBtnVoltage3.Checked;
            method.sampleKV = -Math.Abs((double)this.numInjKV.Value);
            method.samplePress = (double)this.numPullDownPress2.Value;
            method.sampleTimeS = (int)this.numInjTime.Value;

			method.separation = checkSeparation.Checked;
			// The buffer row is derived from SelectedIndex, whereas BuildMethod reads the combo
			// text. Index 2 gives 'C', and no selection (-1) gives the character just before 'A'.
			method.bufferRow = (char) ('A' + comboSepBufferRow.SelectedIndex);
            // The object is created when missing so that the ref call below always has an instance
            // to fill.
            if (method.sParams == null)
                method.sParams = new MethodClasses.sepParams();
            GetScreenSepParams(ref method.sParams);
            

			// remove extra tasks in case this is an existing method
            foreach( MethodClasses.ctrlTaskBase t in this.method.Tasks)
                t.Dispose();
			// Each old task is disposed before the list is emptied, so a rebuild starts from an
			// empty list.
			method.Tasks.Clear();
		}

        /// <summary>
        /// Assign user controlled parameter values to the sepParams object
        /// </summary>
        /// <param name="sParams"></param>
        private void GetScreenSepParams(ref MethodClasses.sepParams sParams)
        {
            // Minutes become whole seconds by truncation.
            sParams.SepTimeSec = (int)(numSepTimeMin.Value * 60.0M);
            sParams.UsePulse = checkUsePulse.Checked;

            sParams.PhaseIterations = (int)numPhaseIterations.Value;

            // In pulse mode, each index i is one of three phases, read from the parallel control
            // arrays. Every array must therefore have at least three entries.
            if (checkUsePulse.Checked)
            {
                sParams.DelayPulseSec = (int)(numPulseFieldStart.Value * 60.0M);
                // The DC negative voltage is entered in kV and stored in volts: 8.5 kV gives 8500.
                sParams.NegVoltsDC = (int)(this.numNegKv_DC.Value * 1000.0M);

                for (int i = 0; i < 3; )
                {
                    sParams.Shape[i] = cbShape[i].SelectedIndex;

                    int phasetime = (int)(this.nuTimeMin[i].Value * 60.0M);  // this is a normal upcounting field
                    sParams.PhaseTimeSec[i] = phasetime;

                    // The duty cycle comes from the screen only when ShowAllPulseSettings is on;
                    // otherwise it is fixed at 50.
                    if( C_Config.ShowAllPulseSettings )
                        sParams.DutyCycle[i] = (int)nuDutyCycle[i].Value;
                    else
                        sParams.DutyCycle[i] = 50;

                    sParams.FreqRampTimeSec[i] = (int)(nuFreqRampTimeMin[i].Value * 60.0M);
                    sParams.FreqStart[i] = (int)nuSepFreqStart[i].Value;
                    sParams.FreqRun[i] = (int)nuSepFreqRun[i].Value;

                    sParams.VRampStartSec[i] = (int)(nuVRampStartMin[i].Value * 60.0M);
                    sParams.FRampStartSec[i] = (int)(nuFRampStartMin[i].Value * 60.0M);

                    sParams.RampPosVSec[i] = (int)(nuPosVRampMin[i].Value * 60.0M);
                    sParams.RampNegVSec[i] = (int)(nuNegVRampMin[i].Value * 60.0M);

                    sParams.PosVoltsStart[i] = (int)(nuPosKvStart[i].Value * 1000.0M);
                    sParams.PosVoltsRun[i] = (int)(nuPosKvRun[i].Value * 1000.0M);
                    sParams.NegVoltsStart[i] = (int)(nuNegKvStart[i].Value * 1000.0M);
                    sParams.NegVoltsRun[i] = (int)(nuNegKvRun[i].Value * 1000.0M);

                    i++;
                }

            }
            else
            {
                // In DC mode the ramp, frequency and voltage fields are zeroed, except that each
                // phase's NegVoltsRun and NegVoltsDC carry the DC voltage. Shape, PhaseTimeSec,
                // DutyCycle and FRampStartSec are not written in this branch and keep whatever
                // values sParams already held.
                sParams.DelayPulseSec = 0; // this causes the controller not to use this parameter

                for (int i = 0; i < 3; )
                {
                    sParams.FreqRampTimeSec[i] = 0;    // don't use here
                    sParams.FreqStart[i] = 0;
                    sParams.FreqRun[i] = 0;
                    sParams.VRampStartSec[i] = 0;
                    sParams.RampPosVSec[i] = 0;
                    sParams.RampNegVSec[i] = 0;
                    sParams.PosVoltsStart[i] = 0;
                    sParams.PosVoltsRun[i] = 0;
                    sParams.NegVoltsStart[i] = 0;
                    sParams.NegVoltsRun[i] = (int)(numNegKv_DC.Value * 1000.0M);
                    i++;
                }
                sParams.NegVoltsDC = (int)(numNegKv_DC.Value * 1000.0M);
            }
        }

        /// <summary>
        /// Appends cnt pairs of tasks, each pair a stage move followed by a voltage task. Every
        /// pair is a new object built with the copy constructor from the previous one, so the list
        /// never holds the same instance twice and the first two templates are never added. A cnt
        /// of 2 adds stage, inj, stage, inj; a cnt of 0 adds nothing.
        /// </summary>
        private void WaterDip(FS10K_StagePositions pos, int cnt, MethodClasses.methodStepsSep mthdStep, int time, int volts)
        {
            // vial positioning
            MethodClasses.ctrlTaskStage t1 = new MethodClasses.ctrlTaskStage();
            t1.methodStep = (int)mthdStep;
            t1.SetParams(pos);
 
            // voltage application
            MethodClasses.ctrlTaskInj t2 = new MethodClasses.ctrlTaskInj();
            t2.methodStep = (int)mthdStep;
            t2.SetParams(volts, time);

            for (int i = 0; i < cnt; i++)
            {
                t1 = new MethodClasses.ctrlTaskStage(t1);
                method.Tasks.Add(t1);

                t2 = new MethodClasses.ctrlTaskInj(t2);
                method.Tasks.Add(t2);
            }
        }

        /// <summary>
        /// Toggling pulse mode refreshes which pulse controls are shown and recomputes the
        /// separation time through the pulse-start handler.
        /// </summary>
        private void checkUsePulse_CheckedChanged(object sender, EventArgs e)
        {
            HidePulseFieldSettings(RALMENEX_Access);
            numPulseFieldStart_ValueChanged(sender, e);
        }

        /// <summary>
        /// Toggles the button text between NegKV and PosKV, with bold for positive. BuildMethod and
        /// NewMethod compare this text to NegKV, so the label is the stored sign.
        /// </summary>
        private void btnPrerunVoltsPos_Click(object sender, EventArgs e)
        {
            if (btnPrerunVoltsPos.Text == NegKV)
            {
                btnPrerunVoltsPos.Text = PosKV;
                btnPrerunVoltsPos.Font = new Font(btnPrerunVoltsPos.Font, FontStyle.Bold);
            }
            else
            {
                btnPrerunVoltsPos.Text = NegKV;
                btnPrerunVoltsPos.Font = new Font(btnPrerunVoltsPos.Font, FontStyle.Regular);
            }
        }

			
        private void FormEditSep_Load(object sender, EventArgs e)
        {
            // Layout is applied first. Then the named file is loaded, or LoadMthd("") is called
            // when the file does not exist.
            ReflowDialog(this.Load_OKCancel_Buttons);


            if (File.Exists(fileName))
                LoadMthd(fileName);
            else
                LoadMthd("");

            // Without RALMENEX_Access, the fill settings button is hidden, the first rinse time
            // controls are removed from their panel, and pulse mode is disabled.
            btnFillCapSettings.Visible = RALMENEX_Access;
            if (!RALMENEX_Access)
            {
                this.firstRinsePanel_2.Controls.Remove(labSec5);
                this.firstRinsePanel_2.Controls.Remove(numRinseTime1);
                this.checkUsePulse.Enabled = false;
                this.Refresh();
            }

            // Unless bShowOnly is set, gel priming and conditioning are only enabled for access
            // levels above 3. The handler call then brings the dependent controls in line with
            // that.
            if (!bShowOnly)
            {
                checkGelPrime.Enabled = (CurrentUser.AccessLevel > 3);
                checkCondition.Enabled = checkGelPrime.Enabled;
                checkGelPrime_CheckedChanged(null, null);
            }
        }


        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // The folder is created when missing, so the file dialog can open in it.
                if (!Directory.Exists(AppInfo.SepMethodPath))
                    Directory.CreateDirectory(AppInfo.SepMethodPath);

                openFileDialog1.InitialDirectory = AppInfo.SepMethodPath;
                openFileDialog1.DefaultExt = MethodExtSep.Replace(".", "");
                openFileDialog1.Filter = "Separation Method File |*" + MethodExtSep;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    LoadMthd(openFileDialog1.FileName);
                    // After a load, Save is shown so the loaded file can be overwritten in place.
                    btnSave.Visible = true;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Error loading: " + ex.Message);
                clsLog.ErrorLog("Edit Sep.", "Error loading: " + ex.Message);
            }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                // The folder is created when missing. SaveMthd runs only when the user confirms a
                // file name.
                if (!Directory.Exists(AppInfo.SepMethodPath))
                    Directory.CreateDirectory(AppInfo.SepMethodPath);

                saveFileDialog1.InitialDirectory = AppInfo.SepMethodPath;
                saveFileDialog1.DefaultExt = MethodExtSep.Replace(".", "");
                saveFileDialog1.Filter = "Separation Method File |*" + MethodExtSep;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    SaveMthd(saveFileDialog1.FileName);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Error saving: " + ex.Message);
                clsLog.ErrorLog("Edit Sep.", "Error saving: " + ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(AppInfo.SepMethodPath))
                Directory.CreateDirectory(AppInfo.SepMethodPath);

            // keep track of what changed
            oldMethod = new MethodClasses.clsMethodSep(method);

            // DialogResult and methodID are set only when the build succeeds. The form is disposed
            // in either case.
            if (BuildMethod())
            {
                DialogResult = DialogResult.OK;
                methodID = method.MethodID;

                LogChanges();
                oldMethod = null;
            }

            Dispose();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves to the current fileName without rebuilding. Only on success does it remember
            // the file as the last separation method and set DialogResult to OK.
            if (SaveMthd(fileName))
            {
                C_Config.lastSepMethod = method.MethodFile;
                C_Config.writeLastMethods();
                DialogResult = DialogResult.OK;		// SAVE method as is without building new one
            }
            Dispose();
        }

        private void NumberOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace, newline, carriage return and tab pass; any other key is
            // replaced by the null character.
            string allowedChars = "0123456789\b\n\r\t";

            if (allowedChars.IndexOf(e.KeyChar) < 0)
                e.KeyChar = (char)0;
        }

        /// <summary>
        /// Gel priming and conditioning exclude each other: checking one clears the other. The gel
        /// combo is enabled when either is checked.
        /// </summary>
        private void checkGelPrime_CheckedChanged(object sender, EventArgs e)
        {
            comboGel.Enabled = checkGelPrime.Checked || checkCondition.Checked;
            checkPrimeToBuf.Enabled = comboGel.Enabled && this.checkGelPrime.Enabled;
            
            if( this.checkGelPrime.Checked )
                this.checkCondition.Checked = false;
        }

        /// <summary>
        /// This mirrors the gel-priming handler, so whichever of the two boxes was checked last
        /// stays checked.
        /// </summary>
        private void checkCondition_CheckedChanged(object sender, EventArgs e)
        {
            comboGel.Enabled = checkGelPrime.Checked || checkCondition.Checked;
            checkPrimeToBuf.Enabled = comboGel.Enabled && this.checkGelPrime.Enabled;

            if ( this.checkCondition.Checked )
                this.checkGelPrime.Checked = false;

        }

        private void checkPreRun_CheckedChanged(object sender, EventArgs e)
        {
            numKVPrerun.Enabled = checkPreRun.Checked;
            numTimePrerun.Enabled = checkPreRun.Checked;
        }

        private void checkWaterDip1_CheckedChanged(object sender, EventArgs e)
        {
            comboTraySel1.Enabled = checkWaterDip1.Checked;
            numDipCount1.Enabled = checkWaterDip1.Checked;
            numRinseTime1.Enabled = RALMENEX_Access && checkWaterDip1.Checked;

            // With 96 capillaries, the row is fixed to the first entry and locked; otherwise it
            // follows the check box.
            if (AppInfo.CapCount == 96)
            {
                comboRowSel1.SelectedIndex = 0;
                comboRowSel1.Enabled = false;
            }
            else
                comboRowSel1.Enabled = checkWaterDip1.Checked;
        }

        private void checkMarker1_CheckedChanged(object sender, EventArgs e)
        {
            if (AppInfo.CapCount == 96)
            {
                comboMarkerRow.SelectedIndex = 0;
                comboMarkerRow.Enabled = false;
            }
            else
                comboMarkerRow.Enabled = checkMarker1.Checked;

            this.radioBtnVoltage1.Enabled = checkMarker1.Checked;
            this.radioBtnVac1.Enabled = checkMarker1.Checked;
            this.numMarker1KV.Enabled = checkMarker1.Checked;
            this.numMarker1Time.Enabled = checkMarker1.Checked;
            this.numPullDownPress1.Enabled = checkMarker1.Checked;

            // Re-applies the voltage/vacuum rule after everything was enabled, so only the field
            // for the active injection mode stays enabled.
            if( checkMarker1.Checked )
                radioBtnVoltage1_CheckedChanged( this, null );
        }

        private void checkWaterDip2_CheckedChanged(object sender, EventArgs e)
        {
            comboTraySel2.Enabled = checkWaterDip2.Checked;
            numDipCount2.Enabled = checkWaterDip2.Checked;
            numRinseTime2.Enabled = RALMENEX_Access && checkWaterDip2.Checked;

            if (AppInfo.CapCount == 96)
            {
                comboRowSel2.SelectedIndex = 0;
                comboRowSel2.Enabled = false;
            }
            else
                comboRowSel2.Enabled = checkWaterDip2.Checked;
        }

        private void checkSampInj_CheckedChanged(object sender, EventArgs e)
        {
            radioBtnVoltage3.Enabled = checkSampInj.Checked;
            radioBtnVac3.Enabled = checkSampInj.Checked;
            numInjKV.Enabled = checkSampInj.Checked;
            numInjTime.Enabled = checkSampInj.Checked;
            numPullDownPress2.Enabled = checkSampInj.Checked;

            // Re-applies the voltage/vacuum rule so that only the field for the active injection
            // mode stays enabled.
            if( this.checkSampInj.Checked )
                this.radioBtnVoltage3_CheckedChanged( this, null );

        }

        private void checkSeparation_CheckedChanged(object sender, EventArgs e)
        {
            // Every control in the separation panel except the Separation check box follows its
            // checked state. Pulse mode is then disabled again without RALMENEX_Access.
            for (int i = 0; i < separationPanel_6.Controls.Count; i++)
                if (separationPanel_6.Controls[i] != checkSeparation)
                    separationPanel_6.Controls[i].Enabled = checkSeparation.Checked;

            if (!RALMENEX_Access)
                checkUsePulse.Enabled = false;
        }

		private void radioBtnVoltage1_CheckedChanged(object sender, EventArgs e)
		{
			numMarker1KV.Enabled = radioBtnVoltage1.Checked;
			numPullDownPress1.Enabled = radioBtnVac1.Checked;
		}

		private void radioBtnVoltage3_CheckedChanged(object sender, EventArgs e)
		{
			numInjKV.Enabled = radioBtnVoltage3.Checked;
			numPullDownPress2.Enabled = radioBtnVac3.Checked;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
            Dispose();
		}

		private void btnFillCapSettings_Click(object sender, EventArgs e)
		{
			// The defaults come from the configured fill-capillary values and are replaced by the
			// method's values when a method exists. The method is updated only when the settings
			// dialog returns true.
			int tC = C_Config.fillCapTime;
			int tG = C_Config.fillCapTime;
			double pC = C_Config.fillCapPress;
			double pG = C_Config.fillCapPress;

			if (method != null)
			{
				tC = method.fillCondTime;
				tG = method.fillGelTime;
				pC = method.fillCondPress;
				pG = method.fillGelPress;
			}

			if (FormFillCapSettings.GetFillCapSettings(ref tC, ref pC, ref tG, ref pG))
			{
				method.fillCondTime = tC;
				method.fillGelTime = tG;
				method.fillCondPress = pC;
				method.fillGelPress = pG;
			}
		}



        private void btnTimeShift_Click(object sender, EventArgs e)
        {
            // The current time-shift values are edited through FormGetMethodTS and written back
            // only when that dialog returns true.
            if (method != null)
            {
                bool bUseGlobal = method.UseGlobalTS;
                double Slope = method.Slope;
                double Intercept = method.Intercept;

                if (FormGetMethodTS.MethodTimshift(ref bUseGlobal, ref Slope, ref Intercept))
                {
                    method.UseGlobalTS = bUseGlobal;
                    method.Slope = Slope;
                    method.Intercept = Intercept;

                }
            }
            else
            {   // should never get here 

                MessageBox.Show("No method to edit.");
            }
        }

        private void numPosHKV_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPulseFieldStart_ValueChanged(object sender, EventArgs e)
        {
            if (checkUsePulse.Checked)
            {
                // In pulse mode, the separation time in minutes is the pulse start plus (phase 1 +
                // phase 2) times the iteration count plus phase 3. For example, 10 + (5 + 5) × 3 +
                // 2 = 42 minutes, assigned through SafeNumAssign.
                decimal val = numPulseFieldStart.Value + (numPhaseTimeMin.Value + numPhaseTimeMin2.Value) * numPhaseIterations.Value +
                    numPhaseTimeMin3.Value;
                SafeNumAssign(numSepTimeMin, val);
            }

            // A pulse start of 0 also resets the DC negative kV to 0, whether or not pulse mode is
            // on.
            if (numPulseFieldStart.Value == 0)
                numNegKv_DC.Value = 0;

        }



        /// <summary>
        /// Cleanup runs first, so the handlers are detached before the components and the base form
        /// are disposed.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
            Cleanup();
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void Cleanup()
        {
            // Each removal uses a new delegate, but delegates compare by target and method, so it
            // still removes the matching subscription.
            checkUsePulse.CheckedChanged -= new System.EventHandler(this.checkUsePulse_CheckedChanged);
            btnPrerunVoltsPos.Click -= new System.EventHandler(btnPrerunVoltsPos_Click);
            Load -= new System.EventHandler(this.FormEditSep_Load);
            btnLoad.Click -= new System.EventHandler(this.btnLoad_Click);
            btnSaveAs.Click -= new System.EventHandler(this.btnSaveAs_Click);
            btnOK.Click -= new System.EventHandler(this.btnOK_Click);
            btnSave.Click -= new System.EventHandler(this.btnSave_Click);
            checkGelPrime.CheckedChanged -= new System.EventHandler(this.checkGelPrime_CheckedChanged);
            checkCondition.CheckedChanged -= new System.EventHandler(this.checkCondition_CheckedChanged);
            checkPreRun.CheckedChanged -= new System.EventHandler(this.checkPreRun_CheckedChanged);
            checkWaterDip1.CheckedChanged -= new System.EventHandler(this.checkWaterDip1_CheckedChanged);
            checkMarker1.CheckedChanged -= new System.EventHandler(this.checkMarker1_CheckedChanged);
            checkWaterDip2.CheckedChanged -= new System.EventHandler(this.checkWaterDip2_CheckedChanged);
            checkSampInj.CheckedChanged -= new System.EventHandler(this.checkSampInj_CheckedChanged);
            checkSeparation.CheckedChanged -= new System.EventHandler(this.checkSeparation_CheckedChanged);
            radioBtnVoltage1.CheckedChanged -= new System.EventHandler(this.radioBtnVoltage1_CheckedChanged);
            radioBtnVac1.CheckedChanged -= new System.EventHandler(this.radioBtnVoltage1_CheckedChanged);
            radioBtnVoltage3.CheckedChanged -= new System.EventHandler(this.radioBtnVoltage3_CheckedChanged);
            btnCancel.Click -= new System.EventHandler(this.btnCancel_Click);
            btnFillCapSettings.Click -= new System.EventHandler(this.btnFillCapSettings_Click);
            btnTimeShift.Click -= new System.EventHandler(this.btnTimeShift_Click);
            numPulseFieldStart.ValueChanged -= new System.EventHandler(this.numPulseFieldStart_ValueChanged);
        }
	}
}
