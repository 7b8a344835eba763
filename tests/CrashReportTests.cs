using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Normevex.Tests
{
    public class CrashReportTests
    {
        [Fact]
        public void ReportedExceptionArrivesAtMantisServer()
        {
            // Port 0 lets the OS pick a free port. The probe is stopped so the crash server can
            // bind the same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            HttpListener server = MantisServer.Program.Start(port, folder);
            try
            {
                // Points the report client at the local server instead of the configured address.
                UnhandledException.Properties.Settings.Default.UnhandledException_mantisconnectBT_MantisConnect = "http://127.0.0.1:" + port + "/mantis/api/soap/mantisconnect.php";
                string id = UnhandledException.UnhandledExceptionDlg.Report("TestApp", "1", new InvalidOperationException("disk on fire"));
                // The server keeps each report as a file named by the id that Report returns.
                string stored = File.ReadAllText(Path.Combine(folder, id + ".xml"));
                Assert.Contains("disk on fire", stored);
                Assert.Contains("TestApp", stored);
            }
            finally
            {
                server.Close();
                Directory.Delete(folder, true);
            }
        }
    }
}
