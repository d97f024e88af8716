/*
 * A small wait window: a title, a message and a progress bar the caller drives (or sets to
 * marquee). Closing it is how the user asks a long job to stop.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ClassLib_Utilities
{
    public class FormWaitProgress : Form
    {
        private Label labelMessage;
        /// <summary>
        /// Public so the caller drives the bar directly, setting its Value, Maximum or marquee
        /// Style.
        /// </summary>
        public ProgressBar progressBar1;

        public FormWaitProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shown as the window's caption.
        /// </summary>
        public void SetTitle(string title)
        {
            Text = title;
        }

        /// <summary>
        /// The label centres the message within its fixed 320 by 36 box.
        /// </summary>
        public void SetMessage(string message)
        {
            labelMessage.Text = message;
        }

        private void InitializeComponent()
        {
            this.labelMessage = new Label();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(320, 36);
            this.labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 56);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(320, 20);
            // 
            // FormWaitProgress
            // 
            this.ClientSize = new Size(344, 90);
            this.Controls.AddRange(new Control[] { this.labelMessage, this.progressBar1 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWaitProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
