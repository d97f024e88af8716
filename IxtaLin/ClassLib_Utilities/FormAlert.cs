/*
 * An alert that stays on top of the program without stopping it: ShowAlert shows the message
 * under the given title until the user closes it with OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ClassLib_Utilities
{
    public class FormAlert : Form
    {
        private Label labelMessage;
        private Button buttonOK;

        public FormAlert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Title and message are set before showing.
        /// </summary>
        public void ShowAlert(string message, string title)
        {
            Text = title;
            labelMessage.Text = message;
            // Show rather than ShowDialog returns at once, so the caller keeps running while the
            // alert stays up. TopMost keeps it above the program's windows.
            Show();
        }

        private void InitializeComponent()
        {
            this.labelMessage = new Label();
            this.buttonOK = new Button();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Font = new Font(Control.DefaultFont.FontFamily, 11F, FontStyle.Bold);
            this.labelMessage.ForeColor = Color.DarkRed;
            this.labelMessage.Location = new Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(360, 80);
            this.labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(154, 100);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 25);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += delegate { Close(); };
            // 
            // FormAlert
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new Size(384, 137);
            this.Controls.AddRange(new Control[] { this.labelMessage, this.buttonOK });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlert";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
