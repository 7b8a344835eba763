using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Normevex.Datasets;

namespace Normevex
{
    public partial class UserControlContactsList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Writes the column that checkOption changes to the contact's row of the TableDirect set on
        /// ContactsList (PK_ContactsList).
        /// </summary>
        void UpdateGroupsItem(ref SqlCeResultSet set, bool checkItem, ref string emailAddress, ref ENUMCheckOrUncheckContact checkOption, string managerId)
        {
            DataSetContactsList.ContactsListDataTable table = dataSetContactsList.ContactsList;
            DBFieldListToUpdate contact = new DBFieldListToUpdate();
            contact.emailAddress = emailAddress;
            // The same checkItem is written for the tick and untick options of each pair, so the
            // caller's value alone decides the new state; this method never inverts it.
            switch (checkOption)
            {
                case ENUMCheckOrUncheckContact.CheckAllContact:
                case ENUMCheckOrUncheckContact.CheckSelectedContact:
                case ENUMCheckOrUncheckContact.UncheckAllContact:
                case ENUMCheckOrUncheckContact.UncheckSelectedContact:
                    contact.fields.Add(new DBFieldToUpdate { dbOrdinal = table.IsCheckedForSendColumn.Ordinal, fieldvalue = checkItem });
                    break;
                case ENUMCheckOrUncheckContact.EnableSelectedContacts:
                case ENUMCheckOrUncheckContact.EnableAllContacts:
                case ENUMCheckOrUncheckContact.DisableSelectedContacts:
                case ENUMCheckOrUncheckContact.DisableAllContacts:
                    contact.fields.Add(new DBFieldToUpdate { dbOrdinal = table.IsActiveColumn.Ordinal, fieldvalue = checkItem });
                    break;
                case ENUMCheckOrUncheckContact.MarkSelectedContactsAsBlackListed:
                case ENUMCheckOrUncheckContact.RemoveFromBlackList:
                    contact.fields.Add(new DBFieldToUpdate { dbOrdinal = table.IsBlackListedColumn.Ordinal, fieldvalue = checkItem });
                    break;
                default:
                    contact.fields.Add(new DBFieldToUpdate { dbOrdinal = table.UseManagerForThatContactColumn.Ordinal, fieldvalue = checkItem });
                    // A null or empty managerId clears the manager with DBNull; any other text
                    // must be Guid text, or new Guid throws FormatException before anything is
                    // written.
                    contact.fields.Add(new DBFieldToUpdate { dbOrdinal = table.ManagerIdColumn.Ordinal, fieldvalue = string.IsNullOrEmpty(managerId) ? (object)DBNull.Value : new Guid(managerId) });
                    break;
            }
            SQLCEDataUtilitesClass.UpdateContactList(ref set, contact);
        }

        /// <summary>Returns once no batch of sending statuses is being written.</summary>
        void Wait()
        {
            // There is no timeout: the loop ends only when updateingDBIsInProress turns false.
            while (updateingDBIsInProress)
            {
                // On the UI thread the loop pumps messages, so the window stays responsive and
                // work marshalled to that thread can still run while waiting; on another thread it
                // only sleeps.
                if (!InvokeRequired)
                {
                    Application.DoEvents();
                }
                Thread.Sleep(10);
            }
        }

        /// <summary>Locks (false) or unlocks (true) the loading and filter options while a job runs.</summary>
        public void SetFilterOPtionOnOrOff(bool on)
        {
            radioGroupLoadingOptions.Enabled = on;
            // Even when unlocking, the group list is enabled only for loading options 1 and 2.
            checkedListBoxControl1.Enabled = on && (radioGroupLoadingOptions.SelectedIndex == 1 || radioGroupLoadingOptions.SelectedIndex == 2);
            panelControlContactManager.Enabled = on;
            panelControlContactsPage.Enabled = on;
            panelControlSearch.Enabled = on;
            iToolRefresh.Enabled = on;
        }

        private void iCheckAllGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            CheckAllGroups(true);
        }

        private void iUnCheckAllGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            CheckAllGroups(false);
        }

        /// <summary>Ticks or unticks every group, then reloads a list by groups once.</summary>
        void CheckAllGroups(bool check)
        {
            // The flag stays true while each item is set and is cleared before the single LoadList
            // below, so the reload runs with it false.
            checkingIsInProgress = true;
            for (int i = 0; i < checkedListBoxControl1.ItemCount; i++)
            {
                checkedListBoxControl1.SetItemChecked(i, check);
            }
            checkingIsInProgress = false;
            if (radioGroupLoadingOptions.SelectedIndex == 1)
            {
                LoadList();
            }
        }

        private void iToolAddSelectedToGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            ContactsToGroups(false, true);
        }

        private void iToolAddAllToGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            ContactsToGroups(true, true);
        }

        private void IToolRemoveSelectedContactFromGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            ContactsToGroups(false, false);
        }

        private void IToolRemoveAllContactsFromGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            ContactsToGroups(true, false);
        }

        /// <summary>
        /// The groups are the ticked ones of the list, else those chosen in dlgGroupsSelection. The
        /// work runs through a BackgroundWorker like the other list jobs.
        /// </summary>
        void ContactsToGroups(bool allContact, bool addToGroup)
        {
            List<string> groups = new List<string>();
            foreach (DataRowView drv in checkedListBoxControl1.CheckedItems)
            {
                groups.Add(drv.Row["GroupId"].ToString());
            }
            if (groups.Count == 0)
            {
                using (dlgGroupsSelection dialog = new dlgGroupsSelection())
                {
                    // Entries of the dialog's result are split on ';' and the first
                    // comma-separated part of each is kept as the id, e.g. "a,X;b,Y" gives a and
                    // b. Each id must be Guid text by the time it reaches
                    // AddOrRemoveContactsInGroups.
                    if (dialog.ShowDialog(this) == DialogResult.OK && dialog.GetCheckedGroups().Length > 0)
                    {
                        foreach (string group in dialog.GetCheckedGroups().Split(';'))
                        {
                            groups.Add(group.Split(',')[0]);
                        }
                    }
                }
            }
            // The list is still empty when the dialog was cancelled or nothing was ticked, so the
            // method warns and changes nothing.
            if (groups.Count == 0)
            {
                MessageBox.Show(this, Properties.Resources.NoGroupSelected, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            BackgroundWorker worker = new BackgroundWorker();
            // The work is invoked back onto the UI thread because it reads grid rows; the worker
            // thread only waits. An exception thrown there is rethrown by Invoke on the worker and
            // arrives as e.Error.
            worker.DoWork += delegate
            {
                Invoke(new AddORRemoveContactsToGroupsDelegate(AddORRemoveContactsToGroups), allContact, groups.ToArray(), addToGroup);
            };
            worker.RunWorkerCompleted += delegate (object s, RunWorkerCompletedEventArgs e)
            {
                Cursor.Current = Cursors.Default;
                if (e.Error != null)
                {
                    MessageBox.Show(this, e.Error.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (radioGroupLoadingOptions.SelectedIndex == 1 || radioGroupLoadingOptions.SelectedIndex == 2)
                {
                    LoadList();
                }
                MessageBox.Show(this, Properties.Resources.Done, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            };
            worker.RunWorkerAsync();
        }

        /// <summary>Adds or removes the selected or all loaded contacts to or from the groups (GroupId texts).</summary>
        void AddORRemoveContactsToGroups(bool allContact, string[] groups, bool addToGroup)
        {
            List<string> emails = new List<string>();
            if (allContact)
            {
                for (int row = 0; row < gridViewContactList.RowCount; row++)
                {
                    // "All" means the rows the grid view currently holds, read as the display text
                    // of the address column.
                    emails.Add(gridViewContactList.GetRowCellDisplayText(row, colEmailAddress));
                }
            }
            else
            {
                foreach (int row in gridViewContactList.GetSelectedRows())
                {
                    emails.Add(gridViewContactList.GetRowCellDisplayText(row, colEmailAddress));
                }
            }
            AddOrRemoveContactsInGroups(emails, groups, addToGroup);
        }

        /// <summary>
        /// Links (ContactByGroup) each address to each group (GroupId text), skipping links that exist,
        /// or removes the links. Returns the number of links added or removed.
        /// </summary>
        public static int AddOrRemoveContactsInGroups(IEnumerable<string> emails, string[] groups, bool addToGroup)
        {
            // All pairs run in one transaction. Any exception leaves before Commit, and disposing
            // the uncommitted transaction rolls back every change already made.
            int changed = 0;
            using (SqlCeConnection cn = new SqlCeConnection(Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB))
            {
                cn.Open();
                using (SqlCeTransaction transaction = cn.BeginTransaction())
                using (SqlCeCommand cm = cn.CreateCommand())
                {
                    cm.Transaction = transaction;
                    // The insert copies GroupId and GroupName from ContactGroup, so an unknown
                    // group inserts nothing, and NOT EXISTS skips a link already present; both
                    // count 0. With 3 addresses, 2 groups and one existing link, adding returns 5.
                    cm.CommandText = addToGroup
                        ? "INSERT INTO ContactByGroup (GroupId, GroupName, EmailAddress, DateAdd) SELECT GroupId, GroupName, @EmailAddress, @DateAdd FROM ContactGroup " +
                          "WHERE GroupId = @GroupId AND NOT EXISTS (SELECT * FROM ContactByGroup WHERE GroupId = @GroupId AND EmailAddress = @EmailAddress)"
                        : "DELETE FROM ContactByGroup WHERE GroupId = @GroupId AND EmailAddress = @EmailAddress";
                    foreach (string email in emails)
                    {
                        foreach (string group in groups)
                        {
                            // Parameters are rebuilt for each pair because @DateAdd exists only in
                            // the insert text.
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@GroupId", new Guid(group));
                            cm.Parameters.AddWithValue("@EmailAddress", email);
                            if (addToGroup)
                            {
                                cm.Parameters.AddWithValue("@DateAdd", DateTime.Now);
                            }
                            changed += cm.ExecuteNonQuery();
                        }
                    }
                    transaction.Commit();
                }
            }
            return changed;
        }

        private void comboBoxEditSearchFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            textEdit1.Text = string.Empty;
            textEdit1.Focus();
        }
    }
}
