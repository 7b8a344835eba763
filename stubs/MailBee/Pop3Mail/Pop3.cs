// Stand-in for MailBee.NET's POP3 client, handing on to MailKit's Pop3Client. Message numbers are 1-based.
using System;
using System.IO;
using MailBee.Base;
using MailBee.Mime;
using MailKit.Net.Pop3;
using MailKit.Security;
using MimeKit;

namespace MailBee.Pop3Mail
{
    public delegate void Pop3MessageDownloadedEventHandler(object sender, Pop3MessageDownloadedEventArgs e);

    /// <summary>
    /// The event args carry nothing in this stub, while MailBee's hand the downloaded message to
    /// the handler.
    /// </summary>
    public class Pop3MessageDownloadedEventArgs : EventArgs
    {
    }

    public class Pop3 : MailClient
    {
        public static string LicenseKey;
        readonly Pop3Client client;

        public Pop3() : this(new Pop3Client())
        {
        }

        Pop3(Pop3Client client) : base(client)
        {
            this.client = client;
        }

        public event Pop3MessageDownloadedEventHandler MessageDownloaded;

        public int InboxMessageCount { get { return client.Count; } }

        // autoSsl true uses TLS on the POP3S port or STLS when the server offers it; false stays plain.
        public IAsyncResult BeginConnect(string serverName, int port, bool autoSsl, AsyncCallback callback, object state)
        {
            return BeginConnect(serverName, port, autoSsl ? SecureSocketOptions.Auto : SecureSocketOptions.None, callback, state);
        }

        public MailMessageCollection DownloadMessageHeaders()
        {
            return Run(() =>
            {
                MailMessageCollection result = new MailMessageCollection();
                for (int i = 0; i < client.Count; i++)
                {
                    using (Stream headers = client.GetStream(i, true, Token))
                    {
                        result.Add(Downloaded(MimeMessage.Load(headers), i + 1));
                    }
                }
                return result;
            });
        }

        public MailMessage DownloadEntireMessage(int index)
        {
            return Run(() => Downloaded(client.GetMessage(index - 1, Token), index));
        }

        // The message is removed when the session ends with Disconnect.
        public void DeleteMessage(int index)
        {
            Run(() => client.DeleteMessage(index - 1, Token));
        }

        MailMessage Downloaded(MimeMessage message, int index)
        {
            MailMessage result = new MailMessage(message, index);
            if (MessageDownloaded != null)
            {
                MessageDownloaded(this, new Pop3MessageDownloadedEventArgs());
            }
            return result;
        }
    }
}
