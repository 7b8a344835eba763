/*
 * Loads, filters and bulk-edits the contact grid of this user control, and the option selected in
 * radioGroupLoadingOptions steers every path. Options 1 and 2 rebuild datasetGroups from a
 * parameterised SQL query over ContactByGroup and ContactsList and write changes straight to the
 * database. The other options keep the grid on dataSetContactsList and save through
 * tableAdapterManager. Bulk edits, and deletes in any option but 0, start a BackgroundWorker whose
 * DoWork only marshals back to the UI thread with Invoke, so grid rows are read and written on
 * that thread. The completion handler then reloads or removes rows, or saves and reports.
 * jobCancelled and taskInProgress carry the delete job's state between its start, cancel and
 * completion handlers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.ComponentModel;
using System.Collections;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

using LansaLorActivationLib;

namespace Normevex
{
    public partial class UserControlContactsList : DevExpress.XtraEditors.XtraUserControl
    {
        #region USE FOR LOADING COLUMNS' NAMES
        /// <summary>
        /// Sets the caption of the grid column whose field name is fieldName and reports whether
        /// that worked. Any exception from the lookup or the assignment is swallowed and turned
        /// into false, so callers get no detail on why a caption was not set.
        /// </summary>
        public bool SetColumnName(string fieldName, string fieldValue)
        {
            try
            {
                this.gridViewContactList.Columns.View.Columns[fieldName].Caption = fieldValue;
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region LOAD LIST
        /// <summary>
        /// Switches the grid to the loading option picked in radioGroupLoadingOptions. Each case
        /// sets searchType, shows or hides the search, page and manager panels, and calls the
        /// loader that fills the grid. An index outside 0 to 5 only resets the total label and the
        /// page list.
        /// </summary>
        public void LoadList()
        {
            // -1 means no option is picked; falling back to option 0 makes sure one of the cases
            // below runs.
            if (radioGroupLoadingOptions.SelectedIndex == -1)
                radioGroupLoadingOptions.SelectedIndex = 0;
            
            // The label's AccessibleDescription serves as the format string, with both
            // placeholders filled with N/A so no totals from the previous option stay on screen.
            lblTotalOf.Text = string.Format(lblTotalOf.AccessibleDescription, "N/A","N/A");
            cbCurentPage.Properties.Items.Clear();
            switch (radioGroupLoadingOptions.SelectedIndex)
            {
                // Option 0 loads every contact through LoadContactList and shows no extra panel.
                case 0:
                    panelControlSearch.Visible = false;
                    panelControlContactsPage.Visible = false;
                    panelControlContactManager.Visible = false;
                    searchType = SEARCHTYPE.SEARCH_LOADALLContacts;
                    LoadContactList();
                    break;
                // Option 1 binds the grid to datasetGroups through LoadContactByGroups, and later
                // check changes in checkedListBoxControl1 reload it through
                // checkedListBoxControl1_ItemCheck.
                case 1:
                    panelControlSearch.Visible = false;
                    panelControlContactsPage.Visible = false;
                    searchType = SEARCHTYPE.SEARCH_BY_GROUPS;
                    panelControlContactManager.Visible = false;
                    LoadContactByGroups();
                    break;
                // Option 2 adds a manager filter to the groups. LoadContactManagerList runs before
                // LoadContactByGroups, which reads managerIdLookUpEdit only when searchType is
                // SEARCH_BY_GROUPS_AND_AND_MANAGER.
                case 2:
                    panelControlSearch.Visible = false;
                    panelControlContactsPage.Visible = false;
                    searchType = SEARCHTYPE.SEARCH_BY_GROUPS_AND_AND_MANAGER;
                    panelControlContactManager.Visible = true;                   
                    checkedListBoxControl1.Enabled = true;
                    LoadContactManagerList();
                    LoadContactByGroups();
                    break;
                // Option 3 shows the manager panel like option 2 but loads through LoadContactList
                // instead of the group query.
                case 3:
                    panelControlSearch.Visible = false;
                    panelControlContactsPage.Visible = false;
                    searchType = SEARCHTYPE.SEARCH_MY_MANAGER;
                    panelControlContactManager.Visible = true;
                    LoadContactManagerList();
                    LoadContactList();
                    break;
                // Option 4 loads with SEARCH_TEST_Contacts and shows no extra panel.
                case 4:
                    panelControlSearch.Visible = false;
                    panelControlContactsPage.Visible = false;
                    panelControlContactManager.Visible = false;
                    searchType = SEARCHTYPE.SEARCH_TEST_Contacts;
                    LoadContactList();
                    break;
                // Option 5 is the only one that shows panelControlContactsPage.
                case 5:
                    panelControlSearch.Visible = false;
                    panelControlContactsPage.Visible = true;
                    panelControlContactManager.Visible = false;
                    searchType = SEARCHTYPE.SEARCH_CUSTOM;
                    LoadContactList();
                    break;
            }
        }
        #endregion

        #region LOAD CONTACTS BY CATEGORIES
        /// <summary>
        /// Builds and runs a SELECT DISTINCT over ContactsList joined to ContactByGroup for the
        /// groups checked in checkedListBoxControl1, optionally narrowed by ListType and by
        /// manager. It binds the grid to a freshly made datasetGroups. Both data sets are emptied
        /// first, whether or not any group is checked.
        /// </summary>
        void LoadContactByGroups()
        {
            // With no group checked there is nothing to filter on, so the user is warned, both
            // data sets are emptied and no query runs.
            if (checkedListBoxControl1.CheckedItems.Count == 0)
            {
                MessageBox.Show(this, Properties.Resources.NoGroupSelected, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dataSetContactsList.Clear();
                if (datasetGroups != null)
                {
                    datasetGroups.Clear();
                }
                return;
            }
            #region Sql Query
            // DISTINCT matters because the join yields one row per matching group: a contact in
            // two of the checked groups would otherwise appear twice.
            string strSql = "SELECT DISTINCT ContactsList.EmailAddress, ContactsList.Field1, ContactsList.Field2, ContactsList.Field3, ContactsList.Field5, ContactsList.Field6, ContactsList.Field7, ";
            strSql += "ContactsList.Field8, ContactsList.Field9, ContactsList.Field10, ContactsList.Field11, ContactsList.Field12, ContactsList.Field13, ContactsList.Field14, ";
            strSql += "ContactsList.Field15, ContactsList.DateAdd, ContactsList.RowVersion, ContactsList.IsBlackListed, ContactsList.BlackListedDate, ";
            strSql += "ContactsList.IsOptIn, ContactsList.OptInDate,  ContactsList.IsCheckedForSend, ContactsList.IsActive, ";
            strSql += "ContactsList.Field4, ContactsList.FirstName, ContactsList.LastName, ContactsList.IsForTestOnly, ContactsList.IsOptIn, ContactsList.BounceBackLastStatus, ContactsList.BounceBackLastDate, ";
            strSql += "ContactsList.BounceBackTotal, ContactsList.TotalSent, ContactsList.TotalOpens, ContactsList.LastDateSend, ContactsList.TotalClicks, ContactsList.SendingMethod, ContactsList.SendingStatus, ContactsList.Title, ContactsList.FullName, ContactsList.ManagerId, ContactsList.UseManagerForThatContact, ";
            strSql += "ContactsList.MessageToSend, ContactsList.CustomMessagePath, ContactsList.SaveCustomMSGInDB, ContactsList.CustomTemplateId, ContactsList.InfoToUseAsName, ContactsList.OrganizationName ";
            strSql += "FROM ContactByGroup INNER JOIN ";
            // The two open parentheses after WHERE are closed separately: one by the last group
            // term in the loop below and the other by the final append after the optional filters.
            strSql += "ContactsList ON ContactByGroup.EmailAddress = ContactsList.EmailAddress  WHERE ((";

            // counter is the 1-based position of the current item. It is compared with the checked
            // count to spot the last item, which closes the OR list.
            int counter = 0;
            List<object> groupIds = new List<object>();
            foreach (DataRowView drv in checkedListBoxControl1.CheckedItems)
            {
                counter++;
                if (checkedListBoxControl1.CheckedItems.Count == counter)
                {
                    // The parameter suffix is groupIds.Count read before the Add below, so the
                    // names run @GroupId0, @GroupId1, … in step with the loop that binds them.
                    // With three groups checked this gives "((… = @GroupId0) OR (… = @GroupId1) OR
                    // (… = @GroupId2))": the last term closes the group of ORs, so the filters
                    // added below apply to every checked group.
                    strSql += string.Format("(ContactByGroup.GroupId = @GroupId{0}))", groupIds.Count);
                }
                else
                {
                    strSql += string.Format("(ContactByGroup.GroupId = @GroupId{0}) OR ", groupIds.Count);
                }
                // The group id is the first column of the data row behind each checked item. It is
                // kept aside rather than put into the text, and is bound later as the @GroupId
                // with the same index.
                groupIds.Add(drv.Row.ItemArray[0]);
            }

            // CONTACTLIST_FOR_SENDING keeps only contacts not blacklisted and BLACKLISTEDLIST only
            // blacklisted ones; any other ListType adds no blacklist condition.
            switch (ListType)
            {
                case LISTTYPE.CONTACTLIST_FOR_SENDING:
                    strSql += " AND (ContactsList.IsBlackListed = 'False')";
                    break;
                case LISTTYPE.BLACKLISTEDLIST:
                    strSql += " AND (ContactsList.IsBlackListed = 'True')";
                    break;
            }
            
            string managerId = null;
            // The manager condition is added only in the groups-and-manager mode with a non-empty
            // lookup value. Otherwise managerId stays null, which also decides below whether
            // @ManagerId is bound.
            if (searchType == SEARCHTYPE.SEARCH_BY_GROUPS_AND_AND_MANAGER && managerIdLookUpEdit.EditValue != null)
            {
                if (!string.IsNullOrEmpty(managerIdLookUpEdit.EditValue.ToString()))
                {
                    managerId = managerIdLookUpEdit.EditValue.ToString();
                    strSql += " AND (ContactsList.ManagerId = @ManagerId)"; 
                }
            }            
            // Closes the outermost parenthesis opened after WHERE, so the full condition reads as
            // the OR of the groups AND the optional filters.
            strSql += ")";
            #endregion
            
            // Each call makes its own connection, which the using block disposes when the method
            // ends.
            using (SqlCeConnection cn = new SqlCeConnection(Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB))
            {
                try
                {
                    // Clear dataset before query:
                    dataSetContactsList.Clear();
                    // Emptying both sets and unbinding the grid before the query means a failed
                    // query leaves the grid with no data instead of the previous results.
                    if (datasetGroups != null)
                    {
                        datasetGroups.Clear();
                    }
                    this.contactsListGridControl.DataSource = null;   

                    using (SqlCeCommand cm = cn.CreateCommand())
                    {
                        cm.CommandText = strSql;
                        // Binds groupIds[i] to @GroupId{i}, matching the names built in the loop
                        // above one for one; e.g. three checked groups give @GroupId0, @GroupId1
                        // and @GroupId2.
                        for (int index = 0; index < groupIds.Count; index++)
                        {
                            cm.Parameters.AddWithValue("@GroupId" + index, groupIds[index]);
                        }
                        // Bound only when the manager condition was added to the SQL, so the
                        // parameter list and the text stay in step.
                        if (managerId != null)
                        {
                            cm.Parameters.AddWithValue("@ManagerId", managerId);
                        }
                        SqlCeDataAdapter dAdapter = new SqlCeDataAdapter(cm);

                        // Create new dateset:
                        datasetGroups = new DataSet();

                        // Open conection:
                        cn.Open();

                        // Fill datetset:
                        dAdapter.Fill(datasetGroups, "theContactList");
                        // RemoveInactive receives the filled table before the grid does, so the
                        // binding and the empty check below both see the table as it is after that
                        // call.
                        RemoveInactive(datasetGroups.Tables[0]);

                        // Assign view to filled dataset:
                        this.contactsListGridControl.DataSource = datasetGroups.Tables[0];
                        // An empty result still leaves the grid bound to the empty table; the
                        // message only informs.
                        if (datasetGroups.Tables[0].Rows.Count == 0)
                        {
                            MessageBox.Show(this, Properties.Resources.NoRecordForGroup, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        }
                    }
                }
                catch (Exception excSql)
                {
                    // Any failure in clearing, querying or binding is shown to the user and not
                    // rethrown.
                    MessageBox.Show(this, excSql.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (cn != null)
                    {
                        cn.Close();
                    }
                }
            }
        }
        #endregion

        #region CHECK-LIST-ITEM-CHECK
        /// <summary>
        /// Reloads the group query whenever an item's check changes, but only in option 1 and while
        /// checkingIsInProgress is false; in option 2 the list is not reloaded here.
        /// </summary>
        private void checkedListBoxControl1_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (radioGroupLoadingOptions.SelectedIndex == 1 && checkingIsInProgress == false)
            {
                if (datasetGroups != null)
                {
                    datasetGroups.Clear();
                }
                LoadContactByGroups();
            }
        }
        #endregion

        #region DELETE CONTACTS
        /// <summary>
        /// Deletes from ContactsList one row per selected grid row, matched by the e-mail column,
        /// with one parameterised DELETE per row on a single open connection. It runs on the UI
        /// thread through DeletingSelectCnntactsBW_DoWork's Invoke. No transaction wraps the loop,
        /// so rows deleted before a DELETE throws stay deleted, and the rest are skipped.
        /// </summary>
        public void bulkDeleteRecords()
        {
            StringBuilder deleteCommand = new StringBuilder();
            deleteCommand.Append("DELETE FROM ContactsList WHERE (EmailAddress = @EmailAddress)");
            using (SqlCeConnection cn = new SqlCeConnection(Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB))
            {
                try
                {
                    using (SqlCeCommand cm = cn.CreateCommand())
                    {
                        // Open connection:
                        cn.Open();

                        // Get indexes of selected rows:
                        int[] rowHandles = this.gridViewContactList.GetSelectedRows();
                        string strCurrentEmailAddress = "";
                        foreach (int i in rowHandles)
                        {
                            // The display text of the e-mail cell is the key, so the delete
                            // matches the text the grid shows for that row.
                            strCurrentEmailAddress = this.gridViewContactList.GetRowCellDisplayText(i, colEmailAddress);
                            cm.CommandText = deleteCommand.ToString();
                            // Clearing first keeps exactly one @EmailAddress parameter on the
                            // reused command across iterations.
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@EmailAddress", strCurrentEmailAddress);
                            cm.ExecuteNonQuery();                            
                        }
                    }
                }
                catch (Exception exDelContacts)
                {
                    MessageBox.Show(this, exDelContacts.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A failed delete ends the job as a cancel does, so the list is reloaded.
                    jobCancelled = true;
                }
                finally
                {
                    if (cn != null)
                    {
                        cn.Close();
                    }
                }
            }
        }

        private void iToolDeleteContacts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteSelectedContacts();
        }
        #endregion
        
        /// <summary>
        /// Asks for confirmation, quoting the number of selected rows in the ConfirmDelete text.
        /// The second button, No, is the default, so pressing Enter does not delete.
        /// </summary>
        bool canDeleteContact()
        {
            if (MessageBox.Show(this, string.Format(Normevex.Properties.Resources.ConfirmDelete, this.gridViewContactList.SelectedRowsCount), Normevex.Properties.Resources.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)== DialogResult.Yes)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Pushes pending edits in dataSetContactsList to the database, in every option but the
        /// two group modes, which bind the grid to a different data set.
        /// </summary>
        public void SaveChanges()
        {
            if (radioGroupLoadingOptions.SelectedIndex != 1 && radioGroupLoadingOptions.SelectedIndex != 2)
            {
                try
                {
                    // The connection string is set from the settings before every open, so the
                    // adapters use the same database as the direct SqlCe queries in this control.
                    tableAdapterManager.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                    tableAdapterManager.Connection.Open();
                    // Validate commits a value still being edited in the grid's editor before
                    // UpdateAll sends the pending changes.
                    this.Validate();
                    tableAdapterManager.UpdateAll(this.dataSetContactsList);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Close runs after a failed Open or UpdateAll as well.
                    if (tableAdapterManager.Connection != null)
                    {
                        tableAdapterManager.Connection.Close();
                    }
                }                
            }
        }

        /// <summary>
        /// Option 0 deletes through the data set. Every other option asks with the DeleteFromGroups
        /// text and runs bulkDeleteRecords through a BackgroundWorker while a modal progress dialog
        /// with a Cancel button is shown.
        /// </summary>
        public void DeleteSelectedContacts()
        {
            // Reset on each run, so a cancel or failure from an earlier delete cannot make this
            // run's completion reload the list.
            jobCancelled = false;
            if (radioGroupLoadingOptions.SelectedIndex == 0)
            {
                if (canDeleteContact())
                {
                    // The deletions made in the grid reach the database only through the
                    // SaveChanges call right after.
                    this.gridViewContactList.DeleteSelectedRows();
                    SaveChanges();
                }
            }
            else
            {
                if (MessageBox.Show(this, Normevex.Properties.Resources.DeleteFromGroups, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // A new progress dialog is made when none exists yet or the previous one has
                    // been disposed; otherwise the existing instance is shown again.
                    if (taskInProgress == null)
                    {
                        taskInProgress = new dlgJobInProgress();
                    }
                    if (taskInProgress.IsDisposed)
                    {
                        taskInProgress = new dlgJobInProgress();
                    }
                    // Cancel in the dialog sets jobCancelled and closes the dialog through
                    // btnCancel_Click.
                    taskInProgress.btnCancel.Click += new EventHandler(btnCancel_Click);
                    using (BackgroundWorker bwDeleting = new BackgroundWorker())
                    {
                        bwDeleting.DoWork += new DoWorkEventHandler(DeletingSelectCnntactsBW_DoWork);
                        bwDeleting.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DeletingSelectCnntactsBW_RunWorkerCompleted);
                        bwDeleting.RunWorkerAsync();                        
                    }
                    // Lets pending messages run before the modal dialog opens; if the dialog was
                    // disposed meanwhile, ShowDialog is skipped below.
                    Application.DoEvents();
                    if (!taskInProgress.IsDisposed)
                    {
                        // Blocks here until the completion handler or Cancel closes the dialog.
                        // The worker's Invoke of bulkDeleteRecords is handled by the UI thread's
                        // message loop, during DoEvents or while this dialog is open.
                        taskInProgress.ShowDialog(this);
                    }
                }
            }//else
        }

        /// <summary>
        /// Marks the job as cancelled, so DeletingSelectCnntactsBW_RunWorkerCompleted reloads the
        /// list instead of removing rows from the grid, and closes the progress dialog if it is
        /// still alive.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            jobCancelled = true;
            if (!taskInProgress.IsDisposed)
            {
                taskInProgress.Close();
            }
        }

        /// <summary>
        /// On cancel or a failed delete, the database may hold other rows than the grid, so the
        /// list is reloaded. Otherwise the selected rows are removed from the grid to match the
        /// rows deleted in the database.
        /// </summary>
        private void DeletingSelectCnntactsBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!taskInProgress.IsDisposed)
            {
                taskInProgress.Close();
            }
            if (jobCancelled == true)
            {
                LoadList();
            }
            else
            {
                // Removes the same selected rows from the grid's data source, so the grid matches
                // the database without a reload; no save follows here.
                this.gridViewContactList.DeleteSelectedRows();
            }
        }

        private void DeletingSelectCnntactsBW_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only marshals bulkDeleteRecords to the UI thread, which reads the grid selection and
            // shows message boxes. Invoke blocks the worker until the deletes finish, and errors
            // are caught inside bulkDeleteRecords.
            this.Invoke(new MethodInvoker(bulkDeleteRecords));
        }

       #region SELECTION-TOOLS
        /// <summary>
        /// Selects every row and moves focus to the grid.
        /// </summary>
        private void iSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridViewContactList.SelectAll();
            this.gridViewContactList.Focus();
        }

        /// <summary>
        /// The toolbar handlers from here on map their button to an ENUMCheckOrUncheckContact value
        /// and hand it to CheckOrUncheckContacts, which runs the change through a worker.
        /// </summary>
        private void iCheckAllContacts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckOrUncheckContacts(ENUMCheckOrUncheckContact.CheckAllContact);
        }

        private void iCheckSelectedContacts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckOrUncheckContacts(ENUMCheckOrUncheckContact.CheckSelectedContact);
        }

        /// <summary>
        /// Passes UncheckAllContact, which clears colIsCheckedForSend on every visible row.
        /// </summary>
        private void iUnsubscribeAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckOrUncheckContacts(ENUMCheckOrUncheckContact.UncheckAllContact);
        }

        private void iUnsubscribeSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckOrUncheckContacts(ENUMCheckOrUncheckContact.UncheckSelectedContact);
        }

        private void ItoolEnableSelectedContacts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckOrUncheckContacts(ENUMCheckOrUncheckContact.EnableSelectedContacts);            
        }

        private void iToolEnableAllContacts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckOrUncheckContacts(ENUMCheckOrUncheckContact.EnableAllContacts);
        }

        private void iToolDisableSelectedContacts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckOrUncheckContacts(ENUMCheckOrUncheckContact.DisableSelectedContacts);
        }

        /// <summary>
        /// The manager to assign is chosen in dlgSelectContactManager, which CheckOrUncheckContacts
        /// shows for the two SetContactManager options.
        /// </summary>
        private void iToolAssignRepresentative_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckOrUncheckContacts(ENUMCheckOrUncheckContact.SetContactManagerForSelected);
        }

        private void iToolAssignRepresentativeToAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckOrUncheckContacts(ENUMCheckOrUncheckContact.SetContactManagerForAll);
        }

        /// <summary>
        /// Clears the manager flag and writes a null ManagerId on the selected rows, since
        /// checkAllContactBW_DoWork passes no manager id for removal.
        /// </summary>
        private void iToolDeactivateContactManagerForSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckOrUncheckContacts(ENUMCheckOrUncheckContact.RemoveSetContactManagerForSelected);
        }

        private void iToolDeactivateContactManagerForAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckOrUncheckContacts(ENUMCheckOrUncheckContact.RemoveContactManagerForAll);
        }

        /// <summary>
        /// In the free edition blacklisting is refused: the demo message is shown, RegisterNow is
        /// called only if that message returns true, and no row changes either way.
        /// </summary>
        private void iToolMarkSelectedAsBlackListed_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ACTIVATED_EDITION.registeredProductEditionID == ENUMAppEditions_LansaLor.LansaLor_Free)
            {
                if (GlobalStaticVariable.ShowDemoMessageAndRegister(this))
                {
                    RegisterNow(sender, null);                     
                }
                return;
            }
            else
            {
                CheckOrUncheckContacts(ENUMCheckOrUncheckContact.MarkSelectedContactsAsBlackListed);
            }
        }

        private void iRemoveBlackListedMark_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckOrUncheckContacts(ENUMCheckOrUncheckContact.RemoveFromBlackList);
        }
        #endregion

        private void iToolDisableAllContacts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckOrUncheckContacts(ENUMCheckOrUncheckContact.DisableAllContacts);
        }

        /// <summary>
        /// Collects what the bulk change needs on the UI thread and starts a new BackgroundWorker
        /// with it. That is the option and, for the SetContactManager options, a manager id picked
        /// in a dialog. Closing that dialog without OK abandons the change.
        /// </summary>
        void CheckOrUncheckContacts(ENUMCheckOrUncheckContact checkOption)
        {
            // Pending messages are handled first, then the wait cursor is set;
            // checkAllContactBW_RunWorkerCompleted sets it back to the default.
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;

            // Starts as an empty string, not null, so arg[1].ToString() in
            // checkAllContactBW_DoWork has a value to read for the options that pick no manager.
            string managerId = "";
            if (checkOption == ENUMCheckOrUncheckContact.SetContactManagerForAll || checkOption == ENUMCheckOrUncheckContact.SetContactManagerForSelected)
            {
                using (dlgSelectContactManager managerDlg = new dlgSelectContactManager())
                {
                    if (managerDlg.ShowDialog(this) == DialogResult.OK)
                    {
                        managerId = managerDlg.managerId;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            // checkAllContactBW_DoWork reads the argument back in this layout: index 0 is the
            // option, index 1 the manager id.
            ArrayList argList = new ArrayList();
            argList.Add(checkOption);
            argList.Add(managerId);

            // Each call makes a fresh worker, and checkAllContactBW_RunWorkerCompleted removes its
            // handlers again.
            BackgroundWorker checkAllContactBW = new BackgroundWorker();
            checkAllContactBW.WorkerReportsProgress = true;
            checkAllContactBW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(checkAllContactBW_RunWorkerCompleted);
            checkAllContactBW.ProgressChanged += new ProgressChangedEventHandler(checkAllContactBW_ProgressChanged);
            checkAllContactBW.DoWork += new DoWorkEventHandler(checkAllContactBW_DoWork);
            checkAllContactBW.RunWorkerAsync(argList);
        }

        /// <summary>
        /// allContact picks every visible row or only the selected ones. checkItem is the value
        /// written. In the two group modes the grid shows datasetGroups, so the database is also
        /// written row by row through UpdateGroupsColumns.
        /// </summary>
        void CheckOrUncheckContacts(object sender, bool allContact, bool checkItem, ENUMCheckOrUncheckContact checkOption, string managerId)
        {
            // With no sort, writing a sorted column's cell does not move rows, so the row handles
            // used in the loops below keep pointing at the same rows.
            this.gridViewContactList.ClearSorting();
            // Options 1 and 2 bind the grid to datasetGroups, which tableAdapterManager does not
            // save, so the change also goes to the database row by row.
            if (radioGroupLoadingOptions.SelectedIndex == 1 || radioGroupLoadingOptions.SelectedIndex == 2)
            {
                UpdateGroupsColumns(allContact, checkItem, ref checkOption, managerId);
            }
            else
            {
                if (allContact)
                {
                    // Row handles 0 to RowCount - 1 are the rows the view shows, so "all" leaves
                    // out rows hidden by a filter.
                    for (int rowHandle = 0; rowHandle < this.gridViewContactList.RowCount; rowHandle++)
                    {
                        SetGridViewValue(rowHandle, checkItem, checkOption, managerId);
                    }
                }
                else
                {
                    int[] rowHandles = this.gridViewContactList.GetSelectedRows();
                    foreach (int rowHandle in rowHandles)
                    {
                        SetGridViewValue(rowHandle, checkItem, checkOption, managerId);
                    }
                }
            }
        }

        /// <summary>
        /// Maps the option to the cell it changes: the send check box, the active flag, the
        /// blacklist flag, or, for manager options, both the flag and the manager id. For
        /// RemoveContactManagerForAll, checkAllContactBW_DoWork passes checkItem false and
        /// managerId null, so each row gets UseManagerForThatContact false and a null ManagerId.
        /// </summary>
        void SetGridViewValue(int row, bool checkItem, ENUMCheckOrUncheckContact checkOption, string managerId)
        {
            switch (checkOption)
            {
                case ENUMCheckOrUncheckContact.CheckAllContact:
                case ENUMCheckOrUncheckContact.CheckSelectedContact:
                case ENUMCheckOrUncheckContact.UncheckAllContact:
                case ENUMCheckOrUncheckContact.UncheckSelectedContact:
                    this.gridViewContactList.SetRowCellValue(row, colIsCheckedForSend, checkItem);
                    break;
                case ENUMCheckOrUncheckContact.EnableSelectedContacts:
                case ENUMCheckOrUncheckContact.EnableAllContacts:
                case ENUMCheckOrUncheckContact.DisableSelectedContacts:
                case ENUMCheckOrUncheckContact.DisableAllContacts:
                    this.gridViewContactList.SetRowCellValue(row, colIsActive, checkItem);
                    break;
                case ENUMCheckOrUncheckContact.MarkSelectedContactsAsBlackListed:
                case ENUMCheckOrUncheckContact.RemoveFromBlackList:
                    this.gridViewContactList.SetRowCellValue(row, colIsBlackListed, checkItem);
                    break;
                case ENUMCheckOrUncheckContact.SetContactManagerForAll:
                case ENUMCheckOrUncheckContact.SetContactManagerForSelected:
                case ENUMCheckOrUncheckContact.RemoveContactManagerForAll:
                case ENUMCheckOrUncheckContact.RemoveSetContactManagerForSelected:
                    this.gridViewContactList.SetRowCellValue(row, colUseManagerForThatContact, checkItem);
                    this.gridViewContactList.SetRowCellValue(row, colManagerId, managerId); 
                    break;
            }            
        }

        /// <summary>
        /// Runs on the worker thread. It decodes the argument, turns the option into the allContact
        /// and checkItem flags, and invokes the UI-thread overload of CheckOrUncheckContacts.
        /// Invoke blocks until that overload returns and passes its exception back here, where it
        /// becomes e.Error. An option not listed below does nothing.
        /// </summary>
        void checkAllContactBW_DoWork(object sender, DoWorkEventArgs e)
        {
            ArrayList arg = (ArrayList)e.Argument;
            ENUMCheckOrUncheckContact checkOption = (ENUMCheckOrUncheckContact)arg[0];
            // Read for every option but passed on only by the two SetContactManager cases; the
            // others pass null.
            string managerId = arg[1].ToString();
            switch (checkOption)
            {
                case ENUMCheckOrUncheckContact.CheckAllContact:
                case ENUMCheckOrUncheckContact.EnableAllContacts:
                    this.Invoke(new CheckOrUncheckContactsDelegate(CheckOrUncheckContacts), sender, true, true, checkOption, null);//Check all contacts
                    break;
                case ENUMCheckOrUncheckContact.CheckSelectedContact:
                case ENUMCheckOrUncheckContact.EnableSelectedContacts: 
                case ENUMCheckOrUncheckContact.MarkSelectedContactsAsBlackListed:
                    this.Invoke(new CheckOrUncheckContactsDelegate(CheckOrUncheckContacts), sender, false, true, checkOption, null);//Check selected contacts
                    break;
                case ENUMCheckOrUncheckContact.UncheckSelectedContact:
                case ENUMCheckOrUncheckContact.DisableSelectedContacts:
                case ENUMCheckOrUncheckContact.RemoveFromBlackList:
                case ENUMCheckOrUncheckContact.RemoveSetContactManagerForSelected: 
                    // E.g. DisableSelectedContacts lands here as allContact false and checkItem
                    // false, so SetGridViewValue writes false into colIsActive on each selected
                    // row.
                    this.Invoke(new CheckOrUncheckContactsDelegate(CheckOrUncheckContacts), sender, false, false, checkOption, null);//Un-Check selected contacts
                    break;
                case ENUMCheckOrUncheckContact.UncheckAllContact:
                case ENUMCheckOrUncheckContact.DisableAllContacts: 
                case ENUMCheckOrUncheckContact.RemoveContactManagerForAll:
                    this.Invoke(new CheckOrUncheckContactsDelegate(CheckOrUncheckContacts), sender, true, false, checkOption, null); //Un-Check all contacts
                    break;
                case ENUMCheckOrUncheckContact.SetContactManagerForSelected:
                    this.Invoke(new CheckOrUncheckContactsDelegate(CheckOrUncheckContacts), sender, false, true, checkOption, managerId);//Check selected contact with managerId
                    break;
                case ENUMCheckOrUncheckContact.SetContactManagerForAll:
                    this.Invoke(new CheckOrUncheckContactsDelegate(CheckOrUncheckContacts), sender, true, true, checkOption, managerId); //Check all contact with managerid 
                    break;
            }
        }

        void checkAllContactBW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        { }

        /// <summary>
        /// The save runs here, after the worker is done. In the two group modes rows were already
        /// written directly, so the table adapter is skipped. A failed write shows its error
        /// instead of Done.
        /// </summary>
        void checkAllContactBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Removes the three handlers attached in CheckOrUncheckContacts, so the finished
            // worker keeps no references to this control's methods.
            BackgroundWorker worker = sender as BackgroundWorker;
            worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(checkAllContactBW_RunWorkerCompleted);
            worker.ProgressChanged -= new ProgressChangedEventHandler(checkAllContactBW_ProgressChanged);
            worker.DoWork -= new DoWorkEventHandler(checkAllContactBW_DoWork);
            // UpdateAll runs before e.Error is checked, so grid edits made before a failure are
            // saved as well.
            if (radioGroupLoadingOptions.SelectedIndex != 1 && radioGroupLoadingOptions.SelectedIndex != 2)
            {
                this.Validate();
                tableAdapterManager.UpdateAll(dataSetContactsList);                
            }
            if (e.Error != null)
            {
                // The error comes through Invoke, which may wrap it; the message is the cause's.
                MessageBox.Show(this, e.Error.GetBaseException().Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show(this, Properties.Resources.Done, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The cursor is restored only after the message box has been closed.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes each affected row's change both to the grid and, through an updatable TableDirect
        /// result set on PK_ContactsList, to ContactsList, matched by the row's e-mail text. An
        /// error is left to the worker, whose completion shows it.
        /// </summary>
        void UpdateGroupsColumns(bool allContact, bool checkItem, ref ENUMCheckOrUncheckContact checkOption, string  managerId)
        {            
            // Only finally closes the connection here; it runs before any exception leaves for the
            // worker.
            using (SqlCeConnection cn = new SqlCeConnection(Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB))
            {
                try
                {
                    cn.Open();
                    using (SqlCeCommand cm = new SqlCeCommand("ContactsList"))
                    {
                        cm.Connection = cn;
                        // TableDirect opens the ContactsList table itself through the
                        // PK_ContactsList index and returns an updatable result set, which
                        // UpdateGroupsItem receives by ref for each row.
                        cm.CommandType = System.Data.CommandType.TableDirect;
                        cm.IndexName = "PK_ContactsList";
                        SqlCeResultSet set = cm.ExecuteResultSet(ResultSetOptions.Updatable);
                        // Cleared again for the same reason as in the caller: handles must keep
                        // pointing at the same rows while cells change.
                        this.gridViewContactList.ClearSorting();
                        if (allContact)
                        {
                            for (int rowHandle = 0; rowHandle < this.gridViewContactList.RowCount; rowHandle++)
                            {
                                // The grid cell is written first, then the database row is found
                                // by the same handle's e-mail display text, so grid and table get
                                // the same change.
                                SetGridViewValue(rowHandle, checkItem, checkOption, managerId);
                                string currentEmailAddress = this.gridViewContactList.GetRowCellDisplayText(rowHandle, colEmailAddress);
                                UpdateGroupsItem(ref set, checkItem, ref currentEmailAddress, ref checkOption, managerId);
                            }
                        }//  if (allContact)
                        else
                        {
                            int[] rowHandles = this.gridViewContactList.GetSelectedRows();
                            foreach (int rowHandle in rowHandles)
                            {
                                SetGridViewValue(rowHandle, checkItem, checkOption, managerId);
                                string currentEmailAddress = this.gridViewContactList.GetRowCellDisplayText(rowHandle, colEmailAddress);
                                UpdateGroupsItem(ref set, checkItem, ref currentEmailAddress, ref checkOption, managerId);
                            }
                        }//else 

                    }
                }
                finally
                {
                    if (cn != null)
                    {
                        cn.Close();
                    }
                }
            }

        }//UpdateGroupsColumns
    }//public partial class UserControlContactsList : DevExpress.XtraEditors.XtraUserControl
}//namespace Normevex
