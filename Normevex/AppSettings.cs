namespace Normevex
{
    /// <summary>
    /// The local settings that ReadAndWriteSettings keeps in an XML file beside the user's data.
    /// </summary>
    public class AppSettings
    {
        public int Databasetype;
        public string DatabseConnectionString;
        public string DatabaseName;
        public string DatabaseFilePath;
        public string LogFilePath;
        public bool EnableAdvanceSendingLog;
    }
}
