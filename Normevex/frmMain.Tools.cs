/*
 * Handles the main window's toolbar and tab actions for composing a message: adding and removing
 * attachments, importing and exporting contacts, starting a new message or loading a template,
 * editing sender addresses, switching between settings tabs and opening the send-queue dialog.
 * Attachments are kept both in the list box and in the Attachments table, whose rows carry the
 * MessageId from row 0 of MessageToSend. Each attachment change ends by saving them to the
 * database and refreshing the tab caption. Settings and subscription panels are built when their
 * tab is selected, then applied and disposed when another tab replaces them. Contacts and groups
 * are reloaded after each dialog that can change them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraBars;
using LansaLorActivationLib;
using Normevex.EmailQueue;
using HtmlEditor;
using DevExpress.XtraGrid.Views.Grid;
using LumenWorks.Framework.IO.Csv;
using System.Data.SqlServerCe;
using System.IO;
using Normevex.SendingSettings;
using Normevex.Datasets.DataSetYourEmailAddressesTableAdapters;
using DevExpress.XtraPrinting;
using System.Web;
using DevExpress.XtraEditors.Controls;

namespace Normevex
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        #region LoadAttachments
        /// <summary>
        /// Adds each chosen file to the list box and as a new Attachments row, then saves the
        /// attachments and refreshes the tab caption. Any exception goes to UnmanageErrorMessage
        /// instead of leaving the click handler.
        /// </summary>
        private void btnAddAttachment_Click(object sender, EventArgs e)
        {
            try
            {
                // The demo edition refuses attachments. It shows the registration prompt, opens
                // activation only when the prompt returns true, and returns before any file
                // dialog.
                if (ACTIVATED_EDITION.registeredProductEditionID == ENUMAppEditions_LansaLor.DEMOURE)
                {
                    if (GlobalStaticVariable.ShowDemoMessageAndRegister(this))
                    {
                        iHelpActivateApp_ItemClick(null, null);
                    }
                    return;
                }
                if (AllForms.ShowStaticOpenDialog(this, AllForms.DLG_ALLTypeOnly_FILTER, string.Empty,
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal), true, true, 0) == DialogResult.OK)
                {
                    // The shared m_dlgOpen is read after OK, and each name in FileNames is handled
                    // on its own, so one rejected file does not stop the rest.
                    foreach (string filename in AllForms.m_dlgOpen.FileNames)
                    {
                        FileInfo fi = new FileInfo(filename);
                        // Contains on the lowercased extension rejects ".exe" and ".EXE", and also
                        // any extension holding ".app", such as ".application". Each rejected file
                        // gets its own message.
                        if (fi.Extension.ToLower().Contains(".exe") || fi.Extension.ToLower().Contains(".app"))
                        {
                            MessageBox.Show(this, string.Format(Normevex.Properties.Resources.FileTypeBotAllowed, filename), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            listBoxControlAttachments.Items.Add(filename);
                            DataRow dr = dataSetAttachments.Attachments.NewRow();
                            // Row 0 of MessageToSend must exist, or this throws and the error
                            // handler runs. A DBNull MessageId converts to an empty string, which
                            // leaves the attachment's MessageId unset instead of reaching the Guid
                            // constructor.
                            string messageId = dataSetMessageToSend.MessageToSend.Rows[0]["MessageId"].ToString();
                            Guid attachmentId = Guid.NewGuid();
                            dr["AttachmentId"] = attachmentId;
                            dr["AttachmentFile"] = filename;
                            if (!string.IsNullOrEmpty(messageId))
                            {
                                Guid msgId = new Guid(messageId);
                                dr["MessageId"] = msgId;
                            }
                            dataSetAttachments.Attachments.Rows.Add(dr);
                        }
                    }
                }
                // Runs even when the dialog is cancelled, so every click re-saves the attachments
                // and refreshes the caption.
                SetAttachmentsTabText();
                SaveMessageAttachmentsToDB();
            }
            catch (Exception ex)
            {
                UnmanageErrorMessage(ex);
            }
        }
        /// <summary>
        /// Both captions come from the tab's accessibility strings. AccessibleDescription is a
        /// format string that takes the count as {0}, and AccessibleName is used when there are
        /// none. For example, "Attachments ({0})" with 3 files reads "Attachments (3)".
        /// </summary>
        private void SetAttachmentsTabText()
        {
            if (listBoxControlAttachments.ItemCount > 0)
            {
                xtraTabPageAttachments.Text = string.Format(xtraTabPageAttachments.AccessibleDescription, listBoxControlAttachments.ItemCount);
            }
            else
            {
                xtraTabPageAttachments.Text = xtraTabPageAttachments.AccessibleName;
            }
        }
        /// <summary>
        /// Removes the row at the binding source's current position. With no rows, nothing is
        /// removed, but the save and the caption refresh still run.
        /// </summary>
        private void btnRemoveAttachment_Click(object sender, EventArgs e)
        {
            if (attachmentsBindingSource.Count > 0)
                attachmentsBindingSource.RemoveAt(attachmentsBindingSource.Position);
            SaveMessageAttachmentsToDB();
            SetAttachmentsTabText();
        }
        /// <summary>
        /// The Delete key reuses the remove button's handler, which does not read its null sender
        /// or arguments.
        /// </summary>
        private void listBoxControlAttachments_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                btnRemoveAttachment_Click(null, null);
            }
        }
        #endregion LoadAttachments
        #region BulkOperations
        private void btnImportCSV_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportContacts(ENUMImportType.FormatedFile);
        }
        private void iToolExtractEmilsFromFiles_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportContacts(ENUMImportType.EMailOnly);
        }
        private void iToolExtractEmailsFromDir_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportContacts(ENUMImportType.DIrectoriesFiles);
        }
        private void iToolImportFromClipBoard_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportContacts(ENUMImportType.ClipBoard);
        }
        /// <summary>
        /// Every import menu item comes here with its own mode. Whatever the wizard returns, the
        /// contact list and groups are reloaded, so anything it imported is shown.
        /// </summary>
        private void ImportContacts(ENUMImportType importType)
        {
            // DoEvents lets queued window messages run before the wait cursor is set for the modal
            // wizard.
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
                using (dlgImportFormatedFileWizard dlg = new dlgImportFormatedFileWizard(importType))
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        Application.DoEvents();
                    }
                }
              
            
            // The cursor is set again because the modal dialog's message loop can reset
            // Cursor.Current. The reloads then run under the wait cursor.
            Cursor.Current = Cursors.WaitCursor;
            userControlContactsList1.LoadList();
            userControlContactsList1.LoadGroups();
            Cursor.Current = Cursors.Default;
        }
        #endregion BulkOperations
        #region ContactsManagement
        private void iExportSelectedContacts_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selRow = userControlContactsList1.gridViewContactList.GetSelectedRows();
            foreach (int i in selRow)
            {
            }
        }
        /// <summary>
        /// Exports the contact grid to the file chosen in the save dialog, with the format picked
        /// from the extension. Nothing happens when the dialog is cancelled.
        /// </summary>
        private void iExportLoaded_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AllForms.ShowStaticSaveDialogForExport(this) == DialogResult.OK)
            {
                string fileName = AllForms.m_dlgSave.FileName;
                // The existing file is deleted first, so an export that is cancelled or fails
                // leaves no file behind. An unknown extension or ".xml" writes no export, so its
                // file is kept.
                if (File.Exists(fileName) && Array.IndexOf(new string[] { ".pdf", ".txt", ".rtf", ".xls", ".xlsx", ".html", ".htm" }, Path.GetExtension(fileName).ToLower()) >= 0)
                {
                    File.Delete(fileName);
                }
                FileInfo fileInfo = new FileInfo(fileName);
                // The handler is removed before it is added, so it stays subscribed once however
                // often the list is exported.
                userControlContactsList1.gridViewContactList.PrintExportProgress -= new ProgressChangedEventHandler(gridViewContactList_PrintExportProgress);
                userControlContactsList1.gridViewContactList.PrintExportProgress += new ProgressChangedEventHandler(gridViewContactList_PrintExportProgress);
                // The extension is lowercased, so "List.XLSX" still goes to ExportToXlsx.
                switch (fileInfo.Extension.ToLower())
                {
                    case ".pdf":
                        userControlContactsList1.gridViewContactList.ExportToPdf(fileName);
                        break;
                    case ".xml":
                        break;
                    case ".txt":
                        // For .txt, the separator dialog decides the delimiter. OK passes the
                        // custom delimiter text to TextExportOptions, and any other result exports
                        // with the grid's default text options.
                        using (dlgSeparatorSelection dlg = new dlgSeparatorSelection())
                        {
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                TextExportOptions options = new DevExpress.XtraPrinting.TextExportOptions(dlg.txtCustomDelimiter.Text);
                                userControlContactsList1.gridViewContactList.ExportToText(fileName, options);
                            }
                            else
                            {
                                userControlContactsList1.gridViewContactList.ExportToText(fileName);
                            }
                        }
                        break;
                    case ".rtf":
                        userControlContactsList1.gridViewContactList.ExportToRtf(fileName);
                        break;
                    case ".xls":
                        userControlContactsList1.gridViewContactList.ExportToXls(fileName);
                        break;
                    case ".xlsx":
                        userControlContactsList1.gridViewContactList.ExportToXlsx(fileName);
                        break;
                    case ".html":
                    case ".htm":
                        // HTML is written with the "utf-8" encoding name passed in
                        // HtmlExportOptions. The other formats use their export defaults.
                        HtmlExportOptions htmlOptions = new DevExpress.XtraPrinting.HtmlExportOptions("utf-8");
                        userControlContactsList1.gridViewContactList.ExportToHtml(fileName, htmlOptions);
                        break;
                    default:
                        break;
                }
            }
           
        }
        private void gridViewContactList_PrintExportProgress(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Shows the group editor modally, then reloads the groups in the contact list whether or
        /// not anything changed.
        /// </summary>
        private void iToolAddEditGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
                using (dlgGroupAddEdit dlg = new dlgGroupAddEdit())
                {
                    dlg.ShowDialog();
                }
                userControlContactsList1.LoadGroups();
           
            Cursor.Current = Cursors.Default;
        }
        #endregion ContactsManagement
        #region TemplatesManagement
        /// <summary>
        /// Resets the composer to a blank message. It returns to the first settings tab, clears the
        /// sender, reply, subject and From-name fields, selects the first format, reapplies the
        /// defaults, drops all attachments and starts an empty HTML document.
        /// </summary>
        private void iToolNewEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControlMessageSettings.SelectedTabPageIndex  = 0;
            // addingNewEmail is true only during this reset. cbFromEmail_QueryPopUp reads it to
            // keep the sender drop-down closed while its text is cleared.
            addingNewEmail = true;
            cbFromEmail.Text = "";
            cbReplyEmail.Text = "";
            cbFormat.SelectedIndex = 0;
            txtFromName.Text = "";
            txtSubject.Text = "";
            // Row 0 is kept (the fields above write into it); called directly with null arguments
            // to reapply the default message settings.
            linkLabelDefaultSettings_LinkClicked(null, null);
            // Each attachment row is removed through the binding source.
            // SaveMessageAttachmentsToDB then stores the emptied set.
            foreach (DataRowView dr in attachmentsBindingSource)
            {
                attachmentsBindingSource.Remove(dr);
            }
            userControlHTMLeditor1.NewDocumentHTMl();
            addingNewEmail = false;
            SaveMessageAttachmentsToDB();
            SetAttachmentsTabText();
        }
        private void cbFromEmail_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (addingNewEmail)
                e.Cancel = true;
        }
        /// <summary>
        /// Loads a chosen template into the editor, but only after the editor confirms that its
        /// current content may be replaced.
        /// </summary>
        private void iToolCHooseTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (dlgTemplatesList dlg = new dlgTemplatesList())
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        if (userControlHTMLeditor1.ConfirmLoadingFile())
                        {
                            // Templates are saved as .eml: their HTML is taken out as the .eml open path does.
                            if (dlg.SeletedFile.EndsWith(".eml", StringComparison.OrdinalIgnoreCase))
                            {
                                using (MailBee.Mime.MailMessage message = new MailBee.Mime.MailMessage())
                                {
                                    // WorkingFolder is set before LoadMessage, so the parser works
                                    // in importedFolder. Both the HTML body and the plain-text
                                    // body are handed to the editor.
                                    message.Parser.WorkingFolder = importedFolder;
                                    message.LoadMessage(dlg.SeletedFile);
                                    userControlHTMLeditor1.LoadHTMLCodeIntoEditor(message.GetHtmlAndSaveRelatedFiles(null, MailBee.Mime.VirtualMappingType.Static, MailBee.Mime.MessageFolderBehavior.DoNotCreate), message.BodyParts.Plain.Text);
                                }
                            }
                            else
                            {
                                userControlHTMLeditor1.LoadFileORUrl(dlg.SeletedFile);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UnmanageErrorMessage(ex);
            }
            // Reached after an error too, because the catch does not rethrow, so the cursor is
            // always restored.
            Cursor.Current = Cursors.Default;
        }
        #endregion TemplatesManagement

        #region SendingandBounceSettings
        /// <summary>
        /// Builds the sending-settings panel on first use and docks it on the settings tab. While
        /// the field is non-null, later calls do nothing. The constructor receives mySettings by
        /// ref, so it gets the field itself rather than its value.
        /// </summary>
        private void LoadAppSettings()
        {
            if (userControlSendingSettings1 == null)
            {
                userControlSendingSettings1 = new userControlSendingSettings(ref mySettings);
                userControlSendingSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
                userControlSendingSettings1.Location = new System.Drawing.Point(2, 22);
                userControlSendingSettings1.Name = "userControlSendingSettings1";
                userControlSendingSettings1.Size = new System.Drawing.Size(453, 162);
                userControlSendingSettings1.TabIndex = 0;
                xtraTabPageSettings.Controls.Add(userControlSendingSettings1);
                // The handler is attached to each new instance, since the panel is disposed and
                // rebuilt as tabs change.
                userControlSendingSettings1.DatabaseChanged += userControlSendingSettings1_DatabaseChanged;
                this.userControlSendingSettings1.BringToFront();
            }
        }

        /// <summary>
        /// Reloads start-up info in two steps. The first step's result tells LoadAppStartInfo
        /// whether to load the basic settings.
        /// </summary>
        private void userControlSendingSettings1_DatabaseChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            bool loadBasicSettings = LoadAppStartInfoPart1();
            LoadAppStartInfo(loadBasicSettings);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Applies pending edits before disposing, so leaving the panel keeps its changes. Clearing
        /// the field lets LoadAppSettings build a fresh one next time.
        /// </summary>
        private void SettingDispose()
        {
            if (userControlSendingSettings1 != null)
            {
                userControlSendingSettings1.ApplyChanges();
                // The IsDisposed check avoids disposing a panel that has already been torn down,
                // for example together with its parent.
                if (!userControlSendingSettings1.IsDisposed)
                    userControlSendingSettings1.Dispose();
                userControlSendingSettings1 = null;
            }
        }
        /// <summary>
        /// One field serves both the subscriptions and bounce-back tabs. isBounceBack picks the tab
        /// page and is passed to the control. Because nothing is built while the field is set,
        /// callers must dispose the old instance first to get the right mode.
        /// </summary>
        private void LoadSubscriptionSettings(bool isBounceBack)
        {
            if (userControlSubscriptionSettings1 == null)
            {
                userControlSubscriptionSettings1 = new userControlSubscriptionSettings(isBounceBack);
                userControlSubscriptionSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
                userControlSubscriptionSettings1.Location = new System.Drawing.Point(2, 22);
                userControlSubscriptionSettings1.Name = "userControlSubscriptionSettings1";
                userControlSubscriptionSettings1.Size = new System.Drawing.Size(453, 162);
                userControlSubscriptionSettings1.TabIndex = 0;
                if (isBounceBack)
                    xtraTabPageBounceBack.Controls.Add(userControlSubscriptionSettings1);
                else
                    xtraTabPageSubscriptions.Controls.Add(userControlSubscriptionSettings1);
                this.userControlSubscriptionSettings1.BringToFront();
            }
        }
        /// <summary>
        /// Works like SettingDispose: it applies edits, disposes the control if it is still live
        /// and clears the field so the next load builds a new control.
        /// </summary>
        private void SubscrptionSettingDispose()
        {
            if (userControlSubscriptionSettings1 != null)
            {
                userControlSubscriptionSettings1.ApplyChanges();
                if (!userControlSubscriptionSettings1.IsDisposed)
                    userControlSubscriptionSettings1.Dispose();
                userControlSubscriptionSettings1 = null;
            }
        }
        #endregion SendingandBounceSettings



        /// <summary>
        /// First applies the changes of the page being left, which only the sending-settings page
        /// needs. Then it sets the split panel and builds or releases panels for the newly selected
        /// index.
        /// </summary>
        private void xtraTabControlMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            switch (e.PrevPage.Name)
            {
                case "xtraTabPageSettings":
                    if (userControlSendingSettings1 != null)
                    {
                        userControlSendingSettings1.ApplyChanges();
                    }
                    break;
                case "xtraTabPageSubscriptions":
                    break;
                case "//xtraTabPageBounceBack":
                    break;
                case "//xtraTabPageBlackList":
                    break;
                default:
                    break;
            }

            // Index 0 shows both panels and releases every settings panel. Index 1 shows only
            // panel 1 with sending settings. Indexes 2 and 3 build the subscription control in
            // subscription or bounce-back mode. Index 4 shows only panel 1, builds the bounce-back
            // control and loads the blacklisted contacts.
            switch (xtraTabControlMain.SelectedTabPageIndex)
            {
                case 0:
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    SettingDispose();
                    SubscrptionSettingDispose();
                    ClearBlackListCOntrol();
                    break;
                case 1:
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    LoadAppSettings();
                    SubscrptionSettingDispose();
                    ClearBlackListCOntrol();
                    break;
                case 2:
                    // Disposing before loading is what makes the mode switch work. Going from tab
                    // 2 to tab 3 replaces a subscription-mode control with a bounce-back one
                    // instead of keeping the old instance.
                    SubscrptionSettingDispose();
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    LoadSubscriptionSettings(false);
                    SettingDispose();
                    ClearBlackListCOntrol();
                    break;
                case 3:
                    SubscrptionSettingDispose();
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    LoadSubscriptionSettings(true);
                    SettingDispose();
                    ClearBlackListCOntrol();
                    break;
                case 4:
                    SubscrptionSettingDispose();
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    LoadSubscriptionSettings(true);
                    SettingDispose();
                    LoadContactListUSerControl(LISTTYPE.BLACKLISTEDLIST);
                    break;
            }
            Cursor.Current = Cursors.Default;
        }

        #region HTMl Load
        /// <summary>
        /// DoEvents lets pending messages be processed before the editor opens its own file dialog.
        /// </summary>
        private void iToolImportFileInPC_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            userControlHTMLeditor1.OPenHtmlPageInPC();
        }

        private void iToolImportWebPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            userControlHTMLeditor1.ImportWebPage();
        }
        #endregion HTML Load
        #region SenderInformation
        /// <summary>
        /// Validate commits the focused control's value and EndEdit pushes the pending row edit
        /// into the dataset. Only then does UpdateAll write MessageToSend, so an edit still in
        /// progress is included.
        /// </summary>
        private void messageToSendBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.messageToSendBindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.dataSetMessageToSend);
        }
        /// <summary>
        /// Button index 1 of the combo opens the sender-address dialog. The sender list is reloaded
        /// after it closes, so added or edited addresses appear.
        /// </summary>
        private void cbFromEmail_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (e.Button.Index == 1)
            {
                using (dlgUserEmailAddressForSenderInfo dlg = new dlgUserEmailAddressForSenderInfo())
                {
                    dlg.ShowDialog();
                    LoadSenderInfo();
                }
            }
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// When column 3 of the selected address row is true, column 1 is copied into the From
        /// name. A failed cast or index is swallowed, and the name stays as it was.
        /// </summary>
        private void cbFromEmail_EditValueChanged(object sender, EventArgs e)
        {
            object row = cbFromEmail.GetSelectedDataRow();
            if (row != null)
            {
                try
                {
                    DataRowView drv = (DataRowView)row;
                    if ((bool)drv.Row.ItemArray[3] == true)
                    {
                        txtFromName.Text = drv.Row.ItemArray[1].ToString();

                    }
                }
                catch
                {
                }

            }
        }
        private void gridViewSenderInfo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A typed address that is not in the list becomes a new YourEmailAddresses row. It gets a
        /// fresh id, the current From name and UseNameForDisplayName false. An empty value adds
        /// nothing and leaves e.Handled false.
        /// </summary>
        private void cbFromEmail_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.DisplayValue.ToString()))
            {
                DataRow dr = dataSetYourEmailAddresses.YourEmailAddresses.NewRow();
                dr["EmailId"] = Guid.NewGuid();
                dr["EmailAddress"] = e.DisplayValue.ToString();
                dr["UseNameForDisplayName"] = false;
                dr["FullName"] = txtFromName.Text;
                dataSetYourEmailAddresses.YourEmailAddresses.Rows.Add(dr);
                // The settings are loaded before dataSetAdvanceSettings is read, so the
                // AutoSaveNewSenderInfo flag below is taken after this load.
                GlobalStaticVariable.LoadSettings();
                try
                {
                    // The row is written to the database only when sender edits are allowed and
                    // AutoSaveNewSenderInfo is true. Otherwise it stays only in the in-memory
                    // dataset for this session.
                    if (SecurityLevelStaticVariable.AddAndEditSenderEmails)
                    {
                        bool AutoSaveNewSenderInfo = (bool)GlobalStaticVariable.dataSetAdvanceSettings.Tables[0].Rows[0]["AutoSaveNewSenderInfo"];
                        if (AutoSaveNewSenderInfo)
                        {
                            this.tableAdapterManager1.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                            tableAdapterManager1.Connection.Open();
                            this.tableAdapterManager1.UpdateAll(this.dataSetYourEmailAddresses);
                        }
                    }
                }
                catch { }
                finally
                {
                    // Any save error is swallowed. The connection is still closed and the value is
                    // still marked handled, so the combo accepts the address either way.
                    if (tableAdapterManager1.Connection != null)
                    {
                        tableAdapterManager1.Connection.Close();
                    }
                    e.Handled = true;
                }
            }
        }
        #endregion SenderInformation
        #region MessageSending
        /// <summary>
        /// When this is called from code with a null sender, SetFolders is skipped. A menu click
        /// recomputes and creates the pickup folders first.
        /// </summary>
        private void iToolMessageQueueManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            if (sender != null)
            {
                SetFolders();
            }
            // The using block below disposes the dialog but leaves the field set. This check turns
            // that disposed instance into null, so the next call builds a new dialog.
            if (dlgEmailQueueManager1 != null && dlgEmailQueueManager1.IsDisposed)
            {
                dlgEmailQueueManager1 = null;
            }
            if (dlgEmailQueueManager1 == null)
            {
                using (dlgEmailQueueManager1 = new dlgEmailQueueManager(true))
                {
                    dlgEmailQueueManager1.btnPause.Click += new System.EventHandler(btnPause_Click);
                    dlgEmailQueueManager1.btnStart.Click += new System.EventHandler(btnStart_Click);
                    dlgEmailQueueManager1.btnStop.Click += new System.EventHandler(btnStop_Click);
                    dlgEmailQueueManager1.SendCompleted += dlgEmailQueueManager1_SendCompleted;

                    // jobCancelled is false only while the modal queue dialog is open. Afterwards
                    // the controls are unlocked, contact filtering is switched back on and the
                    // list is reloaded.
                    userControlContactsList1.jobCancelled = false;
                    dlgEmailQueueManager1.ShowDialog(this);
                    userControlContactsList1.jobCancelled = true;
                    UnlockControls();
                    userControlContactsList1.SetFilterOPtionOnOrOff(true);
                    userControlContactsList1.LoadList();
                }
            }
            else
            {
                // While a dialog instance is still live, it is brought forward and its Start is
                // called instead of a second one being opened.
                dlgEmailQueueManager1.Activate();
                dlgEmailQueueManager1.Start();
            }
            
        }
        private void SetFolders()
        {
            // UserAppDataPath ends in company\product\version, and the appended "\..\" steps up
            // one level. The shared folder is therefore common to all versions, for example
            // ...\<company>\<product>\<version>\..\.
            GlobalStaticVariable.AppShareFolder = Application.UserAppDataPath + @"\..\";
            string path = GlobalStaticVariable.AppShareFolder + GlobalStaticVariable.AppPickUpDirectory;
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            string PickupFolder = string.Format(@"{0}{1}", GlobalStaticVariable.AppShareFolder, GlobalStaticVariable.AppPickUpDirectory);
            GlobalStaticVariable.AppPickUpMain = PickupFolder;
            // The failed folder sits inside the pickup folder, for example
            // <share><pickup>\<failed>. CreateDirectory also creates any missing parent folders.
            GlobalStaticVariable.AppPickUpMainFailed = string.Format(@"{0}\{1}", PickupFolder, GlobalStaticVariable.AppPickUpDirectoryFailed);
            if (!Directory.Exists(GlobalStaticVariable.AppPickUpMainFailed))
            {
                Directory.CreateDirectory(GlobalStaticVariable.AppPickUpMainFailed);
            }
        }
        /// <summary>
        /// Deletes each file directly inside the directory, but not subfolders or their files. A
        /// file that cannot be deleted throws and leaves the remaining files in place.
        /// </summary>
        private void DeleteQueuedEmails(string directory)
        {
            string[] files = Directory.GetFiles(directory);
            foreach (string file in files)
            {
                File.Delete(file);
            }
        }
        #endregion MessageSending
    }
}
