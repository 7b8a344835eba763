/*
 * Edits mail-server account rows (POP3 or IMAP) held in a bound dataset, and uses the current row
 * to download mail into the contacts database. In subscription mode the senders of matching
 * messages are inserted into ContactsList. In unsubscription mode the senders found there are
 * flagged. In bounce-back mode each delivery report is parsed, and a bounced contact is either
 * deleted or has a bounce counter raised. Settings are filled and saved through the table
 * adapters, with the Password column held decrypted in memory. A run starts on the UI thread and
 * connects asynchronously; the MailBee callback then uses Invoke to run FillMessageList and most
 * control updates on the UI thread, and the shared aborted flag lets the Stop click and OnDispose
 * end the loops.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MailBee;
using MailBee.Mime;
using MailBee.SmtpMail;
using System.Data.SqlServerCe;
using MailBee.BounceMail;
using System.Threading;
using MailBee.Pop3Mail;
using MailBee.ImapMail;
using System.Net.Sockets;
using Normevex.Datasets;
using DevExpress.XtraEditors;
using LansaLorActivationLib;

namespace Normevex.SendingSettings
{
    public partial class userControlSubscriptionSettings : XtraUserControl
    {
        /// <summary>
        /// POP3 client, created lazily by InitializeMailBee. It is disposed and set to null after a
        /// connection test, before a new POP3 run when one is left over, and in FillMessageList's
        /// finally, so each POP3 import starts with a new client.
        /// </summary>
        Pop3 pop;
        /// <summary>
        /// IMAP client, created lazily by InitializeMailBee and disposed only after a connection
        /// test; otherwise the same instance is reused by later runs.
        /// </summary>
        Imap imp;
        /// <summary>
        /// Envelopes listed by the IMAP callback and walked by FillMessageList. GetTheEmails sets
        /// this to null before each IMAP run, so it stays null when the search finds nothing, and
        /// the callback then skips FillMessageList.
        /// </summary>
        EnvelopeCollection envelopes;

        /// <summary>
        /// POP3 headers for the current run. Null means there is nothing to process, so the
        /// callback disconnects at once instead of handing the open session to FillMessageList.
        /// </summary>
        MailMessageCollection msgs;

        /// <summary>
        /// Stop flag, set by the stop clicks and OnDispose, and set briefly by GetTheEmails while
        /// an old POP3 session is closed. The message, keyword and group loops check it between
        /// items, and the callbacks skip UnlockControls when it is set.
        /// </summary>
        private bool aborted;
        /// <summary>
        /// Group entries chosen in dlgGroupsSelection, split on ';'. InserGroups splits each entry
        /// on ',' into a Guid and a group name. Null means new contacts get no group links.
        /// </summary>
        private string[] theGroups;

        /// <summary>
        /// Index into envelopes that OnEnvelopeDataChunkReceived uses to show the size of the
        /// message being downloaded.
        /// </summary>
        private int currentMsgIndex;
        /// <summary>
        /// Number of items the progress handlers expect. It is set only after a nonzero count is
        /// known, so the percentage divisions in those handlers never divide by zero.
        /// </summary>
        private int msgCountTotal;
        private int msgCountDownloaded;

        /// <summary>
        /// Set by Test_Click and cleared by both download buttons. While it is true, the callbacks
        /// only log in, report the result and dispose the client, and UnlockControls leaves the
        /// buttons untouched.
        /// </summary>
        bool isIntestMode;

        /// <summary>
        /// Records which button started the run. It picks the subject that is matched, chooses
        /// between inserting and flagging in InserTheRecord, and chooses the branch in
        /// UnlockControls.
        /// </summary>
        private bool isSubscription = true;

        /// <summary>
        /// Fixed by the constructor. It selects the SettingIsFor value 1 or 0 for loading and for
        /// new rows, hides the subscription-only UI, and sends each message to BounceBacksParser
        /// instead of the subject filter.
        /// </summary>
        private bool IsBounceBack;

        /// <summary>
        /// Configures the control for bounce-back or subscription mode. Permission flags from
        /// SecurityLevelStaticVariable decide which download controls are shown and whether the
        /// grid navigator can edit rows.
        /// </summary>
        public userControlSubscriptionSettings(bool isBounceBack)
        {
            InitializeComponent();

            // These bound editors share the left split panel with the grid and are moved behind
            // it. They carry the row key and the mode value for the bindings and are filled by
            // gridView1_InitNewRow.
            emailIdTextEdit.SendToBack();
            settingIsForTextBox.SendToBack();

            // Overrides the designer's splitter position of 169, so the account grid gets a wider
            // pane.
            splitContainerControl1.SplitterPosition = 216;
            btnTestConnection.Enabled = true;
            this.IsBounceBack = isBounceBack;
            if (isBounceBack)
            {
                // The subscription link, group, subject-list and format tabs, the subject filter
                // and the duplicates counter do not apply to bounce processing.
                this.xtraTabPageEmailLink.PageVisible = false;
                this.xtraTabPageAddToGroup.PageVisible = false;
                this.xtraTabPageSubjectList.PageVisible = false;
                this.panelMessageFilter.Visible = false;
                this.lblDuplicates.Visible = false;

                // The two buttons are relabelled: btnDownload starts a bounce run and
                // btnUnsubscription serves as its Stop button.
                btnDownload.Text = global::Normevex.Properties.Resources.DownloadBounceBacks;
                btnUnsubscription.Text = global::Normevex.Properties.Resources.StopDownloading;

                this.panel5.Visible = false;
                // Stop stays disabled until UnlockControls enables it when a bounce run begins.
                this.btnUnsubscription.Enabled = false;
                this.xtraTabPageBounceBackFormats.PageVisible = false;

                this.panelGetMessage.Visible = SecurityLevelStaticVariable.DownloadBounceBacks;
                this.sMTPServersSettingGridControl.UseEmbeddedNavigator = SecurityLevelStaticVariable.EditBounceBacksSettings;
                if (!SecurityLevelStaticVariable.DownloadBounceBacks)
                {
                    this.panelGetMessage.Visible = false;
                    this.panelMessageFilter.Visible = false;
                    return;
                }
            }
            else
            {
                // Outside bounce mode the hard and soft bounce options are hidden, since only the
                // bounce path in InserTheRecord reads them.
                this.xtraTabPageBounceBackFormats.PageVisible = false;
                this.processHardBouncesCheckEdit.Visible = false;
                this.processSoftBouncesCheckEdit.Visible = false;
                // Each download button follows its own permission, and the editing buttons and the
                // grid navigator follow the permission to edit subscription settings.
                this.btnUnsubscription.Visible = SecurityLevelStaticVariable.DownloadUnsubscriptions;


                this.btnDownload.Visible = SecurityLevelStaticVariable.DownloadSubscriptions;
                this.btnAdd.Enabled = SecurityLevelStaticVariable.EditSubscriptionSettings;
                this.btnDelete.Visible = SecurityLevelStaticVariable.EditSubscriptionSettings;
                this.btnApply.Enabled = SecurityLevelStaticVariable.EditSubscriptionSettings;
                this.sMTPServersSettingGridControl.UseEmbeddedNavigator = SecurityLevelStaticVariable.EditSubscriptionSettings;

                // Without either download permission, neither the download panel nor the subject
                // filter is shown, so no run can be started from this control.
                if (!SecurityLevelStaticVariable.DownloadSubscriptions &&
                    !SecurityLevelStaticVariable.DownloadUnsubscriptions)
                {
                    this.panelGetMessage.Visible = false;
                    this.panelMessageFilter.Visible = false;
                }
            }

        }

        /// <summary>
        /// Runs once after the control first loads. It fills the dataset for this mode and enables
        /// editing, Delete and Test only when at least one account row exists.
        /// </summary>
        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            LoadSettings();

            // Grid cells are read-only: values are edited in the bound editors on the right, which
            // follow the grid's current row through the shared binding source.
            for (int i = 0; i < this.gridView1.Columns.Count; i++)
            {
                this.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }

            panel1.Enabled = dataSetSubcriptionsSetting.SubscriptionsSetting.Rows.Count > 0;
            btnDelete.Enabled = panel1.Enabled;
            this.btnTestConnection.Enabled = panel1.Enabled;
        }

        /// <summary>
        /// Signature used with Invoke to set a control's text from a callback thread.
        /// </summary>
        private delegate void UpdateUIDelegate(Control ctl, object propertyValue);

        /// <summary>
        /// Target of UpdateUIDelegate. propertyValue must be a string or null, because any other
        /// type makes the cast throw.
        /// </summary>
        private void UpdateControlText(Control ctl, object propertyValue)
        {
            ctl.Text = (string)propertyValue;
        }

        /// <summary>
        /// Signatures used with Invoke for ShowMessage and UnlockControls.
        /// </summary>
        protected delegate void ShowMessageDelegate(string message, string title, MessageBoxIcon msgIcon);
        private delegate void UnlockControlsDelegate();
        /// <summary>
        /// Switches the buttons between the idle and running states. It is called once before
        /// GetTheEmails and again from the callback's finally unless the run was aborted. The idle
        /// caption is the button's AccessibleDescription and the running caption its
        /// AccessibleName, both from resources. For example, an idle download button gets its
        /// running caption and Unsubscription is disabled; the next call reverses both changes.
        /// </summary>
        private void UnlockControls()
        {
            if (!isIntestMode)
            {
                if (isSubscription)
                {
                    // In bounce mode the Stop button's Enabled state is the toggle. If Stop is
                    // enabled, a run is ending, so Stop is disabled and the progress panel hidden;
                    // if it is disabled, a run is starting, so progress resets to 0 and panel2 is
                    // shown.
                    if (IsBounceBack)
                    {
                        if (btnUnsubscription.Enabled)
                        {
                            this.btnUnsubscription.Enabled = false;
                            this.panel2.Visible = false;
                        }
                        else
                        {
                            this.progressBarControl1.EditValue = 0;
                            this.btnUnsubscription.Enabled = true;
                            this.panel2.Visible = true;
                        }
                    }
                    else
                    {
                        if (this.btnDownload.Text == this.btnDownload.AccessibleDescription)
                        {
                            this.btnDownload.Text = this.btnDownload.AccessibleName;
                            this.btnUnsubscription.Enabled = false;
                            this.panel2.Visible = true;
                        }
                        else
                        {
                            this.btnDownload.Text = this.btnDownload.AccessibleDescription;
                            this.btnUnsubscription.Enabled = true;
                            this.panel2.Visible = false;
                        }
                    }
                }
                else
                {
                    // In bounce mode with isSubscription false this ends with Stop disabled and
                    // the progress panel hidden.
                    if (IsBounceBack)
                    {
                        this.btnUnsubscription.Enabled = true;
                        this.btnUnsubscription.Enabled = false;
                        this.panel2.Visible = false;
                    }
                    else
                    {
                        // The unsubscription toggle mirrors the download toggle, with the roles of
                        // the two buttons swapped.
                        if (this.btnUnsubscription.Text == this.btnUnsubscription.AccessibleDescription)
                        {
                            this.btnUnsubscription.Text = this.btnUnsubscription.AccessibleName;
                            this.btnDownload.Enabled = false;
                            this.panel2.Visible = true;
                        }
                        else
                        {
                            this.btnUnsubscription.Text = this.btnUnsubscription.AccessibleDescription;
                            this.btnDownload.Enabled = true;
                            this.panel2.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills SubscriptionsSetting for this mode using the connection string from settings. It
        /// then replaces each row's Password with the result of StringAndFileCrypto.Decrypt under
        /// the LoginPass setting, which is the form ApplyChanges expects before it encrypts. Any
        /// exception is swallowed and the table keeps whatever was filled before the error.
        /// </summary>
        public void LoadSettings()
        {
            try
            {
                this.subscriptionsSettingTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                this.subscriptionsSettingTableAdapter.Connection.Open();
                // FillBySettingIsFor gets 1 in bounce mode and 0 otherwise. These are the same
                // values gridView1_InitNewRow writes to SettingIsFor, so a new row appears again
                // in the mode that created it.
                if (IsBounceBack)
                {
                    subscriptionsSettingTableAdapter.FillBySettingIsFor(dataSetSubcriptionsSetting.SubscriptionsSetting, 1);
                }
                else
                {
                    subscriptionsSettingTableAdapter.FillBySettingIsFor(dataSetSubcriptionsSetting.SubscriptionsSetting, 0);
                }

                for (int i = 0; i < dataSetSubcriptionsSetting.SubscriptionsSetting.Rows.Count; i++)
                {
                    string thePassword = dataSetSubcriptionsSetting.SubscriptionsSetting.Rows[i]["Password"].ToString();

                    dataSetSubcriptionsSetting.SubscriptionsSetting.Rows[i]["Password"] = StringAndFileCrypto.Decrypt(thePassword,Normevex.Properties.Settings.Default.LoginPass);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // The connection opened above is closed here, even when Fill or Decrypt throws.
                if (this.subscriptionsSettingTableAdapter.Connection != null)
                {
                    this.subscriptionsSettingTableAdapter.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Validate commits the focused editor's value, EndEdit commits the binding source's
        /// pending row, and UpdateAll writes the changes in the InsertUpdateDelete order set in the
        /// designer.
        /// </summary>
        private void sMTPServersSettingBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.subscriptionsSettingBindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.dataSetSubcriptionsSetting);
        }

        /// <summary>
        /// Adds an account row, makes it current and gives it defaults. Exceptions are swallowed,
        /// so a failed add leaves the buttons as they were.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                this.subscriptionsSettingBindingSource.AddNew();
                // AddNew appends the row at the end, so moving to Count - 1 makes the bound
                // editors show the new row.
                this.subscriptionsSettingBindingSource.Position = this.subscriptionsSettingBindingSource.Count - 1;
                // Gives the new row a fresh Guid EmailId, the defaults and this mode's SettingIsFor
                // through the bound editors, as a row added in the grid gets them.
                gridView1_InitNewRow(null, null);
                // Once a row exists, the settings panel, Delete and Test become available.
                panel1.Enabled = this.gridView1.RowCount > 0;
                btnDelete.Enabled = this.gridView1.RowCount > 0;
                this.btnTestConnection.Enabled = this.gridView1.RowCount > 0;
            }
            catch (System.Exception)
            {
            }

        }

        /// <summary>
        /// Deletes the selected grid rows or, when none is selected, the last row. The deletion
        /// stays in the dataset until ApplyChanges saves it. Errors are swallowed.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            lock (this.gridView1)
            {
                try
                {
                    // Committing a pending cell edit first keeps the delete from acting on a row
                    // that is still in edit state.
                    this.gridView1.CloseEditor();
                    this.gridView1.UpdateCurrentRow();
                    if (this.gridView1.SelectedRowsCount > 0)
                    {
                        this.gridView1.DeleteSelectedRows();
                    }
                    else
                    {
                        this.gridView1.DeleteRow(this.gridView1.RowCount - 1);
                    }
                }
                catch
                {
                }
            }
            panel1.Enabled = this.gridView1.RowCount > 0;
        }

        /// <summary>
        /// Tests the login with the values now in the editors, which need not be saved yet.
        /// isIntestMode stays true until one of the download buttons clears it.
        /// </summary>
        private void Test_Click(object sender, System.EventArgs e)
        {
            isIntestMode = true;
            GetTheEmails();
        }

        /// <summary>
        /// Commits any open grid edit before CanSave reads the email address editor.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            if (this.CanSave()) this.ApplyChanges();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the current row's email address is checked; an empty value shows a warning and
        /// blocks the save.
        /// </summary>
        private bool CanSave()
        {
            if (String.IsNullOrEmpty(emailAddressTextEdit.Text))
            {
                MessageBox.Show(this, Properties.Resources.EmailAdressRequired, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves every account row. The stored Password is encrypted while rows in memory hold
        /// plain text, so every row is encrypted just before UpdateAll and decrypted right after
        /// it, whether or not the save succeeded. Without the first loop plain text would be
        /// written; without the second the editors used for login would show cipher text. Returns
        /// true only when the whole sequence completes; any exception is shown and yields false.
        /// </summary>
        public bool ApplyChanges()
        {
            try
            {
                this.gridView1.CloseEditor();
                this.gridView1.UpdateCurrentRow();
                // Validate pushes the focused editor's text into its bound column before the grid
                // values are read.
                this.Validate();
                //encrypt the password
                for (int i = 0; i < this.gridView1.RowCount; i++)
                {
                    // The displayed text of the Password cell is the value passed to Encrypt and
                    // written back.
                    string thePassword = gridView1.GetRowCellDisplayText(i, this.colPassword);
                    thePassword = StringAndFileCrypto.Encrypt(thePassword, Normevex.Properties.Settings.Default.LoginPass);
                    this.gridView1.SetRowCellValue(i, this.colPassword, thePassword);
                }

                try
                {
                    this.subscriptionsSettingBindingSource.EndEdit();

                    // The connection string is set before each save, and the connection is opened
                    // so that UpdateAll uses it for all rows.
                    this.tableAdapterManager.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                    this.tableAdapterManager.Connection.Open();

                    this.tableAdapterManager.UpdateAll(this.dataSetSubcriptionsSetting);
                }
                finally
                {
                    //decrypt the password, also when the save failed
                    for (int i = 0; i < this.gridView1.RowCount; i++)
                    {
                        string thePassword = gridView1.GetRowCellDisplayText(i, this.colPassword);
                        thePassword = StringAndFileCrypto.Decrypt(thePassword, Normevex.Properties.Settings.Default.LoginPass);
                        this.gridView1.SetRowCellValue(i, this.colPassword, thePassword);
                    }
                }

                return true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closes the connection opened for UpdateAll, whether the save succeeded or not.
                if (this.tableAdapterManager.Connection != null)
                {
                    this.tableAdapterManager.Connection.Close();
                }
                // The settings panel is enabled only while any account row remains.
                panel1.Enabled = this.gridView1.RowCount > 0;
            }

            return false;
        }

        /// <summary>
        /// Handles the grid's InitNewRow and is also called by btnAdd_Click with null arguments, so
        /// it must not use sender or e. Defaults are set through the bound editors, which push them
        /// into the current row.
        /// </summary>
        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // A new Guid gives the row a unique EmailId key.
            emailIdTextEdit.EditValue = Guid.NewGuid();
            panel1.Enabled = true;
            keepCopyOnServerCheckEdit.Checked = false;
            checkEditDOwnloadNewFirst.Checked = false;

            // keepCopyOnServer ends checked, so a new account leaves downloaded messages on the
            // server until the user clears it.
            keepCopyOnServerCheckEdit.Checked = true;
            checkEditGetAllMessage.Checked = true;
            checkEditGetNewOnly.Checked = false;
            isSSLCheckEdit.Checked = false;
            processHardBouncesCheckEdit.Checked = true;
            processSoftBouncesCheckEdit.Checked = true;

            // "1" marks a bounce-back account and "0" a subscription account, matching the filter
            // used in LoadSettings.
            if (this.IsBounceBack)
            {
                settingIsForTextBox.Text = "1";
            }
            else
            {
                settingIsForTextBox.Text = "0";
            }
            // The hidden TextBox is never validated, so its value is written to the row here.
            settingIsForTextBox.DataBindings[0].WriteValue();
        }

        private void sMTPServersSettingGridControl_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            switch (e.Button.ButtonType)
            {
            }
        }

        /// <summary>
        /// Keeps the settings panel enabled only while the grid has rows.
        /// </summary>
        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            panel1.Enabled = this.gridView1.RowCount > 0;
        }

        /// <summary>
        /// Grid shortcuts that work only with the edit permission for this mode: Delete removes the
        /// selected rows, and Insert adds a row, which raises InitNewRow to fill its defaults.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (IsBounceBack)
            {
                if (!SecurityLevelStaticVariable.EditBounceBacksSettings)
                {
                    return;
                }
            }
            else
            {
                if (!SecurityLevelStaticVariable.EditSubscriptionSettings)
                {
                    return;
                }
            }

            if (e.KeyCode == Keys.Delete)
            {
                this.gridView1.DeleteSelectedRows();
            }
            else if (e.KeyCode == Keys.Insert)
            {
                this.gridView1.AddNewRow();
            }
        }

        /// <summary>
        /// Same commit-and-save sequence as sMTPServersSettingBindingNavigatorSaveItem_Click.
        /// </summary>
        private void pickDirectoriesBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.subscriptionsSettingBindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.dataSetSubcriptionsSetting);
        }

        /// <summary>
        /// Same commit-and-save sequence as sMTPServersSettingBindingNavigatorSaveItem_Click.
        /// </summary>
        private void subscriptionsSettingBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.subscriptionsSettingBindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.dataSetSubcriptionsSetting);
        }

        /// <summary>
        /// Handles EditValueChanged for the address, server and both subject editors. It rebuilds
        /// two link lines from the SubscriptionLink format, passing the address as arguments 0 and
        /// 2 and a subject as argument 1: the first line uses the subscription subject and the
        /// second the unsubscription subject.
        /// </summary>
        private void emailAddressTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            memoEditLink.Text = String.Format(Normevex.Properties.Resources.SubscriptionLink,
                                emailAddressTextEdit.Text, defaultSubsctipionSubjectTextEdit.Text, emailAddressTextEdit.Text) +
                                Environment.NewLine +
                                String.Format(Normevex.Properties.Resources.SubscriptionLink,
                                emailAddressTextEdit.Text, defaultUnsubscriptionSubjectTextEdit.Text, emailAddressTextEdit.Text);
        }
        /// <summary>
        /// Start or Stop button for subscription and bounce runs. In subscription mode the idle
        /// caption starts a run and any other caption stops it. In bounce mode each click starts a
        /// run, because stopping goes through btnUnsubscription.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            isSubscription = true;
            // The progress bar is reset before either branch runs.
            this.progressBarControl1.EditValue = 0;
            isIntestMode = false;
            if (btnDownload.Text == this.btnDownload.AccessibleDescription || IsBounceBack)
            {
                aborted = false;
                // When messages will be deleted from the server, the user must confirm. No is the
                // default button; choosing it re-checks the box and saves that choice with
                // ApplyChanges.
                if (!this.keepCopyOnServerCheckEdit.Checked)
                {
                    if (MessageBox.Show(this, Properties.Resources.ConfirmDeleteMSGOnServer, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        this.keepCopyOnServerCheckEdit.Checked = true;
                        this.ApplyChanges();
                    }
                }
                // Groups are offered only when any exist and outside bounce mode. Cancelling the
                // dialog or checking no group sets theGroups to null, so contacts are added
                // without group links.
                if (GlobalStaticVariable.TotalGroups > 0 && !IsBounceBack)
                {
                    using (dlgGroupsSelection dialog = new dlgGroupsSelection())
                    {
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            if (!string.IsNullOrEmpty(dialog.GetCheckedGroups()))
                            {
                                this.theGroups = dialog.GetCheckedGroups().Split(new char[] { ';' });
                            }
                            else
                            {
                                this.theGroups = null;
                            }
                        }
                        else
                        {
                            this.theGroups = null;
                        }
                    }
                }
                // UnlockControls runs before GetTheEmails so the button already shows its running
                // caption; the callback's finally calls it again to restore the idle state.
                this.UnlockControls();
                this.GetTheEmails();
            }
            else if(!IsBounceBack)
            {
                // Stop path: setting aborted makes FillMessageList return after its current
                // message, and the buttons are put back to idle here because the callback skips
                // UnlockControls once aborted is set.
                this.aborted = true;
                this.btnDownload.Text = this.btnDownload.AccessibleDescription;
                this.btnUnsubscription.Enabled = true;
                this.panel2.Visible = false;
            }
        }

        /// <summary>
        /// Start or Stop button for unsubscription runs, and the Stop button in bounce mode.
        /// </summary>
        private void btnUnsubscription_Click(object sender, EventArgs e)
        {
            isSubscription = false;

            this.progressBarControl1.EditValue = 0;
            isIntestMode = false;
            // In bounce mode this button only stops a run, whatever its caption.
            if (btnUnsubscription.Text == this.btnUnsubscription.AccessibleDescription && !IsBounceBack)
            {
                aborted = false;
                if (!this.keepCopyOnServerCheckEdit.Checked)
                {
                    // Unlike btnDownload_Click, answering No here re-checks the box without
                    // calling ApplyChanges.
                    if (MessageBox.Show(this, Properties.Resources.ConfirmDeleteMSGOnServer, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        this.keepCopyOnServerCheckEdit.Checked = true;
                    }
                }
                this.UnlockControls();
                this.GetTheEmails();
            }
            else
            {
                // Stop path: in subscription mode the caption returns to idle; in bounce mode Stop
                // is disabled again.
                this.aborted = true;
                this.btnDownload.Enabled = true;
                this.panel2.Visible = false;
                if (!IsBounceBack)
                {
                    this.btnUnsubscription.Text = this.btnUnsubscription.AccessibleDescription;
                }
                else
                {
                    this.btnUnsubscription.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Starts a run with the server type chosen in the combo box: index 0 is POP3 and any other
        /// index IMAP. Connecting is asynchronous, and the rest of the run continues in the
        /// matching callback.
        /// </summary>
        private void GetTheEmails()
        {
            if (this.serverTypeComboBoxEdit.SelectedIndex == 0)
            {
                this.msgs = null;

                // A leftover POP3 client that is still connected gets aborted set and a 500 ms
                // pause, so a loop still using it can see the flag, before it is disposed. aborted
                // is then cleared for the new run.
                if (pop != null)
                {
                    if (pop.IsConnected)
                    {
                        this.aborted = true;
                        Thread.Sleep(500);
                    }

                    this.pop.Dispose();
                    this.pop = null;
                }
                this.aborted = false;

                if (InitializeMailBee())
                {
                    // An empty server name is replaced with localhost, and the editor shows that
                    // value.
                    if (pop3ServerTextEdit.Text.Length == 0)
                    {
                        pop3ServerTextEdit.Text = "localhost";
                    }

                    this.labelStatus.Text = "Connecting...";

                    // int.TryParse assigns portNumber in every case: the spin edit's value, or 0
                    // when the text is not an integer.
                    int portNumber = 110;
                    int.TryParse(portSpinEdit.Text, out portNumber);

                    // Returns at once; ConnectCallbackAndGetMessageList runs on a callback thread
                    // when the connection attempt finishes.
                    pop.BeginConnect(pop3ServerTextEdit.Text, portNumber
                            , true, new AsyncCallback(ConnectCallbackAndGetMessageList), null);
                }
            }
            else
            {

                this.envelopes = null;

                if (InitializeMailBee())
                {
                    if (pop3ServerTextEdit.Text.Length == 0)
                    {
                        pop3ServerTextEdit.Text = "localhost";
                    }

                    this.labelStatus.Text = "Connecting...";

                    int portNumber = 143;
                    int.TryParse(portSpinEdit.Text, out portNumber);
                    // Returns at once; ConnectCallbackAndGetMessageListImap continues on a
                    // callback thread.
                    imp.BeginConnect(pop3ServerTextEdit.Text, portNumber
                               , null, null, new AsyncCallback(ConnectCallbackAndGetMessageListImap), null);
                }
            }
        }

        private void OnMessageDownloaded(object sender, Pop3MessageDownloadedEventArgs e)
        {
            // Raised on the client's thread; the controls are updated on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Pop3MessageDownloadedEventHandler(OnMessageDownloaded), sender, e);
                return;
            }
            msgCountDownloaded++;
            // Integer percentage, for example 37 of 120 messages gives 3700 / 120 = 30.
            // msgCountTotal is set from a positive inbox count before this handler is attached.
            int percentDone = (msgCountDownloaded * 100) / msgCountTotal;
            this.progressBarControl1.EditValue = percentDone;
            // The label's AccessibleDescription holds the format, with {0} the number downloaded
            // and {1} the total.
            this.lblTotalDownloaded.Text = string.Format(lblTotalDownloaded.AccessibleDescription, msgCountDownloaded, msgCountTotal);
        }

        /// <summary>
        /// Continues a POP3 run on the callback thread in this order: finish connecting, log in,
        /// then either report a test result or download the headers and run FillMessageList on the
        /// UI thread. Errors are reported through ShowMessage, and the buttons are restored unless
        /// the run was aborted.
        /// </summary>
        private void ConnectCallbackAndGetMessageList(IAsyncResult result)
        {

            try
            {
                //EndConnect call can throw an exception in case of connection error.
                pop.EndConnect();

                // Status text and dialogs go through Invoke because this method runs off the UI
                // thread.
                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Logging in an account...");

                // With SSL checked, the authentication method is Auto; otherwise Regular is used.
                AuthenticationMethods authenticationMethod = isSSLCheckEdit.Checked ? AuthenticationMethods.Auto : AuthenticationMethods.Regular;
                // The credentials are read from the editors of the current row while this callback
                // runs.
                bool loginSuccess = pop.Login(this.userNameTextEdit.Text, this.passwordTextEdit.Text, authenticationMethod);

                // A test reports success or failure, then closes and disposes the client so the
                // next run creates a new one.
                if (isIntestMode)
                {
                    if (loginSuccess)
                    {
                        this.Invoke(new ShowMessageDelegate(ShowMessage), Properties.Resources.Success, Application.ProductName, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        this.Invoke(new ShowMessageDelegate(ShowMessage), Properties.Resources.ConnectionError, Application.ProductName, MessageBoxIcon.Warning);
                    }
                    if (pop.IsConnected)
                    {
                        pop.Disconnect();

                    }
                    pop.Dispose();
                    pop = null;
                    return;
                }

                // A positive count also guarantees that OnMessageDownloaded never divides by zero.
                if (pop.InboxMessageCount > 0)
                {
                    msgCountTotal = pop.InboxMessageCount;
                    msgCountDownloaded = 0;
                    // The handler is removed in finally, so a failed header download does not
                    // leave it attached.
                    pop.MessageDownloaded += new Pop3MessageDownloadedEventHandler(this.OnMessageDownloaded);
                    try
                    {
                        this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Downloading the emails headers...");
                        msgs = pop.DownloadMessageHeaders();
                    }
                    finally
                    {
                        pop.MessageDownloaded -= new Pop3MessageDownloadedEventHandler(this.OnMessageDownloaded);
                    }
                    if (this.checkEditDOwnloadNewFirst.Checked)
                    {
                        this.msgs.Reverse();
                    }
                }
                else
                {
                    // With an empty inbox msgs stays null, so the session is disconnected below
                    // and FillMessageList is skipped.
                    this.Invoke(new ShowMessageDelegate(ShowMessage), Properties.Resources.NoMessage, Application.ProductName, MessageBoxIcon.Asterisk);
                }

                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Disconnecting...");

                // The POP3 session is left open for FillMessageList, which downloads full bounce
                // messages by IndexOnServer, deletes processed ones and disconnects.
                if (msgs == null)
                {
                    pop.Disconnect();
                }

                if (msgs != null)
                {
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Populating the list with messages...");
                    // Invoke blocks this thread until FillMessageList finishes on the UI thread;
                    // FillMessageList's finally disconnects and disposes pop.
                    this.Invoke(new FillMessageListDelegate(FillMessageList));
                }

                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Completed successfully");

            }
            catch (MailBeeException ex)
            {
                // After an abort the session is not disconnected here; the failure is still shown.
                if (!aborted && pop.IsConnected)
                {
                    try
                    {
                        pop.Disconnect();
                    }
                    catch (MailBeeException x)
                    {
                        this.Invoke(new ShowMessageDelegate(ShowMessage), x.Message, "Error", MessageBoxIcon.Exclamation);
                    }
                }

                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Failed");

                this.Invoke(new ShowMessageDelegate(ShowMessage), ex.Message, "Error", MessageBoxIcon.Exclamation);
            }
            catch (Exception ex2)
            {
                this.Invoke(new ShowMessageDelegate(ShowMessage), ex2.Message, Application.ProductName, MessageBoxIcon.Exclamation);
                if (pop.IsConnected)
                {
                    try
                    {
                        pop.Disconnect();
                    }
                    catch (MailBeeException ex)
                    {
                        this.Invoke(new ShowMessageDelegate(ShowMessage), ex.Message, "Error", MessageBoxIcon.Exclamation);
                    }
                }
            }
            finally
            {
                // When aborted is set, the stop click has already restored the buttons, so
                // UnlockControls is skipped.
                if (!aborted)
                {
                    this.Invoke(new UnlockControlsDelegate(UnlockControls));
                }
            }
        }

        /// <summary>
        /// Invoke target for dialogs raised by the callbacks. Exceptions from MessageBox are
        /// swallowed, so a failed dialog does not interrupt the callback's cleanup.
        /// </summary>
        private void ShowMessage(string message, string title, MessageBoxIcon msgIcon)
        {
            try
            {
                MessageBox.Show(this, message, title, MessageBoxButtons.OK, msgIcon);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates a client for the chosen server type only when none exists. A MailBeeException
        /// during construction is shown and returns false, which makes GetTheEmails skip
        /// connecting. Returns true when a client already exists.
        /// </summary>
        private bool InitializeMailBee()
        {
            if (this.serverTypeComboBoxEdit.SelectedIndex == 0)
            {
                if (pop == null)
                    try
                    {
                        this.pop = new MailBee.Pop3Mail.Pop3();
                    }
                    catch (MailBeeException e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message, "Error");
                        return false;
                    }
            }
            else
            {
                if (imp == null)
                    try
                    {
                        this.imp = new MailBee.ImapMail.Imap();
                    }
                    catch (MailBeeException e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message, "Error");
                        return false;
                    }
            }

            return true;
        }


        /// <summary>
        /// Sets aborted so the loops stop, then calls Abort on each client that exists. The clients
        /// are not disposed here.
        /// </summary>
        public void OnDispose()
        {
            this.aborted = true;
            if (pop != null)
            {
                pop.Abort();
            }

            if (imp != null)
            {
                imp.Abort();
            }
        }

        /// <summary>
        /// Signature used with Invoke to run FillMessageList on the UI thread.
        /// </summary>
        private delegate void FillMessageListDelegate();

        /// <summary>
        /// Runs on the UI thread through Invoke from a callback and writes the downloaded list into
        /// ContactsList. Outside bounce mode each message passes the subject filter (unless all
        /// messages are taken) and the keyword filter, then goes to InserTheRecord. In bounce mode
        /// each message is downloaded in full and given to BounceBacksParser. DoEvents between
        /// messages keeps the form responsive and lets a Stop click set aborted.
        /// </summary>
        private void FillMessageList()
        {
            int totalImported = 0;
            int totalDone = 0;
            int totalItems = 0;
            int totalDuplicates = 0;
            int currentRow = 0;
            bool returnResult = false;
            string error = null;
            string[] SplittedexcludeEmailWithKeywordsList = null;
            if (!string.IsNullOrEmpty(excludeEmailWithKeywordsMemoEdit.Text))
            {
                // Keywords may be separated by ';' or ','. Each is trimmed and lower-cased, empty ones
                // are dropped, and each is matched as a substring of the lower-cased sender address.
                SplittedexcludeEmailWithKeywordsList = excludeEmailWithKeywordsMemoEdit.Text.ToLower().Split(new char[] { ';', ',' }).Select(k => k.Trim()).Where(k => k.Length > 0).ToArray();
            }
            // The configured subject is trimmed and lower-cased. For example, "  Subscribe "
            // becomes "subscribe": with subject index 0 a subject "Please SUBSCRIBE me" passes,
            // and with index 1 only a subject equal to "subscribe" in any case passes.
            string subject = (isSubscription ? defaultSubsctipionSubjectTextEdit : defaultUnsubscriptionSubjectTextEdit).Text.Trim().ToLower();


            // This method already runs on the UI thread, so these Invoke calls run the update
            // immediately.
            this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, Properties.Resources.SavingContactsToDB);
            this.progressBarControl1.EditValue = 0;

            if (isSubscription)
            {
                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.lblTotalAdd, string.Format(lblTotalAdd.AccessibleDescription, 0));
                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.lblDuplicates, string.Format(lblDuplicates.AccessibleDescription, 0));

            }
            else
            {
                // currentRow is still 0 here, so the blacklist counter starts at 0, and duplicates
                // show N\A because they are not counted in this mode.
                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.lblTotalAdd, string.Format("Total blacklisted contacts: {0}", currentRow));
                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.lblDuplicates, string.Format(lblDuplicates.AccessibleDescription, "N\\A"));
            }
            Application.DoEvents();

            SqlCeConnection connection = null;

            DeliveryStatusParser parser = null;
            // The delivery-status parser is built only in bounce mode, from the
            // BounceDatabase\all.xml file under the application's base directory.
            if (IsBounceBack)
            {
                string bounceFileName = AppDomain.CurrentDomain.BaseDirectory + @"\BounceDatabase\all.xml";
                parser = new DeliveryStatusParser(bounceFileName, true);
            }

        using (connection = new SqlCeConnection(Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB))
        {
            using (SqlCeCommand command = connection.CreateCommand())
            {

                // TableDirect opens ContactsList through the PK_ContactsList index. Seek in
                // InserTheRecord uses that index, and Insert raises SqlCeException for rows that
                // break it.
                command.CommandType = System.Data.CommandType.TableDirect;
                command.CommandText = "ContactsList";
                command.IndexName = "PK_ContactsList";

                try
                {
                    connection.Open();
                    using (SqlCeResultSet resultSet = command.ExecuteResultSet(ResultSetOptions.Updatable))
                    {
                        // One record object is reused for every insert; InserTheRecord overwrites
                        // its fields each time.
                        SqlCeUpdatableRecord record = resultSet.CreateRecord();
                        if (serverTypeComboBoxEdit.SelectedIndex == 0)
                        {
                            // totalItems counts every message, including ones skipped by the
                            // filters, so progress is measured against the whole list.
                            totalItems = this.msgs.Count;

                            foreach (MailMessage theMessage in this.msgs)
                            {
                                string theAddress = "";
                                string theFullName = "";

                                if (!IsBounceBack)
                                {
                                    if (!this.checkEditGetAllMessage.Checked)
                                    {
                                        if (this.radioGroupWhereSubjectIs.SelectedIndex == 0)
                                        {
                                            // Subject index 0 means the subject must contain the
                                            // configured subject; otherwise it must equal it. Both
                                            // compare case-insensitively against the trimmed
                                            // setting.
                                            if (!(theMessage.Subject ?? "").ToLower().Contains(subject))
                                            {
                                                continue;
                                            }
                                        }
                                        else if ((theMessage.Subject ?? "").ToLower() != subject)
                                        {
                                            continue;
                                        }

                                    }
                                    theAddress = theMessage.From.Email;
                                    theFullName = theMessage.From.DisplayName;

                                    if (SplittedexcludeEmailWithKeywordsList != null)
                                    {
                                        // A sender matching a keyword advances currentRow but
                                        // writes nothing.
                                        if (emailshouldBeExclude(ref SplittedexcludeEmailWithKeywordsList, theAddress.ToLower()))
                                        {
                                            currentRow++;
                                            continue;
                                        }
                                    }

                                    // Only a successful write lets the message be deleted on the
                                    // server when copies are not kept. Delete errors are ignored,
                                    // and POP3 commits the deletions when the session is closed in
                                    // the finally below.
                                    returnResult = InserTheRecord(ref connection, ref record, resultSet, ref theGroups, ref totalImported, ref totalDone, ref totalItems, ref totalDuplicates, currentRow, theAddress, theFullName, false, false);
                                    currentRow++;
                                    if (returnResult)
                                    {
                                        if (!keepCopyOnServerCheckEdit.Checked)
                                        {
                                            try
                                            {
                                                this.pop.DeleteMessage(theMessage.IndexOnServer);
                                            }
                                            catch { }
                                        }
                                    }
                                    Application.DoEvents();
                                    // Returning still runs the finally below, which closes the
                                    // database and disposes the POP3 client.
                                    if (this.aborted)
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    // Stop is checked before each bounce message.
                                    if (this.aborted)
                                    {
                                        return;
                                    }
                                    // Only headers were downloaded, so the full report is fetched
                                    // here by its index on the server.
                                    MailMessage theMSG = theMessage;
                                    InitializeMailBee();
                                    // If the session has dropped, it is reopened synchronously and
                                    // logged in again. Errors are ignored; if the session is still
                                    // down, the download below fails and the message is skipped.
                                    if (!(pop.IsConnected))
                                    {
                                        try
                                        {
                                            int portNumber = 110;
                                            int.TryParse(portSpinEdit.Text, out portNumber);
                                            pop.Connect(pop3ServerTextEdit.Text, portNumber);
                                            AuthenticationMethods authenticationMethod = isSSLCheckEdit.Checked ? AuthenticationMethods.Auto : AuthenticationMethods.Regular;
                                            bool loginSuccess = pop.Login(this.userNameTextEdit.Text, this.passwordTextEdit.Text, authenticationMethod);
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    try
                                    {
                                        // A message that cannot be downloaded is skipped, but it
                                        // still counts toward currentRow.
                                        theMSG = pop.DownloadEntireMessage(theMSG.IndexOnServer);
                                    }
                                    catch
                                    {
                                        currentRow++;
                                        continue;
                                    }
                                    // Automatic HTML-to-plain conversion is turned off before the
                                    // report is parsed.
                                    theMSG.Parser.HtmlToPlainMode = HtmlToPlainAutoConvert.Never;

                                    BounceBacksParser(ref connection,
                                        ref record,
                                        resultSet,
                                        ref theGroups,
                                        ref totalImported,
                                        ref totalDone,
                                        ref totalItems,
                                        ref totalDuplicates,
                                        ref currentRow,
                                        ref parser,
                                        ref theMSG,
                                        null,
                                        ref SplittedexcludeEmailWithKeywordsList);
                                }
                            }
                        }
                        else//email setting from IMAP
                        {
                            // The IMAP branch applies the same filters to envelopes and addresses
                            // messages by UID instead of index.
                            totalItems = this.envelopes.Count;


                            foreach (Envelope theMessage in this.envelopes)
                            {
                                if (!IsBounceBack)
                                {
                                    if (!this.checkEditGetAllMessage.Checked)
                                    {
                                        if (this.radioGroupWhereSubjectIs.SelectedIndex == 0)
                                        {
                                            if (!(theMessage.Subject ?? "").ToLower().Contains(subject))
                                            {
                                                continue;
                                            }
                                        }
                                        else if ((theMessage.Subject ?? "").ToLower() != subject)
                                        {
                                            continue;
                                        }

                                    }
                                    string theAddress = theMessage.From.Email;
                                    string theFullName = theMessage.From.DisplayName;

                                    if (SplittedexcludeEmailWithKeywordsList != null)
                                    {
                                        if (emailshouldBeExclude(ref SplittedexcludeEmailWithKeywordsList, theAddress.ToLower()))
                                        {
                                            currentRow++;
                                            continue;
                                        }
                                    }

                                    returnResult = InserTheRecord(ref connection, ref record, resultSet, ref theGroups, ref totalImported, ref totalDone, ref totalItems, ref totalDuplicates, currentRow, theAddress, theFullName, false, false);
                                    currentRow++;
                                    if (returnResult)
                                    {
                                        if (!keepCopyOnServerCheckEdit.Checked)
                                        {
                                            try
                                            {
                                                // The second argument true marks the first as a UID
                                                // set. The message is only flagged here; the
                                                // callback's Disconnect removes it.
                                                this.imp.DeleteMessages(theMessage.Uid.ToString(), true);
                                            }
                                            catch { }
                                        }
                                    }
                                    Application.DoEvents();
                                    if (this.aborted)
                                    {
                                        // break leaves the loop, and the finally below runs just
                                        // as it does after return in the POP3 branch.
                                        break;
                                    }
                                }
                                else
                                {
                                    if (this.aborted)
                                    {
                                        break;
                                    }
                                    MailMessage theMSG = null;

                                    // If the session is closed it is reopened and Inbox selected
                                    // again. A failure skips this message without counting it.
                                    InitializeMailBee();
                                    if (!imp.IsConnected)
                                    {
                                        try
                                        {
                                            int portNumber = 110;
                                            int.TryParse(portSpinEdit.Text, out portNumber);
                                            imp.Connect(pop3ServerTextEdit.Text, portNumber);
                                            AuthenticationMethods authenticationMethod = isSSLCheckEdit.Checked ? AuthenticationMethods.Auto : AuthenticationMethods.Regular;
                                            bool loginSuccess = imp.Login(this.userNameTextEdit.Text, this.passwordTextEdit.Text, authenticationMethod);
                                            imp.SelectFolder("Inbox");
                                        }
                                        catch
                                        {
                                            continue;
                                        }
                                    }

                                    try
                                    {
                                        // A failed download skips the message without advancing
                                        // currentRow.
                                        theMSG = imp.DownloadEntireMessage(theMessage.Uid, true);
                                    }
                                    catch
                                    {
                                        continue;
                                    }

                                    BounceBacksParser(ref connection,
                                        ref record,
                                        resultSet,
                                        ref theGroups,
                                        ref totalImported,
                                        ref totalDone,
                                        ref totalItems,
                                        ref totalDuplicates,
                                        ref currentRow,
                                        ref parser,
                                        ref theMSG,
                                        theMessage.Uid.ToString(),
                                        ref SplittedexcludeEmailWithKeywordsList);

                                    currentRow++;
                                }
                            }
                        }
                    }
                }

                catch (System.Exception ex)
                {
                    // Any exception ends the whole import; its text replaces Done in the final
                    // dialog.
                    error = ex.Message;
                }
                finally
                {
                    // Runs after completion, abort or error. It closes the database, shows 100 %,
                    // then disconnects and disposes the POP3 client so the next run creates a new
                    // one, and finally reports Done, or the error that ended the import.
                    if (connection != null)
                    {
                        connection.Close();
                    }

                    // The bar shows 100 even when the import was aborted or failed.
                    this.progressBarControl1.EditValue = 100;
                    // The final added count is shown only for subscription runs; other modes
                    // update their own label in InserTheRecord.
                    if (isSubscription && !IsBounceBack)
                        this.Invoke(new UpdateUIDelegate(UpdateControlText), this.lblTotalAdd, string.Format(lblTotalAdd.AccessibleDescription, totalImported));

                    // Only the POP3 client is closed and disposed here; the IMAP session is
                    // disconnected by its callback after this method returns.
                    if (pop != null)
                    {
                        if (pop.IsConnected)
                        {
                            pop.Disconnect();

                        }
                        pop.Dispose();
                        pop = null;
                    }
                    // One closing dialog: the error text with an exclamation icon, or the Done
                    // resource with an information icon.
                    this.Invoke(new ShowMessageDelegate(ShowMessage), error ?? Normevex.Properties.Resources.Done, Application.ProductName, error == null ? MessageBoxIcon.Asterisk : MessageBoxIcon.Exclamation);
                }
            }
        }
        }

        /// <summary>
        /// Returns true at the first keyword found as a substring of the address. For example, the
        /// keywords noreply and test exclude any address containing either word. An empty keyword
        /// would match every address, which is why the caller drops empty entries. When aborted is
        /// set, the scan stops and returns false.
        /// </summary>
        private bool emailshouldBeExclude(ref string[] keywordToExclude, string emailAddress)
        {
            foreach (string wordToExclude in keywordToExclude)
            {
                if (emailAddress.ToLower().Contains(wordToExclude))
                {
                    return true;
                }
                if (aborted)
                {
                    break;
                }
            }
            return false;
        }

        /// <summary>
        /// Parses one delivery report and updates the contacts it names. A null result means the
        /// report was not recognised, so nothing is written and progress is not updated. The report
        /// is skipped when the original message's To text matches a keyword. Each recipient with an
        /// address and a bounced status goes to InserTheRecord; every recipient with an address
        /// advances currentRow.
        /// </summary>
        private void BounceBacksParser(ref SqlCeConnection connection, ref SqlCeUpdatableRecord record, SqlCeResultSet resultSet, ref string[] groups, ref int totalImported, ref int totalDone, ref int totalItems, ref int totalDuplicates, ref int currentRow, ref DeliveryStatusParser parser, ref MailMessage theMSG, string messageUID, ref string[] keywordToExclude)
        {
            Result r = parser.Process(theMSG);

            string theAddress = "";

            bool returnResult = false;
            bool messageDeleted = false;
            if (r != null)
            {
                if (r.OriginalMessage != null)
                {
                    // AsString returns the whole To list as one string, so the keyword test covers
                    // every original recipient at once.
                    theAddress = r.OriginalMessage.To.AsString;
                }
                if (keywordToExclude != null)
                {
                    if (emailshouldBeExclude(ref keywordToExclude, theAddress.ToLower()))
                    {
                        currentRow++;
                        return;
                    }
                }


                foreach (RecipientStatus st in r.Recipients)
                {
                    theAddress = st.EmailAddress;
                    if (string.IsNullOrEmpty(theAddress))
                    {
                        // An empty address advances currentRow only when it is the report's sole
                        // recipient.
                        if (r.Recipients.Count == 1)
                        {
                            currentRow++;
                        }
                        continue;
                    }
                    bool contactIsBounced = st.IsBounced;
                    string theremarkAboutBounceBack = st.Detailed.ToString();
                    bool ishardBounce = false;
                    bool issoftBounce = false;
                    if (!string.IsNullOrEmpty(theAddress))
                    {
                        if (contactIsBounced)
                        {
                            // The status is hard when its Detailed text contains "hard" in any
                            // case; every other bounced status is treated as soft.
                            if (theremarkAboutBounceBack.ToLower().Contains("hard"))
                            {
                                ishardBounce = true;
                            }
                            else
                            {
                                issoftBounce = true;
                            }
                            // theGroups, the field, is passed here rather than the groups
                            // parameter; for bounce runs InserTheRecord takes the Seek branch,
                            // which never reads it.
                            returnResult = InserTheRecord(ref connection, ref record, resultSet, ref theGroups, ref totalImported, ref totalDone, ref totalItems, ref totalDuplicates, currentRow, theAddress, null, ishardBounce, issoftBounce);
                        }
                    }
                    currentRow++;
                    // A report naming several recipients is deleted once; POP3 refuses a second DELE.
                    if (returnResult && !messageDeleted)
                    {
                        if (!keepCopyOnServerCheckEdit.Checked)
                        {
                            messageDeleted = true;
                            if (serverTypeComboBoxEdit.SelectedIndex == 0)
                            {
                                this.pop.DeleteMessage(theMSG.IndexOnServer);
                            }
                            else
                            {
                                this.imp.DeleteMessages(messageUID, true);
                            }
                        }
                    }
                }
            }

            if (r != null)
            {
                // Progress after each recognised report, for example currentRow 49 of 200 items
                // gives 50 * 100 / 200 = 25.
                int percentDone = ((currentRow + 1) * 100) / totalItems;
                this.progressBarControl1.EditValue = percentDone;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Writes one address to ContactsList. A subscription run inserts a new contact and counts
        /// it; a SqlCeException counts it as a duplicate and returns false. The other runs Seek the
        /// address and, when it is found, update or delete that row. An address that is not found
        /// writes nothing and still returns true. Any exception in that branch returns false.
        /// </summary>
        public bool InserTheRecord(ref SqlCeConnection connection, ref SqlCeUpdatableRecord record, SqlCeResultSet resultSet, ref string[] groups, ref int totalImported, ref int totalDone, ref int totalItems, ref int totalDuplicates, int currentRow, string emailAddress, string fullName, bool isHardBounce, bool isSoftBounce)
        {
            bool result = true;
            {
                if (isSubscription && !IsBounceBack)
                {
                    record["IsCheckedForSend"] = true;
                    record["IsBlackListed"] = false;
                    // New contacts are active, selected for sending and not blacklisted; the
                    // sender's display name goes to Field3.
                    record["DateAdd"] = System.DateTime.Now;
                    record["IsActive"] = true;
                    record["Field3"] = fullName;
                    record["EmailAddress"] = emailAddress;
                    try
                    {
                        resultSet.Insert(record);
                        totalImported++;
                        totalDone++;
                    }
                    catch (System.Data.SqlServerCe.SqlCeException ex)
                    {
                        totalDuplicates++;
                        totalDone++;
                        // Every SqlCeException is counted as a duplicate, but only NativeError
                        // 25016 refreshes the duplicates label.
                        if (ex.NativeError == 25016)
                        {
                            if (!IsBounceBack)
                            {
                                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.lblDuplicates, string.Format(lblDuplicates.AccessibleDescription, totalDuplicates));
                                Application.DoEvents();
                            }
                        }
                        result = false;
                    }

                    // Group links are added for duplicates as well as new contacts; any failure
                    // while linking is ignored.
                    try
                    {
                        if (groups != null)
                        {
                            if (!string.IsNullOrEmpty(emailAddress))
                            {
                                InserGroups(ref connection, ref groups, emailAddress);
                            }
                        }
                    }
                    catch
                    {
                    }

                    // The UI is refreshed every ten processed addresses. For example, at the
                    // tenth, with currentRow 9 and 40 items, the bar shows 10 * 100 / 40 = 25, and
                    // totalDone starts again from 0.
                    if (totalDone >= 10)
                    {
                        int percentDone = ((currentRow + 1) * 100) / totalItems;
                        this.progressBarControl1.EditValue = percentDone;
                        this.Invoke(new UpdateUIDelegate(UpdateControlText), this.lblTotalAdd, string.Format(lblTotalAdd.AccessibleDescription, totalImported));
                        Application.DoEvents();  
                        totalDone = 0;
                    }
                }
                else
                {
                    bool isSeeked;
                    try
                    {
                        // Seek moves to the first row whose index key equals the address; Read
                        // then loads that row so GetValue and SetValue work on it.
                        isSeeked = resultSet.Seek(DbSeekOptions.FirstEqual, emailAddress);

                        if (isSeeked)
                        {
                            resultSet.Read();
                            if (IsBounceBack)
                            {
                                // The bounce total shown here is the count before this contact is
                                // added.
                                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.lblTotalAdd, string.Format("Total bounce-backs emails: {0}", totalImported));
                                // A hard or soft bounce removes the contact when bounces of its
                                // kind are processed; otherwise the matching soft or hard counter
                                // is raised and a timestamp is written.
                                if ((isHardBounce && this.processHardBouncesCheckEdit.Checked) || (isSoftBounce && this.processSoftBouncesCheckEdit.Checked))
                                {
                                    resultSet.Delete();
                                }
                                else
                                {
                                    if (isSoftBounce)
                                    {
                                        int currentSoftBounceCount = 0;
                                        // Columns are addressed by ordinal: 33 holds the soft
                                        // count, 34 the hard count, and 35 receives the current
                                        // time. An empty or non-numeric value parses to 0, so a
                                        // first bounce stores 1.
                                        int.TryParse(resultSet.GetValue(33).ToString(), out currentSoftBounceCount);

                                        resultSet.SetValue(33, currentSoftBounceCount + 1);
                                    }
                                    else if (isHardBounce)
                                    {
                                        int currentHardBounceCount = 0;
                                        int.TryParse(resultSet.GetValue(34).ToString(), out currentHardBounceCount);
                                        resultSet.SetValue(34, currentHardBounceCount + 1);
                                    }

                                    resultSet.SetValue(35, DateTime.Now);
                                    resultSet.Update();
                                }
                            }
                            else
                            {
                                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.lblTotalAdd, string.Format("Total blacklisted contacts: {0}", totalImported));
                                // An unsubscription sets ordinal 17 to true and 18 to the current
                                // time, then writes the row.
                                resultSet.SetValue(17, true);
                                resultSet.SetValue(18, DateTime.Now);
                                resultSet.Update();
                            }

                            // Only contacts that were found are counted.
                            totalImported++;
                            totalDone++;
                        }

                    }
                    catch (System.Exception)
                    {
                        result = false;
                    }

                    // This branch updates progress on every call, since it has no batching.
                    int percentDoneTwo = ((currentRow + 1) * 100) / totalItems;
                    this.progressBarControl1.EditValue = percentDoneTwo;
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), this.lblTotalAdd, string.Format(IsBounceBack ? "Total bounce-backs emails: {0}" : "Total blacklisted contacts: {0}", totalImported));
                    Application.DoEvents();

                    totalDone = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// Links one address to each chosen group in ContactByGroup, using the connection
        /// FillMessageList opened. Each entry is split on ',': the first part is parsed as a Guid,
        /// the second is the group name. A failed insert skips only that group. An entry that does
        /// not parse throws into the outer catch, so the remaining groups are not linked.
        /// </summary>
        private void InserGroups(ref SqlCeConnection connection, ref string[] groups, string emailAddress)
        {
            using (System.Data.SqlServerCe.SqlCeCommand command = connection.CreateCommand())
            {

                command.CommandType = System.Data.CommandType.TableDirect;
                command.CommandText = "ContactByGroup";

                try
                {
                    using (System.Data.SqlServerCe.SqlCeResultSet grPresultSet = command.ExecuteResultSet(System.Data.SqlServerCe.ResultSetOptions.Updatable))
                    {
                        SqlCeUpdatableRecord record = grPresultSet.CreateRecord();
                        foreach (string group in groups)
                        {
                            string[] keys = group.Split(new char[] { ',' });
                            if (this.aborted)
                            {
                                break;
                            }

                            Guid groupID = new Guid(keys[0]);
                            record["GroupId"] = groupID;
                            record["GroupName"] = keys[1];
                            record["EmailAddress"] = emailAddress;
                            record["DateAdd"] = System.DateTime.Now;
                            try
                            {
                                grPresultSet.Insert(record);
                                if (this.aborted)
                                {
                                    break;
                                }
                            }
                            catch
                            {
                            }

                            if (this.aborted)
                            {
                                break;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The new-messages-only option is enabled only for IMAP (index 1), because only the IMAP
        /// callback reads it.
        /// </summary>
        private void serverTypeComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkEditGetNewOnly.Enabled = serverTypeComboBoxEdit.SelectedIndex == 1;
        }

        private void OnEnvelopeDownloaded(object sender, ImapEnvelopeDownloadedEventArgs e)
        {
            // Raised on the client's thread; the controls are updated on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new ImapEnvelopeDownloadedEventHandler(OnEnvelopeDownloaded), sender, e);
                return;
            }
            msgCountDownloaded++;
            // Same integer percentage as OnMessageDownloaded; msgCountTotal is set from a positive
            // UID count first.
            int percentDone = (msgCountDownloaded * 100) / msgCountTotal;
            this.progressBarControl1.EditValue = percentDone;
            this.lblTotalDownloaded.Text = string.Format(lblTotalDownloaded.AccessibleDescription, msgCountDownloaded, msgCountTotal);
        }


        /// <summary>
        /// Continues an IMAP run on the callback thread: finish connecting, log in, report a test
        /// or select Inbox, search by UID, download envelopes, run FillMessageList on the UI thread
        /// through Invoke, then disconnect.
        /// </summary>
        private void ConnectCallbackAndGetMessageListImap(IAsyncResult result)
        {
            MailBee.ImapMail.UidCollection uidCollection = null;
            try
            {
                //EndConnect call can throw an exception in case of connection error.
                imp.EndConnect();

                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Logging in an account...");

                AuthenticationMethods authenticationMethod = isSSLCheckEdit.Checked ? AuthenticationMethods.Auto : AuthenticationMethods.Regular;
                bool loginSuccess = imp.Login(this.userNameTextEdit.Text, this.passwordTextEdit.Text, authenticationMethod);

                // A test reports the login result, then disconnects and disposes the IMAP client.
                if (isIntestMode)
                {
                    if (loginSuccess)
                    {
                        this.Invoke(new ShowMessageDelegate(ShowMessage), Properties.Resources.Success, Application.ProductName, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        this.Invoke(new ShowMessageDelegate(ShowMessage), Properties.Resources.ConnectionError, Application.ProductName, MessageBoxIcon.Warning);
                    }
                    if (imp.IsConnected)
                    {
                        imp.Disconnect();

                    }
                    imp.Dispose();
                    imp = null;
                    return;
                }


                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Selecting Inbox...");
                imp.SelectFolder("Inbox");

                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Message Search...");

                // The IMAP NEW key matches messages that are both recent and unseen; ALL matches
                // every message in the folder.
                if (this.checkEditGetNewOnly.Checked == true)
                {
                    uidCollection = (MailBee.ImapMail.UidCollection)imp.Search(true, "NEW", null);
                }
                else
                {
                    uidCollection = (MailBee.ImapMail.UidCollection)imp.Search(true, "ALL", null);
                }

                if (uidCollection.Count > 0)
                {
                    msgCountTotal = uidCollection.Count;
                    msgCountDownloaded = 0;
                    imp.EnvelopeDownloaded += new ImapEnvelopeDownloadedEventHandler(this.OnEnvelopeDownloaded);
                    try
                    {
                        // The UID set is passed as a string, and true marks it as UIDs; the listed
                        // EnvelopeParts choose which fields are fetched for each message.
                        envelopes = imp.DownloadEnvelopes(uidCollection.ToString(),true, EnvelopeParts.MessageNumber | EnvelopeParts.Uid | EnvelopeParts.Flags | EnvelopeParts.InternalDate | EnvelopeParts.Size, 0);
                    }
                    finally
                    {
                        imp.EnvelopeDownloaded -= new ImapEnvelopeDownloadedEventHandler(this.OnEnvelopeDownloaded);
                    }

                    // The envelope list is reversed only when the download-new-first option is
                    // checked.
                    if (this.checkEditDOwnloadNewFirst.Checked)
                    {
                        this.envelopes.Reverse();
                    }
                }
                else if (this.checkEditGetNewOnly.Checked == true)
                {
                    this.Invoke(new ShowMessageDelegate(ShowMessage), Properties.Resources.NoNewMessage, Application.ProductName, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.Invoke(new ShowMessageDelegate(ShowMessage), Properties.Resources.NoMessage, Application.ProductName, MessageBoxIcon.Asterisk);
                }

                if (envelopes != null)
                {
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Populating the list with messages...");
                    this.Invoke(new FillMessageListDelegate(FillMessageList));
                }

                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Disconnecting...");
                // Disconnecting expunges the messages FillMessageList marked deleted.
                imp.Disconnect();

                

                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Completed successfully");
            }
            catch (MailBeeException ex)
            {
                // A MailBeeException raised after an abort ends the whole application.
                if (aborted)
                {
                    System.Windows.Forms.Application.Exit();
                }
                else if (imp.IsConnected)
                {
                    try
                    {
                        imp.Disconnect();
                    }
                    catch (MailBeeException el)
                    {
                        MessageBox.Show(el.Message, "Error");
                    }
                }

                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Failed");

                MessageBox.Show(ex.Message, "Error");
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
                if (imp.IsConnected)
                {
                    try
                    {
                        imp.Disconnect();
                    }
                    catch (MailBeeException ex)
                    {
                        this.Invoke(new ShowMessageDelegate(ShowMessage), ex.Message, Normevex.Properties.Resources.Error, MessageBoxIcon.Exclamation);
                    }
                }
            }
            finally
            {
                // As in the POP3 callback, UnlockControls is skipped after an abort.
                if (!aborted)
                {
                    this.Invoke(new UnlockControlsDelegate(UnlockControls));
                }
            }
        }
        
        /// <summary>
        /// Attached only during ConnectCallbackAndGetEntireMessage; it shows the bytes received
        /// against the Size of the envelope at currentMsgIndex.
        /// </summary>
        private void OnEnvelopeDataChunkReceived(object sender, ImapEnvelopeDataChunkReceivedEventArgs e)
        {
            labelStatus.Text = string.Format("Downloading entire message, approx. {0} bytes of {1} received", e.TotalBytesReceived, envelopes[currentMsgIndex].Size);
        }


        /// <summary>
        /// Fetches a single full message over IMAP: result.AsyncState must be an int index into
        /// envelopes, whose UID is downloaded after logging in and selecting Inbox.
        /// </summary>
        private void ConnectCallbackAndGetEntireMessage(IAsyncResult result)
        {
            MailMessage msg = null;
            try
            {
                //EndConnect call can throw an exception in case of connection error.
                imp.EndConnect();

                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Logging in an account...");


                AuthenticationMethods authenticationMethod = isSSLCheckEdit.Checked ? AuthenticationMethods.Auto : AuthenticationMethods.Regular;
                imp.Login(this.userNameTextEdit.Text, this.passwordTextEdit.Text, authenticationMethod);


                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Selecting Inbox...");
                imp.SelectFolder("Inbox");

                imp.EnvelopeDataChunkReceived += new ImapEnvelopeDataChunkReceivedEventHandler(this.OnEnvelopeDataChunkReceived);
                try
                {
                    msg = imp.DownloadEntireMessage(envelopes[(int)result.AsyncState].Uid, true);
                }
                finally
                {
                    imp.EnvelopeDataChunkReceived -= new ImapEnvelopeDataChunkReceivedEventHandler(this.OnEnvelopeDataChunkReceived);
                }

                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Disconnecting...");
                imp.Disconnect();

                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Completed successfully");
            }
            catch (MailBeeException ex)
            {
                if (aborted)
                {
                    System.Windows.Forms.Application.Exit();
                }
                else if (imp.IsConnected)
                {
                    try
                    {
                        imp.Disconnect();
                    }
                    catch (MailBeeException el)
                    {
                        MessageBox.Show(el.Message, "Error");
                    }
                }

                this.Invoke(new UpdateUIDelegate(UpdateControlText), this.labelStatus, "Failed");

                MessageBox.Show(ex.Message, "Error");
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
                if (imp.IsConnected)
                {
                    try
                    {
                        imp.Disconnect();
                    }
                    catch (MailBeeException ex)
                    {
                        MessageBox.Show(ex.Message, "Error");
                    }
                }
            }
            finally
            {
                if (!aborted)
                {
                    this.Invoke(new UnlockControlsDelegate(UnlockControls));
                }
            }
        }

        /// <summary>
        /// Returns an empty string unless the subject contains "Delivery Failure", the sender text
        /// contains "POSTMASTER" and the body contains "SMTP:"; these checks are case-sensitive.
        /// </summary>
        private string GetInvalidEmailAddressME(MailMessage msg)
        {
            string strResult = msg.BodyPlainText.ToString();
            // Get the Subject of the message to validate this is the bounce-back message

            if (msg.Subject.IndexOf("Delivery Failure") == -1)
            { return ""; }
            // Get the From and validate if it is the Mail Delivery Subsystem.
            if (msg.From.ToString().IndexOf("POSTMASTER") == -1)
            { return ""; }
            // Get the message body text and generate the Index of the join address.
            int strINdex = strResult.IndexOf("SMTP:");
            if (strINdex == -1)
            { return ""; }
            strINdex = strINdex + 5;
            int endIndex = strResult.IndexOf("]", strINdex);
            string strToReturn = strResult.Substring(strINdex, endIndex);
            return strResult;
        }


        /// <summary>
        /// Returns an empty string unless the subject contains "Undeliverable mail", the sender
        /// text contains "MAILER-DAEMON" and the body contains "to '&lt;"; these checks are
        /// case-sensitive.
        /// </summary>
        private static string GetInvalidEmailAddressCP(MailMessage msg)
        {
            string strResult = msg.BodyPlainText.ToString();
            // Get the Subject of the message to validate this is the bounce-back message
            if (msg.Subject.IndexOf("Undeliverable mail") == -1)
            { return ""; }
            // Get the From and validate if it is the Mail Delivery Subsystem.
            if (msg.From.ToString().IndexOf("MAILER-DAEMON") == -1)
            { return ""; }
            // Get the message body text and generate the Index of the join address.
            int strINdex = strResult.IndexOf("to '<");
            if (strINdex == -1)
            { return ""; }
            strINdex = strINdex + 5;
            int endIndex = strResult.IndexOf("]", strINdex);
            string strToReturn = strResult.Substring(strINdex, endIndex);
            return strResult;
        }

        /// <summary>
        /// Copies the typed password into the focused row's Password cell through the grid, so the
        /// column ApplyChanges reads matches the editor.
        /// </summary>
        private void passwordTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            gridView1.SetFocusedRowCellValue(colPassword, this.passwordTextEdit.Text);
        }

        /// <summary>
        /// Switches the current thread's UI culture, then reapplies localized resources by control
        /// Name to the grid columns, the controls in the listed containers and the tab pages.
        /// </summary>
        public void UILanguageChange(string UILanguage)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(UILanguage);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(userControlSubscriptionSettings));
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                resources.ApplyResources(gridView1.Columns[i], gridView1.Columns[i].Name);
            }

            for (int i = 0; i < panel4.Controls.Count; i++)
            {
                resources.ApplyResources(panel4.Controls[i], panel4.Controls[i].Name);
            }

            for (int i = 0; i < groupBoxSenderInfo.Controls.Count; i++)
            {
                resources.ApplyResources(groupBoxSenderInfo.Controls[i], groupBoxSenderInfo.Controls[i].Name);
            }

            resources.ApplyResources(groupBoxSenderInfo, "groupBoxSenderInfo");
            resources.ApplyResources(label3, "label3");
            resources.ApplyResources(label1, "label1");

            for (int i = 0; i < xtraTabControl1.TabPages.Count; i++)
            {
                resources.ApplyResources(xtraTabControl1.TabPages[i], xtraTabControl1.TabPages[i].Name);
            }

            for (int i = 0; i < panelMessageFilter.Controls.Count; i++)
            {
                resources.ApplyResources(panelMessageFilter.Controls[i], panelMessageFilter.Controls[i].Name);
            }

            for (int i = 0; i < panel2.Controls.Count; i++)
            {
                resources.ApplyResources(panel2.Controls[i], panel2.Controls[i].Name);
            }

            for (int i = 0; i < panelGetMessage.Controls.Count; i++)
            {
                resources.ApplyResources(panelGetMessage.Controls[i], panelGetMessage.Controls[i].Name);
            }

            for (int i = 0; i < panelControl1.Controls.Count; i++)
            {
                resources.ApplyResources(panelControl1.Controls[i], panelControl1.Controls[i].Name);
            }
        }
    }
}
