/*
 * Configures and runs the separation step: a fixed DC voltage, or up to three pulsed-field phases
 * with frequency and voltage ramps. The edit handlers convert control values into sParams and set
 * paramChanged, which the running loop reads each frame. Run opens the valves, connects the
 * camera, loads the optical alignment and starts the supply, then DoDataCollection loops once per
 * frame period. Each pass reads an image, writes 2D and compact data, steps phase, frequency and
 * voltage through updateFreq and updateV, and appends raw and current rows. Run's finally block
 * always powers the supply down, cycles the valves, releases the camera buffers and writes the
 * buffered compact data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using ClassLib_Utilities;
using ClassLib_HW;
using ClassLib_HW.Camera;

using RALMENEX.Utility.Files;
using RALMENEX.Utility.DataProcessing;

using IxtaLin.FS10K_Controls.Snapin;

using System.Runtime.InteropServices;

using Multicolor;


namespace IxtaLin.MethodClasses
{
    public partial class ctrlTaskSeparation : ctrlTaskBase
    {
        /// <summary>
        /// The parameter set the edit handlers write into and the collection loop reads every
        /// frame, so a change made while a run is in progress is seen at the next frame. SetParams
        /// replaces it with a new sepParams built from the caller's object rather than storing that
        /// object.
        /// </summary>
        sepParams sParams = new sepParams();
        /// <summary>
        /// Set from sParams at the start of Run; the loop reassigns its frequency fields from
        /// sParams when it acts on a parameter change.
        /// </summary>
        sepParams pParams;
        int avgPts = C_Config._RunMovingWinWid;
        Binning binBits = new Binning(C_Config._RunPixelsBin);
        /// <summary>
        /// Set by InitCompactRawFile to fileRoot plus "rawCV"; Run's finally block writes
        /// compactRawData to this name.
        /// </summary>
        string compactRawFileName = "";
        /// <summary>
        /// Last frequency and voltages sent to the supply. updateFreq and updateV compare each new
        /// target with these and write to the supply only when the change exceeds 0.05 Hz or 0.5 V,
        /// so an unchanged setting costs no hardware call per frame.
        /// </summary>
        double freq;
        double vPos;
        double vNeg;
        /// <summary>
        /// Built fresh in each Run with a single sub-window named "Blue". LoadAlignment gives that
        /// sub-window its rectangle, InitTDIBuffer primes it and SetCapillaryData reads its column
        /// averages each frame. Run's finally block cleans up and removes every sub-window, then
        /// nulls this field.
        /// </summary>
        SubWindowTDIProcess _TDIProcess = null;

        RawFile _RawFile = null;
        /// <summary>
        /// Path of the tab-separated current log: WriteFileCurHeader creates it with one header
        /// line and WriteFileCurData appends one row per frame.
        /// </summary>
        string _FileCur = null;
        string _FileTxt = null;
        /// <summary>
        /// Created by Init2DFiles under fileRoot plus "raw2D"; holds whole camera frames, and
        /// writeTimeShifted passes that file to the time-shift step.
        /// </summary>
        Data2DFile _Data2DRaw = null;
        /// <summary>
        /// Holds one slice per capillary for every frame, in memory for the whole run. getSlope
        /// reads the ladder capillary's slices to compute the time-shift slope, and Run's finally
        /// block writes the object out and then releases it.
        /// </summary>
        Multicolor.clsCompactRaw compactRawData = null;

        /// <summary>
        /// Whether the full 2D frame is written. DoDataCollection forces it true so the first frame
        /// is always written; after that frame it stays true only when 2D output or time shifting
        /// is configured. Any exception while writing the 2D header or frame, or while collecting
        /// compact data, sets it false for the rest of the run.
        /// </summary>
        bool _WrtDef2D = C_Config._DataDefault2D;
        /// <summary>
        /// Column averages of the Blue sub-window for the latest frame, one value per pixel across
        /// the window's width; WriteFileRawData converts them into _FrameConcat for the raw file.
        /// </summary>
        double[] _FrameBlue = null;
        /// <summary>
        /// rtPlotFrame is the column average over rtPlotRect, and rtPlotPoints holds one
        /// time-shifted trace per capillary; both are rebuilt every frame and exposed through
        /// RtPlotFrame and RtPlotPoints.
        /// </summary>
        double[] rtPlotFrame = null;
        double[][] rtPlotPoints = null;
        /// <summary>
        /// Allocated in LoadAlignment with one element per Blue-window column, which is also the
        /// PixelsPerFrame written to the raw header.
        /// </summary>
        ushort[] _FrameConcat = null;
        /// <summary>
        /// Flattened copy of the 2D camera image with rows stored one after another;
        /// WriteDefault2DData reallocates it when the image size no longer matches.
        /// </summary>
        ushort[] _Frame2DRaw = null;

        /// <summary>
        /// The Blue window in two coordinate forms: _SelBluePix is the form handed to the TDI
        /// sub-window and used for widths, and _SelBlueBase is the form converted through the
        /// camera's GetBaseFrame and GetInnerFrame. The alignment supplies one form, chosen by its
        /// _RefBase flag, and LoadAlignment derives the other.
        /// </summary>
        Rectangle _SelBluePix = Rectangle.Empty;

        Rectangle _SelCamBase = Rectangle.Empty;
        Rectangle _SelBlueBase = Rectangle.Empty;

        /// <summary>
        /// Area averaged for the real-time plot; LoadAlignment starts it as the Blue window and may
        /// narrow it to a centred band.
        /// </summary>
        Rectangle rtPlotRect = Rectangle.Empty;

        /// <summary>
        /// timeLog exists only when frame-time logging is configured, while frameTimeErrorLog is
        /// always created in DoDataCollection; debugLog is checked for null at each use.
        /// </summary>
        clsTxtLog timeLog = null;
        clsTxtLog frameTimeErrorLog = null;
        clsTxtLog debugLog = null;

        string dataPath = string.Empty;
        string data2DRaw = "";
        string notes = string.Empty;
        /// <summary>
        /// Time zero for all phase and ramp timing. Run sets it, and DoDataCollection sets it again
        /// just before the loop, so the time spent priming the camera and creating files is not
        /// counted against the separation time.
        /// </summary>
        DateTime sepStartTime = DateTime.Now;
        clsOpticalAlignData alignment;
        /// <summary>
        /// Seconds elapsed since sepStartTime, refreshed each frame and exposed through Span.
        /// </summary>
        double span;
        /// <summary>
        /// Progress marker updated as Run and DoDataCollection advance. Run's catch puts it in
        /// front of the error message, so "4) ..." means the failure came after that frame's image
        /// was read and before a later marker was set.
        /// </summary>
        int location;

        /// <summary>
        /// Fixed culture for numbers written to logs and files, so decimals always use a point
        /// whatever the machine's regional settings are.
        /// </summary>
        System.Globalization.CultureInfo cult_EN_US = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

        /// <summary>
        /// The run's data name from RunInfo. Every output file is named by appending a suffix to it
        /// with no separator: "current", "raw", "raw2D", "rawCV" and "txt".
        /// </summary>
        string fileRoot = "";
        string capSn = C_Config.CapSN;
        /// <summary>
        /// Set while SetParams pushes values into the controls. Each SafeSet may raise a
        /// ValueChanged handler that calls setSummary, and this flag makes those calls skip
        /// rebuilding the summary until the single call at the end of SetParams.
        /// </summary>
        bool dontSetSummary = false;

        public sepParams Params { get { return sParams; } }

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        public clsOpticalAlignData Alignment { get { return alignment; } }
        public double Span { get { return span; } }

        public double[] FrameBlue { get { return _FrameBlue; } }
        public double[] RtPlotFrame { get { return rtPlotFrame; } }
        public double[][] RtPlotPoints { get { return rtPlotPoints; } }
        /// <summary>
        /// Target period between frames; it also sets the integer FrameRate written to the raw
        /// header and the frame time stored with the compact data.
        /// </summary>
        int frameTime_ms = C_Config._ReadSampleMS;     // 1000ms/frame===> 1Hz sampling rate

        /// <summary>
        /// Filled by getSlope when time shifting runs; WriteTextFile adds it to the summary only
        /// when it holds more than one character.
        /// </summary>
        string timeShiftNotes = "";

        /// <summary>
        /// Builds the default task: DC mode with NegVoltsDC of 5000. initPhaseControls must run
        /// after InitializeComponent, because its arrays hold the designer's controls, and before
        /// initCombos and SetParams, which index those arrays.
        /// </summary>
        public ctrlTaskSeparation()
        {
            sepParams temp = new sepParams();
            Header = "Separation";
            taskName = TTaskTypes.Separation.ToString();
            InitializeComponent();
            initPhaseControls();
            initCombos();
            temp.UsePulse = false;
            temp.NegVoltsDC = 5000;
            SetParams(temp);
        }

        /// <summary>
        /// Copies the task name, method step, notes and parameters from another instance. Only this
        /// constructor creates the SnpInSeparation snap-in that Run and SetCapillaryData cast
        /// snapin to.
        /// </summary>
        public ctrlTaskSeparation(ctrlTaskSeparation ctrl)
        {
            InitializeComponent();
            initPhaseControls();
            initCombos();
            Header = "Separation";
            taskName = ctrl.taskName;
            methodStep = ctrl.methodStep;
            notes = ctrl.notes;
            SetParams(ctrl.sParams);
            snapin = new SnpInSeparation();
        }

        /// <summary>
        /// Per-phase control arrays filled by initPhaseControls. Indexes 0, 1 and 2 line up with
        /// the indexes of the per-phase arrays in sepParams, so SetParams and initCombos can loop
        /// over phases.
        /// </summary>
        ComboBox[] cbShape = null;
        NumericUpDown[] nuTimeMin = null;
        NumericUpDown[] nuDutyCycle = null;
        NumericUpDown[] nuVRampStartMin = null;
        NumericUpDown[] nuFRampStartMin = null;
        NumericUpDown[] nuPosVRampMin = null;
        NumericUpDown[] nuNegVRampMin = null;
        NumericUpDown[] nuPosKvStart = null;
        NumericUpDown[] nuNegKvStart = null;
        NumericUpDown[] nuPosKvRun = null;
        NumericUpDown[] nuNegKvRun = null;
        NumericUpDown[] nuFreqRampTimeMin = null;
        NumericUpDown[] nuSepFreqStart = null;
        NumericUpDown[] nuSepFreqRun = null;
        // The phase 3 numeric controls other than the time, all sharing phase3_ValueChanged.
        NumericUpDown[] nuPhase3 = null;

        /// <summary>
        /// Each array lists the phase 1, 2 and 3 control in that order; reordering an array would
        /// load one phase's settings into another phase's tab.
        /// </summary>
        private void initPhaseControls() {
            cbShape = new ComboBox[] { comboShape, comboShape2, comboShape3 };
            nuTimeMin = new NumericUpDown[] { numPhaseTimeMin, numPhaseTimeMin2, numPhaseTimeMin3 };
            nuDutyCycle = new NumericUpDown[] { numDutyCycle, numDutyCycle2, numDutyCycle3 };
            nuVRampStartMin = new NumericUpDown[] { numVRampStartMin, numVRampStartMin2, numVRampStartMin3 };
            nuFRampStartMin = new NumericUpDown[] { numFRampStartMin, numFRampStartMin2, numFRampStartMin3 };
            nuPosVRampMin = new NumericUpDown[] { numPosVRampMin, numPosVRampMin2, numPosVRampMin3 };
            nuNegVRampMin = new NumericUpDown[] { numNegVRampMin, numNegVRampMin2, numNegVRampMin3 };
            nuPosKvStart = new NumericUpDown[] { numPosKvStart, numPosKvStart2, numPosKvStart3 };
            nuNegKvStart = new NumericUpDown[] { numNegKvStart , numNegKvStart2, numNegKvStart3 }; 
            nuPosKvRun = new NumericUpDown[] { numPosKvRun , numPosKvRun2, numPosKvRun3 };
            nuNegKvRun =new NumericUpDown[] { numNegKvRun , numNegKvRun2, numNegKvRun3 };
            nuFreqRampTimeMin = new NumericUpDown[] { numFreqRampTimeMin , numFreqRampTimeMin2, numFreqRampTimeMin3 };
            nuSepFreqStart = new NumericUpDown[] { numSepFreqStart , numSepFreqStart2, numSepFreqStart3 };
            nuSepFreqRun = new NumericUpDown[] { numSepFreqRun, numSepFreqRun2, numSepFreqRun3 };
            nuPhase3 = new NumericUpDown[] { numDutyCycle3, numFRampStartMin3, numVRampStartMin3, numFreqRampTimeMin3,
                numSepFreqStart3, numSepFreqRun3, numPosVRampMin3, numNegVRampMin3,
                numPosKvStart3, numNegKvStart3, numPosKvRun3, numNegKvRun3 };
            comboShape3.SelectedIndexChanged += new System.EventHandler(this.phase3_ValueChanged);
            foreach (NumericUpDown nu in nuPhase3) {
                nu.ValueChanged += new System.EventHandler(this.phase3_ValueChanged);
            }
        }

        /// <summary>
        /// Loads a parameter set into sParams and the controls, converting seconds to minutes and
        /// volts to kV for display. Every assignment goes through SafeSet, and each one that
        /// changes a control raises its handler, which converts the value back and stores it in
        /// sParams.
        /// </summary>
        public void SetParams(sepParams sp)
        {
            sParams = new sepParams(sp);
            checkUsePulse.Checked = sp.UsePulse;

            // Splits the total into the two time controls; for example, 754 s gives 12 min and 34
            // s.
            int mins, secs;
            mins = sp.SepTimeSec / 60;
            secs = sp.SepTimeSec % 60;

            dontSetSummary = true;

            // Both time controls share numTimeSec_ValueChanged, which rebuilds SepTimeSec from
            // both of them. Once both are set, SepTimeSec again equals the value split above,
            // provided the minutes fit the 1200 maximum of numTimeMin.
            SafeSet(numTimeSec, secs);
            SafeSet(numTimeMin, mins);

            // The delay is held in seconds but shown in minutes; for example, 90 s shows as 1.5.
            decimal temp = ((decimal)sp.DelayPulseSec) / 60;
            SafeSet(numPulseFieldStart, temp);

            // The DC field is shown in kV; its handler stores the value times 1000 in NegVoltsDC.
            SafeSet(numNegKv_DC, (decimal)sp.NegKVDC);

            SafeSet(numPhaseIterations, sp.PhaseIterations);

            // Limits are set from the supply's MaxHv before any value is assigned, so SafeSet
            // clamps to the supply's range rather than to the designer's maximum of 15.
            for (int i = 0; i < phaseCount; i++) {
                nuPosKvStart[i].Maximum = (decimal)AppInfo.HvSupply.MaxHv;
                nuPosKvStart[i].Minimum = 0;
                nuNegKvStart[i].Maximum = (decimal)AppInfo.HvSupply.MaxHv;
                nuNegKvStart[i].Minimum = 0;
                nuPosKvRun[i].Maximum = (decimal)AppInfo.HvSupply.MaxHv;
                nuPosKvRun[i].Minimum = 0;
                nuNegKvRun[i].Maximum = (decimal)AppInfo.HvSupply.MaxHv;
                nuNegKvRun[i].Minimum = 0;

                temp = ((decimal)sp.PhaseTimeSec[i]) / 60;
                SafeSet(nuTimeMin[i], temp);

                // An out-of-range shape index leaves the combo at the Triangle selection made by
                // initCombos.
                if (sp.Shape[i] >= 0 &&  sp.Shape[i] < cbShape[i].Items.Count) {
                    cbShape[i].SelectedIndex = sp.Shape[i];
                }

                // The duty cycle fields are shown only when all pulse settings are enabled; their
                // values are loaded either way.
                nuDutyCycle[i].Visible = C_Config.ShowAllPulseSettings;
                SafeSet(nuDutyCycle[i], sp.DutyCycle[i]);


                temp = ((decimal)sp.VRampStartSec[i] / 60);
                SafeSet(nuVRampStartMin[i], temp);

                temp = ((decimal)sp.FRampStartSec[i] / 60);
                SafeSet(nuFRampStartMin[i], temp);

                temp = (decimal)(sp.RampPosVSec[i]) / 60;
                SafeSet(nuPosVRampMin[i], temp);

                temp = (decimal)(sp.RampNegVSec[i]) / 60;
                SafeSet(nuNegVRampMin[i], temp);

                SafeSet(nuPosKvStart[i], (decimal)sp.PosKVStart(i));
                SafeSet(nuNegKvStart[i], (decimal)sp.NegKVStart(i));
                SafeSet(nuPosKvRun[i], (decimal)sp.PosKVRun(i));
                SafeSet(nuNegKvRun[i], (decimal)sp.NegKVRun(i));
                temp = ((decimal)sp.FreqRampTimeSec[i]) / 60;
                SafeSet(nuFreqRampTimeMin[i], temp);

                SafeSet(nuSepFreqStart[i], sp.FreqStart[i]);
                SafeSet(nuSepFreqRun[i], sp.FreqRun[i]);
            }

            // timeMS is the task duration in milliseconds. alignment is cleared here, and the next
            // Run builds a fresh one.
            timeMS = sParams.SepTimeSec * 1000;
            alignment = null;

            // Re-read from configuration on every SetParams; a configured 0 or 20000 ms is
            // replaced by 1000.
            frameTime_ms = C_Config._ReadSampleMS;
            if (frameTime_ms < 1 || frameTime_ms > 10000) {
                frameTime_ms = 1000;
            }
            // The summary is rebuilt once, now that all controls hold their final values.
            dontSetSummary = false;
            setSummary();
        }

        /// <summary>
        /// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum and Maximum, so
        /// the value is clamped first: 20 written to a control whose maximum is 15 sets 15. Setting
        /// Value raises ValueChanged only when the value actually changes.
        /// </summary>
        private void SafeSet(NumericUpDown ctrl, decimal val)
        {
            if (val < ctrl.Minimum) {
                val = ctrl.Minimum;
            } else if (val > ctrl.Maximum) {
                val = ctrl.Maximum;
            }

            ctrl.Value = val;
        }

        private void initCombos()
        {
            // Replaces the designer's items with the WaveShapes enum names, so each combo index
            // equals the enum value. Shape[i] stores that index, and SetShape casts it back to
            // WaveShapes.
            string[] names = Enum.GetNames(typeof(clsHVPulseBase.WaveShapes));
            for (int i = 0; i < phaseCount; i++) {
                cbShape[i].Items.Clear();
                for (int j = 0; j < names.Length; j++) {
                    cbShape[i].Items.Add(names[j]);
                }
                cbShape[i].SelectedIndex = (int)clsHVPulseBase.WaveShapes.Triangle;
            }
        }

        /// <summary>
        /// Applies the optical alignment: sets the camera frame to the alignment's sub-window,
        /// works out both forms of the Blue window, sizes the raw-frame buffer and points the Blue
        /// TDI sub-window at the window. _TDIProcess must already hold a "Blue" sub-window, which
        /// is why Run creates it first.
        /// </summary>
        protected void LoadAlignment(clsOpticalAlignData algnmnt)
        {
            _SelCamBase = algnmnt._CameraSubWindow;
            clsCameraConnect.Instance.Camera.SetFrame(_SelCamBase);

            // The alignment stores the Blue window in one form; _RefBase tells which, and the
            // camera converts it to the other.
            if (algnmnt._Blue._RefBase) {
                _SelBlueBase = algnmnt._Blue._Window;
                _SelBluePix = clsCameraConnect.Instance.Camera.GetInnerFrame(_SelBlueBase);
            }
            else {
                _SelBluePix = algnmnt._Blue._Window;
                _SelBlueBase = clsCameraConnect.Instance.Camera.GetBaseFrame(_SelBluePix);
            }
            _FrameConcat = new ushort[_SelBluePix.Width];
            _TDIProcess["Blue"].SubWindow = _SelBluePix;

            rtPlotRect = new Rectangle(_SelBluePix.X, _SelBluePix.Y, _SelBluePix.Width, _SelBluePix.Height);

            // Narrows the plot area to a centred band rawPixHeight rows high when the window is
            // taller than 8 rows and taller than twice that height. Y 100, Height 40 and
            // rawPixHeight 10 give a new Y of 100 + 20 - 5 = 115 and Height 10. If the computed Y
            // is not positive, the full window is kept.
            if (_SelBluePix.Height > 8 && _SelBluePix.Height > C_Config.rawPixHeight * 2)
            {
                int y = _SelBluePix.Y + (_SelBluePix.Height / 2 - C_Config.rawPixHeight / 2);
                if (y > 0)
                {
                    rtPlotRect.Y = y;
                    rtPlotRect.Height = C_Config.rawPixHeight;
                }
            }
        }

        /// <summary>
        /// Builds the one-line description of the step held in summary. mins and secs are computed
        /// on every call, but the string is rebuilt only when dontSetSummary is false. DC mode
        /// gives, for example, "Separation, Voltage: 10KV-, Time: 12min. 34sec."; pulse mode lists
        /// the delay and every phase's ramps, voltages and frequencies in place of the voltage.
        /// </summary>
        private void setSummary()
        {
            int mins, secs;

            mins = sParams.SepTimeSec / 60;
            secs = sParams.SepTimeSec % 60;
            if (!dontSetSummary) {
                summary = "Separation, ";
                if (sParams.UsePulse) {
                    summary += "Pulse start time: " + sParams.DelayPulseSec + "sec., ";
                    for (int i = 0; i < phaseCount; i++) {
                        summary += "Duty cycle" + (i+1) + ": " + sParams.DutyCycle[i] + "%, Freq. Ramp Start" + (i+1) + ": " + sParams.FRampStartSec[i] + "sec., Volt Ramp Start" + (i+1) + ": " + sParams.VRampStartSec[i] + "sec., Pos V. Ramp" + (i+1) + ": " + sParams.RampPosVSec[i] + "sec., Neg V. Ramp" + (i+1) + ": " + sParams.RampNegVSec[i] + "sec., KV Start" + (i+1) + ": " + sParams.PosKVStart(i) + "KV+ to " + sParams.NegKVStart(i) + "KV-, KV Run" + (i+1) + ": " + sParams.PosKVRun(i) + "KV+ to " + sParams.NegKVRun(i) + "KV-, Freq. Ramp" + (i+1) + ": " + sParams.FreqRampTimeSec[i] + "sec., Start freq" + (i+1) + ": " + sParams.FreqStart[i] + "Hz, Run freq" + (i+1) + ": " + sParams.FreqRun[i] + "Hz, ";
                    }
                }
                else {
                    summary += "Voltage: " + sParams.NegKVDC + "KV-, ";
                }
                summary += "Time: " + mins + "min. " + secs + "sec." ;
            }
        }

        /// <summary>
        /// Saves a 480 by 240 snapshot of the full sensor as CameraImage.bmp in the run folder. It
        /// stops exposure, switches the camera to WindowMax and polls IsImageReady up to 120 times
        /// at 20 ms, about 2.4 s in all. The image is read either way but saved only if it became
        /// ready in time, and the camera is left framed to WindowMax.
        /// </summary>
        private void GetCameraImage()
        {
            int tempCnt = 120;

            clsCameraConnect.Instance.Camera.StopExposure();
            Thread.Sleep(100);
            clsCameraConnect.Instance.Camera.SetFrame(clsCameraConnect.Instance.Camera.WindowMax);
            Thread.Sleep(1);
            clsCameraConnect.Instance.Camera.StartExposure();
            while (tempCnt > 0 && !clsCameraConnect.Instance.Camera.IsImageReady) {
                Thread.Sleep(20);
                tempCnt--;
            }
            clsCameraConnect.Instance.Camera.ReadImage();
            Thread.Sleep(1);
            if (tempCnt > 0) {
                Image img = clsCameraConnect.Instance.Camera.GetImage(0, 255, true);
                if (img != null) {
                    Bitmap bmp = new Bitmap(img, 480, 240);
                    string fileName = Path.Combine(RunInfo.Datapath, "CameraImage.bmp");
                    bmp.Save(fileName);
                }
            }
        }
        public void SetCheckUsePulseEnable(bool val) { checkUsePulse.Enabled = val; }

        /// <summary>
        /// timeBeginPeriod(1) asks Windows for 1 ms timer resolution, so the Thread.Sleep(1) in the
        /// frame wait wakes close to 1 ms later instead of at the default tick. Each call must be
        /// matched by timeEndPeriod with the same value.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "timeBeginPeriod", SetLastError = true)]
        static extern uint TimeBeginPeriod(uint uMilliseconds);

        [DllImport("winmm.dll", EntryPoint = "timeEndPeriod", SetLastError = true)]
        static extern uint TimeEndPeriod(uint uMilliseconds);

        /// <summary>
        /// Runs the separation on the calling thread and returns when the time is up, the task is
        /// cancelled or an error occurs. Setup failures and errors from DoDataCollection are caught
        /// and reported through errorMsg. The finally block always turns off and zeroes the supply,
        /// cycles the valves, stops the camera and saves the buffered data, and status ends as
        /// Complete even after an error.
        /// </summary>
        public override void Run()
        {
            sepStartTime = DateTime.Now;
            paramChanged = false;
            flagCancel = false;
            Thread.Sleep(1);
            errorMsg = string.Empty;
            status = TTaskStatus.Running;
            dataPath = RunInfo.Datapath;
            notes = RunInfo.RunNotes;
            pParams = new sepParams(sParams);
            // The capillary run count is raised before any hardware is touched, so a run that
            // fails during setup is still counted; InitializeRawHeader and WriteTextFile read the
            // raised count.
            clsCapTracker.IncRunCount(capSn);

            double pressure;
            try
            {
                // Failures here throw into the catch below, so errorMsg gets the message and the
                // finally block still shuts the hardware down.
                if (!clsCameraConnect.Instance.Connect()) {
                    throw new Exception("Camera connection failed.");
                }

                if (dataPath == string.Empty) {
                    throw new Exception("No specified run folder");
                }
                if (!Directory.Exists(dataPath)) {
                    Directory.CreateDirectory(dataPath);
                }
                GetCameraImage();

                // The TDI process and its "Blue" sub-window must exist before LoadAlignment, which
                // assigns the sub-window's rectangle.
                _TDIProcess = new SubWindowTDIProcess(clsCameraConnect.Instance.Camera);
                _TDIProcess.Add(new SubWindowTDI("Blue"));
                if (C_Config.runVirtualWin > 0) {
                    _TDIProcess.VirWinCnt = C_Config.runVirtualWin;
                }

                // A new alignment object is built from AppInfo.FS_Alignment for this run; it also
                // supplies the capillary positions used for the raw header and the compact slices.
                alignment = new clsOpticalAlignData(AppInfo.FS_Alignment);
                LoadAlignment(alignment);
                ((SnpInSeparation)snapin).SetParams(this);
                snapin.StartTimer();

                Thread.Sleep(50);
                // Both valves are opened, with short pauses, before high voltage is applied; the
                // finally block opens them again and then closes them in reverse order.
                AppInfo.ValveResVent.ValveOpen();
                Thread.Sleep(100);
                AppInfo.ValveWaste.ValveOpen();
                Thread.Sleep(50);

                // Chooses the starting frequency: FreqStart of phase 0, FreqRun directly when that
                // ramp is under 1 s, or 0 Hz while a pulse delay is pending. FreqStart 1, FreqRun
                // 10 and no ramp start at 10 Hz; the same with a 30 s delay start at 0 Hz, and
                // updateFreq takes over once the delay has passed.
                phaseIdx = 0;
                iterationIdx = 0;
                if (sParams.UsePulse) {
                    freq = sParams.FreqStart[phaseIdx];
                    if (sParams.FreqRampTimeSec[phaseIdx] < 1) {
                        freq = sParams.FreqRun[phaseIdx];
                    }
                    if (sParams.DelayPulseSec > 0) {
                        freq = 0;
                    }
                    AppInfo.HvSupply.SetShape((clsHVPulseBase.WaveShapes)sParams.Shape[phaseIdx]);
                    // The per-phase duty cycle is used only when all pulse settings are shown;
                    // otherwise it is held at 50.
                    if (C_Config.ShowAllPulseSettings) {
                        AppInfo.HvSupply.SetDutyCycle(sParams.DutyCycle[phaseIdx]);
                    } else {
                        AppInfo.HvSupply.SetDutyCycle(50);
                    }
                    
                }
                else {
                    freq = 0;
                }

                AppInfo.HvSupply.SetFreq(freq);
                Thread.Sleep(5);

                // DC runs, and pulsed runs with a delay, start at NegVoltsDC with no positive
                // voltage. A pulsed run without a delay starts at phase 0's start voltages, or at
                // its run voltage for a polarity whose ramp is under 1 s. The voltage is set
                // before TurnOn, so the supply comes up at this level.
                vPos = 0;
                vNeg = sParams.NegVoltsDC;

                if (sParams.UsePulse && sParams.DelayPulseSec < 1) {
                    vNeg = sParams.NegVoltsStart[phaseIdx];
                    vPos = sParams.PosVoltsStart[phaseIdx];
                    if (sParams.RampPosVSec[phaseIdx] < 1) {
                        vPos = sParams.PosVoltsRun[phaseIdx];
                    }
                    if (sParams.RampNegVSec[phaseIdx] < 1) {
                        vNeg = sParams.NegVoltsRun[phaseIdx];
                    }
                }
                AppInfo.HvSupply.SetVoltage(vPos, vNeg);
                Thread.Sleep(5);
                AppInfo.HvSupply.TurnOn();

                Thread.Sleep(50);
                int tmpV, tmpNV, tmpF, rampPos;
                AppInfo.HvSupply.ReadValues(out tmpV, out tmpNV, out tmpF, out rampPos);
                Thread.Sleep(5);
                AppInfo.PressTrans.ReadPressure(out pressure);
                Thread.Sleep(50);

                // Camera exposure timing is logged to ExpTime.txt in the run folder only when that
                // is configured.
                if (C_Config.logCamExTime) {
                    string filename = dataPath + Path.DirectorySeparatorChar + "ExpTime.txt";
                    clsCameraConnect.Instance.Camera.SetLogFile(filename);
                }

                // Blocks for the whole separation; any exception it throws ends up in the catch
                // below.
                DoDataCollection();
            }
            catch (Exception ex)
            {
                // The full message, source and stack trace go to the error log, while errorMsg
                // gets the location marker and the message, for example "3) Camera is not
                // connected".
                clsLog.ErrorLog("Exception", "Task [" + taskName + "] " +
                    ex.Message + "\n" + ex.Source + "\n******\n" + ex.StackTrace);
                errorMsg = location.ToString() + ") " + ex.Message;
                if (clsCameraConnect.Instance.Camera != null)
                {
                    clsCameraConnect.Instance.Camera.StopExposure();
                }
            }
            finally
            {
                // Shutdown order: output off, then voltage and frequency set to zero, then the
                // waste and vent valves opened, camera exposure stopped, a one-second pause, and
                // both valves closed in reverse order.
                AppInfo.HvSupply.TurnOff();
                Thread.Sleep(10);
                AppInfo.HvSupply.SetVoltage(0, 0);
                AppInfo.HvSupply.SetFreq(0);
                Thread.Sleep(50);

                AppInfo.ValveWaste.ValveOpen();
                Thread.Sleep(100);
                AppInfo.ValveResVent.ValveOpen();

                if (clsCameraConnect.Instance.Camera != null) {
                    clsCameraConnect.Instance.Camera.StopExposure();
                }

                Thread.Sleep(1000);

                Thread.Sleep(50);
                AppInfo.ValveResVent.ValveClose();
                Thread.Sleep(100);
                AppInfo.ValveWaste.ValveClose();
                Thread.Sleep(50);
                // Complete is set whether or not an error occurred; callers tell the two apart by
                // errorMsg.
                status = TTaskStatus.Complete;

                if (_TDIProcess != null)
                {
                    // Sub-windows are removed from last to first, so each RemoveAt index stays
                    // valid as the list shrinks.
                    for (int i = _TDIProcess.Count; i > 0; i--)
                    {
                        _TDIProcess[i - 1].Cleanup();
                        _TDIProcess.RemoveAt(i - 1);
                    }
                    _TDIProcess.Cleanup();
                    _TDIProcess = null;
                }
                clsCameraConnect.Instance.Disconnect();

                int rtd, im, volt, slope;

                AppInfo.HvSupply.ReadValues(out volt, out im, out rtd, out slope);

                // When raw2D was written only to feed time shifting and 2D output itself is not
                // configured, the file is deleted once the run is over; writeTimeShifted has
                // already used it inside DoDataCollection.
                if (C_Config.doTimeshift && !C_Config._DataDefault2D && data2DRaw.Trim().Length > 1 && File.Exists(data2DRaw)) {
                    File.Delete(data2DRaw);
                }

                // Buffered compact data is written to the rawCV file, and then the in-memory
                // slices are dropped.
                if (compactRawData != null && compactRawData.Data != null) {
                    compactRawData.Write(compactRawFileName);
                    DeleteCompactRawFile();
                }

                snapin.StopTimer();
                if (debugLog != null) {
                    debugLog.Log("DONE");
                }
            }
        }

        /// <summary>
        /// Primes the TDI sub-window. Two exposures are read and discarded, then VirWinCnt more are
        /// read and passed through GetAvgOfColmns, so the sub-window has that many frames behind it
        /// before the first recorded frame. With VirWinCnt 4 that is six exposures.
        /// </summary>
        private void InitTDIBuffer()
        {
            int cnt = _TDIProcess["Blue"].VirWinCnt;
            for (int i = 0; i < 2; i++)
            {
                clsCameraConnect.Instance.Camera.StartExposure();
                clsCameraConnect.Instance.Camera.ReadImage();
            }
            for (int i = 0; i < cnt; i++)
            {
                clsCameraConnect.Instance.Camera.StartExposure();
                clsCameraConnect.Instance.Camera.ReadImage();
                _TDIProcess["Blue"].GetAvgOfColmns();
            }
        }

        /// <summary>
        /// Phase state read by updateFreq and the voltage methods. A run cycles phase 0 then phase
        /// 1, PhaseIterations times, and then stays in phase 2; iterationIdx counts completed
        /// cycles. Both are reset at the start of Run.
        /// </summary>
        int phaseIdx = 0;
        int iterationIdx = 0;
        const int phaseCount = 3;

        /// <summary>
        /// Captures frames at the configured period until the separation time passes or the task is
        /// cancelled, then finishes the files. Each pass reads an image, writes 2D and compact
        /// data, applies any parameter edit, steps frequency and voltage, writes the raw and
        /// current rows, and waits for the next frame deadline. After the loop it records one last
        /// frame, rewrites the raw header, optionally builds the time-shifted raw file and writes
        /// the text summary.
        /// </summary>
        private void DoDataCollection()
        {
            location = 1;
            _WrtDef2D = true;
            DateTime datacollectionTime, frameStart;
            DateTime endTime;
            string errInfo;

            // The exposure count per image is applied before the first exposure starts.
            clsCameraConnect.Instance.Camera.ExpPerImage = (short)C_Config._ExposuresPerImage;

            clsCameraConnect.Instance.Camera.StartExposure();

            InitTDIBuffer();
            datacollectionTime = DateTime.Now;

            if (C_Config.logFrameTime) {
                timeLog = new clsTxtLog(dataPath + Path.DirectorySeparatorChar + "Timing.txt");
            }
            else
                timeLog = null;

            frameTimeErrorLog = new clsTxtLog(Path.Combine(dataPath, "Frame time errors.txt"));

            // Files are opened in a fixed order: the current log header, then the raw header,
            // which needs the Blue window width and the alignment from LoadAlignment, then the 2D
            // and compact files.
            fileRoot = RunInfo.DataName;
            _FileCur = fileRoot + "current";
            WriteFileCurHeader();

            string wrkStr = fileRoot + "raw";
            _RawFile = new RawFile(wrkStr);
            InitializeRawHeader();

            Init2DFiles();
            InitCompactRawFile();
            rtPlotPoints = new double[AppInfo.CapCount][];
            clsCameraConnect.Instance.Camera.ReadImage();               // need to get a dummy image.  New light values before initializing background
            clsCameraConnect.Instance.Camera.StartExposure();

            // endTime is TimeSec measured from this second start point; the loop recomputes it
            // whenever parameters change.
            sepStartTime = DateTime.Now;
            endTime = sepStartTime.AddSeconds(TimeSec);
            TimeBeginPeriod(1);
            try
            {
            location = 2;
            int timeStepIdx = 1;
            errInfo = "Start,";
            // The first frame deadline is one frame period after InitTDIBuffer finished, not after
            // this point, so slow file setup shortens the first wait.
            frameStart = datacollectionTime.AddMilliseconds(frameTime_ms);
            while (!flagCancel && endTime > System.DateTime.Now)
            {
                // dur is the time since the previous pass started. A pass more than 500 ms over
                // the frame period is logged as a frame time error: with 1000 ms frames, a 1620 ms
                // pass is logged and a 1400 ms pass is not.
                double dur = (DateTime.Now - datacollectionTime).TotalMilliseconds;
                datacollectionTime = DateTime.Now;
                if (!clsCameraConnect.Instance.Camera.IsConnected)
                {
                    location = 3;
                    throw new Exception("Camera is not connected");
                }
                // errInfo gathers the previous pass's stage times: "(4)" after the image read,
                // "(10)" after SetCapillaryData and "(12)" after the wait. It is logged at the
                // start of the next pass with that pass's measured duration appended, and then
                // cleared.
                errInfo += dur.ToString("####0.0###", cult_EN_US);
                if (dur > frameTime_ms + 500 && frameTimeErrorLog != null)
                {
                    frameTimeErrorLog.Log("Frame " + timeStepIdx.ToString() + ": " + errInfo);
                    System.Diagnostics.Debug.Print("Frame " + timeStepIdx.ToString() + ": " + errInfo);

                }
                if (timeLog != null)
                {
                    timeLog.Log("Frame " + timeStepIdx.ToString() + ": " + errInfo);
                }
                timeStepIdx++;
                errInfo = "";

                clsCameraConnect.Instance.Camera.ReadImage();
                location = 4;
                errInfo += "(4)" + (DateTime.Now - datacollectionTime).TotalMilliseconds.ToString("####0.0###", cult_EN_US) + ", ";

                // The first pass always writes a 2D frame because _WrtDef2D was forced true; after
                // that frame the flag is reset from configuration.
                if (_WrtDef2D)
                {
                    WriteDefault2DData();
                    location = 5;
                    _WrtDef2D = (C_Config._DataDefault2D || C_Config.doTimeshift);
                }
                collectCompactRawData();

                // hvOff is true when the supply reports itself disabled while the settings ask for
                // voltage: a nonzero NegKVDC in DC mode, or a nonzero run voltage for the current
                // phase in pulse mode.
                bool hvOff = !AppInfo.HvSupply.Enabled && sParams.NegKVDC != 0.0;
                if (sParams.UsePulse)
                {
                    hvOff = !AppInfo.HvSupply.Enabled && (sParams.NegVoltsRun[phaseIdx] != 0 || sParams.PosVoltsRun[phaseIdx] != 0);
                }
                // A parameter edit, or a disabled supply, recomputes endTime from TimeSec against
                // the unchanged sepStartTime, so editing the separation time during a run
                // lengthens or shortens it.
                if (paramChanged | hvOff)
                {
                    paramChanged = false;
                    location = 7;
                    endTime = sepStartTime.AddSeconds(TimeSec);
              
                    if (pParams.FreqRampTimeSec != sParams.FreqRampTimeSec ||
                        pParams.FreqStart != sParams.FreqStart || pParams.FreqRun != sParams.FreqRun)
                    {
                        pParams.FreqRampTimeSec = sParams.FreqRampTimeSec;
                        pParams.FreqStart = sParams.FreqStart;
                        pParams.FreqRun = sParams.FreqRun;
                    }
                }
                location = 9;
                // timeRunningMS is the elapsed time that updateFreq, updatePosV and updateNegV
                // read, each truncating it to whole seconds.
                span = (DateTime.Now - sepStartTime).TotalSeconds;
                this.timeRunningMS = (int)((DateTime.Now - sepStartTime).TotalMilliseconds);


                // Frequency is stepped before voltage; each writes to the supply only on a large
                // enough change.
                if (sParams.UsePulse) {
                    updateFreq();
                }
                updateV();

                location = 10;
                // Writes the raw and current rows and refreshes the plot; a lost high-voltage
                // board connection throws from here and ends the run.
                SetCapillaryData();
                errInfo += "(10)" + (DateTime.Now - datacollectionTime).TotalMilliseconds.ToString("####0.0###", cult_EN_US) + ", ";
                location = 11;
                // Waits in 1 ms sleeps until the deadline, then sets the next deadline one period
                // from now rather than from the old deadline, so an overrun is not caught up. A
                // 1300 ms pass with 1000 ms frames skips the wait, and the next deadline falls
                // 1000 ms after this pass ends.
                while (DateTime.Now < frameStart)
                {
                    Thread.Sleep(1);
                }
                location = 12;
                errInfo += "(12)" + (DateTime.Now - datacollectionTime).TotalMilliseconds.ToString("####0.0###", cult_EN_US) + ", ";
                frameStart = DateTime.Now.AddMilliseconds(frameTime_ms);
            }

            }
            finally
            {
                // Restores the timer resolution requested before the loop.
                TimeEndPeriod(1);
            }

            location = 13;
            // On cancel, timeMS is cut to the time actually run.
            if (flagCancel) timeMS = timeRunningMS;

            location = 14;
            clsCameraConnect.Instance.Camera.StopExposure();

            location = 15;
            // One more raw and current row is written after exposure stops, plus a final 2D frame
            // when 2D writing is still on.
            SetCapillaryData();

            location = 16;
            if (_WrtDef2D) {
                WriteDefault2DData();
            }

            location = 17;
            _FileTxt = fileRoot + "txt";

            // The header is rewritten because the separation voltage and time may have changed
            // during the run.
            location = 19;
            // write header to the rawdata file
            FinalizeRawHeader();

            location = 20;
            // Application.DoEvents lets pending UI messages run before the time shift, which shows
            // a progress form and blocks this thread.
            if (C_Config.doTimeshift) {
                Application.DoEvents();
                writeTimeShifted();
            }

            // The summary is written last, so it can include the notes getSlope left in
            // timeShiftNotes.
            WriteTextFile();
        }

        /// <summary>
        /// Sets the phase and frequency for the current whole second. Time runs as the pulse delay
        /// D, then repeated cycles of phase 0 for PhaseTimeSec[0] and phase 1 for PhaseTimeSec[1],
        /// then phase 2 for the rest. With D 60, phase times of 120 and 180, and two iterations,
        /// phase 1 starts at 180 s, phase 0 again at 360 s, phase 1 at 480 s, and phase 2 from 660
        /// s.
        /// </summary>
        private void updateFreq()
        {
            int dur = timeRunningMS / 1000;
            int Dstep1;

            Dstep1 = sParams.DelayPulseSec + sParams.FRampStartSec[0];
            // duration is the second at which the current cycle ends: D plus one full cycle for
            // each completed iteration plus this one.
            int duration = (sParams.DelayPulseSec + ((sParams.PhaseTimeSec[0] + sParams.PhaseTimeSec[1]) * (iterationIdx + 1)));

            // At the end of phase 1 the cycle count rises. The run returns to phase 0 while
            // iterations remain and otherwise moves to phase 2, which no branch leaves.
            if (phaseIdx == 1 && dur >= duration)
            {
                if (sParams.PhaseIterations > iterationIdx + 1)
                {
                    phaseIdx = 0;
                }
                else
                {
                    phaseIdx = 2;
                }
                iterationIdx += 1;
                SetPhaseShape();
            }
            else if (phaseIdx < 1 && dur >= sParams.DelayPulseSec + sParams.PhaseTimeSec[0] + ((sParams.PhaseTimeSec[0] + sParams.PhaseTimeSec[1]) * iterationIdx))
            {
                // Phase 0 ends PhaseTimeSec[0] after the start of the current cycle.
                phaseIdx = 1;
                SetPhaseShape();
            }

            // The duty cycle follows the phase only when all pulse settings are shown, and it is
            // written only if it differs from the supply's current value.
            if (C_Config.ShowAllPulseSettings && sParams.UsePulse)
            {
                if (sParams.DutyCycle[phaseIdx] != AppInfo.HvSupply.DutyCycle)
                    AppInfo.HvSupply.SetDutyCycle(sParams.DutyCycle[phaseIdx]);
            }
            // Nothing ramps until the pulse delay has passed; until then freq is held at 0
            // locally, matching the 0 Hz that Run sent when a delay is set.
            if (dur > sParams.DelayPulseSec)
            {
                // The ramp start Dstep1 lies FRampStartSec after the start of the current phase
                // within the current cycle. Phase 1 adds PhaseTimeSec[0], while phase 2 is timed
                // like phase 0, using phase 0's ramp start offset.
                if (phaseIdx == 1)
                {
                    Dstep1 = sParams.DelayPulseSec + sParams.PhaseTimeSec[0] + sParams.FRampStartSec[phaseIdx];
                }
                Dstep1 += ((sParams.PhaseTimeSec[0] + sParams.PhaseTimeSec[1]) * iterationIdx);

                double newFreq = sParams.FreqStart[phaseIdx];

                // Before the ramp start, the frequency is FreqStart. After it, the time into the
                // ramp wraps modulo FreqRampTimeSec when that is positive and smaller than
                // duration, so the ramp repeats as a sawtooth, and the frequency is interpolated.
                // With FreqStart 2, FreqRun 10 and a 40 s ramp, 10 s in gives 2 + 0.2 × 10 = 4 Hz,
                // and 50 s in wraps to 10 s and gives 4 Hz again. A zero ramp time, equal ends, or
                // the end of an unwrapped ramp gives FreqRun.
                if (dur >= Dstep1)
                {
                    int rampTime = sParams.FreqRampTimeSec[phaseIdx];
                    dur -= Dstep1;

                    if ((rampTime > 0) && (duration > rampTime)) {
                        dur = dur % rampTime;
                    }

                    if (dur < rampTime && (sParams.FreqRun[phaseIdx]!= sParams.FreqStart[phaseIdx])) {
                        double diff = (((double)sParams.FreqRun[phaseIdx]) - ((double)sParams.FreqStart[phaseIdx]) ) / (double)sParams.FreqRampTimeSec[phaseIdx];
                        newFreq = sParams.FreqStart[phaseIdx] + (diff * dur);
                    }
                    else {
                        newFreq = sParams.FreqRun[phaseIdx];
                    }

                    if (debugLog != null) {
                        debugLog.Log(string.Format("ts={0}, rampTime={1}, phaseIdx={2}, tempfreq={3}", dur, rampTime, phaseIdx, newFreq));
                    }
                }
                // The supply is written only when the target moves more than 0.05 Hz from the last
                // value sent, and a 5 ms pause follows the write.
                if (Math.Abs(newFreq - freq) > .05)
                {
                    freq = newFreq;
                    AppInfo.HvSupply.SetFreq(freq);
                    Thread.Sleep(5);
                }
            } else {
                freq = 0;
            }
        }

        /// <summary>
        /// Applies the current phase's stored shape index; if SetShape throws for it, Triangle is
        /// applied instead.
        /// </summary>
        private void SetPhaseShape()
        {
            try
            {
                AppInfo.HvSupply.SetShape((clsHVPulseBase.WaveShapes)sParams.Shape[phaseIdx]);
            }
            catch
            {
                AppInfo.HvSupply.SetShape(clsHVPulseBase.WaveShapes.Triangle);
            }
        }

        /// <summary>
        /// Computes the target voltages and writes them only when either polarity moved more than
        /// 0.5 V. In DC mode the positive side is 0 and the negative side is NegKVDC converted to
        /// volts, so 10 kV gives 10000.
        /// </summary>
        private void updateV()
        {
            double tempPos = vPos, tempNeg = vNeg;
            if (sParams.UsePulse)
            {
                updatePosV();
                updateNegV();
            }
            else
            {
                vPos = 0;
                vNeg = sParams.NegKVDC * 1000;
            }

            if (Math.Abs(vPos - tempPos) > .5 || Math.Abs(vNeg - tempNeg) > .5)
            {
                AppInfo.HvSupply.SetVoltage(vPos, vNeg);
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// The positive voltage follows the same phase timeline as updateFreq: the start voltage
        /// until VRampStartSec into the phase, then a linear ramp over RampPosVSec, then the run
        /// voltage, with no wrap. With a start of 2000 V, a run of 8000 V and a 60 s ramp, 15 s in
        /// gives 2000 + 100 × 15 = 3500 V. Before the pulse delay has passed, vPos is left
        /// unchanged, and phase 2 uses phase 0's ramp start offset.
        /// </summary>
        private void updatePosV()
        {
            int dur = timeRunningMS / 1000;
            if (dur > sParams.DelayPulseSec)
            {
                int Dstep1 = sParams.DelayPulseSec + sParams.VRampStartSec[0];

                if (phaseIdx == 1)
                {
                    Dstep1 = sParams.DelayPulseSec + sParams.PhaseTimeSec[0] + sParams.VRampStartSec[phaseIdx];
                }
                Dstep1 += ((sParams.PhaseTimeSec[0] + sParams.PhaseTimeSec[1]) * iterationIdx);

                vPos = sParams.PosVoltsStart[phaseIdx];
                if (dur >= Dstep1)
                {
                    dur -= Dstep1;
                    int RampPosVMax = sParams.RampPosVSec[phaseIdx];
                    if (sParams.RampPosVSec[phaseIdx] > 0 && dur < RampPosVMax)
                    {
                        if (sParams.PosVoltsStart[phaseIdx] != sParams.PosVoltsRun[phaseIdx])
                        {
                            double diff = (((double)sParams.PosVoltsRun[phaseIdx]) - ((double)sParams.PosVoltsStart[phaseIdx])) / (double)sParams.RampPosVSec[phaseIdx];
                            vPos = sParams.PosVoltsStart[phaseIdx] + (diff * dur);
                        }
                        else
                        {
                            vPos = sParams.PosVoltsRun[phaseIdx];
                        }
                    }
                    else
                    {
                        vPos = sParams.PosVoltsRun[phaseIdx];
                    }
                }
            }
        }
        /// <summary>
        /// Negative-side counterpart of updatePosV, driven by NegVoltsStart, NegVoltsRun and
        /// RampNegVSec on the same timeline.
        /// </summary>
        private void updateNegV()
        {


            int dur = timeRunningMS / 1000;
            if (dur > sParams.DelayPulseSec)
            {
                int Dstep1 = sParams.DelayPulseSec + sParams.VRampStartSec[0];
                if (phaseIdx == 1) {
                    Dstep1 = sParams.DelayPulseSec + sParams.PhaseTimeSec[0] + sParams.VRampStartSec[phaseIdx];
                }
                Dstep1 += (sParams.PhaseTimeSec[0] + sParams.PhaseTimeSec[1]) * iterationIdx;
                vNeg = sParams.NegVoltsStart[phaseIdx];
                if (dur >= Dstep1) {
                    dur -= Dstep1;
                    int RampNegVMax = sParams.RampNegVSec[phaseIdx];
                    if (sParams.RampNegVSec[phaseIdx] > 0 && dur < RampNegVMax) {
                        if (sParams.NegVoltsStart != sParams.NegVoltsRun) {
                            double diff = (((double)sParams.NegVoltsRun[phaseIdx]) - ((double)sParams.NegVoltsStart[phaseIdx])) / (double)sParams.RampNegVSec[phaseIdx];
                            vNeg = sParams.NegVoltsStart[phaseIdx] + (diff * dur);
                        }
                        else {
                            vNeg = sParams.NegVoltsRun[phaseIdx];
                        }
                    }
                    else {
                        vNeg = sParams.NegVoltsRun[phaseIdx];
                    }
                }
            }
        }

        /// <summary>
        /// Per-frame output: the Blue column averages go to the raw file and the rtPlotRect
        /// averages to rtPlotFrame, then a current row is written and the snap-in redraws.
        /// WriteFileCurData can throw, which stops the loop.
        /// </summary>
        private void SetCapillaryData()
        {
            _FrameBlue = _TDIProcess["Blue"].GetAvgOfColmns();
            rtPlotFrame = clsCameraConnect.Instance.Camera.GetAvgOfColmns(rtPlotRect);
            WriteFileRawData();
            WriteFileCurData();
            if(snapin != null)
            {
                ((SnpInSeparation)snapin).PlotRTD();
            }
        }

        /// <summary>
        /// Creates or overwrites the current log with its header, and pulse runs add a frequency
        /// column. A failure is only logged; the first data row then creates the file without a
        /// header.
        /// </summary>
        private void WriteFileCurHeader()
        {
            try
            {
                using (StreamWriter output = new StreamWriter(_FileCur, false))
                {
                    if (sParams.UsePulse)
                    {
                        output.WriteLine("Current(uA)\tVoltage(kV)\tPressure(PSI)\tFrequency(Hz)");
                    }
                    else
                    {
                        output.WriteLine("Current(uA)\tVoltage(kV)\tPressure(PSI)");
                    }
                    output.Close();
                }
            }
            catch (Exception ex)
            {
                clsLog.ErrorLog("Separation", "WriteFileCurHeader error: " + ex.Message);
            }
        }

        private void WriteFileCurData()
        {
            // A disconnected high-voltage board throws instead of being logged, which ends the run
            // through Run's catch.
            if (AppInfo.BoardHV != null && !AppInfo.BoardHV.Connected) {
                throw new Exception("High voltage connection error.");
            }
           
            int rtdGain, imGain, voltGain;
            int slopeNeg;
            double pressure;

            AppInfo.PressTrans.ReadPressure(out pressure);
            AppInfo.HvSupply.ReadValues(out voltGain, out imGain, out rtdGain, out slopeNeg);

            using (StreamWriter output = new StreamWriter(_FileCur, true)) {

                // Pulse rows pair values as "(a/b)": the first pair is rtdGain and the negated
                // absolute slopeNeg, and the second is voltGain and the negated absolute imGain,
                // both divided by 1000. For example, voltGain 8000 and imGain 5000 give
                // "(8.00/-5.00)". DC rows write the absolute slopeNeg, the absolute imGain over
                // 1000, and the pressure.
                if (sParams.UsePulse)
                {
                    output.WriteLine("(" + rtdGain + "/" + (-Math.Abs(slopeNeg)) + ")\t" +
                             "(" + (voltGain / 1000.0).ToString("#0.00", cult_EN_US) + "/" + (-Math.Abs(imGain / 1000.0)).ToString("#0.00", cult_EN_US) + ")\t" +
                             pressure.ToString("##0.000", cult_EN_US) + " \t" +
                             freq.ToString("##0.0", cult_EN_US));
                }
                else
                {
                    output.WriteLine("" + Math.Abs(slopeNeg) + " \t" +
                            Math.Abs(imGain / 1000.0).ToString("#0.00", cult_EN_US) + " \t" +
                            pressure.ToString("##0.000", cult_EN_US));
                }
                
                output.Close();
            }
        }
        // get first rawfile info
        private void InitializeRawHeader()
        {
            // Writes the raw header once, before any frame, from the values known when collection
            // starts; FinalizeRawHeader later rewrites the two values that can change during the
            // run.
            string ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            if (sParams.UsePulse)
            {
                _RawFile.DeviceID = "FP";//device id = fs pulse
            }
            else
            {
                _RawFile.DeviceID = "FT";//device id = fs titration
            }

            // Fields are narrowed to the header's types. TotalTime is whole minutes by integer
            // division, so 754 s is stored as 12.
            _RawFile.PreRunTime = (ushort)RunInfo.PrerunTimeMin;
            _RawFile.PreRunVoltage = (float)RunInfo.PrerunKV;
            _RawFile.InjectionTime = (ushort)RunInfo.InjTimeSec;
            _RawFile.InjectionVoltage = (float)RunInfo.InjKV;
            _RawFile.SeparationVoltage = (float)sParams.GetVDC(1);
            _RawFile.TotalTime = (ushort)(TimeSec / 60);
            _RawFile.Wavelength1 = Convert.ToUInt16(C_Config._BlueWavelength);
            _RawFile.Wavelength2 = 0;
            _RawFile.Version = ver;
            _RawFile.DateCreated = sepStartTime.ToLongDateString();
            _RawFile.TimeCreated = sepStartTime.ToLongTimeString();
            // Integer frames per second: 250 ms gives 4, but any period over 1000 ms gives 0.
            _RawFile.FrameRate = 1000 / frameTime_ms;
            _RawFile.AtoDHigh = 0;
            _RawFile.AtoDLow = 0;
            _RawFile.VoltageGradient = 0;
            _RawFile.InitialVoltage = 0;
            _RawFile.Period = 0;
            _RawFile.RampingPeriod = 0;
            _RawFile.VacuumLevel = 0;
            _RawFile.Direct = false;
            _RawFile.VACEbool = false;
            _RawFile.VACEdouble = 0.0;
            _RawFile.ReferenceCorrection = false;
            _RawFile.DetectionType = 2;
            // The pixel count per frame matches the length of _FrameConcat, which WriteFileRawData
            // writes each frame.
            _RawFile.PixelsPerFrame = Convert.ToUInt16(_SelBluePix.Width);
            _RawFile.CapArraySN = C_Config.CapSN;
            // This count already includes the current run, because Run raised it before collection
            // began.
            _RawFile.CapArrayRuns = (ushort)clsCapTracker.GetRunCount(C_Config.CapSN);
            _RawFile.NumColors = 1;
            _RawFile.DevSerialNumber = C_Config._DeviceName;
            _RawFile.DevVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            _RawFile.BcDiluent = RunInfo.MarkerDiluent;
            _RawFile.BcLadderLot = RunInfo.LadderLot;

            // Capillary positions are stored 1-based, so an alignment index of 0 is written as 1.
            _RawFile.CapillaryLocations = new ushort[AppInfo.CapCount];
            ushort cap;
            for (int i = 0; i < AppInfo.CapCount; i++)
            {
                cap = Convert.ToUInt16(alignment._Blue._Capillary[i] + 1);
                _RawFile.CapillaryLocations[i] = cap;
            }
            _RawFile.WriteHeader(System.IO.FileMode.OpenOrCreate);
        }

        /// <summary>
        /// Rewrites the header with the final separation voltage and total time, which an edit or a
        /// cancel may have changed since InitializeRawHeader.
        /// </summary>
        private void FinalizeRawHeader()
        {
            _RawFile.SeparationVoltage = (float)sParams.GetVDC(1);
            _RawFile.TotalTime = (ushort)(TimeSec / 60);
            _RawFile.WriteHeader(FileMode.OpenOrCreate);
        }

        /// <summary>
        /// Converts each Blue column average to ushort and appends the frame. Convert.ToUInt16
        /// rounds to the nearest integer and throws for values below 0 or above 65535; the
        /// exception is only logged, so that frame's row is not written.
        /// </summary>
        private void WriteFileRawData()
        {
            try
            {
                for (int i = 0; i < _SelBluePix.Width; i++)
                {
                    _FrameConcat[i] = Convert.ToUInt16(_FrameBlue[i]);
                }
                _RawFile.WriteFrame(_FrameConcat);
            }
            catch (Exception ex)
            {
                clsLog.ErrorLog("Separation", "WriteFileRawData error: " + ex.Message);
            }
        }

        /// <summary>
        /// Sizes the 2D buffer to the camera window. Because DoDataCollection sets _WrtDef2D before
        /// calling this, the raw2D file and its header are always created.
        /// </summary>
        private void Init2DFiles()
        {
            _Frame2DRaw = new ushort[clsCameraConnect.Instance.Camera.Window.Width * clsCameraConnect.Instance.Camera.Window.Height];
            if (_WrtDef2D)
            {
                data2DRaw = fileRoot + "raw2D";
                _Data2DRaw = new Data2DFile(data2DRaw);
                WriteDefault2DHeader();

            }

        }
        /// <summary>
        /// Compact data is kept only when compact output or time shifting is configured. Slices
        /// gets one list per capillary, each created on first use by collectCompactRawData.
        /// </summary>
        private void InitCompactRawFile()
        {
            if (C_Config.writeCompactRaw || C_Config.doTimeshift)
            {
                compactRawData = new clsCompactRaw();
                compactRawFileName = fileRoot + "rawCV";
                compactRawData.Data = new RawCV_Data();
                compactRawData.Data.ImageHeight = (ushort)clsCameraConnect.Instance.Camera.Window.Height;
                compactRawData.Data.NumOfCaps = (ushort)AppInfo.CapCount;
                compactRawData.Data.FrameTime_ms = (ushort)frameTime_ms;
                compactRawData.Data.DataFrames = 0;
                compactRawData.Data.StartingDFrame = 0;
                compactRawData.Data.Slices = new List<ushort[]>[AppInfo.CapCount];
            }
        }
        /// <summary>
        /// Only drops the in-memory compact data; no file is removed.
        /// </summary>
        private void DeleteCompactRawFile()
        {
            if (compactRawData != null)
            {
                if (compactRawData.Data != null)
                {
                    compactRawData.Data.Slices = null;
                    compactRawData.Data = null;
                }
                compactRawData = null;
            }
        }

        /// <summary>
        /// Describes the 2D file from the camera window; if anything fails, 2D writing is switched
        /// off for the run.
        /// </summary>
        private void WriteDefault2DHeader()
        {
            try
            {
                _Data2DRaw.Wavelength1 = Convert.ToUInt16(C_Config._BlueWavelength);
                _Data2DRaw.Wavelength2 = 0;
                _Data2DRaw.BinX = 0;
                _Data2DRaw.BinY = 0;
                _Data2DRaw.Width = Convert.ToUInt16(clsCameraConnect.Instance.Camera.Window.Width);
                _Data2DRaw.Height = Convert.ToUInt16(clsCameraConnect.Instance.Camera.Window.Height);
                _Data2DRaw.DateCreated = sepStartTime.ToLongDateString();
                _Data2DRaw.TimeCreated = sepStartTime.ToLongTimeString();
                _RawFile.FrameRate = 1000 / frameTime_ms;
                _Data2DRaw.WriteHeader(System.IO.FileMode.Create);
            }
            catch (Exception ex)
            {
                _WrtDef2D = false;
                clsLog.ErrorLog("Separation", "WriteDefault2DHeader error: " + ex.Message);
            }
        }
        /// <summary>
        /// Copies the camera's 2D image row by row into the flat buffer and appends it; with rows
        /// of 4 values, row 1 column 2 lands at index 6. Any exception, including a missing image,
        /// is logged and switches 2D writing off for the rest of the run.
        /// </summary>
        private void WriteDefault2DData()
        {
            try
            {
                ushort[][] img = null;
                img = clsCameraConnect.Instance.Camera.Image2DArr;
                // need to get 2d array
                if (_Frame2DRaw.Length != (img.Length * img[0].Length))
                {
                    _Frame2DRaw = new ushort[img.Length * img[0].Length];
                }
                if (img != null)
                {
                    int i = 0;
                    for (int r = 0; r < img.Length; r++)
                    {
                        for (int c = 0; c < img[r].Length; c++)
                        {
                            _Frame2DRaw[i++] = img[r][c];
                        }
                    }
                }

                _Data2DRaw.WriteFrame(_Frame2DRaw);

            }
            catch (Exception ex)
            {
                _WrtDef2D = false;
                clsLog.ErrorLog("Separation", "WriteDefault2DData error: " + ex.Message);
            }
        }

        /// <summary>
        /// For each aligned capillary, cuts a slice across the frame: for every position j along a
        /// row, FetchBinnedY averages the rows around the capillary index. The slice is appended to
        /// that capillary's list, and the capillary's real-time trace is rebuilt from all its
        /// slices using the run's slope and intercept.
        /// </summary>
        private void collectCompactRawData()
        {
            try
            {
                ushort[][] img = null;
                img = clsCameraConnect.Instance.Camera.Image2DArr;

                if (img != null && compactRawData != null && img.Length > 0)
                {
                    // DataFrames counts the frames held in Slices.
                    compactRawData.Data.DataFrames += 1;
                    for (int i = 0; i < Alignment._Blue._Capillary.Length; i++)
                    {
                        ushort[] temp = new ushort[img[0].Length];
                        int idx = Alignment._Blue._Capillary[i];
                        for (int j=0;j<temp.Length;j++)
                        {
                            temp[j] = FetchBinnedY(img, idx, j);
                        }
                        if (compactRawData.Data.Slices[i] == null) {
                            compactRawData.Data.Slices[i] = new List<ushort[]>();
                        }
                        compactRawData.Data.Slices[i].Add(temp);

                        rtPlotPoints[i] = clsApplyTimeShift.Instance.TimeShiftedPoints(compactRawData.Data.Slices[i],
                            RunInfo.Slope, RunInfo.Intercept, C_Config.bottomUp == 0);
                    }
                }
            }
            catch (Exception ex) {
                _WrtDef2D = false;
                clsLog.ErrorLog("Separation", "WriteDefault2DData error: " + ex.Message);
            }

        }

        /// <summary>
        /// Averages data[i][y] over rows from x - bin/2 up to, but not including, x + bin/2,
        /// clipped to the array. With bin 5 and x 10, rows 8 to 11 are averaged; x 0 gives rows 0
        /// and 1; a bin of 0 or 1 uses row x alone. The mean is truncated to ushort.
        /// </summary>
        private ushort FetchBinnedY(ushort[][] data, int x, int y)
        {
            int bin = C_Config._RunPixelsBin;
            int xLow = x - bin / 2;
            if (xLow < 0) xLow = 0;
            int xHigh = x + bin / 2;
            if (xHigh >= data.Length) xHigh = data.Length - 1;
            if (xHigh <= xLow) xHigh = xLow + 1;
            double sum = 0;
            int cnt = 0;
            for (int i = xLow; i < xHigh; i++)
            {
                sum += data[i][y];
                cnt++;
            }
            return (ushort)(sum / cnt);
        }


        /// <summary>
        /// Writes the run summary text: raw file, operator, capillary array and its run count,
        /// notes and any time-shift notes, then one block per sample, numbered from 1, with its
        /// well, sample ID and an empty description. A failure is only logged.
        /// </summary>
        private void WriteTextFile()
        {
            try
            {
                string strOut;
                using (StreamWriter output = new StreamWriter(_FileTxt))
                {
                    strOut = "Raw file: " + _RawFile.FileName;
                    output.WriteLine(strOut);

                    strOut = "Operator: " + CurrentUser.UserID;
                    output.WriteLine(strOut);

                    strOut = "Capillary array: " + C_Config.CapSN;
                    output.WriteLine(strOut);

                    strOut = "Capillary array utilization count: " + clsCapTracker.GetRunCount(C_Config.CapSN); ;
                    output.WriteLine(strOut);

                    strOut = "Notes: " + Notes;
                    output.WriteLine(strOut);

                    if (this.timeShiftNotes.Length > 1) {
                        strOut = "Time Shift: " + timeShiftNotes;
                        output.WriteLine(strOut);
                    }

                    strOut = "============================================================";
                    output.WriteLine(strOut);
                    for (int i = 0; i < RunInfo.SampInfo.Length; i++)
                    {
                        SampRec samp = RunInfo.SampInfo[i];
                        strOut = "Capillary #: " + (i + 1);
                        output.WriteLine(strOut);
                        strOut = "Well: " + samp.Well;
                        output.WriteLine(strOut);
                        strOut = "Sample ID: " + samp.sampID;
                        output.WriteLine(strOut);
                        strOut = "Description: ";
                        output.WriteLine(strOut);
                        output.WriteLine();
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.ErrorLog("Separation", "WriteTextFile error: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the time-shifted raw file when 2D data was written. The collected raw file is
        /// kept as a copy ending in "-UnShifted.rxx" in the same folder and the original is
        /// deleted. TimeShiftRawData is then called with the raw2D file, that copy, the original
        /// name, the bottomUp setting, and the slope and intercept from getSlope, while a progress
        /// window is shown.
        /// </summary>
        private void writeTimeShifted()
        {
            double slope = 0, intercept = 0;
            getSlope(out slope, out intercept);

            if (this._WrtDef2D) {

                string rfile = this.fileRoot + "raw2D";
                string rfile2 = this.fileRoot + "raw";
                string dir = Path.GetDirectoryName(rfile2);
                string og_rfile2 = rfile2;
                // For a raw file named S1_raw, the copy is S1_raw-UnShifted.rxx. Copy overwrites
                // an existing copy and must succeed before the original is deleted.
                string renamed_rfile2 = Path.Combine(dir, Path.GetFileNameWithoutExtension(rfile2) + "-UnShifted.rxx");
                File.Copy(rfile2, renamed_rfile2, true);
                File.Delete(rfile2);

                FormWaitProgress w = new FormWaitProgress();
                clsTimeShiftRawFile.Instance.PBar = w.progressBar1;
                w.SetTitle("Please Wait");
                w.SetMessage("Creating time shifted raw data file");
                w.Show();
                clsTimeShiftRawFile.Instance.TimeShiftRawData(rfile, renamed_rfile2, og_rfile2, C_Config.bottomUp, slope, intercept);
                clsTimeShiftRawFile.Instance.PBar = null;

                if (!w.IsDisposed) {
                    w.Hide();
                    w.Dispose();
                }
            }
        }

        /// <summary>
        /// Chooses the time-shift slope and intercept, starting from RunInfo. When ladder-based
        /// shifting is configured and compact data exists, the ladder capillary's slices are fitted
        /// instead. A fit outside the configured slope or intercept limits falls back to the
        /// configured slope and intercept, and each outcome is recorded in timeShiftNotes.
        /// </summary>
        private bool getSlope(out double slope, out double intercept)
        {
            bool slopeCalculated = false;
            int bu = C_Config.bottomUp;
            slope = RunInfo.Slope;
            intercept = RunInfo.Intercept;
            if (C_Config.useLadderTS && compactRawData != null &&
                    compactRawData.Data != null && compactRawData.Data.Slices != null) {
                int ladCapIdx = getLadderCapIdx(C_Config.ladderWell);
                // If the ladder index is beyond the captured capillaries, the RunInfo values are
                // kept and no note is added.
                if (compactRawData.Data.Slices.Length > ladCapIdx) {

                    int sliceLen = compactRawData.Data.Slices[ladCapIdx].Count;
                    int dataLen = compactRawData.Data.Slices[ladCapIdx][0].Length;
                    // Rows are frames and columns are pixels along the slice, so 900 frames of 512
                    // pixels give a 900 by 512 matrix.
                    double[,] ar = new double[sliceLen, dataLen];
                    for (int r = 0; r < sliceLen; r++) {
                        for (int d = 0; d < dataLen; d++) {
                            ar[r, d] = compactRawData.Data.Slices[ladCapIdx][r][d];
                        }
                    }

                    bool bottomToTop = C_Config.bottomUp > 0;

                    slope = clsTimeShiftCalc.GetSlope(ar, bottomToTop, 0, out intercept);

                    if (slope > C_Config.slopeMax || slope < C_Config.slopeMin ||
                        intercept > C_Config.interceptMax || intercept < C_Config.interceptMin) {

                        this.timeShiftNotes = "Calculated slope/intercept out or range: " +
                            "slope=" + slope.ToString("###0.0####", cult_EN_US) +
                            ",  intercept=" + intercept.ToString("###0.0####", cult_EN_US);
                        slope = C_Config.slope;
                        intercept = C_Config.intercept;
                        this.timeShiftNotes +=
                            "\r\n using configured: " +
                            "slope=" + slope.ToString("###0.0####", cult_EN_US) +
                            ",  intercept=" + intercept.ToString("###0.0####", cult_EN_US);
                    }
                    else {
                        this.timeShiftNotes = "Calculated slope=" + slope.ToString("###0.0####", cult_EN_US) +
                            ", intercept=" + intercept.ToString("###0.0####", cult_EN_US);
                    }
 
                }
            }
            else {
                this.timeShiftNotes += "Using configured: " +
                    "slope=" + slope.ToString("###0.0####", cult_EN_US) +
                    ",  intercept=" + intercept.ToString("###0.0####", cult_EN_US);

            }

            return slopeCalculated;
        }

        /// <summary>
        /// Maps a well name to a capillary index. The first character minus 65 is the row (A gives
        /// 0, B gives 1), and the rest is the 1-based column. With more than 12 capillaries the
        /// index is row × 12 + column, wrapped by the capillary count: B7 with 96 capillaries gives
        /// 1 × 12 + 6 = 18, and C1 with 24 gives 24, wrapped to 0. With 12 or fewer, only the
        /// column counts. A name shorter than two characters keeps row 0 and column 11, and an
        /// unreadable column becomes 11.
        /// </summary>
        private int getLadderCapIdx(string well)
        {

            int cap_idx = 11;
            int rack_row = 0;
            // 11 = 11 => 12th row, 12th column
            int rack_col = 11;

            if (well.Length > 1) {
                rack_row = (int)well[0] - 65;
                if (!int.TryParse(well.Substring(1), out rack_col))
                    rack_col = 12;

                if (rack_col > 0)
                    rack_col -= 1;
            }
            if (AppInfo.CapCount > 12) {
                cap_idx = (rack_row * 12) + rack_col;
                if (cap_idx >= AppInfo.CapCount) cap_idx = cap_idx % AppInfo.CapCount;
            }
            else {
                cap_idx = rack_col;
            }

            return cap_idx;
        }

        /// <summary>
        /// Shared by the minute and second controls: 12 min 34 s gives SepTimeSec 754 and timeMS
        /// 754000. paramChanged lets a running loop recompute its end time.
        /// </summary>
        private void numTimeSec_ValueChanged(object sender, EventArgs e)
        {
            int min = (int)numTimeMin.Value;
            int sec = (int)numTimeSec.Value;
            timeMS = (min * 60 + sec) * 1000;
            sParams.SepTimeSec = (min * 60 + sec);
            paramChanged = true;
            setSummary();
        }

        /// <summary>
        /// Minutes become whole seconds by truncation, so 0.25 min is 15 s and 0.01 min is 0.
        /// paramChanged is set only on a real change, and the summary is rebuilt while the flag is
        /// set, including after an earlier edit the loop has not yet seen. The per-phase handlers
        /// below follow the same pattern.
        /// </summary>
        private void numSepRampTime_ValueChanged(object sender, EventArgs e)
        {
            int ms = (int)(numFreqRampTimeMin.Value * 60);
            if (sParams.FreqRampTimeSec[0] != ms)
            {
                sParams.FreqRampTimeSec[0] = ms;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        private void numSepRampTime2_ValueChanged(object sender, EventArgs e)
        {
            int ms = (int)(numFreqRampTimeMin2.Value * 60);
            if (sParams.FreqRampTimeSec[1] != ms)
            {
                sParams.FreqRampTimeSec[1] = ms;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }

        /// <summary>
        /// Frequency is stored in whole Hz; a fractional control value is truncated, so 2.5 becomes
        /// 2.
        /// </summary>
        private void numSepFreqStart_ValueChanged(object sender, EventArgs e)
        {
            int i = (int)numSepFreqStart.Value;
            if (sParams.FreqStart[0] != i)
            {
                sParams.FreqStart[0] = i;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        private void numSepFreqStart2_ValueChanged(object sender, EventArgs e)
        {
            int i = (int)numSepFreqStart2.Value;
            if (sParams.FreqStart[1] != i)
            {
                sParams.FreqStart[1] = i;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }

        private void numSepFreqRun_ValueChanged(object sender, EventArgs e)
        {
            int i = (int)numSepFreqRun.Value;
            if (sParams.FreqRun[0] != i)
            {
                sParams.FreqRun[0] = i;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        private void numSepFreqRun2_ValueChanged(object sender, EventArgs e)
        {
            int i = (int)numSepFreqRun2.Value;
            if (sParams.FreqRun[1] != i)
            {
                sParams.FreqRun[1] = i;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }

        private void numPosVRampMin_ValueChanged(object sender, EventArgs e)
        {
            int pos = (int)(numPosVRampMin.Value * 60);
            if (sParams.RampPosVSec[0] != pos)
            {
                sParams.RampPosVSec[0] = pos;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        private void numPosVRampMin2_ValueChanged(object sender, EventArgs e)
        {
            int pos = (int)(numPosVRampMin2.Value * 60);
            if (sParams.RampPosVSec[1] != pos)
            {
                sParams.RampPosVSec[1] = pos;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }

        /// <summary>
        /// The voltage controls are in kV and the values are stored in volts, so 2.5 kV becomes
        /// 2500.
        /// </summary>
        private void numPosKvStart_ValueChanged(object sender, EventArgs e)
        {
            int pos = (int)(numPosKvStart.Value * 1000);
            if (sParams.PosVoltsStart[0] != pos)
            {
                sParams.PosVoltsStart[0] = pos;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }

        private void numPosKvStart2_ValueChanged(object sender, EventArgs e)
        {
            int pos = (int)(numPosKvStart2.Value * 1000);
            if (sParams.PosVoltsStart[1] != pos)
            {
                sParams.PosVoltsStart[1] = pos;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }

        private void numPosKvRun_ValueChanged(object sender, EventArgs e)
        {
            int pos = (int)(numPosKvRun.Value * 1000);
            if (sParams.PosVoltsRun[0] != pos)
            {
                sParams.PosVoltsRun[0] = pos;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        private void numPosKvRun2_ValueChanged(object sender, EventArgs e)
        {
            int pos = (int)(numPosKvRun2.Value * 1000);
            if (sParams.PosVoltsRun[1] != pos)
            {
                sParams.PosVoltsRun[1] = pos;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        private void numNegKvStart_ValueChanged(object sender, EventArgs e)
        {
            int neg = (int)(numNegKvStart.Value * 1000);
            if (sParams.NegVoltsStart[0] != neg)
            {
                sParams.NegVoltsStart[0] = neg;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        private void numNegKvStart2_ValueChanged(object sender, EventArgs e)
        {
            int neg = (int)(numNegKvStart2.Value * 1000);
            if (sParams.NegVoltsStart[1] != neg)
            {
                sParams.NegVoltsStart[1] = neg;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }

        private void numNegKvRun_ValueChanged(object sender, EventArgs e)
        {
            int neg = (int)(numNegKvRun.Value * 1000);
            if (sParams.NegVoltsRun[0] != neg)
            {
                sParams.NegVoltsRun[0] = neg;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        private void numNegKvRun2_ValueChanged(object sender, EventArgs e)
        {
            int neg = (int)(numNegKvRun2.Value * 1000);
            if (sParams.NegVoltsRun[1] != neg)
            {
                sParams.NegVoltsRun[1] = neg;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }

        private void numNegVRampMin_ValueChanged(object sender, EventArgs e)
        {
            int neg = (int)(numNegVRampMin.Value * 60);
            if (sParams.RampNegVSec[0] != neg)
            {
                sParams.RampNegVSec[0] = neg;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        private void numNegVRampMin2_ValueChanged(object sender, EventArgs e)
        {
            int neg = (int)(numNegVRampMin2.Value * 60);
            if (sParams.RampNegVSec[1] != neg)
            {
                sParams.RampNegVSec[1] = neg;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }

        /// <summary>
        /// Switches between DC and pulse mode; HidePulseFieldSettings then enables, hides and
        /// resizes the controls for the new mode.
        /// </summary>
        private void checkUsePulse_CheckedChanged(object sender, EventArgs e)
        {
            paramChanged = true;
            sParams.UsePulse = checkUsePulse.Checked;
            HidePulseFieldSettings();
        }

        private void numVRampStartMin_ValueChanged(object sender, EventArgs e)
        {
            int i = (int)(numVRampStartMin.Value * 60);
            if (i != sParams.VRampStartSec[0])
            {
                sParams.VRampStartSec[0] = i;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        private void numVRampStartMin2_ValueChanged(object sender, EventArgs e)
        {
            int i = (int)(numVRampStartMin2.Value * 60);
            if (i != sParams.VRampStartSec[1])
            {
                sParams.VRampStartSec[1] = i;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }

        /// <summary>
        /// The DC voltage is shown in kV and stored in volts, so 10 kV gives 10000.
        /// </summary>
        private void numNegKv_DC2_ValueChanged(object sender, EventArgs e)
        {
            sParams.NegVoltsDC = (int)(numNegKv_DC.Value * 1000);
            paramChanged = true;
            setSummary();
        }

        /// <summary>
        /// On load, the checkbox is synced with sParams and the layout is applied, since the panel
        /// height depends on the mode.
        /// </summary>
        private void ctrlTaskSeparation_Load(object sender, EventArgs e)
        {
            checkUsePulse.Checked = sParams.UsePulse;
            HidePulseFieldSettings();
        }

        /// <summary>
        /// The delay is stored in whole seconds (1.5 min gives 90), and the current SepTimeSec is
        /// written back to the time controls, whose handler then recomputes SepTimeSec and timeMS
        /// from them.
        /// </summary>
        private void numPulseFieldStart_ValueChanged(object sender, EventArgs e)
        {
            sParams.DelayPulseSec = (int)(numPulseFieldStart.Value * 60);
            int s = sParams.SepTimeSec % 60;
            int m = sParams.SepTimeSec / 60;
            numTimeMin.Value = m;
            numTimeSec.Value = s;

            setSummary();
        }

        /// <summary>
        /// The combo index is stored as the shape, matching the WaveShapes order set by initCombos.
        /// </summary>
        private void comboShape_SelectedIndexChanged(object sender, EventArgs e)
        {
            int shape = comboShape.SelectedIndex;
            if (shape != sParams.Shape[0])
            {
                sParams.Shape[0] = shape;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        private void comboShape2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int shape = comboShape2.SelectedIndex;
            if (shape != sParams.Shape[1])
            {
                sParams.Shape[1] = shape;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        /// <summary>
        /// The duty cycle is stored as a whole percent, and the summary is rebuilt only when it
        /// changed.
        /// </summary>
        private void numDutyCycle_ValueChanged(object sender, EventArgs e)
        {
            if (sParams.DutyCycle[0] != (int)numDutyCycle.Value)
            {
                sParams.DutyCycle[0] = (int)numDutyCycle.Value;
                paramChanged = true;
                setSummary();
            }
        }
        private void numDutyCycle2_ValueChanged(object sender, EventArgs e)
        {
            if (sParams.DutyCycle[1] != (int)numDutyCycle2.Value)
            {
                sParams.DutyCycle[1] = (int)numDutyCycle2.Value;
                paramChanged = true;
                setSummary();
            }
        }
        private void numFRampStartMin_ValueChanged(object sender, EventArgs e)
        {
            int i = (int)(numFRampStartMin.Value * 60);
            if (i != sParams.FRampStartSec[0])
            {
                sParams.FRampStartSec[0] = i;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        private void numFRampStartMin2_ValueChanged(object sender, EventArgs e)
        {
            int i = (int)(numFRampStartMin2.Value * 60);
            if (i != sParams.FRampStartSec[1])
            {
                sParams.FRampStartSec[1] = i;
                paramChanged = true;
            }
            if (paramChanged)
            {
                setSummary();
            }
        }

        /// <summary>
        /// The iteration count sets how many phase 0 and phase 1 cycles run before phase 2;
        /// afterwards SepTimeSec is redisplayed through SafeSet.
        /// </summary>
        private void numPhaseIterations_ValueChanged(object sender, EventArgs e)
        {
            if (sParams.PhaseIterations != (int)numPhaseIterations.Value)
            {
                sParams.PhaseIterations = (int)numPhaseIterations.Value;
                int s = sParams.SepTimeSec % 60;
                int m = (sParams.SepTimeSec / 60);
                SafeSet(numTimeMin, m);
                SafeSet(numTimeSec, s);
                setSummary();
            }
        }

        /// <summary>
        /// Phase times are stored in whole seconds. After a change, the current SepTimeSec is
        /// pushed back into the time controls through SafeSet, so a value beyond their range is
        /// clamped instead of throwing.
        /// </summary>
        private void numPhaseTimeMin_ValueChanged(object sender, EventArgs e)
        {
            int i = (int)(numPhaseTimeMin.Value * 60);
            if (i != sParams.PhaseTimeSec[0])
            {
                sParams.PhaseTimeSec[0] = i;
                paramChanged = true;
                int s = sParams.SepTimeSec % 60;
                int m = (sParams.SepTimeSec / 60);
                SafeSet(numTimeMin, m);
                SafeSet(numTimeSec, s);
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        private void numPhaseTimeMin2_ValueChanged(object sender, EventArgs e)
        {
            int i = (int)(numPhaseTimeMin2.Value * 60);
            if (i != sParams.PhaseTimeSec[1])
            {
                sParams.PhaseTimeSec[1] = i;
                paramChanged = true;
                int s = sParams.SepTimeSec % 60;
                int m = (sParams.SepTimeSec / 60);
                SafeSet(numTimeMin, m);
                SafeSet(numTimeSec, s);
            }
            if (paramChanged)
            {
                setSummary();
            }
        }
        private void numPhaseTimeMin3_ValueChanged(object sender, EventArgs e)
        {
            int i = (int)(numPhaseTimeMin3.Value * 60);
            if (i != sParams.PhaseTimeSec[2])
            {
                sParams.PhaseTimeSec[2] = i;
                paramChanged = true;
                int s = sParams.SepTimeSec % 60;
                int m = (sParams.SepTimeSec / 60);
                SafeSet(numTimeMin, m);
                SafeSet(numTimeSec, s);
            }
            if (paramChanged)
            {
                setSummary();
            }
        }

        /// <summary>
        /// Shared by the phase 3 controls other than the time: every phase 3 value is read back
        /// into sParams with the same conversions the phase 1 and 2 handlers use.
        /// </summary>
        private void phase3_ValueChanged(object sender, EventArgs e)
        {
            sParams.Shape[2] = comboShape3.SelectedIndex;
            sParams.DutyCycle[2] = (int)numDutyCycle3.Value;
            sParams.FRampStartSec[2] = (int)(numFRampStartMin3.Value * 60);
            sParams.VRampStartSec[2] = (int)(numVRampStartMin3.Value * 60);
            sParams.FreqRampTimeSec[2] = (int)(numFreqRampTimeMin3.Value * 60);
            sParams.FreqStart[2] = (int)numSepFreqStart3.Value;
            sParams.FreqRun[2] = (int)numSepFreqRun3.Value;
            sParams.RampPosVSec[2] = (int)(numPosVRampMin3.Value * 60);
            sParams.RampNegVSec[2] = (int)(numNegVRampMin3.Value * 60);
            sParams.PosVoltsStart[2] = (int)(numPosKvStart3.Value * 1000);
            sParams.NegVoltsStart[2] = (int)(numNegKvStart3.Value * 1000);
            sParams.PosVoltsRun[2] = (int)(numPosKvRun3.Value * 1000);
            sParams.NegVoltsRun[2] = (int)(numNegKvRun3.Value * 1000);
            paramChanged = true;
            setSummary();
        }

        /// <summary>
        /// Applies mode and access rules from each control's Tag, where a missing or non-numeric
        /// Tag counts as 0. Level 0 controls, such as the pulse checkbox and the time fields, are
        /// disabled in pulse mode; levels above 1 are visible only in pulse mode for a
        /// LeadScientist user; level 1 controls are not touched here. The panel then shrinks to 2
        /// px below the lowest visible control (Top 61 and Height 23 give 86), and the control adds
        /// the tool strip's height.
        /// </summary>
        public void HidePulseFieldSettings()
        {

            int vis_ctrl_max_y = 0;
            for (int i = 0; i < panelBasicControl.Controls.Count; i++)
            {
                int access_level = 0;
                if (panelBasicControl.Controls[i].Tag == null || !int.TryParse(panelBasicControl.Controls[i].Tag.ToString(), out access_level))
                    access_level = 0;

                if (access_level == 0 && sParams.UsePulse == true)
                {
                    panelBasicControl.Controls[i].Enabled = false;
                }
                if (access_level > 1)
                {
                    panelBasicControl.Controls[i].Visible = (sParams.UsePulse == true && CurrentUser.AccessLevel == FSUser.TUserAccess.LeadScientist);
                }

                if (panelBasicControl.Controls[i].Visible)
                {
                    int y = panelBasicControl.Controls[i].Top + panelBasicControl.Controls[i].Height + 2;
                    if (y > vis_ctrl_max_y)
                    {
                        vis_ctrl_max_y = y;
                    }
                }
            }

            if (vis_ctrl_max_y > 0)
            {
                panelBasicControl.Height = vis_ctrl_max_y;
                this.Height = vis_ctrl_max_y + toolStrip.Height;
            }
        }

        /// <summary>
        /// Handlers are detached before the components are disposed, so no ValueChanged handler
        /// runs against sParams during teardown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Cleanup();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Unsubscribing with a new delegate works because two delegates compare equal when their
        /// target and method match. Any exception is ignored, so disposal continues.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                numTimeSec.ValueChanged -= new System.EventHandler(this.numTimeSec_ValueChanged);
                numTimeMin.ValueChanged -= new System.EventHandler(this.numTimeSec_ValueChanged);
                numFreqRampTimeMin.ValueChanged -= new System.EventHandler(this.numSepRampTime_ValueChanged);
                numFreqRampTimeMin2.ValueChanged -= new System.EventHandler(this.numSepRampTime2_ValueChanged);
                numSepFreqStart.ValueChanged -= new System.EventHandler(this.numSepFreqStart_ValueChanged);
                numSepFreqStart2.ValueChanged -= new System.EventHandler(this.numSepFreqStart2_ValueChanged);
                numSepFreqRun.ValueChanged -= new System.EventHandler(this.numSepFreqRun_ValueChanged);
                numSepFreqRun2.ValueChanged -= new System.EventHandler(this.numSepFreqRun2_ValueChanged);
                numPosVRampMin.ValueChanged -= new System.EventHandler(this.numPosVRampMin_ValueChanged);
                numPosVRampMin2.ValueChanged -= new System.EventHandler(this.numPosVRampMin2_ValueChanged);
                numPosKvStart.ValueChanged -= new System.EventHandler(this.numPosKvStart_ValueChanged);
                numPosKvStart2.ValueChanged -= new System.EventHandler(this.numPosKvStart2_ValueChanged);
                numPosKvRun.ValueChanged -= new System.EventHandler(this.numPosKvRun_ValueChanged);
                numPosKvRun2.ValueChanged -= new System.EventHandler(this.numPosKvRun2_ValueChanged);
                numNegKvStart.ValueChanged -= new System.EventHandler(this.numNegKvStart_ValueChanged);
                numNegKvStart2.ValueChanged -= new System.EventHandler(this.numNegKvStart2_ValueChanged);
                numNegKvRun.ValueChanged -= new System.EventHandler(this.numNegKvRun_ValueChanged);
                numNegKvRun2.ValueChanged -= new System.EventHandler(this.numNegKvRun2_ValueChanged);
                numNegVRampMin.ValueChanged -= new System.EventHandler(this.numNegVRampMin_ValueChanged);
                numNegVRampMin2.ValueChanged -= new System.EventHandler(this.numNegVRampMin2_ValueChanged);
                checkUsePulse.CheckedChanged -= new System.EventHandler(this.checkUsePulse_CheckedChanged);
                numVRampStartMin.ValueChanged -= new System.EventHandler(this.numVRampStartMin_ValueChanged);
                numVRampStartMin2.ValueChanged -= new System.EventHandler(this.numVRampStartMin2_ValueChanged);
                numNegKv_DC.ValueChanged -= new System.EventHandler(this.numNegKv_DC2_ValueChanged);
                this.Load -= new System.EventHandler(this.ctrlTaskSeparation_Load);
                numPulseFieldStart.ValueChanged -= new System.EventHandler(this.numPulseFieldStart_ValueChanged);
                comboShape.SelectedIndexChanged -= new System.EventHandler(comboShape_SelectedIndexChanged);
                comboShape2.SelectedIndexChanged -= new System.EventHandler(comboShape2_SelectedIndexChanged);
                numDutyCycle.ValueChanged -= new System.EventHandler(this.numDutyCycle_ValueChanged);
                numDutyCycle2.ValueChanged -= new System.EventHandler(this.numDutyCycle2_ValueChanged);
                numFRampStartMin.ValueChanged -= new System.EventHandler(this.numFRampStartMin_ValueChanged);
                numFRampStartMin2.ValueChanged -= new System.EventHandler(this.numFRampStartMin2_ValueChanged);
                numPhaseIterations.ValueChanged -= new System.EventHandler(this.numPhaseIterations_ValueChanged);
                numPhaseTimeMin.ValueChanged -= new System.EventHandler(this.numPhaseTimeMin_ValueChanged);
                numPhaseTimeMin2.ValueChanged -= new System.EventHandler(this.numPhaseTimeMin2_ValueChanged);
                numPhaseTimeMin3.ValueChanged -= new System.EventHandler(this.numPhaseTimeMin3_ValueChanged);
                comboShape3.SelectedIndexChanged -= new System.EventHandler(this.phase3_ValueChanged);
                foreach (NumericUpDown nu in nuPhase3) {
                    nu.ValueChanged -= new System.EventHandler(this.phase3_ValueChanged);
                }
            }
            catch { }
        }

        #region Component Designer generated code

        /// <summary>
        /// Phase 1 control names have no suffix, phase 2 names end in 2, and phase 3 names end in 3
        /// or a 3x number; initPhaseControls gathers the numeric ones into the per-phase arrays.
        /// </summary>
        private System.Windows.Forms.Label labMin1;
        private System.Windows.Forms.NumericUpDown numFreqRampTimeMin;
        private System.Windows.Forms.Label labFreqRamp;
        private System.Windows.Forms.Label labHz2;
        private System.Windows.Forms.Label labTo;
        private System.Windows.Forms.NumericUpDown numSepFreqRun;
        private System.Windows.Forms.NumericUpDown numSepFreqStart;
        private System.Windows.Forms.Label labFreqStart;
        private System.Windows.Forms.Label labKVUnits2;
        private System.Windows.Forms.NumericUpDown numNegKvStart;
        private System.Windows.Forms.Label labKVUnits1;
        private System.Windows.Forms.NumericUpDown numPosKvStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numTimeSec;
        private System.Windows.Forms.Label labMin2;
        private System.Windows.Forms.NumericUpDown numTimeMin;
        private System.Windows.Forms.Label labTime;
        private System.Windows.Forms.Label labMin6;
        private System.Windows.Forms.NumericUpDown numPosVRampMin;
        private System.Windows.Forms.Label labPosVoltRamp;
        private System.Windows.Forms.Label labKVUnits4;
        private System.Windows.Forms.NumericUpDown numNegKvRun;
        private System.Windows.Forms.Label labKVUnits3;
        private System.Windows.Forms.NumericUpDown numPosKvRun;
        private System.Windows.Forms.Label labFrom1;
        private System.Windows.Forms.Label labTo2;
        private System.Windows.Forms.Label labTo1;
        private System.Windows.Forms.Label labFrom2;
        private System.Windows.Forms.Label labMin7;
        private System.Windows.Forms.NumericUpDown numNegVRampMin;
        private System.Windows.Forms.Label labNegVoltRamp;
        private System.Windows.Forms.Label labMin5;
        private System.Windows.Forms.NumericUpDown numVRampStartMin;
        private System.Windows.Forms.Label labVRampStart;
        private System.Windows.Forms.Label labVolt4_DC;
        private System.Windows.Forms.NumericUpDown numNegKv_DC;
        private System.Windows.Forms.CheckBox checkUsePulse;
        private System.Windows.Forms.Label labMin3;
        private System.Windows.Forms.NumericUpDown numPulseFieldStart;
        private System.Windows.Forms.Label labPulseFieldStart;
        private System.Windows.Forms.Label labHz1;
        private System.Windows.Forms.Label labMin4;
        private System.Windows.Forms.NumericUpDown numFRampStartMin;
        private System.Windows.Forms.Label labFRampStart;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ComboBox comboShape;
        private System.Windows.Forms.Label labWaveShape;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox comboShape2;
        private System.Windows.Forms.Label labWaveShape2;
        private System.Windows.Forms.NumericUpDown numFRampStartMin2;
        private System.Windows.Forms.Label labMin8;
        private System.Windows.Forms.NumericUpDown numPosKvStart2;
        private System.Windows.Forms.Label labKVUnits5;
        private System.Windows.Forms.Label labFRampStart2;
        private System.Windows.Forms.Label labHz21;
        private System.Windows.Forms.NumericUpDown numNegKvStart2;
        private System.Windows.Forms.Label labKVUnits6;
        private System.Windows.Forms.Label labMin9;
        private System.Windows.Forms.Label labFreqStart2;
        private System.Windows.Forms.NumericUpDown numSepFreqStart2;
        private System.Windows.Forms.NumericUpDown numVRampStartMin2;
        private System.Windows.Forms.NumericUpDown numSepFreqRun2;
        private System.Windows.Forms.Label labTo3;
        private System.Windows.Forms.Label labVRampStart2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labMin12;
        private System.Windows.Forms.Label labFreqRamp2;
        private System.Windows.Forms.NumericUpDown numNegVRampMin2;
        private System.Windows.Forms.NumericUpDown numFreqRampTimeMin2;
        private System.Windows.Forms.Label labNegVoltRamp2;
        private System.Windows.Forms.Label labMin10;
        private System.Windows.Forms.Label labFrom4;
        private System.Windows.Forms.Label labPosVoltRamp2;
        private System.Windows.Forms.Label labTo5;
        private System.Windows.Forms.NumericUpDown numPosVRampMin2;
        private System.Windows.Forms.Label labTo4;
        private System.Windows.Forms.Label labMin11;
        private System.Windows.Forms.Label labFrom3;
        private System.Windows.Forms.Label labKVUnits8;
        private System.Windows.Forms.NumericUpDown numPosKvRun2;
        private System.Windows.Forms.NumericUpDown numNegKvRun2;
        private System.Windows.Forms.Label labKVUnits7;
        private System.Windows.Forms.Label labMin13;
        private System.Windows.Forms.NumericUpDown numPhaseTimeMin;
        private System.Windows.Forms.Label labPhaseTime;
        private System.Windows.Forms.Label labMin14;
        private System.Windows.Forms.NumericUpDown numPhaseTimeMin2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numPhaseIterations;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numDutyCycle;
        private System.Windows.Forms.Label labPcntNeg;
        private System.Windows.Forms.NumericUpDown numDutyCycle2;
        private System.Windows.Forms.Label labPcntNeg2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.NumericUpDown numDutyCycle3;
        private System.Windows.Forms.Label labPcntNeg3;
        private System.Windows.Forms.Label labMin19;
        private System.Windows.Forms.NumericUpDown numPhaseTimeMin3;
        private System.Windows.Forms.Label labPhaseTime3;
        private System.Windows.Forms.ComboBox comboShape3;
        private System.Windows.Forms.Label labWaveShape3;
        private System.Windows.Forms.NumericUpDown numFRampStartMin3;
        private System.Windows.Forms.Label labMin15;
        private System.Windows.Forms.NumericUpDown numPosKvStart3;
        private System.Windows.Forms.Label labKVUnits31;
        private System.Windows.Forms.Label labFRampStart3;
        private System.Windows.Forms.Label labHz31;
        private System.Windows.Forms.NumericUpDown numNegKvStart3;
        private System.Windows.Forms.Label labKVUnits33;
        private System.Windows.Forms.Label labMin20;
        private System.Windows.Forms.Label labFreqStart3;
        private System.Windows.Forms.NumericUpDown numSepFreqStart3;
        private System.Windows.Forms.NumericUpDown numVRampStartMin3;
        private System.Windows.Forms.NumericUpDown numSepFreqRun3;
        private System.Windows.Forms.Label labTo31;
        private System.Windows.Forms.Label labVRampStart3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labMin18;
        private System.Windows.Forms.Label labFreqRamp3;
        private System.Windows.Forms.NumericUpDown numNegVRampMin3;
        private System.Windows.Forms.NumericUpDown numFreqRampTimeMin3;
        private System.Windows.Forms.Label labNegVoltRamp3;
        private System.Windows.Forms.Label labMin16;
        private System.Windows.Forms.Label labFrom32;
        private System.Windows.Forms.Label labPosVoltRamp3;
        private System.Windows.Forms.Label labTo33;
        private System.Windows.Forms.NumericUpDown numPosVRampMin3;
        private System.Windows.Forms.Label labTo32;
        private System.Windows.Forms.Label labMin17;
        private System.Windows.Forms.Label labFrom31;
        private System.Windows.Forms.Label labKVUnits34;
        private System.Windows.Forms.NumericUpDown numPosKvRun3;
        private System.Windows.Forms.NumericUpDown numNegKvRun3;
        private System.Windows.Forms.Label labKVUnits32;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labMin1 = new System.Windows.Forms.Label();
            this.numFreqRampTimeMin = new System.Windows.Forms.NumericUpDown();
            this.labFreqRamp = new System.Windows.Forms.Label();
            this.labHz2 = new System.Windows.Forms.Label();
            this.labTo = new System.Windows.Forms.Label();
            this.numSepFreqRun = new System.Windows.Forms.NumericUpDown();
            this.numSepFreqStart = new System.Windows.Forms.NumericUpDown();
            this.labFreqStart = new System.Windows.Forms.Label();
            this.labKVUnits2 = new System.Windows.Forms.Label();
            this.numNegKvStart = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits1 = new System.Windows.Forms.Label();
            this.numPosKvStart = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numTimeSec = new System.Windows.Forms.NumericUpDown();
            this.labMin2 = new System.Windows.Forms.Label();
            this.numTimeMin = new System.Windows.Forms.NumericUpDown();
            this.labTime = new System.Windows.Forms.Label();
            this.labMin6 = new System.Windows.Forms.Label();
            this.numPosVRampMin = new System.Windows.Forms.NumericUpDown();
            this.labPosVoltRamp = new System.Windows.Forms.Label();
            this.labFrom1 = new System.Windows.Forms.Label();
            this.labKVUnits4 = new System.Windows.Forms.Label();
            this.numNegKvRun = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits3 = new System.Windows.Forms.Label();
            this.numPosKvRun = new System.Windows.Forms.NumericUpDown();
            this.labTo1 = new System.Windows.Forms.Label();
            this.labTo2 = new System.Windows.Forms.Label();
            this.labFrom2 = new System.Windows.Forms.Label();
            this.labMin7 = new System.Windows.Forms.Label();
            this.numNegVRampMin = new System.Windows.Forms.NumericUpDown();
            this.labNegVoltRamp = new System.Windows.Forms.Label();
            this.labMin5 = new System.Windows.Forms.Label();
            this.numVRampStartMin = new System.Windows.Forms.NumericUpDown();
            this.labVRampStart = new System.Windows.Forms.Label();
            this.labVolt4_DC = new System.Windows.Forms.Label();
            this.numNegKv_DC = new System.Windows.Forms.NumericUpDown();
            this.checkUsePulse = new System.Windows.Forms.CheckBox();
            this.labPulseFieldStart = new System.Windows.Forms.Label();
            this.numPulseFieldStart = new System.Windows.Forms.NumericUpDown();
            this.labMin3 = new System.Windows.Forms.Label();
            this.labHz1 = new System.Windows.Forms.Label();
            this.labMin4 = new System.Windows.Forms.Label();
            this.numFRampStartMin = new System.Windows.Forms.NumericUpDown();
            this.labFRampStart = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.numDutyCycle = new System.Windows.Forms.NumericUpDown();
            this.labPcntNeg = new System.Windows.Forms.Label();
            this.labMin13 = new System.Windows.Forms.Label();
            this.numPhaseTimeMin = new System.Windows.Forms.NumericUpDown();
            this.labPhaseTime = new System.Windows.Forms.Label();
            this.comboShape = new System.Windows.Forms.ComboBox();
            this.labWaveShape = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.numDutyCycle2 = new System.Windows.Forms.NumericUpDown();
            this.labPcntNeg2 = new System.Windows.Forms.Label();
            this.labMin14 = new System.Windows.Forms.Label();
            this.numPhaseTimeMin2 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.comboShape2 = new System.Windows.Forms.ComboBox();
            this.labWaveShape2 = new System.Windows.Forms.Label();
            this.numFRampStartMin2 = new System.Windows.Forms.NumericUpDown();
            this.labMin8 = new System.Windows.Forms.Label();
            this.numPosKvStart2 = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits5 = new System.Windows.Forms.Label();
            this.labFRampStart2 = new System.Windows.Forms.Label();
            this.labHz21 = new System.Windows.Forms.Label();
            this.numNegKvStart2 = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits6 = new System.Windows.Forms.Label();
            this.labMin9 = new System.Windows.Forms.Label();
            this.labFreqStart2 = new System.Windows.Forms.Label();
            this.numSepFreqStart2 = new System.Windows.Forms.NumericUpDown();
            this.numVRampStartMin2 = new System.Windows.Forms.NumericUpDown();
            this.numSepFreqRun2 = new System.Windows.Forms.NumericUpDown();
            this.labTo3 = new System.Windows.Forms.Label();
            this.labVRampStart2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labMin12 = new System.Windows.Forms.Label();
            this.labFreqRamp2 = new System.Windows.Forms.Label();
            this.numNegVRampMin2 = new System.Windows.Forms.NumericUpDown();
            this.numFreqRampTimeMin2 = new System.Windows.Forms.NumericUpDown();
            this.labNegVoltRamp2 = new System.Windows.Forms.Label();
            this.labMin10 = new System.Windows.Forms.Label();
            this.labFrom4 = new System.Windows.Forms.Label();
            this.labPosVoltRamp2 = new System.Windows.Forms.Label();
            this.labTo5 = new System.Windows.Forms.Label();
            this.numPosVRampMin2 = new System.Windows.Forms.NumericUpDown();
            this.labTo4 = new System.Windows.Forms.Label();
            this.labMin11 = new System.Windows.Forms.Label();
            this.labFrom3 = new System.Windows.Forms.Label();
            this.labKVUnits8 = new System.Windows.Forms.Label();
            this.numPosKvRun2 = new System.Windows.Forms.NumericUpDown();
            this.numNegKvRun2 = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits7 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.numDutyCycle3 = new System.Windows.Forms.NumericUpDown();
            this.labPcntNeg3 = new System.Windows.Forms.Label();
            this.labMin19 = new System.Windows.Forms.Label();
            this.numPhaseTimeMin3 = new System.Windows.Forms.NumericUpDown();
            this.labPhaseTime3 = new System.Windows.Forms.Label();
            this.comboShape3 = new System.Windows.Forms.ComboBox();
            this.labWaveShape3 = new System.Windows.Forms.Label();
            this.numFRampStartMin3 = new System.Windows.Forms.NumericUpDown();
            this.labMin15 = new System.Windows.Forms.Label();
            this.numPosKvStart3 = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits31 = new System.Windows.Forms.Label();
            this.labFRampStart3 = new System.Windows.Forms.Label();
            this.labHz31 = new System.Windows.Forms.Label();
            this.numNegKvStart3 = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits33 = new System.Windows.Forms.Label();
            this.labMin20 = new System.Windows.Forms.Label();
            this.labFreqStart3 = new System.Windows.Forms.Label();
            this.numSepFreqStart3 = new System.Windows.Forms.NumericUpDown();
            this.numVRampStartMin3 = new System.Windows.Forms.NumericUpDown();
            this.numSepFreqRun3 = new System.Windows.Forms.NumericUpDown();
            this.labTo31 = new System.Windows.Forms.Label();
            this.labVRampStart3 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labMin18 = new System.Windows.Forms.Label();
            this.labFreqRamp3 = new System.Windows.Forms.Label();
            this.numNegVRampMin3 = new System.Windows.Forms.NumericUpDown();
            this.numFreqRampTimeMin3 = new System.Windows.Forms.NumericUpDown();
            this.labNegVoltRamp3 = new System.Windows.Forms.Label();
            this.labMin16 = new System.Windows.Forms.Label();
            this.labFrom32 = new System.Windows.Forms.Label();
            this.labPosVoltRamp3 = new System.Windows.Forms.Label();
            this.labTo33 = new System.Windows.Forms.Label();
            this.numPosVRampMin3 = new System.Windows.Forms.NumericUpDown();
            this.labTo32 = new System.Windows.Forms.Label();
            this.labMin17 = new System.Windows.Forms.Label();
            this.labFrom31 = new System.Windows.Forms.Label();
            this.labKVUnits34 = new System.Windows.Forms.Label();
            this.numPosKvRun3 = new System.Windows.Forms.NumericUpDown();
            this.numNegKvRun3 = new System.Windows.Forms.NumericUpDown();
            this.labKVUnits32 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numPhaseIterations = new System.Windows.Forms.NumericUpDown();
            this.panelBasicControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFreqRampTimeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosVRampMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegVRampMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVRampStartMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKv_DC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPulseFieldStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFRampStartMin)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDutyCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseTimeMin)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDutyCycle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseTimeMin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFRampStartMin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvStart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvStart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqStart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVRampStartMin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqRun2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegVRampMin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreqRampTimeMin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosVRampMin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvRun2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvRun2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDutyCycle3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseTimeMin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFRampStartMin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvStart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvStart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqStart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVRampStartMin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqRun3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegVRampMin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreqRampTimeMin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosVRampMin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvRun3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvRun3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseIterations)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBasicControl
            // 
            this.panelBasicControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBasicControl.Controls.Add(this.numPhaseIterations);
            this.panelBasicControl.Controls.Add(this.label4);
            this.panelBasicControl.Controls.Add(this.tabControl1);
            this.panelBasicControl.Controls.Add(this.checkUsePulse);
            this.panelBasicControl.Controls.Add(this.labMin3);
            this.panelBasicControl.Controls.Add(this.numPulseFieldStart);
            this.panelBasicControl.Controls.Add(this.labPulseFieldStart);
            this.panelBasicControl.Controls.Add(this.label3);
            this.panelBasicControl.Controls.Add(this.numTimeSec);
            this.panelBasicControl.Controls.Add(this.labMin2);
            this.panelBasicControl.Controls.Add(this.numTimeMin);
            this.panelBasicControl.Controls.Add(this.labTime);
            this.panelBasicControl.Controls.Add(this.numNegKv_DC);
            this.panelBasicControl.Controls.Add(this.labVolt4_DC);
            this.panelBasicControl.Size = new System.Drawing.Size(837, 265);
            this.panelBasicControl.Controls.SetChildIndex(this.labVolt4_DC, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.numNegKv_DC, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.labTime, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.numTimeMin, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.labMin2, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.numTimeSec, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.label3, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.panelToolBar, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.labPulseFieldStart, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.numPulseFieldStart, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.labMin3, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.checkUsePulse, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.tabControl1, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.label4, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.numPhaseIterations, 0);
            // 
            // panelToolBar
            // 
            this.panelToolBar.Size = new System.Drawing.Size(837, 25);
            // 
            // labMin1
            // 
            this.labMin1.AutoSize = true;
            this.labMin1.Location = new System.Drawing.Point(217, 66);
            this.labMin1.Name = "labMin1";
            this.labMin1.Size = new System.Drawing.Size(23, 13);
            this.labMin1.TabIndex = 10;
            this.labMin1.Tag = "2";
            this.labMin1.Text = "min";
            this.labMin1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFreqRampTimeMin
            // 
            this.numFreqRampTimeMin.DecimalPlaces = 2;
            this.numFreqRampTimeMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFreqRampTimeMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFreqRampTimeMin.Location = new System.Drawing.Point(141, 63);
            this.numFreqRampTimeMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numFreqRampTimeMin.Name = "numFreqRampTimeMin";
            this.numFreqRampTimeMin.Size = new System.Drawing.Size(70, 23);
            this.numFreqRampTimeMin.TabIndex = 9;
            this.numFreqRampTimeMin.Tag = "2";
            this.numFreqRampTimeMin.ValueChanged += new System.EventHandler(this.numSepRampTime_ValueChanged);
            // 
            // labFreqRamp
            // 
            this.labFreqRamp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFreqRamp.Location = new System.Drawing.Point(53, 63);
            this.labFreqRamp.Name = "labFreqRamp";
            this.labFreqRamp.Size = new System.Drawing.Size(82, 21);
            this.labFreqRamp.TabIndex = 8;
            this.labFreqRamp.Tag = "2";
            this.labFreqRamp.Text = "Freq. Ramp:";
            this.labFreqRamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labHz2
            // 
            this.labHz2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labHz2.Location = new System.Drawing.Point(548, 64);
            this.labHz2.Name = "labHz2";
            this.labHz2.Size = new System.Drawing.Size(28, 15);
            this.labHz2.TabIndex = 15;
            this.labHz2.Tag = "2";
            this.labHz2.Text = "Hz";
            // 
            // labTo
            // 
            this.labTo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo.Location = new System.Drawing.Point(444, 65);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(22, 19);
            this.labTo.TabIndex = 18;
            this.labTo.Tag = "2";
            this.labTo.Text = "to";
            this.labTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numSepFreqRun
            // 
            this.numSepFreqRun.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSepFreqRun.Location = new System.Drawing.Point(472, 62);
            this.numSepFreqRun.Name = "numSepFreqRun";
            this.numSepFreqRun.Size = new System.Drawing.Size(70, 23);
            this.numSepFreqRun.TabIndex = 14;
            this.numSepFreqRun.Tag = "2";
            this.numSepFreqRun.ValueChanged += new System.EventHandler(this.numSepFreqRun_ValueChanged);
            // 
            // numSepFreqStart
            // 
            this.numSepFreqStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSepFreqStart.Location = new System.Drawing.Point(324, 63);
            this.numSepFreqStart.Name = "numSepFreqStart";
            this.numSepFreqStart.Size = new System.Drawing.Size(70, 23);
            this.numSepFreqStart.TabIndex = 12;
            this.numSepFreqStart.Tag = "2";
            this.numSepFreqStart.ValueChanged += new System.EventHandler(this.numSepFreqStart_ValueChanged);
            // 
            // labFreqStart
            // 
            this.labFreqStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFreqStart.Location = new System.Drawing.Point(252, 63);
            this.labFreqStart.Name = "labFreqStart";
            this.labFreqStart.Size = new System.Drawing.Size(66, 21);
            this.labFreqStart.TabIndex = 11;
            this.labFreqStart.Tag = "2";
            this.labFreqStart.Text = "Freq. Start";
            this.labFreqStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labKVUnits2
            // 
            this.labKVUnits2.AutoSize = true;
            this.labKVUnits2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits2.Location = new System.Drawing.Point(400, 125);
            this.labKVUnits2.Name = "labKVUnits2";
            this.labKVUnits2.Size = new System.Drawing.Size(28, 15);
            this.labKVUnits2.TabIndex = 30;
            this.labKVUnits2.Tag = "2";
            this.labKVUnits2.Text = "kV -";
            // 
            // numNegKvStart
            // 
            this.numNegKvStart.DecimalPlaces = 1;
            this.numNegKvStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegKvStart.Location = new System.Drawing.Point(324, 121);
            this.numNegKvStart.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numNegKvStart.Name = "numNegKvStart";
            this.numNegKvStart.Size = new System.Drawing.Size(70, 23);
            this.numNegKvStart.TabIndex = 29;
            this.numNegKvStart.Tag = "2";
            this.numNegKvStart.ValueChanged += new System.EventHandler(this.numNegKvStart_ValueChanged);
            // 
            // labKVUnits1
            // 
            this.labKVUnits1.AutoSize = true;
            this.labKVUnits1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits1.Location = new System.Drawing.Point(400, 95);
            this.labKVUnits1.Name = "labKVUnits1";
            this.labKVUnits1.Size = new System.Drawing.Size(31, 15);
            this.labKVUnits1.TabIndex = 21;
            this.labKVUnits1.Tag = "2";
            this.labKVUnits1.Text = "kV +";
            // 
            // numPosKvStart
            // 
            this.numPosKvStart.DecimalPlaces = 1;
            this.numPosKvStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosKvStart.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosKvStart.Location = new System.Drawing.Point(324, 92);
            this.numPosKvStart.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numPosKvStart.Name = "numPosKvStart";
            this.numPosKvStart.Size = new System.Drawing.Size(70, 23);
            this.numPosKvStart.TabIndex = 20;
            this.numPosKvStart.Tag = "2";
            this.numPosKvStart.ValueChanged += new System.EventHandler(this.numPosKvStart_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(501, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 15);
            this.label3.TabIndex = 5;
            this.label3.Tag = "0";
            this.label3.Text = "sec.";
            // 
            // numTimeSec
            // 
            this.numTimeSec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTimeSec.Location = new System.Drawing.Point(425, 30);
            this.numTimeSec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numTimeSec.Name = "numTimeSec";
            this.numTimeSec.Size = new System.Drawing.Size(70, 23);
            this.numTimeSec.TabIndex = 4;
            this.numTimeSec.Tag = "0";
            this.numTimeSec.ValueChanged += new System.EventHandler(this.numTimeSec_ValueChanged);
            // 
            // labMin2
            // 
            this.labMin2.AutoSize = true;
            this.labMin2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMin2.Location = new System.Drawing.Point(373, 35);
            this.labMin2.Name = "labMin2";
            this.labMin2.Size = new System.Drawing.Size(28, 15);
            this.labMin2.TabIndex = 3;
            this.labMin2.Tag = "0";
            this.labMin2.Text = "min";
            // 
            // numTimeMin
            // 
            this.numTimeMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTimeMin.Location = new System.Drawing.Point(297, 30);
            this.numTimeMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numTimeMin.Name = "numTimeMin";
            this.numTimeMin.Size = new System.Drawing.Size(70, 23);
            this.numTimeMin.TabIndex = 2;
            this.numTimeMin.Tag = "0";
            this.numTimeMin.ValueChanged += new System.EventHandler(this.numTimeSec_ValueChanged);
            // 
            // labTime
            // 
            this.labTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTime.Location = new System.Drawing.Point(228, 32);
            this.labTime.Name = "labTime";
            this.labTime.Size = new System.Drawing.Size(63, 21);
            this.labTime.TabIndex = 1;
            this.labTime.Tag = "0";
            this.labTime.Text = "Time";
            this.labTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMin6
            // 
            this.labMin6.AutoSize = true;
            this.labMin6.Location = new System.Drawing.Point(217, 95);
            this.labMin6.Name = "labMin6";
            this.labMin6.Size = new System.Drawing.Size(23, 13);
            this.labMin6.TabIndex = 18;
            this.labMin6.Tag = "2";
            this.labMin6.Text = "min";
            this.labMin6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPosVRampMin
            // 
            this.numPosVRampMin.DecimalPlaces = 2;
            this.numPosVRampMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosVRampMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosVRampMin.Location = new System.Drawing.Point(141, 92);
            this.numPosVRampMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numPosVRampMin.Name = "numPosVRampMin";
            this.numPosVRampMin.Size = new System.Drawing.Size(70, 23);
            this.numPosVRampMin.TabIndex = 17;
            this.numPosVRampMin.Tag = "2";
            this.numPosVRampMin.ValueChanged += new System.EventHandler(this.numPosVRampMin_ValueChanged);
            // 
            // labPosVoltRamp
            // 
            this.labPosVoltRamp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPosVoltRamp.Location = new System.Drawing.Point(53, 92);
            this.labPosVoltRamp.Name = "labPosVoltRamp";
            this.labPosVoltRamp.Size = new System.Drawing.Size(82, 21);
            this.labPosVoltRamp.TabIndex = 16;
            this.labPosVoltRamp.Tag = "2";
            this.labPosVoltRamp.Text = "Pos. V Ramp:";
            this.labPosVoltRamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labFrom1
            // 
            this.labFrom1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFrom1.Location = new System.Drawing.Point(252, 92);
            this.labFrom1.Name = "labFrom1";
            this.labFrom1.Size = new System.Drawing.Size(66, 21);
            this.labFrom1.TabIndex = 19;
            this.labFrom1.Tag = "2";
            this.labFrom1.Text = "From:";
            this.labFrom1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labKVUnits4
            // 
            this.labKVUnits4.AutoSize = true;
            this.labKVUnits4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits4.Location = new System.Drawing.Point(548, 123);
            this.labKVUnits4.Name = "labKVUnits4";
            this.labKVUnits4.Size = new System.Drawing.Size(28, 15);
            this.labKVUnits4.TabIndex = 33;
            this.labKVUnits4.Tag = "2";
            this.labKVUnits4.Text = "kV -";
            // 
            // numNegKvRun
            // 
            this.numNegKvRun.DecimalPlaces = 1;
            this.numNegKvRun.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegKvRun.Location = new System.Drawing.Point(472, 121);
            this.numNegKvRun.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numNegKvRun.Name = "numNegKvRun";
            this.numNegKvRun.Size = new System.Drawing.Size(70, 23);
            this.numNegKvRun.TabIndex = 32;
            this.numNegKvRun.Tag = "2";
            this.numNegKvRun.ValueChanged += new System.EventHandler(this.numNegKvRun_ValueChanged);
            // 
            // labKVUnits3
            // 
            this.labKVUnits3.AutoSize = true;
            this.labKVUnits3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits3.Location = new System.Drawing.Point(548, 94);
            this.labKVUnits3.Name = "labKVUnits3";
            this.labKVUnits3.Size = new System.Drawing.Size(31, 15);
            this.labKVUnits3.TabIndex = 24;
            this.labKVUnits3.Tag = "2";
            this.labKVUnits3.Text = "kV +";
            // 
            // numPosKvRun
            // 
            this.numPosKvRun.DecimalPlaces = 1;
            this.numPosKvRun.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosKvRun.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosKvRun.Location = new System.Drawing.Point(472, 92);
            this.numPosKvRun.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numPosKvRun.Name = "numPosKvRun";
            this.numPosKvRun.Size = new System.Drawing.Size(70, 23);
            this.numPosKvRun.TabIndex = 23;
            this.numPosKvRun.Tag = "2";
            this.numPosKvRun.ValueChanged += new System.EventHandler(this.numPosKvRun_ValueChanged);
            // 
            // labTo1
            // 
            this.labTo1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo1.Location = new System.Drawing.Point(444, 92);
            this.labTo1.Name = "labTo1";
            this.labTo1.Size = new System.Drawing.Size(22, 19);
            this.labTo1.TabIndex = 22;
            this.labTo1.Tag = "2";
            this.labTo1.Text = "to";
            this.labTo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labTo2
            // 
            this.labTo2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo2.Location = new System.Drawing.Point(444, 121);
            this.labTo2.Name = "labTo2";
            this.labTo2.Size = new System.Drawing.Size(22, 19);
            this.labTo2.TabIndex = 31;
            this.labTo2.Tag = "2";
            this.labTo2.Text = "to";
            this.labTo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labFrom2
            // 
            this.labFrom2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFrom2.Location = new System.Drawing.Point(252, 122);
            this.labFrom2.Name = "labFrom2";
            this.labFrom2.Size = new System.Drawing.Size(66, 21);
            this.labFrom2.TabIndex = 28;
            this.labFrom2.Tag = "2";
            this.labFrom2.Text = "From:";
            this.labFrom2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMin7
            // 
            this.labMin7.AutoSize = true;
            this.labMin7.Location = new System.Drawing.Point(217, 124);
            this.labMin7.Name = "labMin7";
            this.labMin7.Size = new System.Drawing.Size(23, 13);
            this.labMin7.TabIndex = 27;
            this.labMin7.Tag = "2";
            this.labMin7.Text = "min";
            this.labMin7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numNegVRampMin
            // 
            this.numNegVRampMin.DecimalPlaces = 2;
            this.numNegVRampMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegVRampMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numNegVRampMin.Location = new System.Drawing.Point(141, 121);
            this.numNegVRampMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numNegVRampMin.Name = "numNegVRampMin";
            this.numNegVRampMin.Size = new System.Drawing.Size(70, 23);
            this.numNegVRampMin.TabIndex = 26;
            this.numNegVRampMin.Tag = "2";
            this.numNegVRampMin.ValueChanged += new System.EventHandler(this.numNegVRampMin_ValueChanged);
            // 
            // labNegVoltRamp
            // 
            this.labNegVoltRamp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNegVoltRamp.Location = new System.Drawing.Point(53, 121);
            this.labNegVoltRamp.Name = "labNegVoltRamp";
            this.labNegVoltRamp.Size = new System.Drawing.Size(82, 21);
            this.labNegVoltRamp.TabIndex = 25;
            this.labNegVoltRamp.Tag = "2";
            this.labNegVoltRamp.Text = "Neg. V Ramp:";
            this.labNegVoltRamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMin5
            // 
            this.labMin5.AutoSize = true;
            this.labMin5.Location = new System.Drawing.Point(548, 36);
            this.labMin5.Name = "labMin5";
            this.labMin5.Size = new System.Drawing.Size(23, 13);
            this.labMin5.TabIndex = 7;
            this.labMin5.Tag = "2";
            this.labMin5.Text = "min";
            this.labMin5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numVRampStartMin
            // 
            this.numVRampStartMin.DecimalPlaces = 2;
            this.numVRampStartMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numVRampStartMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numVRampStartMin.Location = new System.Drawing.Point(472, 33);
            this.numVRampStartMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numVRampStartMin.Name = "numVRampStartMin";
            this.numVRampStartMin.Size = new System.Drawing.Size(70, 23);
            this.numVRampStartMin.TabIndex = 6;
            this.numVRampStartMin.Tag = "2";
            this.numVRampStartMin.ValueChanged += new System.EventHandler(this.numVRampStartMin_ValueChanged);
            // 
            // labVRampStart
            // 
            this.labVRampStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVRampStart.Location = new System.Drawing.Point(345, 32);
            this.labVRampStart.Name = "labVRampStart";
            this.labVRampStart.Size = new System.Drawing.Size(121, 21);
            this.labVRampStart.TabIndex = 5;
            this.labVRampStart.Tag = "2";
            this.labVRampStart.Text = "Voltage ramp start:";
            this.labVRampStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labVolt4_DC
            // 
            this.labVolt4_DC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVolt4_DC.Location = new System.Drawing.Point(366, 59);
            this.labVolt4_DC.Name = "labVolt4_DC";
            this.labVolt4_DC.Size = new System.Drawing.Size(53, 23);
            this.labVolt4_DC.TabIndex = 11;
            this.labVolt4_DC.Tag = "1";
            this.labVolt4_DC.Text = "KV DC:";
            this.labVolt4_DC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numNegKv_DC
            // 
            this.numNegKv_DC.DecimalPlaces = 2;
            this.numNegKv_DC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegKv_DC.Location = new System.Drawing.Point(425, 62);
            this.numNegKv_DC.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numNegKv_DC.Name = "numNegKv_DC";
            this.numNegKv_DC.Size = new System.Drawing.Size(71, 23);
            this.numNegKv_DC.TabIndex = 12;
            this.numNegKv_DC.Tag = "1";
            this.numNegKv_DC.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numNegKv_DC.ValueChanged += new System.EventHandler(this.numNegKv_DC2_ValueChanged);
            // 
            // checkUsePulse
            // 
            this.checkUsePulse.AutoSize = true;
            this.checkUsePulse.Enabled = false;
            this.checkUsePulse.Location = new System.Drawing.Point(94, 36);
            this.checkUsePulse.Name = "checkUsePulse";
            this.checkUsePulse.Size = new System.Drawing.Size(74, 17);
            this.checkUsePulse.TabIndex = 0;
            this.checkUsePulse.Tag = "0";
            this.checkUsePulse.Text = "Pulse field";
            this.checkUsePulse.UseVisualStyleBackColor = true;
            this.checkUsePulse.CheckedChanged += new System.EventHandler(this.checkUsePulse_CheckedChanged);
            // 
            // labPulseFieldStart
            // 
            this.labPulseFieldStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPulseFieldStart.Location = new System.Drawing.Point(5, 62);
            this.labPulseFieldStart.Name = "labPulseFieldStart";
            this.labPulseFieldStart.Size = new System.Drawing.Size(118, 21);
            this.labPulseFieldStart.TabIndex = 6;
            this.labPulseFieldStart.Tag = "2";
            this.labPulseFieldStart.Text = "Pulse field start:";
            this.labPulseFieldStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numPulseFieldStart
            // 
            this.numPulseFieldStart.DecimalPlaces = 2;
            this.numPulseFieldStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPulseFieldStart.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPulseFieldStart.Location = new System.Drawing.Point(129, 61);
            this.numPulseFieldStart.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numPulseFieldStart.Name = "numPulseFieldStart";
            this.numPulseFieldStart.Size = new System.Drawing.Size(70, 23);
            this.numPulseFieldStart.TabIndex = 7;
            this.numPulseFieldStart.Tag = "2";
            this.numPulseFieldStart.ValueChanged += new System.EventHandler(this.numPulseFieldStart_ValueChanged);
            // 
            // labMin3
            // 
            this.labMin3.AutoSize = true;
            this.labMin3.Location = new System.Drawing.Point(205, 66);
            this.labMin3.Name = "labMin3";
            this.labMin3.Size = new System.Drawing.Size(23, 13);
            this.labMin3.TabIndex = 8;
            this.labMin3.Tag = "2";
            this.labMin3.Text = "min";
            this.labMin3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labHz1
            // 
            this.labHz1.AutoSize = true;
            this.labHz1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labHz1.Location = new System.Drawing.Point(400, 66);
            this.labHz1.Name = "labHz1";
            this.labHz1.Size = new System.Drawing.Size(21, 15);
            this.labHz1.TabIndex = 13;
            this.labHz1.Tag = "2";
            this.labHz1.Text = "Hz";
            // 
            // labMin4
            // 
            this.labMin4.AutoSize = true;
            this.labMin4.Location = new System.Drawing.Point(217, 36);
            this.labMin4.Name = "labMin4";
            this.labMin4.Size = new System.Drawing.Size(23, 13);
            this.labMin4.TabIndex = 4;
            this.labMin4.Tag = "2";
            this.labMin4.Text = "min";
            this.labMin4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFRampStartMin
            // 
            this.numFRampStartMin.DecimalPlaces = 2;
            this.numFRampStartMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFRampStartMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFRampStartMin.Location = new System.Drawing.Point(141, 33);
            this.numFRampStartMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numFRampStartMin.Name = "numFRampStartMin";
            this.numFRampStartMin.Size = new System.Drawing.Size(70, 23);
            this.numFRampStartMin.TabIndex = 3;
            this.numFRampStartMin.Tag = "2";
            this.numFRampStartMin.ValueChanged += new System.EventHandler(this.numFRampStartMin_ValueChanged);
            // 
            // labFRampStart
            // 
            this.labFRampStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFRampStart.Location = new System.Drawing.Point(14, 33);
            this.labFRampStart.Name = "labFRampStart";
            this.labFRampStart.Size = new System.Drawing.Size(121, 21);
            this.labFRampStart.TabIndex = 2;
            this.labFRampStart.Tag = "2";
            this.labFRampStart.Text = "Freq. ramp start:";
            this.labFRampStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(3, 88);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(626, 176);
            this.tabControl1.TabIndex = 170;
            this.tabControl1.Tag = "2";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.numDutyCycle);
            this.tabPage1.Controls.Add(this.labPcntNeg);
            this.tabPage1.Controls.Add(this.labMin13);
            this.tabPage1.Controls.Add(this.numPhaseTimeMin);
            this.tabPage1.Controls.Add(this.labPhaseTime);
            this.tabPage1.Controls.Add(this.comboShape);
            this.tabPage1.Controls.Add(this.labWaveShape);
            this.tabPage1.Controls.Add(this.numFRampStartMin);
            this.tabPage1.Controls.Add(this.labMin4);
            this.tabPage1.Controls.Add(this.numPosKvStart);
            this.tabPage1.Controls.Add(this.labKVUnits1);
            this.tabPage1.Controls.Add(this.labFRampStart);
            this.tabPage1.Controls.Add(this.labHz1);
            this.tabPage1.Controls.Add(this.numNegKvStart);
            this.tabPage1.Controls.Add(this.labKVUnits2);
            this.tabPage1.Controls.Add(this.labMin5);
            this.tabPage1.Controls.Add(this.labFreqStart);
            this.tabPage1.Controls.Add(this.numSepFreqStart);
            this.tabPage1.Controls.Add(this.numVRampStartMin);
            this.tabPage1.Controls.Add(this.numSepFreqRun);
            this.tabPage1.Controls.Add(this.labTo);
            this.tabPage1.Controls.Add(this.labVRampStart);
            this.tabPage1.Controls.Add(this.labHz2);
            this.tabPage1.Controls.Add(this.labMin7);
            this.tabPage1.Controls.Add(this.labFreqRamp);
            this.tabPage1.Controls.Add(this.numNegVRampMin);
            this.tabPage1.Controls.Add(this.numFreqRampTimeMin);
            this.tabPage1.Controls.Add(this.labNegVoltRamp);
            this.tabPage1.Controls.Add(this.labMin1);
            this.tabPage1.Controls.Add(this.labFrom2);
            this.tabPage1.Controls.Add(this.labPosVoltRamp);
            this.tabPage1.Controls.Add(this.labTo2);
            this.tabPage1.Controls.Add(this.numPosVRampMin);
            this.tabPage1.Controls.Add(this.labTo1);
            this.tabPage1.Controls.Add(this.labMin6);
            this.tabPage1.Controls.Add(this.labFrom1);
            this.tabPage1.Controls.Add(this.labKVUnits4);
            this.tabPage1.Controls.Add(this.numPosKvRun);
            this.tabPage1.Controls.Add(this.numNegKvRun);
            this.tabPage1.Controls.Add(this.labKVUnits3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(618, 150);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Phase 1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // numDutyCycle
            // 
            this.numDutyCycle.Location = new System.Drawing.Point(337, 7);
            this.numDutyCycle.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.numDutyCycle.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numDutyCycle.Name = "numDutyCycle";
            this.numDutyCycle.Size = new System.Drawing.Size(57, 20);
            this.numDutyCycle.TabIndex = 40;
            this.numDutyCycle.Tag = "2";
            this.numDutyCycle.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numDutyCycle.ValueChanged += new System.EventHandler(this.numDutyCycle_ValueChanged);
            // 
            // labPcntNeg
            // 
            this.labPcntNeg.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPcntNeg.Location = new System.Drawing.Point(237, 6);
            this.labPcntNeg.Name = "labPcntNeg";
            this.labPcntNeg.Size = new System.Drawing.Size(94, 21);
            this.labPcntNeg.TabIndex = 39;
            this.labPcntNeg.Tag = "2";
            this.labPcntNeg.Text = "Percent neg.:";
            this.labPcntNeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMin13
            // 
            this.labMin13.AutoSize = true;
            this.labMin13.Location = new System.Drawing.Point(548, 9);
            this.labMin13.Name = "labMin13";
            this.labMin13.Size = new System.Drawing.Size(23, 13);
            this.labMin13.TabIndex = 36;
            this.labMin13.Tag = "2";
            this.labMin13.Text = "min";
            this.labMin13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPhaseTimeMin
            // 
            this.numPhaseTimeMin.DecimalPlaces = 2;
            this.numPhaseTimeMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPhaseTimeMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPhaseTimeMin.Location = new System.Drawing.Point(472, 6);
            this.numPhaseTimeMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numPhaseTimeMin.Name = "numPhaseTimeMin";
            this.numPhaseTimeMin.Size = new System.Drawing.Size(70, 23);
            this.numPhaseTimeMin.TabIndex = 35;
            this.numPhaseTimeMin.Tag = "2";
            this.numPhaseTimeMin.ValueChanged += new System.EventHandler(this.numPhaseTimeMin_ValueChanged);
            // 
            // labPhaseTime
            // 
            this.labPhaseTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPhaseTime.Location = new System.Drawing.Point(403, 5);
            this.labPhaseTime.Name = "labPhaseTime";
            this.labPhaseTime.Size = new System.Drawing.Size(63, 21);
            this.labPhaseTime.TabIndex = 34;
            this.labPhaseTime.Tag = "2";
            this.labPhaseTime.Text = "Time:";
            this.labPhaseTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboShape
            // 
            this.comboShape.FormattingEnabled = true;
            this.comboShape.Items.AddRange(new object[] {
            "Square",
            "Triangle"});
            this.comboShape.Location = new System.Drawing.Point(141, 6);
            this.comboShape.Name = "comboShape";
            this.comboShape.Size = new System.Drawing.Size(89, 21);
            this.comboShape.TabIndex = 1;
            this.comboShape.Tag = "2";
            this.comboShape.SelectedIndexChanged += new System.EventHandler(this.comboShape_SelectedIndexChanged);
            // 
            // labWaveShape
            // 
            this.labWaveShape.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labWaveShape.Location = new System.Drawing.Point(53, 6);
            this.labWaveShape.Name = "labWaveShape";
            this.labWaveShape.Size = new System.Drawing.Size(82, 21);
            this.labWaveShape.TabIndex = 0;
            this.labWaveShape.Tag = "2";
            this.labWaveShape.Text = "Wave shape:";
            this.labWaveShape.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.numDutyCycle2);
            this.tabPage2.Controls.Add(this.labPcntNeg2);
            this.tabPage2.Controls.Add(this.labMin14);
            this.tabPage2.Controls.Add(this.numPhaseTimeMin2);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.comboShape2);
            this.tabPage2.Controls.Add(this.labWaveShape2);
            this.tabPage2.Controls.Add(this.numFRampStartMin2);
            this.tabPage2.Controls.Add(this.labMin8);
            this.tabPage2.Controls.Add(this.numPosKvStart2);
            this.tabPage2.Controls.Add(this.labKVUnits5);
            this.tabPage2.Controls.Add(this.labFRampStart2);
            this.tabPage2.Controls.Add(this.labHz21);
            this.tabPage2.Controls.Add(this.numNegKvStart2);
            this.tabPage2.Controls.Add(this.labKVUnits6);
            this.tabPage2.Controls.Add(this.labMin9);
            this.tabPage2.Controls.Add(this.labFreqStart2);
            this.tabPage2.Controls.Add(this.numSepFreqStart2);
            this.tabPage2.Controls.Add(this.numVRampStartMin2);
            this.tabPage2.Controls.Add(this.numSepFreqRun2);
            this.tabPage2.Controls.Add(this.labTo3);
            this.tabPage2.Controls.Add(this.labVRampStart2);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.labMin12);
            this.tabPage2.Controls.Add(this.labFreqRamp2);
            this.tabPage2.Controls.Add(this.numNegVRampMin2);
            this.tabPage2.Controls.Add(this.numFreqRampTimeMin2);
            this.tabPage2.Controls.Add(this.labNegVoltRamp2);
            this.tabPage2.Controls.Add(this.labMin10);
            this.tabPage2.Controls.Add(this.labFrom4);
            this.tabPage2.Controls.Add(this.labPosVoltRamp2);
            this.tabPage2.Controls.Add(this.labTo5);
            this.tabPage2.Controls.Add(this.numPosVRampMin2);
            this.tabPage2.Controls.Add(this.labTo4);
            this.tabPage2.Controls.Add(this.labMin11);
            this.tabPage2.Controls.Add(this.labFrom3);
            this.tabPage2.Controls.Add(this.labKVUnits8);
            this.tabPage2.Controls.Add(this.numPosKvRun2);
            this.tabPage2.Controls.Add(this.numNegKvRun2);
            this.tabPage2.Controls.Add(this.labKVUnits7);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(618, 150);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Phase 2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // numDutyCycle2
            // 
            this.numDutyCycle2.Location = new System.Drawing.Point(337, 7);
            this.numDutyCycle2.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numDutyCycle2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDutyCycle2.Name = "numDutyCycle2";
            this.numDutyCycle2.Size = new System.Drawing.Size(57, 20);
            this.numDutyCycle2.TabIndex = 75;
            this.numDutyCycle2.Tag = "2";
            this.numDutyCycle2.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numDutyCycle2.ValueChanged += new System.EventHandler(this.numDutyCycle2_ValueChanged);
            // 
            // labPcntNeg2
            // 
            this.labPcntNeg2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPcntNeg2.Location = new System.Drawing.Point(235, 6);
            this.labPcntNeg2.Name = "labPcntNeg2";
            this.labPcntNeg2.Size = new System.Drawing.Size(96, 21);
            this.labPcntNeg2.TabIndex = 74;
            this.labPcntNeg2.Tag = "2";
            this.labPcntNeg2.Text = "Percent neg.:";
            this.labPcntNeg2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMin14
            // 
            this.labMin14.AutoSize = true;
            this.labMin14.Location = new System.Drawing.Point(548, 9);
            this.labMin14.Name = "labMin14";
            this.labMin14.Size = new System.Drawing.Size(23, 13);
            this.labMin14.TabIndex = 71;
            this.labMin14.Tag = "2";
            this.labMin14.Text = "min";
            this.labMin14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPhaseTimeMin2
            // 
            this.numPhaseTimeMin2.DecimalPlaces = 2;
            this.numPhaseTimeMin2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPhaseTimeMin2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPhaseTimeMin2.Location = new System.Drawing.Point(472, 6);
            this.numPhaseTimeMin2.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numPhaseTimeMin2.Name = "numPhaseTimeMin2";
            this.numPhaseTimeMin2.Size = new System.Drawing.Size(70, 23);
            this.numPhaseTimeMin2.TabIndex = 70;
            this.numPhaseTimeMin2.Tag = "2";
            this.numPhaseTimeMin2.ValueChanged += new System.EventHandler(this.numPhaseTimeMin2_ValueChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(403, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 21);
            this.label2.TabIndex = 69;
            this.label2.Tag = "2";
            this.label2.Text = "Time:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboShape2
            // 
            this.comboShape2.FormattingEnabled = true;
            this.comboShape2.Items.AddRange(new object[] {
            "Square",
            "Triangle"});
            this.comboShape2.Location = new System.Drawing.Point(141, 6);
            this.comboShape2.Name = "comboShape2";
            this.comboShape2.Size = new System.Drawing.Size(89, 21);
            this.comboShape2.TabIndex = 35;
            this.comboShape2.Tag = "2";
            this.comboShape2.SelectedIndexChanged += new System.EventHandler(this.comboShape2_SelectedIndexChanged);
            // 
            // labWaveShape2
            // 
            this.labWaveShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labWaveShape2.Location = new System.Drawing.Point(53, 6);
            this.labWaveShape2.Name = "labWaveShape2";
            this.labWaveShape2.Size = new System.Drawing.Size(82, 21);
            this.labWaveShape2.TabIndex = 34;
            this.labWaveShape2.Tag = "2";
            this.labWaveShape2.Text = "Wave shape:";
            this.labWaveShape2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numFRampStartMin2
            // 
            this.numFRampStartMin2.DecimalPlaces = 2;
            this.numFRampStartMin2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFRampStartMin2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFRampStartMin2.Location = new System.Drawing.Point(141, 33);
            this.numFRampStartMin2.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numFRampStartMin2.Name = "numFRampStartMin2";
            this.numFRampStartMin2.Size = new System.Drawing.Size(70, 23);
            this.numFRampStartMin2.TabIndex = 37;
            this.numFRampStartMin2.Tag = "2";
            this.numFRampStartMin2.ValueChanged += new System.EventHandler(this.numFRampStartMin2_ValueChanged);
            // 
            // labMin8
            // 
            this.labMin8.AutoSize = true;
            this.labMin8.Location = new System.Drawing.Point(217, 36);
            this.labMin8.Name = "labMin8";
            this.labMin8.Size = new System.Drawing.Size(23, 13);
            this.labMin8.TabIndex = 38;
            this.labMin8.Tag = "2";
            this.labMin8.Text = "min";
            this.labMin8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPosKvStart2
            // 
            this.numPosKvStart2.DecimalPlaces = 1;
            this.numPosKvStart2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosKvStart2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosKvStart2.Location = new System.Drawing.Point(324, 92);
            this.numPosKvStart2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numPosKvStart2.Name = "numPosKvStart2";
            this.numPosKvStart2.Size = new System.Drawing.Size(70, 23);
            this.numPosKvStart2.TabIndex = 55;
            this.numPosKvStart2.Tag = "2";
            this.numPosKvStart2.ValueChanged += new System.EventHandler(this.numPosKvStart2_ValueChanged);
            // 
            // labKVUnits5
            // 
            this.labKVUnits5.AutoSize = true;
            this.labKVUnits5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits5.Location = new System.Drawing.Point(400, 95);
            this.labKVUnits5.Name = "labKVUnits5";
            this.labKVUnits5.Size = new System.Drawing.Size(31, 15);
            this.labKVUnits5.TabIndex = 56;
            this.labKVUnits5.Tag = "2";
            this.labKVUnits5.Text = "kV +";
            // 
            // labFRampStart2
            // 
            this.labFRampStart2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFRampStart2.Location = new System.Drawing.Point(14, 33);
            this.labFRampStart2.Name = "labFRampStart2";
            this.labFRampStart2.Size = new System.Drawing.Size(121, 21);
            this.labFRampStart2.TabIndex = 36;
            this.labFRampStart2.Tag = "2";
            this.labFRampStart2.Text = "Freq. ramp start:";
            this.labFRampStart2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labHz21
            // 
            this.labHz21.AutoSize = true;
            this.labHz21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labHz21.Location = new System.Drawing.Point(400, 66);
            this.labHz21.Name = "labHz21";
            this.labHz21.Size = new System.Drawing.Size(21, 15);
            this.labHz21.TabIndex = 47;
            this.labHz21.Tag = "2";
            this.labHz21.Text = "Hz";
            // 
            // numNegKvStart2
            // 
            this.numNegKvStart2.DecimalPlaces = 1;
            this.numNegKvStart2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegKvStart2.Location = new System.Drawing.Point(324, 121);
            this.numNegKvStart2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numNegKvStart2.Name = "numNegKvStart2";
            this.numNegKvStart2.Size = new System.Drawing.Size(70, 23);
            this.numNegKvStart2.TabIndex = 64;
            this.numNegKvStart2.Tag = "2";
            this.numNegKvStart2.ValueChanged += new System.EventHandler(this.numNegKvStart2_ValueChanged);
            // 
            // labKVUnits6
            // 
            this.labKVUnits6.AutoSize = true;
            this.labKVUnits6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits6.Location = new System.Drawing.Point(400, 125);
            this.labKVUnits6.Name = "labKVUnits6";
            this.labKVUnits6.Size = new System.Drawing.Size(28, 15);
            this.labKVUnits6.TabIndex = 65;
            this.labKVUnits6.Tag = "2";
            this.labKVUnits6.Text = "kV -";
            // 
            // labMin9
            // 
            this.labMin9.AutoSize = true;
            this.labMin9.Location = new System.Drawing.Point(548, 36);
            this.labMin9.Name = "labMin9";
            this.labMin9.Size = new System.Drawing.Size(23, 13);
            this.labMin9.TabIndex = 41;
            this.labMin9.Tag = "2";
            this.labMin9.Text = "min";
            this.labMin9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFreqStart2
            // 
            this.labFreqStart2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFreqStart2.Location = new System.Drawing.Point(252, 63);
            this.labFreqStart2.Name = "labFreqStart2";
            this.labFreqStart2.Size = new System.Drawing.Size(66, 21);
            this.labFreqStart2.TabIndex = 45;
            this.labFreqStart2.Tag = "2";
            this.labFreqStart2.Text = "Freq. Start";
            this.labFreqStart2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numSepFreqStart2
            // 
            this.numSepFreqStart2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSepFreqStart2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numSepFreqStart2.Location = new System.Drawing.Point(324, 63);
            this.numSepFreqStart2.Name = "numSepFreqStart2";
            this.numSepFreqStart2.Size = new System.Drawing.Size(70, 23);
            this.numSepFreqStart2.TabIndex = 46;
            this.numSepFreqStart2.Tag = "2";
            this.numSepFreqStart2.ValueChanged += new System.EventHandler(this.numSepFreqStart2_ValueChanged);
            // 
            // numVRampStartMin2
            // 
            this.numVRampStartMin2.DecimalPlaces = 2;
            this.numVRampStartMin2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numVRampStartMin2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numVRampStartMin2.Location = new System.Drawing.Point(472, 33);
            this.numVRampStartMin2.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numVRampStartMin2.Name = "numVRampStartMin2";
            this.numVRampStartMin2.Size = new System.Drawing.Size(70, 23);
            this.numVRampStartMin2.TabIndex = 40;
            this.numVRampStartMin2.Tag = "2";
            this.numVRampStartMin2.ValueChanged += new System.EventHandler(this.numVRampStartMin2_ValueChanged);
            // 
            // numSepFreqRun2
            // 
            this.numSepFreqRun2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSepFreqRun2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numSepFreqRun2.Location = new System.Drawing.Point(472, 62);
            this.numSepFreqRun2.Name = "numSepFreqRun2";
            this.numSepFreqRun2.Size = new System.Drawing.Size(70, 23);
            this.numSepFreqRun2.TabIndex = 48;
            this.numSepFreqRun2.Tag = "2";
            this.numSepFreqRun2.ValueChanged += new System.EventHandler(this.numSepFreqRun2_ValueChanged);
            // 
            // labTo3
            // 
            this.labTo3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo3.Location = new System.Drawing.Point(444, 65);
            this.labTo3.Name = "labTo3";
            this.labTo3.Size = new System.Drawing.Size(22, 19);
            this.labTo3.TabIndex = 53;
            this.labTo3.Tag = "2";
            this.labTo3.Text = "to";
            this.labTo3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labVRampStart2
            // 
            this.labVRampStart2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVRampStart2.Location = new System.Drawing.Point(345, 32);
            this.labVRampStart2.Name = "labVRampStart2";
            this.labVRampStart2.Size = new System.Drawing.Size(121, 21);
            this.labVRampStart2.TabIndex = 39;
            this.labVRampStart2.Tag = "2";
            this.labVRampStart2.Text = "Voltage ramp start:";
            this.labVRampStart2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(548, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 15);
            this.label14.TabIndex = 49;
            this.label14.Tag = "2";
            this.label14.Text = "Hz";
            // 
            // labMin12
            // 
            this.labMin12.AutoSize = true;
            this.labMin12.Location = new System.Drawing.Point(217, 124);
            this.labMin12.Name = "labMin12";
            this.labMin12.Size = new System.Drawing.Size(23, 13);
            this.labMin12.TabIndex = 62;
            this.labMin12.Tag = "2";
            this.labMin12.Text = "min";
            this.labMin12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFreqRamp2
            // 
            this.labFreqRamp2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFreqRamp2.Location = new System.Drawing.Point(53, 63);
            this.labFreqRamp2.Name = "labFreqRamp2";
            this.labFreqRamp2.Size = new System.Drawing.Size(82, 21);
            this.labFreqRamp2.TabIndex = 42;
            this.labFreqRamp2.Tag = "2";
            this.labFreqRamp2.Text = "Freq. Ramp:";
            this.labFreqRamp2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numNegVRampMin2
            // 
            this.numNegVRampMin2.DecimalPlaces = 2;
            this.numNegVRampMin2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegVRampMin2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numNegVRampMin2.Location = new System.Drawing.Point(141, 121);
            this.numNegVRampMin2.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numNegVRampMin2.Name = "numNegVRampMin2";
            this.numNegVRampMin2.Size = new System.Drawing.Size(70, 23);
            this.numNegVRampMin2.TabIndex = 61;
            this.numNegVRampMin2.Tag = "2";
            this.numNegVRampMin2.ValueChanged += new System.EventHandler(this.numNegVRampMin2_ValueChanged);
            // 
            // numFreqRampTimeMin2
            // 
            this.numFreqRampTimeMin2.DecimalPlaces = 2;
            this.numFreqRampTimeMin2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFreqRampTimeMin2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFreqRampTimeMin2.Location = new System.Drawing.Point(141, 63);
            this.numFreqRampTimeMin2.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numFreqRampTimeMin2.Name = "numFreqRampTimeMin2";
            this.numFreqRampTimeMin2.Size = new System.Drawing.Size(70, 23);
            this.numFreqRampTimeMin2.TabIndex = 43;
            this.numFreqRampTimeMin2.Tag = "2";
            this.numFreqRampTimeMin2.ValueChanged += new System.EventHandler(this.numSepRampTime2_ValueChanged);
            // 
            // labNegVoltRamp2
            // 
            this.labNegVoltRamp2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNegVoltRamp2.Location = new System.Drawing.Point(53, 121);
            this.labNegVoltRamp2.Name = "labNegVoltRamp2";
            this.labNegVoltRamp2.Size = new System.Drawing.Size(82, 21);
            this.labNegVoltRamp2.TabIndex = 60;
            this.labNegVoltRamp2.Tag = "2";
            this.labNegVoltRamp2.Text = "Neg. V Ramp:";
            this.labNegVoltRamp2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMin10
            // 
            this.labMin10.AutoSize = true;
            this.labMin10.Location = new System.Drawing.Point(217, 66);
            this.labMin10.Name = "labMin10";
            this.labMin10.Size = new System.Drawing.Size(23, 13);
            this.labMin10.TabIndex = 44;
            this.labMin10.Tag = "2";
            this.labMin10.Text = "min";
            this.labMin10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFrom4
            // 
            this.labFrom4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFrom4.Location = new System.Drawing.Point(252, 122);
            this.labFrom4.Name = "labFrom4";
            this.labFrom4.Size = new System.Drawing.Size(66, 21);
            this.labFrom4.TabIndex = 63;
            this.labFrom4.Tag = "2";
            this.labFrom4.Text = "From:";
            this.labFrom4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPosVoltRamp2
            // 
            this.labPosVoltRamp2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPosVoltRamp2.Location = new System.Drawing.Point(53, 92);
            this.labPosVoltRamp2.Name = "labPosVoltRamp2";
            this.labPosVoltRamp2.Size = new System.Drawing.Size(82, 21);
            this.labPosVoltRamp2.TabIndex = 50;
            this.labPosVoltRamp2.Tag = "2";
            this.labPosVoltRamp2.Text = "Pos. V Ramp:";
            this.labPosVoltRamp2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTo5
            // 
            this.labTo5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo5.Location = new System.Drawing.Point(444, 121);
            this.labTo5.Name = "labTo5";
            this.labTo5.Size = new System.Drawing.Size(22, 19);
            this.labTo5.TabIndex = 66;
            this.labTo5.Tag = "2";
            this.labTo5.Text = "to";
            this.labTo5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numPosVRampMin2
            // 
            this.numPosVRampMin2.DecimalPlaces = 2;
            this.numPosVRampMin2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosVRampMin2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosVRampMin2.Location = new System.Drawing.Point(141, 92);
            this.numPosVRampMin2.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numPosVRampMin2.Name = "numPosVRampMin2";
            this.numPosVRampMin2.Size = new System.Drawing.Size(70, 23);
            this.numPosVRampMin2.TabIndex = 51;
            this.numPosVRampMin2.Tag = "2";
            this.numPosVRampMin2.ValueChanged += new System.EventHandler(this.numPosVRampMin2_ValueChanged);
            // 
            // labTo4
            // 
            this.labTo4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo4.Location = new System.Drawing.Point(444, 92);
            this.labTo4.Name = "labTo4";
            this.labTo4.Size = new System.Drawing.Size(22, 19);
            this.labTo4.TabIndex = 57;
            this.labTo4.Tag = "2";
            this.labTo4.Text = "to";
            this.labTo4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labMin11
            // 
            this.labMin11.AutoSize = true;
            this.labMin11.Location = new System.Drawing.Point(217, 95);
            this.labMin11.Name = "labMin11";
            this.labMin11.Size = new System.Drawing.Size(23, 13);
            this.labMin11.TabIndex = 52;
            this.labMin11.Tag = "2";
            this.labMin11.Text = "min";
            this.labMin11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFrom3
            // 
            this.labFrom3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFrom3.Location = new System.Drawing.Point(252, 92);
            this.labFrom3.Name = "labFrom3";
            this.labFrom3.Size = new System.Drawing.Size(66, 21);
            this.labFrom3.TabIndex = 54;
            this.labFrom3.Tag = "2";
            this.labFrom3.Text = "From:";
            this.labFrom3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labKVUnits8
            // 
            this.labKVUnits8.AutoSize = true;
            this.labKVUnits8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits8.Location = new System.Drawing.Point(548, 123);
            this.labKVUnits8.Name = "labKVUnits8";
            this.labKVUnits8.Size = new System.Drawing.Size(28, 15);
            this.labKVUnits8.TabIndex = 68;
            this.labKVUnits8.Tag = "2";
            this.labKVUnits8.Text = "kV -";
            // 
            // numPosKvRun2
            // 
            this.numPosKvRun2.DecimalPlaces = 1;
            this.numPosKvRun2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosKvRun2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosKvRun2.Location = new System.Drawing.Point(472, 92);
            this.numPosKvRun2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numPosKvRun2.Name = "numPosKvRun2";
            this.numPosKvRun2.Size = new System.Drawing.Size(70, 23);
            this.numPosKvRun2.TabIndex = 58;
            this.numPosKvRun2.Tag = "2";
            this.numPosKvRun2.ValueChanged += new System.EventHandler(this.numPosKvRun2_ValueChanged);
            // 
            // numNegKvRun2
            // 
            this.numNegKvRun2.DecimalPlaces = 1;
            this.numNegKvRun2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegKvRun2.Location = new System.Drawing.Point(472, 121);
            this.numNegKvRun2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numNegKvRun2.Name = "numNegKvRun2";
            this.numNegKvRun2.Size = new System.Drawing.Size(70, 23);
            this.numNegKvRun2.TabIndex = 67;
            this.numNegKvRun2.Tag = "2";
            this.numNegKvRun2.ValueChanged += new System.EventHandler(this.numNegKvRun2_ValueChanged);
            // 
            // labKVUnits7
            // 
            this.labKVUnits7.AutoSize = true;
            this.labKVUnits7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits7.Location = new System.Drawing.Point(548, 94);
            this.labKVUnits7.Name = "labKVUnits7";
            this.labKVUnits7.Size = new System.Drawing.Size(31, 15);
            this.labKVUnits7.TabIndex = 59;
            this.labKVUnits7.Tag = "2";
            this.labKVUnits7.Text = "kV +";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.numDutyCycle3);
            this.tabPage3.Controls.Add(this.labPcntNeg3);
            this.tabPage3.Controls.Add(this.labMin19);
            this.tabPage3.Controls.Add(this.numPhaseTimeMin3);
            this.tabPage3.Controls.Add(this.labPhaseTime3);
            this.tabPage3.Controls.Add(this.comboShape3);
            this.tabPage3.Controls.Add(this.labWaveShape3);
            this.tabPage3.Controls.Add(this.numFRampStartMin3);
            this.tabPage3.Controls.Add(this.labMin15);
            this.tabPage3.Controls.Add(this.numPosKvStart3);
            this.tabPage3.Controls.Add(this.labKVUnits31);
            this.tabPage3.Controls.Add(this.labFRampStart3);
            this.tabPage3.Controls.Add(this.labHz31);
            this.tabPage3.Controls.Add(this.numNegKvStart3);
            this.tabPage3.Controls.Add(this.labKVUnits33);
            this.tabPage3.Controls.Add(this.labMin20);
            this.tabPage3.Controls.Add(this.labFreqStart3);
            this.tabPage3.Controls.Add(this.numSepFreqStart3);
            this.tabPage3.Controls.Add(this.numVRampStartMin3);
            this.tabPage3.Controls.Add(this.numSepFreqRun3);
            this.tabPage3.Controls.Add(this.labTo31);
            this.tabPage3.Controls.Add(this.labVRampStart3);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.labMin18);
            this.tabPage3.Controls.Add(this.labFreqRamp3);
            this.tabPage3.Controls.Add(this.numNegVRampMin3);
            this.tabPage3.Controls.Add(this.numFreqRampTimeMin3);
            this.tabPage3.Controls.Add(this.labNegVoltRamp3);
            this.tabPage3.Controls.Add(this.labMin16);
            this.tabPage3.Controls.Add(this.labFrom32);
            this.tabPage3.Controls.Add(this.labPosVoltRamp3);
            this.tabPage3.Controls.Add(this.labTo33);
            this.tabPage3.Controls.Add(this.numPosVRampMin3);
            this.tabPage3.Controls.Add(this.labTo32);
            this.tabPage3.Controls.Add(this.labMin17);
            this.tabPage3.Controls.Add(this.labFrom31);
            this.tabPage3.Controls.Add(this.labKVUnits34);
            this.tabPage3.Controls.Add(this.numPosKvRun3);
            this.tabPage3.Controls.Add(this.numNegKvRun3);
            this.tabPage3.Controls.Add(this.labKVUnits32);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(618, 150);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Phase 3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // numDutyCycle3
            // 
            this.numDutyCycle3.Location = new System.Drawing.Point(337, 7);
            this.numDutyCycle3.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.numDutyCycle3.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numDutyCycle3.Name = "numDutyCycle3";
            this.numDutyCycle3.Size = new System.Drawing.Size(57, 20);
            this.numDutyCycle3.TabIndex = 40;
            this.numDutyCycle3.Tag = "2";
            this.numDutyCycle3.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // labPcntNeg3
            // 
            this.labPcntNeg3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPcntNeg3.Location = new System.Drawing.Point(237, 6);
            this.labPcntNeg3.Name = "labPcntNeg3";
            this.labPcntNeg3.Size = new System.Drawing.Size(94, 21);
            this.labPcntNeg3.TabIndex = 39;
            this.labPcntNeg3.Tag = "2";
            this.labPcntNeg3.Text = "Percent neg.:";
            this.labPcntNeg3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMin19
            // 
            this.labMin19.AutoSize = true;
            this.labMin19.Location = new System.Drawing.Point(548, 9);
            this.labMin19.Name = "labMin19";
            this.labMin19.Size = new System.Drawing.Size(23, 13);
            this.labMin19.TabIndex = 36;
            this.labMin19.Tag = "2";
            this.labMin19.Text = "min";
            this.labMin19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPhaseTimeMin3
            // 
            this.numPhaseTimeMin3.DecimalPlaces = 2;
            this.numPhaseTimeMin3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPhaseTimeMin3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPhaseTimeMin3.Location = new System.Drawing.Point(472, 6);
            this.numPhaseTimeMin3.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numPhaseTimeMin3.Name = "numPhaseTimeMin3";
            this.numPhaseTimeMin3.Size = new System.Drawing.Size(70, 23);
            this.numPhaseTimeMin3.TabIndex = 35;
            this.numPhaseTimeMin3.Tag = "2";
            this.numPhaseTimeMin3.ValueChanged += new System.EventHandler(this.numPhaseTimeMin3_ValueChanged);
            // 
            // labPhaseTime3
            // 
            this.labPhaseTime3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPhaseTime3.Location = new System.Drawing.Point(403, 5);
            this.labPhaseTime3.Name = "labPhaseTime3";
            this.labPhaseTime3.Size = new System.Drawing.Size(63, 21);
            this.labPhaseTime3.TabIndex = 34;
            this.labPhaseTime3.Tag = "2";
            this.labPhaseTime3.Text = "Time:";
            this.labPhaseTime3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboShape3
            // 
            this.comboShape3.FormattingEnabled = true;
            this.comboShape3.Items.AddRange(new object[] {
            "Square",
            "Triangle"});
            this.comboShape3.Location = new System.Drawing.Point(141, 6);
            this.comboShape3.Name = "comboShape3";
            this.comboShape3.Size = new System.Drawing.Size(89, 21);
            this.comboShape3.TabIndex = 1;
            this.comboShape3.Tag = "2";
            // 
            // labWaveShape3
            // 
            this.labWaveShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labWaveShape3.Location = new System.Drawing.Point(53, 6);
            this.labWaveShape3.Name = "labWaveShape3";
            this.labWaveShape3.Size = new System.Drawing.Size(82, 21);
            this.labWaveShape3.TabIndex = 0;
            this.labWaveShape3.Tag = "2";
            this.labWaveShape3.Text = "Wave shape:";
            this.labWaveShape3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numFRampStartMin3
            // 
            this.numFRampStartMin3.DecimalPlaces = 2;
            this.numFRampStartMin3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFRampStartMin3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFRampStartMin3.Location = new System.Drawing.Point(141, 33);
            this.numFRampStartMin3.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numFRampStartMin3.Name = "numFRampStartMin3";
            this.numFRampStartMin3.Size = new System.Drawing.Size(70, 23);
            this.numFRampStartMin3.TabIndex = 3;
            this.numFRampStartMin3.Tag = "2";
            // 
            // labMin15
            // 
            this.labMin15.AutoSize = true;
            this.labMin15.Location = new System.Drawing.Point(217, 36);
            this.labMin15.Name = "labMin15";
            this.labMin15.Size = new System.Drawing.Size(23, 13);
            this.labMin15.TabIndex = 4;
            this.labMin15.Tag = "2";
            this.labMin15.Text = "min";
            this.labMin15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPosKvStart3
            // 
            this.numPosKvStart3.DecimalPlaces = 1;
            this.numPosKvStart3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosKvStart3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosKvStart3.Location = new System.Drawing.Point(324, 92);
            this.numPosKvStart3.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numPosKvStart3.Name = "numPosKvStart3";
            this.numPosKvStart3.Size = new System.Drawing.Size(70, 23);
            this.numPosKvStart3.TabIndex = 20;
            this.numPosKvStart3.Tag = "2";
            // 
            // labKVUnits31
            // 
            this.labKVUnits31.AutoSize = true;
            this.labKVUnits31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits31.Location = new System.Drawing.Point(400, 95);
            this.labKVUnits31.Name = "labKVUnits31";
            this.labKVUnits31.Size = new System.Drawing.Size(31, 15);
            this.labKVUnits31.TabIndex = 21;
            this.labKVUnits31.Tag = "2";
            this.labKVUnits31.Text = "kV +";
            // 
            // labFRampStart3
            // 
            this.labFRampStart3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFRampStart3.Location = new System.Drawing.Point(14, 33);
            this.labFRampStart3.Name = "labFRampStart3";
            this.labFRampStart3.Size = new System.Drawing.Size(121, 21);
            this.labFRampStart3.TabIndex = 2;
            this.labFRampStart3.Tag = "2";
            this.labFRampStart3.Text = "Freq. ramp start:";
            this.labFRampStart3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labHz31
            // 
            this.labHz31.AutoSize = true;
            this.labHz31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labHz31.Location = new System.Drawing.Point(400, 66);
            this.labHz31.Name = "labHz31";
            this.labHz31.Size = new System.Drawing.Size(21, 15);
            this.labHz31.TabIndex = 13;
            this.labHz31.Tag = "2";
            this.labHz31.Text = "Hz";
            // 
            // numNegKvStart3
            // 
            this.numNegKvStart3.DecimalPlaces = 1;
            this.numNegKvStart3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegKvStart3.Location = new System.Drawing.Point(324, 121);
            this.numNegKvStart3.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numNegKvStart3.Name = "numNegKvStart3";
            this.numNegKvStart3.Size = new System.Drawing.Size(70, 23);
            this.numNegKvStart3.TabIndex = 29;
            this.numNegKvStart3.Tag = "2";
            // 
            // labKVUnits33
            // 
            this.labKVUnits33.AutoSize = true;
            this.labKVUnits33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits33.Location = new System.Drawing.Point(400, 125);
            this.labKVUnits33.Name = "labKVUnits33";
            this.labKVUnits33.Size = new System.Drawing.Size(28, 15);
            this.labKVUnits33.TabIndex = 30;
            this.labKVUnits33.Tag = "2";
            this.labKVUnits33.Text = "kV -";
            // 
            // labMin20
            // 
            this.labMin20.AutoSize = true;
            this.labMin20.Location = new System.Drawing.Point(548, 36);
            this.labMin20.Name = "labMin20";
            this.labMin20.Size = new System.Drawing.Size(23, 13);
            this.labMin20.TabIndex = 7;
            this.labMin20.Tag = "2";
            this.labMin20.Text = "min";
            this.labMin20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFreqStart3
            // 
            this.labFreqStart3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFreqStart3.Location = new System.Drawing.Point(252, 63);
            this.labFreqStart3.Name = "labFreqStart3";
            this.labFreqStart3.Size = new System.Drawing.Size(66, 21);
            this.labFreqStart3.TabIndex = 11;
            this.labFreqStart3.Tag = "2";
            this.labFreqStart3.Text = "Freq. Start";
            this.labFreqStart3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numSepFreqStart3
            // 
            this.numSepFreqStart3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSepFreqStart3.Location = new System.Drawing.Point(324, 63);
            this.numSepFreqStart3.Name = "numSepFreqStart3";
            this.numSepFreqStart3.Size = new System.Drawing.Size(70, 23);
            this.numSepFreqStart3.TabIndex = 12;
            this.numSepFreqStart3.Tag = "2";
            // 
            // numVRampStartMin3
            // 
            this.numVRampStartMin3.DecimalPlaces = 2;
            this.numVRampStartMin3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numVRampStartMin3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numVRampStartMin3.Location = new System.Drawing.Point(472, 33);
            this.numVRampStartMin3.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numVRampStartMin3.Name = "numVRampStartMin3";
            this.numVRampStartMin3.Size = new System.Drawing.Size(70, 23);
            this.numVRampStartMin3.TabIndex = 6;
            this.numVRampStartMin3.Tag = "2";
            // 
            // numSepFreqRun3
            // 
            this.numSepFreqRun3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSepFreqRun3.Location = new System.Drawing.Point(472, 62);
            this.numSepFreqRun3.Name = "numSepFreqRun3";
            this.numSepFreqRun3.Size = new System.Drawing.Size(70, 23);
            this.numSepFreqRun3.TabIndex = 14;
            this.numSepFreqRun3.Tag = "2";
            // 
            // labTo31
            // 
            this.labTo31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo31.Location = new System.Drawing.Point(444, 65);
            this.labTo31.Name = "labTo31";
            this.labTo31.Size = new System.Drawing.Size(22, 19);
            this.labTo31.TabIndex = 18;
            this.labTo31.Tag = "2";
            this.labTo31.Text = "to";
            this.labTo31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labVRampStart3
            // 
            this.labVRampStart3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVRampStart3.Location = new System.Drawing.Point(345, 32);
            this.labVRampStart3.Name = "labVRampStart3";
            this.labVRampStart3.Size = new System.Drawing.Size(121, 21);
            this.labVRampStart3.TabIndex = 5;
            this.labVRampStart3.Tag = "2";
            this.labVRampStart3.Text = "Voltage ramp start:";
            this.labVRampStart3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(548, 64);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 15);
            this.label20.TabIndex = 15;
            this.label20.Tag = "2";
            this.label20.Text = "Hz";
            // 
            // labMin18
            // 
            this.labMin18.AutoSize = true;
            this.labMin18.Location = new System.Drawing.Point(217, 124);
            this.labMin18.Name = "labMin18";
            this.labMin18.Size = new System.Drawing.Size(23, 13);
            this.labMin18.TabIndex = 27;
            this.labMin18.Tag = "2";
            this.labMin18.Text = "min";
            this.labMin18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFreqRamp3
            // 
            this.labFreqRamp3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFreqRamp3.Location = new System.Drawing.Point(53, 63);
            this.labFreqRamp3.Name = "labFreqRamp3";
            this.labFreqRamp3.Size = new System.Drawing.Size(82, 21);
            this.labFreqRamp3.TabIndex = 8;
            this.labFreqRamp3.Tag = "2";
            this.labFreqRamp3.Text = "Freq. Ramp:";
            this.labFreqRamp3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numNegVRampMin3
            // 
            this.numNegVRampMin3.DecimalPlaces = 2;
            this.numNegVRampMin3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegVRampMin3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numNegVRampMin3.Location = new System.Drawing.Point(141, 121);
            this.numNegVRampMin3.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numNegVRampMin3.Name = "numNegVRampMin3";
            this.numNegVRampMin3.Size = new System.Drawing.Size(70, 23);
            this.numNegVRampMin3.TabIndex = 26;
            this.numNegVRampMin3.Tag = "2";
            // 
            // numFreqRampTimeMin3
            // 
            this.numFreqRampTimeMin3.DecimalPlaces = 2;
            this.numFreqRampTimeMin3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFreqRampTimeMin3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFreqRampTimeMin3.Location = new System.Drawing.Point(141, 63);
            this.numFreqRampTimeMin3.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numFreqRampTimeMin3.Name = "numFreqRampTimeMin3";
            this.numFreqRampTimeMin3.Size = new System.Drawing.Size(70, 23);
            this.numFreqRampTimeMin3.TabIndex = 9;
            this.numFreqRampTimeMin3.Tag = "2";
            // 
            // labNegVoltRamp3
            // 
            this.labNegVoltRamp3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNegVoltRamp3.Location = new System.Drawing.Point(53, 121);
            this.labNegVoltRamp3.Name = "labNegVoltRamp3";
            this.labNegVoltRamp3.Size = new System.Drawing.Size(82, 21);
            this.labNegVoltRamp3.TabIndex = 25;
            this.labNegVoltRamp3.Tag = "2";
            this.labNegVoltRamp3.Text = "Neg. V Ramp:";
            this.labNegVoltRamp3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMin16
            // 
            this.labMin16.AutoSize = true;
            this.labMin16.Location = new System.Drawing.Point(217, 66);
            this.labMin16.Name = "labMin16";
            this.labMin16.Size = new System.Drawing.Size(23, 13);
            this.labMin16.TabIndex = 10;
            this.labMin16.Tag = "2";
            this.labMin16.Text = "min";
            this.labMin16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFrom32
            // 
            this.labFrom32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFrom32.Location = new System.Drawing.Point(252, 122);
            this.labFrom32.Name = "labFrom32";
            this.labFrom32.Size = new System.Drawing.Size(66, 21);
            this.labFrom32.TabIndex = 28;
            this.labFrom32.Tag = "2";
            this.labFrom32.Text = "From:";
            this.labFrom32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPosVoltRamp3
            // 
            this.labPosVoltRamp3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPosVoltRamp3.Location = new System.Drawing.Point(53, 92);
            this.labPosVoltRamp3.Name = "labPosVoltRamp3";
            this.labPosVoltRamp3.Size = new System.Drawing.Size(82, 21);
            this.labPosVoltRamp3.TabIndex = 16;
            this.labPosVoltRamp3.Tag = "2";
            this.labPosVoltRamp3.Text = "Pos. V Ramp:";
            this.labPosVoltRamp3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTo33
            // 
            this.labTo33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo33.Location = new System.Drawing.Point(444, 121);
            this.labTo33.Name = "labTo33";
            this.labTo33.Size = new System.Drawing.Size(22, 19);
            this.labTo33.TabIndex = 31;
            this.labTo33.Tag = "2";
            this.labTo33.Text = "to";
            this.labTo33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numPosVRampMin3
            // 
            this.numPosVRampMin3.DecimalPlaces = 2;
            this.numPosVRampMin3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosVRampMin3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosVRampMin3.Location = new System.Drawing.Point(141, 92);
            this.numPosVRampMin3.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numPosVRampMin3.Name = "numPosVRampMin3";
            this.numPosVRampMin3.Size = new System.Drawing.Size(70, 23);
            this.numPosVRampMin3.TabIndex = 17;
            this.numPosVRampMin3.Tag = "2";
            // 
            // labTo32
            // 
            this.labTo32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTo32.Location = new System.Drawing.Point(444, 92);
            this.labTo32.Name = "labTo32";
            this.labTo32.Size = new System.Drawing.Size(22, 19);
            this.labTo32.TabIndex = 22;
            this.labTo32.Tag = "2";
            this.labTo32.Text = "to";
            this.labTo32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labMin17
            // 
            this.labMin17.AutoSize = true;
            this.labMin17.Location = new System.Drawing.Point(217, 95);
            this.labMin17.Name = "labMin17";
            this.labMin17.Size = new System.Drawing.Size(23, 13);
            this.labMin17.TabIndex = 18;
            this.labMin17.Tag = "2";
            this.labMin17.Text = "min";
            this.labMin17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFrom31
            // 
            this.labFrom31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFrom31.Location = new System.Drawing.Point(252, 92);
            this.labFrom31.Name = "labFrom31";
            this.labFrom31.Size = new System.Drawing.Size(66, 21);
            this.labFrom31.TabIndex = 19;
            this.labFrom31.Tag = "2";
            this.labFrom31.Text = "From:";
            this.labFrom31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labKVUnits34
            // 
            this.labKVUnits34.AutoSize = true;
            this.labKVUnits34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits34.Location = new System.Drawing.Point(548, 123);
            this.labKVUnits34.Name = "labKVUnits34";
            this.labKVUnits34.Size = new System.Drawing.Size(28, 15);
            this.labKVUnits34.TabIndex = 33;
            this.labKVUnits34.Tag = "2";
            this.labKVUnits34.Text = "kV -";
            // 
            // numPosKvRun3
            // 
            this.numPosKvRun3.DecimalPlaces = 1;
            this.numPosKvRun3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPosKvRun3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPosKvRun3.Location = new System.Drawing.Point(472, 92);
            this.numPosKvRun3.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numPosKvRun3.Name = "numPosKvRun3";
            this.numPosKvRun3.Size = new System.Drawing.Size(70, 23);
            this.numPosKvRun3.TabIndex = 23;
            this.numPosKvRun3.Tag = "2";
            // 
            // numNegKvRun3
            // 
            this.numNegKvRun3.DecimalPlaces = 1;
            this.numNegKvRun3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numNegKvRun3.Location = new System.Drawing.Point(472, 121);
            this.numNegKvRun3.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numNegKvRun3.Name = "numNegKvRun3";
            this.numNegKvRun3.Size = new System.Drawing.Size(70, 23);
            this.numNegKvRun3.TabIndex = 32;
            this.numNegKvRun3.Tag = "2";
            // 
            // labKVUnits32
            // 
            this.labKVUnits32.AutoSize = true;
            this.labKVUnits32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKVUnits32.Location = new System.Drawing.Point(548, 94);
            this.labKVUnits32.Name = "labKVUnits32";
            this.labKVUnits32.Size = new System.Drawing.Size(31, 15);
            this.labKVUnits32.TabIndex = 24;
            this.labKVUnits32.Tag = "2";
            this.labKVUnits32.Text = "kV +";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(238, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 23);
            this.label4.TabIndex = 9;
            this.label4.Tag = "2";
            this.label4.Text = "Iterate:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Visible = false;
            // 
            // numPhaseIterations
            // 
            this.numPhaseIterations.Location = new System.Drawing.Point(297, 62);
            this.numPhaseIterations.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numPhaseIterations.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPhaseIterations.Name = "numPhaseIterations";
            this.numPhaseIterations.Size = new System.Drawing.Size(45, 20);
            this.numPhaseIterations.TabIndex = 10;
            this.numPhaseIterations.Tag = "2";
            this.numPhaseIterations.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPhaseIterations.ValueChanged += new System.EventHandler(this.numPhaseIterations_ValueChanged);
            // 
            // ctrlTaskSeparation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Header = "Separation";
            this.Name = "ctrlTaskSeparation";
            this.Size = new System.Drawing.Size(837, 265);
            this.Load += new System.EventHandler(this.ctrlTaskSeparation_Load);
            this.panelBasicControl.ResumeLayout(false);
            this.panelBasicControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFreqRampTimeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosVRampMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegVRampMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVRampStartMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKv_DC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPulseFieldStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFRampStartMin)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDutyCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseTimeMin)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDutyCycle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseTimeMin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFRampStartMin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvStart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvStart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqStart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVRampStartMin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqRun2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegVRampMin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreqRampTimeMin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosVRampMin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvRun2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvRun2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDutyCycle3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseTimeMin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFRampStartMin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvStart3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvStart3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqStart3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVRampStartMin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSepFreqRun3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegVRampMin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreqRampTimeMin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosVRampMin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosKvRun3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegKvRun3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhaseIterations)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
