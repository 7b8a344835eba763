/*
 * Part of the main form that turns the current user's security level into enabled or visible
 * controls, loads sender addresses, the stored message and contact field names from the database,
 * and saves, previews and opens messages. Save, Save As, Save as template and Preview all go
 * through SaveEmail, which builds an .eml through MessageClassUtility or writes the editor's HTML
 * as plain text. The editor's currentEmailFilePath and the Enabled state of its Save item decide
 * whether a plain Save writes back to a file or asks for a name. GlobalStaticVariable carries the
 * permission data and the message parts between this code and the rest of the program.
 * GenerateAppFolders runs before any dialog or temporary file is used.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using LansaLorActivationLib;
using Normevex.Datasets;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Normevex.Datasets.DataSetContactListFieldsNamesTableAdapters;
using Normevex.Properties;

namespace Normevex
{
    public partial class frmMain : XtraForm
    {
        #region "ApplySecurityLevel"
        /// <summary>
        /// Reads each permission from the loaded security level into SecurityLevelStaticVariable,
        /// then sets toolbar items, grid navigator buttons and tabs from those flags. With no user
        /// list loaded it returns at once, so every control keeps its current state. Some flags,
        /// such as the settings, download and SMTP ones, are only stored here; none of this
        /// method's controls read them.
        /// </summary>
        void ApplySecurityLevel()
        {
            if (GlobalStaticVariable.dataSetUserList == null) return;
            if (GlobalStaticVariable.dataSetUserList != null)
            {
                // The first row of the user list is taken as the signed-in user, and its
                // SecurityLevelId selects which security level row LoadUserSecurityLvelInfo loads.
                // This throws if the list has no rows.
                Guid securityLevelId = (Guid)GlobalStaticVariable.dataSetUserList.UserList.Rows[0]["SecurityLevelId"];
                GlobalStaticVariable.LoadUserSecurityLvelInfo(securityLevelId);
            }
            // Each name passed to SecLevel must match a column of the SecurityLevel table; an
            // unknown name makes the row indexer throw.
            SecurityLevelStaticVariable.CreateGroup = SecLevel("CreateGroup");
            SecurityLevelStaticVariable.AddAndEditContact = SecLevel("AddAndEditContact");
            SecurityLevelStaticVariable.AddContactsToGroups = SecLevel("AddContactsToGroups");
            SecurityLevelStaticVariable.EditFieldNames = SecLevel("EditFieldNames");
            SecurityLevelStaticVariable.DeleteContacts = SecLevel("DeleteContacts");
            SecurityLevelStaticVariable.SubscribeContacts = SecLevel("SubscribeContacts");
            SecurityLevelStaticVariable.EnableAndDisableContacts = SecLevel("EnableAndDisableContacts");
            SecurityLevelStaticVariable.MarkAsBlackList = SecLevel("MarkAsBlackList");
            SecurityLevelStaticVariable.UnMarkAsBlackList = SecLevel("UnMarkAsBlackList");
            SecurityLevelStaticVariable.EditSettingsGeneral = SecLevel("EditSettingsGeneral");
            SecurityLevelStaticVariable.EditSettingsPickUPDirectory = SecLevel("EditSettingsPickUPDirectory");
            SecurityLevelStaticVariable.EditSubscriptionSettings = SecLevel("EditSubscriptionSettings");
            SecurityLevelStaticVariable.DownloadSubscriptions = SecLevel("DownloadSubscriptions");
            SecurityLevelStaticVariable.DownloadUnsubscriptions = SecLevel("DownloadUnsubscriptions");
            SecurityLevelStaticVariable.EditBounceBacksSettings = SecLevel("EditBounceBacksSettings");
            SecurityLevelStaticVariable.DownloadBounceBacks = SecLevel("DownloadBounceBacks");
            SecurityLevelStaticVariable.ImportContacts = SecLevel("ImportContacts");
            SecurityLevelStaticVariable.ExportContacts = SecLevel("ExportContacts");
            SecurityLevelStaticVariable.AddAndEditSenderEmails = SecLevel("AddAndEditSenderEmails");
            SecurityLevelStaticVariable.EditEmails = SecLevel("EditEmails");
            SecurityLevelStaticVariable.ChooseTemplate = SecLevel("ChooseTemplate");
            SecurityLevelStaticVariable.SetDefaultTemplate = SecLevel("SetDefaultTemplate");
            SecurityLevelStaticVariable.AddAttachment = SecLevel("AddAttachment");
            SecurityLevelStaticVariable.IsActive = SecLevel("IsActive");
            SecurityLevelStaticVariable.EditSettingsSMTPServer = SecLevel("EditSettingsSMTPServer");
            SecurityLevelStaticVariable.AddAndEditSecurityLevel = SecLevel("AddAndEditSecurityLevel");
            SecurityLevelStaticVariable.AddAndEditUsers = SecLevel("AddAndEditUsers");
            SecurityLevelStaticVariable.UserCanEditHisProfile = SecLevel("UserCanEditHisProfile");
            SecurityLevelStaticVariable.UserCanActivateSecurity = SecLevel("UserCanActivateSecurity");
            SecurityLevelStaticVariable.DefaultGroup = SecLevel("DefaultGroup");
            SecurityLevelStaticVariable.CanSendEmail = SecLevel("CanSendEmail");

            //apply
            iSecurityLvel.Enabled = SecurityLevelStaticVariable.AddAndEditSecurityLevel;
            iSecurityEnable.Enabled = SecurityLevelStaticVariable.UserCanActivateSecurity;
            iSecurityUserProfile.Enabled = SecurityLevelStaticVariable.UserCanEditHisProfile;
            iSecurityUsers.Enabled = SecurityLevelStaticVariable.AddAndEditUsers;
            // ChooseTemplate governs every way of replacing the message body: choosing a template,
            // opening an .eml, importing a web page or a local file, on both the form toolbar and
            // the editor's toolbar.
            iToolCHooseTemplate.Enabled = SecurityLevelStaticVariable.ChooseTemplate;
            userControlHTMLeditor1.iToolChooseTemplate.Enabled = SecurityLevelStaticVariable.ChooseTemplate;
            iToolOpenEml.Enabled = SecurityLevelStaticVariable.ChooseTemplate;
            iToolImportWebPage.Enabled = SecurityLevelStaticVariable.ChooseTemplate;
            iToolImportFileInPC.Enabled = SecurityLevelStaticVariable.ChooseTemplate;
            iToolSetDefaultLayout.Enabled = SecurityLevelStaticVariable.SetDefaultTemplate;
            // Without the AddAttachment permission the whole Attachments tab is hidden, not just
            // disabled.
            if (SecurityLevelStaticVariable.AddAttachment == false)
            {
                xtraTabPageAttachments.PageVisible = false;
            }
            else
            {
                xtraTabPageAttachments.PageVisible = true;
            }

           

            iToolAddEditGroups.Enabled = SecurityLevelStaticVariable.CreateGroup;

            // The embedded grid navigator's Append and Remove buttons follow the same flags as the
            // contact toolbar items, so the grid can't be used to bypass them.
            userControlContactsList1.contactsListGridControl.EmbeddedNavigator.Buttons.Append.Enabled = SecurityLevelStaticVariable.AddAndEditContact;
            userControlContactsList1.contactsListGridControl.EmbeddedNavigator.Buttons.Remove.Enabled = SecurityLevelStaticVariable.DeleteContacts;
            userControlContactsList1.iToolFieldsEdit.Enabled = SecurityLevelStaticVariable.EditFieldNames;
            userControlContactsList1.iToolAddOrEditGroup.Enabled = SecurityLevelStaticVariable.CreateGroup;
            userControlContactsList1.iToolAddSelectedToGroups.Enabled = SecurityLevelStaticVariable.AddContactsToGroups;
            userControlContactsList1.iToolAddAllToGroups.Enabled = SecurityLevelStaticVariable.AddContactsToGroups;

            // Removing contacts from groups is tied to AddContactsToGroups; there is no separate
            // permission for it.
            userControlContactsList1.IToolRemoveSelectedContactFromGroups.Enabled = SecurityLevelStaticVariable.AddContactsToGroups;
            userControlContactsList1.IToolRemoveAllContactsFromGroups.Enabled = SecurityLevelStaticVariable.AddContactsToGroups;

            btnAddNewContact.Enabled = SecurityLevelStaticVariable.AddAndEditContact;
            userControlContactsList1.iCheckAllContacts.Enabled = SecurityLevelStaticVariable.SubscribeContacts;
            userControlContactsList1.iCheckSelectedContacts.Enabled = SecurityLevelStaticVariable.SubscribeContacts;
            userControlContactsList1.iUnsubscribeAll.Enabled = SecurityLevelStaticVariable.SubscribeContacts;
            userControlContactsList1.iUnsubscribeSelected.Enabled = SecurityLevelStaticVariable.SubscribeContacts;

            userControlContactsList1.ItoolEnableSelectedContacts.Enabled = SecurityLevelStaticVariable.EnableAndDisableContacts;
            userControlContactsList1.iToolEnableAllContacts.Enabled = SecurityLevelStaticVariable.EnableAndDisableContacts;
            userControlContactsList1.iToolDisableSelectedContacts.Enabled = SecurityLevelStaticVariable.EnableAndDisableContacts;
            userControlContactsList1.iToolDisableAllContacts.Enabled = SecurityLevelStaticVariable.EnableAndDisableContacts;

            userControlContactsList1.iToolMarkSelectedAsBlackListed.Enabled = SecurityLevelStaticVariable.MarkAsBlackList;
            userControlContactsList1.iRemoveBlackListedMark.Enabled = SecurityLevelStaticVariable.UnMarkAsBlackList;

            userControlContactsList1.iToolDeleteContacts.Enabled = SecurityLevelStaticVariable.DeleteContacts;


            btnImportCSV.Enabled = SecurityLevelStaticVariable.ImportContacts;
            iToolExtractEmilsFromFiles.Enabled = SecurityLevelStaticVariable.ImportContacts;
            iToolExtractEmailsFromDir.Enabled = SecurityLevelStaticVariable.ImportContacts;
            iToolImportFromClipBoard.Enabled = SecurityLevelStaticVariable.ImportContacts;

            iExportSelectedContacts.Enabled = SecurityLevelStaticVariable.ExportContacts;
            iExportLoaded.Enabled = SecurityLevelStaticVariable.ExportContacts;

            btnSend.Enabled = SecurityLevelStaticVariable.CanSendEmail;


            // Button index 1 of each sender combo box is hidden rather than disabled when the user
            // may not add or edit sender addresses; this assumes both combo boxes have at least
            // two buttons.
            cbFromEmail.Properties.Buttons[1].Visible = SecurityLevelStaticVariable.AddAndEditSenderEmails;
            cbReplyEmail.Properties.Buttons[1].Visible = SecurityLevelStaticVariable.AddAndEditSenderEmails;

            userControlHTMLeditor1.iToolOpenEml.Enabled = SecurityLevelStaticVariable.ChooseTemplate;
            userControlHTMLeditor1.iToolChooseTemplate.Enabled = SecurityLevelStaticVariable.ChooseTemplate;
            userControlHTMLeditor1.iToolImportWebPage.Enabled = SecurityLevelStaticVariable.ChooseTemplate;
            userControlHTMLeditor1.iToolImportFileInPC.Enabled = SecurityLevelStaticVariable.ChooseTemplate;


        }
        #endregion
        /// <summary>
        /// Shows a modal, OK-only notice owned by this form, with its caption and text taken from
        /// the resources.
        /// </summary>
        void AccesDeniedMSG()
        {
            MessageBox.Show(this, Resources.CanPerfomOperation, Resources.AccessDenied, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Reads one permission from the first row of the loaded security level. The cell is
        /// converted to text and parsed, so "True" or "False" in any case gives that value;
        /// anything else, including DBNull, which becomes an empty string, makes TryParse set the
        /// result to false.
        /// </summary>
        bool SecLevel(string columnName)
        {
            bool toreturn = true;
            bool.TryParse(GlobalStaticVariable.dataSetSecurityLevel.SecurityLevel.Rows[0][columnName].ToString(), out toreturn);
            return toreturn;
        }
        #region "Load Sender Info and HTML Editor Info"
        /// <summary>
        /// Fills the sender address table from the database named in the settings. Any failure is
        /// ignored and leaves the table as far as it got, and the connection is closed in either
        /// case.
        /// </summary>
        void LoadSenderInfo()
        {
            try
            {
                yourEmailAddressesTableAdapter.Connection.ConnectionString = Settings.Default.ConnectionStringBulkemailsDB;
                yourEmailAddressesTableAdapter.Connection.Open();
                yourEmailAddressesTableAdapter.Fill(dataSetYourEmailAddresses.YourEmailAddresses);
            }
            catch (Exception)
            {

            }
            finally
            {
                if (yourEmailAddressesTableAdapter.Connection != null)
                {
                    yourEmailAddressesTableAdapter.Connection.Close();
                }
            }

        }
        /// <summary>
        /// Uses the adapter's own connection settings; a failure is ignored and leaves the message
        /// table as it was.
        /// </summary>
        void LoadEmailMessageFromDB()
        {
            try
            {
                messageToSendTableAdapter.Fill(dataSetMessageToSend.MessageToSend);
            }
            catch (Exception)
            {

            }

        }
        #endregion

        #region "Preview Email"
        /// <summary>
        /// Each preview is written to a new file in the temp folder, named with a fresh Guid, so
        /// earlier previews are never overwritten. Passing true for both flags makes SaveEmail
        /// mail-merge the first contact, open the file afterwards and leave the current save target
        /// unchanged.
        /// </summary>
        private void iToolEmailPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerateAppFolders();
            string FileName = string.Format(@"{0}\{1}.eml", myApplicationTempsFolder, Guid.NewGuid());            
            SaveEmail(FileName, true, true);
        }
        #endregion //Preview Email
        #region "Save Email As template"
        /// <summary>
        /// The template dialog starts in the custom templates folder, so GenerateAppFolders must
        /// create it first.
        /// </summary>
        private void iToolSaveAsTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerateAppFolders();
            if (HtmlEditor.AllForms.ShowStaticSaveDialogForEML(this, mycustomTemplates, string.Empty) == DialogResult.OK)
            {
                // SaveEmail makes the chosen file the current target and enables Save; the two
                // lines after it undo that, so a later plain Save asks for a name instead of
                // overwriting the template. They must stay after the call.
                SaveEmail(HtmlEditor.AllForms.m_dlgSave.FileName, false, false); //Save Email
                userControlHTMLeditor1.currentEmailFilePath = null;
               userControlHTMLeditor1.iToolSave.Enabled = false;
            }
        }
        #endregion

        private void iToolSaveAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // One handler serves four items: Save As on the editor or the File menu always asks
            // for a name, while plain Save on either one reuses the current file.
            if (e.Item == userControlHTMLeditor1.iToolSaveAs || e.Item == iFileSaveHTMLAS)
            {
                if (HtmlEditor.AllForms.ShowStaticSaveDialogForAll(this) == DialogResult.OK)
                {
                    SaveEmail(HtmlEditor.AllForms.m_dlgSave.FileName, false, false); //Save Email
                }
            }
            else if (e.Item == userControlHTMLeditor1.iToolSave || e.Item == iFIleSaveHTMLMessage)
            {
                // Plain Save writes to the current file. When there is none (a new message, a
                // template just saved or a file just opened), SaveEmail asks for a name.
                SaveEmail(userControlHTMLeditor1.currentEmailFilePath, false, false); //Save Email
            }

            // Set whichever branch ran, including when the dialog was cancelled.
            userControlHTMLeditor1.clickIsAlreadyHanlded = true;
        }
        /// <summary>
        /// Writes the current message to fileName, choosing the format from the extension. An empty
        /// name opens the save dialog and calls this method again with the chosen name; a cancelled
        /// dialog returns without writing anything or showing the success message.
        /// </summary>
        void SaveEmail(string fileName, bool openTheEmail,bool isForPreview)
        {
            //to be saved as an email
            if (string.IsNullOrEmpty(fileName))
            {
                if (HtmlEditor.AllForms.ShowStaticSaveDialogForAll(this) == DialogResult.OK)
                {
                    SaveEmail(HtmlEditor.AllForms.m_dlgSave.FileName,openTheEmail,isForPreview);
                }
                return;
            }
            //Replace the file if it alreday exits
            if (File.Exists(fileName))
            {
                // The old file is deleted first, so an .eml or text file never keeps content from
                // the previous version.
                File.Delete(fileName);
            }
            //Get html source code
            string htmlSourceCode = userControlHTMLeditor1.GetHtmlSourceFromEditor();
            FileInfo file = new FileInfo(fileName);
            // The extension is compared in lower case; any extension not listed is written as the
            // HTML source, like .txt.
            switch (file.Extension.ToLower())
            {
                case ".eml":
                    //User subject
                    string subject = txtSubject.Text;
                    string bounceBackAddress = "";
                    //Get the bounce back address
                    if ((checkEditSendBounceBack.Checked) && (!string.IsNullOrEmpty(txtSendBounceBackTo.Text.Trim())))
                    {
                        bounceBackAddress = txtSendBounceBackTo.Text.Trim();
                    }
                    GlobalStaticVariable.sendBounceBackTo = bounceBackAddress;

                    string displayName = "";
                    if (!string.IsNullOrEmpty(txtFromName.Text)) displayName = txtFromName.Text;
                    string FromEmail = cbFromEmail.Text;
                    string replyToEmail = "";
                    if (!string.IsNullOrEmpty(cbReplyEmail.Text))
                    {
                        replyToEmail = cbReplyEmail.Text;
                    }
                    else
                    {
                        replyToEmail = FromEmail;
                    }
                    string recipientAddress = "";
                    string recipientName = "";
                    int priority = 0;
                    string htmlMessage = htmlSourceCode;
                    string textmessage = userControlHTMLeditor1.GetTextVersion();

                    GlobalStaticVariable.htmlMessage = htmlMessage;
                    GlobalStaticVariable.textMessage = subject;
                    // A preview shows the message as the first contact would receive it. A saved
                    // .eml keeps the merge tags unreplaced and has no recipient address.
                    if (isForPreview)
                    {
                        xtraTabControlMain.SelectedTabPageIndex = 0;
                        if (userControlContactsList1 != null)
                        {
                            // With an empty list the user is offered to add a contact, with No as
                            // the default. RowCount is checked again below, so a contact added in
                            // that dialog is used at once.
                            if (userControlContactsList1.gridViewContactList.RowCount == 0)
                            {
                                if (MessageBox.Show(this, Resources.YourContactListIsEmpty, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    btnAddNewContact_ItemClick(null, null);

                                }
                            }

                            if (userControlContactsList1.gridViewContactList.RowCount > 0)
                            {



                                DataSetManagersList contactManager = null;
                                // Row 0 is the first row of the grid view, so the preview follows
                                // the grid's current sort and filter.
                                bool contactManagerIsActive = userControlContactsList1.ContactManagerIsActive(0);

                                if (contactManagerIsActive)
                                {
                                    string contactManagerId=userControlContactsList1.GetContactManagerId(0);                                    
                                    // The manager is looked up only when it is active for this
                                    // contact and an id is present; otherwise null goes to
                                    // MailMerge.
                                    if (!string.IsNullOrEmpty(contactManagerId))
                                    {
                                        Guid newContactManagerId =new Guid(contactManagerId);
                                        contactManager = GlobalStaticVariable.getTheContactManager(newContactManagerId);                                
                                    }
                                }
                                recipientAddress = userControlContactsList1.gridViewContactList.GetRowCellDisplayText(0, "EmailAddress");
                                // The same contactManager variable is passed by reference to all
                                // three merge calls, for the body, the subject and the sender
                                // name.
                                htmlMessage = userControlContactsList1.MailMerge(0, ref contactManager, contactManagerIsActive, MailMergeIsFor.MESSAGEBODY);
                                // These globals get the unmerged subject and sender name, set
                                // before the merged values replace the local variables.
                                GlobalStaticVariable.subject = txtSubject.Text.Trim();
                                GlobalStaticVariable.senderName = displayName;
                                subject = userControlContactsList1.MailMerge(0, ref contactManager, contactManagerIsActive, MailMergeIsFor.SUBJECT);
                                displayName = userControlContactsList1.MailMerge(0, ref contactManager, contactManagerIsActive, MailMergeIsFor.SENDERNAME);
                            }
                        }
                    }

                    bool outAsText = false;
                    string appliationFolder = null;
                    bool addApplicationInfo = false, useSwiftMailer = false;
                    string toEmailAddress = "";
                    string ccAddress = "";
                    // SetMessageSetting is called before the attachment list and default X-Mailer
                    // are read for getMessage.
                    SetMessageSetting();


                    ArrayList attachedFiles = GlobalStaticVariable.attachedFile;
                    string defaultXMailer = DefaultXMailer;
                    // Format index 0 (HTML) sets the isHtml flag passed to getMessage.
                    bool isHtml = cbFormat.SelectedIndex == 0;
                    string nonAsciiCharsEncoding = null; 
                    
                    MessageClassUtility mc = new MessageClassUtility();
                   
                    // The values gathered above are passed by reference; outAsText stays false,
                    // and the target fileName is passed as the last argument.
                    mc.getMessage(ref subject, ref displayName, ref FromEmail, ref replyToEmail, 
                        ref recipientAddress, ref recipientName, 
                        ref priority, ref ccAddress, ref toEmailAddress, false, 
                        htmlMessage, textmessage, outAsText, 
                        ref appliationFolder, ref addApplicationInfo, ref useSwiftMailer,
                        ref ccAddress, ref toEmailAddress, 
                        ref attachedFiles, ref defaultXMailer, isHtml, ref nonAsciiCharsEncoding, false, true, fileName);

                    break;

                //.html
                case ".htm":
                case ".html":
                case ".txt":
                default:
                    // The .htm, .html and .txt types, and any other, all receive the editor's HTML
                    // source.
                    StreamWriter sw = File.CreateText(fileName);
                    // The writer is disposed in finally, so the file handle is released even when
                    // reading the editor source throws.
                    try
                    {
                        sw.Write(userControlHTMLeditor1.GetHtmlSourceFromEditor());
                    }
                    finally
                    {
                        if (sw != null)
                        {
                            sw.Dispose();
                        }
                    }
                    break;

            }
            //Open thet email
            if (openTheEmail) openWebSiteURL(fileName);
            // After any save but a preview the file becomes the current target, so plain Save writes
            // back to it.
            if (!isForPreview) userControlHTMLeditor1.currentEmailFilePath = fileName;
            // Save is enabled after every save, previews included, so the editor and File menu
            // Save items become usable once a message has been written.
            userControlHTMLeditor1.iToolSave.Enabled = true;
            userControlHTMLeditor1.clickIsAlreadyHanlded = true;
            this.iFIleSaveHTMLMessage.Enabled = true;

            // The success message is shown for previews too, before the cursor is reset.
            MessageBox.Show(this, Resources.SaveWithSuccess, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Cursor.Current = Cursors.Default;
        }
        #region "Generate Application Folders"
        /// <summary>
        /// Creates the application, imported, custom templates and temp folders when they are
        /// missing; existing folders are left as they are.
        /// </summary>
        void GenerateAppFolders()
        {
            if (!Directory.Exists(myApplicationFolder))
            {
                Directory.CreateDirectory(myApplicationFolder);
            }
            if (!Directory.Exists(importedFolder))
            {
                Directory.CreateDirectory(importedFolder);
            }
            if (!Directory.Exists(mycustomTemplates))
            {
                Directory.CreateDirectory(mycustomTemplates);
            }
            if (!string.IsNullOrEmpty(myApplicationTempsFolder))
            {
                // Doubled backslashes in the temp path are collapsed before the existence check,
                // e.g. "C:\\Temp\\\\App" becomes "C:\Temp\App". The collapsed value is stored back
                // in the field, so later uses, such as preview file names, use it too.
                myApplicationTempsFolder = myApplicationTempsFolder.Replace(@"\\", @"\");
            }
            if (!Directory.Exists(myApplicationTempsFolder))
            {
                Directory.CreateDirectory(myApplicationTempsFolder);
            }
        }
        #endregion "Generate Application Folders"
        #region "Open Eml files"
        /// <summary>
        /// Loads an .eml into the form: sender, name, subject, Reply-To, format, attachments and
        /// body. Nothing happens unless the editor's canAddOrLoadNewHtmlMessage returns true.
        /// </summary>
        private void iToolOpenEml_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (userControlHTMLeditor1.canAddOrLoadNewHtmlMessage())
            {
                GenerateAppFolders();
                // The open dialog starts in the user's Personal (Documents) folder and is filtered
                // to email files.
                if (HtmlEditor.AllForms.ShowStaticOpenDialog(this, HtmlEditor.AllForms.DLG_EMLS_FILTER, string.Empty, Environment.GetFolderPath(Environment.SpecialFolder.Personal), true, false, 0)
                    == DialogResult.OK)
                {
                    using (MailBee.Mime.MailMessage message = new MailBee.Mime.MailMessage())
                    {
                        // Setting the parser's working folder to importedFolder before loading
                        // makes files extracted from the message go there.
                        message.Parser.WorkingFolder = importedFolder;
                        message.LoadMessage(HtmlEditor.AllForms.m_dlgOpen.FileName);
                        string messageHrml = message.GetHtmlAndSaveRelatedFiles(null, MailBee.Mime.VirtualMappingType.Static, MailBee.Mime.MessageFolderBehavior.DoNotCreate);

                        cbFromEmail.Text = message.From.Email;
                        // The message's Organization header, when present, is preferred over the
                        // From display name for the sender name box.
                        if (!string.IsNullOrEmpty(message.Organization))
                        {
                            txtFromName.Text = message.Organization;
                        }
                        else
                        {
                            txtFromName.Text = message.From.DisplayName;
                        }

                        txtSubject.Text = message.Subject;
                        int start = message.ReplyTo.AsString.IndexOf("<");
                        int endPos = message.ReplyTo.AsString.IndexOf(">");
                        if (start > -1 && endPos > -1)
                        {
                            cbReplyEmail.Text = message.ReplyTo.AsString.Substring(start).Replace(">", "").Replace("<", "");
                        }
                        else
                        {
                            cbReplyEmail.Text = message.ReplyTo.AsString;
                        }

                        // HTML format (index 0) is chosen when the message has two body parts or a
                        // non-empty HTML part; otherwise plain text (index 1).
                        if (message.BodyParts.Count == 2 || !string.IsNullOrEmpty(message.BodyParts.Html.Text))
                        {
                            cbFormat.SelectedIndex = 0;
                        }
                        else
                        {
                            cbFormat.SelectedIndex = 1;
                        }

                        listBoxControlAttachments.Items.Clear();
                        // The trailing separator matters for the prefix check below: without it a
                        // path in a sibling folder such as "imported2" would still start with
                        // "imported".
                        string importedFolderFullPath = Path.GetFullPath(importedFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                        for (int i = 0; i < message.Attachments.Count; i++)
                        {
                            // Path.GetFileName drops any directories in the attachment's name, so
                            // "..\x.txt" becomes "x.txt". A name such as ".." still resolves
                            // outside importedFolder and is skipped by the check below; the
                            // comparison ignores case.
                            string attachmentName = Path.GetFileName(message.Attachments[i].Filename);
                            string fileName = string.Format(@"{0}\{1}", importedFolder, attachmentName);
                            if (!Path.GetFullPath(fileName).StartsWith(importedFolderFullPath, StringComparison.OrdinalIgnoreCase))
                            {
                                continue;
                            }
                            message.Attachments[i].Save(fileName, true);
                            // Only attachments that were saved are listed, and each one is listed
                            // by its full path inside importedFolder.
                            listBoxControlAttachments.Items.Add(fileName);
                        }

                        userControlHTMLeditor1.LoadHTMLCodeIntoEditor(messageHrml, message.BodyParts.Plain.Text);
                    }
                    // An opened .eml is not a save target, so the first plain Save asks for a
                    // name.
                    userControlHTMLeditor1.currentEmailFilePath = null;
                    userControlHTMLeditor1.iToolSave.Enabled = false;
                }
            }
            // Set even when loading was refused or the dialog was cancelled.
            userControlHTMLeditor1.clickIsAlreadyHanlded = true;
        }


        #endregion

        /// <summary>
        /// Loads the contact field names into a new global dataset, then renames the contact grid
        /// columns and rebuilds both mail-merge tag lists from one language row.
        /// </summary>
        void LoadFieldsListNames()
        {
            // A new dataset replaces the global one on each call, so other code holding the old
            // instance keeps the old names.
            GlobalStaticVariable.dataSetContactListFieldsNames = new Datasets.DataSetContactListFieldsNames();
            GlobalStaticVariable.dataSetContactListFieldsNames.DataSetName = "DataSetContactListFieldsNames";
            GlobalStaticVariable.dataSetContactListFieldsNames.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

            BindingSource bnFieldsListNames = new BindingSource();
            bnFieldsListNames.DataMember = "ContactListFieldsNames";
            bnFieldsListNames.DataSource = GlobalStaticVariable.dataSetContactListFieldsNames;
            using (ContactListFieldsNamesTableAdapter contactListFieldsNamesTableAdapter = new ContactListFieldsNamesTableAdapter())
            {
                contactListFieldsNamesTableAdapter.ClearBeforeFill = true;
                try
                {
                    contactListFieldsNamesTableAdapter.Connection.ConnectionString = Settings.Default.ConnectionStringBulkemailsDB;
                    contactListFieldsNamesTableAdapter.Connection.Open();
                    contactListFieldsNamesTableAdapter.Fill(GlobalStaticVariable.dataSetContactListFieldsNames.ContactListFieldsNames);
                    iToolMailMergeTags.Strings.Clear();
                    userControlHTMLeditor1.iToolMailMergeItems.Strings.Clear();
                    iToolMailMergeTags.Strings.Clear();
                    // #E-Mail# is always the first tag in both lists, even when the field names
                    // fail to load.
                    userControlHTMLeditor1.iToolMailMergeItems.Strings.Add("#E-Mail#");
                    iToolMailMergeTags.Strings.Add("#E-Mail#");

                    // The row is chosen by language: English uses 0, Nederlands and Français 1.
                    // Any other language uses row 0. If the row does not exist, the exception is
                    // swallowed and the lists keep only #E-Mail#.
                    int index = 0;
                    ENUMLanguageList currentLanguage = GlobalStaticVariable.appLanguage;
                    switch (currentLanguage)
                    {
                        case ENUMLanguageList.English:
                            index = 0;
                            break;
                        case ENUMLanguageList.Nederlands:
                            index = 1;
                            break;
                        case ENUMLanguageList.French:
                            index = 1;
                            break;
                    }
                    // Each column whose value in the chosen row is non-empty, other than FieldId,
                    // LanguageId and FieldListName, renames that contact grid column and adds a
                    // tag to both lists; e.g. a value "First Name" gives "#First Name#".
                    foreach (DataColumn column in GlobalStaticVariable.dataSetContactListFieldsNames.ContactListFieldsNames.Columns)
                    {
                        string fieldName = GlobalStaticVariable.dataSetContactListFieldsNames.ContactListFieldsNames.Rows[index][column].ToString();
                        string columnName = column.ColumnName;
                        if (!string.IsNullOrEmpty(fieldName))
                        {
                            if (columnName != "FieldId" && columnName != "LanguageId" && columnName != "FieldListName")
                            {
                                userControlContactsList1.SetColumnName(columnName, fieldName);
                                userControlHTMLeditor1.iToolMailMergeItems.Strings.Add(string.Format("#{0}#", fieldName));
                                iToolMailMergeTags.Strings.Add(string.Format("#{0}#", fieldName));
                            }
                        }
                    }


                }
                catch (Exception)
                {

                }
                finally
                {
                    if (contactListFieldsNamesTableAdapter.Connection != null)
                    {
                        contactListFieldsNamesTableAdapter.Connection.Close();
                    }
                }
            }
        }

        #region "Add New Contact"
        /// <summary>
        /// Opens the contact dialog empty, in add mode.
        /// </summary>
        private void btnAddNewContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenCOntactEditBox(null, true);
        }
        private void gridViewContactList_DoubleClick(object sender, EventArgs e)
        {
            // The contact is taken from the list whose grid was double-clicked: the sending list or
            // the blacklist.
            UserControlContactsList list = ContactsListOf(sender);
            string EmailAddress = list.gridViewContactList.GetFocusedRowCellDisplayText(list.colEmailAddress);
            // A focused row with no email address, or no focused row, opens nothing.
            if (!string.IsNullOrEmpty(EmailAddress))
            {
                OpenCOntactEditBox(EmailAddress, false);
            }
        }
        /// <summary>
        /// Runs the contact dialog modally and then reloads the contacts and groups so the grid
        /// shows what was changed.
        /// </summary>
        void OpenCOntactEditBox(string emailAddress, bool addNew)
        {
            // BeginInvoke only queues the save on this form's thread; it runs once the dialog's
            // modal loop processes messages, not on a background thread.
            this.BeginInvoke(new MethodInvoker(this.SaveInBackGroung));
            // contactEdit is a field so that btnFieldNameEdit_Click can reach the open dialog.
            contactEdit = new dlgContactEdit(emailAddress, addNew);
            contactEdit.btnFieldNameEdit.Click += new EventHandler(btnFieldNameEdit_Click);
            contactEdit.ShowDialog(this);
            userControlContactsList1.LoadList();
            // The handler is removed before the dialog is disposed, so the button's click list no
            // longer holds this form.
            contactEdit.btnFieldNameEdit.Click -= new EventHandler(btnFieldNameEdit_Click);
            contactEdit.Dispose();
            userControlContactsList1.LoadGroups();
        }
        void SaveInBackGroung()
        {
            userControlContactsList1.SaveChanges();
        }
        void btnFieldNameEdit_Click(object sender, EventArgs e)
        {
            // When the field-name editor returns OK, the open contact dialog reloads its field
            // captions.
            if (EditField(contactEdit) == DialogResult.OK)
            {
                if (contactEdit != null) contactEdit.LoadFieldsName();

            }
        }
        #endregion

        #region "Mail Merge Tags"
        /// <summary>
        /// Inserts the clicked tag's caption, e.g. "#First Name#", at the cursor, replacing any
        /// selected text in the sender name or the subject box. Which box is chosen depends on the
        /// button that opened the popup.
        /// </summary>
        private void iToolMailMergeTags_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (insertDiplayTags) 
            {
                txtFromName.SelectedText = e.Link.Caption;
            }
            else
            {
                txtSubject.SelectedText = e.Link.Caption;
            }
        }
        private void btnInsertDiplayNameMergeTags_Click(object sender, EventArgs e)
        {
            // Set before the popup opens so the tag handler inserts into the sender name box; the
            // subject button sets it to false.
            insertDiplayTags = true;
            popupMenuMailMergeTags.ShowPopup(barManager1, Control.MousePosition);
        }
        private void btnInsrtSubjectMergeTags_Click(object sender, EventArgs e)
        {
            insertDiplayTags = false;
            popupMenuMailMergeTags.ShowPopup(barManager1, Control.MousePosition);
        }
        #endregion

        void SaveAttachmetToDB()
        {

        }
    }
}
