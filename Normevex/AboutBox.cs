using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Normevex
{
    /// <summary>
    /// The program's name, version, edition and company.
    /// </summary>
    public class AboutBox : XtraForm
    {
        public AboutBox()
        {
            LabelControl lblAbout = new LabelControl();
            lblAbout.Text = Application.ProductName + "\r\n"
                + "Version " + Application.ProductVersion + "\r\n"
                + LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionName + "\r\n"
                + Application.CompanyName;
            lblAbout.Dock = DockStyle.Fill;
            SimpleButton btnOk = new SimpleButton();
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Dock = DockStyle.Bottom;
            // The button is added last, so it docks first at the bottom and the filled label takes
            // the rest. Swapping the order would let the label cover the button.
            Controls.Add(lblAbout);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            Text = "About " + Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 130);
        }
    }
}
