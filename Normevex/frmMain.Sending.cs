/*
 * Runs the main form's send workflow, from the Send button through setting checks to starting the
 * job, and handles the buttons that pause, stop or resume it. btnSend_ItemClick checks the
 * edition's contact limit and the list, works out the sending method from the advanced settings,
 * and checks that SMTP servers or pickup folders and sender details exist. It then copies the
 * form's message fields into GlobalStaticVariable through SetMessageSetting and calls StartSending
 * on the contact list control. The Send, Pause and Stop buttons are disabled while a job runs and
 * re-enabled through UnlockControls or ActiveSendButons when a check fails or the job completes.
 * The rest of the file opens the security dialogs and saves the security switch into the advanced
 * settings.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using LansaLorActivationLib;
using MailBee.Mime;
using MailBee.SmtpMail;
using MailBee;
using System.Net.Mime;
using System.Security.Principal;
using System.Security.Permissions;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Normevex
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Nearly every failed check leaves the method early and turns Send back on. A paused job
        /// is resumed by calling this method again, so a resume repeats every check below and calls
        /// StartSending once more.
        /// </summary>
        private void btnSend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Clears the contact list control's pause flag before anything else, so that a resumed
            // job does not stay paused.
            if (jobPaused) //job is paused resume it
            {
                userControlContactsList1.jobPaused = false;
                Cursor.Current = Cursors.Default;
            }
            jobPaused = false;
            // The count comes from the contact dataset. The visible grid row count is checked
            // separately below.
            int totalContact = userControlContactsList1.totalContactInDataset();

            // The edition caps the number of contacts. For example, 600 contacts against a limit
            // of 500 stops the send; a user who answers Yes is sent to the editions web page. The
            // buttons have not been changed yet, so no unlock is needed.
            if (totalContact > ACTIVATED_EDITION.totalContacts)
            {
                if (!AppIsLoadingFromWindowsService)
                {
                    DialogResult myresult = MessageBox.Show(this, Properties.Resources.TooMuchContacts, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    if (myresult == DialogResult.Yes)
                        openWebSiteURL(Properties.Resources.WebEditions);
                }
                // Returns before Send is disabled, so the buttons stay as they were.
                return;
            }
            if (userControlContactsList1.gridViewContactList.RowCount == 0)  //List is empty
            {
                if (!AppIsLoadingFromWindowsService)
                {
                    MessageBox.Show(this, Properties.Resources.ContactListISEmpty, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return;
            }
            /// reload the settings
            GlobalStaticVariable.LoadSettings();
            // Shows the first tab of the editor and of the main tab control, so that the user sees
            // the message content while it is checked and sent.
            if (userControlHTMLeditor1 != null)
                userControlHTMLeditor1.xtraTabControlMain.SelectedTabPageIndex = 0;
            xtraTabControlMain.SelectedTabPageIndex = 0;
            //Check if sender info exist
            if (!AppIsLoadingFromWindowsService && cbFromEmail.Text.Trim() == String.Empty)
            {
                MessageBox.Show(this, Properties.Resources.FromEmailAddressIsrequired, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                UnlockControls();
                return;
            }
            // From here the job counts as started. Every failure path below has to re-enable Send,
            // which UnlockControls or ActiveSendButons does.
            btnPause.Enabled = true;
            btnStop.Enabled = true;
            btnSend.Enabled = false;
            userControlContactsList1.jobCancelled = false;

            // Works as a block that can be restarted. Continue runs everything again from reading
            // the sending method, after the user has added an SMTP server or pickup folder in a
            // dialog. Break ends the method. The closing break makes sure the loop body runs at
            // most once without a restart.
            while (true)
            {
                // When the advanced settings are not loaded, nothing inside runs and the outer
                // loop ends at once.
                if (GlobalStaticVariable.dataSetAdvanceSettings != null)
                {
                    // Pause and Stop are hidden by default. They are shown again only for the
                    // pickup directory method.
                    btnPause.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    // The stored value has to be boxed as a byte, because unboxing to another type
                    // throws. The mapping is 0 for an SMTP server, 1 for the pickup directory, and
                    // any other value for direct sending.
                    byte sendMethod = (byte)GlobalStaticVariable.dataSetAdvanceSettings.Tables[0].Rows[0]["SendingMethod"];
                    if (sendMethod == 0)
                    {
                        GlobalStaticVariable.sendMethod = SENDMETHOD.SEND_VIA_SMTP_SERVER;
                    }
                    else if (sendMethod == 1)
                    {
                        GlobalStaticVariable.sendMethod = SENDMETHOD.SEND_TO_PICKUP_DIRECTORY;
                        btnPause.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        btnStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                    else
                    {
                        GlobalStaticVariable.sendMethod = SENDMETHOD.SEND_DIRECT;
                    }
                    //check if we should send via smtp server if direct send fails
                    bool useBackupSend = false;
                    // The SMTP fallback flag is read only for direct sending. When the setting
                    // text is not a valid bool, TryParse leaves it false.
                    if (GlobalStaticVariable.sendMethod == SENDMETHOD.SEND_DIRECT)
                    {
                        bool.TryParse(GlobalStaticVariable.dataSetAdvanceSettings.Tables[0].Rows[0]["RetryWithSMTPIfDirectFail"].ToString(), out useBackupSend);
                    }
                    SetFolders();
                    // Only the SMTP and pickup methods look for queued mail. Direct sending (value
                    // 2) skips this check.
                    if (sendMethod == 0 || sendMethod == 1) // SMTP server or pickup directory
                    {
                        if (!this.AppIsLoadingFromWindowsService)
                        {//Check emails waiting for sending
                            // Counts only the files directly inside the main pickup folder. The
                            // failed folder is not counted here, although option 1 below also
                            // clears it.
                            int filesCount = Directory.GetFiles(GlobalStaticVariable.AppPickUpMain).Length;
                            if (filesCount > 0)
                            {
                                bool continueWorking;
                                using (dlgQueuedFolderIsNotEmpty dlg = new dlgQueuedFolderIsNotEmpty())
                                {
                                    // Option 0 opens the queue manager to finish the old queue and
                                    // cancels this send. Option 1 deletes the queued and failed
                                    // mail and goes on. Option 2 goes on and leaves the old files
                                    // in place. Option 3, any other index, or closing the dialog
                                    // cancels the send.
                                    if (dlg.ShowDialog(this) == DialogResult.OK)
                                    {
                                        switch (dlg.radioGroup1.SelectedIndex)
                                        {
                                            case 0: //Continue sending queued emails
                                                iToolMessageQueueManager_ItemClick(null, null);
                                                continueWorking = false;
                                                break;
                                            case 1: //delete queued emails
                                                DeleteQueuedEmails(GlobalStaticVariable.AppPickUpMain);
                                                DeleteQueuedEmails(GlobalStaticVariable.AppPickUpMainFailed);
                                                continueWorking = true;
                                                break;
                                            case 2:
                                                continueWorking = true;
                                                break;
                                            case 3:
                                                continueWorking = false;
                                                break;
                                            default:
                                                continueWorking = false;
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        continueWorking = false;
                                    }
                                }
                                // Break leaves the outer loop, so the new send is abandoned and
                                // Send is enabled again.
                                if (!continueWorking)
                                {
                                    UnlockControls();
                                    break;
                                }
                            }
                        }
                    }
                    // Covers the SMTP method, and also direct sending when the retry-with-SMTP
                    // setting is true; in that case the SMTP servers are checked too. Direct
                    // sending without the fallback goes to the else branch, which checks only the
                    // pickup method, so it starts with no server checks at all.
                    if (sendMethod == 0 || useBackupSend)
                    {
                        //get a list of SMTP servers
                        // At least one SMTP server must exist
                        GlobalStaticVariable.LoadSMTPServerzSettings();
                        // With no servers, the user gets up to two chances to add one. Whenever a
                        // server exists after a dialog, continue restarts the whole check so the
                        // new setting is read. Refusing or adding nothing ends the send. In
                        // service mode, both the second chance and the restart after the first
                        // dialog are skipped.
                        if (GlobalStaticVariable.dataSetSMTPServerSetting.SMTPServersSetting.Rows.Count == 0)
                        {
                            if (MessageBox.Show(this, Properties.Resources.SMTPServertIsNotSet, Properties.Resources.SMTPServerNotSetTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                SetSMTPServer();
                                if (GlobalStaticVariable.dataSetSMTPServerSetting.SMTPServersSetting.Rows.Count == 0)
                                {
                                    if (MessageBox.Show(this, Properties.Resources.SMTPServerNotSetFinalError, Properties.Resources.SMTPServerNotSetTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        if (!AppIsLoadingFromWindowsService)
                                        {
                                            SetSMTPServer();
                                            if (GlobalStaticVariable.dataSetSMTPServerSetting.SMTPServersSetting.Rows.Count > 0)
                                            {
                                                //Restart
                                                continue;
                                            }
                                            else
                                            {
                                                UnlockControls();
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            UnlockControls();
                                            break;
                                        }

                                    }
                                    else
                                    {
                                        UnlockControls();
                                        break;
                                    }
                                }
                                else
                                {
                                    if (!AppIsLoadingFromWindowsService)
                                    {
                                        if (GlobalStaticVariable.dataSetSMTPServerSetting.SMTPServersSetting.Rows.Count > 0)
                                        {
                                            //Restart
                                            continue;
                                        }
                                        else
                                        {
                                            UnlockControls();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        UnlockControls();
                                        break;
                                    }

                                }

                            }
                        }
                        // Check if ech server has sender information
                        string serverWithoutUserINFo = String.Empty;
                        // Gathers one line per missing field into a single message instead of
                        // stopping at the first server.
                        bool serverSenderInfoIsREquired = false;
                        // Becomes true as soon as any server has its own sender details. The
                        // global sender name check after the loop is then skipped for all servers,
                        // including those that use the global details.
                        bool useGlobalsenderInfoOrAllServer = false;
                        // Advances in step with the foreach, so Rows[indexe] is always the same
                        // row as serverRow.
                        int indexe = 0;
                        foreach (DataRow serverRow in GlobalStaticVariable.dataSetSMTPServerSetting.SMTPServersSetting.Rows)
                        {
                            string serverURL = serverRow.Table.Rows[indexe]["SMTPServerAddress"].ToString();
                            string name = serverRow.Table.Rows[indexe]["YourName"].ToString();
                            bool useSenderInfo = false;
                            // A missing or non-bool value in SpecifySenderInformationForThisServer
                            // leaves this false, so the server is treated as one that uses the
                            // form's sender details.
                            bool.TryParse(serverRow.Table.Rows[indexe]["SpecifySenderInformationForThisServer"].ToString(), out useSenderInfo);
                            if (useSenderInfo)
                            {
                                string email = serverRow.Table.Rows[indexe]["YourEmailAddress"].ToString();
                                if (String.IsNullOrEmpty(email))
                                {
                                    // Each missing field adds one line, so a server that lacks
                                    // both its email and its name shows up twice.
                                    serverWithoutUserINFo += String.Format(Properties.Resources.ServerSenderNameIsRequired, serverURL + Environment.NewLine);
                                    serverSenderInfoIsREquired = true;
                                }
                                if (String.IsNullOrEmpty(name))
                                {
                                    serverWithoutUserINFo += String.Format(Properties.Resources.ServerSenderNameIsRequired, serverURL + Environment.NewLine);
                                    serverSenderInfoIsREquired = true;
                                }
                                useGlobalsenderInfoOrAllServer = true;
                            }
                            else
                            {
                                // A server that uses the form's sender details needs a From
                                // address. The first such server with an empty address ends the
                                // method, and this message is shown even in service mode.
                                if (cbFromEmail.Text.Trim() == String.Empty)
                                {
                                    MessageBox.Show(this, Properties.Resources.FromEmailAddressIsrequired, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    UnlockControls();
                                    return;
                                }
                            }
                            indexe += 1;
                        }
                        // Shows the collected list of servers in one box, then ends the send.
                        if (serverSenderInfoIsREquired)
                        {
                            MessageBox.Show(this, Properties.Resources.smtp10ServerSenderInfoIsRequired + serverWithoutUserINFo, Properties.Resources.smtp10ServerSenderInfoIsRequiredTtile, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            UnlockControls();
                            break;
                        }
                        // When no server has its own details, the form's sender name and address
                        // must both be filled in. SenderInfoIsRequired shows the message itself
                        // and re-enables the buttons.
                        if (!useGlobalsenderInfoOrAllServer)
                        {
                            //check the Global Sender info
                            if (SenderInfoIsRequired())
                            {
                                UnlockControls();
                                break;
                            }
                        }
                    }
                    else
                    {
                        //1. Pickup directory check
                        if (GlobalStaticVariable.sendMethod == SENDMETHOD.SEND_TO_PICKUP_DIRECTORY)
                        {
                            // Reloads the folders from storage so that the count reflects the
                            // current settings.
                            GlobalStaticVariable.LoadPickUpDirectoriesSettings();
                            // Works like the SMTP server prompt: up to two chances to add a
                            // folder, a restart through continue when one exists, and an end to
                            // the send otherwise.
                            if (GlobalStaticVariable.dataSetPickDirectories.PickDirectories.Rows.Count == 0)
                            {
                                if (MessageBox.Show(this, Properties.Resources.PickUpIsNotSet, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    SetPickUpDirectory();
                                    if (GlobalStaticVariable.dataSetPickDirectories.PickDirectories.Rows.Count == 0)
                                    {
                                        if (MessageBox.Show(this, Properties.Resources.PickUpIsNotSetFinal, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                        {
                                            if (!AppIsLoadingFromWindowsService)
                                            {
                                                SetPickUpDirectory();
                                                if (GlobalStaticVariable.dataSetPickDirectories.PickDirectories.Rows.Count > 0)
                                                {
                                                    //Restart
                                                    continue;
                                                }
                                                else
                                                {
                                                    UnlockControls();
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                UnlockControls();
                                                break;
                                            }

                                        }
                                        else
                                        {
                                            UnlockControls();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (!AppIsLoadingFromWindowsService)
                                        {
                                            if (GlobalStaticVariable.dataSetPickDirectories.PickDirectories.Rows.Count > 0)
                                            {
                                                //Restart
                                                continue;
                                            }
                                            else
                                            {
                                                UnlockControls();
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            UnlockControls();
                                            break;
                                        }

                                    }
                                    // Not reached: every answer above leaves with break or
                                    // continue, so the send never goes on with zero folders.
                                    btnPause.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                    btnStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                }
                                else
                                {
                                    UnlockControls();
                                    break;
                                }

                            }
                            // Runs the same sender-detail check as for SMTP servers, on the pickup
                            // folder rows. These rows use the columns UserSenderInfo and
                            // FromEmailAddress instead.
                            string serverWithoutUserINFo = String.Empty;
                            bool serverSenderInfoIsREquired = false;
                            bool useGlobalsenderInfoOrAllServer = false;
                            int indexe = 0;
                            foreach (DataRow serverRow in GlobalStaticVariable.dataSetPickDirectories.PickDirectories.Rows)
                            {
                                string directoryPath = serverRow.Table.Rows[indexe]["DirectotyPath"].ToString();
                                // Each configured folder must exist at send time. The first
                                // missing folder stops the send.
                                if (!System.IO.Directory.Exists(directoryPath))
                                {
                                    MessageBox.Show(this, Properties.Resources.FolderNotExist, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    UnlockControls();
                                    return;
                                }
                                string name = serverRow.Table.Rows[indexe]["YourName"].ToString();
                                bool useSenderInfo = false;
                                bool.TryParse(serverRow.Table.Rows[indexe]["UserSenderInfo"].ToString(), out useSenderInfo);
                                if (useSenderInfo) //Sender InFo Specifc for this
                                {
                                    string email = serverRow.Table.Rows[indexe]["FromEmailAddress"].ToString();
                                    if (String.IsNullOrEmpty(email))
                                    {
                                        serverWithoutUserINFo += String.Format(Properties.Resources.ServerSenderNameIsRequired, directoryPath + Environment.NewLine);
                                        serverSenderInfoIsREquired = true;
                                    }
                                    if (String.IsNullOrEmpty(name))
                                    {
                                        serverWithoutUserINFo += String.Format(Properties.Resources.ServerSenderNameIsRequired, directoryPath + Environment.NewLine);
                                        serverSenderInfoIsREquired = true;
                                    }
                                    // As in the SMTP loop, one folder with its own details is
                                    // enough to skip the global sender check for all folders.
                                    useGlobalsenderInfoOrAllServer = true;
                                }
                                else //Global Sender Info
                                {
                                    if (cbFromEmail.Text.Trim() == String.Empty)
                                    {
                                        MessageBox.Show(this, Properties.Resources.FromEmailAddressIsrequired, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        UnlockControls();
                                        return;
                                    }
                                }
                                indexe += 1;
                            }
                            if (serverSenderInfoIsREquired)
                            {
                                MessageBox.Show(this, Properties.Resources.smtp10ServerSenderInfoIsRequired + serverWithoutUserINFo, Properties.Resources.smtp10ServerSenderInfoIsRequiredTtile, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                UnlockControls();
                                // Return and break have the same effect here: the method ends with
                                // the buttons unlocked.
                                return;
                            }
                            if (!useGlobalsenderInfoOrAllServer)
                            {
                                //check other sender info
                                if (SenderInfoIsRequired())
                                {
                                    this.ActiveSendButons();
                                    break;
                                }
                            }
                        }

                    }
                    // This inner loop runs exactly once, because the break at its end is reached
                    // on every path. It only scopes the limit check and the start of the send.
                    while (true)
                    {
                        //Check for maximum contact per send and version
                        byte xMailerUsed = 1;
                        // MaximunContactPerVersionSend returning true means the edition's per-send
                        // limit has been reached. Nothing is sent then, and both loops end.
                        if (!userControlContactsList1.MaximunContactPerVersionSend())
                        {
                            // the limit is not reach
                            try
                            {
                                // Errors while reading the X-Mailer setting are ignored.
                                // XMailerToUse then keeps whatever value it held before.
                                try
                                {
                                    // A value of 1 clears the X-Mailer header value, 2 uses the
                                    // custom text from the settings, and any other value uses
                                    // DefaultXMailer.
                                    xMailerUsed = (byte)GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings.Rows[0]["XMailerToUse"];
                                    if (xMailerUsed == 1)
                                    {
                                        GlobalStaticVariable.XMailerToUse = null;
                                    }
                                    else if (xMailerUsed == 2)
                                    {
                                        GlobalStaticVariable.XMailerToUse = GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings.Rows[0]["CustomXMailer"].ToString();
                                    }
                                    else
                                    {
                                        GlobalStaticVariable.XMailerToUse = GlobalStaticVariable.DefaultXMailer;
                                    }
                                }
                                catch
                                {

                                }
                                int messageBlock = 100;
                                // TryParse writes 0 when parsing fails, which overwrites the
                                // starting value of 100. The zero check then restores it: "abc"
                                // gives 0 and then 100, while "250" stays 250.
                                int.TryParse(GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings.Rows[0]["TotalMSGGenerationPerBlock"].ToString(), out messageBlock);
                                if (messageBlock == 0)
                                    messageBlock = 100;
                                GlobalStaticVariable.TotaMessageToGeneratePerBlock = messageBlock;
                                int pausePerBlock = 0;
                                // A value that fails to parse gives a pause of 0.
                                int.TryParse(GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings.Rows[0]["MSGGenerationBlockPause"].ToString(), out pausePerBlock);
                                GlobalStaticVariable.TotaMessageToGeneratePerBlockPause = pausePerBlock;
                                // Copies the form's sender, subject, body, priority and
                                // attachments into the globals before StartSending runs, so the
                                // job uses what is on screen now.
                                SetMessageSetting();
                                // Applies any pending changes in the sending settings control
                                // before the job starts.
                                if (userControlSendingSettings1 != null)
                                {
                                    userControlSendingSettings1.ApplyChanges();
                                }
                                //send
                                userControlContactsList1.StartSending();
                                Cursor.Current = Cursors.WaitCursor;
                                // The queue manager is opened only for direct and SMTP sending.
                                // Pickup sending does not open it, and its Pause and Stop buttons
                                // stay visible.
                                if (GlobalStaticVariable.sendMethod == SENDMETHOD.SEND_DIRECT || GlobalStaticVariable.sendMethod == SENDMETHOD.SEND_VIA_SMTP_SERVER)
                                {
                                    iToolMessageQueueManager_ItemClick(null, null);
                                }
                                Cursor.Current = Cursors.Default;
                            }
                            catch (Exception ex)
                            {
                                Cursor.Current = Cursors.Default;
                                MessageBox.Show(ex.Message);
                                UnlockControls();
                            }
                        }
                        break;
                    }
                }
                break;
            }
        }
        /// <summary>
        /// Puts the buttons into the idle state, the same state that UnlockControls sets.
        /// </summary>
        private void EnableSendButtons()
        {
            btnPause.Enabled = false;
            btnStop.Enabled = false;
            btnSend.Enabled = true;
        }
        /// <summary>
        /// Fills the GlobalStaticVariable message fields from the form's controls. It is called
        /// just before StartSending.
        /// </summary>
        private void SetMessageSetting()
        {
            GlobalStaticVariable.fromEmail = cbFromEmail.Text;
            GlobalStaticVariable.replyEmail = cbReplyEmail.Text;
            // Indexes 0 to 4 map to the sensitivity values shown. Any other index leaves the
            // previous value in place.
            switch (sentivityComboBoxEdit.SelectedIndex)
            {
                case 0:
                    GlobalStaticVariable.MessageSentivity = MailBee.Mime.MailSensitivity.None;
                    break;
                case 1:
                    GlobalStaticVariable.MessageSentivity = MailBee.Mime.MailSensitivity.Confidential;
                    break;
                case 2:
                    GlobalStaticVariable.MessageSentivity = MailBee.Mime.MailSensitivity.Personal;
                    break;
                case 3:
                    GlobalStaticVariable.MessageSentivity = MailBee.Mime.MailSensitivity.Private;
                    break;
                case 4:
                    GlobalStaticVariable.MessageSentivity = MailBee.Mime.MailSensitivity.Company;
                    break;
            }
            // Indexes 0 to 5 map to None, then Highest down to Lowest. Any other index leaves the
            // previous priority in place.
            switch (priorityComboBoxEdit.SelectedIndex)
            {
                case 0:
                    GlobalStaticVariable.MessagePriority = MailBee.Mime.MailPriority.None;
                    break;
                case 1:
                    GlobalStaticVariable.MessagePriority = MailBee.Mime.MailPriority.Highest;
                    break;
                case 2:
                    GlobalStaticVariable.MessagePriority = MailBee.Mime.MailPriority.High;
                    break;
                case 3:
                    GlobalStaticVariable.MessagePriority = MailBee.Mime.MailPriority.Normal;
                    break;
                case 4:
                    GlobalStaticVariable.MessagePriority = MailBee.Mime.MailPriority.Low;
                    break;
                case 5:
                    GlobalStaticVariable.MessagePriority = MailBee.Mime.MailPriority.Lowest;
                    break;
            }
            GlobalStaticVariable.LoadCustomHeaderSettings();
            GlobalStaticVariable.ConfirmReadEmailIsEnable = checkEditReadOnServer.Checked;
            GlobalStaticVariable.ConfirmReadReceiptEmailIsEnable = checkEditReadReceipt.Checked;
            GlobalStaticVariable.ConfirmReadEmail = confirmReadTextEdit.Text.Trim();
            GlobalStaticVariable.ConfirmReadReceiptEmail = confirmReceiptTextEdit.Text.Trim();
            GlobalStaticVariable.Organization = organizationTextEdit.Text.Trim();
            GlobalStaticVariable.logFilePath = mySettings.LogFilePath; //Application Log File path
            GlobalStaticVariable.advaceLogIsEnable = mySettings.EnableAdvanceSendingLog;
            // Stays empty unless the checkbox is ticked and an address has been typed.
            String bounceBackAddress;
            bounceBackAddress = String.Empty;
            if (checkEditSendBounceBack.Checked && !String.IsNullOrEmpty(txtSendBounceBackTo.Text.Trim()))
            {
                bounceBackAddress = txtSendBounceBackTo.Text.Trim();
            }
            GlobalStaticVariable.sendBounceBackTo = bounceBackAddress;
            // Tests the reply box only after replyEmail has been assigned, so an empty reply
            // address falls back to the From address.
            if (string.IsNullOrEmpty(cbReplyEmail.Text.Trim()))
            {
                GlobalStaticVariable.replyEmail = GlobalStaticVariable.fromEmail;
            }
            GlobalStaticVariable.senderName = txtFromName.Text;
            GlobalStaticVariable.subject = txtSubject.Text;
            // The attachment list is rebuilt on every call, so removed attachments are not kept.
            GlobalStaticVariable.attachedFile = new ArrayList();
            if (this.dataSetAttachments != null && this.dataSetAttachments.Attachments.Rows.Count > 0)
            {
                for (int i = 0; i < dataSetAttachments.Attachments.Rows.Count; i++)
                {
                    string attachFileUri = dataSetAttachments.Attachments.Rows[i]["AttachmentFile"].ToString();
                    GlobalStaticVariable.attachedFile.Add(attachFileUri);
                }
            }
            // When the plain text body is empty, it is first built from the editor, so the text
            // part is never left blank because it was not generated.
            if (string.IsNullOrEmpty(userControlHTMLeditor1.memoEditTextVersion.Text.Trim()))
            {
                userControlHTMLeditor1.GetTextVersionFromEditor();
            }
            GlobalStaticVariable.textMessage = userControlHTMLeditor1.memoEditTextVersion.Text.Trim();

            // Index 0 means HTML, and the HTML source is read from the editor. Otherwise the
            // format is 1 and htmlMessage keeps whatever it held before.
            if (cbFormat.SelectedIndex == 0)
            {
                GlobalStaticVariable.messageFormat = 0; //HTMLformat
                GlobalStaticVariable.htmlMessage = userControlHTMLeditor1.GetHtmlSourceFromEditor();
            }
            else
            {
                GlobalStaticVariable.messageFormat = 1;
            }
        }
        /// <summary>
        /// Reloads the contact list and turns its filter option on only when the queue manager has
        /// no job pending. This way a list that is still being worked through is not refreshed
        /// mid-job.
        /// </summary>
        private void dlgEmailQueueManager1_SendCompleted(object sender, EventArgs e)
        {
            if (!dlgEmailQueueManager1.jobIsPending)
            {
                userControlContactsList1.LoadList();
                userControlContactsList1.SetFilterOPtionOnOrOff(true);
            }
        }
        /// <summary>
        /// Re-enables Send and disables Pause and Stop when the contact list reports that the job
        /// has finished.
        /// </summary>
        private void userControlContactsList1_jobComleted(object sender, EventArgs e)
        {
            UnlockControls();
        }

        /// <summary>
        /// The stop, start and pause handlers below pass the command to the queue manager, and only
        /// if it exists and has not been disposed.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (dlgEmailQueueManager1 != null && !dlgEmailQueueManager1.IsDisposed)
            {
                dlgEmailQueueManager1.Stop();
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (dlgEmailQueueManager1 != null && !dlgEmailQueueManager1.IsDisposed)
            {
                dlgEmailQueueManager1.Start();
            }
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            if (dlgEmailQueueManager1 != null && !dlgEmailQueueManager1.IsDisposed)
            {
                dlgEmailQueueManager1.Pause();
            }
        }

        /// <summary>
        /// Puts the buttons into the idle state: Send enabled, Pause and Stop disabled.
        /// </summary>
        private void UnlockControls()
        {
            btnPause.Enabled = false;
            btnStop.Enabled = false;
            btnSend.Enabled = true;
        }

        /// <summary>
        /// Returns true when the sender name or the From address on the form is empty. The name is
        /// checked first, so only one message is shown. The message is suppressed in service mode.
        /// In either case the buttons are reset and the contact list tab is shown.
        /// </summary>
        private bool SenderInfoIsRequired()
        {
            bool yesShow = false;
            if (txtFromName.Text.Trim() == String.Empty)
            {
                if (!AppIsLoadingFromWindowsService)
                {
                    MessageBox.Show(this, Properties.Resources.SenderNameError, Properties.Resources.SenderNameErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                ActiveSendButons();
                yesShow = true;
            }
            else
                if (cbFromEmail.Text.Trim() == String.Empty)
                {
                    if (!AppIsLoadingFromWindowsService)
                    {
                        MessageBox.Show(this, Properties.Resources.SenderEmailError, Properties.Resources.SenderEmailErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    ActiveSendButons();
                    yesShow = true;
                }

            return yesShow;
        }
        /// <summary>
        /// Restores the idle button state and switches to the contact list tab.
        /// </summary>
        private void ActiveSendButons()
        {
            btnSend.Enabled = true;
            btnPause.Enabled = false;
            btnStop.Enabled = false;
            xtraTabControlMain.SelectedTabPage = xtraTabPageContactList;
        }

        /// <summary>
        /// Shows the SMTP server dialog as a modal window and reloads the server settings
        /// afterwards. This lets the caller recheck the row count and see any server just added.
        /// </summary>
        private void SetSMTPServer()
        {
            Cursor.Current = Cursors.WaitCursor;
            using (SendingSettings.dlgSMTPServerSettings dlgSmtp = new Normevex.SendingSettings.dlgSMTPServerSettings())
            {
                dlgSmtp.ShowDialog(this);
            }
            GlobalStaticVariable.LoadSMTPServerzSettings();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Shows the pickup folder dialog as a modal window and reloads the folder settings
        /// afterwards, so the caller's row count check sees the change.
        /// </summary>
        private void SetPickUpDirectory()
        {
            Cursor.Current = Cursors.WaitCursor;
            using (SendingSettings.dlgPickUpDirectorySettings dlgPick = new Normevex.SendingSettings.dlgPickUpDirectorySettings())
            {
                dlgPick.ShowDialog(this);
            }
            GlobalStaticVariable.LoadPickUpDirectoriesSettings();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Sets the pause flag on both the form and the contact list control. Send stays enabled,
        /// because clicking it resumes the job through btnSend_ItemClick.
        /// </summary>
        private void btnPause_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            jobPaused = userControlContactsList1.jobPaused = true;
            btnPause.Enabled = false;
            btnStop.Enabled = true;
            btnSend.Enabled = true;
        }
        /// <summary>
        /// Sets the cancel flag that the contact list control reads. The Pause and Stop buttons are
        /// hidden until the next send shows them again for the pickup method.
        /// </summary>
        private void btnStop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            userControlContactsList1.jobCancelled = true;
            btnPause.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnSend.Enabled = true;
            btnPause.Enabled = false;
            btnStop.Enabled = false;
        }

        /// <summary>
        /// DoEvents processes pending window messages before the wait cursor and the dialog appear.
        /// The security level is applied again once the dialog closes, whether or not anything
        /// changed.
        /// </summary>
        private void iSecurityLvel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            using (dlgAppFeatureSecurityGroup dlg = new dlgAppFeatureSecurityGroup())
            {
                dlg.ShowDialog(this);
                ApplySecurityLevel();
            }
            Cursor.Current = Cursors.Default;
        }

        private void iSecurityUsers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            using (dlgAppUsers dlg = new dlgAppUsers())
            {
                dlg.ShowDialog(this);
                ApplySecurityLevel();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the profile for the user name in the first row of the user list. Nothing happens
        /// when no user list has been loaded.
        /// </summary>
        private void iSecurityUserProfile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            if (GlobalStaticVariable.dataSetUserList != null)
            {
                string userName = GlobalStaticVariable.dataSetUserList.UserList.Rows[0]["UserName"].ToString();
                Cursor.Current = Cursors.WaitCursor;
                using (dlgAppUserProfile dlg = new dlgAppUserProfile(userName))
                {
                    dlg.ShowDialog(this);
                }
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// The four security menu items follow the checkbox. The profile item stays disabled when
        /// no users exist yet. The new state is written into the advanced settings and saved at
        /// once.
        /// </summary>
        private void iSecurityEnable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (iSecurityEnable.Checked == false)
            {
                MessageBox.Show(this, Properties.Resources.SecurtyRemoved, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            iSecurityLogin.Enabled = iSecurityEnable.Checked;
            iSecurityLvel.Enabled = iSecurityEnable.Checked;
            iSecurityUserProfile.Enabled = iSecurityEnable.Checked;
            iSecurityUsers.Enabled = iSecurityEnable.Checked;
            if (GlobalStaticVariable.dataSetUserList == null) //No user yet
            {
                iSecurityUserProfile.Enabled = false;
            }
            if (iSecurityEnable.Checked)
            {
                MessageBox.Show(this, Properties.Resources.SecurityWillBeActive, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings.Rows[0]["EnableSecurity"] = iSecurityEnable.Checked;
            GlobalStaticVariable.SaveSettings();
        }

        /// <summary>
        /// Runs the activation flow with the wait cursor showing.
        /// </summary>
        private void iHelpActivateApp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            RegisterNow();
            Cursor.Current = Cursors.Default;
        }

    }
}
