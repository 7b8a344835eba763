/*
 * Generates one e-mail per contact grid row on background workers and records each outcome in the
 * grid and, in batches, in the database. A worker's argument carries the grid row, the pickup
 * folder and a pickup-directory index. GenerateTheEmailAndReturnStatus resolves the sender and
 * reply addresses from global settings, the chosen pickup directory or the contact's manager,
 * fills #placeholders# through MailMerge, and hands the parts to MessageClassUtility. Grid reads
 * and writes from the worker go through Invoke to the UI thread, and finished "address;status"
 * pairs collect in emailGeneratedAndQueued until SaveJobStatusInDB writes them out. The shared
 * jobPaused and jobCancelled flags are polled inside the folder and merge loops, and the rest of
 * the class handles grid keys, context menus, page reloads, contact counting and UI language
 * switching.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Normevex;
using Normevex.Datasets;
using Normevex.Datasets.DataSetContactsListTableAdapters;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Normevex
{
    public partial class UserControlContactsList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Rebuilds the per-directory bookkeeping from the active rows of PickDirectories, keyed by
        /// the directory path, and counts how many active rows exist.
        /// </summary>
        private void PickUpFoldersList()
        {
            // Both dictionaries and the counter are replaced on every call, so counts from a
            // previous job do not carry over.
            SendMethodController = new Dictionary<string, int>();
            SendMethodQuotaController = new Dictionary<string, int>();
            totalSendProviderUsed = 0;
            int row = 0;
            foreach (DataRow dr in GlobalStaticVariable.dataSetPickDirectories.PickDirectories.Rows)
            {
                bool isActive = false;
                // row advances in step with the foreach, so dr.Table.Rows[row] is the current row
                // dr itself. A value that does not parse as a boolean leaves isActive false, and
                // the row is skipped.
                Boolean.TryParse(dr.Table.Rows[row]["IsActive"].ToString(), out isActive);
                if (isActive)
                {
                    // The counter is raised before the duplicate check. Two active rows with the
                    // same path count as 2 but produce only one dictionary entry.
                    totalSendProviderUsed ++;
                    String sendProviderName = dr.Table.Rows[row]["DirectotyPath"].ToString();
                    if (!SendMethodController.ContainsKey(sendProviderName))
                    {
                        // The quota map keeps the row index of the first active row for a path,
                        // and the send map starts that path's counter at 0.
                        SendMethodQuotaController.Add(sendProviderName, row);
                        SendMethodController.Add(sendProviderName, 0);
                    }
                }
                row ++;
                // While the job is paused, this polls every 250 ms and pumps window messages so
                // the UI stays responsive.
                while (this.jobPaused)
                {
                    System.Threading.Thread.Sleep(250);
                    System.Windows.Forms.Application.DoEvents();
                    if (this.jobCancelled == true)
                    {
                        // This break leaves only the pause wait; the foreach then goes on to the
                        // next directory row.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each worker is used once: its completion handler is detached and the worker is disposed
        /// here.
        /// </summary>
        private void generateMessageBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BackgroundWorker generateMessageBW = sender as BackgroundWorker;
            generateMessageBW.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(generateMessageBW_RunWorkerCompleted);
            generateMessageBW.Dispose();
        }

        /// <summary>
        /// Worker entry point. It exits at once if the job was already cancelled, before it reads
        /// the argument.
        /// </summary>
        private void generateMessageBW_DoWork(object sender, DoWorkEventArgs e)
        {
            if (jobCancelled == true)
            {
                return;
            }
            // Argument layout: [0] is the grid row, [1] is the pickup folder path (read only for
            // the pickup-directory method) and [2] is the row index into PickDirectories.
            ArrayList arrparams = (ArrayList)e.Argument;
            int row = (int)arrparams[0];
            String pickFolderPath = "";
            int serverRow = (int)arrparams[2];
            if (GlobalStaticVariable.sendMethod == SENDMETHOD.SEND_TO_PICKUP_DIRECTORY)
            {
                pickFolderPath = (String)arrparams[1];
            }
            // The returned MessageStatus is discarded here; the outcome reaches the user through
            // the grid cells and the queued status list that the call updates itself.
            GenerateTheEmailAndReturnStatus(row, pickFolderPath, serverRow);
        }

        /// <summary>
        /// Builds one message for a grid row and returns its status. The steps run in this order:
        /// sender details, recipient check, manager overrides, merging, then hand-off. The
        /// invalid-address, success and failure paths all end in the finally block.
        /// </summary>
        private MessageStatus GenerateTheEmailAndReturnStatus(int row, String pickFolderPath, int serverRow)
        {
            MessageStatus status = new MessageStatus();
            status.row = row;
            try
            {
                DataSetManagersList dsManagersList = null;
                status.emailAddress = "";
                bool contactManagerIsActive = false;
                // A cell value that does not parse as a boolean counts as no active manager.
                Boolean.TryParse(this.gridViewContactList.GetRowCellValue(row, this.colUseManagerForThatContact).ToString(), out contactManagerIsActive);

                String completeSenderName = GlobalStaticVariable.senderName;
                // This replaces the value read on the line above with the merged template.
                // dsManagersList is still null at this point, so any manager placeholders in the
                // sender name merge to "".
                completeSenderName = this.MailMerge(row, ref dsManagersList, contactManagerIsActive, MailMergeIsFor.SENDERNAME);
                String fromEmail = GlobalStaticVariable.fromEmail;
                String replyEmail = GlobalStaticVariable.replyEmail;
                int pickRow = 0;
                // A pickup directory can override the from address, the sender name and the reply
                // address, but only when its UserSenderInfo flag is true.
                if (GlobalStaticVariable.sendMethod == SENDMETHOD.SEND_TO_PICKUP_DIRECTORY && GlobalStaticVariable.dataSetPickDirectories != null)
                {
                    foreach (DataRow dr in GlobalStaticVariable.dataSetPickDirectories.PickDirectories.Rows)
                    {
                        // serverRow is matched by position in PickDirectories.Rows, the same index
                        // PickUpFoldersList stores in its quota map.
                        if (serverRow == pickRow)
                        {
                            String pickPath = GlobalStaticVariable.dataSetPickDirectories.PickDirectories.Rows[pickRow]["DirectotyPath"].ToString();
                            String pickName = GlobalStaticVariable.dataSetPickDirectories.PickDirectories.Rows[pickRow]["YourName"].ToString();
                            bool useSenderInfo = false;
                            Boolean.TryParse(GlobalStaticVariable.dataSetPickDirectories.PickDirectories.Rows[pickRow]["UserSenderInfo"].ToString(), out useSenderInfo);
                            // With UserSenderInfo false or unparsable, the global from and reply
                            // addresses and the merged sender name are kept unchanged.
                            if (!useSenderInfo)
                            {
                                break;
                            }
                            String pickFromEmailAddress = GlobalStaticVariable.dataSetPickDirectories.PickDirectories.Rows[pickRow]["FromEmailAddress"].ToString();
                            String pickReplyEmailAddress = GlobalStaticVariable.dataSetPickDirectories.PickDirectories.Rows[pickRow]["ReplyEmailAddress"].ToString();
                            if (!String.IsNullOrEmpty(pickFromEmailAddress))
                            {
                                fromEmail = pickFromEmailAddress;
                            }
                            // The sender name becomes the directory's YourName. When that is
                            // empty, the global from address is used as the name, not the merged
                            // sender name.
                            if (!String.IsNullOrEmpty(pickName))
                            {
                                completeSenderName = pickName;
                            }
                            else
                            {
                                completeSenderName = GlobalStaticVariable.fromEmail;
                            }
                            if (!String.IsNullOrEmpty(pickReplyEmailAddress))
                            {
                                replyEmail = pickReplyEmailAddress;
                            }
                            else
                            {
                                // An empty directory reply address falls back to fromEmail, which
                                // may already be the directory's own address. For example,
                                // FromEmailAddress set and ReplyEmailAddress empty give the same
                                // directory address for both.
                                replyEmail = fromEmail;
                            }
                            break;
                        }
                        pickRow++;
                    }
                }
                String to = "";
                if (!this.IsDisposed)
                {
                    // The grid belongs to the UI thread and this runs on a worker, so the cell is
                    // read through Invoke. The IsDisposed check skips the read when the control
                    // has gone, which leaves to empty.
                    object getValue = base.Invoke(new GetGridviewValueDelegate(GetGridviewValue), colEmailAddress, row);
                    if (getValue!=null)
                    {
                        to = getValue.ToString();
                    }
                }
                // With no address, the row is marked as not valid and the method returns without
                // building a message. The finally block still runs.
                if (String.IsNullOrEmpty(to))
                {
                    if (!this.IsDisposed)
                    {
                        this.contactsListGridControl.Invoke(new SetGridviewValueDelegate(SetGridviewValue), colSendingStatus, row, Normevex.Properties.Resources.SendStatusEmailNoValid);
                    }
                    status.emailAddress = Normevex.Properties.Resources.SendStatusEmailNoValid;
                    return status;
                }
                status.emailAddress = to;
                // The display name is built on the UI thread by GetContactName.
                string newToDisplayName = (String)base.Invoke(new GetContactNameDeletate(GetContactName), row);
                int messageRow = row;
                bool appendToMessageBodyFoot = false;
                bool useContactManagerAddresses = true;
                // For manager-based list types the contact's own manager is not consulted, so
                // dsManagersList stays null and manager placeholders in the subject and body merge
                // to "".
                if (GlobalStaticVariable.SendByListType==ENUMSelectedListType.ByGroupAndManager || GlobalStaticVariable.SendByListType == ENUMSelectedListType.ByManager)
                {
                    useContactManagerAddresses = false;
                }
                if (useContactManagerAddresses)
                {
                    if (contactManagerIsActive)
                    {
                        String contactManagerId = this.gridViewContactList.GetRowCellDisplayText(row, this.colManagerId);
                        if (!String.IsNullOrEmpty(contactManagerId))
                        {
                            // The Guid constructor throws on text that is not a GUID. The catch
                            // below then marks the row as failed.
                            Guid managerId = new Guid(contactManagerId);
                            dsManagersList = GlobalStaticVariable.getTheContactManager(managerId);
                        }
                    }
                    // The manager's addresses replace both the global and the pickup-directory
                    // values. Only the first row of the manager dataset is read.
                    if (contactManagerIsActive && dsManagersList != null)
                    {
                        fromEmail = dsManagersList.ManagersList.Rows[0]["FromEmail"].ToString();
                        replyEmail = dsManagersList.ManagersList.Rows[0]["ReplyEmail"].ToString();
                    }
                }
                // The subject and bodies are merged after the manager lookup, so here, unlike in
                // the sender name, they can see the manager's fields.
                String finalsubject = this.MailMerge(row, ref dsManagersList, contactManagerIsActive, MailMergeIsFor.SUBJECT);
                String finalhtmlMessage = this.MailMerge(row, MailMergeMessageType.HTMLMESSAGE, ref dsManagersList, contactManagerIsActive, MailMergeIsFor.MESSAGEBODY);
                String finaltextMessage = this.MailMerge(row, MailMergeMessageType.TEXTMESSAGE, ref dsManagersList,contactManagerIsActive, MailMergeIsFor.MESSAGEBODY);
                bool useDKIMSignature = false;
                String dKIMRSAPrivateKey = null;
                bool alternativeViewsIsAlreadAdded = false;
                bool appendImagesAsAlternativeView = false;
                String footText = "";
                String footHTML = "";
                ArrayList attachedFiles = GlobalStaticVariable.attachedFile;
                String XMailerToUse = GlobalStaticVariable.XMailerToUse;
                bool isHTMLMessageBody = (GlobalStaticVariable.messageFormat == (int)UIEMAILFORMAT.HTMLFORMAT);
                // The application's main pickup path is the default target folder. The
                // pickup-directory method replaces it with the folder passed in by the worker.
                String saveFilePath = GlobalStaticVariable.AppPickUpMain;
                if (GlobalStaticVariable.sendMethod == SENDMETHOD.SEND_TO_PICKUP_DIRECTORY)
                {
                    saveFilePath = pickFolderPath;
                }
                // With folder P, recipient R and a fresh Guid G, the name is "P\R G.eml". The Guid
                // keeps repeated messages to the same address from sharing a name.
                String saveEMLFileName = String.Format("{0}\\{1} {2}.eml", new object[] { saveFilePath, to, Guid.NewGuid() });
                MessageClassUtility msUtility = new MessageClassUtility();
                // Passes every merged part and the target file name to MessageClassUtility.
                // footText and footHTML are passed twice, as two different parameters.
                msUtility.getMessage(ref finalsubject, ref completeSenderName, ref fromEmail, ref replyEmail, ref to, ref newToDisplayName, ref messageRow, 
                    ref footText, ref footHTML, appendToMessageBodyFoot, finalhtmlMessage, finaltextMessage, useDKIMSignature, ref dKIMRSAPrivateKey, 
                    ref alternativeViewsIsAlreadAdded, ref appendImagesAsAlternativeView, ref footText, ref footHTML, ref attachedFiles, ref XMailerToUse,
                    isHTMLMessageBody, ref saveFilePath, false, true, saveEMLFileName);
                // The references to the utility object and the merged texts are dropped once the
                // hand-off returns.
                msUtility = null;
                finalhtmlMessage = null;
                finaltextMessage = null;
                finalsubject = null;
                // The pickup-directory method reports the message as submitted to the folder; any
                // other method reports it as queued.
                if (GlobalStaticVariable.sendMethod == SENDMETHOD.SEND_TO_PICKUP_DIRECTORY)
                {
                    status.status = Normevex.Properties.Resources.SendStatusSubmitedToPickFolder;
                }
                else
                {
                    status.status = Normevex.Properties.Resources.SendStatusQueue;
                }
                if (!this.IsDisposed)
                {
                    this.contactsListGridControl.Invoke(new SetGridviewValueDelegate(SetGridviewValue), colSendingStatus, row, status.status);
                    // Only the pickup-directory method stamps the last-send date in the grid.
                    if (GlobalStaticVariable.sendMethod == SENDMETHOD.SEND_TO_PICKUP_DIRECTORY)
                    {
                        this.contactsListGridControl.Invoke(new SetGridviewValueDelegate(SetGridviewValue), colLastDateSend, row, DateTime.Now);
                    }
                    
                    this.Wait();
                    // Entries have the form "address;status", and an identical entry is not added
                    // twice. The lock covers the check and the add together.
                    lock (emailGeneratedAndQueued)
                    {
                        String emailStatus = String.Format("{0};{1}",new object[]{status.emailAddress,status.status});
                        if (emailGeneratedAndQueued.IndexOf(emailStatus) ==-1)
                        {
                            emailGeneratedAndQueued.Add(emailStatus);
                        }
                    }
                }
                return status;
            }
            catch (Exception ex)
            {
                // Any exception in the steps above, including a bad manager GUID or a failed
                // Invoke, marks the row as failed. Failed rows are not added to
                // emailGeneratedAndQueued.
                status.status = Normevex.Properties.Resources.SendStatusFailed;
                if (!this.IsDisposed)
                {
                    this.contactsListGridControl.Invoke(new SetGridviewValueDelegate(SetGridviewValue), colSendingStatus, row, Normevex.Properties.Resources.SendStatusFailed);
                }
                return status;
            }
            finally
            {
                // Once more than 10 entries have collected, the batch is written out; the 11th
                // distinct entry triggers a write. Any smaller remainder stays in the list until a
                // later call.
                if (emailGeneratedAndQueued.Count>10)
                {
                    SaveJobStatusInDB();
                }
            }
        }

        /// <summary>
        /// Turns every queued "address;status" entry into a two-field update (sending status and
        /// last-sent date) and submits them in one call, then empties the list.
        /// </summary>
        private void SaveJobStatusInDB()
        {
            
            if (emailGeneratedAndQueued.Count > 0)
            {
                this.Wait();
                // updateingDBIsInProress is true for the length of the batch update and is reset
                // after the list is cleared.
                updateingDBIsInProress = true;
                List<DBFieldListToUpdate> dbFieldListToUpdate = new List<DBFieldListToUpdate>();
                foreach (String emailAddress in emailGeneratedAndQueued)
                {
                    // Element 0 is the address and element 1 the status, matching the format built
                    // in GenerateTheEmailAndReturnStatus.
                    String[] emailStatus = emailAddress.Split(new char[]{';'});
                    DBFieldListToUpdate dbToUpdate = new DBFieldListToUpdate();
                    dbToUpdate.emailAddress = emailStatus[0];

                    DBFieldToUpdate dbField = new DBFieldToUpdate();
                    dbField.dbOrdinal = (int)ENUMContactFieldName.SendingStatus;
                    dbField.fieldvalue = emailStatus[1];
                    dbToUpdate.fields.Add(dbField);

                    dbField = new DBFieldToUpdate();
                    dbField.dbOrdinal = (int)ENUMContactFieldName.LastSentDate;
                    // The last-sent date is the time of this write, not the time each message was
                    // generated.
                    dbField.fieldvalue = DateTime.Now;
                    dbToUpdate.fields.Add(dbField);
                    dbFieldListToUpdate.Add(dbToUpdate);
                    dbToUpdate = null;
                }
                if (dbFieldListToUpdate.Count > 0)
                {
                    SQLCEDataUtilitesClass.UpdateContactListPart1(ref dbFieldListToUpdate);
                }
                // Clearing after the update means each entry is submitted once. A later duplicate
                // of the same address and status can be queued again.
                emailGeneratedAndQueued.Clear();
                updateingDBIsInProress = false;
                dbFieldListToUpdate = null; 
            }
        }

        private void ShowMessage(String MSG)
        {
            MessageBox.Show(this, MSG, Application.ProductName);
        }


        /// <summary>
        /// Returns the cell's display text rather than its raw value. It is meant to be called
        /// through Invoke from worker threads.
        /// </summary>
        private object GetGridviewValue(GridColumn column, int row)
        {
            return this.gridViewContactList.GetRowCellDisplayText(row, column);
        }



        /// <summary>
        /// Takes the dataset lock before the grid lock. Any other code that holds both should take
        /// them in the same order to avoid a deadlock.
        /// </summary>
        private void SetGridviewValue(GridColumn column, int row, object value)
        {
            lock (dataSetContactsList)
            {
                lock (gridViewContactList)
                {
                    gridViewContactList.SetRowCellValue(row, column, value);
                }
            }
        }

        private void generatingEmailsBW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            
        }

        public bool MaximunContactPerVersionSend()
        {
            return false;
        }

        /// <summary>
        /// Display text of the manager id cell, which the generation path parses as a Guid.
        /// </summary>
        public string GetContactManagerId(int row)
        {
            return gridViewContactList.GetRowCellDisplayText(row, colManagerId);
        }

        /// <summary>
        /// Same parse as in GenerateTheEmailAndReturnStatus: a value that is not "True" or "False"
        /// gives false.
        /// </summary>
        public bool ContactManagerIsActive(int row)
        {
            bool contactManagerIsActive = false;
            Boolean.TryParse(this.gridViewContactList.GetRowCellValue(row, this.colUseManagerForThatContact).ToString(), out contactManagerIsActive);
            return contactManagerIsActive;
        }
        

        /// <summary>
        /// Defaults the message type to HTML. The type only matters for body merges, so this
        /// overload serves subject and sender-name merges.
        /// </summary>
        public String MailMerge(int row, ref DataSetManagersList dsManagersList, bool contactManagerIsActive, MailMergeIsFor mailMergeIsFor)
        {
           return MailMerge(row, MailMergeMessageType.HTMLMESSAGE, ref dsManagersList, contactManagerIsActive, mailMergeIsFor);
        }
        /// <summary>
        /// Chooses the template from mailMergeIsFor and, for bodies, from mergeType. It then
        /// replaces each #label# placeholder with the row's value and finally replaces #E-Mail#
        /// with the contact's address.
        /// </summary>
        public String MailMerge(int row, MailMergeMessageType mergeType, ref DataSetManagersList dsManagersList, bool contactManagerIsActive, MailMergeIsFor mailMergeIsFor)
        {
            string message = "";
            try
            {
                switch (mailMergeIsFor)
                {
                    case MailMergeIsFor.SUBJECT:
                        message = GlobalStaticVariable.subject;
                        break;
                    case MailMergeIsFor.MESSAGEBODY:
                        switch (mergeType)
                        {
                            case MailMergeMessageType.HTMLMESSAGE:
                                message = GlobalStaticVariable.htmlMessage;
                                break;
                            case MailMergeMessageType.TEXTMESSAGE:
                                message = GlobalStaticVariable.textMessage;
                                break;
                        }
                        break;
                    case MailMergeIsFor.SENDERNAME:
                        message = GlobalStaticVariable.senderName;
                        break;
                }
                // An empty or null template returns "" before any field lookup.
                if (String.IsNullOrEmpty(message))
                {
                    return "";
                }
                // A column counts as a manager field when it is one of this list's names. Manager
                // placeholders are filled only when the contact's manager is active and the
                // manager dataset is loaded; otherwise they become "".
                String managerFields = "ContactManagerFullName,ContactManagerPhone,ContactManagerExtension,ContactManagerMobile,ContactManagerFromEmail,ContactManagerReplyEmail";
                // Every row of ContactListFieldsNames supplies a full set of labels, so labels
                // from all rows are replaced in the same message.
                for (int i = 0; i < GlobalStaticVariable.dataSetContactListFieldsNames.ContactListFieldsNames.Rows.Count; i++)
                {
                    // Same 250 ms pause wait as in PickUpFoldersList. A cancellation while waiting
                    // leaves the wait, and the check below then stops the merge.
                    while (this.jobPaused)
                    {
                        System.Threading.Thread.Sleep(250);
                        System.Windows.Forms.Application.DoEvents();
                        if (this.jobCancelled == true)
                        {
                            break;
                        }
                    }
                    if (this.jobCancelled == true)
                    {
                        break;
                    }
                    foreach (DataColumn dc in GlobalStaticVariable.dataSetContactListFieldsNames.ContactListFieldsNames.Columns)
                    {
                        try
                        {
                            String orginalfieldName = GlobalStaticVariable.dataSetContactListFieldsNames.ContactListFieldsNames.Rows[i][dc].ToString();
                            String columnName = dc.ColumnName;
                            // The id, language and list-name columns hold no placeholder labels,
                            // and empty labels are skipped so that "##" is never replaced.
                            if (String.IsNullOrEmpty(orginalfieldName) || columnName == "FieldId" || columnName == "LanguageId" || columnName == "FieldListName")
                            {
                                continue;
                            }
                            // The cell text is the label and the column name is the grid field.
                            // For example, a FirstName column holding "Prénom" makes "#Prénom#" be
                            // replaced by the row's FirstName display text.
                            String fieldName = String.Format("#{0}#", orginalfieldName);
                            String valueOfFieldName = "";
                            try
                            {
                                // Columns outside the manager list are read from the grid by field
                                // name.
                                if (Array.IndexOf(managerFields.Split(','), columnName) == -1)
                                {
                                    valueOfFieldName = gridViewContactList.GetRowCellDisplayText(row, columnName);
                                }
                                else
                                {
                                    if (contactManagerIsActive)
                                    {
                                        // Manager columns are renamed to the ManagersList column
                                        // names, such as ContactManagerPhone to Telephone. Names
                                        // without a case keep their own name.
                                        String nameToUse = columnName;
                                        switch (columnName)
                                        {
                                            case "ContactManagerFullName":
                                                nameToUse = "FullName";
                                                break;
                                            case "ContactManagerFistName":
                                                nameToUse = "FistName";
                                                break;
                                            case "ContactManagerLastName":
                                                nameToUse = "LastName";
                                                break;
                                            case "ContactManagerPhone":
                                                nameToUse = "Telephone";
                                                break;
                                            case "ContactManagerExtension":
                                                nameToUse = "Extension";
                                                break;
                                            case "ContactManagerMobile":
                                                nameToUse = "Mobile";
                                                break;
                                            case "ContactManagerFromEmail":
                                                nameToUse = "FromEmail";
                                                break;
                                            case "ContactManagerReplyEmail":
                                                nameToUse = "ReplyEmail";
                                                break;
                                        }

                                        // With no manager dataset loaded, the value stays "", so
                                        // the placeholder is removed rather than left in the text.
                                        if (dsManagersList != null)
                                        {
                                            valueOfFieldName = dsManagersList.ManagersList.Rows[0][nameToUse].ToString();
                                        }
                                    }
                                }
                                // When a lookup throws, the inner catch skips this line and that
                                // label's placeholder stays in the text unchanged.
                                message = message.Replace(fieldName, valueOfFieldName);
                                while (this.jobPaused)
                                {
                                    System.Threading.Thread.Sleep(250);
                                    System.Windows.Forms.Application.DoEvents();
                                    if (this.jobCancelled == true)
                                    {
                                        break;
                                    }
                                }
                                if (this.jobCancelled == true)
                                {
                                    // This break ends the column loop for the current row; the
                                    // outer loop stops on the next pass through its own
                                    // cancellation check.
                                    break;
                                }
                            }
                            catch{}
                        }
                        catch{}
                    }
                }
                // #E-Mail# is replaced after all listed fields, using the grid's display text for
                // the address column.
                String emailAddress =gridViewContactList.GetRowCellDisplayText(row, colEmailAddress);
                message = message.Replace("#E-Mail#",emailAddress);
                
            }
            catch{}
            // If the outer catch fires, the text is returned as far as it had been merged.
            return message;
        }

        /// <summary>
        /// Unboxing with (int) succeeds only for a boxed Int32. Null, strings and other numeric
        /// types throw, and those cases return false.
        /// </summary>
        private bool isInterger(object value)
        {
            try
            {
                int newValue= (int)value;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the recipient display name from the row's "use as name" setting. Each mode falls
        /// back to other name columns when its own value is empty.
        /// </summary>
        private String GetContactName(int row)
        {
            String contactName = "";
            try
            {
                int contactNameToUse = 0;
                // When the cell is not a boxed Int32, contactNameToUse stays 0, and the switch
                // selects a case only if an ENUMPersonalInfo member has that value.
                if (isInterger(this.gridViewContactList.GetRowCellValue(row, this.colInfoToUseAsName)))
                {
                     contactNameToUse = Convert.ToInt32(this.gridViewContactList.GetRowCellValue(row, this.colInfoToUseAsName));
                }
                switch (contactNameToUse)
                {
                    case ((int)ENUMPersonalInfo.FULLNAME):
                    case ((int)ENUMPersonalInfo.NONE):
                        {
                            contactName = this.gridViewContactList.GetRowCellDisplayText(row, this.colFullName);
                            if (contactName == "")
                            {
                                // Only the last name is trimmed in this concatenation. With title,
                                // first and last all empty the result is "  " (two spaces), not
                                // "", which the check at the end turns back into "".
                                contactName = this.gridViewContactList.GetRowCellDisplayText(row,this.colTitle) + " " + this.gridViewContactList.GetRowCellDisplayText(row, this.colFirstName) + " " + this.gridViewContactList.GetRowCellDisplayText(row, this.colLastName).Trim();
                            }
                        }
                        break;
                    case ((int)ENUMPersonalInfo.TITLEFIRSTNAMELASTNAME):
                        {
                            contactName = this.gridViewContactList.GetRowCellDisplayText(row, this.colTitle) + " " + this.gridViewContactList.GetRowCellDisplayText(row, this.colFirstName) + " " + this.gridViewContactList.GetRowCellDisplayText(row, this.colLastName).Trim();
                            if (contactName == "")
                            {
                                contactName = this.gridViewContactList.GetRowCellDisplayText(row, this.colFullName);
                            }
                        }
                        break;
                    case ((int)ENUMPersonalInfo.FIRSTNAME):
                        {
                            contactName = this.gridViewContactList.GetRowCellDisplayText(row, this.colFirstName);
                            if (contactName == "")
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append(this.gridViewContactList.GetRowCellDisplayText(row, this.colTitle) + " ");
                                sb.Append(this.gridViewContactList.GetRowCellDisplayText(row, this.colFirstName) + " ");
                                sb.Append(this.gridViewContactList.GetRowCellDisplayText(row, this.colLastName));
                                contactName = sb.ToString().Trim();
                            }
                        }
                        break;
                    case ((int)ENUMPersonalInfo.LASTNAME):
                        {
                            contactName = this.gridViewContactList.GetRowCellDisplayText(row, this.colLastName);
                            if (contactName == "")
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append(this.gridViewContactList.GetRowCellDisplayText(row, this.colTitle) + " ");
                                sb.Append(this.gridViewContactList.GetRowCellDisplayText(row, this.colFirstName) + " ");
                                sb.Append(this.gridViewContactList.GetRowCellDisplayText(row, this.colLastName));
                                contactName = sb.ToString().Trim();
                            }
                        }
                        break;
                    case ((int)ENUMPersonalInfo.TITLELASTNAME):
                        {
                            contactName = this.gridViewContactList.GetRowCellDisplayText(row, this.colTitle)+ " "+this.gridViewContactList.GetRowCellDisplayText(row, this.colLastName);
                            if (contactName =="")
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append(this.gridViewContactList.GetRowCellDisplayText(row, this.colTitle) + " ");
                                sb.Append(this.gridViewContactList.GetRowCellDisplayText(row, this.colFirstName) + " ");
                                sb.Append(this.gridViewContactList.GetRowCellDisplayText(row, this.colLastName));
                                contactName = sb.ToString().Trim();
                            }
                        }
                        break;
                    case ((int)ENUMPersonalInfo.ORGANIZATION):
                        {
                            contactName = this.gridViewContactList.GetRowCellDisplayText(row, this.colOrganizationName);
                            if (contactName =="")
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append(this.gridViewContactList.GetRowCellDisplayText(row, this.colTitle) + " ");
                                sb.Append(this.gridViewContactList.GetRowCellDisplayText(row, this.colFirstName) + " ");
                                sb.Append(this.gridViewContactList.GetRowCellDisplayText(row, this.colLastName));
                                contactName = sb.ToString().Trim();
                            }
                        }
                        break;
                }
                // A name that is still empty falls back to the full-name cell for every mode.
                if (String.IsNullOrEmpty(contactName))
                {
                    contactName = this.gridViewContactList.GetRowCellDisplayText(row, this.colFullName);
                }
                // Catches the two-space result of an all-empty title, first-name and last-name
                // concatenation.
                if (contactName == "  ")
                {
                    contactName = "";
                }
                return contactName;
            }
            catch
            {}
            return contactName;
        }


        /// <summary>
        /// Counts the contacts not on the blacklist with a scalar query on a fresh connection. Any
        /// exception gives 0, and the connection is closed in every case.
        /// </summary>
        public int totalContactInDataset()
        {
            try
            {
                // The connection string comes from the application settings each time, before the
                // connection is opened.
                this.contactsListTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                this.contactsListTableAdapter.Connection.Open();

                return (int)this.contactsListTableAdapter.ScalarQueryTotalContactsWioutBlackList(false);
            }
            catch (Exception ex)
            {
                return 0;
            }
            finally
            {
                if (contactsListTableAdapter != null && contactsListTableAdapter.Connection != null)
                {
                    contactsListTableAdapter.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Blocks copying of several rows when the security settings forbid contact export.
        /// </summary>
        private void gridViewContactList_KeyDown(object sender, KeyEventArgs e)
        {
            bool ExportContacts = true;
            
            if (GlobalStaticVariable.dataSetSecurityLevel != null)
            {
                // Export defaults to allowed when no security dataset is loaded. A value that does
                // not parse sets ExportContacts to false, which denies export.
                Boolean.TryParse(GlobalStaticVariable.dataSetSecurityLevel.SecurityLevel.Rows[0]["ExportContacts"].ToString(), out ExportContacts);
            }
            // The check looks at the C key code without looking at modifier keys, and only when
            // more than one row is selected. A single selected row can still be copied.
            if ((e.KeyCode == Keys.C && !ExportContacts) && this.gridViewContactList.SelectedRowsCount >1)
            {
                e.Handled = true;
                MessageBox.Show(this, Normevex.Properties.Resources.OperationDenied, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            }
        }

        private void iToolRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LoadList();
        }

        private void contactsListGridControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Removes the context menu from the group control so that a click on the grid area
            // does not open it.
            barManager1.SetPopupContextMenu(this.groupControl1, null);
        }

        private void gridViewContactList_MouseDown(object sender, MouseEventArgs e)
        {
            // On right-click, the row popup menu is attached only when the hit point is inside a
            // data row; anywhere else the grid gets no menu.
            if (e.Button == MouseButtons.Right)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                GridHitInfo info = view.CalcHitInfo(e.Location);
                if (info.InRow)
                {
                    this.barManager1.SetPopupContextMenu(this.contactsListGridControl, this.popupMenu1); 
                }
                else
                {
                    this.barManager1.SetPopupContextMenu(this.contactsListGridControl, null); 
                }
            }
        }

        /// <summary>
        /// Switches the UI culture of the calling thread and re-applies the localized resources to
        /// bar items, the group control, the loading-option radio group, the search panel, grid
        /// columns and paging controls. The CultureInfo constructor throws for an unknown culture
        /// name.
        /// </summary>
        public void UILanguageChange(String UILanguage)
        {
            CultureInfo newCulture = new CultureInfo(UILanguage);
            Thread.CurrentThread.CurrentUICulture = newCulture;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlContactsList));
           
            // Resources are looked up by each component's Name, so a component whose name has no
            // resource entry keeps its current text.
            for (int i = 0; i < barManager1.Items.Count; i++)
            {
                resources.ApplyResources(barManager1.Items[i], barManager1.Items[i].Name);
            }
            resources.ApplyResources(this.groupControl1, "groupControl1");
            resources.ApplyResources(this.radioGroupLoadingOptions, "radioGroupLoadingOptions");
            // The five radio descriptions are set by fixed key names, so the radio group needs at
            // least five items.
            this.radioGroupLoadingOptions.Properties.Items[0].Description = resources.GetString("radioGroupLoadingOptions.Properties.Items1");
            this.radioGroupLoadingOptions.Properties.Items[1].Description = resources.GetString("radioGroupLoadingOptions.Properties.Items3");
            this.radioGroupLoadingOptions.Properties.Items[2].Description = resources.GetString("radioGroupLoadingOptions.Properties.Items5");
            this.radioGroupLoadingOptions.Properties.Items[3].Description = resources.GetString("radioGroupLoadingOptions.Properties.Items7");
            this.radioGroupLoadingOptions.Properties.Items[4].Description = resources.GetString("radioGroupLoadingOptions.Properties.Items9");
            for (int i = 0; i < this.panelControlSearch.Controls.Count; i++)
            {
                resources.ApplyResources(this.panelControlSearch.Controls[i], this.panelControlSearch.Controls[i].Name);
            }
            for (int i = 0; i < this.gridViewContactList.Columns.Count; i++)
            {
                resources.ApplyResources(this.gridViewContactList.Columns[i], this.gridViewContactList.Columns[i].Name);
            }
            for (int i = 0; i < this.panelControlContactsPage.Controls.Count; i++)
            {
                resources.ApplyResources(this.panelControlContactsPage.Controls[i], this.panelControlContactsPage.Controls[i].Name);
            }
        }

        private void cbCurentPage_SelectedIndexChanged(object sender, EventArgs e)
        {
             // The loadingISInProgress check keeps a page change made during a load from starting
             // another LoadList.
             if (!loadingISInProgress)
             {
                 LoadList();
             }
            
        }

        private void spinEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the spin editor reloads the list with its current value.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                LoadList();
            }
        }

        /// <summary>
        /// This handler reloads with no in-progress check, unlike the SelectedIndexChanged handler
        /// above.
        /// </summary>
        private void cbCurentPage_EditValueChanged(object sender, EventArgs e)
        {
            LoadList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
