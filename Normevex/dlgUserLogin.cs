using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Normevex.Datasets;

namespace Normevex
{
    /// <summary>
    /// Asks for the user name and password when security is on. A good login leaves the user in
    /// GlobalStaticVariable.dataSetUserList and its level loaded; Cancel or closing the window
    /// returns Abort, on which frmMain closes the program.
    /// </summary>
    public class dlgUserLogin : XtraForm
    {
        TextEdit txtUserName = new TextEdit();
        TextEdit txtPassword = new TextEdit();

        public dlgUserLogin()
        {
            txtPassword.Properties.PasswordChar = '*';
            SimpleButton btnOk = new SimpleButton();
            btnOk.Text = "OK";
            btnOk.Click += btnOk_Click;
            SimpleButton btnCancel = new SimpleButton();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Abort;
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 3;
            AddRow(table, "User name", txtUserName);
            AddRow(table, "Password", txtPassword);
            table.Controls.Add(btnOk, 1, 2);
            table.Controls.Add(btnCancel, 2, 2);
            Controls.Add(table);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 100);
        }

        static void AddRow(TableLayoutPanel table, string caption, TextEdit edit)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            edit.Dock = DockStyle.Fill;
            table.Controls.Add(label, 0, table.RowCount);
            table.Controls.Add(edit, 1, table.RowCount);
            table.SetColumnSpan(edit, 2);
            table.RowCount++;
        }

        /// <summary>
        /// Loads the active user whose stored password decrypts to the given one. A user whose
        /// security level cannot be loaded is refused too, as frmMain.ApplySecurityLevel reads it
        /// unchecked.
        /// </summary>
        public bool TryLogin(string userName, string password)
        {
            if (GlobalStaticVariable.LoadUserInfo(userName.Trim(), password.Trim()) == 0)
            {
                return false;
            }
            DataSetUserList.UserListRow user = GlobalStaticVariable.dataSetUserList.UserList[0];
            return !user.IsSecurityLevelIdNull() && GlobalStaticVariable.LoadUserSecurityLvelInfo(user.SecurityLevelId) > 0;
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            if (TryLogin(txtUserName.Text, txtPassword.Text))
            {
                DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show(this, Properties.Resources.AccessDenied, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtPassword.Text = "";
            txtPassword.Focus();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                DialogResult = DialogResult.Abort;
            }
            base.OnFormClosing(e);
        }
    }
}
