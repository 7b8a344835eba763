namespace Normevex
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageContactList;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSettings;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSubscriptions;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBounceBack;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBlackList;
        private HtmlEditor.userControlHTMLeditor userControlHTMLeditor1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMessageSettings;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMessageSettings;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtFromName;
        private System.Windows.Forms.BindingSource messageToSendBindingSource;
        private Normevex.Datasets.DataSetMessageToSend dataSetMessageToSend;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarLargeButtonItem iToolNewEmail;
        private DevExpress.XtraBars.BarLargeButtonItem iToolCHooseTemplate;
        private DevExpress.XtraBars.BarLargeButtonItem iToolOpenEml;
        private DevExpress.XtraBars.BarLargeButtonItem iToolImportFileInPC;
        private DevExpress.XtraBars.BarLargeButtonItem iToolImportWebPage;
        private DevExpress.XtraBars.BarLargeButtonItem iToolSetDefaultLayout;
        private DevExpress.XtraBars.BarLargeButtonItem btnAddNewContact;
        private DevExpress.XtraBars.BarLargeButtonItem iToolAddEditGroups;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarLargeButtonItem btnImportCSV;
        private DevExpress.XtraBars.BarLargeButtonItem iToolExtractEmilsFromFiles;
        private DevExpress.XtraBars.BarLargeButtonItem iToolExtractEmailsFromDir;
        private DevExpress.XtraBars.BarLargeButtonItem iToolImportFromClipBoard;
        private DevExpress.XtraBars.BarLargeButtonItem itoolFileSplitter;
        private DevExpress.XtraBars.BarLargeButtonItem iExportSelectedContacts;
        private DevExpress.XtraBars.BarLargeButtonItem iExportLoaded;
        private DevExpress.XtraBars.BarLargeButtonItem btnSend;
        private DevExpress.XtraBars.BarLargeButtonItem btnPause;
        private DevExpress.XtraBars.BarLargeButtonItem btnStop;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem25;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem24;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarLargeButtonItem iFIleSaveHTMLMessage;
        private DevExpress.XtraBars.BarLargeButtonItem iFileSaveHTMLAS;
        private DevExpress.XtraBars.BarLargeButtonItem iFileSaveAsTemplate;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem20;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem21;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem22;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem10;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarSubItem iMenuSecurity;
        private DevExpress.XtraBars.BarLargeButtonItem iSecurityLvel;
        private DevExpress.XtraBars.BarLargeButtonItem iSecurityUsers;
        private DevExpress.XtraBars.BarLargeButtonItem iSecurityLogin;
        private DevExpress.XtraBars.BarLargeButtonItem iSecurityUserProfile;
        private DevExpress.XtraBars.BarCheckItem iSecurityEnable;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarCheckItem iLanguageEnglish;
        private DevExpress.XtraBars.BarCheckItem iLanguageFrench;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarLargeButtonItem iHelp;
        private DevExpress.XtraBars.BarLargeButtonItem iHelpFeaturesRequest;
        private DevExpress.XtraBars.BarLargeButtonItem iHelpSupportRequest;
        private DevExpress.XtraBars.BarLargeButtonItem iHelpAppWebSite;
        private DevExpress.XtraBars.BarLargeButtonItem iHelpActivateApp;
        private DevExpress.XtraBars.BarLargeButtonItem iHelpTransferLicense;
        private DevExpress.XtraBars.BarLargeButtonItem iHelpBuyNow;
        private DevExpress.XtraBars.BarLargeButtonItem iHelpCheckForUpdates;
        private DevExpress.XtraBars.BarLargeButtonItem iHelpAboutUs;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarEditItem iProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem23;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem26;
        private DevExpress.XtraBars.BarListItem iToolMailMergeTags;
        private DevExpress.XtraBars.BarLargeButtonItem iToolFieldEdit;
        private DevExpress.XtraEditors.LookUpEdit cbReplyEmail;
        private System.Windows.Forms.BindingSource yourEmailAddressesBindingSource;
        private Normevex.Datasets.DataSetYourEmailAddresses dataSetYourEmailAddresses;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit cbFromEmail;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtSubject;
        private DevExpress.XtraEditors.SimpleButton btnInsrtSubjectMergeTags;
        private DevExpress.XtraEditors.SimpleButton btnInsertDiplayNameMergeTags;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAttachments;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAddAttachment;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAttachment;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlAttachments;
        private System.Windows.Forms.BindingSource attachmentsBindingSource;
        private Normevex.Datasets.DataSetAttachments dataSetAttachments;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMoreMSGSettings;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit txtSendBounceBackTo;
        private DevExpress.XtraEditors.CheckEdit checkEditSendBounceBack;
        private DevExpress.XtraEditors.ComboBoxEdit priorityComboBoxEdit;
        private System.Windows.Forms.LinkLabel linkLabelDefaultSettings;
        private DevExpress.XtraEditors.ComboBoxEdit cbFormat;
        private DevExpress.XtraEditors.TextEdit confirmReceiptTextEdit;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CheckEdit checkEditReadReceipt;
        private DevExpress.XtraEditors.TextEdit organizationTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit sentivityComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit confirmReadTextEdit;
        private DevExpress.XtraEditors.CheckEdit checkEditReadOnServer;
        private DevExpress.XtraBars.PopupMenu popupMenuMailMergeTags;
        private Normevex.Datasets.DataSetMessageToSendTableAdapters.MessageToSendTableAdapter messageToSendTableAdapter;
        private Normevex.Datasets.DataSetMessageToSendTableAdapters.TableAdapterManager tableAdapterManager;
        private Normevex.Datasets.DataSetAttachmentsTableAdapters.AttachmentsTableAdapter attachmentsTableAdapter;
        private Normevex.Datasets.DataSetAttachmentsTableAdapters.TableAdapterManager tableAdapterManagerAttachment;
        private Normevex.Datasets.DataSetYourEmailAddressesTableAdapters.YourEmailAddressesTableAdapter yourEmailAddressesTableAdapter;
        private Normevex.Datasets.DataSetYourEmailAddressesTableAdapters.TableAdapterManager tableAdapterManager1;

        private splashScreen splash;
        private bool closeTheApp;
        private bool insertDiplayTags;
        private bool addingNewEmail;
        private bool jobPaused;
        private bool AppIsLoadingFromWindowsService;
        private string OurProductName;
        private string FullFilePathBackUpLicense;
        private string CommonApplicationData;
        private string ApplicationDataFolder;
        private string MyEncryptedFileName;
        private string ComputerID;
        private AppSettings mySettings;
        private UserControlContactsList userControlContactsList1;
        private UserControlContactsList userControlContactsListBlack1;
        private dlgContactEdit contactEdit;
        private userControlSendingSettings userControlSendingSettings1;
        private Normevex.SendingSettings.userControlSubscriptionSettings userControlSubscriptionSettings1;
        private EmailQueue.dlgEmailQueueManager dlgEmailQueueManager1;
    }
}
