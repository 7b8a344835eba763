using System.Drawing;
using System.Windows.Forms;

namespace Normevex
{
    /// <summary>
    /// Shown while the main window starts; lblStatus tells the step in progress.
    /// </summary>
    public class splashScreen : Form
    {
        public Label lblStatus;

        public splashScreen()
        {
            Label lblTitle = new Label();
            lblTitle.Text = Application.ProductName;
            lblTitle.Font = new Font(Font.FontFamily, 18F, FontStyle.Bold);
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            lblStatus = new Label();
            lblStatus.Dock = DockStyle.Bottom;
            lblStatus.Height = 24;
            lblStatus.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(lblTitle);
            Controls.Add(lblStatus);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackColor = Color.White;
            Size = new Size(380, 160);
        }
    }
}
