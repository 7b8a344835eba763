// Stand-in for MailBee.NET's client base: connect, login, abort and error wrapping shared by the
// POP3 and IMAP clients, handing on to a MailKit MailService.
using System;
using System.Threading;
using System.Threading.Tasks;
using MailKit;
using MailKit.Security;

namespace MailBee.Base
{
    public abstract class MailClient : IDisposable
    {
        readonly MailService client;
        readonly CancellationTokenSource abort = new CancellationTokenSource();
        Task connecting;

        protected MailClient(MailService client)
        {
            this.client = client;
        }

        protected CancellationToken Token { get { return abort.Token; } }

        public bool IsConnected { get { return client.IsConnected; } }

        public void Connect(string serverName, int port)
        {
            Connect(serverName, port, SecureSocketOptions.Auto);
        }

        // The task is the IAsyncResult handed to the callback; its AsyncState is the caller's state.
        protected IAsyncResult BeginConnect(string serverName, int port, SecureSocketOptions ssl, AsyncCallback callback, object state)
        {
            connecting = Task.Factory.StartNew(s => Connect(serverName, port, ssl), state);
            if (callback != null)
            {
                connecting.ContinueWith(t => callback(t));
            }
            return connecting;
        }

        public void EndConnect()
        {
            connecting.GetAwaiter().GetResult();
        }

        // Returns false when the server refuses the account; other failures throw MailBeeException.
        public bool Login(string accountName, string password, AuthenticationMethods methods)
        {
            return Run(() =>
            {
                if (methods == AuthenticationMethods.Regular)
                {
                    client.AuthenticationMechanisms.Clear();
                }
                try
                {
                    client.Authenticate(accountName, password, Token);
                    return true;
                }
                catch (AuthenticationException)
                {
                    return false;
                }
            });
        }

        public virtual void Disconnect()
        {
            Run(() => client.Disconnect(true, Token));
        }

        // Breaks the call in progress from another thread.
        public void Abort()
        {
            abort.Cancel();
        }

        public void Dispose()
        {
            client.Dispose();
        }

        void Connect(string serverName, int port, SecureSocketOptions ssl)
        {
            Run(() => client.Connect(serverName, port, ssl, Token));
        }

        protected void Run(Action action)
        {
            Run(() => { action(); return true; });
        }

        protected T Run<T>(Func<T> func)
        {
            try
            {
                return func();
            }
            catch (MailBeeException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new MailBeeException(e.Message, e);
            }
        }
    }
}
