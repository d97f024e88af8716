/*
 * Edits a clsMethodSep separation method in a Windows Forms dialog. One constructor loads the
 * method from a file path and falls back to the last-used method from configuration. The other
 * wraps a method object the caller already has and is meant for OK/Cancel use. Both constructors
 * derive two access flags from CurrentUser.AccessLevel, and ReflowDialog uses those flags to
 * choose which sections are moved into a top-down FlowLayoutPanel that replaces the form's
 * controls. initPhaseControls gathers the three phase tabs' controls into index-parallel arrays so
 * that phase loops, such as the voltage limits in SetControlLimits, can work by index.
 * TranslateText swaps captions for translated text, and ShowOnly opens a read-only copy.
 */
using System;
using System.Windows.Forms;
using System.IO;
using ClassLib_Utilities;
using IxtaLin.MethodClasses;

namespace IxtaLin
{
    public partial class FormEditSep : Form
    {
        #region Properties

        /// <summary>
        /// Returns the form's own reference to the method object, so a caller that reads it sees
        /// the same instance the form holds.
        /// </summary>
        public clsMethodSep Method => method;
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        #endregion    // Properties

        #region Constructors

        /// <summary>
        /// Builds the editor from a method file path. Save is hidden when the path does not exist,
        /// because the method then comes from the last-used method in configuration.
        /// </summary>
        public FormEditSep(string mthdName)
        {
            InitializeComponent();
            // Must run after InitializeComponent, or the arrays would hold null entries, and
            // before SetControlLimits, which loops over those arrays.
            initPhaseControls();
            // The two thresholds make the RALMENEX flag imply the Admin flag. For example, level 3
            // gives Admin true and RALMENEX false, level 4 or higher gives both, and level 1 gives
            // neither.
            RALMENEX_Access = CurrentUser.AccessLevel > 3;
            Admin_Access = CurrentUser.AccessLevel > 1;
            btnTimeShift.Visible = RALMENEX_Access;
            Load_OKCancel_Buttons = false;
            bShowOnly = false;

            InitCombo();	// before checking the name

            //Setup Buffer Selections and gel picker
            if (File.Exists(mthdName))
            {
                // When the given file exists it is used as the method file name.
                fileName = mthdName;
            }
            else
            {
                // Falls back to the configured last separation method and hides Save. Save stays
                // hidden later too, because ReflowDialog only ever switches Save off and never
                // back on.
                fileName = C_Config.lastSepMethod;
                btnSave.Visible = false;	// cannot save when loaded from last method
            }

            // Limits are set before BuildMethod runs, so the spin-box ranges already reflect the
            // supply maximum when the method is built.
            SetControlLimits();
            BuildMethod();
            TranslateText();
        }   // FormEditSep (mthdName)

        /// <summary>
        /// Wraps a caller-supplied method with an empty file name and OK/Cancel mode flagged.
        /// Unlike the path constructor, it does not call BuildMethod and does not set btnTimeShift
        /// visibility here.
        /// </summary>
        public FormEditSep(clsMethodSep pMethod)
        {
            InitializeComponent();
            initPhaseControls();
            RALMENEX_Access = CurrentUser.AccessLevel > 3;
            Admin_Access = CurrentUser.AccessLevel > 1;
            Load_OKCancel_Buttons = true;
            bShowOnly = false;

            InitCombo();	// before checking the name

            method = pMethod;
            fileName = "";
            SetControlLimits();
            TranslateText();
        }   // FormEditSep (pMethod)

        #endregion    // Constructors

        /// <summary>
        /// Only clears this form's field. Any other code holding the same method reference, for
        /// example through Method, is unaffected.
        /// </summary>
        ~FormEditSep()
        {
            if (method != null) { method = null; }
        }   // ~FormEditSep

        private void SetControlLimits()
        {//* Limits on GUI controls.
            // Divides the supply's MaxHv by 1000 to get the kV units the spin boxes show. For
            // example, a MaxHv of 30000 gives a maximum of 30.
            decimal maxVal = (decimal)(AppInfo.HvSupply.MaxHv / 1000d);

            numInjKV.Maximum = maxVal;
            numInjKV.Minimum = 0;

            numMarker1KV.Maximum = maxVal;
            numMarker1KV.Minimum = 0;

            numKVPrerun.Maximum = maxVal;
            numKVPrerun.Minimum = 0;

            // Both polarities are entered as non-negative magnitudes between 0 and the supply
            // maximum. The sign is shown by the kV+ and kV- labels and not by the value.
            for (int i = 0; i < PhaseCount; ++i) {
                nuPosKvStart[i].Maximum = maxVal;
                nuPosKvStart[i].Minimum = 0;

                nuNegKvStart[i].Maximum = maxVal;
                nuNegKvStart[i].Minimum = 0;

                nuPosKvRun[i].Maximum = maxVal;
                nuPosKvRun[i].Minimum = 0;

                nuNegKvRun[i].Maximum = maxVal;
                nuNegKvRun[i].Minimum = 0;
            }

            numNegKv_DC.Maximum = maxVal;
            numNegKv_DC.Minimum = 0;

            // The pull-down range runs from MinPres_PSI up to 0, so only zero or negative
            // pressures can be entered. For example, a MinPres_PSI of -10 allows -10 to 0.
            numPullDownPress1.Minimum = (decimal) AppInfo.PressTrans.MinPres_PSI;
            numPullDownPress2.Minimum = (decimal) AppInfo.PressTrans.MinPres_PSI;
            numPullDownPress1.Maximum = 0;
            numPullDownPress2.Maximum = 0;
        }   // SetControlLimits

        /// <summary>
        /// Index 0, 1 and 2 of every array refer to phase tabs 1, 2 and 3. The array lengths must
        /// match PhaseCount, because loops index them from 0 to PhaseCount - 1.
        /// </summary>
        private void initPhaseControls() {
            cbShape = new ComboBox[3] { comboShape, comboShape2, comboShape3 };
            nuTimeMin = new NumericUpDown[3] { numPhaseTimeMin, numPhaseTimeMin2, numPhaseTimeMin3 };
            nuDutyCycle = new NumericUpDown[3] { numDutyCycle, numDutyCycle2, numDutyCycle3 };
            nuVRampStartMin = new NumericUpDown[3] { numVRampStartMin, numVRampStartMin2, numVRampStartMin3 };
            nuFRampStartMin = new NumericUpDown[3] { numFRampStartMin, numFRampStartMin2, numFRampStartMin3 };
            nuPosVRampMin = new NumericUpDown[3] { numPosVRampMin, numPosVRampMin2, numPosVRampMin3 };
            nuNegVRampMin = new NumericUpDown[3] { numNegVRampMin, numNegVRampMin2, numNegVRampMin3 };
            nuPosKvStart = new NumericUpDown[3] { numPosKvStart, numPosKvStart2, numPosKvStart3 };
            nuNegKvStart = new NumericUpDown[3] { numNegKvStart, numNegKvStart2, numNegKvStart3 };
            nuPosKvRun = new NumericUpDown[3] { numPosKvRun, numPosKvRun2, numPosKvRun3 };
            nuNegKvRun = new NumericUpDown[3] { numNegKvRun, numNegKvRun2, numNegKvRun3 };
            nuFreqRampTimeMin = new NumericUpDown[3] { numFreqRampTimeMin, numFreqRampTimeMin2, numFreqRampTimeMin3 };
            nuSepFreqStart = new NumericUpDown[3] { numSepFreqStart, numSepFreqStart2, numSepFreqStart3 };
            nuSepFreqRun = new NumericUpDown[3] { numSepFreqRun, numSepFreqRun2, numSepFreqRun3 };
            lPcntNeg = new Label[3] { labPcntNeg, labPcntNeg2, labPcntNeg3 };
        }

        /// <summary>
        /// Builds the visible layout. Sections are added in order to an auto-sized top-down
        /// FlowLayoutPanel, and the form's controls are then replaced by that panel. Adding a
        /// control to the panel moves it out of its old parent, and any section not added is left
        /// off the form entirely. OKCancelOnly chooses between the OK/Cancel buttons and the
        /// Save/SaveAs/Load buttons.
        /// </summary>
        private void ReflowDialog(bool OKCancelOnly)
        {
            HidePulseFieldSettings(RALMENEX_Access);

            //Reflow: editsep
            var flowPanel = new FlowLayoutPanel();
            flowPanel.FlowDirection = FlowDirection.TopDown;
            flowPanel.AutoSize = true;

            // The tool strip is added first so it sits at the top of the flow.
            flowPanel.Controls.Add(toolStrip1);

            //Reflow: Group gel/prime/cond
            if (Admin_Access)
            {
                flowPanel.Controls.Add(conditioningGelPrimeGroupBox_0);
                flowPanel.Controls.Add(prerunPanel_1);

                if (!RALMENEX_Access)
                {
                    labWDCount1.Visible = false;
                    numDipCount1.Visible = false;
                    numRinseTime1.Visible = false;
                    labTime5.Visible = false;
                    labSec5.Visible = false;

                    //Reflow: Group rinse
                    labWDCount2.Visible = false;
                    numDipCount2.Visible = false;
                    numRinseTime2.Visible = false;
                    labTime6.Visible = false;
                    labSec6.Visible = false;
                }
            }

            //Reflow: Group rinse
            flowPanel.Controls.Add(firstRinsePanel_2);

            //Reflow: Marker
            flowPanel.Controls.Add(markerInjectionGBox_3);

            //Reflow: Group rinse
            flowPanel.Controls.Add(secondRinsePanel_4);

            // Sample injection and separation are shown only at Admin level and above, so lower
            // users cannot see or change them.
            if (Admin_Access)
            {
                if (!RALMENEX_Access)
                {
                    labWDCount1.Visible = false;
                    numDipCount1.Visible = false;
                    numRinseTime1.Visible = false;
                    labTime5.Visible = false;
                    labSec5.Visible = false;
                    //Reflow: Group rinse
                    labWDCount2.Visible = false;
                    numDipCount2.Visible = false;
                    numRinseTime2.Visible = false;
                    labTime6.Visible = false;
                    labSec6.Visible = false;
                }

                //Reflow: Group sample injection
                flowPanel.Controls.Add(sampleInjectionGBox_5);

                //Reflow: Group separation
                flowPanel.Controls.Add(separationPanel_6);
            }

            // For users below Admin level, both rinse panels and the marker group are cut down.
            // Each rinse checkbox is replaced by a plain "Rinse" label, and the marker group loses
            // its voltage/vacuum choice along with the voltage, pressure and time controls.
            if (!Admin_Access)
            {
            //Reflow: Tighten up Group rinse by upshifting the control after the label
            Label rLabel = new Label() { Text = "Rinse", Location = new System.Drawing.Point(6, 7) };
            firstRinsePanel_2.Controls.Add(rLabel);

            labelRow2.Location = new System.Drawing.Point(labelRow2.Location.X, 7);
            comboRowSel1.Location = new System.Drawing.Point(comboRowSel1.Location.X, 7);
            //Reflow: Group rinse
            checkWaterDip1.Visible = false;
            labelTray2.Visible = false;
            comboTraySel1.Visible = false;
            // The checkbox is hidden, so the user cannot change it; the row combo stays enabled or
            // disabled according to whatever state the checkbox had at this moment.
            comboRowSel1.Enabled = checkWaterDip1.Checked;
            // In the first rinse panel, numRinseTime1 and labSec5 are not hidden at this level,
            // while the matching second-panel controls are hidden below.
            labWDCount1.Visible = false;
            numDipCount1.Visible = false;
            labTime5.Visible = false;

            //Reflow: Tighten up Group marker injection by upshifting the control after the label
            Label mLabel = new Label() { Text = "Marker Injection", Location = new System.Drawing.Point(4, 10) };
            markerInjectionGBox_3.Controls.Add(mLabel);

            checkMarker1.Visible = false;

            // Removing these controls from the group box takes them off the form, so they cannot
            // be edited from this view.
            markerInjectionGBox_3.Controls.Remove(radioBtnVoltage1);
            markerInjectionGBox_3.Controls.Remove(radioBtnVac1);
            markerInjectionGBox_3.Controls.Remove(labVolt2);
            markerInjectionGBox_3.Controls.Remove(labPress1);
            markerInjectionGBox_3.Controls.Remove(numMarker1KV);
            markerInjectionGBox_3.Controls.Remove(numPullDownPress1);
            markerInjectionGBox_3.Controls.Remove(labNegKV2);
            markerInjectionGBox_3.Controls.Remove(labPSI1);
            markerInjectionGBox_3.Controls.Remove(labTime2);
            markerInjectionGBox_3.Controls.Remove(labSec2);
            markerInjectionGBox_3.Controls.Remove(numMarker1Time);
            markerInjectionGBox_3.Controls.Remove(label5);

            //Reflow: Tighten up Group rinse by upshifting the control after the label
            Label rLabel2 = new Label() { Text = "Rinse", Location = new System.Drawing.Point(6, 7) };
            // The same one-line layout as the first rinse panel is applied here, but the new label
            // is added to the panel only after the other controls have been adjusted.
            labelRow3.Location = new System.Drawing.Point(labelRow3.Location.X, 7);
            comboRowSel2.Location = new System.Drawing.Point(comboRowSel2.Location.X, 7);
            //Reflow: Group rinse
            checkWaterDip2.Visible = false;
            labelTray3.Visible = false;
            comboTraySel2.Visible = false;
            comboRowSel2.Enabled = checkWaterDip2.Checked;
            labWDCount2.Visible = false;
            numDipCount2.Visible = false;
            labTime6.Visible = false;
            numRinseTime2.Visible = false;
            labSec6.Visible = false;
            secondRinsePanel_4.Controls.Add(rLabel2);
        }

            // Runs after HidePulseFieldSettings, so when the config flag is set, the duty-cycle
            // boxes and their labels for all three phases end up visible whatever that call did to
            // them.
            if (C_Config.ShowAllPulseSettings) {
                for (int i = 0; i < PhaseCount; ++i) {
                    lPcntNeg[i].Visible = true;
                    nuDutyCycle[i].Visible = true;
                }
            } 

            // Cancel is always shown. OK appears only in OK/Cancel mode, while SaveAs and Load
            // appear only outside it.
            btnCancel.Visible = true;
            btnOK.Visible = OKCancelOnly;
            // Save can only be turned off here and never on, so a Save button hidden by the path
            // constructor's fallback stays hidden.
            if (btnSave.Visible) { btnSave.Visible = !OKCancelOnly; }
            btnSaveAs.Visible = !OKCancelOnly;
            btnLoad.Visible = !OKCancelOnly;
            btnTimeShift.Visible = RALMENEX_Access;

            // After Clear, only the flow panel remains on the form, and it holds every section
            // chosen above.
            this.Controls.Clear();
            this.Controls.Add(flowPanel);
        }  // ReflowDialog

        /// <summary>
        /// Looks up each English key in clsLanguage. An empty result leaves the control's existing
        /// caption unchanged, so missing translations fall back to the designer text.
        /// </summary>
        private void TranslateText()
        {
            string transl;
            #region text
            transl = ClassLib_Utilities.clsLanguage.GetText(Title);
            if (transl != String.Empty)
            {
                this.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Gel Prime Only");
            if (transl != String.Empty)
            {
                checkGelPrime.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Full Condition");
            if (transl != String.Empty)
            {
                checkCondition.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Gel prime to buffer");
            if (transl != String.Empty)
            {
                checkPrimeToBuf.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Gel Selection");
            if (transl != String.Empty)
            {
                label22.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Perform Prerun");
            if (transl != String.Empty)
            {
                checkPreRun.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Voltage");
            if (transl != String.Empty)
            {
                labVolt1.Text = transl;
                labVolt2.Text = transl;
                labVolt3.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Time");
            if (transl != String.Empty)
            {
                labTime1.Text = transl;
                labTime2.Text = transl;
                labTime3.Text = transl;
                labTime5.Text = transl;
                labTime6.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Row");
            if (transl != String.Empty)
            {
                labelRow2.Text = transl;
                labelRow4.Text = transl;
                labelRow3.Text = transl;
                labRow5.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Count");
            if (transl != String.Empty)
            {
                labWDCount1.Text = transl;
                labWDCount2.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Pressure");
            if (transl != String.Empty)
            {
                labPress1.Text = transl;
                labPress2.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("psi");
            if (transl != String.Empty)
            {
                labPSI1.Text = transl;
                labPSI2.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Perform Prerun");
            if (transl != String.Empty)
            {
                checkPreRun.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Rinse");
            if (transl != String.Empty)
            {
                checkWaterDip1.Text = transl;
                checkWaterDip2.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Marker Injection");
            if (transl != String.Empty)
            {
                checkMarker1.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Voltage Injection");
            if (transl != String.Empty)
            {
                radioBtnVoltage1.Text = transl;
                radioBtnVoltage3.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Sample Injection");
            if (transl != String.Empty)
            {
                checkSampInj.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Vacuum Injection");
            if (transl != String.Empty)
            {
                radioBtnVac1.Text = transl;
                radioBtnVac3.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Separation");
            if (transl != String.Empty)
            {
                checkSeparation.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Load");
            if (transl != String.Empty)
            {
                btnLoad.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("SaveAs");
            if (transl != String.Empty)
            {
                btnSaveAs.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("OK");
            if (transl != String.Empty)
            {
                btnOK.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Cancel");
            if (transl != String.Empty)
            {
                btnCancel.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Tray");
            if (transl != String.Empty)
            {
                labelTray3.Text = transl;
                labelTray2.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("kV");
            if (transl != String.Empty)
            {
                // The translated unit gets a polarity suffix. For example, "kV" becomes "kV-" on
                // the negative labels and "kV+" on the positive one.
                labNegKV2.Text = transl+"-";
                labNegKV3.Text = transl+"-";

                labKVUnits2.Text = transl + "-";
                labKVUnits1.Text = transl + "+";
            }    
            transl = ClassLib_Utilities.clsLanguage.GetText("Sec");
            if (transl != String.Empty)
            {
                labSec1.Text = transl;
                labSec2.Text = transl;
                labSec3.Text = transl;
            }
            transl = ClassLib_Utilities.clsLanguage.GetText("Min");
            if (transl != String.Empty)
            {
                labMin1.Text = transl;
            }
            #endregion
            // Repaints and re-runs autoscaling after the captions change, since translated texts
            // can differ in length.
            this.Refresh();
            this.PerformAutoScale();
        }   // TranslateText
        private const string Title = "Separation Method";
        private const string NegKV = "KV-";
        private const string PosKV = "KV+";
        /// <summary>
        /// Must equal the length of every phase array built in initPhaseControls. A larger value
        /// would make the phase loops index past the end of the arrays.
        /// </summary>
        private const int PhaseCount = 3;
        /// <summary>
        /// Set to true only by the constructor that takes a method object and false by the path
        /// constructor.
        /// </summary>
        private bool Load_OKCancel_Buttons;
        private string fileName;
        private clsMethodSep method, oldMethod;
        /// <summary>
        /// Held per instance. ShowOnly sets it to true on the form it opens, while each
        /// constructor sets it to false on its own form only.
        /// </summary>
        private bool bShowOnly;
        private bool RALMENEX_Access, Admin_Access;
        private string[] gelNames = { "Gel 1", "Gel 2" };
        /// <summary>
        /// Paired by index with gelNames, so the two arrays must keep the same length and order.
        /// </summary>
        private int[] GelPositions = { 3, 4 };
        private int methodID = -9999;
        System.Windows.Forms.ComboBox[] cbShape;
        NumericUpDown[] nuTimeMin, nuDutyCycle, nuVRampStartMin, nuFRampStartMin, nuPosVRampMin, nuNegVRampMin, 
            nuPosKvStart, nuNegKvStart, nuPosKvRun, nuNegKvRun, nuFreqRampTimeMin, 
            nuSepFreqStart, nuSepFreqRun;
        Label[] lPcntNeg;


        /// <summary>
        /// Show the method in a non-editable format.
        /// NOTE:  Note, the ShowOnly flag is set to allow for a different return condition on form close
        /// </summary>
        /// <param name="mthdName">full path to the method to show</param>
        public static void ShowOnly(string mthdName)
        {
            // Uses the path constructor, so a missing file falls back to the last-used method. The
            // form's flag is set only after construction, because the constructor resets it to
            // false.
            FormEditSep frm = new FormEditSep(mthdName);
            // Only direct children are disabled, but a disabled parent control also disables
            // everything inside it in Windows Forms.
            for (int i = 0; i < frm.Controls.Count; ++i)
            { frm.Controls[i].Enabled = false; }
            // The tool strip is re-enabled so that Cancel still works to close the read-only view.
            frm.toolStrip1.Enabled = true;

            frm.btnCancel.Visible = true;
            frm.btnOK.Visible = false;
            frm.btnSave.Visible = false;
            frm.btnSaveAs.Visible = false;
            frm.btnLoad.Visible = false;
            frm.bShowOnly = true;
            // The form is shown modelessly, so this method returns at once.
            frm.Show();
        }   // ShowOnly

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.RadioButton radioBtnVac3;
        private System.Windows.Forms.RadioButton radioBtnVoltage3;
        private System.Windows.Forms.Label labSec3;
        private System.Windows.Forms.Label labVolt3;
        private System.Windows.Forms.NumericUpDown numInjKV;
        private System.Windows.Forms.Label labTime3;
        private System.Windows.Forms.NumericUpDown numInjTime;
        private System.Windows.Forms.Label labNegKV3;
        private System.Windows.Forms.GroupBox sampleInjectionGBox_5;
        private System.Windows.Forms.GroupBox markerInjectionGBox_3;

        private System.Windows.Forms.CheckBox checkSampInj;
        private System.Windows.Forms.Label labSec2;
        private System.Windows.Forms.NumericUpDown numMarker1KV;
        private System.Windows.Forms.Label labTime2;
        private System.Windows.Forms.NumericUpDown numMarker1Time;
        private System.Windows.Forms.Label labNegKV2;
        private System.Windows.Forms.RadioButton radioBtnVoltage1;
        private System.Windows.Forms.RadioButton radioBtnVac1;
        private System.Windows.Forms.Label labSec1;
        private System.Windows.Forms.Label labTime1;
        private System.Windows.Forms.Label labVolt1;

        private System.Windows.Forms.NumericUpDown numTimePrerun;
        private System.Windows.Forms.NumericUpDown numKVPrerun;
        private System.Windows.Forms.CheckBox checkPreRun;
        private System.Windows.Forms.CheckBox checkGelPrime;

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox comboGel;
        private System.Windows.Forms.NumericUpDown numPullDownPress1;
        private System.Windows.Forms.NumericUpDown numPullDownPress2;

        private System.Windows.Forms.CheckBox checkMarker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuDelete;

        private System.Windows.Forms.CheckBox checkCondition;

        private System.Windows.Forms.Label labelRow4;
        private System.Windows.Forms.ComboBox comboMarkerRow;
        private System.Windows.Forms.Label labVolt2;
        private System.Windows.Forms.NumericUpDown numDipCount1;
        private System.Windows.Forms.Label labWDCount1;
        private System.Windows.Forms.CheckBox checkWaterDip1;
        private System.Windows.Forms.Label labelRow2;
        private System.Windows.Forms.ComboBox comboTraySel1;
        private System.Windows.Forms.ComboBox comboRowSel1;
        private System.Windows.Forms.Label labelTray2;
        private System.Windows.Forms.ComboBox comboRowSel2;
        private System.Windows.Forms.NumericUpDown numDipCount2;
        private System.Windows.Forms.ComboBox comboTraySel2;
        private System.Windows.Forms.Label labelRow3;
        private System.Windows.Forms.CheckBox checkWaterDip2;
        private System.Windows.Forms.Label labWDCount2;
        private System.Windows.Forms.Label labelTray3;
        private System.Windows.Forms.GroupBox conditioningGelPrimeGroupBox_0;
        private System.Windows.Forms.CheckBox checkPrimeToBuf;
        private System.Windows.Forms.Button btnFillCapSettings;
        private System.Windows.Forms.Panel secondRinsePanel_4;
        private System.Windows.Forms.Panel firstRinsePanel_2;
        private System.Windows.Forms.Panel prerunPanel_1;

        private System.Windows.Forms.NumericUpDown numRinseTime2;
        private System.Windows.Forms.Label labSec6;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labTime6;
        private System.Windows.Forms.Label labTime5;
        private System.Windows.Forms.NumericUpDown numRinseTime1;
        private System.Windows.Forms.Label labSec5;
        private System.Windows.Forms.GroupBox separationPanel_6;
        private System.Windows.Forms.CheckBox checkSeparation;

        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labMin1;
        private System.Windows.Forms.NumericUpDown numSepTimeMin;
        private System.Windows.Forms.Label labRow5;
        private System.Windows.Forms.ComboBox comboSepBufferRow;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnOK;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnSaveAs;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripButton btnCancel;

        private System.Windows.Forms.Label labPSI1;
        private System.Windows.Forms.Label labPress1;
        private System.Windows.Forms.Label labPSI2;
        private System.Windows.Forms.Label labPress2;
        private System.Windows.Forms.ToolStripButton btnTimeShift;
        private System.Windows.Forms.CheckBox checkUsePulse;
        private System.Windows.Forms.Button btnPrerunVoltsPos;

        private System.Windows.Forms.Label labMin3;
        private System.Windows.Forms.NumericUpDown numPulseFieldStart;
        private System.Windows.Forms.Label labPulseFieldStart;
        private System.Windows.Forms.NumericUpDown numNegKv_DC;
        private System.Windows.Forms.Label labVolt4_DC;

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label labMin13;
        /// <summary>
        /// Phase 1 controls like this one sit at index 0 of the arrays built by initPhaseControls.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numPhaseTimeMin;
        private System.Windows.Forms.Label labPhaseTime;
        private System.Windows.Forms.ComboBox comboShape;
        private System.Windows.Forms.Label labWaveShape;

        private System.Windows.Forms.NumericUpDown numFRampStartMin;
        private System.Windows.Forms.Label labMin4;
        private System.Windows.Forms.NumericUpDown numPosKvStart;
        private System.Windows.Forms.Label labKVUnits1;
        private System.Windows.Forms.Label labFRampStart;
        private System.Windows.Forms.Label labHz1;
        private System.Windows.Forms.NumericUpDown numNegKvStart;
        private System.Windows.Forms.Label labKVUnits2;
        private System.Windows.Forms.Label labMin5;
        private System.Windows.Forms.Label labFreqStart;
        private System.Windows.Forms.NumericUpDown numSepFreqStart;

        private System.Windows.Forms.NumericUpDown numVRampStartMin;
        private System.Windows.Forms.NumericUpDown numSepFreqRun;
        private System.Windows.Forms.Label labTo;
        private System.Windows.Forms.Label labVRampStart;
        private System.Windows.Forms.Label labHz2;
        private System.Windows.Forms.Label labMin7;
        private System.Windows.Forms.Label labFreqRamp;
        private System.Windows.Forms.NumericUpDown numNegVRampMin;
        private System.Windows.Forms.NumericUpDown numFreqRampTimeMin;
        private System.Windows.Forms.Label labNegVoltRamp;
        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label labFrom2;
        private System.Windows.Forms.Label labPosVoltRamp;
        private System.Windows.Forms.Label labTo2;
        private System.Windows.Forms.NumericUpDown numPosVRampMin;
        private System.Windows.Forms.Label labTo1;
        private System.Windows.Forms.Label labMin6;
        private System.Windows.Forms.Label labFrom1;
        private System.Windows.Forms.Label labKVUnits4;
        private System.Windows.Forms.NumericUpDown numPosKvRun;
        private System.Windows.Forms.NumericUpDown numNegKvRun;
        private System.Windows.Forms.Label labKVUnits3;

        /// <summary>
        /// Phase 2 tab; its spin boxes, shape combo and percent label sit at index 1 of the phase
        /// arrays.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numPhaseTimeMin2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboShape2;
        private System.Windows.Forms.Label labWaveShape2;
        private System.Windows.Forms.NumericUpDown numFRampStartMin2;
        private System.Windows.Forms.Label labMin8;
        private System.Windows.Forms.NumericUpDown numPosKvStart2;
        private System.Windows.Forms.Label labKVUnits5;
        private System.Windows.Forms.Label labFRampStart2;
        private System.Windows.Forms.Label label7;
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

        /// <summary>
        /// Not part of any phase array, so the per-phase loops do not touch it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numPhaseIterations;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numDutyCycle;
        private System.Windows.Forms.Label labPcntNeg;
        private System.Windows.Forms.NumericUpDown numDutyCycle2;
        private System.Windows.Forms.Label labPcntNeg2;

        /// <summary>
        /// Phase 3 tab; its controls sit at index 2 of the phase arrays, the last index allowed by
        /// PhaseCount.
        /// </summary>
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
        /// <summary>
        /// As index 2 of nuPosKvRun and nuNegKvRun, these boxes get the same 0 to supply-maximum
        /// range that SetControlLimits applies to the other phases.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numPosKvRun3;
        private System.Windows.Forms.NumericUpDown numNegKvRun3;
        private System.Windows.Forms.Label labKVUnits32;
    }
}
