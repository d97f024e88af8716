/*
 * Shows a method: its name, type, file and settings, and one line per task with the task's time.
 * With ShowEdit set, a separation method gets an Edit button that opens FormEditSep on a copy of
 * it; after OK there, Edited is set and Method is the edited method. It also shows a text file,
 * such as a run's sample sheet, from its path or its stored bytes, a line each.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IxtaLin.MethodClasses;

namespace IxtaLin
{
    public class FormViewMethod : Form
    {
        private clsMethod method;
        private Label labSummary;
        private ListBox listTasks;
        private Button btnEdit;
        private Button btnClose;

        public FormViewMethod(clsMethod method)
        {
            InitializeComponent();
            this.method = method;
            ShowMethod();
        }

        /// <summary>
        /// A missing file passes null, which the byte constructor reads as empty, giving a list
        /// with one blank line.
        /// </summary>
        public FormViewMethod(string textFile) : this(File.Exists(textFile) ? File.ReadAllBytes(textFile) : null)
        {
            labSummary.Text = textFile;
        }

        /// <summary>
        /// `method` stays null here, so setting `ShowEdit` can never show the Edit button for a
        /// text file.
        /// </summary>
        public FormViewMethod(byte[] text)
        {
            InitializeComponent();
            using (StreamReader reader = new StreamReader(new MemoryStream(text ?? new byte[0])))
                listTasks.Items.AddRange(reader.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None));
        }

        public bool Edited { get; private set; }
        public clsMethod Method { get { return method; } }

        public bool ShowEdit
        {
            get { return btnEdit.Visible; }
            set { btnEdit.Visible = value && method is clsMethodSep; }
        }

        /// <summary>
        /// Times are shown as minutes and zero-padded seconds. A task of 125 s shows as "2:05", and
        /// a total of 3725 s gives "about 62 min. 5 sec.".
        /// </summary>
        private void ShowMethod()
        {
            int total = 0;
            listTasks.Items.Clear();
            foreach (ctrlTaskBase task in method.Tasks)
            {
                total += task.TimeSec;
                listTasks.Items.Add((task.TimeSec / 60) + ":" + (task.TimeSec % 60).ToString("00") + "  " + task.Summary);
            }
            Text = "Method: " + method.Name;
            labSummary.Text = "Name: " + method.Name + "\nType: " + method.MethodType + "\nFile: " + method.MethodFile +
                "\nRun folder: " + method.RunPath + " " + method.RunFolder + "\nTray: " + method.TrayName +
                "\nNotes: " + method.RunNotes + "\nTasks: " + method.Tasks.Count + ", about " + (total / 60) + " min. " + (total % 60) + " sec.";
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // FormEditSep works on a copy, so cancelling leaves `method`, and so `Method`,
            // unchanged.
            FormEditSep frm = new FormEditSep(new clsMethodSep((clsMethodSep)method));
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // `Method` now returns the edited object, and `Edited` tells the caller to pick it
                // up.
                method = frm.Method;
                Edited = true;
                ShowMethod();
            }
            if (!frm.IsDisposed)
                frm.Dispose();
        }

        private void InitializeComponent()
        {
            this.labSummary = new Label();
            this.listTasks = new ListBox();
            this.btnEdit = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // labSummary
            // 
            this.labSummary.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labSummary.Location = new Point(10, 10);
            this.labSummary.Name = "labSummary";
            this.labSummary.Size = new Size(620, 110);
            // 
            // listTasks
            // 
            this.listTasks.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listTasks.HorizontalScrollbar = true;
            this.listTasks.Location = new Point(10, 125);
            this.listTasks.Name = "listTasks";
            this.listTasks.Size = new Size(620, 250);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnEdit.Location = new Point(474, 385);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(75, 25);
            this.btnEdit.Text = "Edit";
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(555, 385);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += delegate { Close(); };
            // 
            // FormViewMethod
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(640, 420);
            this.Controls.AddRange(new Control[] { this.labSummary, this.listTasks, this.btnEdit, this.btnClose });
            this.Name = "FormViewMethod";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
