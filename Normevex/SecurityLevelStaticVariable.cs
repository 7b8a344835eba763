namespace Normevex
{
    /// <summary>
    /// The permissions of the logged-in user's security level; all allowed while security is off.
    /// </summary>
    public static class SecurityLevelStaticVariable
    {
        /// <summary>
        /// Every flag starts true, so each action is allowed until something assigns false. The
        /// fields are static and shared by the whole process: a value set for one user's level
        /// stays in force for whoever uses the application next, until it is assigned again.
        /// </summary>
        public static bool AddAndEditContact = true;
        public static bool AddAndEditSecurityLevel = true;
        public static bool AddAndEditSenderEmails = true;
        public static bool AddAndEditUsers = true;
        public static bool AddAttachment = true;
        public static bool AddContactsToGroups = true;
        public static bool CanSendEmail = true;
        public static bool ChooseTemplate = true;
        public static bool CreateGroup = true;
        public static bool DefaultGroup = true;
        public static bool DeleteContacts = true;
        public static bool DownloadBounceBacks = true;
        public static bool DownloadSubscriptions = true;
        public static bool DownloadUnsubscriptions = true;
        public static bool EditBounceBacksSettings = true;
        public static bool EditEmails = true;
        public static bool EditFieldNames = true;
        public static bool EditSettingsGeneral = true;
        public static bool EditSettingsPickUPDirectory = true;
        public static bool EditSettingsSMTPServer = true;
        public static bool EditSubscriptionSettings = true;
        public static bool EnableAndDisableContacts = true;
        public static bool ExportContacts = true;
        public static bool ImportContacts = true;
        public static bool IsActive = true;
        public static bool MarkAsBlackList = true;
        public static bool SetDefaultTemplate = true;
        public static bool SubscribeContacts = true;
        public static bool UnMarkAsBlackList = true;
        public static bool UserCanActivateSecurity = true;
        public static bool UserCanEditHisProfile = true;
    }
}
