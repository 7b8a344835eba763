using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using HtmlEditor;
using Xunit;

namespace Normevex.Tests
{
    public class HtmlEditorTests
    {
        [Fact]
        public void NewDocumentTakesTheDefaultLayout()
        {
            // The layout is static and is restored in finally.
            string layout = AllForms.NewEmailHTMLLayout;
            AllForms.NewEmailHTMLLayout = "<html><body><p>Our layout</p></body></html>";
            try
            {
                using (userControlHTMLeditor editor = new userControlHTMLeditor())
                {
                    // Old content and text go in first, so the test shows that a new document
                    // replaces both.
                    editor.LoadHTMLCodeIntoEditor("<p>old</p>", "old");
                    editor.NewDocumentHTMl();
                    Assert.Equal("<html><body><p>Our layout</p></body></html>", editor.GetHtmlSourceFromEditor());
                    Assert.Equal("", editor.GetTextVersion());
                }
            }
            finally
            {
                AllForms.NewEmailHTMLLayout = layout;
            }
        }

        [Fact]
        public void LoadedFileHtmlIsHandedBack()
        {
            string file = Path.GetTempFileName();
            // The entity must come back exactly as written, not decoded.
            File.WriteAllText(file, "<html><body>Caf&eacute; news</body></html>");
            try
            {
                using (userControlHTMLeditor editor = new userControlHTMLeditor())
                {
                    editor.LoadFileORUrl(file);
                    Assert.Equal("<html><body>Caf&eacute; news</body></html>", editor.GetHtmlSourceFromEditor());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void WebPageHtmlIsLoaded()
        {
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            // One-shot HTTP server: it skips the request headers up to the blank line and answers
            // HTTP/1.0 without a length, so closing the connection ends the body.
            Task serve = Task.Run(() =>
            {
                using (TcpClient client = server.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader request = new StreamReader(stream);
                    while (request.ReadLine() != "") { }
                    byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/html\r\n\r\n<p>From the web</p>");
                    stream.Write(answer, 0, answer.Length);
                }
            });
            try
            {
                using (userControlHTMLeditor editor = new userControlHTMLeditor())
                {
                    editor.LoadFileORUrl("http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/page.html");
                    Assert.Equal("<p>From the web</p>", editor.GetHtmlSourceFromEditor());
                }
                // Waiting surfaces any exception thrown inside the server task.
                serve.Wait();
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void MergeTagLandsAtTheCaret()
        {
            using (userControlHTMLeditor editor = new userControlHTMLeditor())
            {
                editor.iToolMailMergeItems.Strings.Add("#City#");
                editor.LoadHTMLCodeIntoEditor("<p>Hello </p>", "");
                // Handles must exist before the caret and the drop-down can be used.
                editor.CreateControl();
                TextBox source = (TextBox)editor.xtraTabControlMain.TabPages[0].Controls[0];
                // Offset 9 is just after "<p>Hello ", right before "</p>".
                source.SelectionStart = 9;
                ToolStripDropDownItem tags = editor.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripDropDownItem>().Single();
                tags.ShowDropDown();
                // The only tag item is the one added above.
                tags.DropDownItems[0].PerformClick();
                tags.HideDropDown();
                Assert.Equal("<p>Hello #City#</p>", editor.GetHtmlSourceFromEditor());
            }
        }
    }
}
