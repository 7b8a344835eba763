// Stand-in for MailBee.NET's MIME enums: the values the program sets on a message.
namespace MailBee.Mime
{
    public enum MailSensitivity { None, Confidential, Personal, Private, Company }

    // The numbers are the X-Priority values written into the message.
    public enum MailPriority { None, Highest, High, Normal, Low, Lowest }

    public enum HtmlToPlainAutoConvert { Never }

    public enum VirtualMappingType { Static }

    public enum MessageFolderBehavior { DoNotCreate }
}
