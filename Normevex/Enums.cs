namespace Normevex
{
    public enum SENDMETHOD { SEND_VIA_SMTP_SERVER = 0, SEND_TO_PICKUP_DIRECTORY = 1, SEND_DIRECT = 2 }

    /// <summary>
    /// These are numbered from 0 in declaration order, so inserting a member shifts the values of
    /// the members after it.
    /// </summary>
    public enum ENUMSelectedListType { All_Contact, ByGroupAndManager, ByManager }

    public enum LISTTYPE { CONTACTLIST_FOR_SENDING, BLACKLISTEDLIST }

    public enum SEARCHTYPE { SEARCH_LOADALLContacts, SEARCH_BY_GROUPS, SEARCH_BY_GROUPS_AND_AND_MANAGER, SEARCH_MY_MANAGER, SEARCH_TEST_Contacts, SEARCH_CUSTOM }

    /// <summary>
    /// The values run from CheckAllContact = 0 to RemoveContactManagerForAll = 13, in declaration
    /// order.
    /// </summary>
    public enum ENUMCheckOrUncheckContact
    {
        CheckAllContact, CheckSelectedContact, UncheckAllContact, UncheckSelectedContact,
        EnableSelectedContacts, EnableAllContacts, DisableSelectedContacts, DisableAllContacts,
        MarkSelectedContactsAsBlackListed, RemoveFromBlackList,
        SetContactManagerForSelected, SetContactManagerForAll, RemoveSetContactManagerForSelected, RemoveContactManagerForAll
    }

    public enum MailMergeIsFor { SUBJECT, MESSAGEBODY, SENDERNAME }

    public enum MailMergeMessageType { HTMLMESSAGE, TEXTMESSAGE }

    /// <summary>
    /// The values are FULLNAME = 0 and NONE = 1, so the default value 0 means FULLNAME, not NONE.
    /// </summary>
    public enum ENUMPersonalInfo { FULLNAME, NONE, TITLEFIRSTNAMELASTNAME, FIRSTNAME, LASTNAME, TITLELASTNAME, ORGANIZATION }

    /// <summary>ContactsList columns written by position; each value is the column's ordinal.</summary>
    public enum ENUMContactFieldName { LastSentDate = 36, SendingStatus = 37 }

    public enum UIEMAILFORMAT { HTMLFORMAT = 0, TEXTFORMAT = 1 }

    public enum ENUMImportType { FormatedFile, EMailOnly, DIrectoriesFiles, ClipBoard }

    public enum ENUMSelectedLayoutType { DefaultLayout = 0, BlankPageLayout = 1, TableLayoutWithTop = 2, CustomLayout = 3 }
}
