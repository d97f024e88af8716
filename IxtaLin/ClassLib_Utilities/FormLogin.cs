/*
 * The login dialog: user ID and password, OK and Cancel. OK closes it only for a valid user.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ClassLib_Utilities
{
    public class FormLogin : Form
    {
        private Label labelUserID;
        private Label labelPassword;
        private TextBox textUserID;
        private TextBox textPassword;
        private Button buttonOK;
        private Button buttonCancel;

        public FormLogin()
        {
            InitializeComponent();
            string txt;
            // GetText yields an empty string when it has no translation, and the English text set
            // in InitializeComponent then stays.
            if ((txt = clsLanguage.GetText("User ID")) != string.Empty) labelUserID.Text = txt;
            if ((txt = clsLanguage.GetText("Password")) != string.Empty) labelPassword.Text = txt;
            if ((txt = clsLanguage.GetText("Cancel")) != string.Empty) buttonCancel.Text = txt;
        }

        private void InitializeComponent()
        {
            this.labelUserID = new Label();
            this.labelPassword = new Label();
            this.textUserID = new TextBox();
            this.textPassword = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // labelUserID
            // 
            this.labelUserID.Location = new Point(12, 18);
            this.labelUserID.Name = "labelUserID";
            this.labelUserID.Size = new Size(80, 20);
            this.labelUserID.Text = "User ID";
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new Point(12, 50);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new Size(80, 20);
            this.labelPassword.Text = "Password";
            // 
            // textUserID
            // 
            this.textUserID.Location = new Point(100, 15);
            this.textUserID.Name = "textUserID";
            this.textUserID.Size = new Size(180, 20);
            this.textUserID.TabIndex = 0;
            // 
            // textPassword
            // 
            this.textPassword.Location = new Point(100, 47);
            this.textPassword.Name = "textPassword";
            this.textPassword.Size = new Size(180, 20);
            this.textPassword.TabIndex = 1;
            this.textPassword.UseSystemPasswordChar = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(124, 85);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 25);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(205, 85);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 25);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            // 
            // FormLogin
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(294, 122);
            this.Controls.AddRange(new Control[] { this.labelUserID, this.labelPassword, this.textUserID, this.textPassword, this.buttonOK, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // CheckUser makes the matching user current. Setting DialogResult closes this modal
            // dialog, and ShowDialog returns OK.
            if (Login.CheckUser(textUserID.Text, textPassword.Text))
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // Falls back to the English message when no translation is found.
            string txt = clsLanguage.GetText("Invalid user ID or password");
            MessageBox.Show(this, txt != string.Empty ? txt : "Invalid user ID or password.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // The user ID is kept. Only the password is cleared, and the focus returns to it for
            // another try.
            textPassword.Clear();
            textPassword.Focus();
        }
    }
}
