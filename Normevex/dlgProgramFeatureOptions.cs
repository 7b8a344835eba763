using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Normevex
{
    /// <summary>
    /// Shown when the edition in use does not allow a feature: the user may register now or go on
    /// with the edition as it is.
    /// </summary>
    public class dlgProgramFeatureOptions : XtraForm
    {
        /// <summary>
        /// True only after Register now was clicked, which Enter also triggers through
        /// AcceptButton. Continue, Escape or the title bar leave it false.
        /// </summary>
        public bool RegisterNow;

        public dlgProgramFeatureOptions()
        {
            LabelControl lblMessage = new LabelControl();
            // The edition name is read when the dialog is built, not when it is shown.
            lblMessage.Text = "This feature is not available in your edition ("
                + LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionName + "). Register to use it.";
            lblMessage.Dock = DockStyle.Fill;
            SimpleButton btnRegister = new SimpleButton();
            btnRegister.Text = "Register now";
            btnRegister.DialogResult = DialogResult.OK;
            btnRegister.Click += delegate(object sender, EventArgs e) { RegisterNow = true; };
            btnRegister.Dock = DockStyle.Bottom;
            SimpleButton btnContinue = new SimpleButton();
            btnContinue.Text = "Continue";
            btnContinue.DialogResult = DialogResult.Cancel;
            btnContinue.Dock = DockStyle.Bottom;
            // The label is added first so it fills the rest. Continue, added last, docks lowest,
            // below Register now.
            Controls.Add(lblMessage);
            Controls.Add(btnRegister);
            Controls.Add(btnContinue);
            AcceptButton = btnRegister;
            CancelButton = btnContinue;
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(380, 140);
        }
    }
}
