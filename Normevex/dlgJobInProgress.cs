using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Normevex
{
    /// <summary>
    /// Shown while a long job runs on the contact list; btnCancel lets the caller stop it.
    /// </summary>
    public class dlgJobInProgress : XtraForm
    {
        /// <summary>
        /// Public and given no DialogResult, so pressing it does nothing until the caller hooks its
        /// Click event.
        /// </summary>
        public SimpleButton btnCancel;

        public dlgJobInProgress()
        {
            LabelControl lblMessage = new LabelControl();
            lblMessage.Text = "Please wait...";
            lblMessage.Dock = DockStyle.Top;
            ProgressBar progress = new ProgressBar();
            progress.Style = ProgressBarStyle.Marquee;
            progress.Dock = DockStyle.Top;
            btnCancel = new SimpleButton();
            btnCancel.Text = "Cancel";
            btnCancel.Dock = DockStyle.Bottom;
            // Controls added later dock first, so the label ends up above the progress bar.
            Controls.Add(progress);
            Controls.Add(lblMessage);
            Controls.Add(btnCancel);
            Text = Application.ProductName;
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 90);
        }
    }
}
