/*
 * Edits a queued method's run notes. getNote gives the edited text after OK, and the notes as
 * they were otherwise.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IxtaLin
{
    /// <summary>
    /// Keeps the note it was given, with null turned into an empty string, and shows it in a
    /// resizable multiline box. getNote picks between that note and the box's text by the dialog
    /// result.
    /// </summary>
    public class FormNoteEditor : Form
    {
        private readonly string original;
        private TextBox txtNote;
        private Button btnOK;
        private Button btnCancel;

        public FormNoteEditor(string note)
        {
            InitializeComponent();
            original = note ?? string.Empty;
            txtNote.Text = original;
        }

        public string getNote()
        {
            return DialogResult == DialogResult.OK ? txtNote.Text : original;
        }

        private void InitializeComponent()
        {
            this.txtNote = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // txtNote
            // 
            this.txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNote.Location = new Point(10, 10);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = ScrollBars.Vertical;
            this.txtNote.Size = new Size(380, 170);
            // 
            // btnOK, btnCancel
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(234, 190);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(315, 190);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // FormNoteEditor
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(400, 225);
            this.Controls.AddRange(new Control[] { this.txtNote, this.btnOK, this.btnCancel });
            this.Name = "FormNoteEditor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Run Notes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
