/*
 * Shows an image, such as the camera image of a run's capillaries, fitted to the window and
 * keeping its proportions.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IxtaLin
{
    public class FormViewImage : Form
    {
        private PictureBox pictureBox1;

        public FormViewImage(Image image)
        {
            InitializeComponent();
            pictureBox1.Image = image;
            // The window takes the image's size, capped at 1000×700. Larger images are scaled down
            // by Zoom mode while keeping their proportions.
            ClientSize = new Size(System.Math.Min(image.Width, 1000), System.Math.Min(image.Height, 700));
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Black;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // FormViewImage
            // 
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.pictureBox1);
            this.Name = "FormViewImage";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "View Image";
            this.ResumeLayout(false);
        }
    }
}
