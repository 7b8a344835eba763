// Stand-in for MailBee.NET's MailBee.Mime message classes: a message kept in a MimeKit MimeMessage.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MailBee.EmlArchive;
using MimeKit;

namespace MailBee.Mime
{
    public class MailMessage : IDisposable
    {
        static readonly string[] SensitivityNames = { null, "Confidential", "Personal", "Private", "Company-Confidential" };
        MimeMessage msg = new MimeMessage();
        string html, plain;
        bool bodyChanged;

        public MailMessage()
        {
            Parser = new MessageParserConfig();
            Attachments = new AttachmentCollection(this);
        }

        internal MailMessage(MimeMessage message, int indexOnServer) : this()
        {
            Load(message);
            IndexOnServer = indexOnServer;
        }

        public MessageParserConfig Parser { get; private set; }
        public AttachmentCollection Attachments { get; private set; }
        // The message number on the POP3 server it was downloaded from (1-based).
        public int IndexOnServer { get; private set; }
        public HeaderList Headers { get { return msg.Headers; } }

        public string Subject { get { return msg.Subject; } set { msg.Subject = value; } }
        public string Organization { get { return msg.Headers[HeaderId.Organization]; } set { SetHeader(HeaderId.Organization, value); } }
        public string ConfirmRead { get { return msg.Headers[HeaderId.DispositionNotificationTo]; } set { SetHeader(HeaderId.DispositionNotificationTo, value); } }
        public string ConfirmReceipt { get { return msg.Headers[HeaderId.ReturnReceiptTo]; } set { SetHeader(HeaderId.ReturnReceiptTo, value); } }

        public EmailAddress From
        {
            get
            {
                MailboxAddress m = msg.From.Mailboxes.FirstOrDefault();
                return m == null ? new EmailAddress("", "") : new EmailAddress(m.Address, m.Name);
            }
            set
            {
                msg.From.Clear();
                msg.From.Add(new MailboxAddress(value.DisplayName, value.Email));
            }
        }

        public EmailAddressCollection To { get { return new EmailAddressCollection(msg.To); } }
        public EmailAddressCollection ReplyTo { get { return new EmailAddressCollection(msg.ReplyTo); } }

        public MailPriority Priority
        {
            get
            {
                string v = (msg.Headers[HeaderId.XPriority] ?? "").Trim();
                int n = v.Length > 0 ? v[0] - '0' : 0;
                return n >= 1 && n <= 5 ? (MailPriority)n : MailPriority.None;
            }
            set { SetHeader(HeaderId.XPriority, value == MailPriority.None ? null : ((int)value).ToString()); }
        }

        public MailSensitivity Sensitivity
        {
            get
            {
                int i = Array.IndexOf(SensitivityNames, msg.Headers[HeaderId.Sensitivity]);
                return i > 0 ? (MailSensitivity)i : MailSensitivity.None;
            }
            set { SetHeader(HeaderId.Sensitivity, SensitivityNames[(int)value]); }
        }

        public string BodyHtmlText { get { return bodyChanged ? html : msg.HtmlBody; } set { TakeBody(); html = value; } }
        public string BodyPlainText { get { return bodyChanged ? plain : msg.TextBody; } set { TakeBody(); plain = value; } }

        public TextBodyPartCollection BodyParts { get { return new TextBodyPartCollection(BodyHtmlText, BodyPlainText); } }

        public void LoadMessage(string filename)
        {
            Load(MimeMessage.Load(filename));
        }

        public void SaveMessage(string filename)
        {
            ToMime().WriteTo(filename);
        }

        // Saves the parts the HTML body refers to by Content-ID into the folder (the parser's working
        // folder when null) and returns the HTML pointing at the saved files.
        public string GetHtmlAndSaveRelatedFiles(string folder, VirtualMappingType mapping, MessageFolderBehavior behavior)
        {
            // mapping and behavior are ignored in this stub, so every cid link becomes the full
            // local file path; MailBee uses them to choose the form of the links and how the
            // folder is handled.
            string dir = folder ?? Parser.WorkingFolder;
            string result = BodyHtmlText ?? "";
            foreach (MimePart part in msg.BodyParts.OfType<MimePart>())
            {
                if (string.IsNullOrEmpty(part.ContentId) || part.IsAttachment || part is TextPart)
                {
                    continue;
                }
                string file = Path.Combine(dir, FileNames.Safe(part.FileName ?? part.ContentId));
                using (FileStream stream = File.Create(file))
                {
                    part.Content.DecodeTo(stream);
                }
                result = result.Replace("cid:" + part.ContentId, file);
            }
            return result;
        }

        public void Dispose()
        {
            msg.Dispose();
        }

        internal void TakeBody()
        {
            if (!bodyChanged)
            {
                html = msg.HtmlBody;
                plain = msg.TextBody;
                bodyChanged = true;
            }
        }

        internal MimeMessage ToMime()
        {
            if (bodyChanged)
            {
                BodyBuilder builder = new BodyBuilder { HtmlBody = html, TextBody = plain };
                foreach (Attachment a in Attachments)
                {
                    builder.Attachments.Add(a.Part);
                }
                msg.Body = builder.ToMessageBody();
                bodyChanged = false;
            }
            return msg;
        }

        void Load(MimeMessage message)
        {
            msg = message;
            bodyChanged = false;
            Attachments.Clear();
            foreach (MimePart part in message.Attachments.OfType<MimePart>())
            {
                Attachments.Add(new Attachment(part));
            }
        }

        void SetHeader(HeaderId id, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                msg.Headers.RemoveAll(id);
            }
            else
            {
                msg.Headers[id] = value;
            }
        }
    }

    public class MessageParserConfig
    {
        public MessageParserConfig()
        {
            WorkingFolder = Path.GetTempPath();
        }

        public string WorkingFolder { get; set; }
        // Only Never is used, and this stand-in never makes a plain body from the HTML one.
        public HtmlToPlainAutoConvert HtmlToPlainMode { get; set; }
    }

    public class EmailAddress
    {
        public EmailAddress(string email, string displayName)
        {
            Email = email;
            DisplayName = displayName;
        }

        public string Email { get; private set; }
        public string DisplayName { get; private set; }

        public override string ToString()
        {
            return new MailboxAddress(DisplayName, Email).ToString();
        }
    }

    public class EmailAddressCollection
    {
        readonly InternetAddressList list;

        internal EmailAddressCollection(InternetAddressList list)
        {
            this.list = list;
        }

        public string AsString { get { return list.ToString(); } }

        public void Add(string email, string displayName)
        {
            list.Add(new MailboxAddress(displayName, email));
        }
    }

    public class TextBodyPart
    {
        public string Text { get; internal set; }
    }

    public class TextBodyPartCollection
    {
        internal TextBodyPartCollection(string html, string plain)
        {
            Html = new TextBodyPart { Text = html ?? "" };
            Plain = new TextBodyPart { Text = plain ?? "" };
            Count = (html != null ? 1 : 0) + (plain != null ? 1 : 0);
        }

        public int Count { get; private set; }
        public TextBodyPart Html { get; private set; }
        public TextBodyPart Plain { get; private set; }
    }

    public class Attachment
    {
        internal Attachment(MimePart part)
        {
            Part = part;
        }

        internal MimePart Part { get; private set; }
        public string Filename { get { return Part.FileName; } }

        public void Save(string filename, bool overwrite)
        {
            using (FileStream stream = new FileStream(filename, overwrite ? FileMode.Create : FileMode.CreateNew))
            {
                Part.Content.DecodeTo(stream);
            }
        }
    }

    public class AttachmentCollection : List<Attachment>
    {
        readonly MailMessage owner;

        internal AttachmentCollection(MailMessage owner)
        {
            this.owner = owner;
        }

        public void Add(string filename)
        {
            owner.TakeBody();
            MimePart part = new MimePart(MimeTypes.GetMimeType(filename))
            {
                Content = new MimeContent(new MemoryStream(File.ReadAllBytes(filename))),
                ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
                ContentTransferEncoding = ContentEncoding.Base64,
                FileName = Path.GetFileName(filename)
            };
            Add(new Attachment(part));
        }
    }

    public class MailMessageCollection : List<MailMessage>
    {
    }
}
