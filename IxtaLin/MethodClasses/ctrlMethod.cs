/*
 * A task panel for one queued method. Its header names the method type and name, adding the tray
 * and gel for a separation method or a gel name for a conditioning method, and its body lists one
 * summary line per task. Every method except a utility method gets two toolbar buttons. One opens
 * the method in a view dialog and, after an edit, takes the edited method back while keeping the
 * tray row and sample records chosen for the run. The other edits the run notes. The colour
 * methods set the toolbar background and choose text colours and button images to match.
 */
using IxtaLin.Properties;
using ClassLib_Utilities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IxtaLin.MethodClasses
{
    /// <summary>
    /// This task state will load the method
    /// </summary>
    public class ctrlMethod : ctrlTaskBase
    {
        #region VARIABLES

        /// <summary>
        /// Replaced by the edited method when the view dialog reports an edit, and cleared on
        /// Dispose.
        /// </summary>
        private clsMethod method;
        /// <summary>
        /// Both buttons stay null for utility methods, because only other method types get them.
        /// </summary>
        private ToolStripButton btnMethodView;
        private ToolStripButton btnEditNotes;
        #endregion

        #region Getter
        /// <summary>
        /// Return the method
        /// </summary>
        public clsMethod Method { get { return this.method; } }
        /// <summary>
        /// Set only by SetMethodColor; TraySchemeUpdate changes the colours on screen but not this
        /// value.
        /// </summary>
        public Color MethodColor { get; set; }
        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public ctrlMethod(clsMethod cMethod)
        {
            this.InitializeComponent();
            method = cMethod;

            // Utility methods get no summary or notes button.
            if (method.MethodType != methodTypes.UTILITY)
            {
                this.btnMethodView = new ToolStripButton();
                this.btnMethodView.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
                this.btnMethodView.Image = Resources.Samp;
                this.btnMethodView.ImageTransparentColor = System.Drawing.Color.White;
                this.btnMethodView.Name = "btnMethodView";
                this.btnMethodView.Size = new System.Drawing.Size(122, 22);
                this.btnMethodView.Text = "Method summary";
                this.btnMethodView.ForeColor = Color.White;
                this.btnMethodView.ToolTipText = "View method summary information";
                this.btnMethodView.Click += new System.EventHandler(this.btnMethodView_Click);
                // Added after the designer's toolbar items and aligned to the right.
                this.toolStrip.Items.Add(this.btnMethodView);


                this.btnEditNotes = new ToolStripButton();
                this.btnEditNotes.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
                this.btnEditNotes.Image = Resources.edit;
                this.btnEditNotes.ImageTransparentColor = System.Drawing.Color.White;
                this.btnEditNotes.Name = "btnEditNotes";
                this.btnEditNotes.Size = new System.Drawing.Size(122, 22);
                this.btnEditNotes.Text = "View/Edit Notes";
                this.btnEditNotes.ForeColor = Color.White;
                this.btnEditNotes.ToolTipText = "Edit method notes";
                this.btnEditNotes.Click += new System.EventHandler(this.editNotes_Click);
                this.toolStrip.Items.Add(this.btnEditNotes);
            }

            // Update the text fields.
            this.UpdateText();
        }

        /// <summary>
        /// Builds the same panel as the first constructor, except that the summary button keeps its
        /// default text colour.
        /// </summary>
        public ctrlMethod(clsMethod cMethod, Color Tray1MethodColor, Color Tray2MethodColor, Color Tray3MethodColor)
        {
            this.InitializeComponent();

            method = cMethod;

            if (method.MethodType != methodTypes.UTILITY)
            {
                this.btnMethodView = new ToolStripButton();
                this.btnMethodView.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
                this.btnMethodView.Image = Resources.Samp;
                this.btnMethodView.ImageTransparentColor = System.Drawing.Color.White;
                this.btnMethodView.Name = "btnMethodView";
                this.btnMethodView.Size = new System.Drawing.Size(122, 22);
                this.btnMethodView.Text = "Method summary";
                this.btnMethodView.ToolTipText = "View method summary information";
                this.btnMethodView.Click += new System.EventHandler(this.btnMethodView_Click);
                this.toolStrip.Items.Add(this.btnMethodView);


                this.btnEditNotes = new ToolStripButton();
                this.btnEditNotes.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
                this.btnEditNotes.Image = Resources.edit;
                this.btnEditNotes.ImageTransparentColor = System.Drawing.Color.White;
                this.btnEditNotes.Name = "btnEditNotes";
                this.btnEditNotes.Size = new System.Drawing.Size(122, 22);
                this.btnEditNotes.Text = "View/Edit Notes";
                this.btnEditNotes.ForeColor = Color.White;
                this.btnEditNotes.ToolTipText = "Edit method notes";
                this.btnEditNotes.Click += new System.EventHandler(this.editNotes_Click);
                this.toolStrip.Items.Add(this.btnEditNotes);
            }

            // Update the text fields.
            this.UpdateText();
        }

        /// <summary>
        /// Stores the colour before repainting with it, so MethodColor matches the last colour
        /// applied here.
        /// </summary>
        public void SetMethodColor(Color color)
        {
            MethodColor = color;
            UpdateBackgroundAndForeground(color);
        }

        public void UpdateBackgroundAndForeground(Color color)
        {
            this.toolStrip.BackColor = color;
            // The header and both buttons take their text colour from
            // clsColorConverter.GetForeColor for the new background.
            this.HeaderForeColor = clsColorConverter.GetForeColor(color);
            invertButtonImageColor(color);
            if (this.btnMethodView != null)
                this.btnMethodView.ForeColor = clsColorConverter.GetForeColor(color);
            if (this.btnEditNotes != null)
                this.btnEditNotes.ForeColor = clsColorConverter.GetForeColor(color);
        }

        /// <summary>
        /// Colours the panel by the tray of the method's selected row: tray 4 rows take the first
        /// colour, tray 5 rows the second and tray 6 rows the third, e.g. Tray5C takes
        /// Tray2MethodColor. Any other position, Park included, leaves the colours as they are.
        /// </summary>
        public void TraySchemeUpdate(Color Tray1MethodColor, Color Tray2MethodColor, Color Tray3MethodColor)
        {
            switch (this.Method.SelRow)
            {
                case ClassLib_HW.FS10K_StagePositions.Tray4A:
                case ClassLib_HW.FS10K_StagePositions.Tray4B:
                case ClassLib_HW.FS10K_StagePositions.Tray4C:
                case ClassLib_HW.FS10K_StagePositions.Tray4D:
                case ClassLib_HW.FS10K_StagePositions.Tray4E:
                case ClassLib_HW.FS10K_StagePositions.Tray4F:
                case ClassLib_HW.FS10K_StagePositions.Tray4G:
                case ClassLib_HW.FS10K_StagePositions.Tray4H:
                    this.toolStrip.BackColor = Tray1MethodColor;
                    this.HeaderForeColor = clsColorConverter.GetForeColor(Tray1MethodColor);
                    invertButtonImageColor(Tray1MethodColor);
                    this.btnMethodView.ForeColor = clsColorConverter.GetForeColor(Tray1MethodColor);
                    this.btnEditNotes.ForeColor = clsColorConverter.GetForeColor(Tray1MethodColor);
                    break;

                case ClassLib_HW.FS10K_StagePositions.Tray5A:
                case ClassLib_HW.FS10K_StagePositions.Tray5B:
                case ClassLib_HW.FS10K_StagePositions.Tray5C:
                case ClassLib_HW.FS10K_StagePositions.Tray5D:
                case ClassLib_HW.FS10K_StagePositions.Tray5E:
                case ClassLib_HW.FS10K_StagePositions.Tray5F:
                case ClassLib_HW.FS10K_StagePositions.Tray5G:
                case ClassLib_HW.FS10K_StagePositions.Tray5H:
                    this.toolStrip.BackColor = Tray2MethodColor;
                    this.HeaderForeColor = clsColorConverter.GetForeColor(Tray2MethodColor);
                    invertButtonImageColor(Tray2MethodColor);
                    this.btnMethodView.ForeColor = clsColorConverter.GetForeColor(Tray2MethodColor);
                    this.btnEditNotes.ForeColor = clsColorConverter.GetForeColor(Tray2MethodColor);
                    break;
                case ClassLib_HW.FS10K_StagePositions.Tray6A:
                case ClassLib_HW.FS10K_StagePositions.Tray6B:
                case ClassLib_HW.FS10K_StagePositions.Tray6C:
                case ClassLib_HW.FS10K_StagePositions.Tray6D:
                case ClassLib_HW.FS10K_StagePositions.Tray6E:
                case ClassLib_HW.FS10K_StagePositions.Tray6F:
                case ClassLib_HW.FS10K_StagePositions.Tray6G:
                case ClassLib_HW.FS10K_StagePositions.Tray6H:
                    this.toolStrip.BackColor = Tray3MethodColor;
                    this.HeaderForeColor = clsColorConverter.GetForeColor(Tray3MethodColor);
                    invertButtonImageColor(Tray3MethodColor);
                    this.btnMethodView.ForeColor = clsColorConverter.GetForeColor(Tray3MethodColor);
                    this.btnEditNotes.ForeColor = clsColorConverter.GetForeColor(Tray3MethodColor);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Uses the black cancel and resize images, with white as the transparent colour, when
        /// clsColorConverter.ChangeImageColor returns true for the background; otherwise it uses
        /// the default images with black as transparent.
        /// </summary>
        private void invertButtonImageColor(Color backgroundColor)
        {
            if (clsColorConverter.ChangeImageColor(backgroundColor))
            {
                btnCancel.ImageTransparentColor = System.Drawing.Color.White;
                btnCancel.Image = Resources._ButtonCnxBlack;
                btnResize.ImageTransparentColor = System.Drawing.Color.White;
                btnResize.Image = Resources._ButtonMaxBlack;
            }
            else
            {
                btnCancel.ImageTransparentColor = System.Drawing.Color.Black;
                btnCancel.Image = Resources._ButtonCnx;
                btnResize.ImageTransparentColor = System.Drawing.Color.Black;
                btnResize.Image = Resources._ButtonMax;
            }
        }

        /// <summary>
        /// Update the text field
        /// </summary>
        private void UpdateText()
        {
            // Set the title
            string title = method.MethodType.ToString() + ", Method: '" + method.Name + "'";

            // Get the GEL for separation method only
            if ((method.MethodType == ClassLib_HW.methodTypes.SEPARATION))
            {
                // For a separation method the title adds the tray name from StageNames, indexed by
                // the selected row's enum value, and then the gel number, giving for example
                // "SEPARATION, Method: 'Run1', Tray: …, Gel: 1".
                int gel = (method as clsMethodSep).gelSelect;

                // Append the tray Id
                title = title + ", Tray: " + ClassLib_Utilities.clsAppInfo.StageNames[(int)method.SelRow];

                title = title + ", Gel: " + gel;
            }
            // Get the GEL Name for Conditioning method
            else if ((method.MethodType == ClassLib_HW.methodTypes.CONDITION)) // Conditioning method
            {
                // For a conditioning method the gel name of the last enabled step is appended; a
                // later enabled step overwrites an earlier one.
                string sTemp = "";

                for (int i = 0; i < (method as clsMethodCond).DoStep.Length; i++)
                {
                    // gelSelect is 1-based, so gel 2 maps to GelNames[1], while 0 gives -1, which
                    // the range check below rejects.
                    int gel = (method as clsMethodCond).gelSelect[i] - 1;

                    if ((method as clsMethodCond).DoStep[i])
                    {
                        if ((gel >= 0) && (gel < clsMethodCond.GelNames.Length))
                            sTemp = clsMethodCond.GelNames[gel];
                    }
                }
                // Nothing is appended when no enabled step has a gel number inside the name list.
                if (sTemp != "")
                {
                    // Append the GEL ID
                    title = title + ", " + sTemp;
                }
            }
            
            // Set the header.
            this.Header = title;

            // Get the summary of all the tasks
            string tmpStr = "";
            // Each task adds its summary followed by a newline; an empty task list leaves the
            // label blank.
            for (int i = 0; i < method.Tasks.Count; i++)
            {
                tmpStr += method.Tasks[i].Summary;
                tmpStr += "\n";
            }

            // Update the panel
            this.labSummaryTxt.Text = tmpStr;
        }

        /// <summary>
        /// Load the current method file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnMethodView_Click(object sender, EventArgs e)
        {
            // Get the current TRAY and SAMPLE positions 
            FS10K_StagePositions tray = FS10K_StagePositions.Park;
            // Park and null mean that nothing was saved, so for methods other than separation the
            // restore below is skipped.
            SampRec[] sampInfo = null;

            // Check of there is a current method
            if (method != null)
            {
                // Check if it is a separation method
                if (method.MethodType == methodTypes.SEPARATION)
                {
                    // Store the selected Tray and SampInfo that we might lose in the FormViewMethd
                    tray = method.SelRow;
                    // The tray and sample records are saved before the dialog because the method
                    // returned by the form may not carry them.
                    sampInfo = method.SampInfo.ToArray();
                }

                FormViewMethod FormViewMethod = new FormViewMethod(method);

                //in other to be able to prevent users from editing their scheduled and running tasks
                //we disable the ok button on the form
                //the details on the form remain viewable to the user.
                FormViewMethod.ShowEdit = !clsAppInfo.ViewMethodOnly;

                // Modal, so the code below runs only after the dialog closes.
                FormViewMethod.ShowDialog();

                // Update the method and refresh the summay information
                if (FormViewMethod.Edited)
                {
                    // From here the panel holds the form's method object in place of the one it
                    // was built with.
                    method = FormViewMethod.Method;

                    // Check if it is a separation method
                    if (method.MethodType == methodTypes.SEPARATION)
                    {
                        // Restore the selected Tray and SampInfo lost because FormViewMethod
                        if (tray != FS10K_StagePositions.Park)
                            method.SetSelectedRow(tray);
                        if (sampInfo != null)
                            method.SetSampInfo(sampInfo);
                    }

                    // The header and summary are rebuilt only after an edit.
                    this.UpdateText();
                }
                FormViewMethod.Dispose();
            }
        }

        void editNotes_Click(object sender, EventArgs e)
        {
            FormNoteEditor tmpNote = new FormNoteEditor(method.RunNotes);
            tmpNote.ShowDialog();
            // The notes are taken from the editor after it closes, however it was closed, so the
            // method's notes are always replaced with the editor's text.
            method.RunNotes = tmpNote.getNote();
            tmpNote.Dispose();
        }

        /// <summary>
        /// Clean up.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Drops the method reference so the disposed panel no longer holds it.
            this.method = null;

            base.Dispose(disposing);
        }

        #region Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labSummaryTxt = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelBasicControl.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContents
            // 
            this.panelBasicControl.Controls.Add(this.panel1);
            this.panelBasicControl.Size = new System.Drawing.Size(441, 89);
            this.panelBasicControl.Controls.SetChildIndex(this.panelToolBar, 0);
            this.panelBasicControl.Controls.SetChildIndex(this.panel1, 0);
            // 
            // panelToolBar
            // 
            this.panelToolBar.Size = new System.Drawing.Size(441, 25);
            // 
            // labSummaryTxt
            // 
            this.labSummaryTxt.AutoSize = true;
            this.labSummaryTxt.Location = new System.Drawing.Point(3, 3);
            this.labSummaryTxt.Name = "labSummaryTxt";
            this.labSummaryTxt.Size = new System.Drawing.Size(318, 13);
            this.labSummaryTxt.TabIndex = 4;
            this.labSummaryTxt.Text = "Now is the time for all good men to come to the aid of their country";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.labSummaryTxt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(441, 64);
            this.panel1.TabIndex = 5;
            // 
            // ctrlMethod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrlMethod";
            this.Size = new System.Drawing.Size(441, 89);
            this.panelBasicControl.ResumeLayout(false);
            this.panelBasicControl.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private IContainer components;
        /// <summary>
        /// Auto-sized inside panel1, which fills the panel and scrolls, so a long summary can be
        /// scrolled. UpdateText replaces its design-time text.
        /// </summary>
        private Label labSummaryTxt;
        private Panel panel1;
    }
}
