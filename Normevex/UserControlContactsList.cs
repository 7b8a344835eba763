/*
 * Shows contacts from the SQL Server CE database in a DevExpress grid, in one of two modes fixed
 * at construction: a sending list or a blacklisted list. The constructor hides toolbar items by
 * mode. OnFirstLoad wires the managers lookup, auto-loads groups and contacts only in blacklist
 * mode, and applies the static permission flags. A contact load starts a BackgroundWorker whose
 * DoWork sends LoadContactListThread back to the UI thread; it fills the typed dataset according
 * to searchType and ListType, drops inactive rows when asked, and rebinds the grid. The paged
 * custom search needs GetTotalContact to run first, because that method sets the totals and the
 * page list the paging branch reads.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.Text;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using MailBee.Mime;
using MailBee.SmtpMail;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using Normevex.Datasets;
using Normevex.Datasets.DataSetContactsListTableAdapters;
using Normevex.Datasets.DataSetContactGroupTableAdapters;
using Normevex.Datasets.DataSetManagersListTableAdapters;
namespace Normevex
{
    public partial class UserControlContactsList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// These four manager fields stay null until Managers() creates them in OnFirstLoad, so
        /// Managers() must run before LoadContactManagerList or anything else that uses them.
        /// </summary>
        private System.Windows.Forms.BindingSource managersListBindingSource;
        private Normevex.Datasets.DataSetManagersList dataSetManagersList;
        private Normevex.Datasets.DataSetManagersListTableAdapters.TableAdapterManager tableAdapterManager2;
        private Normevex.Datasets.DataSetManagersListTableAdapters.ManagersListTableAdapter managersListTableAdapter;
        /// <summary>
        /// Both totals are written by GetTotalContact and read by the SEARCH_CUSTOM branch of
        /// LoadContactListThread to find the offset and row count of the last page.
        /// </summary>
        public int totalContacts = 0;
        public int totalContactsInLastPage = 0;
        DataSet datasetGroups;
        public bool jobPaused = false;
        dlgJobInProgress taskInProgress;
        public bool jobCancelled = false;
        int totalRunningJob = 0;
        int totalJobDone = 0;
        /// <summary>
        /// True only while LoadGroups re-checks the previously checked groups, so it brackets
        /// exactly the SetItemChecked calls made by code rather than by the user.
        /// </summary>
        bool checkingIsInProgress = false;
        BackgroundWorker generatingEmailsBW;
        public event EventHandler jobComleted;
        public bool jobInProgress = false;
        public LISTTYPE ListType;
        /// <summary>
        /// Starts as load-all. LoadContactListThread checks the test-only value before ListType, so
        /// that search applies in both list modes.
        /// </summary>
        SEARCHTYPE searchType=SEARCHTYPE.SEARCH_LOADALLContacts;
        List<SearchUtililityClass> searchFields = new List<SearchUtililityClass>();
        public event System.ComponentModel.HandledEventHandler RegisterNow;
        /// <summary>
        /// Set at the start of LoadContactListThread and cleared only in
        /// loadContactsBW_RunWorkerCompleted, so it stays true for the whole worker run.
        /// </summary>
        bool loadingISInProgress = false;
        DateTime startTime;
        List<string> emailGeneratedAndQueued;
        bool updateingDBIsInProress = false;
        Dictionary<string, int> SendMethodController;
        Dictionary<string, int> SendMethodQuotaController;
        int totalSendProviderUsed=0;

        /// <summary>
        /// Takes the list mode once and keeps it in ListType; later loads and the toolbar layout
        /// depend on it.
        /// </summary>
        public UserControlContactsList(LISTTYPE listType)
        {
            
            InitializeComponent();
            ListType = listType;
            // Makes every column read-only first, then reopens only the five flag and status
            // columns, so users can toggle flags but cannot type over contact data.
            SetGridViewEmailEditable(ref gridViewContactList, false);
            iToolRefresh.Visibility = BarItemVisibility.Always;
            switch (listType)
            {

                // Sending mode hides only the remove-blacklist-mark item; everything else stays
                // visible.
                case LISTTYPE.CONTACTLIST_FOR_SENDING:
                    iRemoveBlackListedMark.Visibility = BarItemVisibility.Never;
                    break;

                // Blacklist mode hides the subscribe, unsubscribe, enable, disable and
                // mark-as-blacklisted items, because these rows are already blacklisted.
                case LISTTYPE.BLACKLISTEDLIST:
                    iCheckAllContacts.Visibility = BarItemVisibility.Never;
                    iCheckSelectedContacts.Visibility = BarItemVisibility.Never;
                    iUnsubscribeAll.Visibility = BarItemVisibility.Never;
                    iUnsubscribeSelected.Visibility = BarItemVisibility.Never;
                    ItoolEnableSelectedContacts.Visibility = BarItemVisibility.Never;
                    iToolEnableAllContacts.Visibility = BarItemVisibility.Never;
                    iToolDisableSelectedContacts.Visibility = BarItemVisibility.Never;
                    iToolDisableAllContacts.Visibility = BarItemVisibility.Never;
                    iToolMarkSelectedAsBlackListed.Visibility = BarItemVisibility.Never;
                    break;

              }
        }

        /// <summary>
        /// Managers() runs before the visibility check, so the lookup is wired even when nothing
        /// loads yet. In sending mode no contacts load here; loading waits for the radio group, the
        /// manager button or the active-only box, each of which calls LoadList.
        /// </summary>
        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            Managers();
                
            // Skips the automatic load and the permission pass when the control is hidden or being
            // torn down.
            if (Visible && !Disposing)
            {
                if (ListType == LISTTYPE.BLACKLISTEDLIST)
                {
                LoadGroups();
                   LoadList();
                }
                ApplySecurityLevel();
             }

           
        }
        /// <summary>
        /// Builds the managers dataset, adapter and adapter manager in code and binds
        /// managerIdLookUpEdit to them. It shows FullName and stores ManagerId, which
        /// LoadContactListThread later parses as a Guid. No rows are fetched here;
        /// LoadContactManagerList fills the table.
        /// </summary>
        private void Managers()
        {
            this.managersListBindingSource = new System.Windows.Forms.BindingSource();
            this.dataSetManagersList = new Normevex.Datasets.DataSetManagersList();
            this.managersListTableAdapter = new Normevex.Datasets.DataSetManagersListTableAdapters.ManagersListTableAdapter();
            this.tableAdapterManager2 = new Normevex.Datasets.DataSetManagersListTableAdapters.TableAdapterManager();
            // With ClearBeforeFill on, each refill replaces the managers table instead of
            // appending the same managers again.
            this.managersListTableAdapter.ClearBeforeFill = true;
            this.tableAdapterManager2.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager2.ManagersListTableAdapter = this.managersListTableAdapter;
            // When the adapter manager saves, it sends inserts first, then updates, then deletes.
            this.tableAdapterManager2.UpdateOrder = Normevex.Datasets.DataSetManagersListTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // managersListBindingSource
            this.managersListBindingSource.DataMember = "ManagersList";
            this.managersListBindingSource.DataSource = this.dataSetManagersList;
            // dataSetManagersList
            this.dataSetManagersList.DataSetName = "DataSetManagersList";
            this.dataSetManagersList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            // managerIdLookUpEdit
            this.managerIdLookUpEdit.Properties.DataSource = this.managersListBindingSource;
            this.managerIdLookUpEdit.Properties.DisplayMember = "FullName";
            this.managerIdLookUpEdit.Properties.ValueMember = "ManagerId";
        }
        /// <summary>
        /// This enables or disables the toolbar and navigator actions from the static permission
        /// flags. The group add/edit button follows CreateGroup; the add-to-groups and
        /// remove-from-groups buttons follow AddContactsToGroups.
        /// </summary>
        public void ApplySecurityLevel()
        {
            iToolAddOrEditGroup.Enabled = SecurityLevelStaticVariable.CreateGroup;
            // The grid navigator's append and remove buttons follow the same flags as contact
            // editing and deletion, so the navigator cannot go around the toolbar permissions.
            contactsListGridControl.EmbeddedNavigator.Buttons.Append.Enabled = SecurityLevelStaticVariable.AddAndEditContact;
            contactsListGridControl.EmbeddedNavigator.Buttons.Remove.Enabled = SecurityLevelStaticVariable.DeleteContacts;
          
            iToolFieldsEdit.Enabled = SecurityLevelStaticVariable.EditFieldNames;
            
            iToolAddSelectedToGroups.Enabled = SecurityLevelStaticVariable.AddContactsToGroups;
            iToolAddAllToGroups.Enabled = SecurityLevelStaticVariable.AddContactsToGroups;
            IToolRemoveSelectedContactFromGroups.Enabled = SecurityLevelStaticVariable.AddContactsToGroups;
            IToolRemoveAllContactsFromGroups.Enabled = SecurityLevelStaticVariable.AddContactsToGroups;

            // Enabled does not undo the Visibility.Never set in the constructor, so in blacklist
            // mode these items stay hidden whatever the flag says.
            iCheckAllContacts.Enabled = SecurityLevelStaticVariable.SubscribeContacts;
            iCheckSelectedContacts.Enabled = SecurityLevelStaticVariable.SubscribeContacts;
            iUnsubscribeAll.Enabled = SecurityLevelStaticVariable.SubscribeContacts;
            iUnsubscribeSelected.Enabled= SecurityLevelStaticVariable.SubscribeContacts;

            iToolDeleteContacts.Enabled = SecurityLevelStaticVariable.DeleteContacts;
            ItoolEnableSelectedContacts.Enabled = SecurityLevelStaticVariable.EnableAndDisableContacts;
            iToolEnableAllContacts.Enabled = SecurityLevelStaticVariable.EnableAndDisableContacts;
            iToolDisableSelectedContacts.Enabled = SecurityLevelStaticVariable.EnableAndDisableContacts;
            iToolDisableAllContacts.Enabled = SecurityLevelStaticVariable.EnableAndDisableContacts;
            // Marking and unmarking as blacklisted have separate flags, so a user may be allowed
            // one without the other.
            iToolMarkSelectedAsBlackListed.Enabled = SecurityLevelStaticVariable.MarkAsBlackList;
            iRemoveBlackListedMark.Enabled = SecurityLevelStaticVariable.UnMarkAsBlackList;
        }
        /// <summary>
        /// Refills the group table while keeping the user's group checks. The checked ids are
        /// captured as text first, the table is refilled, and then each list item whose value
        /// occurs in that text is checked again. Errors go to a message box, and the connection is
        /// closed in all cases.
        /// </summary>
        public void LoadGroups()
        {

                try
                {
                    StringBuilder checktedId = new StringBuilder();
                    if (checkedListBoxControl1.CheckedItems.Count > 0)
                    {
                        

                        int count = 0;
                        // Joins the first column of each checked row with ';' and puts no
                        // separator after the last one; for example, checked ids 4, 7 and 9 give
                        // "4;7;9".
                        foreach (DataRowView rowview in checkedListBoxControl1.CheckedItems)
                        {
                            count++;
                            if (checkedListBoxControl1.CheckedItems.Count == count)
                            {
                                checktedId.Append( rowview.Row.ItemArray[0].ToString());
                            }
                            else
                            {
                                checktedId.Append(rowview.Row.ItemArray[0].ToString() + ";");
                            }
                        }
                    }

                    // The connection string is read from settings again on each load, so a changed
                    // database path takes effect without rebuilding the adapter.
                    contactGroupTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                    contactGroupTableAdapter.Connection.Open();
                    // The refill happens after the checked ids are captured, because the check
                    // states are restored from that text below.
                    contactGroupTableAdapter.Fill(dataSetContactGroup.ContactGroup);

                    if (!String.IsNullOrEmpty(checktedId.ToString()))
                    {
                        checkingIsInProgress = true;
                        string theinput = checktedId.ToString ();
                       
                        // For each item, its value is turned into a string and looked up in the
                        // joined text with IndexOf; any hit checks that item.
                        for (int iIndex = 0; iIndex < checkedListBoxControl1.ItemCount; iIndex++  )
                        {
                            string sValue = checkedListBoxControl1.GetItemValue(iIndex).ToString();
                            if (theinput.IndexOf(sValue) != -1)
                            {
                                checkedListBoxControl1.SetItemChecked(iIndex, true);
                            }
                        }
                        checkingIsInProgress = false;

                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally 
                {
                    // Runs on success and on failure. It also records the current item count in
                    // GlobalStaticVariable.TotalGroups, so that count is updated even after an
                    // error.
                    contactGroupTableAdapter.Connection.Close();
                    GlobalStaticVariable.TotalGroups = checkedListBoxControl1.ItemCount;
                    Cursor.Current = Cursors.Default;

                }

           
        }
        /// <summary>
        /// DoEvents first lets pending painting finish before the wait cursor shows. After the
        /// modal managers dialog closes and is disposed, the managers table is refilled so the
        /// lookup shows any added or renamed managers.
        /// </summary>
        public void AddAndEditContactManager()
        {
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            using (dlgManagersList DlgRList = new dlgManagersList())
            {
                DlgRList.ShowDialog(this);
            }
            LoadContactManagerList();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Sets AllowEdit on every column of the given view, then forces the five flag and status
        /// columns editable no matter what canEdit is.
        /// </summary>
        private void SetGridViewEmailEditable(ref DevExpress.XtraGrid.Views.Grid.GridView theGridview, bool canEdit)
        {
            for (int i = 0; i < theGridview.Columns.Count; i++)
            {
                theGridview.Columns[i].OptionsColumn.AllowEdit = canEdit;
            }
            colIsCheckedForSend.OptionsColumn.AllowEdit = true;
            colIsBlackListed.OptionsColumn.AllowEdit = true;
            colIsForTestOnly.OptionsColumn.AllowEdit = true;
            colIsActive.OptionsColumn.AllowEdit = true;
            colSendingStatus.OptionsColumn.AllowEdit = true;
        }
        /// <summary>
        /// Creates a worker for each call, attaches the completion and work handlers, and starts
        /// it. RunWorkerAsync returns at once, and loadingISInProgress is cleared later in the
        /// completion handler.
        /// </summary>
        public void LoadContactList()
        {
            using (BackgroundWorker loadContactsBW = new BackgroundWorker())
            {
                loadContactsBW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(loadContactsBW_RunWorkerCompleted);
                loadContactsBW.DoWork += new DoWorkEventHandler(loadContactsBW_DoWork);
                loadContactsBW.RunWorkerAsync();
            }
        }
        /// <summary>
        /// EndInvoke blocks the worker thread until the UI thread has finished
        /// LoadContactListThread, so RunWorkerCompleted fires only after the grid has been rebound.
        /// </summary>
        void loadContactsBW_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker does no loading itself. The whole load is marshalled back onto the UI
            // thread, because it touches the grid and editors. BeginInvoke always posts it there;
            // Mono's Invoke runs it on this thread while the handle is still being created. The
            // guard skips a disposed control, where it would throw.
            if (!IsDisposed)
                EndInvoke(BeginInvoke(new LoadContactListThreadDelegate(LoadContactListThread)));
        }
        /// <summary>
        /// LoadContactListThread catches its own exceptions, so the worker normally completes
        /// without error and this always clears the flag.
        /// </summary>
        void loadContactsBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
               loadingISInProgress=false;

        }

        /// <summary>
        /// Fills the managers table that feeds managerIdLookUpEdit. Any error is swallowed with no
        /// message, which leaves the lookup empty or holding the previous rows.
        /// </summary>
        private void LoadContactManagerList()
        {
          
                try
                {
                    managersListTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                    managersListTableAdapter.Connection.Open();
                    managersListTableAdapter.Fill(dataSetManagersList.ManagersList);
                }
                catch { }
                finally
                {
                    if (managersListTableAdapter.Connection != null)
                    {
                        managersListTableAdapter.Connection.Close();
                    }
                }
           
        }
        private void LoadContactListThread()
        {
            // The whole load, the closing of the connection included, is one critical section: a
            // load started on another thread must not open the adapter's connection before this
            // one has closed it.
            lock (gridViewContactList)
            try
            {
                // Set here but cleared only by the worker's completion handler, not by this
                // method's finally.
                loadingISInProgress = true;
                lock (gridViewContactList)
                {
                    // Empties the dataset and the group dataset and detaches the grid before
                    // refilling, so the grid is never bound to a table that is being cleared and
                    // filled.
                    dataSetContactsList.Clear();
                    if (datasetGroups != null)
                        datasetGroups.Clear();
                   
                 
                    contactsListGridControl.DataSource = null;

                    contactsListTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                    contactsListTableAdapter.Connection.Open();

                    // The test-only search is checked before the list mode, so test contacts load
                    // in both sending and blacklist mode.
                    if (searchType == SEARCHTYPE.SEARCH_TEST_Contacts)
                    {
                        contactsListTableAdapter.FillByIsForTestOnly(dataSetContactsList.ContactsList, true);
                    }
                    else
                    {
                        switch (ListType)
                        {

                            case LISTTYPE.CONTACTLIST_FOR_SENDING:
                                switch (searchType)
                                {
                                    // The manager search fills only when a manager is picked; with
                                    // an empty lookup the table stays empty after the Clear above.
                                    // A value that is not a Guid string makes the Guid constructor
                                    // throw, and the catch below shows that message.
                                    case SEARCHTYPE.SEARCH_MY_MANAGER:
                                        if (managerIdLookUpEdit.EditValue != null && !String.IsNullOrEmpty(managerIdLookUpEdit.EditValue.ToString()))
                                        {
                                            System.Guid manGuid = new Guid(managerIdLookUpEdit.EditValue.ToString());
                                            contactsListTableAdapter.FillByManagerId(dataSetContactsList.ContactsList,
                                                false,
                                                manGuid);
                                        }
                                        break;

                                   case SEARCHTYPE.SEARCH_LOADALLContacts:
                                        contactsListTableAdapter.Fill(dataSetContactsList.ContactsList);
                                        break;
                                   
                                    // GetTotalContact runs first so totalContacts,
                                    // totalContactsInLastPage and the page list match the current
                                    // rows-per-page text. int.TryParse writes 0 on failure, so the
                                    // starting values of 0 and 10 are overwritten whenever a text
                                    // does not parse.
                                    case SEARCHTYPE.SEARCH_CUSTOM:

                                        GetTotalContact();

                                        int curentPage = 0;
                                        int howmany = 10;
                                        int.TryParse(cbCurentPage.Text, out curentPage);
                                        string strMany = spinEdit1.Text.Replace("\u00A0", "");
                                        int.TryParse(strMany, out howmany);

                                        // Converts the 1-based page number into a 0-based row
                                        // offset. For example, page 3 with 50 rows per page gives
                                        // offset 100. A page text that fails to parse gives 0,
                                        // which is read as page 1, so the offset never goes
                                        // negative.
                                        curentPage = (Math.Max(curentPage, 1) - 1) * howmany;
                                        // When the last page is selected, the offset and row count
                                        // come from the totals instead. For example, 1234 contacts
                                        // at 100 per page give 13 pages and a last page of 34
                                        // rows, so the fetch is 34 rows from offset 1200.
                                        if (cbCurentPage.SelectedIndex == cbCurentPage.Properties.Items.Count - 1)
                                        {
                                            curentPage = totalContacts - this.totalContactsInLastPage;
                                            howmany = totalContactsInLastPage;
                                        }
                                        contactsListTableAdapter.FillByTOP(dataSetContactsList.ContactsList, curentPage, howmany);

                                      

                                        break;

                                }
                                break;

                            // Blacklist mode ignores searchType except for the test-only case and
                            // always loads every blacklisted contact.
                            case LISTTYPE.BLACKLISTEDLIST:
                                contactsListTableAdapter.FillByIsBlackListed(dataSetContactsList.ContactsList, true);
                                break;

                        }
                    }

                    // The active-only filter runs after any fill, so a custom page can show fewer
                    // rows than the page size.
                    RemoveInactive(dataSetContactsList.ContactsList);
                    contactsListGridControl.DataSource = dataSetContactsList.ContactsList;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message);
            }
            finally
            {
                // Closes the contacts connection whether the fill succeeded or threw.
                if (contactsListTableAdapter != null)
                {
                    if (contactsListTableAdapter.Connection != null)
                    {
                        contactsListTableAdapter.Connection.Close();
                    }
                    

                }
               
            }

        }
        public void LoadContactList(Guid groupId)
        {

        }
        /// <summary>
        /// Counts the contacts and rebuilds the paging controls. The page count is the count
        /// divided by the page size, rounded up. For example, 250 contacts at 100 per page give
        /// 250/100 = 2, and 2*100 &lt; 250 raises it to 3 pages with a last page of 250 - 200 = 50
        /// rows. An empty table gives 0 pages, which becomes 1 page with 0 rows on it.
        /// </summary>
        public void GetTotalContact()
        {

            using (SqlCeConnection conn= new SqlCeConnection(Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB))
            {

                try
                {

                   conn.Open();
                    using (SqlCeCommand cmd = new SqlCeCommand("select count(*) from ContactsList"))
                    {
                        cmd.Connection = conn;

                        cmd.CommandType = CommandType.Text;
                        // IndexName names the table's primary-key index on the command; the query
                        // itself is a plain text COUNT(*).
                        cmd.IndexName = "PK_ContactsList";
                        int totalItems = (int)cmd.ExecuteScalar();
                        totalContacts = totalItems;
                        int rowPerPage = 10;
                        int currentpage = 0;
                        string strMany = spinEdit1.Text.Replace("\u00A0", "");
                        // If the rows-per-page text does not parse, rowPerPage becomes 0 and the
                        // division below throws. The catch then shows the error, and the page
                        // list and totals are left unchanged.
                        int.TryParse(strMany, out rowPerPage);
                        int.TryParse(cbCurentPage.Text, out currentpage);
                        int totalALLpage = totalItems / rowPerPage;
                        if (totalALLpage == 0)
                        {
                            totalALLpage = 1;
                        }
                        if (totalALLpage * rowPerPage < totalItems)
                        {
                            totalALLpage = totalALLpage + 1;
                        }
                        // The row count of the last page is whatever remains after the full pages;
                        // the check below falls back to a full page if that ever goes negative.
                        totalContactsInLastPage = totalItems - (totalALLpage - 1) * rowPerPage;
                        if (totalContactsInLastPage < 0)
                        {
                            totalContactsInLastPage = rowPerPage;
                        }

                        // The label's AccessibleDescription is used as the format string, with {0}
                        // for the page count and {1} for the contact count.
                        lblTotalOf.Text = string.Format(lblTotalOf.AccessibleDescription, totalALLpage, totalItems);
                        // The rows-per-page maximum is first set to the contact count, then raised
                        // to 5000 when there are fewer than 10000 contacts. For example, 3000
                        // contacts allow up to 5000 rows per page, while 20000 contacts allow up
                        // to 20000.
                        spinEdit1.Properties.MaxValue = totalItems;
                        if (totalItems < 10000)
                        {
                            spinEdit1.Properties.MaxValue = 5000;

                        }
                        // With no contacts, the rows-per-page text is reset to 500.
                        if (totalItems == 0)
                        {
                            spinEdit1.Text = "500";
                        }

                        spinEdit1.Properties.MinValue = 1;
                        // The page list is rebuilt as 1 to the page count, and the page text read
                        // before is put back. A page text that did not parse comes back as "0".
                        cbCurentPage.Properties.Items.Clear();
                        for (int iIndex = 0; iIndex < totalALLpage; iIndex++)
                        {
                            cbCurentPage.Properties.Items.Add(iIndex + 1);
                        }
                        cbCurentPage.Text = currentpage.ToString();

                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Index 1 enables the group list and index 5 shows the paging panel; every change reloads
        /// the list.
        /// </summary>
        private void radioGroupLoadingOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkedListBoxControl1.Enabled = radioGroupLoadingOptions.SelectedIndex==1; 
            panelControlContactsPage.Visible = radioGroupLoadingOptions.SelectedIndex == 5;
            LoadList();
        }

        private void btnLoadContactByManager_Click(object sender, EventArgs e)
        {
            LoadList();
        }

        private void checkEditLoadOnlyActive_CheckedChanged(object sender, EventArgs e)
        {
            LoadList();
        }

        // With "active contacts only" ticked, the disabled contacts are left out of the loaded list.
        void RemoveInactive(DataTable table)
        {
            // Select returns an array of the matching rows, so removing them inside the loop does
            // not disturb it. Rows.Remove detaches the rows instead of marking them deleted, so
            // saving this table through an adapter would not delete them from the database.
            if (checkEditLoadOnlyActive.Checked)
            {
                foreach (DataRow row in table.Select("IsActive = false"))
                {
                    table.Rows.Remove(row);
                }
            }
        }

        public DevExpress.XtraGrid.Columns.GridColumn colEmailAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colField1;
        private DevExpress.XtraGrid.Columns.GridColumn colField2;
        private DevExpress.XtraGrid.Columns.GridColumn colField3;
        private DevExpress.XtraGrid.Columns.GridColumn colField5;
        private DevExpress.XtraGrid.Columns.GridColumn colField6;
        private DevExpress.XtraGrid.Columns.GridColumn colField7;
        private DevExpress.XtraGrid.Columns.GridColumn colField8;
        private DevExpress.XtraGrid.Columns.GridColumn colField9;
        private DevExpress.XtraGrid.Columns.GridColumn colField10;
        private DevExpress.XtraGrid.Columns.GridColumn colField11;
        private DevExpress.XtraGrid.Columns.GridColumn colField12;
        private DevExpress.XtraGrid.Columns.GridColumn colField13;
        private DevExpress.XtraGrid.Columns.GridColumn colField14;
        private DevExpress.XtraGrid.Columns.GridColumn colField15;
        private DevExpress.XtraGrid.Columns.GridColumn colDateAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldId;
        private DevExpress.XtraGrid.Columns.GridColumn colIsBlackListed;
        private DevExpress.XtraGrid.Columns.GridColumn colBlackListedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOptIn;
        private DevExpress.XtraGrid.Columns.GridColumn colOptInDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCheckedForSend;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.RadioGroup radioGroupLoadingOptions;
        /// <summary>
        /// Enabled only when radio index 1 is selected, and its check states survive a group reload
        /// through LoadGroups.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
        private System.Windows.Forms.BindingSource contactGroupBindingSource;
        private Normevex.Datasets.DataSetContactGroup dataSetContactGroup;
        private Normevex.Datasets.DataSetContactGroupTableAdapters.ContactGroupTableAdapter contactGroupTableAdapter;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarLargeButtonItem iSelectAll;
        private DevExpress.XtraBars.BarLargeButtonItem iCheckAllGroups;
        private DevExpress.XtraBars.BarLargeButtonItem iUnCheckAllGroups;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colField4;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        public DevExpress.XtraBars.BarLargeButtonItem iToolFieldsEdit;
        /// <summary>
        /// Public, and it is also the object LoadContactListThread locks on while it loads.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewContactList;
        /// <summary>
        /// Toggling it reloads the list, and RemoveInactive reads it after every fill.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditLoadOnlyActive;
        private DevExpress.XtraGrid.Columns.GridColumn colContactByGroupId;
        public DevExpress.XtraGrid.GridControl contactsListGridControl;
        private DevExpress.XtraGrid.Columns.GridColumn colIsForTestOnly;
        public DevExpress.XtraBars.BarLargeButtonItem iToolAddOrEditGroup;
        /// <summary>
        /// Visible only when radio index 5 is selected; it holds the rows-per-page and page
        /// controls used by the custom search.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlContactsPage;
        private DevExpress.XtraEditors.PanelControl panelControlSearch;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSearchCritaria;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSearchFields;
        /// <summary>
        /// Its AccessibleDescription holds the format string that GetTotalContact fills with the
        /// page and contact totals.
        /// </summary>
        private System.Windows.Forms.Label lblTotalOf;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Rows per page; its text is parsed after non-breaking spaces are removed, and its limits
        /// are reset on each count.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        /// <summary>
        /// Holds the 1-based page number. Its items are rebuilt by GetTotalContact, and choosing
        /// the last item switches the load to the last-page offset and row count.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbCurentPage;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalSent;
        private DevExpress.XtraGrid.Columns.GridColumn colSendingStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colSendingMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colLastDateSend;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganizationName;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colInfoToUseAsName;
        private Normevex.Datasets.DataSetContactsList dataSetContactsList;
        private Normevex.Datasets.DataSetContactsListTableAdapters.ContactsListTableAdapter contactsListTableAdapter;
        public DevExpress.XtraBars.BarLargeButtonItem iToolAddSelectedToGroups;
        public DevExpress.XtraBars.BarLargeButtonItem iToolAddAllToGroups;
        public DevExpress.XtraBars.BarLargeButtonItem IToolRemoveSelectedContactFromGroups;
        public DevExpress.XtraBars.BarLargeButtonItem IToolRemoveAllContactsFromGroups;
        public DevExpress.XtraBars.BarLargeButtonItem iCheckAllContacts;
        public DevExpress.XtraBars.BarLargeButtonItem iCheckSelectedContacts;
        public DevExpress.XtraBars.BarLargeButtonItem iUnsubscribeSelected;
        public DevExpress.XtraBars.BarLargeButtonItem iUnsubscribeAll;
        public DevExpress.XtraBars.BarLargeButtonItem ItoolEnableSelectedContacts;
        public DevExpress.XtraBars.BarLargeButtonItem iToolDisableSelectedContacts;
        public DevExpress.XtraBars.BarLargeButtonItem iToolEnableAllContacts;
        public DevExpress.XtraBars.BarLargeButtonItem iToolDisableAllContacts;
        public DevExpress.XtraBars.BarLargeButtonItem iToolMarkSelectedAsBlackListed;
        public DevExpress.XtraBars.BarLargeButtonItem iRemoveBlackListedMark;
        public DevExpress.XtraBars.BarLargeButtonItem iToolDeleteContacts;
        private DevExpress.XtraGrid.Columns.GridColumn colManagerId;
        private DevExpress.XtraGrid.Columns.GridColumn colUseManagerForThatContact;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarLargeButtonItem iToolAssignRepresentative;
        private DevExpress.XtraBars.BarLargeButtonItem iToolAssignRepresentativeToAll;
        private DevExpress.XtraBars.BarLargeButtonItem iToolDeactivateContactManagerForSelected;
        private DevExpress.XtraBars.BarLargeButtonItem iToolDeactivateContactManagerForAll;
        private DevExpress.XtraEditors.PanelControl panelControlContactManager;
        private DevExpress.XtraEditors.SimpleButton btnLoadContactByManager;
        /// <summary>
        /// Its EditValue must be a Guid string for the manager search; it is bound to the managers
        /// table by Managers().
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit managerIdLookUpEdit;
        private DevExpress.XtraBars.BarLargeButtonItem iToolRefresh;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        public DevExpress.XtraBars.BarLargeButtonItem iToolAddNewContact;
        public DevExpress.XtraBars.BarLargeButtonItem iToolEditSelectedContact;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        public DevExpress.XtraBars.BarLargeButtonItem iToolAddContactManager;
        public DevExpress.XtraBars.BarLargeButtonItem iToolMessageQueueManager;
        private Normevex.Datasets.DataSetContactsListTableAdapters.TableAdapterManager tableAdapterManager;

      }
}
