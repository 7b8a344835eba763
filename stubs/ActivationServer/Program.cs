// Stand-in for the activation web service (QUARITIXSoftwareActService .asmx): a SOAP listener on
// 127.0.0.1 that answers every Activate and TransferLicense call with a refusal (SOAP fault).
// Usage: ActivationServer.exe [port]
using System;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ActivationServer
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            Start(port);
            Console.WriteLine("ActivationServer on http://127.0.0.1:" + port + "/BEXsoftwareActService.asmx");
            Thread.Sleep(Timeout.Infinite);
        }

        // Starts listening; Close() the returned listener to stop.
        public static HttpListener Start(int port)
        {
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
                    Answer(context);
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }

        static void Answer(HttpListenerContext context)
        {
            string message;
            try
            {
                string call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First().Name.LocalName;
                if (call == "Activate")
                    message = "Activation refused: this licence key is not valid.";
                else if (call == "TransferLicense")
                    message = "Transfer refused: no licence is registered for this computer.";
                else
                    message = "Unknown operation " + call;
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault>"
                + "<faultcode>soap:Client</faultcode><faultstring>" + SecurityElement.Escape(message) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>");
            context.Response.StatusCode = 500;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
