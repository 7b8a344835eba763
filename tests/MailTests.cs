using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using LumenWorks.Framework.IO.Csv;
using MailBee;
using MailBee.BounceMail;
using MailBee.ImapMail;
using MailBee.Mime;
using MailBee.Pop3Mail;
using MailBee.SmtpMail;
using MimeKit;
using Xunit;

namespace Normevex.Tests
{
    public class MailTests
    {
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

        static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        static MailMessage NewMessage(string folder, string subject)
        {
            string file = Path.Combine(folder, "list.txt");
            File.WriteAllText(file, "attached text");
            MailMessage m = new MailMessage();
            m.From = new EmailAddress("sender@example.com", "Sender Name");
            m.To.Add("normevex@localhost", "Norm Evex");
            m.ReplyTo.Add("reply@example.com", "Reply");
            m.Subject = subject;
            m.BodyHtmlText = "<p>Hello <b>Norm</b></p>";
            m.BodyPlainText = "Hello Norm";
            m.Attachments.Add(file);
            return m;
        }

        [Fact]
        public void MessageSavedAsEmlLoadsBackWithItsFields()
        {
            string folder = TempFolder();
            try
            {
                string eml = Path.Combine(folder, "m.eml");
                using (MailMessage m = NewMessage(folder, "Offer for Norm"))
                {
                    m.Priority = MailPriority.High;
                    m.Sensitivity = MailSensitivity.Company;
                    m.Organization = "Evex Ltd";
                    m.ConfirmRead = "read@example.com";
                    m.SaveMessage(eml);
                }
                using (MailMessage m = new MailMessage())
                {
                    m.LoadMessage(eml);
                    Assert.Equal("sender@example.com", m.From.Email);
                    Assert.Equal("Sender Name", m.From.DisplayName);
                    Assert.Contains("normevex@localhost", m.To.AsString);
                    Assert.Contains("<reply@example.com>", m.ReplyTo.AsString);
                    Assert.Equal("Offer for Norm", m.Subject);
                    Assert.Equal(2, m.BodyParts.Count);
                    Assert.Contains("<b>Norm</b>", m.BodyParts.Html.Text);
                    Assert.Equal("Hello Norm", m.BodyParts.Plain.Text.Trim());
                    Assert.Equal(MailPriority.High, m.Priority);
                    Assert.Equal(MailSensitivity.Company, m.Sensitivity);
                    Assert.Equal("Evex Ltd", m.Organization);
                    Assert.Equal("read@example.com", m.ConfirmRead);
                    Assert.Single(m.Attachments);
                    Assert.Equal("list.txt", m.Attachments[0].Filename);
                    string saved = Path.Combine(folder, "saved.txt");
                    m.Attachments[0].Save(saved, true);
                    Assert.Equal("attached text", File.ReadAllText(saved));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void RelatedImagesAreSavedAndTheHtmlPointsAtThem()
        {
            string folder = TempFolder();
            try
            {
                BodyBuilder builder = new BodyBuilder();
                MimeEntity image = builder.LinkedResources.Add("logo.png", new byte[] { 1, 2, 3 });
                image.ContentId = "logo@test";
                builder.HtmlBody = "<img src=\"cid:logo@test\">";
                MimeMessage mime = new MimeMessage { Body = builder.ToMessageBody() };
                mime.WriteTo(Path.Combine(folder, "in.eml"));
                using (MailMessage m = new MailMessage())
                {
                    m.Parser.WorkingFolder = folder;
                    m.LoadMessage(Path.Combine(folder, "in.eml"));
                    string html = m.GetHtmlAndSaveRelatedFiles(null, VirtualMappingType.Static, MessageFolderBehavior.DoNotCreate);
                    string file = Path.Combine(folder, "logo.png");
                    Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(file));
                    Assert.Equal("<img src=\"" + file + "\">", html);
                    Assert.Empty(m.Attachments);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        static MailMessage Parse(string raw)
        {
            MailMessage m = new MailMessage();
            string file = Path.GetTempFileName();
            File.WriteAllText(file, raw.Replace("\n", "\r\n"));
            m.LoadMessage(file);
            File.Delete(file);
            return m;
        }

        static DeliveryStatusParser NewParser()
        {
            return new DeliveryStatusParser(Path.Combine(Root, "001_Normevex/src/BounceDatabase/all.xml"), true);
        }

        [Fact]
        public void DeliveryReportRecipientsAreClassifiedHardAndSoft()
        {
            MailMessage report = Parse(@"From: MAILER-DAEMON@mx.example.org
To: bounces@example.com
Subject: Delivery Status Notification
MIME-Version: 1.0
Content-Type: multipart/report; report-type=delivery-status; boundary=""b""

--b
Content-Type: text/plain

Delivery failed.
--b
Content-Type: message/delivery-status

Reporting-MTA: dns; mx.example.org

Final-Recipient: rfc822; gone@example.org
Action: failed
Status: 5.1.1
Diagnostic-Code: smtp; 550 5.1.1 User unknown

Final-Recipient: rfc822; full@example.org
Action: failed
Status: 5.2.2
Diagnostic-Code: smtp; 552 5.2.2 Mailbox full

Final-Recipient: rfc822; fine@example.org
Action: delivered
Status: 2.0.0

--b
Content-Type: text/rfc822-headers

From: sender@example.com
To: gone@example.org
Subject: Offer

--b--
");
            Result r = NewParser().Process(report);
            Assert.Equal("gone@example.org", r.OriginalMessage.To.AsString);
            Assert.Equal(new[] { "gone@example.org", "full@example.org", "fine@example.org" }, r.Recipients.Select(s => s.EmailAddress));
            Assert.Equal(new[] { true, true, false }, r.Recipients.Select(s => s.IsBounced));
            Assert.StartsWith("Hard", r.Recipients[0].Detailed);
            Assert.StartsWith("Soft", r.Recipients[1].Detailed);
        }

        [Fact]
        public void PlainTextBounceIsClassifiedAndOrdinaryMailIsNot()
        {
            MailMessage bounce = Parse(@"From: Mail Delivery System <postmaster@mx.example.org>
To: bounces@example.com
Subject: Undeliverable mail

Your message could not be delivered to <nobody@example.org>:
the recipient mailbox is over quota. Try again later.
");
            Result r = NewParser().Process(bounce);
            Assert.Equal("nobody@example.org", r.Recipients.Single().EmailAddress);
            Assert.StartsWith("Soft", r.Recipients[0].Detailed);
            Assert.Null(NewParser().Process(Parse("From: a@example.com\nTo: bounces@example.com\nSubject: Hi\n\nSee you at lunch, b@example.com\n")));
        }

        [Fact]
        public void CsvReaderReadsQuotedFields()
        {
            using (CsvReader csv = new CsvReader(new StringReader("Email;Name;Note\r\na@example.com;\"Doe; John\";\"said \"\"hi\"\"\nthen left\"\r\n\r\nb@example.com;Bob;\n"), true, ';'))
            {
                Assert.Equal(new[] { "Email", "Name", "Note" }, csv.GetFieldHeaders());
                Assert.Equal(3, csv.FieldCount);
                Assert.True(csv.ReadNextRecord());
                Assert.Equal("Doe; John", csv["Name"]);
                Assert.Equal("said \"hi\"\nthen left", csv[2]);
                Assert.True(csv.ReadNextRecord());
                Assert.Equal("b@example.com", csv[0]);
                Assert.Equal("", csv["Note"]);
                Assert.False(csv.ReadNextRecord());
            }
        }

        // Uses the local servers of scripts/mailservers.sh (started here if they are not running).
        [Fact]
        public void MessageSentThroughSmtpIsDownloadedOverPop3AndImap()
        {
            Process script = Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "scripts/mailservers.sh")) { UseShellExecute = false });
            script.WaitForExit();
            Assert.Equal(0, script.ExitCode);
            string folder = TempFolder();
            string subject = "Offer " + Guid.NewGuid();
            try
            {
                Smtp smtp = new Smtp();
                smtp.SmtpServers.Add(new SmtpServer { Name = "127.0.0.1", Port = 2525 });
                smtp.Message = NewMessage(folder, subject);
                smtp.Send();

                Pop3 pop = new Pop3();
                int downloaded = 0;
                pop.MessageDownloaded += (s, e) => downloaded++;
                MailMessage found = null;
                for (int i = 0; i < 50 && found == null; i++)
                {
                    Thread.Sleep(200);
                    pop.BeginConnect("127.0.0.1", 1110, false, null, null);
                    pop.EndConnect();
                    Assert.True(pop.Login("normevex", "normevex", AuthenticationMethods.Regular));
                    MailMessageCollection headers = pop.DownloadMessageHeaders();
                    Assert.Equal(pop.InboxMessageCount, downloaded);
                    downloaded = 0;
                    found = headers.FirstOrDefault(m => m.Subject == subject);
                    if (found != null)
                    {
                        found = pop.DownloadEntireMessage(found.IndexOnServer);
                    }
                    pop.Disconnect();
                }
                Assert.NotNull(found);
                Assert.Contains("<b>Norm</b>", found.BodyHtmlText);
                Assert.Equal("list.txt", found.Attachments[0].Filename);

                Imap imap = new Imap();
                object state = null;
                using (ManualResetEvent connected = new ManualResetEvent(false))
                {
                    imap.BeginConnect("127.0.0.1", 1143, null, null, result => { state = result.AsyncState; imap.EndConnect(); connected.Set(); }, 7);
                    Assert.True(connected.WaitOne(10000));
                }
                Assert.Equal(7, state);
                Assert.True(imap.Login("normevex", "normevex", AuthenticationMethods.Auto));
                imap.SelectFolder("Inbox");
                UidCollection uids = (UidCollection)imap.Search(true, "ALL", null);
                int envelopesDownloaded = 0;
                imap.EnvelopeDownloaded += (s, e) => envelopesDownloaded++;
                EnvelopeCollection envelopes = imap.DownloadEnvelopes(uids.ToString(), true, EnvelopeParts.Uid | EnvelopeParts.Size, 0);
                Assert.Equal(uids.Count, envelopesDownloaded);
                Envelope envelope = envelopes.Single(e => e.Subject == subject);
                Assert.Equal("sender@example.com", envelope.From.Email);
                long received = 0;
                imap.EnvelopeDataChunkReceived += (s, e) => received = e.TotalBytesReceived;
                MailMessage full = imap.DownloadEntireMessage(envelope.Uid, true);
                Assert.Contains("<b>Norm</b>", full.BodyHtmlText);
                Assert.Equal(envelope.Size, received);
                imap.DeleteMessages(envelope.Uid.ToString(), true);
                imap.Disconnect();

                imap.Connect("127.0.0.1", 1143);
                imap.Login("normevex", "normevex", AuthenticationMethods.Regular);
                imap.SelectFolder("Inbox");
                Assert.DoesNotContain(envelope.Uid, (UidCollection)imap.Search(true, "ALL", null));
                imap.Disconnect();
                imap.Dispose();
                Assert.Throws<MailBeeException>(() => pop.DeleteMessage(1));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
