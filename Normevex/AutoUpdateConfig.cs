using System.Net;
using System.Xml;

namespace Normevex
{
    /// <summary>
    /// Reads the update file (AvailableVersion, AppFileURL, ManualDownloader) from its address and
    /// the installed version (AppCurrentVersion) from the local version file.
    /// </summary>
    public class AutoUpdateConfig
    {
        public string AvailableVersion;
        public string AppFileURL;
        public string ManualDownloader;
        public string AppCurrentVersion;

        /// <summary>
        /// Any failure returns false, whether from the network, the XML or a missing element.
        /// Fields assigned before the failure keep their new values.
        /// </summary>
        public bool LoadConfig(string url, string proxyAddress, string proxyUser, string proxyPassword, bool useProxy)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    // Without useProxy, WebClient keeps its default proxy.
                    if (useProxy)
                    {
                        client.Proxy = new WebProxy(proxyAddress);
                        client.Proxy.Credentials = new NetworkCredential(proxyUser, proxyPassword);
                    }
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(client.DownloadString(url));
                    // The indexer looks up a direct child of the root by exact, case-sensitive
                    // name. It returns null when the child is missing, which throws and ends in
                    // the catch.
                    AvailableVersion = doc.DocumentElement["AvailableVersion"].InnerText;
                    AppFileURL = doc.DocumentElement["AppFileURL"].InnerText;
                    ManualDownloader = doc.DocumentElement["ManualDownloader"].InnerText;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool LoadLocalConfig(string path)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                // A missing element throws here and gives false.
                AppCurrentVersion = doc.DocumentElement["AppCurrentVersion"].InnerText;
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
