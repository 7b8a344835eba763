using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LansaLorActivationLib;
using Normevex.Properties;
using Normevex.SendingSettings;
using Xunit;

namespace Normevex.Tests
{
    // Runs the download methods of the Subscriptions / Bounce-backs user control against the local
    // mail servers of scripts/mailservers.sh (started here if not running) and a copy of the database.
    [Collection("Database")]
    public class SubscriptionTests : IDisposable
    {
        /// <summary>
        /// Must be the Maildir the local servers serve for the normevex account; files written to
        /// new/ are what they offer for download.
        /// </summary>
        const string Maildir = "/home/normevex/Maildir/";
        /// <summary>
        /// Unique per test instance and put in subjects, addresses and file names, so messages left
        /// by other runs never match.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N");
        readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bex");
        readonly TestDatabase db;
        readonly List<string> messages = new List<string>();

        public SubscriptionTests()
        {
            Helpers.StartMailServers();
            db = new TestDatabase(file);
        }

        public void Dispose()
        {
            db.Dispose();
            // The server may still be moving a message from new to cur.
            for (int i = 0; i < 20 && Files(tag).Length > 0; i++)
            {
                Array.ForEach(Files(tag), File.Delete);
                Thread.Sleep(50);
            }
        }

        string Put(int n, string message)
        {
            // Maildir names are time.unique.host; moving a message to cur only appends flags, so
            // the tag in the middle still finds it there.
            string name = Maildir + "new/" + DateTimeOffset.UtcNow.ToUnixTimeSeconds() + "." + tag + n + ".test";
            // Mail lines end in CRLF, while the literals here use \n; "a\nb" becomes "a\r\nb".
            File.WriteAllText(name, message.Replace("\n", "\r\n"));
            // The key is the tag followed by n, so Files(tag) finds every message this test put.
            return tag + n;
        }

        static string[] Files(string name)
        {
            // A downloaded message kept on the server may sit in cur; a deleted one is in neither
            // folder.
            return Directory.GetFiles(Maildir + "new").Concat(Directory.GetFiles(Maildir + "cur")).Where(f => f.Contains(name)).ToArray();
        }

        string Address(string user)
        {
            // "ann" becomes "ann.<tag>@example.com".
            return user + "." + tag + "@example.com";
        }

        void AddContact(string email)
        {
            // The address also goes into Field3, where a subscription stores the sender's name.
            db.Sql("INSERT INTO ContactsList (EmailAddress, Field3) VALUES (@v0, @v0)", email);
        }

        // Shows the control on host and starts closer, which closes every other window and keeps the
        // text of each message box in messages.
        userControlSubscriptionSettings Show(Form host, System.Windows.Forms.Timer closer, bool bounce)
        {
            userControlSubscriptionSettings control = new userControlSubscriptionSettings(bounce);
            host.Controls.Add(control);
            host.Show();
            // Lets the control finish loading before the closer starts answering windows.
            Application.DoEvents();
            closer.Tick += delegate
            {
                // Copied to a list because closing changes OpenForms; the host is never closed.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != host).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        // Only message boxes are recorded; other windows are closed without a
                        // note.
                        messages.Add((string)text.GetValue(f));
                    }
                    f.Close();
                }
            };
            closer.Start();
            return control;
        }

        // Stores the mailbox account as the control saves it, shows the control, runs GetTheEmails as
        // the download buttons do (after started, if given) and pumps messages until the run ends.
        void Download(int serverType, bool bounce, bool subscription, bool keepCopy, bool processHard, string[] groups, Action<userControlSubscriptionSettings> started = null)
        {
            // serverType 0 connects to port 1110, any other value to 1143; the password is stored
            // encrypted with the login pass, and the subjects carry the tag so only this test's
            // messages match.
            db.Sql("INSERT INTO SubscriptionsSetting (EmailId, EmailAddress, Pop3Server, UserName, Password, ServerType, Port, KeepCopyOnServer, " +
                "DefaultSubsctipionSubject, DefaultUnsubscriptionSubject, GetAllEmails, DownloadType, SettingIsFor, ProcessHardBounces, ProcessSoftBounces) " +
                "VALUES (@v0, 'normevex@localhost', '127.0.0.1', 'normevex', @v1, @v2, @v3, @v4, @v5, @v6, 0, 0, @v7, @v8, 0)",
                Guid.NewGuid(), StringAndFileCrypto.Encrypt("normevex", Settings.Default.LoginPass), serverType, serverType == 0 ? 1110 : 1143,
                keepCopy, "Join " + tag, "Leave " + tag, bounce ? 1 : 0, processHard);
            using (Form host = new Form())
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                userControlSubscriptionSettings control = Show(host, closer, bounce);
                Type type = typeof(userControlSubscriptionSettings);
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                type.GetField("isSubscription", flags).SetValue(control, subscription);
                type.GetField("theGroups", flags).SetValue(control, groups);
                if (started != null)
                {
                    started(control);
                }
                // Returns before the run ends; the loop below waits for the status label, for at
                // most 60 seconds.
                type.GetMethod("GetTheEmails", flags).Invoke(control, null);
                Label status = (Label)type.GetField("labelStatus", flags).GetValue(control);
                Stopwatch watch = Stopwatch.StartNew();
                // An exact match on the English text, so the control must run in English.
                while (status.Text != "Completed successfully" && watch.ElapsedMilliseconds < 60000)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Equal("Completed successfully", status.Text);
                // About 200 ms more pumping (10 × 20 ms) lets the closer deal with boxes raised
                // just after completion, before the host is disposed.
                for (int i = 0; i < 10; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void SubscriptionAddsTheSenderToTheChosenGroupsAndRemovesItsMessage(int serverType)
        {
            Guid group = Guid.NewGuid();
            db.Sql("INSERT INTO ContactGroup (GroupId, GroupName) VALUES (@v0, 'Clients')", group);
            string joined = Put(1, "From: Ann Lee <" + Address("ann") + ">\nTo: normevex@localhost\nSubject: Join " + tag + "\n\nAdd me\n");
            string other = Put(2, "From: " + Address("bob") + "\nTo: normevex@localhost\nSubject: Hello " + tag + "\n\nHi\n");

            // Each group entry is "id,name".
            Download(serverType, false, true, false, false, new[] { group + ",Clients" });

            // Field3 takes the display name from the From header.
            Assert.Equal("Ann Lee", db.Sql("SELECT Field3 FROM ContactsList WHERE EmailAddress = @v0", Address("ann")));
            Assert.Equal(1, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactByGroup WHERE GroupId = @v0 AND GroupName = 'Clients' AND EmailAddress = @v1", group, Address("ann"))));
            // Bob's message lacks the subscription subject, so it adds no contact.
            Assert.Equal(1, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactsList")));
            // With keepCopy false the processed message is deleted, while the unmatched one stays.
            Assert.Empty(Files(joined));
            Assert.NotEmpty(Files(other));
        }

        [Fact]
        public void ExcludedKeywordsSkipTheirSendersWhateverTheCaseSpacesOrTrailingSeparator()
        {
            Put(1, "From: " + Address("ann") + "\nTo: normevex@localhost\nSubject: Join " + tag + "\n\nAdd me\n");
            Put(2, "From: " + Address("bob") + "\nTo: normevex@localhost\nSubject: Join " + tag + "\n\nAdd me\n");

            // Upper case, a space after the comma and a trailing " ;" must still exclude bob.
            Download(0, false, true, true, false, null, c => Helpers.Get<Control>(c, "excludeEmailWithKeywordsMemoEdit").Text = "Spam, BOB." + tag.ToUpper() + " ;");

            Assert.Equal(1, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactsList WHERE EmailAddress = @v0", Address("ann"))));
            Assert.Equal(0, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactsList WHERE EmailAddress = @v0", Address("bob"))));
        }

        [Fact]
        public void AnImportThatCannotOpenTheDatabaseReportsTheErrorInsteadOfDone()
        {
            Put(1, "From: " + Address("ann") + "\nTo: normevex@localhost\nSubject: Join " + tag + "\n\nAdd me\n");

            // Moved after the control is shown but before the run, so only the import fails to
            // open the database; the next line puts it back for Dispose.
            Download(0, false, true, true, false, null, c => File.Move(file, file + ".away"));
            File.Move(file + ".away", file);

            // Exactly one box, and it names the database file.
            Assert.Contains(file, Assert.Single(messages));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void UnsubscriptionBlacklistsTheSenderOfTheUnsubscriptionSubjectOnly(int serverType)
        {
            AddContact(Address("ann"));
            AddContact(Address("bob"));
            Put(1, "From: " + Address("bob") + "\nTo: normevex@localhost\nSubject: Leave " + tag + "\n\nRemove me\n");
            Put(2, "From: " + Address("ann") + "\nTo: normevex@localhost\nSubject: Join " + tag + "\n\nAdd me\n");

            Download(serverType, false, false, true, false, null);

            Assert.Equal(true, db.Sql("SELECT IsBlackListed FROM ContactsList WHERE EmailAddress = @v0 AND BlackListedDate IS NOT NULL", Address("bob")));
            // Ann's join message is ignored, because this run processes unsubscriptions only.
            Assert.Equal(false, db.Sql("SELECT IsBlackListed FROM ContactsList WHERE EmailAddress = @v0", Address("ann")));
        }

        /// <summary>
        /// A delivery status report: carol failed with the given status, and dan was delayed with
        /// 4.2.2. A status starting with 5 is permanent, one starting with 4 is transient.
        /// </summary>
        string Report(string hardStatus)
        {
            return "From: Mail Delivery System <MAILER-DAEMON@localhost>\nTo: normevex@localhost\nSubject: Undelivered Mail " + tag +
                "\nMIME-Version: 1.0\nContent-Type: multipart/report; report-type=delivery-status; boundary=\"b\"\n\n" +
                "--b\nContent-Type: text/plain\n\nNot delivered.\n\n--b\nContent-Type: message/delivery-status\n\nReporting-MTA: dns; localhost\n\n" +
                "Final-Recipient: rfc822; " + Address("carol") + "\nAction: failed\nStatus: " + hardStatus + "\n\n" +
                "Final-Recipient: rfc822; " + Address("dan") + "\nAction: delayed\nStatus: 4.2.2\n\n" +
                "--b\nContent-Type: message/rfc822\n\nFrom: normevex@localhost\nTo: " + Address("carol") + "\nSubject: Offer\n\nHello\n--b--\n";
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void DeliveryReportCountsItsHardAndSoftBouncesAgainstTheContacts(int serverType)
        {
            AddContact(Address("carol"));
            AddContact(Address("dan"));
            Put(1, Report("5.1.1"));

            Download(serverType, true, true, true, false, null);

            // ContactsList ordinals 33 and 34 are the soft and hard bounce counts, 35 the last bounce date.
            Assert.Equal(1, Convert.ToInt32(db.Sql("SELECT BounceBackTotal FROM ContactsList WHERE EmailAddress = @v0 AND BounceBackLastStatus = 0 AND BounceBackLastDate IS NOT NULL", Address("carol"))));
            // Dan's delayed entry sets his last status to 1 and leaves his total at 0.
            Assert.Equal(1, Convert.ToInt32(db.Sql("SELECT BounceBackLastStatus FROM ContactsList WHERE EmailAddress = @v0 AND BounceBackTotal = 0", Address("dan"))));
        }

        [Fact]
        public void HardBounceDeletesTheContactWhenHardBouncesAreProcessed()
        {
            AddContact(Address("carol"));
            AddContact(Address("dan"));
            Put(1, Report("5.1.1"));

            // With hard bounces processed, carol is deleted outright, while dan's soft bounce is
            // only recorded.
            Download(0, true, true, true, true, null);

            Assert.Equal(0, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactsList WHERE EmailAddress = @v0", Address("carol"))));
            Assert.Equal(1, Convert.ToInt32(db.Sql("SELECT BounceBackLastStatus FROM ContactsList WHERE EmailAddress = @v0", Address("dan"))));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void StopDuringABounceBackRunLeavesTheNextReportUnprocessed(int serverType)
        {
            AddContact(Address("carol"));
            AddContact(Address("dan"));
            Put(1, Report("5.1.1"));
            // Two identical reports: only stopping between them keeps carol's total at 1.
            Put(2, Report("5.1.1"));

            // Stop is clicked once the first report has counted both contacts.
            Download(serverType, true, true, true, false, null, c => Helpers.Get<Label>(c, "lblTotalAdd").TextChanged += delegate
            {
                if (Helpers.Get<Label>(c, "lblTotalAdd").Text.EndsWith(": 2"))
                {
                    Helpers.Call(c, "btnUnsubscription_Click", null, EventArgs.Empty);
                }
            });

            Assert.Equal(1, Convert.ToInt32(db.Sql("SELECT BounceBackTotal FROM ContactsList WHERE EmailAddress = @v0", Address("carol"))));
        }

        [Fact]
        public void AReportNamingTwoRecipientsIsRemovedOnceAndTheNextReportIsStillCounted()
        {
            AddContact(Address("carol"));
            AddContact(Address("dan"));
            string first = Put(1, Report("5.1.1"));
            string second = Put(2, Report("5.1.1"));

            // Each report names two recipients, yet each must be deleted once, and carol's total
            // of 2 shows the second report was still read.
            Download(0, true, true, false, false, null);

            Assert.Equal(2, Convert.ToInt32(db.Sql("SELECT BounceBackTotal FROM ContactsList WHERE EmailAddress = @v0", Address("carol"))));
            Assert.Empty(Files(first));
            Assert.Empty(Files(second));
        }

        [Fact]
        public void ASecondMailboxAddedBesideTheFirstIsSavedAndBothAreKept()
        {
            using (Form host = new Form())
            {
                userControlSubscriptionSettings control = new userControlSubscriptionSettings(false);
                host.Controls.Add(control);
                host.Show();
                Application.DoEvents();
                Type type = typeof(userControlSubscriptionSettings);
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                foreach (string mailbox in new[] { Address("first"), Address("second") })
                {
                    // Add is clicked again while the first mailbox is still shown, so the second
                    // must become a new row rather than overwrite it.
                    type.GetMethod("btnAdd_Click", flags).Invoke(control, new object[] { null, EventArgs.Empty });
                    control.emailAddressTextEdit.Text = mailbox;
                    type.GetMethod("btnApply_Click", flags).Invoke(control, new object[] { null, EventArgs.Empty });
                }
            }

            // The control was built with false, which saves rows with SettingIsFor 0.
            Assert.Equal(2, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM SubscriptionsSetting WHERE EmailAddress IN (@v0, @v1) AND SettingIsFor = 0", Address("first"), Address("second"))));
        }

        [Fact]
        public void AnApplyThatCannotSaveShowsWhyAndTheNextApplySavesThePasswordEncryptedOnce()
        {
            using (Form host = new Form())
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                userControlSubscriptionSettings control = Show(host, closer, false);
                Helpers.Call(control, "btnAdd_Click", null, EventArgs.Empty);
                control.emailAddressTextEdit.Text = Address("first");
                control.passwordTextEdit.Text = "secret";
                // With the database moved away, the first Apply can only fail and show a box
                // naming the file.
                File.Move(file, file + ".away");
                Helpers.Call(control, "btnApply_Click", null, EventArgs.Empty);
                File.Move(file + ".away", file);
                Helpers.Call(control, "btnApply_Click", null, EventArgs.Empty);
            }

            Assert.Contains(file, Assert.Single(messages));
            // A single decryption must give the plain text, so the retry must not encrypt the
            // password a second time.
            Assert.Equal("secret", StringAndFileCrypto.Decrypt((string)db.Sql("SELECT Password FROM SubscriptionsSetting WHERE EmailAddress = @v0", Address("first")), Settings.Default.LoginPass));
        }
    }
}
