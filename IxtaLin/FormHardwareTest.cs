/*
 * Runs a hardware test dialog that sends commands to the instrument through the shared AppInfo
 * objects and polls their state on a 500 ms timer. The click handlers do not talk to hardware:
 * each one only disables its own button, and the next timer tick sees the disabled button, sends
 * the matching command, then re-enables it. The timer is the single place where devices are read
 * and written, and timerBusy marks when a tick is running so that closing the form and moving the
 * stage can wait for it to finish. A stage move disables the whole form, and a later tick
 * re-enables it once the stage status changes away from BUSY.
 */
using System;
using System.Windows.Forms;
using static IxtaLin.clsFemtoApp;
using ClassLib_Utilities;
using ClassLib_HW;

namespace IxtaLin
{
    public partial class FormHardwareTest : Form
    {

        #region Private constants

        /// <summary>
        /// Back colours for the small indicator labels; the tick picks one of the two on every
        /// pass.
        /// </summary>
        private readonly System.Drawing.Color colorOFF = System.Drawing.Color.LightGray;
        private readonly System.Drawing.Color colorON = System.Drawing.Color.Green;
        /// <summary>
        /// Captions for the HV button. TranslateText may replace them, and the tick both writes and
        /// compares btnHV.Text against these same strings, so they must stay in step.
        /// </summary>
        private string TxtOn = "ON";
        private string TxtOff = "OFF";
        /// <summary>
        /// This instance is used only to turn stage status values into display text for the status
        /// strip.
        /// </summary>
        private ClassLib_HW.clsMotorsBase translate = new clsMotorsBase();

        #endregion

        #region Private data

        /// <summary>
        /// True while timer1_Tick is executing. The finally block in the tick always clears it,
        /// even when the body throws.
        /// </summary>
        private bool timerBusy = false;
        /// <summary>
        /// Tray the stage reports it is holding; a negative value shows as a blank label.
        /// </summary>
        private int holdingTray = -1;
        private int prevHoldingTray = -1;
        /// <summary>
        /// Index into the WaveShapes names shown in comboHVWave; fillCombo falls back to 0 when it
        /// is out of range.
        /// </summary>
        private int currentShape = (int)clsHVPulseBase.WaveShapes.SINE;


        /// <summary>
        /// The current and previous stage status; the tick acts only when the two differ, then
        /// copies current to previous.
        /// </summary>
        private ClassLib_HW.TStageStatus stageStat = ClassLib_HW.TStageStatus.READY;
        private ClassLib_HW.TStageStatus prevstageStat = ClassLib_HW.TStageStatus.READY;

        /// <summary>
        /// Last valve position sent to, or read from, the syringe pump, so the tick resends the
        /// valve only when the selection changes.
        /// </summary>
        private int curValvePos = 0;

        #endregion

        /// <summary>
        /// InitializeComponent must run first because TranslateText and fillCombo write to controls
        /// it creates.
        /// </summary>
        public FormHardwareTest()
        {
            InitializeComponent();
            TranslateText();    //Translate the text

            //Load Values From config file
            fillCombo();

            // The spin boxes are in kV and the tick multiplies them by 1000, so the configured
            // limit is divided by 1000 to put it on the same scale.
            numPosHKV.Maximum = (decimal)(C_Config.hv_Max / 1000);
            numNegHKV.Maximum = (decimal)(C_Config.hv_Max / 1000);

        }


        /// <summary>
        /// Each lookup keeps the designer text when GetText returns an empty string, so an unknown
        /// key leaves the English caption in place.
        /// </summary>
        private void TranslateText()
        {
            string Temp;

            if ((Temp = clsLanguage.GetText("Hardware Test")) != string.Empty)
            {
                this.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("Valves")) != string.Empty)
            {
                GBoxValves.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("Waste")) != string.Empty)
            {
                btnWasteValve.Text = Temp;
                tankWaste.Caption = Temp;
            }

            if ((Temp = clsLanguage.GetText("Res Vnt")) != string.Empty)
            {
                btnResVentValve.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("Stage")) != string.Empty)
            {
                GBoxStage.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("Move")) != string.Empty)
            {
                _StageMoveButton.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("Current Location")) != string.Empty)
            {
                _StageCurrentLabel.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("Bottle Levels")) != string.Empty)
            {
                GBoxLevels.Text = Temp;
            }
            // The gel captions are built from two lookups, such as "Gel" plus "1"; if either one
            // is empty, that tank keeps its designer caption.
            if ((Temp = clsLanguage.GetText("Gel")) != string.Empty)
            {
                string tempNum;
                if ((tempNum = clsLanguage.GetText("1")) != string.Empty)
                {
                    tankGel1.Caption = Temp + tempNum;
                }
                if ((tempNum = clsLanguage.GetText("2")) != string.Empty)
                {
                    tankGel2.Caption = Temp + tempNum;
                }
            }

            if ((Temp = clsLanguage.GetText("Cond")) != string.Empty)
            {
                tankCond.Caption = Temp;
            }
            if ((Temp = clsLanguage.GetText("Syringe Pump")) != string.Empty)
            {
                GBoxPump.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("Multi valve position")) != string.Empty)
            {
                label3.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("Flow rate")) != string.Empty)
            {
                label4.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("Target syringe position")) != string.Empty)
            {
                label6.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("Actual")) != string.Empty)
            {
                label7.Text = Temp;
            }
            if ((Temp = clsLanguage.GetText("Ready")) != string.Empty)
            {
                labPumpStat.Text = Temp;
                toolStripStatusLabel1.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("GO")) != string.Empty)
            {
                btnSetPump.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("System Pressure")) != string.Empty)
            {
                GBoxPressure.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("High")) != string.Empty)
            {
                label10.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("Low")) != string.Empty)
            {
                label12.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("PSI")) != string.Empty)
            {
                _PrLabel.Text = Temp;
                label9.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("HVPS")) != string.Empty)
            {
                GBoxHV.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("ON")) != string.Empty)
            {
                btnHV.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("Enable")) != string.Empty)
            {
                label1.Text = Temp;
            }
            if ((Temp = clsLanguage.GetText("Interlock")) != string.Empty)
            {
                label2.Text = Temp + ": ";
            }

            if ((Temp = clsLanguage.GetText("Open")) != string.Empty)
            {
                labInterlock.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("kV")) != string.Empty)
            {
                _labelHVPSKV.Text = Temp;
                _labelHVPSVKV.Text = Temp;
            }

            if ((Temp = clsLanguage.GetText("Set")) != string.Empty)
            {
                btnSetHV.Text = Temp;
            }
            if ((Temp = clsLanguage.GetText("Voltage")) != string.Empty)
            {
                _labelHVPSVoltage.Text = Temp;
            }
            if ((Temp = clsLanguage.GetText("Current")) != string.Empty)
            {
                _labelHVPSCurrent.Text = Temp;
            }
            if ((Temp = clsLanguage.GetText("mA")) != string.Empty)
            {
                _labelHVPSCurrentMA.Text = Temp;
            }
            // Sets the HV button strings last; the tick uses them from its first pass onward.
            if ((Temp = clsLanguage.GetText("ON")) != string.Empty)
            {
                TxtOn = Temp;
            }
            if ((Temp = clsLanguage.GetText("OFF")) != string.Empty)
            {
                TxtOff = Temp;
            }


        }

        /// <summary>
        /// Runs once, when the form first appears; it hides panels by access level, sizes the
        /// window and then starts polling.
        /// </summary>
        private void FormHardwareTest_Shown(object sender, EventArgs e)
        {
            //Set up the size
            bool TestAll = CurrentUser.AccessLevel > 2;  //For level less than Engineer only test levels and Flow

            // Levels 3 and above get every panel. Lower levels keep only valves, stage and bottle
            // levels.
            GBoxHV.Visible = TestAll;
            GBoxPressure.Visible = TestAll;
            GBoxPump.Visible = TestAll;

            GroupBox LastBox = (TestAll) ? GBoxHV : GBoxLevels;

            // Sizes the form to the lowest visible box. With designer values, GBoxHV at (360,341)
            // and 379x184 gives 360+379+20 = 759 wide and 341+184+40+22 = 587 high. GBoxLevels
            // gives 374 by 587.
            int LastX = LastBox.Left + LastBox.Width + 20;
            int LastY = LastBox.Top + LastBox.Height + 40 + statusStrip1.Height;

            this.Width = LastX;
            this.Height = LastY;

            // The timer is enabled before the stage and pump are set up, but ticks run on the UI
            // thread, so none can fire until this handler returns.
            timer1.Enabled = true;
            SetupStage();
            SetupPump();

            // Seeds the holding tray so the first tick has a value to display.
            holdingTray = AppInfo.Stage.GetHoldingTray();
        }

        #region Stage Control

        /// <summary>
        /// Fills the list with every stage position name and shows the name at LastPos. LastPos
        /// must be a valid index into PosNames.
        /// </summary>
        private void SetupStage()
        {

            int CurPos = AppInfo.Stage.LastPos;
            listBoxStage.Items.Clear();
            for (int i = 0; i < AppInfo.Stage.PosNames.Length; i++)
            {
                listBoxStage.Items.Add(AppInfo.Stage.PosNames[i]);
            }

            txtStagePosition.Text = AppInfo.Stage.PosNames[CurPos];
        }

        /// <summary>
        /// Lists the WaveShapes names in the order Enum.GetNames returns them, which is by value.
        /// The tick later casts the selected index back to WaveShapes, so index and value match
        /// only when the values run 0, 1, 2 and so on.
        /// </summary>
        private void fillCombo()
        {
            string[] shapes = Enum.GetNames(typeof(ClassLib_HW.clsHVPulseBase.WaveShapes));

            comboHVWave.Items.Clear();
            for (int K = 0; K < shapes.Length; K++)
            {
                comboHVWave.Items.Add(shapes[K]);
            }

            comboHVWave.SelectedIndex = 0;
            // Keeps the stored shape when its index exists in the list; otherwise the stored shape
            // drops to 0 so that it matches the selection made just above.
            if (currentShape < comboHVWave.Items.Count)
            {
                comboHVWave.SelectedIndex = currentShape;
            }
            else
            {
                currentShape = 0;
            }
        }


        /// <summary>
        /// Asks for confirmation, then tells the stage it holds tray 0. The returned value is
        /// copied into both this form and C_Config; a negative return means the device does not
        /// support a reset.
        /// </summary>
        private void btnResetStage_Click(object sender, EventArgs e)
        {
            string msg = "Before resetting the stage, make sure that the \nstage is not holding a tray. \nDo you wish to proceed?";
            string ttl = "Confirm Stage Reset";

            if (MessageBox.Show(msg, ttl, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int val = AppInfo.Stage.SetHoldingTray(0);
                if (val >= 0)
                {
                    holdingTray = val;
                    C_Config.holdingTray = val;
                }
                else
                {
                    msg = "Tray reset is not supported on this device.";
                    ttl = "Stage Reset Issue";
                    MessageBox.Show(msg, ttl, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        #endregion

        #region Pump
        /// <summary>
        /// Lists the Kloehn valve position names and selects the pump's current position. The
        /// selection is left unset when that position is beyond the list.
        /// </summary>
        private void SetupPump()
        {
            curValvePos = AppInfo.SyringePump.ValvePos;
            comboValvePos.Items.Clear();
            foreach (string Name in Enum.GetNames(typeof(AppInfo.KloehnValvePositions)))
            {
                comboValvePos.Items.Add(Name);
            }

            if (curValvePos < comboValvePos.Items.Count)
            {
                comboValvePos.SelectedIndex = curValvePos;
            }
        }
        #endregion

        /// <summary>
        /// Disables the timer so no new tick starts, then pumps messages until any tick already
        /// running clears timerBusy.
        /// </summary>
        private void FormHardwareTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Limits the wait to 10000 DoEvents passes, so a flag that stays set cannot hold up
            // closing forever.
            int counter = 10000;

            //Prevent timer accest from the time it is disabled
            timer1.Enabled = false;

            //make sure the timer function has completed
            while (timerBusy && counter-- > 0)
            {
                Application.DoEvents();
            }
        }


        /// <summary>
        /// Disabling the button is the whole action: the disabled state queues the request, and the
        /// next tick performs it and re-enables the button.
        /// </summary>
        private void btnHV_Click(object sender, EventArgs e)
        {
            btnHV.Enabled = false;
        }

        private void btnWasteValve_Click(object sender, EventArgs e)
        {
            btnWasteValve.Enabled = false;
        }

        private void btnResVentValve_Click(object sender, EventArgs e)
        {
            btnResVentValve.Enabled = false;
        }

        private void btnSetPump_Click(object sender, EventArgs e)
        {
            btnSetPump.Enabled = false;
        }

        private void btnLED_Click(object sender, EventArgs e)
        {
            btnLED.Enabled = false;
        }

        private void btnSetHV_Click(object sender, EventArgs e)
        {
            btnSetHV.Enabled = false;
        }

        /// <summary>
        /// Stops polling and waits for any running tick to finish, so the move command does not
        /// overlap with hardware reads in the tick.
        /// </summary>
        private void _StageMoveButton_Click(object sender, EventArgs e)
        {
            //Make sure the Tiemr is disabled and is not busy
            timer1.Enabled = false;
            while (timerBusy)
            {
                Application.DoEvents();
            }

            int pos = listBoxStage.SelectedIndex;
            // Nothing is sent when no row is selected (SelectedIndex is -1).
            if ((pos >= 0) && (pos < AppInfo.Stage.PosNames.Length))
            {
                // Disables the form for the duration of the move. The tick then skips all UI and
                // hardware control work until the stage status leaves BUSY and the tick re-enables
                // the form. The move counts as BUSY from here, so a move over before the next tick
                // still re-enables it. A move that does not start leaves the form enabled.
                this.Enabled = false;
                this.Enabled = !AppInfo.Stage.SetPosition(pos);
                if (!this.Enabled) prevstageStat = ClassLib_HW.TStageStatus.BUSY;
            }

            //Re-enable the timer
            timer1.Enabled = true;
        }

        #region Timer Tick Event Function

        /// <summary>
        /// Redraws all four bottles from the configured sizes and volumes, each divided by 1000
        /// before display.
        /// </summary>
        private void ShowLevels()
        {
            TankLevel(tankCond, labCond, 0, C_Config.condSz / 1000, C_Config.condVol / 1000);
            TankLevel(tankGel1, labGel1, 0, C_Config.gel1Sz / 1000, C_Config.gel1Vol / 1000);
            TankLevel(tankGel2, labGel2, 0, C_Config.gel2Sz / 1000, C_Config.gel2Vol / 1000);
            TankLevel(tankWaste, labWaste, 0, C_Config.wasteSz / 1000, C_Config.wasteVol / 1000);
        }

        /// <summary>
        /// Shows the raw volume as text but clamps the tank gauge to the range emptyCnt..fullCnt.
        /// For example, a full size of 2000 with a volume of 2500 shows "2500 mL" while the gauge
        /// sits at 2000.
        /// </summary>
        void TankLevel(NationalInstruments.UI.WindowsForms.Tank tank, Label lab, int emptyCnt, int fullCnt, int volume)
        {
            int Vol = volume;
            lab.Text = Vol.ToString() + " mL";

            tank.Range = new NationalInstruments.UI.Range(emptyCnt, fullCnt);
            if (Vol < tank.Range.Minimum)
            {
                Vol = (int)tank.Range.Minimum;
            }
            if (Vol > tank.Range.Maximum)
            {
                Vol = (int)tank.Range.Maximum;
            }
            tank.Value = Vol;
        }


        /// <summary>
        /// Runs every 500 ms. It first applies any queued button requests, then refreshes all
        /// readouts, and finally tracks stage status, which also re-enables the form after a move.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            timerBusy = true;

            try
            {
                double fltVal;
                int iVal, iVal2, iVal3, iVal4;
                // The form is disabled only while a stage move is in progress. During that time
                // all control and readout work is skipped, and only stage status and levels are
                // updated.
                bool UpdateUI = this.Enabled;
                string temp;
                stageStat = AppInfo.Stage.Status;

                if (UpdateUI)
                {

                     // The label shows the tray number, or a blank when the value is negative.
                     if (holdingTray != prevHoldingTray)
                    {
                        //Show the tray number if it loads
                        if (holdingTray >= 0)
                        {
                            labHoldingTray.Text = holdingTray.ToString();
                        }
                        else
                        {
                            labHoldingTray.Text = " ";
                        }
                    }

                    // A disabled Set button means a new HV setting is queued. The kV values are
                    // sent as thousandths, so 5.0 kV becomes 5000.
                    if (!this.btnSetHV.Enabled)
                    {
                        int PosV, NegV;
                        PosV = (int)Math.Round(((double)numPosHKV.Value) * 1000.0);
                        NegV = (int)Math.Round(((double)numNegHKV.Value) * 1000.0);

                        AppInfo.HvSupply.SetVoltage(PosV, NegV);

                        currentShape = comboHVWave.SelectedIndex;

                        // Shapes whose index is above DC get a shape and frequency sent. DC and
                        // any shape listed before it only get a frequency of 0, and their shape is
                        // not sent.
                        if (currentShape > (int)clsHVPulseBase.WaveShapes.DC)
                        {
                            AppInfo.HvSupply.SetShape((clsHVPulseBase.WaveShapes)currentShape);
                            AppInfo.HvSupply.SetFreq((int)numFreqHz.Value);
                        }
                        else
                        {
                            AppInfo.HvSupply.SetFreq(0.0);
                        }

                        this.btnSetHV.Enabled = true;

                        double m = 0;
                        // Skips the division when its denominator -NegV + PosV is 0. For example,
                        // PosV 5000 and NegV 2000 give (-2000 - 5000) / (-2000 + 5000) = -2.33.
                        if (Math.Abs(((-NegV) + PosV)) > 0)
                        {
                            m = ((double)(-NegV) - PosV) / ((double)(-NegV) + PosV);
                        }

                        this.txtM.Text = (m).ToString("###0.00");

                        //Calculate VDC
                        m = ((PosV - NegV) / 2.0);
                        // Uses the same units as PosV and NegV; for example, 5000 and 2000 give
                        // (5000 - 2000) / 2 = 1500.00.
                        this.txtVDC.Text = m.ToString("#####0.00");

                    }


                    //This section control the syringe pump
                    if (!btnSetPump.Enabled)
                    {
                        //Set the valve poistion
                        int NewValvePos = comboValvePos.SelectedIndex;

                        //Update valve position
                        if (curValvePos != NewValvePos)
                        {
                            // Compares against the cached position rather than reading it back
                            // from the pump, so an unchanged selection sends nothing.
                            AppInfo.SyringePump.SetValvePos(NewValvePos);
                            curValvePos = NewValvePos;
                        }
                        fltVal = ((double)numFlowRate.Value);
                        // Sends a new rate only when it differs from the pump's rate by more than
                        // 0.9. A gap of 200 against 199.5 is ignored, while 200 against 199 is
                        // sent. The value is truncated to int before sending.
                        if (Math.Abs(fltVal - AppInfo.SyringePump.FlowRate) > 0.9)
                        {
                            AppInfo.SyringePump.SetFlowRate((int)fltVal);
                        }

                        fltVal = ((double)numTargetPos.Value);
                        // The target position uses the same 0.9 threshold but is sent as a double.
                        if (Math.Abs(fltVal - AppInfo.SyringePump.TargetPos) > 0.9)
                        {
                            AppInfo.SyringePump.SetSyringPos(fltVal);
                        }

                        // Re-enabling the button ends the request, so the next tick takes the else
                        // branch and reports pump status.
                        btnSetPump.Enabled = true;
                    }
                    else
                    {
                        //Show the actual status of the pump

                        KloehnStatus tStat = AppInfo.SyringePump.GetStatus();
                        // A status other than BUSY or READY leaves the previous text unchanged.
                        if (tStat == KloehnStatus.BUSY)
                        {
                            if ((temp = clsLanguage.GetText("Busy")) != string.Empty)
                            {
                                labPumpStat.Text = temp;
                            }
                            else
                            {
                                labPumpStat.Text = "Busy";
                            }

                        }
                        else if (tStat == KloehnStatus.READY)
                        {

                            if ((temp = clsLanguage.GetText("Ready")) != string.Empty)
                            {
                                labPumpStat.Text = temp;
                            }
                            else
                            {
                                labPumpStat.Text = "Ready";
                            }
                        }

                        fltVal = AppInfo.SyringePump.SyringePos;
                        // Shows the syringe position rounded to a whole number.
                        labCurPos.Text = (fltVal).ToString("####0");

                    }

                    //This block control the Reservoir valve
                    if (!btnResVentValve.Enabled)
                    {
                        if (AppInfo.ValveResVent.ValveStat == TValveStat.open)
                        {
                            AppInfo.ValveResVent.ValveClose();
                        }
                        else
                        {
                            AppInfo.ValveResVent.ValveOpen();
                        }
                        btnResVentValve.Enabled = true;
                    }

                    //This block control the waste valve
                    if (!btnWasteValve.Enabled)
                    {
                        if (AppInfo.ValveWaste.ValveStat == TValveStat.open)
                        {
                            AppInfo.ValveWaste.ValveClose();
                        }
                        else
                        {
                            AppInfo.ValveWaste.ValveOpen();
                        }
                        btnWasteValve.Enabled = true;
                    }

                    //This block control the LED
                    if (!btnLED.Enabled)
                    {
                        if (!(AppInfo.LED1 == null))
                        {
                            if (AppInfo.LED1.LedStat == TLEDStat.ON)
                            {
                                AppInfo.LED1.TurnOff();
                                AppInfo.LED2.TurnOff();
                            }
                            else
                            {
                                AppInfo.LED1.TurnOn();
                                AppInfo.LED2.TurnOn();
                            }
                        }
                        btnLED.Enabled = true;
                    }

                    //This part control the High Voltage Power Supply

                    if (!btnHV.Enabled)
                    {
                        // btnHV.Text is rewritten from HvSupply.Enabled on every tick below, so at
                        // the time of the click it reflects the supply's last known state.
                        if (btnHV.Text == TxtOff)
                        {
                            AppInfo.HvSupply.TurnOff();
                        }
                        else
                        {
                            AppInfo.HvSupply.TurnOn();
                        }
                        btnHV.Enabled = true;
                    }

                    if (AppInfo.HvSupply.Enabled)
                    {
                        btnHV.Text = TxtOff;
                        labIndHV.BackColor = colorON;
                    }
                    else
                    {
                        btnHV.Text = TxtOn;
                        labIndHV.BackColor = colorOFF;
                    }

                    // The text falls back to English when no translation exists.
                    if (AppInfo.HvSupply.ReadInterloc())
                    {

                        if ((temp = clsLanguage.GetText("Closed")) != string.Empty)
                        {
                            labInterlock.Text = temp;
                        }
                        else
                        {
                            labInterlock.Text = "CLOSED";
                        }
                    }
                    else
                    {

                        if ((temp = clsLanguage.GetText("Open")) != string.Empty)
                        {
                            labInterlock.Text = temp;
                        }
                        else
                        {
                            labInterlock.Text = "OPEN";
                        }
                    }

                    //Read some real life info

                    if (AppInfo.HvSupply.ReadValues(out iVal, out iVal2, out iVal3, out iVal4))
                    {
                        txtActualVoltageKV.Text = "(" + ((iVal) / (double)1000).ToString("##0.00") + "/" +
                            (-Math.Abs(iVal2 / (double)1000)).ToString("##0.00") + ")";

                        txtActualCurrentMA.Text = "(" + ((iVal3) / (double)1000).ToString("##0.00") + "/" +
                            (-Math.Abs(iVal4 / (double)1000)).ToString("##0.00") + ")";
                    }
                    else
                    {
                        // A failed read replaces both readouts with an error marker until a later
                        // read succeeds.
                        txtActualVoltageKV.Text = "(ERROR)";
                        txtActualCurrentMA.Text = "(ERROR)";
                    }
                    
                    

                    //LED
                    //False is ON or "Enable"
                    if (AppInfo.ValveWaste.ValveStat == TValveStat.CLOSED)
                    {
                        labInd_WasteValve.BackColor = colorON;
                    }
                    else
                    {
                        labInd_WasteValve.BackColor = colorOFF;
                    }

                    if (AppInfo.ValveResVent.ValveStat == TValveStat.CLOSED)
                    {
                        labInd_VentValve.BackColor = colorON;
                    }
                    else
                    {
                        labInd_VentValve.BackColor = colorOFF;
                    }

                    if ((AppInfo.LED1 == null) || (AppInfo.LED1.LedStat == TLEDStat.OFF))
                    {
                        labInd_LED.BackColor = colorON;
                    }
                    else
                    {
                        labInd_LED.BackColor = colorOFF;
                    }

                    // The raw and converted pressures are shown only after a successful read, so a
                    // failed read leaves the last values on screen.
                    if (AppInfo.PressTrans.ReadPressure(out fltVal))
                    {
                        labRawPress.Text = AppInfo.PressTrans.Raw_PSI.ToString("##0.000");
                        labPressure.Text = fltVal.ToString("##0.000");

                        if (!meterPressure.IsDisposed)
                        {
                            // The meter moves only for values strictly inside its range, which the
                            // designer sets to -10..500. Values at or beyond either end leave the
                            // needle where it was.
                            if ((fltVal < meterPressure.Range.Maximum) && (fltVal > meterPressure.Range.Minimum))
                            {
                                meterPressure.Value = fltVal;
                            }
                        }
                    }

                    // The low pressure reuses fltVal, which still holds the high reading when the
                    // call does not write to it.
                    if (AppInfo.PressTrans.ReadLowPress(ref fltVal))
                    {
                        labLowPress.Text = fltVal.ToString("##0.000");
                    }
                }

                // Runs even while the form is disabled, which is what lets a finished move
                // re-enable the form.
                if( stageStat != prevstageStat)
                {
                    prevstageStat = stageStat;
                    toolStripStatusLabel1.Text = translate.TranslateTStageStatus(stageStat);
                    if (stageStat != ClassLib_HW.TStageStatus.BUSY)
                    {
                        // Rereads the holding tray once the stage is no longer BUSY, because a
                        // move can change it.
                        holdingTray = AppInfo.Stage.GetHoldingTray();
                        this.Enabled = true;
                    }
                }

                // Bottle levels are redrawn on every tick, whatever the access level and whether
                // or not the form is enabled.
                ShowLevels();
            }
            catch (Exception TempErr)
            {
                // Any exception from a device call ends the rest of this tick and is reported in a
                // message box. The timer waits while the box is open, so no tick runs inside it.
                timer1.Enabled = false;
                MessageBox.Show(TempErr.ToString());
                timer1.Enabled = true;

            }
            finally
            {
                // Always cleared, so that FormClosing and the stage move handler stop waiting.
                timerBusy = false;
            }

        }

        #endregion

    }
}
