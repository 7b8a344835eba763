// Stand-in for the bug tracker's MantisConnect SOAP server: answers mc_issue_add on 127.0.0.1,
// stores each issue as an XML file in a folder and answers its new id. Usage: MantisServer.exe [port] [folder]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace MantisServer
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
            Start(port, args.Length > 1 ? args[1] : "issues");
            Console.WriteLine("MantisServer on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        // Starts listening; Close() the returned listener to stop.
        public static HttpListener Start(int port, string folder)
        {
            Directory.CreateDirectory(folder);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Thread thread = new Thread(delegate()
            {
                while (true)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    Answer(context, folder);
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }

        static void Answer(HttpListenerContext context, string folder)
        {
            string body;
            try
            {
                XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                if (call.Name.LocalName != "mc_issue_add")
                    throw new NotSupportedException("Unknown call " + call.Name.LocalName);
                XElement issue = Resolve(call.Element("issue"));
                int id;
                lock (folder)
                {
                    id = Directory.GetFiles(folder, "*.xml").Length + 1;
                    issue.Save(Path.Combine(folder, id + ".xml"));
                }
                body = "<ns1:mc_issue_addResponse xmlns:ns1=\"http://futureware.biz/mantisconnect\"><return xsi:type=\"xsd:integer\">" + id + "</return></ns1:mc_issue_addResponse>";
            }
            catch (Exception ex)
            {
                body = "<SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>" + SecurityElement.Escape(ex.Message) + "</faultstring></SOAP-ENV:Fault>";
                context.Response.StatusCode = 500;
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\""
                + " xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\""
                + " SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\"><SOAP-ENV:Body>" + body + "</SOAP-ENV:Body></SOAP-ENV:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        // Copies an encoded element, following href="#id" to the multiRef element it points at.
        static XElement Resolve(XElement e)
        {
            XAttribute href = e.Attribute("href");
            XElement source = href == null ? e : e.Document.Root.Element(Soap + "Body").Elements().First(m => (string)m.Attribute("id") == href.Value.Substring(1));
            return new XElement(e.Name.LocalName, source.HasElements ? (object)source.Elements().Select(Resolve) : source.Value);
        }
    }
}
