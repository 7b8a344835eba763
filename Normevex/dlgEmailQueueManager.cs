using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LansaLorActivationLib;
using MailBee.Mime;
using MailBee.SmtpMail;

namespace Normevex.EmailQueue
{
    /// <summary>
    /// Lists the .eml files queued in GlobalStaticVariable.AppPickUpMain and delivers them on a
    /// worker by the sending method of AdvanceSettings: through the active SMTP servers, handed in
    /// turn to the active pick-up folders, or straight to the recipient's domain (then the SMTP
    /// servers when RetryWithSMTPIfDirectFail is set). A delivered file is deleted and its
    /// contact's TotalSent and LastDateSend are updated; a failed one goes to AppPickUpMainFailed.
    /// frmMain wires btnStart, btnPause and btnStop to Start, Pause and Stop.
    /// </summary>
    public class dlgEmailQueueManager : XtraForm
    {
        /// <summary>
        /// Ordinal handed to UpdateContactListPart1 with the value 1 for each delivered message.
        /// </summary>
        const int TotalSentOrdinal = 30;
        public SimpleButton btnStart = new SimpleButton();
        public SimpleButton btnPause = new SimpleButton();
        public SimpleButton btnStop = new SimpleButton();
        SimpleButton btnDelete = new SimpleButton();
        SimpleButton btnClose = new SimpleButton();
        ListBoxControl listQueue = new ListBoxControl();
        LabelControl lblStatus = new LabelControl();
        BackgroundWorker worker = new BackgroundWorker();
        readonly bool startNow;
        /// <summary>
        /// Volatile because Pause, Stop and Start set these on the UI thread while the worker's
        /// loop reads them.
        /// </summary>
        volatile bool paused, stopped;
        /// <summary>True while messages are being sent or are left in the queue.</summary>
        public bool jobIsPending;
        /// <summary>Raised when the worker ends (queue done, stopped or failed).</summary>
        public event EventHandler SendCompleted;

        public dlgEmailQueueManager(bool startNow)
        {
            this.startNow = startNow;
            btnStart.Text = "Start";
            btnPause.Text = "Pause";
            btnStop.Text = "Stop";
            btnDelete.Text = "Delete";
            btnDelete.Click += delegate { DeleteSelected(); };
            btnClose.Text = "Close";
            btnClose.DialogResult = DialogResult.Cancel;
            CancelButton = btnClose;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.AutoSize = true;
            buttons.Controls.AddRange(new Control[] { btnStart, btnPause, btnStop, btnDelete, btnClose });
            listQueue.Dock = DockStyle.Fill;
            listQueue.SelectionMode = SelectionMode.MultiExtended;
            listQueue.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Delete) DeleteSelected(); };
            lblStatus.Dock = DockStyle.Top;
            Controls.Add(listQueue);
            Controls.Add(lblStatus);
            Controls.Add(buttons);
            worker.WorkerReportsProgress = true;
            worker.DoWork += delegate { SendQueue(); };
            worker.ProgressChanged += delegate (object s, ProgressChangedEventArgs e)
            {
                // Progress can still arrive after the form has closed, since Stop only takes
                // effect between messages.
                if (!IsDisposed)
                {
                    LoadQueue();
                    lblStatus.Text = (string)e.UserState;
                }
            };
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            Text = "Queue manager";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(480, 320);
            LoadQueue();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (startNow)
            {
                Start();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing only asks the worker to stop; it ends after the message in hand, and the
            // handlers check IsDisposed.
            Stop();
            base.OnFormClosing(e);
        }

        /// <summary>Starts sending the queue, or resumes it when paused.</summary>
        public void Start()
        {
            // Cleared before the IsBusy test so that Start resumes a paused run instead of
            // starting a second worker.
            paused = false;
            if (worker.IsBusy)
            {
                return;
            }
            // Settings are reloaded on every run, so the worker sends with what the settings
            // dialogs last saved.
            stopped = false;
            jobIsPending = true;
            GlobalStaticVariable.LoadSettings();
            GlobalStaticVariable.LoadSMTPServerzSettings();
            GlobalStaticVariable.LoadPickUpDirectoriesSettings();
            worker.RunWorkerAsync();
        }

        public void Pause()
        {
            paused = true;
        }

        public void Stop()
        {
            stopped = true;
            // Paused is cleared as well, so a worker waiting in the pause loop wakes and leaves
            // the queue.
            paused = false;
        }

        void LoadQueue()
        {
            // A missing queue folder shows an empty list instead of throwing.
            listQueue.DataSource = Directory.Exists(GlobalStaticVariable.AppPickUpMain) ? QueuedFiles().Select(Path.GetFileName).ToArray() : new string[0];
            lblStatus.Text = String.Format("{0} message(s) queued", listQueue.ItemCount);
        }

        static string[] QueuedFiles()
        {
            return Directory.GetFiles(GlobalStaticVariable.AppPickUpMain, "*.eml");
        }

        void DeleteSelected()
        {
            foreach (object name in listQueue.SelectedItems)
            {
                File.Delete(Path.Combine(GlobalStaticVariable.AppPickUpMain, name.ToString()));
            }
            LoadQueue();
        }

        void SendQueue()
        {
            DataRow settings = GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings.Rows[0];
            byte method = (byte)settings["SendingMethod"];
            List<string> pickFolders = GlobalStaticVariable.dataSetPickDirectories.PickDirectories.Rows.Cast<DataRow>()
                .Where(r => true.Equals(r["IsActive"])).Select(r => r["DirectotyPath"].ToString()).ToList();
            int sent = 0, failed = 0;
            // The file list is read once per run; messages queued after that wait for the next
            // Start.
            foreach (string file in QueuedFiles())
            {
                // Pause and Stop are honoured only between messages; a message being sent is
                // finished first.
                while (paused && !stopped)
                {
                    Thread.Sleep(200);
                }
                if (stopped)
                {
                    break;
                }
                string to = "", error = null;
                try
                {
                    using (MailMessage msg = new MailMessage())
                    {
                        msg.LoadMessage(file);
                        // Only the first To mailbox is used, both as the contact to update and for
                        // the direct domain. A message with no To throws here and is treated as
                        // failed, with to left as "".
                        to = MimeKit.InternetAddressList.Parse(msg.To.AsString).Mailboxes.First().Address;
                        if (method == (byte)SENDMETHOD.SEND_TO_PICKUP_DIRECTORY)
                        {
                            if (pickFolders.Count == 0)
                            {
                                throw new InvalidOperationException(Properties.Resources.PickUpIsNotSet);
                            }
                            // Folders take turns by the count of delivered messages: with 3
                            // folders the 1st, 2nd and 3rd go to folders 0, 1 and 2, and the 4th
                            // to folder 0. A failure does not advance the turn. A file of the same
                            // name is overwritten.
                            File.Copy(file, Path.Combine(pickFolders[sent % pickFolders.Count], Path.GetFileName(file)), true);
                        }
                        else
                        {
                            Smtp smtp = new Smtp();
                            smtp.Message = msg;
                            if (method == (byte)SENDMETHOD.SEND_DIRECT)
                            {
                                smtp.SmtpServers.Add(new SmtpServer { Name = to.Substring(to.IndexOf('@') + 1) });
                            }
                            // The active SMTP servers are appended after the direct entry. For
                            // every method other than direct, they are the only servers.
                            if (method != (byte)SENDMETHOD.SEND_DIRECT || true.Equals(settings["RetryWithSMTPIfDirectFail"]))
                            {
                                smtp.SmtpServers.AddRange(SmtpServers());
                            }
                            smtp.Send();
                        }
                    }
                    // The file leaves the queue only after the copy or Send returned without an
                    // exception.
                    File.Delete(file);
                    sent++;
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                    failed++;
                    string failedFile = Path.Combine(GlobalStaticVariable.AppPickUpMainFailed, Path.GetFileName(file));
                    // Clears an earlier failure of the same name, because File.Move throws when
                    // the target exists.
                    File.Delete(failedFile);
                    File.Move(file, failedFile);
                }
                // The contact is updated on success and on failure alike.
                UpdateContact(to, error);
                // The percentage is unused; the status text travels in UserState.
                worker.ReportProgress(0, String.Format("{0} sent, {1} failed", sent, failed));
            }
        }

        /// <summary>The active servers of SMTPServersSetting; passwords are stored encrypted with LoginPass.</summary>
        static List<SmtpServer> SmtpServers()
        {
            List<SmtpServer> servers = new List<SmtpServer>();
            foreach (DataRow r in GlobalStaticVariable.dataSetSMTPServerSetting.SMTPServersSetting.Rows)
            {
                // Only an explicit false skips a server; a null ServerIsActive counts as active.
                if (false.Equals(r["ServerIsActive"]))
                {
                    continue;
                }
                SmtpServer server = new SmtpServer();
                server.Name = r["SMTPServerAddress"].ToString();
                if (!r.IsNull("Port"))
                {
                    server.Port = (int)r["Port"];
                }
                if (true.Equals(r["RequiredAuthentication"]))
                {
                    server.AccountName = r["UserName"].ToString();
                    server.Password = StringAndFileCrypto.Decrypt(r["ServerPassword"].ToString(), Properties.Settings.Default.LoginPass);
                }
                // The SSL mode applies only when UseSSL is on and a mode is stored.
                if (true.Equals(r["UseSSL"]) && !r.IsNull("SSLMode"))
                {
                    server.SslMode = (SslStartupMode)(int)r["SSLMode"];
                }
                if (true.Equals(r["ActiveTimeOut"]) && !r.IsNull("TimeOut"))
                {
                    // The column holds seconds and Timeout takes milliseconds, e.g. 30 becomes
                    // 30000.
                    server.Timeout = (int)r["TimeOut"] * 1000;
                }
                if (true.Equals(r["ActiveHelloDomain"]))
                {
                    server.HelloDomain = r["HelloDomain"].ToString();
                }
                servers.Add(server);
            }
            return servers;
        }

        /// <summary>Counts a delivery for the contact (or marks it failed) and logs it when the sending log is on.</summary>
        static void UpdateContact(string to, string error)
        {
            DBFieldListToUpdate contact = new DBFieldListToUpdate();
            contact.emailAddress = to;
            if (error == null)
            {
                contact.fields.Add(new DBFieldToUpdate { dbOrdinal = TotalSentOrdinal, fieldvalue = 1 });
                contact.fields.Add(new DBFieldToUpdate { dbOrdinal = (int)ENUMContactFieldName.LastSentDate, fieldvalue = DateTime.Now });
            }
            else
            {
                contact.fields.Add(new DBFieldToUpdate { dbOrdinal = (int)ENUMContactFieldName.SendingStatus, fieldvalue = Properties.Resources.SendStatusFailed });
            }
            SQLCEDataUtilitesClass.UpdateContactListPart1(ref contact);
            if (GlobalStaticVariable.advaceLogIsEnable && !String.IsNullOrEmpty(GlobalStaticVariable.logFilePath))
            {
                // One line per message: time, address, then the error text or "OK", separated by
                // tabs.
                File.AppendAllText(GlobalStaticVariable.logFilePath, String.Format("{0:u}\t{1}\t{2}{3}", DateTime.Now, to, error ?? "OK", Environment.NewLine));
            }
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Recomputed from the folder, so it stays true when a run was stopped early or left
            // files behind.
            jobIsPending = Directory.Exists(GlobalStaticVariable.AppPickUpMain) && QueuedFiles().Length > 0;
            if (!IsDisposed)
            {
                LoadQueue();
                // Errors here come from outside the per-message catch, such as reading the
                // settings row.
                if (e.Error != null)
                {
                    lblStatus.Text = e.Error.Message;
                }
            }
            if (SendCompleted != null)
            {
                // Raised even after the form was disposed, so frmMain learns the run has ended.
                SendCompleted(this, EventArgs.Empty);
            }
        }
    }
}
