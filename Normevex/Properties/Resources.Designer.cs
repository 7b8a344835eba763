namespace Normevex.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>The program's strings and images, looked up in the current UI culture.</summary>
    public class Resources
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Normevex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string AccessDenied { get { return ResourceManager.GetString("AccessDenied", Culture); } }
        public static string AppUnhnadleError { get { return ResourceManager.GetString("AppUnhnadleError", Culture); } }
        public static string AppWebSite { get { return ResourceManager.GetString("AppWebSite", Culture); } }
        public static string AppWillRestart { get { return ResourceManager.GetString("AppWillRestart", Culture); } }
        public static string AppWillShutDown { get { return ResourceManager.GetString("AppWillShutDown", Culture); } }
        public static string BugUnmanaged { get { return ResourceManager.GetString("BugUnmanaged", Culture); } }
        public static string BuyNow { get { return ResourceManager.GetString("BuyNow", Culture); } }
        public static string CanPerfomOperation { get { return ResourceManager.GetString("CanPerfomOperation", Culture); } }
        public static string CannotDeleteAdmin { get { return ResourceManager.GetString("CannotDeleteAdmin", Culture); } }
        public static string Confirm { get { return ResourceManager.GetString("Confirm", Culture); } }
        public static string ConfirmDelete { get { return ResourceManager.GetString("ConfirmDelete", Culture); } }
        public static string ConfirmDeleteGroup { get { return ResourceManager.GetString("ConfirmDeleteGroup", Culture); } }
        public static string ConfirmDeleteMSGOnServer { get { return ResourceManager.GetString("ConfirmDeleteMSGOnServer", Culture); } }
        public static string ConnectionError { get { return ResourceManager.GetString("ConnectionError", Culture); } }
        public static string ContactListISEmpty { get { return ResourceManager.GetString("ContactListISEmpty", Culture); } }
        public static string DeleteFromGroups { get { return ResourceManager.GetString("DeleteFromGroups", Culture); } }
        public static string Done { get { return ResourceManager.GetString("Done", Culture); } }
        public static string DownloadBounceBacks { get { return ResourceManager.GetString("DownloadBounceBacks", Culture); } }
        public static string EmailAddressIsAlreadyInDB { get { return ResourceManager.GetString("EmailAddressIsAlreadyInDB", Culture); } }
        public static string EmailAddressIsRequired { get { return ResourceManager.GetString("EmailAddressIsRequired", Culture); } }
        public static string EmailAdressRequired { get { return ResourceManager.GetString("EmailAdressRequired", Culture); } }
        public static string Error { get { return ResourceManager.GetString("Error", Culture); } }
        public static string FileTypeBotAllowed { get { return ResourceManager.GetString("FileTypeBotAllowed", Culture); } }
        public static string FolderNotExist { get { return ResourceManager.GetString("FolderNotExist", Culture); } }
        public static string FromEmailAddressIsrequired { get { return ResourceManager.GetString("FromEmailAddressIsrequired", Culture); } }
        public static string GetStarted { get { return ResourceManager.GetString("GetStarted", Culture); } }
        public static string Initializing { get { return ResourceManager.GetString("Initializing", Culture); } }
        public static string InitializingContactList { get { return ResourceManager.GetString("InitializingContactList", Culture); } }
        public static string InvalidLicense { get { return ResourceManager.GetString("InvalidLicense", Culture); } }
        public static string LicenseNotForProduct { get { return ResourceManager.GetString("LicenseNotForProduct", Culture); } }
        public static string LicenseTransferConfirm { get { return ResourceManager.GetString("LicenseTransferConfirm", Culture); } }
        public static string LicenseTransferConfirmTitle { get { return ResourceManager.GetString("LicenseTransferConfirmTitle", Culture); } }
        public static string LicenseTransferedWithSuccess { get { return ResourceManager.GetString("LicenseTransferedWithSuccess", Culture); } }
        public static string LoadingSettings { get { return ResourceManager.GetString("LoadingSettings", Culture); } }
        public static string LookingForLicense { get { return ResourceManager.GetString("LookingForLicense", Culture); } }
        public static string MWSServerNotAvailableTitle { get { return ResourceManager.GetString("MWSServerNotAvailableTitle", Culture); } }
        public static string NewUpdate { get { return ResourceManager.GetString("NewUpdate", Culture); } }
        public static string NewUpdateTitle { get { return ResourceManager.GetString("NewUpdateTitle", Culture); } }
        public static string NoGroupSelected { get { return ResourceManager.GetString("NoGroupSelected", Culture); } }
        public static string NoMessage { get { return ResourceManager.GetString("NoMessage", Culture); } }
        public static string NoNewMessage { get { return ResourceManager.GetString("NoNewMessage", Culture); } }
        public static string NoRecordForGroup { get { return ResourceManager.GetString("NoRecordForGroup", Culture); } }
        public static string NoUpdateAvailable { get { return ResourceManager.GetString("NoUpdateAvailable", Culture); } }
        public static string OperationDenied { get { return ResourceManager.GetString("OperationDenied", Culture); } }
        public static string PickUpIsNotSet { get { return ResourceManager.GetString("PickUpIsNotSet", Culture); } }
        public static string PickUpIsNotSetFinal { get { return ResourceManager.GetString("PickUpIsNotSetFinal", Culture); } }
        public static string ProductEditionEnterprise { get { return ResourceManager.GetString("ProductEditionEnterprise", Culture); } }
        public static string ProductEditionPersonal { get { return ResourceManager.GetString("ProductEditionPersonal", Culture); } }
        public static string ProductEditionProfessional { get { return ResourceManager.GetString("ProductEditionProfessional", Culture); } }
        public static string ProductEditionSmallBusiness { get { return ResourceManager.GetString("ProductEditionSmallBusiness", Culture); } }
        public static string ProductEditionSolo { get { return ResourceManager.GetString("ProductEditionSolo", Culture); } }
        public static string ProductEditionStandard { get { return ResourceManager.GetString("ProductEditionStandard", Culture); } }
        public static string ProductEditionStarter { get { return ResourceManager.GetString("ProductEditionStarter", Culture); } }
        public static string ProductEditionTrial { get { return ResourceManager.GetString("ProductEditionTrial", Culture); } }
        public static string SMTPServerAddressRequired { get { return ResourceManager.GetString("SMTPServerAddressRequired", Culture); } }
        public static string SMTPServerNotSetFinalError { get { return ResourceManager.GetString("SMTPServerNotSetFinalError", Culture); } }
        public static string SMTPServerNotSetTitle { get { return ResourceManager.GetString("SMTPServerNotSetTitle", Culture); } }
        public static string SMTPServertIsNotSet { get { return ResourceManager.GetString("SMTPServertIsNotSet", Culture); } }
        public static string SaveWithSuccess { get { return ResourceManager.GetString("SaveWithSuccess", Culture); } }
        public static string SavingContactsToDB { get { return ResourceManager.GetString("SavingContactsToDB", Culture); } }
        public static string SecurityGroupNameIsRequired { get { return ResourceManager.GetString("SecurityGroupNameIsRequired", Culture); } }
        public static string SecurityWillBeActive { get { return ResourceManager.GetString("SecurityWillBeActive", Culture); } }
        public static string SecurtyRemoved { get { return ResourceManager.GetString("SecurtyRemoved", Culture); } }
        public static string SendStatusEmailNoValid { get { return ResourceManager.GetString("SendStatusEmailNoValid", Culture); } }
        public static string SendStatusFailed { get { return ResourceManager.GetString("SendStatusFailed", Culture); } }
        public static string SendStatusQueue { get { return ResourceManager.GetString("SendStatusQueue", Culture); } }
        public static string SendStatusSubmitedToPickFolder { get { return ResourceManager.GetString("SendStatusSubmitedToPickFolder", Culture); } }
        public static string SenderEmailError { get { return ResourceManager.GetString("SenderEmailError", Culture); } }
        public static string SenderEmailErrorTitle { get { return ResourceManager.GetString("SenderEmailErrorTitle", Culture); } }
        public static string SenderNameError { get { return ResourceManager.GetString("SenderNameError", Culture); } }
        public static string SenderNameErrorTitle { get { return ResourceManager.GetString("SenderNameErrorTitle", Culture); } }
        public static string ServerSenderNameIsRequired { get { return ResourceManager.GetString("ServerSenderNameIsRequired", Culture); } }
        public static string StopDownloading { get { return ResourceManager.GetString("StopDownloading", Culture); } }
        public static string SubscriptionLink { get { return ResourceManager.GetString("SubscriptionLink", Culture); } }
        public static string Success { get { return ResourceManager.GetString("Success", Culture); } }
        public static string SuccessFullWrite { get { return ResourceManager.GetString("SuccessFullWrite", Culture); } }
        public static string TooMuchContacts { get { return ResourceManager.GetString("TooMuchContacts", Culture); } }
        public static string TotalGroupReach { get { return ResourceManager.GetString("TotalGroupReach", Culture); } }
        public static string UserNameISRequired { get { return ResourceManager.GetString("UserNameISRequired", Culture); } }
        public static string WebEditions { get { return ResourceManager.GetString("WebEditions", Culture); } }
        public static string WebSiteSupport { get { return ResourceManager.GetString("WebSiteSupport", Culture); } }
        public static string YourContactListIsEmpty { get { return ResourceManager.GetString("YourContactListIsEmpty", Culture); } }
        public static string smtp10ServerSenderInfoIsRequired { get { return ResourceManager.GetString("smtp10ServerSenderInfoIsRequired", Culture); } }
        public static string smtp10ServerSenderInfoIsRequiredTtile { get { return ResourceManager.GetString("smtp10ServerSenderInfoIsRequiredTtile", Culture); } }

        public static Bitmap Delete { get { return (Bitmap)ResourceManager.GetObject("Delete", Culture); } }
        public static Bitmap Refresh_16 { get { return (Bitmap)ResourceManager.GetObject("Refresh_16", Culture); } }
        public static Bitmap addressbook32x1 { get { return (Bitmap)ResourceManager.GetObject("addressbook32x1", Culture); } }
        public static Bitmap attach16x { get { return (Bitmap)ResourceManager.GetObject("attach16x", Culture); } }
        public static Bitmap contact_new32x { get { return (Bitmap)ResourceManager.GetObject("contact_new32x", Culture); } }
        public static Bitmap group_add16x { get { return (Bitmap)ResourceManager.GetObject("group_add16x", Culture); } }
        public static Bitmap group_add32x32 { get { return (Bitmap)ResourceManager.GetObject("group_add32x32", Culture); } }
        public static Bitmap hammer_screwdriver16x { get { return (Bitmap)ResourceManager.GetObject("hammer_screwdriver16x", Culture); } }
        public static Bitmap information48x { get { return (Bitmap)ResourceManager.GetObject("information48x", Culture); } }
        public static Bitmap mail_new16x { get { return (Bitmap)ResourceManager.GetObject("mail_new16x", Culture); } }
        public static Bitmap mail_new32x { get { return (Bitmap)ResourceManager.GetObject("mail_new32x", Culture); } }
        public static Bitmap send_email_group_letter16x { get { return (Bitmap)ResourceManager.GetObject("send_email_group_letter16x", Culture); } }
        public static Bitmap shopping_cart_green16x16 { get { return (Bitmap)ResourceManager.GetObject("shopping_cart_green16x16", Culture); } }
        public static Bitmap unlock16x16 { get { return (Bitmap)ResourceManager.GetObject("unlock16x16", Culture); } }
    }
}
