// Stand-in for MailBee.NET's SMTP client: sends its message through the first server that takes it
// (MailKit's SmtpClient), or drops it into a pick-up folder as an .eml file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MailBee.Mime;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace MailBee.SmtpMail
{
    public enum SslStartupMode { None, OnConnect, UseStartTls, UseStartTlsIfSupported }

    public class SmtpServer
    {
        public SmtpServer()
        {
            Port = 25;
            Timeout = 100000;
        }

        public string Name { get; set; }
        public int Port { get; set; }
        // No account name means no login.
        public string AccountName { get; set; }
        public string Password { get; set; }
        public SslStartupMode SslMode { get; set; }
        // Milliseconds.
        public int Timeout { get; set; }
        // The name given in EHLO; the machine's name when empty.
        public string HelloDomain { get; set; }
    }

    public class Smtp
    {
        public static string LicenseKey;
        SmtpClient connection;
        static readonly SecureSocketOptions[] SslOptions = { SecureSocketOptions.None, SecureSocketOptions.SslOnConnect, SecureSocketOptions.StartTls, SecureSocketOptions.StartTlsWhenAvailable };

        public Smtp()
        {
            SmtpServers = new List<SmtpServer>();
            Message = new MailMessage();
        }

        public List<SmtpServer> SmtpServers { get; private set; }
        public MailMessage Message { get; set; }

        // The envelope sender is the message's Return-Path (its bounce address) when set, else its From;
        // the recipients are its To. Throws MailBeeException when no server took the message.
        public void Send()
        {
            MimeMessage message = Message.ToMime();
            string returnPath = message.Headers[HeaderId.ReturnPath];
            MailboxAddress sender = string.IsNullOrEmpty(returnPath) ? message.From.Mailboxes.First() : MailboxAddress.Parse(returnPath);
            Exception last = new InvalidOperationException("No SMTP server is set");
            foreach (SmtpServer server in SmtpServers)
            {
                try
                {
                    using (SmtpClient client = Open(server))
                    {
                        client.Send(message, sender, message.To.Mailboxes);
                        client.Disconnect(true);
                        return;
                    }
                }
                catch (Exception e)
                {
                    last = e;
                }
            }
            throw new MailBeeException(last.Message, last);
        }

        // Connects to the first server and logs in when it has an account name; throws MailBeeException on failure.
        public bool Connect()
        {
            try
            {
                connection = Open(SmtpServers[0]);
                return true;
            }
            catch (Exception e)
            {
                throw new MailBeeException(e.Message, e);
            }
        }

        public void Disconnect()
        {
            connection.Disconnect(true);
            connection.Dispose();
        }

        static SmtpClient Open(SmtpServer server)
        {
            SmtpClient client = new SmtpClient();
            client.Timeout = server.Timeout;
            if (!string.IsNullOrEmpty(server.HelloDomain))
            {
                client.LocalDomain = server.HelloDomain;
            }
            try
            {
                client.Connect(server.Name, server.Port, SslOptions[(int)server.SslMode]);
                if (!string.IsNullOrEmpty(server.AccountName))
                {
                    client.Authenticate(server.AccountName, server.Password);
                }
                return client;
            }
            catch
            {
                client.Dispose();
                throw;
            }
        }

        // Writes the message as a new .eml file into the folder and returns its path.
        public string SubmitToPickupFolder(string folder)
        {
            string file = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".eml");
            Message.SaveMessage(file);
            return file;
        }
    }
}
