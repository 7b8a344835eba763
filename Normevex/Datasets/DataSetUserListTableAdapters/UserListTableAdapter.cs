using System.ComponentModel;
using System.Data;
using LansaLorActivationLib;

namespace Normevex.Datasets.DataSetUserListTableAdapters
{
    [DesignerCategory("code")]
    public class UserListTableAdapter : TableAdapterBase
    {
        public UserListTableAdapter() : base("UserList", "ORDER BY UserName")
        {
        }

        public virtual int FillByUserName(DataSetUserList.UserListDataTable dataTable, string UserName)
        {
            return FillBy(dataTable, "WHERE UserName = @UserName", "@UserName", UserName);
        }

        /// <summary>
        /// Fills the active user of that name whose stored password decrypts to Password. The stored
        /// value is encrypted with a fresh IV each time, so it is compared here and not in SQL.
        /// </summary>
        public virtual int FillByUser(DataSetUserList.UserListDataTable dataTable, string UserName, string Password)
        {
            // Only active rows for that name are loaded. The password is checked afterwards, in
            // memory.
            FillBy(dataTable, "WHERE UserName = @UserName AND IsActive = @IsActive", "@UserName", UserName, "@IsActive", true);
            // Select() returns an array copy, so removing rows inside the loop does not disturb
            // the enumeration.
            foreach (DataSetUserList.UserListRow row in dataTable.Select())
            {
                // A null stored password is treated like an empty one.
                string stored = row.IsPasswordNull() ? "" : row.Password;
                bool match;
                try
                {
                    // A null Password is compared as an empty string.
                    match = StringAndFileCrypto.Decrypt(stored, Normevex.Properties.Settings.Default.LoginPass) == (Password ?? "");
                }
                catch (System.Exception)
                {
                    // Any decryption failure counts as a mismatch instead of escaping to the
                    // caller.
                    match = false;
                }
                if (!match)
                {
                    dataTable.RemoveUserListRow(row);
                }
            }
            // With ClearBeforeFill off, rows from earlier fills are checked against this password
            // too, and they are dropped unless they match.
            return dataTable.Rows.Count;
        }
    }

    [DesignerCategory("code")]
    public class TableAdapterManager : TableAdapterManagerBase
    {
        public UserListTableAdapter UserListTableAdapter { get; set; }

        protected override TableAdapterBase Adapter
        {
            get { return UserListTableAdapter; }
        }

        public virtual int UpdateAll(DataSetUserList dataSet)
        {
            return SaveAll(dataSet);
        }
    }
}
