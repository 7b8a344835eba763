// Stand-in for MailBee.NET's IMAP client, handing on to MailKit's ImapClient. Messages are named by
// UID only (the "is UID" arguments must be true).
using System;
using System.Collections.Generic;
using System.Linq;
using MailBee.Base;
using MailBee.Mime;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Net.Proxy;
using MailKit.Security;

namespace MailBee.ImapMail
{
    [Flags]
    public enum EnvelopeParts { MessageNumber = 1, Uid = 2, Flags = 4, InternalDate = 8, Size = 16 }

    public delegate void ImapEnvelopeDownloadedEventHandler(object sender, ImapEnvelopeDownloadedEventArgs e);

    public class ImapEnvelopeDownloadedEventArgs : EventArgs
    {
    }

    public delegate void ImapEnvelopeDataChunkReceivedEventHandler(object sender, ImapEnvelopeDataChunkReceivedEventArgs e);

    public class ImapEnvelopeDataChunkReceivedEventArgs : EventArgs
    {
        public long TotalBytesReceived { get; internal set; }
    }

    public class Envelope
    {
        internal Envelope(IMessageSummary summary)
        {
            Subject = summary.Envelope.Subject;
            MimeKit.MailboxAddress from = summary.Envelope.From.Mailboxes.FirstOrDefault();
            From = from == null ? new EmailAddress("", "") : new EmailAddress(from.Address, from.Name);
            Uid = summary.UniqueId.Id;
            Size = summary.Size ?? 0;
        }

        public string Subject { get; private set; }
        public EmailAddress From { get; private set; }
        public long Uid { get; private set; }
        public long Size { get; private set; }
    }

    public class EnvelopeCollection : List<Envelope>
    {
    }

    public class UidCollection : List<long>
    {
        // The IMAP message set of these UIDs, as DownloadEnvelopes and DeleteMessages take it.
        public override string ToString()
        {
            return string.Join(",", this);
        }
    }

    public class Imap : MailClient, ITransferProgress
    {
        /// <summary>
        /// The key is stored and never read in this stub. MailBee.NET itself refuses to work
        /// without a valid license key.
        /// </summary>
        public static string LicenseKey;
        readonly ImapClient client;
        ImapFolder folder;

        public Imap() : this(new ImapClient())
        {
        }

        Imap(ImapClient client) : base(client)
        {
            this.client = client;
        }

        public event ImapEnvelopeDownloadedEventHandler EnvelopeDownloaded;
        public event ImapEnvelopeDataChunkReceivedEventHandler EnvelopeDataChunkReceived;

        ImapFolder Folder
        {
            get
            {
                if (folder == null || !folder.IsOpen)
                {
                    throw new MailBeeException("No folder is selected", null);
                }
                return folder;
            }
        }

        // autoSsl false stays plain, otherwise TLS on the IMAPS port or STARTTLS when offered;
        // proxy null connects directly.
        public IAsyncResult BeginConnect(string serverName, int port, bool? autoSsl, IProxyClient proxy, AsyncCallback callback, object state)
        {
            client.ProxyClient = proxy;
            return BeginConnect(serverName, port, autoSsl == false ? SecureSocketOptions.None : SecureSocketOptions.Auto, callback, state);
        }

        public void SelectFolder(string folderName)
        {
            Run(() =>
            {
                folder = (ImapFolder)(folderName.Equals("Inbox", StringComparison.OrdinalIgnoreCase) ? client.Inbox : client.GetFolder(folderName, Token));
                folder.Open(FolderAccess.ReadWrite, Token);
            });
        }

        // condition is an IMAP search key such as ALL or NEW; the result is a UidCollection.
        public object Search(bool returnUids, string condition, string charset)
        {
            RequireUids(returnUids);
            return Run(() =>
            {
                UidCollection result = new UidCollection();
                result.AddRange(Folder.Search(charset == null ? condition : "CHARSET " + charset + " " + condition, Token).UniqueIds.Select(u => (long)u.Id));
                return result;
            });
        }

        // The envelope (subject, sender) is always fetched; parts adds the UID and the size.
        public EnvelopeCollection DownloadEnvelopes(string messageIndexSet, bool indexIsUid, EnvelopeParts parts, int bodyPreviewSize)
        {
            RequireUids(indexIsUid);
            return Run(() =>
            {
                // bodyPreviewSize and the Flags and InternalDate parts are ignored here, so no
                // body preview or flags are fetched. MailBee.NET downloads the requested preview
                // bytes with the envelope.
                MessageSummaryItems items = MessageSummaryItems.Envelope;
                if ((parts & EnvelopeParts.Uid) != 0)
                {
                    items |= MessageSummaryItems.UniqueId;
                }
                if ((parts & EnvelopeParts.Size) != 0)
                {
                    items |= MessageSummaryItems.Size;
                }
                EnvelopeCollection result = new EnvelopeCollection();
                foreach (IMessageSummary summary in Folder.Fetch(ParseSet(messageIndexSet), items, Token))
                {
                    result.Add(new Envelope(summary));
                    if (EnvelopeDownloaded != null)
                    {
                        // The event args carry no envelope in this stub. In MailBee.NET they hand
                        // over the envelope just downloaded.
                        EnvelopeDownloaded(this, new ImapEnvelopeDownloadedEventArgs());
                    }
                }
                return result;
            });
        }

        public MailMessage DownloadEntireMessage(long index, bool indexIsUid)
        {
            RequireUids(indexIsUid);
            return Run(() => new MailMessage(Folder.GetMessage(new UniqueId((uint)index), Token, this), 0));
        }

        // Marks the messages deleted; they are removed when the folder is closed by Disconnect.
        public void DeleteMessages(string messageIndexSet, bool indexIsUid)
        {
            RequireUids(indexIsUid);
            Run(() => Folder.AddFlags(ParseSet(messageIndexSet), MessageFlags.Deleted, true, Token));
        }

        public override void Disconnect()
        {
            Run(() =>
            {
                if (folder != null && folder.IsOpen)
                {
                    folder.Close(true, Token);
                }
                folder = null;
            });
            base.Disconnect();
        }

        void ITransferProgress.Report(long bytesTransferred, long totalSize)
        {
            ((ITransferProgress)this).Report(bytesTransferred);
        }

        void ITransferProgress.Report(long bytesTransferred)
        {
            if (EnvelopeDataChunkReceived != null)
            {
                EnvelopeDataChunkReceived(this, new ImapEnvelopeDataChunkReceivedEventArgs { TotalBytesReceived = bytesTransferred });
            }
        }

        static UniqueIdSet ParseSet(string messageIndexSet)
        {
            UniqueIdSet set;
            if (!UniqueIdSet.TryParse(messageIndexSet, out set))
            {
                throw new MailBeeException("Not a UID set: " + messageIndexSet, null);
            }
            return set;
        }

        static void RequireUids(bool isUid)
        {
            if (!isUid)
            {
                throw new MailBeeException("Only UIDs are supported", null);
            }
        }
    }
}
