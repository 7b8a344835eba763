using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using UnhandledException.mantisconnectBT;
using UnhandledException.Properties;

namespace UnhandledException
{
    public class SendExceptionClickEventArgs : EventArgs
    {
        public Exception UnhandledException;
        public bool RestartApp;

        public SendExceptionClickEventArgs(Exception unhandledException, bool restartApp)
        {
            UnhandledException = unhandledException;
            RestartApp = restartApp;
        }
    }

    // Not a control: it is created before any window, and builds its dialog only when an exception comes.
    public class UnhandledExceptionDlg
    {
        public delegate void SendExceptionClickHandler(object sender, SendExceptionClickEventArgs args);

        public event SendExceptionClickHandler OnShowErrorReport;
        public event SendExceptionClickHandler OnSendExceptionClick;

        public bool RestartApp { get; set; }

        private string appName;
        private string version;

        public UnhandledExceptionDlg(string appName, string version)
        {
            this.appName = appName;
            this.version = version;
            RestartApp = true;
            // ThreadException covers exceptions on the Windows Forms UI thread. The AppDomain
            // event covers other threads, and its ExceptionObject need not be an Exception.
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) { ShowException(e.Exception); };
            AppDomain.CurrentDomain.UnhandledException += delegate(object sender, UnhandledExceptionEventArgs e) { ShowException(e.ExceptionObject as Exception); };
        }

        private void ShowException(Exception ex)
        {
            // A thrown object that is not an Exception arrives here as null and is ignored, so the
            // process is not ended from this method.
            if (ex == null)
                return;
            // RestartApp is read once here, so both events see the value it had when the dialog
            // opened.
            SendExceptionClickEventArgs args = new SendExceptionClickEventArgs(ex, RestartApp);
            using (Form dlg = new Form())
            {
                dlg.Text = appName;
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.MinimizeBox = dlg.MaximizeBox = false;
                dlg.ClientSize = new Size(400, 150);
                Label message = new Label { Text = appName + " has encountered a problem and will close:\n" + ex.Message, Bounds = new Rectangle(12, 12, 376, 70) };
                LinkLabel details = new LinkLabel { Text = "Show error report", Bounds = new Rectangle(12, 88, 200, 20) };
                details.LinkClicked += delegate { if (OnShowErrorReport != null) OnShowErrorReport(this, args); };
                Button send = new Button { Text = "Send", DialogResult = DialogResult.Yes, Bounds = new Rectangle(212, 115, 85, 25) };
                Button dontSend = new Button { Text = "Don't send", DialogResult = DialogResult.No, Bounds = new Rectangle(303, 115, 85, 25) };
                dlg.Controls.AddRange(new Control[] { message, details, send, dontSend });
                dlg.AcceptButton = send;
                dlg.CancelButton = dontSend;
                // Only Send (Yes) files a report. Don't send, Esc and the close box give No or
                // Cancel.
                if (dlg.ShowDialog() == DialogResult.Yes)
                {
                    // A failed send is only shown to the user, and OnSendExceptionClick is still
                    // raised afterwards.
                    try
                    {
                        Report(appName, version, ex);
                    }
                    catch (Exception sendError)
                    {
                        MessageBox.Show("The error report could not be sent: " + sendError.Message, appName);
                    }
                    if (OnSendExceptionClick != null)
                        OnSendExceptionClick(this, args);
                }
            }
            // This is reached after every choice, so the process always ends with code 1. This
            // class never restarts anything itself; RestartApp is acted on only by the handlers.
            Environment.Exit(1);
        }

        // Files the exception as an issue of the project named appName; returns the new issue id.
        internal static string Report(string appName, string version, Exception ex)
        {
            IssueData issue = new IssueData();
            issue.project = new ObjectRef();
            issue.project.name = appName;
            issue.version = version;
            // For example "NullReferenceException: Object reference not set to an instance of an
            // object."
            issue.summary = ex.GetType().Name + ": " + ex.Message;
            issue.description = ex.ToString();
            using (MantisConnect mantis = new MantisConnect())
            {
                // The issue is filed under the account in Settings. Exceptions from the call reach
                // the caller, which in ShowException shows them in a message box.
                return mantis.mc_issue_add(Settings.Default.MantisUserName, Settings.Default.MantisPassword, issue);
            }
        }
    }
}
