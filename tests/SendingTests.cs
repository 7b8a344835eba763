using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MailBee;
using MailBee.Mime;
using MailBee.Pop3Mail;
using Normevex.Datasets;
using Normevex.Datasets.DataSetContactListFieldsNamesTableAdapters;
using Normevex.EmailQueue;
using Normevex.Properties;
using Xunit;
using static Normevex.Tests.Helpers;

namespace Normevex.Tests
{
    // A send job through the program's classes, on a copy of the shipped database and the local mail
    // servers of scripts/mailservers.sh (started here when they are not running).
    [Collection("Database")]
    public class SendingTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        /// <summary>
        /// Eight hex digits from the hyphen-free Guid format. They mark this run's subjects and
        /// addresses, so older mail in the shared mailbox is ignored.
        /// </summary>
        readonly string token = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly TestDatabase db;

        public SendingTests()
        {
            // Creating "Failed" also creates "queue".
            Directory.CreateDirectory(Path.Combine(folder, "queue", "Failed"));
            db = new TestDatabase(Path.Combine(folder, "db.bex"));
            // These globals are static, so every test sets them again. The Database collection
            // keeps such tests from running in parallel.
            GlobalStaticVariable.AppPickUpMain = Path.Combine(folder, "queue");
            GlobalStaticVariable.AppPickUpMainFailed = Path.Combine(folder, "queue", "Failed");
            GlobalStaticVariable.fromEmail = "sender@example.com";
            GlobalStaticVariable.replyEmail = "reply@example.com";
            GlobalStaticVariable.senderName = "Evex Sales";
            GlobalStaticVariable.subject = "Offer " + token + " for #First Name#";
            GlobalStaticVariable.htmlMessage = "<p>Dear #First Name#</p>";
            GlobalStaticVariable.textMessage = "Dear #First Name#";
            GlobalStaticVariable.messageFormat = 0;
            GlobalStaticVariable.XMailerToUse = "LansaLor";
            GlobalStaticVariable.attachedFile = null;
            GlobalStaticVariable.dataSetCustomHeader = null;
            GlobalStaticVariable.dataSetContactListFieldsNames = new DataSetContactListFieldsNames();
            // The contact field names are loaded from this test's database copy before any message
            // is generated.
            new ContactListFieldsNamesTableAdapter().Fill(GlobalStaticVariable.dataSetContactListFieldsNames.ContactListFieldsNames);
        }

        public void Dispose()
        {
            db.Dispose();
            Directory.Delete(folder, true);
        }

        string AddContact(string name, bool checkedForSend)
        {
            // Every contact gets a distinct address, while the POP check below reads them all from
            // the one "normevex" login.
            string email = "normevex+" + name + token + "@localhost";
            db.Sql("INSERT INTO ContactsList (EmailAddress, FirstName, IsCheckedForSend) VALUES (@v0, @v1, @v2)", email, name, checkedForSend);
            return email;
        }

        void AddSmtpServer(int port)
        {
            db.Sql("INSERT INTO SMTPServersSetting (SMTPServerId, SMTPServerAddress, Port) VALUES (@v0, '127.0.0.1', @v1)", Guid.NewGuid(), port);
        }

        // Shows the sending list loaded with every contact, then generates the messages.
        static void GenerateForCheckedContacts(int contacts)
        {
            using (Form form = new Form())
            {
                UserControlContactsList list = new UserControlContactsList(LISTTYPE.CONTACTLIST_FOR_SENDING);
                form.Controls.Add(list);
                form.Show();
                list.LoadList();
                // Rows appear while the list loads, so sending waits until all of them, checked or
                // not, are shown.
                Pump(() => list.gridViewContactList.RowCount == contacts, 60);
                int completed = 0;
                list.jobComleted += delegate { completed++; };
                // Generation is expected to have finished on return, raising the completed event
                // exactly once.
                list.StartSending();
                Assert.Equal(1, completed);
            }
        }

        static void SendQueue()
        {
            using (dlgEmailQueueManager queue = new dlgEmailQueueManager(false))
            {
                bool done = false;
                // Subscribed before Start so that a completion raised during Start is not missed.
                queue.SendCompleted += delegate { done = true; };
                queue.Start();
                Pump(() => done, 60);
                Assert.False(queue.jobIsPending);
            }
        }

        [Fact]
        public void EachCheckedContactGetsItsOwnMergedMessageThroughTheSmtpServer()
        {
            Helpers.StartMailServers();
            string[] names = { "Ann", "Bob", "Cid" };
            string[] emails = names.Select(n => AddContact(n, true)).ToArray();
            string unchecked_ = AddContact("Dan", false);
            AddSmtpServer(2525);
            string attachment = Path.Combine(folder, "terms.txt");
            File.WriteAllText(attachment, "terms");
            GlobalStaticVariable.attachedFile = new ArrayList { attachment };
            GlobalStaticVariable.sendMethod = SENDMETHOD.SEND_VIA_SMTP_SERVER;

            // Four rows are shown, but only the three checked contacts get a message.
            GenerateForCheckedContacts(4);

            string[] queued = Directory.GetFiles(GlobalStaticVariable.AppPickUpMain, "*.eml");
            Assert.Equal(3, queued.Length);
            using (MailMessage m = new MailMessage())
            {
                // Queued file names start with the recipient's address.
                m.LoadMessage(queued.Single(f => Path.GetFileName(f).StartsWith(emails[1])));
                Assert.Equal("Offer " + token + " for Bob", m.Subject);
                Assert.Equal("Evex Sales", m.From.DisplayName);
                Assert.Contains("reply@example.com", m.ReplyTo.AsString);
                Assert.Equal("LansaLor", m.Headers["X-Mailer"]);
            }
            // Status after generation, before the queue is sent.
            Assert.Equal(Resources.SendStatusQueue, db.Sql("SELECT SendingStatus FROM ContactsList WHERE EmailAddress = @v0", emails[0]));

            SendQueue();

            // Every queued file was sent; none was moved to Failed.
            Assert.Empty(Directory.GetFiles(GlobalStaticVariable.AppPickUpMain));
            Assert.Empty(Directory.GetFiles(GlobalStaticVariable.AppPickUpMainFailed));
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(1, Convert.ToInt32(db.Sql("SELECT TotalSent FROM ContactsList WHERE EmailAddress = @v0", emails[i])));
            }
            Assert.Equal(0, Convert.ToInt32(db.Sql("SELECT TotalSent FROM ContactsList WHERE EmailAddress = @v0", unchecked_)));
            MailMessage[] received = new MailMessage[0];
            // Delivery is polled for up to 50 × 200 ms = 10 s, with a new connection each time.
            for (int i = 0; i < 50 && received.Length < 3; i++)
            {
                Thread.Sleep(200);
                Pop3 pop = new Pop3();
                pop.BeginConnect("127.0.0.1", 1110, false, null, null);
                pop.EndConnect();
                pop.Login("normevex", "normevex", AuthenticationMethods.Regular);
                received = pop.DownloadMessageHeaders().Where(m => m.Subject.StartsWith("Offer " + token)).Select(m => pop.DownloadEntireMessage(m.IndexOnServer)).ToArray();
                pop.Disconnect();
            }
            Assert.Equal(3, received.Length);
            for (int i = 0; i < 3; i++)
            {
                // Single also proves that no recipient got two messages.
                MailMessage m = received.Single(r => r.To.AsString.Contains(emails[i]));
                Assert.Equal("Offer " + token + " for " + names[i], m.Subject);
                Assert.Contains("Dear " + names[i], m.BodyHtmlText);
                Assert.Equal("terms.txt", m.Attachments.Single().Filename);
            }
        }

        [Fact]
        public void WithThePickUpMethodTheMessagesGoInTurnToTheActiveFoldersWithTheirReplyAddress()
        {
            string[] emails = { AddContact("Ann", true), AddContact("Bob", true), AddContact("Cid", true) };
            string[] pickups = { Path.Combine(folder, "p1"), Path.Combine(folder, "p2"), Path.Combine(folder, "off") };
            for (int i = 0; i < 3; i++)
            {
                Directory.CreateDirectory(pickups[i]);
                // Only the first two folders are active. Only the first has a reply address; the
                // others store null.
                db.Sql("INSERT INTO PickDirectories (PickUpDirectoryId, DirectotyPath, IsActive, UserSenderInfo, FromEmailAddress, ReplyEmailAddress) VALUES (@v0, @v1, @v2, 1, @v3, @v4)",
                    Guid.NewGuid(), pickups[i], i < 2, "p" + i + "@example.com", i == 0 ? (object)"replies@example.com" : DBNull.Value);
            }
            // The folders are read into the globals only here, after the rows are inserted.
            GlobalStaticVariable.LoadPickUpDirectoriesSettings();
            GlobalStaticVariable.sendMethod = SENDMETHOD.SEND_TO_PICKUP_DIRECTORY;

            GenerateForCheckedContacts(3);

            // Three messages over two active folders in turn: 2 to the first, 1 to the second.
            Assert.Equal(2, Directory.GetFiles(pickups[0], "*.eml").Length);
            Assert.Single(Directory.GetFiles(pickups[1], "*.eml"));
            using (MailMessage first = new MailMessage())
            using (MailMessage second = new MailMessage())
            {
                first.LoadMessage(Directory.GetFiles(pickups[0], "*.eml")[0]);
                second.LoadMessage(Directory.GetFiles(pickups[1], "*.eml")[0]);
                Assert.Contains("replies@example.com", first.ReplyTo.AsString);
                // The second folder has no reply address, so its from address is used instead.
                Assert.Contains("p1@example.com", second.ReplyTo.AsString);
            }
            Assert.Empty(Directory.GetFiles(pickups[2]));
            // With the pick-up method nothing goes through the main queue.
            Assert.Empty(Directory.GetFiles(GlobalStaticVariable.AppPickUpMain));
            Assert.Equal(Resources.SendStatusSubmitedToPickFolder, db.Sql("SELECT SendingStatus FROM ContactsList WHERE EmailAddress = @v0", emails[2]));
        }

        [Fact]
        public void ASendStoppedByThePickUpFolderChecksGeneratesNothingAndFreesTheSendButton()
        {
            AddContact("Ann", true);
            db.Sql("UPDATE AdvanceSettings SET SendingMethod = 1");
            using (frmMain main = new frmMain("en"))
            {
                db.Use();
                main.Show();
                UserControlContactsList list = Get<UserControlContactsList>(main, "userControlContactsList1");
                list.LoadList();
                Pump(() => list.gridViewContactList.RowCount == 1);
                Get<LookUpEdit>(main, "cbFromEmail").Text = "shop@example.com";
                Get<TextEdit>(main, "txtFromName").Text = "Shop";
                int generated = 0;
                list.jobComleted += delegate { generated++; };
                // Answers Yes to "no pick-up folder is set", No to every other message box, and closes the folder dialog.
                void Send()
                {
                    // A Forms timer ticks on the UI thread, which keeps pumping while a modal box
                    // is open, so it can answer the boxes that the send shows.
                    using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        timer.Tick += delegate
                        {
                            // Copied first, because closing a form changes OpenForms while it is
                            // being enumerated.
                            foreach (Form f in new ArrayList(Application.OpenForms))
                            {
                                if (f == main || f.IsDisposed || !f.Visible) continue;
                                // Forms without this private field give null and are closed, like
                                // the folder dialog.
                                object text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f);
                                if (text == null) f.Close(); else f.DialogResult = Resources.PickUpIsNotSet.Equals(text) ? DialogResult.Yes : DialogResult.No;
                            }
                        };
                        timer.Start();
                        Call(main, "btnSend_ItemClick", null, null);
                    }
                    // A stopped send generates nothing, leaves Send enabled and Stop disabled.
                    Assert.Equal(0, generated);
                    Assert.True(Get<DevExpress.XtraBars.BarItem>(main, "btnSend").Enabled);
                    Assert.False(Get<DevExpress.XtraBars.BarItem>(main, "btnStop").Enabled);
                }

                // No folder is set and none is added in the dialog.
                Send();
            }
        }

        [Fact]
        public void AMessageTheServerCannotTakeIsMovedToFailed()
        {
            string email = AddContact("Ann", true);
            AddSmtpServer(1);
            // getMessage takes these by ref; foot stands for several unused text arguments.
            string subject = "Offer", sender = "Evex", from = "sender@example.com", reply = "", display = "Ann", foot = "", none = null, xMailer = null, folderPath = GlobalStaticVariable.AppPickUpMain;
            int row = 0;
            bool no = false;
            ArrayList attachments = null;
            // The queue expects files named "<address> 1.eml".
            string file = Path.Combine(GlobalStaticVariable.AppPickUpMain, email + " 1.eml");
            new MessageClassUtility().getMessage(ref subject, ref sender, ref from, ref reply, ref email, ref display, ref row, ref foot, ref foot, false,
                "<p>Hi</p>", "Hi", false, ref none, ref no, ref no, ref foot, ref foot, ref attachments, ref xMailer, true, ref folderPath, false, true, file);

            SendQueue();

            // The file is moved to Failed, not copied.
            Assert.False(File.Exists(file));
            Assert.True(File.Exists(Path.Combine(GlobalStaticVariable.AppPickUpMainFailed, Path.GetFileName(file))));
            Assert.Equal(Resources.SendStatusFailed, db.Sql("SELECT SendingStatus FROM ContactsList WHERE EmailAddress = @v0", email));
            Assert.Equal(0, Convert.ToInt32(db.Sql("SELECT TotalSent FROM ContactsList WHERE EmailAddress = @v0", email)));
        }

        [Fact]
        public void ATextMessageFileCarriesTheSendingOptions()
        {
            GlobalStaticVariable.MessagePriority = MailPriority.High;
            GlobalStaticVariable.MessageSentivity = MailSensitivity.Private;
            GlobalStaticVariable.Organization = "Evex Ltd";
            GlobalStaticVariable.ConfirmReadEmailIsEnable = true;
            // With no read-confirmation address given, the from address is expected in its place.
            GlobalStaticVariable.ConfirmReadEmail = "";
            GlobalStaticVariable.sendBounceBackTo = "bounces@example.com";
            GlobalStaticVariable.dataSetCustomHeader = new DataSetCustomHeader();
            GlobalStaticVariable.dataSetCustomHeader.CutomHeader.AddCutomHeaderRow(Guid.NewGuid(), "X-Campaign", "spring", true);
            string subject = "Offer", sender = "Evex", from = "sender@example.com", reply = "", to = "ann@example.com", display = "Ann", foot = "", none = null, xMailer = null, folderPath = null;
            int row = 0;
            bool no = false;
            ArrayList attachments = null;
            string file = Path.Combine(folder, "m.eml");
            // The finally block restores these globals even when getMessage throws, so the other
            // tests do not inherit them.
            try
            {
                new MessageClassUtility().getMessage(ref subject, ref sender, ref from, ref reply, ref to, ref display, ref row, ref foot, ref foot, false,
                    "<p>Hi</p>", "Hi", false, ref none, ref no, ref no, ref foot, ref foot, ref attachments, ref xMailer, false, ref folderPath, false, true, file);
            }
            finally
            {
                GlobalStaticVariable.MessagePriority = MailPriority.Normal;
                GlobalStaticVariable.MessageSentivity = MailSensitivity.None;
                GlobalStaticVariable.Organization = null;
                GlobalStaticVariable.ConfirmReadEmailIsEnable = false;
                GlobalStaticVariable.sendBounceBackTo = null;
                GlobalStaticVariable.dataSetCustomHeader = null;
            }

            using (MailMessage m = new MailMessage())
            {
                m.LoadMessage(file);
                // Only the plain text is written, as one body part.
                Assert.Equal(1, m.BodyParts.Count);
                Assert.Equal("Hi", m.BodyPlainText.Trim());
                Assert.Equal(MailPriority.High, m.Priority);
                Assert.Equal(MailSensitivity.Private, m.Sensitivity);
                Assert.Equal("Evex Ltd", m.Organization);
                Assert.Equal("sender@example.com", m.ConfirmRead);
                Assert.Contains("bounces@example.com", m.Headers["Return-Path"]);
                Assert.Equal("spring", m.Headers["X-Campaign"]);
                // A null xMailer leaves out the X-Mailer header.
                Assert.Null(m.Headers["X-Mailer"]);
            }
        }

        [Fact]
        public void TheSettingsTabSavesTheSendingOptions()
        {
            // Loaded before the tab is built, because the tab fills settings through ref.
            GlobalStaticVariable.LoadSettings();
            AppSettings settings = null;
            using (userControlSendingSettings tab = new userControlSendingSettings(ref settings))
            {
                Assert.NotNull(settings);
                Control table = tab.Controls[0];
                // The first combo box and the first spin edit are taken by position, so reordering
                // the tab's controls changes which options are set.
                table.Controls.OfType<ComboBoxEdit>().First().SelectedIndex = 1;
                table.Controls.OfType<SpinEdit>().First().Value = 7;
                tab.ApplyChanges();
            }

            // Reloaded from the database, so the checks see saved values, not only the ones in
            // memory.
            GlobalStaticVariable.LoadSettings();
            Assert.Equal((byte)1, GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings[0].SendingMethod);
            Assert.Equal(7, GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings[0].TotalMSGGenerationPerBlock);
        }
    }
}
