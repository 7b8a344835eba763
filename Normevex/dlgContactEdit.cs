/*
 * Edits one contact in a dialog. The constructor stores the email key and the new-or-existing
 * choice, and it enables buttons from static security flags. OnShown then creates or loads the
 * contact row and fills the captions, the groups, the contact's memberships and the manager list.
 * Every database call sets the adapter's connection string from settings, opens the connection and
 * closes it in finally. Load failures are swallowed, so the form can open empty. Group buttons
 * call SaveContact first and go on only when canSaveTheChange is true, so memberships are written
 * after the contact row.
 */
using Normevex.Datasets;
using System;
using System.Windows.Forms;

namespace Normevex
{
    public partial class dlgContactEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key used to load the contact and its groups. It is set once in the constructor and does
        /// not follow edits made to the email cell in the grid.
        /// </summary>
        string EmailAddress;
        /// <summary>
        /// True while the current row has not been written yet. canSave runs the duplicate-email
        /// check only in this state, and a successful SaveContact clears it.
        /// </summary>
        bool AddNew;
        /// <summary>
        /// Result of the last SaveContact call. Click handlers read it right after calling
        /// SaveContact to decide whether to continue.
        /// </summary>
        bool canSaveTheChange;

        public dlgContactEdit(string emailAddress, bool addNew)
        {
            InitializeComponent();

            AddNew = addNew;
            EmailAddress = emailAddress;

            
            // Each control is enabled from its own static permission flag, read once when the
            // dialog is built.
            btnFieldNameEdit.Enabled = SecurityLevelStaticVariable.EditFieldNames;
            linkLabelAddGroup.Enabled = SecurityLevelStaticVariable.CreateGroup;
            btnAddGroup.Enabled = SecurityLevelStaticVariable.AddContactsToGroups;
            // The add-all, remove and remove-all buttons share the single add-to-groups
            // permission.
            btnAddAllGroup.Enabled = btnAddGroup.Enabled;
            btnRemoveGroup.Enabled = btnAddGroup.Enabled;
            btnRemoveAllGroup.Enabled = btnAddGroup.Enabled;

            //--Edit only
            btnSaveAndAdd.Enabled = SecurityLevelStaticVariable.AddAndEditContact;

            if (!SecurityLevelStaticVariable.AddAndEditContact)
            {
                // Without add/edit rights, the window caption is replaced by the form's
                // AccessibleDescription text.
                this.Text = this.AccessibleDescription;
            }

        }

        /// <summary>
        /// Data is loaded here rather than in the constructor, after base.OnShown has raised the
        /// Shown event.
        /// </summary>
        protected override void OnShown(EventArgs e)
            {
            base.OnShown(e);

            if (AddNew)
            {
                // Appends a blank row with defaults instead of querying the database.
                AddNewContact();
            }
            else
            {
                LoadTheContact();
            }

            // Runs after the contact row exists, so the renamed grid rows show against real data.
            LoadFieldsName();
            LoadGroups();
            LoadContactGroups();
            // Fills only the lookup's list. The detail boxes are filled separately by
            // LoadContactManager.
            LoadContactManagerList();
 
        }

        
        /// <summary>
        /// Renames the vertical grid rows from a shared captions table. One table row is picked per
        /// language, and each column is matched to a grid row named "row" plus the column name. For
        /// example, the French row's Field3 value becomes the caption of rowField3.
        /// </summary>
        public void LoadFieldsName()
        {
            // Any language not handled in the switch keeps row 0.
            int intCulture = 0;

            //get the culture used
            LansaLorActivationLib.ENUMLanguageList lang = GlobalStaticVariable.appLanguage;

            switch (lang)
            {
                case LansaLorActivationLib.ENUMLanguageList.English:
                    {
                        intCulture = 0;
                        break;
                    }
                    case LansaLorActivationLib.ENUMLanguageList.French:
                    {
                        intCulture = 1;
                        break;
                    }
                    case LansaLorActivationLib.ENUMLanguageList.Spanish:
                    {
                        // No Spanish names are stored; Spanish uses the English row.
                        intCulture = 0;
                        break;
                    }
            }

            string fieldListCaption;
            string nameOfColumn;

            //update fields caption from pref file
            foreach (System.Data.DataColumn column in GlobalStaticVariable.dataSetContactListFieldsNames.ContactListFieldsNames.Columns)
            {
                // The captions table must hold at least intCulture + 1 rows. This indexing sits
                // outside the try, so a missing row throws out of the method.
                fieldListCaption = GlobalStaticVariable.dataSetContactListFieldsNames.ContactListFieldsNames.Rows[intCulture][column].ToString();
                nameOfColumn = column.ColumnName;

                // Empty captions are skipped, and so are the FieldId, LanguageId and FieldListName
                // columns, which have no grid row.
                if (!string.IsNullOrEmpty(fieldListCaption))
                if (
                    (nameOfColumn != "FieldId") &&(nameOfColumn != "LanguageId") &&(nameOfColumn != "FieldListName")
                    )
                    {
                    try
                    {
                        // Any failure for a column, such as having no grid row by that name, is
                        // ignored by the empty catch below.
                        vGridControl1.Rows["row" + nameOfColumn].Properties.Caption = fieldListCaption;
                    }
                    catch
                    {
                    }
                }
            }

        }

        /// <summary>
        /// Fills dataSetManagersListPullDown, the lookup's source. This is a different dataset from
        /// dataSetManagersList, which holds the selected manager's details.
        /// </summary>
        private void LoadContactManagerList()
        {
            try
            {
                managersListTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                managersListTableAdapter.Connection.Open();

                // ClearBeforeFill is true on this adapter, so the list is replaced, not appended
                // to.
                managersListTableAdapter.Fill(this.dataSetManagersListPullDown.ManagersList);
            }
            catch
            {
            }
            finally
            {
                // Runs even when Open or Fill failed.
                if (managersListTableAdapter.Connection != null)
                {
                    managersListTableAdapter.Connection.Close();
                }
            }

        }

        /// <summary>
        /// Loads the single manager chosen in the lookup into dataSetManagersList, which feeds the
        /// read-only phone and email boxes. When the lookup is null or empty, no fill happens and
        /// the rows already loaded stay on screen.
        /// </summary>
        private void LoadContactManager()
        {
            try
            {
                managersListTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                managersListTableAdapter.Connection.Open();

                if (this.managerIdLookUpEdit.EditValue != null)
                {
                    string ManagerIdstring = this.managerIdLookUpEdit.EditValue.ToString();

                    if (!string.IsNullOrEmpty(ManagerIdstring))
                    {
                        // A value that is not a GUID makes this constructor throw. The empty catch
                        // absorbs it and nothing is filled.
                        Guid managerId = new Guid(this.managerIdLookUpEdit.EditValue.ToString());

                        managersListTableAdapter.FillByManagerId(this.dataSetManagersList.ManagersList, managerId);
                    }
                }

            }
            catch
            {
            }
            finally
            {
                if (managersListTableAdapter.Connection != null)
                {
                    managersListTableAdapter.Connection.Close();
                }
            }

        }

        /// <summary>
        /// Fills every group into the left-hand list, which shows GroupName and uses GroupId as its
        /// value.
        /// </summary>
        private void LoadGroups()
        {
            try
            {
                contactGroupTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                contactGroupTableAdapter.Connection.Open();

                contactGroupTableAdapter.Fill(this.dataSetContactGroup.ContactGroup);

            }
            catch
            {
            }
            finally
            {
                if (contactGroupTableAdapter.Connection != null)
                {
                    contactGroupTableAdapter.Connection.Close();
                }
            }
 
        }//fin LoadGroups

        /// <summary>
        /// Fills the groups this email belongs to into the right-hand list.
        /// </summary>
        private void LoadContactGroups()
        {
            try
            {
                contactByGroupTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                contactByGroupTableAdapter.Connection.Open();

                contactByGroupTableAdapter.FillByEmailAddress(this.dataSetGroups.ContactByGroup, EmailAddress);
            }
            catch
            {
            }
            finally
            {
                if (contactByGroupTableAdapter.Connection != null)
                {
                    contactByGroupTableAdapter.Connection.Close();
                }
            }

        }

        /// <summary>
        /// If no row matches EmailAddress, the grid and the bound controls show no record.
        /// </summary>
        private void LoadTheContact()
        {
            try
            {
                contactsListTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                contactsListTableAdapter.Connection.Open();

                contactsListTableAdapter.FillByEmailAddress(this.dataSetContactsList.ContactsList, EmailAddress);
            }
            catch
            {
            }
            finally
            {
                if (contactsListTableAdapter.Connection != null)
                {
                    contactsListTableAdapter.Connection.Close();
                }
            }


        }


        /// <summary>
        /// Starts a blank contact and writes defaults through the bound controls, so the values
        /// land in the new row.
        /// </summary>
        void AddNewContact()
        {
            try
            {
                // Commits pending edits to the previous row before a new one is appended.
                this.contactsListBindingSource.EndEdit();
                this.contactsListBindingSource.AddNew();
                // Mono leaves Position on the previous row after AddNew.
                this.contactsListBindingSource.MoveLast();

                this.checkEditIsActive.Checked = true;
                this.checkEditSend.Checked = true;

                this.rowIsBlackListed.Properties.Value = false;

                this.checkEditUSeSpecificManager.Checked = false;

                // Index 0 is stored into InfoToUseAsName through the SelectedIndex binding.
                this.comboBoxEdit1.SelectedIndex = 0;

                // Set again because Save and Add reuses this method after a save has cleared the
                // flag.
                AddNew = true;
            }
            catch
            {
            }

        }

        /// <summary>
        /// A new blank row starts only when the save succeeded. Otherwise the current edits stay on
        /// screen.
        /// </summary>
        private void btnSaveAndAdd_Click(object sender, EventArgs e)
        {
            this.SaveContact();
            if (canSaveTheChange)
            {
                AddNewContact();
            }
        }

        /// <summary>
        /// Returns false only for a new contact whose email already counts more than zero in the
        /// database. It reads the email from the focused grid record's display text. An existing
        /// contact always passes.
        /// </summary>
        private bool canSave() 
        {
            // is AddNew
            if (AddNew)
            {
                //validate email address doesn't exist
                string emailAddress = vGridControl1.GetCellDisplayText(rowEmailAddress, vGridControl1.FocusedRecord);

                int intEmailCount = (int)contactsListTableAdapter.ScalarQueryEmailExist(emailAddress);

                if (intEmailCount > 0)
                {
                    MessageBox.Show(this,
                        Normevex.Properties.Resources.EmailAddressIsAlreadyInDB
                        , Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the number of rows Update wrote. It returns 0 when canSave blocked the save or
        /// an exception occurred, and canSaveTheChange reports which outcome happened.
        /// </summary>
        private int SaveContact()
        {
            int returnValue = 0;

            try
            {
                // Without the specific-manager box, the stored manager id is cleared so no earlier
                // choice is kept.
                if (!this.checkEditUSeSpecificManager.Checked)
                {
                    this.managerIdLookUpEdit.EditValue = null;
                }
                
                canSaveTheChange = this.canSave();

                if (canSaveTheChange)
                {
                    //validate the datacontract
                    this.Validate();

                    //save the datacontract
                    this.contactsListBindingSource.EndEdit();
                    contactsListTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                    contactsListTableAdapter.Connection.Open();

                    // Sends the table's inserted, changed and deleted rows to the database.
                    returnValue = this.contactsListTableAdapter.Update(this.dataSetContactsList.ContactsList);

                    // The row now exists, so later saves of it skip the duplicate check.
                    AddNew = false;
                }

            }
            catch (System.Exception ex)
            {
                // Tells the calling handlers to stop.
                canSaveTheChange = false;
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                if (contactsListTableAdapter.Connection != null)
                {
                    contactsListTableAdapter.Connection.Close();
                }
            }

            return returnValue;

        }//fin SaveContact()

        /// <summary>
        /// Writes the pending membership rows, both added and removed. Errors are shown but not
        /// returned, so callers cannot tell whether this save succeeded.
        /// </summary>
        private void SaveContactGroups()
        {         
            try
            {
                //validate the datacontract
                this.Validate();
                
                //save the datacontract
                this.contactByGroupBindingSource.EndEdit();

                contactByGroupTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                contactByGroupTableAdapter.Connection.Open();
               
                contactByGroupTableAdapter.Update(this.dataSetGroups.ContactByGroup);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                if (contactByGroupTableAdapter.Connection != null)
                {
                    contactByGroupTableAdapter.Connection.Close();
                }
            }

        }

        #region "Groups Management"

        /// <summary>
        /// Opens the group editor modally, then reloads all groups so any new group appears in the
        /// left list.
        /// </summary>
        private void linkLabelAddGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (dlgGroupAddEdit frm = new dlgGroupAddEdit())
                {
                frm.ShowDialog();
                }
            //reload all groups
            LoadGroups();
        }

        /// <summary>
        /// Saves the contact before linking it to the group selected in the left list.
        /// </summary>
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            try
            {
                //save current datasetcontact
                this.SaveContact();

                if (canSaveTheChange)
                {
                    //Get the groupId
                    Guid groupId = (Guid)this.dataSetContactGroup.ContactGroup.Rows[contactGroupBindingSource.Position]["GroupId"];
                    // Position indexes the binding source's view. It matches Rows only while that
                    // view is not sorted or filtered.
                    string groupName = this.dataSetContactGroup.ContactGroup.Rows[contactGroupBindingSource.Position]["GroupName"].ToString();


                    //Get email address
                    string emailAdrress = vGridControl1.GetCellDisplayText(rowEmailAddress, vGridControl1.FocusedRecord);

                    // The contact is saved before this check, but no membership is added without
                    // an email address.
                    if (string.IsNullOrEmpty(emailAdrress))
                    {
                        MessageBox.Show(this,
                            Normevex.Properties.Resources.EmailAddressIsRequired, Application.ProductName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return;
                    }

                    //add one groupe to the current contact
                    AddGroupToContact(groupId, groupName, emailAdrress);

                    //save all datasetgroup
                    SaveContactGroups();
                }
            }
            catch
            {
            }
        }//btnAddGroup_Click()

        /// <summary>
        /// Builds the membership row in memory only, stamped with the local time. Nothing reaches
        /// the database until SaveContactGroups runs.
        /// </summary>
        private void AddGroupToContact(Guid groupId, string groupName, string emailAddress)
        {
            System.Data.DataRow newRow = dataSetGroups.ContactByGroup.NewRow();
            newRow["GroupId"] = groupId;
            newRow["GroupName"] = groupName;
            newRow["EmailAddress"] = emailAddress;
            newRow["DateAdd"] = DateTime.Now;


            dataSetGroups.ContactByGroup.Rows.Add(newRow);

        }

        /// <summary>
        /// Replaces the contact's memberships with every group. The steps are: delete them in the
        /// database, clear them in memory, add one row per group, then save.
        /// </summary>
        private void btnAddAllGroup_Click(object sender, EventArgs e)
        {
            //save current datasetcontact
            this.SaveContact();

            if (canSaveTheChange)
            {
                //Get email address
                string emailAdrress = vGridControl1.GetCellDisplayText(rowEmailAddress, vGridControl1.FocusedRecord);

                if (string.IsNullOrEmpty(emailAdrress))
                {
                    MessageBox.Show(this,
                        Normevex.Properties.Resources.EmailAddressIsRequired, Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }

                //delete all current contactByGroup
                if (!DeleteAllCurrentContactAllGroup(emailAdrress)) return;
                // The deleted rows must leave memory too, or the re-adds below clash with them and are never saved.
                dataSetGroups.ContactByGroup.Clear();

                Guid groupId;
                string groupName;

                //attach all groups to the current contact
                foreach (System.Data.DataRow item in dataSetContactGroup.ContactGroup.Rows)
                {
                    // Assumes GroupId and GroupName are the first two columns of the ContactGroup
                    // table.
                    groupId = (Guid)item.ItemArray[0];
                    groupName = item.ItemArray[1].ToString();

                    // Each row has its own try, so one row that is rejected does not stop the
                    // others.
                    try
                    {
                        AddGroupToContact(groupId, groupName, emailAdrress);
                    }
                    catch(System.Exception )
                    {
                    }

                }//fin chaque

                //save datasetContactByGroup
                SaveContactGroups();
            }
            
        }

        /// <summary>
        /// Deletes the memberships directly through an adapter query, bypassing the dataset.
        /// Returns false after showing the error so the caller stops. When canSaveTheChange is
        /// false it deletes nothing and still returns true.
        /// </summary>
        private bool DeleteAllCurrentContactAllGroup(string emailAddress )
        {
            try
            {
                if (canSaveTheChange)
                {
                    contactByGroupTableAdapter.DeleteByEmailAddress(emailAddress );
               }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message);
                return false;
            }
            return true;

        }//fin DeleteAllCurrentContactAllGroup

        /// <summary>
        /// Marks the selected membership row as deleted, then saves that deletion.
        /// </summary>
        private void btnRemoveGroup_Click(object sender, EventArgs e)
        {
            try
            {
                //save current datasetcontact
                this.SaveContact();
                if (canSaveTheChange)
                {
                    this.contactByGroupBindingSource.RemoveCurrent();

                    //save changes
                    this.SaveContactGroups();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes every membership in the database, saves any other pending rows, and only then
        /// clears the list. Clear removes the rows without marking them deleted, so no second
        /// delete is sent.
        /// </summary>
        private void btnRemoveAllGroup_Click(object sender, EventArgs e)
        {
            //save current datasetcontact
            this.SaveContact();

            if (canSaveTheChange)
            {
                //Get email address
                string emailAdrress = vGridControl1.GetCellDisplayText(rowEmailAddress, vGridControl1.FocusedRecord);

                //save changes
                if (!DeleteAllCurrentContactAllGroup(emailAdrress)) return;

                this.SaveContactGroups();

                this.dataSetGroups.ContactByGroup.Clear();
            }
        }

       

#endregion

        /// <summary>
        /// Users with edit rights close only after a successful save. Users without them close
        /// without saving anything.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (SecurityLevelStaticVariable.AddAndEditContact)
            {
                this.SaveContact();
            }
            else
            {
                canSaveTheChange = true;
            }

            if (canSaveTheChange)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// After the manager editor closes, reloads both the lookup list and the selected manager's
        /// details, because either may have changed.
        /// </summary>
        private void btnAddNAdEditContactManager_Click(object sender, EventArgs e)
        {
            using (dlgManagersList frm = new dlgManagersList())
                {
                frm.ShowDialog(this);
                }

            //reload all ContactManagersList
            this.LoadContactManagerList();

            //reload Contact ManagersList
            this.LoadContactManager();
        }

        /// <summary>
        /// The lookup can be used only while the box is checked. SaveContact also clears its value
        /// when the box is unchecked.
        /// </summary>
        private void checkEditUSeSpecificManager_CheckedChanged(object sender, EventArgs e)
        {
            //active or not combo of the manager if used any email manager
            this.managerIdLookUpEdit.Enabled = this.checkEditUSeSpecificManager.Checked;
        }

        /// <summary>
        /// Each new selection refills the read-only manager details.
        /// </summary>
        private void managerIdLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
                //reload Contact ManagersList
                this.LoadContactManager();
        }
        
    }//fin class
}//fin namespace
