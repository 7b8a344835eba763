using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using LansaLorActivationLib;
using Normevex.Datasets;
using Normevex.Datasets.DataSetSecurityLevelTableAdapters;
using Normevex.Datasets.DataSetUserListTableAdapters;

namespace Normevex
{
    /// <summary>
    /// Lists the users and adds, edits and deletes them, each with a security level. Passwords are
    /// stored encrypted with the LoginPass setting, as dlgAppUserProfile does. The default user
    /// (the first administrator) cannot be deleted, renamed, disabled or moved to another level.
    /// </summary>
    public class dlgAppUsers : XtraForm
    {
        DataSetUserList dataSetUserList = new DataSetUserList();
        DataSetSecurityLevel dataSetSecurityLevel = new DataSetSecurityLevel();
        UserListTableAdapter userListTableAdapter = new UserListTableAdapter();
        GridView gridView1 = new GridView();
        TextEdit txtUserName = new TextEdit();
        TextEdit txtPassword = new TextEdit();
        TextEdit txtFullName = new TextEdit();
        LookUpEdit securityLevelIdLookUpEdit = new LookUpEdit();
        CheckEdit chkIsActive = new CheckEdit();
        SimpleButton btnDelete;
        // The user shown in the editors; null while a new user is being entered.
        string editedUser;

        public dlgAppUsers()
        {
            GridControl grid = new GridControl();
            grid.Dock = DockStyle.Fill;
            string[] fields = { "UserName", "FullName", "IsActive" };
            GridColumn[] columns = new GridColumn[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                columns[i] = new GridColumn();
                columns[i].FieldName = fields[i];
                columns[i].VisibleIndex = i;
                columns[i].OptionsColumn.AllowEdit = false;
            }
            gridView1.Columns.AddRange(columns);
            grid.MainView = gridView1;
            grid.DataMember = "UserList";
            grid.DataSource = dataSetUserList;
            // Moving to another row refills the editors, discarding unsaved edits.
            gridView1.FocusedRowChanged += delegate { ShowUser(); };

            txtPassword.Properties.PasswordChar = '*';
            securityLevelIdLookUpEdit.Properties.DataSource = dataSetSecurityLevel.SecurityLevel;
            securityLevelIdLookUpEdit.Properties.DisplayMember = "SecurityGroupName";
            securityLevelIdLookUpEdit.Properties.ValueMember = "SecurityLevelId";
            chkIsActive.Text = "Active";
            TableLayoutPanel panel = new TableLayoutPanel();
            panel.Dock = DockStyle.Right;
            panel.Width = 260;
            panel.ColumnCount = 2;
            AddRow(panel, "User name", txtUserName);
            AddRow(panel, "Password", txtPassword);
            AddRow(panel, "Full name", txtFullName);
            AddRow(panel, "Security level", securityLevelIdLookUpEdit);
            AddRow(panel, "", chkIsActive);
            AddRow(panel, "", Button("New", delegate { ShowUser(null); }));
            AddRow(panel, "", Button("Save", btnSave_Click));
            btnDelete = Button("Delete", btnDelete_Click);
            AddRow(panel, "", btnDelete);
            SimpleButton btnClose = Button("Close", null);
            btnClose.DialogResult = DialogResult.OK;
            AddRow(panel, "", btnClose);
            // The Fill grid is added before the Right-docked panel. Docking lays out the
            // last-added control first, so the panel takes its strip and the grid fills the rest.
            Controls.Add(grid);
            Controls.Add(panel);
            CancelButton = btnClose;
            Text = Application.ProductName;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(620, 300);
        }

        static SimpleButton Button(string text, EventHandler click)
        {
            SimpleButton button = new SimpleButton();
            button.Text = text;
            if (click != null) button.Click += click;
            return button;
        }

        static void AddRow(TableLayoutPanel panel, string caption, Control edit)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            edit.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            panel.Controls.Add(label, 0, panel.RowCount);
            panel.Controls.Add(edit, 1, panel.RowCount);
            panel.RowCount++;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            LoadList();
            ShowUser();
        }

        public void LoadList()
        {
            // Levels are filled before users: filling the user list can move the focused row and
            // run ShowUser, which reads the level table.
            new SecurityLevelTableAdapter().Fill(dataSetSecurityLevel.SecurityLevel);
            userListTableAdapter.Fill(dataSetUserList.UserList);
        }

        void ShowUser()
        {
            ShowUser(gridView1.GetDataRow(gridView1.FocusedRowHandle) as DataSetUserList.UserListRow);
        }

        /// <summary>Puts a user in the editors, or empty editors for a new user when row is null.</summary>
        void ShowUser(DataSetUserList.UserListRow row)
        {
            // editedUser keeps the name as loaded, so a save finds the row even after the name
            // text is changed.
            editedUser = row == null ? null : row.UserName;
            txtUserName.Text = editedUser ?? "";
            string password = "";
            try
            {
                // A password that cannot be decrypted is shown empty; saving afterwards stores the
                // encrypted empty text.
                password = row == null || row.IsPasswordNull() ? "" : StringAndFileCrypto.Decrypt(row.Password, Properties.Settings.Default.LoginPass);
            }
            catch (Exception)
            {
            }
            txtPassword.Text = password;
            txtFullName.Text = row == null || row.IsFullNameNull() ? "" : row.FullName;
            // A new user, or one without a level, gets the first level. With no levels the editor
            // stays null and Save refuses.
            object level = dataSetSecurityLevel.SecurityLevel.Rows.Count > 0 ? dataSetSecurityLevel.SecurityLevel[0].SecurityLevelId : (object)null;
            securityLevelIdLookUpEdit.EditValue = row == null || row.IsSecurityLevelIdNull() ? level : row.SecurityLevelId;
            // New users and rows with no IsActive value show as active.
            chkIsActive.Checked = row == null || row.IsIsActiveNull() || row.IsActive;
            bool isAdmin = IsAdmin(row);
            txtUserName.Enabled = !isAdmin;
            securityLevelIdLookUpEdit.Enabled = !isAdmin;
            chkIsActive.Enabled = !isAdmin;
            btnDelete.Enabled = row != null && !isAdmin;
        }

        static bool IsAdmin(DataSetUserList.UserListRow row)
        {
            return row != null && !row.IsDefaultUserNull() && row.DefaultUser;
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            object level = securityLevelIdLookUpEdit.EditValue;
            // Any EditValue that is not a Guid becomes Guid.Empty, which SaveUser refuses.
            if (SaveUser(editedUser, txtUserName.Text, txtPassword.Text, txtFullName.Text, level is Guid ? (Guid)level : Guid.Empty, chkIsActive.Checked))
            {
                // Reshowing the saved row by its trimmed name makes editedUser that name, so a
                // second Save edits the row instead of adding it again.
                ShowUser(dataSetUserList.UserList.FindByUserName(txtUserName.Text.Trim()));
            }
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (editedUser != null && MessageBox.Show(this, editedUser, Properties.Resources.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                DeleteUser(editedUser);
                ShowUser();
            }
        }

        /// <summary>
        /// Adds a user when oldUserName is null, else changes that user, and saves at once.
        /// Returns false, with a message when shown, if the name or level is missing or the save fails.
        /// </summary>
        public bool SaveUser(string oldUserName, string userName, string password, string fullName, Guid securityLevelId, bool isActive)
        {
            userName = userName.Trim();
            if (userName.Length == 0)
            {
                return Refuse(Properties.Resources.UserNameISRequired);
            }
            if (securityLevelId == Guid.Empty)
            {
                return Refuse(Properties.Resources.SecurityGroupNameIsRequired);
            }
            try
            {
                // UserName is the key of FindByUserName. A duplicate name on add throws on
                // AddUserListRow, and a row no longer found throws on the first assignment; both
                // end in the catch.
                DataSetUserList.UserListRow row = oldUserName == null ? dataSetUserList.UserList.NewUserListRow() : dataSetUserList.UserList.FindByUserName(oldUserName);
                row.UserName = userName;
                row.Password = StringAndFileCrypto.Encrypt(password.Trim(), Properties.Settings.Default.LoginPass);
                row.FullName = fullName;
                row.SecurityLevelId = securityLevelId;
                row.IsActive = isActive;
                if (row.RowState == DataRowState.Detached)
                {
                    dataSetUserList.UserList.AddUserListRow(row);
                }
                userListTableAdapter.Update(dataSetUserList.UserList);
                return true;
            }
            catch (Exception ex)
            {
                // RejectChanges undoes every pending change in the table, including a just-added
                // row, so the table matches the database again.
                dataSetUserList.UserList.RejectChanges();
                return Refuse(ex.Message);
            }
        }

        /// <summary>Deletes a user from the database; the default user is refused.</summary>
        public bool DeleteUser(string userName)
        {
            DataSetUserList.UserListRow row = dataSetUserList.UserList.FindByUserName(userName);
            if (row == null)
            {
                return false;
            }
            // This is checked here as well as by the disabled button, since DeleteUser is public.
            if (IsAdmin(row))
            {
                return Refuse(Properties.Resources.CannotDeleteAdmin);
            }
            try
            {
                row.Delete();
                userListTableAdapter.Update(dataSetUserList.UserList);
                return true;
            }
            catch (Exception ex)
            {
                dataSetUserList.UserList.RejectChanges();
                return Refuse(ex.Message);
            }
        }

        bool Refuse(string message)
        {
            // Messages appear only while the form is visible, so the public methods can run
            // without the dialog shown. The result is always false so callers can return it.
            if (Visible)
            {
                MessageBox.Show(this, message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return false;
        }
    }
}
