/*
 * Merges raw files into one: the user lists two to eight raw files, in the order their capillaries
 * are to follow each other, and names the merged file; clsRawFileMerge writes it. MergedFile is its
 * name after a merge, else empty.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RALMENEX.Utility;

namespace IxtaLin
{
    /// <summary>
    /// Collects raw file paths in a list whose order the user sets with Add, Remove and Move up.
    /// Merge is enabled only while at least two paths are listed. It proposes a file name beside
    /// the first listed file and passes the paths in list order, with the chosen name, to
    /// clsRawFileMerge. On success it sets MergedFile and closes with OK; on failure it shows the
    /// merger's error and stays open.
    /// </summary>
    public class FormMergeRawFiles : Form
    {
        private ListBox listFiles;
        private Button btnAdd, btnRemove, btnUp, btnMerge, btnCancel;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;

        public string MergedFile { get; private set; } = "";

        public FormMergeRawFiles()
        {
            InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                listFiles.Items.AddRange(openFileDialog1.FileNames.Take(8 - listFiles.Items.Count).ToArray());
            btnMerge.Enabled = listFiles.Items.Count > 1;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // With nothing selected, only the Merge button's state is refreshed.
            if (listFiles.SelectedIndex >= 0)
                listFiles.Items.RemoveAt(listFiles.SelectedIndex);
            btnMerge.Enabled = listFiles.Items.Count > 1;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            int i = listFiles.SelectedIndex;
            // Nothing happens for the top item or when nothing is selected. The moved item stays
            // selected, so repeated clicks keep moving it up.
            if (i > 0)
            {
                object item = listFiles.Items[i];
                listFiles.Items.RemoveAt(i);
                listFiles.Items.Insert(i - 1, item);
                listFiles.SelectedIndex = i - 1;
            }
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            // Index 0 exists because Merge is enabled only with two or more files. For example,
            // C:\data\run1.raw proposes run1-merged.raw in C:\data.
            string first = (string)listFiles.Items[0];
            saveFileDialog1.InitialDirectory = Path.GetDirectoryName(first);
            saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(first) + "-merged.raw";
            if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            if (clsRawFileMerge.Instance.mergeRawFiles(listFiles.Items.Cast<string>().ToArray(), saveFileDialog1.FileName))
            {
                MergedFile = saveFileDialog1.FileName;
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(this, clsRawFileMerge.Instance.ErrorMsg, "Merge Files");
            }
        }

        private void InitializeComponent()
        {
            this.listFiles = new ListBox();
            this.btnAdd = new Button();
            this.btnRemove = new Button();
            this.btnUp = new Button();
            this.btnMerge = new Button();
            this.btnCancel = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.SuspendLayout();
            // 
            // listFiles
            // 
            this.listFiles.HorizontalScrollbar = true;
            this.listFiles.Location = new Point(12, 12);
            this.listFiles.Name = "listFiles";
            this.listFiles.Size = new Size(440, 160);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(462, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(80, 25);
            this.btnAdd.Text = "Add...";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new Point(462, 43);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(80, 25);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // btnUp
            // 
            this.btnUp.Location = new Point(462, 74);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(80, 25);
            this.btnUp.Text = "Move up";
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            // 
            // btnMerge
            // 
            this.btnMerge.Enabled = false;
            this.btnMerge.Location = new Point(376, 182);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new Size(80, 25);
            this.btnMerge.Text = "Merge...";
            this.btnMerge.Click += new EventHandler(this.btnMerge_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(462, 182);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Raw data file(*.raw)|*.raw|All files(*.*)|*.*";
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.Title = "Raw files to merge";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "raw";
            this.saveFileDialog1.Filter = "Raw data file(*.raw)|*.raw";
            this.saveFileDialog1.Title = "Merged file";
            // 
            // FormMergeRawFiles
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(554, 219);
            this.Controls.AddRange(new Control[] { this.listFiles, this.btnAdd, this.btnRemove, this.btnUp, this.btnMerge, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMergeRawFiles";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Merge Raw Files";
            this.ResumeLayout(false);
        }
    }
}
