// Stand-in for MailBee.NET's shared types: the licence key holders (only held, never checked),
// the exception every client throws and the login methods.
using System;
using System.IO;
using System.Linq;

namespace MailBee
{
    public static class Global
    {
        public static string LicenseKey;
    }

    public class MailBeeException : Exception
    {
        public MailBeeException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    // Regular logs in with USER/PASS (POP3) or LOGIN (IMAP); Auto lets the server's SASL methods be used.
    public enum AuthenticationMethods { Auto, Regular }
}

namespace MailBee.Security
{
    public static class Powerup
    {
        public static string LicenseKey;
    }
}

namespace MailBee.AntiSpam
{
    public static class BayesFilter
    {
        public static string LicenseKey;
    }
}

namespace MailBee.Outlook
{
    public static class MsgConvert
    {
        public static string LicenseKey;
    }

    public static class PstReader
    {
        public static string LicenseKey;
    }
}

namespace MailBee.EmlArchive
{
    internal static class FileNames
    {
        // A file name taken from a message, with no folder part and no characters a file system refuses.
        internal static string Safe(string name)
        {
            return new string(Path.GetFileName(name.Replace('\\', '/')).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
        }
    }
}
