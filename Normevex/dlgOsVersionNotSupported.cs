using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Normevex
{
    /// <summary>
    /// Tells the user that this version of Windows is too old for the program.
    /// </summary>
    public class dlgOsVersionNotSupported : XtraForm
    {
        public dlgOsVersionNotSupported()
        {
            LabelControl lblMessage = new LabelControl();
            lblMessage.Text = "This version of Windows is not supported. Windows XP needs Service Pack 3 or later.";
            lblMessage.Dock = DockStyle.Fill;
            SimpleButton btnOk = new SimpleButton();
            btnOk.Text = "OK";
            // DialogResult OK closes the dialog on its own, with no Click handler.
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Dock = DockStyle.Bottom;
            // The Fill label is added first so it docks last and takes what the bottom button
            // leaves.
            Controls.Add(lblMessage);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(360, 110);
        }
    }
}
