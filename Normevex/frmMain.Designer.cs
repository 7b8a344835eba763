using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using MailBee.SmtpMail;
using MailBee.ImapMail;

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

        /// <summary>
        /// Designer-generated layout; most values load from resources, so edit via the designer,
        /// not by hand.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            Label label7;
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageContactList = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSettings = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSubscriptions = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageBounceBack = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageBlackList = new DevExpress.XtraTab.XtraTabPage();
            this.userControlHTMLeditor1 = new HtmlEditor.userControlHTMLeditor();
            this.xtraTabControlMessageSettings = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMessageSettings = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtFromName = new DevExpress.XtraEditors.TextEdit();
            this.messageToSendBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetMessageToSend = new Normevex.Datasets.DataSetMessageToSend();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.iToolNewEmail = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolCHooseTemplate = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolOpenEml = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolImportFileInPC = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolImportWebPage = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolSetDefaultLayout = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnAddNewContact = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolAddEditGroups = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.btnImportCSV = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolExtractEmilsFromFiles = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolExtractEmailsFromDir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolImportFromClipBoard = new DevExpress.XtraBars.BarLargeButtonItem();
            this.itoolFileSplitter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iExportSelectedContacts = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iExportLoaded = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSend = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnPause = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnStop = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem25 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem24 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.iFIleSaveHTMLMessage = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iFileSaveHTMLAS = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iFileSaveAsTemplate = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem20 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem21 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem22 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem10 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.iMenuSecurity = new DevExpress.XtraBars.BarSubItem();
            this.iSecurityLvel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iSecurityUsers = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iSecurityLogin = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iSecurityUserProfile = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iSecurityEnable = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.iLanguageEnglish = new DevExpress.XtraBars.BarCheckItem();
            this.iLanguageFrench = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.iHelp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iHelpFeaturesRequest = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iHelpSupportRequest = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iHelpAppWebSite = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iHelpActivateApp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iHelpTransferLicense = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iHelpBuyNow = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iHelpCheckForUpdates = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iHelpAboutUs = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.iProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem23 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem26 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolMailMergeTags = new DevExpress.XtraBars.BarListItem();
            this.iToolFieldEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cbReplyEmail = new DevExpress.XtraEditors.LookUpEdit();
            this.yourEmailAddressesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetYourEmailAddresses = new Normevex.Datasets.DataSetYourEmailAddresses();
            this.label1 = new System.Windows.Forms.Label();
            this.cbFromEmail = new DevExpress.XtraEditors.LookUpEdit();
            Label organizationLabel;
            Label label6;
            Label priorityLabel;
            Label sentivityLabel;
            Label confirmReadLabel;
            Label confirmReceiptLabel;
            this.label3 = new System.Windows.Forms.Label();
            this.txtSubject = new DevExpress.XtraEditors.TextEdit();
            this.btnInsrtSubjectMergeTags = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsertDiplayNameMergeTags = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.xtraTabPageAttachments = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddAttachment = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveAttachment = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControlAttachments = new DevExpress.XtraEditors.ListBoxControl();
            this.attachmentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetAttachments = new Normevex.Datasets.DataSetAttachments();
            this.xtraTabPageMoreMSGSettings = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txtSendBounceBackTo = new DevExpress.XtraEditors.TextEdit();
            this.checkEditSendBounceBack = new DevExpress.XtraEditors.CheckEdit();
            this.priorityComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.linkLabelDefaultSettings = new System.Windows.Forms.LinkLabel();
            this.cbFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.confirmReceiptTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.checkEditReadReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.organizationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sentivityComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.confirmReadTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.checkEditReadOnServer = new DevExpress.XtraEditors.CheckEdit();
            this.popupMenuMailMergeTags = new DevExpress.XtraBars.PopupMenu(this.components);
            this.messageToSendTableAdapter = new Normevex.Datasets.DataSetMessageToSendTableAdapters.MessageToSendTableAdapter();
            this.tableAdapterManager = new Normevex.Datasets.DataSetMessageToSendTableAdapters.TableAdapterManager();
            this.attachmentsTableAdapter = new Normevex.Datasets.DataSetAttachmentsTableAdapters.AttachmentsTableAdapter();
            this.tableAdapterManagerAttachment = new Normevex.Datasets.DataSetAttachmentsTableAdapters.TableAdapterManager();
            this.yourEmailAddressesTableAdapter = new Normevex.Datasets.DataSetYourEmailAddressesTableAdapters.YourEmailAddressesTableAdapter();
            this.tableAdapterManager1 = new Normevex.Datasets.DataSetYourEmailAddressesTableAdapters.TableAdapterManager();
            label7 = new System.Windows.Forms.Label();
            organizationLabel = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            priorityLabel = new System.Windows.Forms.Label();
            sentivityLabel = new System.Windows.Forms.Label();
            confirmReadLabel = new System.Windows.Forms.Label();
            confirmReceiptLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMessageSettings)).BeginInit();
            this.xtraTabControlMessageSettings.SuspendLayout();
            this.xtraTabPageMessageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageToSendBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetMessageToSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReplyEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yourEmailAddressesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetYourEmailAddresses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFromEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).BeginInit();
            this.xtraTabPageAttachments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetAttachments)).BeginInit();
            this.xtraTabPageMoreMSGSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendBounceBackTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendBounceBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priorityComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.confirmReceiptTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReadReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sentivityComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.confirmReadTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReadOnServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMailMergeTags)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraTabControlMain);
            // 
            // splitContainerControl1.Panel2
            // 
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.Panel2.Controls.Add(this.userControlHTMLeditor1);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControlMessageSettings);
            this.splitContainerControl1.SplitterPosition = 484;
            // 
            // xtraTabControlMain
            // 
            resources.ApplyResources(this.xtraTabControlMain, "xtraTabControlMain");
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageContactList;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageContactList,
            this.xtraTabPageSettings,
            this.xtraTabPageSubscriptions,
            this.xtraTabPageBounceBack,
            this.xtraTabPageBlackList});
            this.xtraTabControlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlMain_SelectedPageChanged);
            // 
            // xtraTabPageContactList
            // 
            resources.ApplyResources(this.xtraTabPageContactList, "xtraTabPageContactList");
            this.xtraTabPageContactList.Name = "xtraTabPageContactList";
            // 
            // xtraTabPageSettings
            // 
            resources.ApplyResources(this.xtraTabPageSettings, "xtraTabPageSettings");
            this.xtraTabPageSettings.Name = "xtraTabPageSettings";
            // 
            // xtraTabPageSubscriptions
            // 
            resources.ApplyResources(this.xtraTabPageSubscriptions, "xtraTabPageSubscriptions");
            this.xtraTabPageSubscriptions.Name = "xtraTabPageSubscriptions";
            // 
            // xtraTabPageBounceBack
            // 
            resources.ApplyResources(this.xtraTabPageBounceBack, "xtraTabPageBounceBack");
            this.xtraTabPageBounceBack.Name = "xtraTabPageBounceBack";
            // 
            // xtraTabPageBlackList
            // 
            resources.ApplyResources(this.xtraTabPageBlackList, "xtraTabPageBlackList");
            this.xtraTabPageBlackList.Name = "xtraTabPageBlackList";
            // 
            // userControlHTMLeditor1
            // 
            resources.ApplyResources(this.userControlHTMLeditor1, "userControlHTMLeditor1");
            this.userControlHTMLeditor1.IniLexer = false;
            this.userControlHTMLeditor1.Name = "userControlHTMLeditor1";
            // 
            // xtraTabControlMessageSettings
            // 
            resources.ApplyResources(this.xtraTabControlMessageSettings, "xtraTabControlMessageSettings");
            this.xtraTabControlMessageSettings.Name = "xtraTabControlMessageSettings";
            this.xtraTabControlMessageSettings.SelectedTabPage = this.xtraTabPageMessageSettings;
            this.xtraTabControlMessageSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMessageSettings,
            this.xtraTabPageAttachments,
            this.xtraTabPageMoreMSGSettings});
            // 
            // xtraTabPageMessageSettings
            // 
            resources.ApplyResources(this.xtraTabPageMessageSettings, "xtraTabPageMessageSettings");
            this.xtraTabPageMessageSettings.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabPageMessageSettings.Appearance.PageClient.BackColor")));
            this.xtraTabPageMessageSettings.Appearance.PageClient.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("xtraTabPageMessageSettings.Appearance.PageClient.GradientMode")));
            this.xtraTabPageMessageSettings.Appearance.PageClient.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageMessageSettings.Appearance.PageClient.Image")));
            this.xtraTabPageMessageSettings.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageMessageSettings.Controls.Add(this.panelControl1);
            this.xtraTabPageMessageSettings.Name = "xtraTabPageMessageSettings";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
            this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.txtFromName);
            this.panelControl1.Controls.Add(this.cbReplyEmail);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.cbFromEmail);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.txtSubject);
            this.panelControl1.Controls.Add(this.btnInsrtSubjectMergeTags);
            this.panelControl1.Controls.Add(this.btnInsertDiplayNameMergeTags);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Name = "panelControl1";
            // 
            // txtFromName
            // 
            resources.ApplyResources(this.txtFromName, "txtFromName");
            this.txtFromName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageToSendBindingSource, "YouName", true));
            this.txtFromName.MenuManager = this.barManager1;
            this.txtFromName.Name = "txtFromName";
            this.txtFromName.Properties.AccessibleDescription = resources.GetString("txtFromName.Properties.AccessibleDescription");
            this.txtFromName.Properties.AccessibleName = resources.GetString("txtFromName.Properties.AccessibleName");
            this.txtFromName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtFromName.Properties.Appearance.Font")));
            this.txtFromName.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtFromName.Properties.Appearance.GradientMode")));
            this.txtFromName.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtFromName.Properties.Appearance.Image")));
            this.txtFromName.Properties.Appearance.Options.UseFont = true;
            this.txtFromName.Properties.AutoHeight = ((bool)(resources.GetObject("txtFromName.Properties.AutoHeight")));
            this.txtFromName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtFromName.Properties.Mask.AutoComplete")));
            this.txtFromName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtFromName.Properties.Mask.BeepOnError")));
            this.txtFromName.Properties.Mask.EditMask = resources.GetString("txtFromName.Properties.Mask.EditMask");
            this.txtFromName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFromName.Properties.Mask.IgnoreMaskBlank")));
            this.txtFromName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFromName.Properties.Mask.MaskType")));
            this.txtFromName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtFromName.Properties.Mask.PlaceHolder")));
            this.txtFromName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFromName.Properties.Mask.SaveLiteral")));
            this.txtFromName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFromName.Properties.Mask.ShowPlaceHolders")));
            this.txtFromName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFromName.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtFromName.Properties.NullValuePrompt = resources.GetString("txtFromName.Properties.NullValuePrompt");
            this.txtFromName.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtFromName.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // messageToSendBindingSource
            // 
            this.messageToSendBindingSource.DataMember = "MessageToSend";
            this.messageToSendBindingSource.DataSource = this.dataSetMessageToSend;
            // 
            // dataSetMessageToSend
            // 
            this.dataSetMessageToSend.DataSetName = "DataSetMessageToSend";
            this.dataSetMessageToSend.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barSubItem2,
            this.iHelp,
            this.iHelpFeaturesRequest,
            this.iHelpSupportRequest,
            this.iHelpAppWebSite,
            this.iHelpTransferLicense,
            this.iHelpActivateApp,
            this.iHelpBuyNow,
            this.iHelpCheckForUpdates,
            this.iHelpAboutUs,
            this.btnAddNewContact,
            this.iToolAddEditGroups,
            this.barSubItem3,
            this.btnImportCSV,
            this.iToolExtractEmilsFromFiles,
            this.iToolExtractEmailsFromDir,
            this.iToolImportFromClipBoard,
            this.btnSend,
            this.btnPause,
            this.btnStop,
            this.barSubItem4,
            this.iToolCHooseTemplate,
            this.iToolNewEmail,
            this.barLargeButtonItem20,
            this.barSubItem5,
            this.iLanguageEnglish,
            this.iLanguageFrench,
            this.barSubItem6,
            this.barLargeButtonItem10,
            this.barLargeButtonItem21,
            this.barLargeButtonItem22,
            this.barSubItem7,
            this.barLargeButtonItem23,
            this.barLargeButtonItem24,
            this.barLargeButtonItem25,
            this.barSubItem8,
            this.barLargeButtonItem26,
            this.iToolMailMergeTags,
            this.iToolFieldEdit,
            this.iExportSelectedContacts,
            this.iExportLoaded,
            this.iProgress,
            this.iToolSetDefaultLayout,
            this.iToolOpenEml,
            this.iToolImportFileInPC,
            this.iToolImportWebPage,
            this.iMenuSecurity,
            this.iSecurityLvel,
            this.iSecurityUsers,
            this.iFIleSaveHTMLMessage,
            this.iFileSaveHTMLAS,
            this.iFileSaveAsTemplate,
            this.iSecurityEnable,
            this.iSecurityUserProfile,
            this.iSecurityLogin,
            this.itoolFileSplitter});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 58;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddNewContact, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolAddEditGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSend, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPause),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnStop)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barSubItem4
            // 
            resources.ApplyResources(this.barSubItem4, "barSubItem4");
            this.barSubItem4.Glyph = global::Normevex.Properties.Resources.mail_new32x;
            this.barSubItem4.Id = 21;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolNewEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolCHooseTemplate, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolOpenEml, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolImportFileInPC),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolImportWebPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolSetDefaultLayout, true)});
            this.barSubItem4.Name = "barSubItem4";
            this.barSubItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // iToolNewEmail
            // 
            resources.ApplyResources(this.iToolNewEmail, "iToolNewEmail");
            this.iToolNewEmail.Glyph = global::Normevex.Properties.Resources.mail_new16x;
            this.iToolNewEmail.Id = 23;
            this.iToolNewEmail.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.iToolNewEmail.Name = "iToolNewEmail";
            this.iToolNewEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolNewEmail_ItemClick);
            // 
            // iToolCHooseTemplate
            // 
            resources.ApplyResources(this.iToolCHooseTemplate, "iToolCHooseTemplate");
            this.iToolCHooseTemplate.Id = 22;
            this.iToolCHooseTemplate.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.iToolCHooseTemplate.Name = "iToolCHooseTemplate";
            this.iToolCHooseTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolCHooseTemplate_ItemClick);
            // 
            // iToolOpenEml
            // 
            resources.ApplyResources(this.iToolOpenEml, "iToolOpenEml");
            this.iToolOpenEml.Id = 45;
            this.iToolOpenEml.Name = "iToolOpenEml";
            this.iToolOpenEml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolOpenEml_ItemClick);
            // 
            // iToolImportFileInPC
            // 
            resources.ApplyResources(this.iToolImportFileInPC, "iToolImportFileInPC");
            this.iToolImportFileInPC.Id = 46;
            this.iToolImportFileInPC.Name = "iToolImportFileInPC";
            this.iToolImportFileInPC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolImportFileInPC_ItemClick);
            // 
            // iToolImportWebPage
            // 
            resources.ApplyResources(this.iToolImportWebPage, "iToolImportWebPage");
            this.iToolImportWebPage.Id = 47;
            this.iToolImportWebPage.Name = "iToolImportWebPage";
            this.iToolImportWebPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolImportWebPage_ItemClick);
            // 
            // iToolSetDefaultLayout
            // 
            resources.ApplyResources(this.iToolSetDefaultLayout, "iToolSetDefaultLayout");
            this.iToolSetDefaultLayout.Id = 44;
            this.iToolSetDefaultLayout.Name = "iToolSetDefaultLayout";
            this.iToolSetDefaultLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolSetDefaultLayout_ItemClick);
            // 
            // btnAddNewContact
            // 
            resources.ApplyResources(this.btnAddNewContact, "btnAddNewContact");
            this.btnAddNewContact.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnAddNewContact.Glyph = global::Normevex.Properties.Resources.contact_new32x;
            this.btnAddNewContact.Id = 11;
            this.btnAddNewContact.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.btnAddNewContact.Name = "btnAddNewContact";
            this.btnAddNewContact.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAddNewContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNewContact_ItemClick);
            // 
            // iToolAddEditGroups
            // 
            resources.ApplyResources(this.iToolAddEditGroups, "iToolAddEditGroups");
            this.iToolAddEditGroups.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.iToolAddEditGroups.Glyph = global::Normevex.Properties.Resources.group_add32x32;
            this.iToolAddEditGroups.Id = 12;
            this.iToolAddEditGroups.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.iToolAddEditGroups.Name = "iToolAddEditGroups";
            this.iToolAddEditGroups.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iToolAddEditGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolAddEditGroups_ItemClick);
            // 
            // barSubItem3
            // 
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Glyph = global::Normevex.Properties.Resources.addressbook32x1;
            this.barSubItem3.Id = 13;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportCSV),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolExtractEmilsFromFiles),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolExtractEmailsFromDir),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolImportFromClipBoard),
            new DevExpress.XtraBars.LinkPersistInfo(this.itoolFileSplitter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExportSelectedContacts, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExportLoaded)});
            this.barSubItem3.Name = "barSubItem3";
            this.barSubItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnImportCSV
            // 
            resources.ApplyResources(this.btnImportCSV, "btnImportCSV");
            this.btnImportCSV.Id = 14;
            this.btnImportCSV.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.btnImportCSV.Name = "btnImportCSV";
            this.btnImportCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportCSV_ItemClick);
            // 
            // iToolExtractEmilsFromFiles
            // 
            resources.ApplyResources(this.iToolExtractEmilsFromFiles, "iToolExtractEmilsFromFiles");
            this.iToolExtractEmilsFromFiles.Id = 15;
            this.iToolExtractEmilsFromFiles.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.iToolExtractEmilsFromFiles.Name = "iToolExtractEmilsFromFiles";
            this.iToolExtractEmilsFromFiles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolExtractEmilsFromFiles_ItemClick);
            // 
            // iToolExtractEmailsFromDir
            // 
            resources.ApplyResources(this.iToolExtractEmailsFromDir, "iToolExtractEmailsFromDir");
            this.iToolExtractEmailsFromDir.Id = 16;
            this.iToolExtractEmailsFromDir.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.E))));
            this.iToolExtractEmailsFromDir.Name = "iToolExtractEmailsFromDir";
            this.iToolExtractEmailsFromDir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolExtractEmailsFromDir_ItemClick);
            // 
            // iToolImportFromClipBoard
            // 
            resources.ApplyResources(this.iToolImportFromClipBoard, "iToolImportFromClipBoard");
            this.iToolImportFromClipBoard.Id = 17;
            this.iToolImportFromClipBoard.Name = "iToolImportFromClipBoard";
            this.iToolImportFromClipBoard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolImportFromClipBoard_ItemClick);
            // 
            // itoolFileSplitter
            // 
            resources.ApplyResources(this.itoolFileSplitter, "itoolFileSplitter");
            this.itoolFileSplitter.Id = 57;
            this.itoolFileSplitter.Name = "itoolFileSplitter";
            this.itoolFileSplitter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itoolFileSplitter_ItemClick);
            // 
            // iExportSelectedContacts
            // 
            resources.ApplyResources(this.iExportSelectedContacts, "iExportSelectedContacts");
            this.iExportSelectedContacts.Id = 41;
            this.iExportSelectedContacts.Name = "iExportSelectedContacts";
            this.iExportSelectedContacts.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iExportSelectedContacts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExportSelectedContacts_ItemClick);
            // 
            // iExportLoaded
            // 
            resources.ApplyResources(this.iExportLoaded, "iExportLoaded");
            this.iExportLoaded.Id = 42;
            this.iExportLoaded.Name = "iExportLoaded";
            this.iExportLoaded.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExportLoaded_ItemClick);
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnSend.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSend.Glyph")));
            this.btnSend.Id = 18;
            this.btnSend.Name = "btnSend";
            this.btnSend.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSend_ItemClick);
            // 
            // btnPause
            // 
            resources.ApplyResources(this.btnPause, "btnPause");
            this.btnPause.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnPause.Enabled = false;
            this.btnPause.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPause.Glyph")));
            this.btnPause.Id = 19;
            this.btnPause.Name = "btnPause";
            this.btnPause.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPause.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPause.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPause_ItemClick);
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnStop.Enabled = false;
            this.btnStop.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStop.Glyph")));
            this.btnStop.Id = 20;
            this.btnStop.Name = "btnStop";
            this.btnStop.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStop_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMenuSecurity),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem24, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolNewEmail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolCHooseTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolOpenEml, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolImportFileInPC, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolImportWebPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolSetDefaultLayout, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFIleSaveHTMLMessage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFileSaveHTMLAS),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFileSaveAsTemplate, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem20, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barLargeButtonItem25
            // 
            resources.ApplyResources(this.barLargeButtonItem25, "barLargeButtonItem25");
            this.barLargeButtonItem25.Id = 35;
            this.barLargeButtonItem25.Name = "barLargeButtonItem25";
            this.barLargeButtonItem25.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem24
            // 
            resources.ApplyResources(this.barLargeButtonItem24, "barLargeButtonItem24");
            this.barLargeButtonItem24.Id = 34;
            this.barLargeButtonItem24.Name = "barLargeButtonItem24";
            this.barLargeButtonItem24.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem8
            // 
            resources.ApplyResources(this.barSubItem8, "barSubItem8");
            this.barSubItem8.Id = 36;
            this.barSubItem8.Name = "barSubItem8";
            this.barSubItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iFIleSaveHTMLMessage
            // 
            resources.ApplyResources(this.iFIleSaveHTMLMessage, "iFIleSaveHTMLMessage");
            this.iFIleSaveHTMLMessage.Enabled = false;
            this.iFIleSaveHTMLMessage.Id = 51;
            this.iFIleSaveHTMLMessage.Name = "iFIleSaveHTMLMessage";
            this.iFIleSaveHTMLMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolSaveAs_ItemClick);
            // 
            // iFileSaveHTMLAS
            // 
            resources.ApplyResources(this.iFileSaveHTMLAS, "iFileSaveHTMLAS");
            this.iFileSaveHTMLAS.Id = 52;
            this.iFileSaveHTMLAS.Name = "iFileSaveHTMLAS";
            this.iFileSaveHTMLAS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolSaveAs_ItemClick);
            // 
            // iFileSaveAsTemplate
            // 
            resources.ApplyResources(this.iFileSaveAsTemplate, "iFileSaveAsTemplate");
            this.iFileSaveAsTemplate.Id = 53;
            this.iFileSaveAsTemplate.Name = "iFileSaveAsTemplate";
            this.iFileSaveAsTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolSaveAsTemplate_ItemClick);
            // 
            // barLargeButtonItem20
            // 
            resources.ApplyResources(this.barLargeButtonItem20, "barLargeButtonItem20");
            this.barLargeButtonItem20.Id = 24;
            this.barLargeButtonItem20.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            this.barLargeButtonItem20.Name = "barLargeButtonItem20";
            this.barLargeButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem20_ItemClick);
            // 
            // barSubItem6
            // 
            resources.ApplyResources(this.barSubItem6, "barSubItem6");
            this.barSubItem6.Id = 28;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem22, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem10, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7)});
            this.barSubItem6.Name = "barSubItem6";
            this.barSubItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem21
            // 
            resources.ApplyResources(this.barLargeButtonItem21, "barLargeButtonItem21");
            this.barLargeButtonItem21.Id = 30;
            this.barLargeButtonItem21.Name = "barLargeButtonItem21";
            // 
            // barLargeButtonItem22
            // 
            resources.ApplyResources(this.barLargeButtonItem22, "barLargeButtonItem22");
            this.barLargeButtonItem22.Id = 31;
            this.barLargeButtonItem22.Name = "barLargeButtonItem22";
            // 
            // barLargeButtonItem10
            // 
            resources.ApplyResources(this.barLargeButtonItem10, "barLargeButtonItem10");
            this.barLargeButtonItem10.Id = 29;
            this.barLargeButtonItem10.Name = "barLargeButtonItem10";
            // 
            // barSubItem7
            // 
            resources.ApplyResources(this.barSubItem7, "barSubItem7");
            this.barSubItem7.Id = 32;
            this.barSubItem7.Name = "barSubItem7";
            // 
            // iMenuSecurity
            // 
            resources.ApplyResources(this.iMenuSecurity, "iMenuSecurity");
            this.iMenuSecurity.Id = 48;
            this.iMenuSecurity.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSecurityLvel),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSecurityUsers),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSecurityLogin, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSecurityUserProfile),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSecurityEnable, true)});
            this.iMenuSecurity.Name = "iMenuSecurity";
            // 
            // iSecurityLvel
            // 
            resources.ApplyResources(this.iSecurityLvel, "iSecurityLvel");
            this.iSecurityLvel.Id = 49;
            this.iSecurityLvel.Name = "iSecurityLvel";
            this.iSecurityLvel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSecurityLvel_ItemClick);
            // 
            // iSecurityUsers
            // 
            resources.ApplyResources(this.iSecurityUsers, "iSecurityUsers");
            this.iSecurityUsers.Id = 50;
            this.iSecurityUsers.Name = "iSecurityUsers";
            this.iSecurityUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSecurityUsers_ItemClick);
            // 
            // iSecurityLogin
            // 
            resources.ApplyResources(this.iSecurityLogin, "iSecurityLogin");
            this.iSecurityLogin.Id = 56;
            this.iSecurityLogin.Name = "iSecurityLogin";
            this.iSecurityLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSecurityLogin_ItemClick);
            // 
            // iSecurityUserProfile
            // 
            resources.ApplyResources(this.iSecurityUserProfile, "iSecurityUserProfile");
            this.iSecurityUserProfile.Id = 55;
            this.iSecurityUserProfile.Name = "iSecurityUserProfile";
            this.iSecurityUserProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSecurityUserProfile_ItemClick);
            // 
            // iSecurityEnable
            // 
            resources.ApplyResources(this.iSecurityEnable, "iSecurityEnable");
            this.iSecurityEnable.Id = 54;
            this.iSecurityEnable.Name = "iSecurityEnable";
            this.iSecurityEnable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSecurityEnable_ItemClick);
            // 
            // barSubItem5
            // 
            resources.ApplyResources(this.barSubItem5, "barSubItem5");
            this.barSubItem5.Id = 25;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iLanguageEnglish),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLanguageFrench)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // iLanguageEnglish
            // 
            resources.ApplyResources(this.iLanguageEnglish, "iLanguageEnglish");
            this.iLanguageEnglish.Checked = true;
            this.iLanguageEnglish.Id = 26;
            this.iLanguageEnglish.Name = "iLanguageEnglish";
            this.iLanguageEnglish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iLanguageEnglish_ItemClick);
            // 
            // iLanguageFrench
            // 
            resources.ApplyResources(this.iLanguageFrench, "iLanguageFrench");
            this.iLanguageFrench.Id = 27;
            this.iLanguageFrench.Name = "iLanguageFrench";
            this.iLanguageFrench.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iLanguageFrench_ItemClick);
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 1;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.iHelpFeaturesRequest, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iHelpSupportRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.iHelpAppWebSite),
            new DevExpress.XtraBars.LinkPersistInfo(this.iHelpActivateApp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iHelpTransferLicense),
            new DevExpress.XtraBars.LinkPersistInfo(this.iHelpBuyNow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iHelpCheckForUpdates, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iHelpAboutUs, true)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // iHelp
            // 
            resources.ApplyResources(this.iHelp, "iHelp");
            this.iHelp.Id = 2;
            this.iHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.iHelp.Name = "iHelp";
            this.iHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHelp_ItemClick);
            // 
            // iHelpFeaturesRequest
            // 
            resources.ApplyResources(this.iHelpFeaturesRequest, "iHelpFeaturesRequest");
            this.iHelpFeaturesRequest.Id = 3;
            this.iHelpFeaturesRequest.Name = "iHelpFeaturesRequest";
            this.iHelpFeaturesRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHelpFeaturesRequest_ItemClick);
            // 
            // iHelpSupportRequest
            // 
            resources.ApplyResources(this.iHelpSupportRequest, "iHelpSupportRequest");
            this.iHelpSupportRequest.Id = 4;
            this.iHelpSupportRequest.Name = "iHelpSupportRequest";
            this.iHelpSupportRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHelpFeaturesRequest_ItemClick);
            // 
            // iHelpAppWebSite
            // 
            resources.ApplyResources(this.iHelpAppWebSite, "iHelpAppWebSite");
            this.iHelpAppWebSite.Id = 5;
            this.iHelpAppWebSite.Name = "iHelpAppWebSite";
            this.iHelpAppWebSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHelpAppWebSite_ItemClick);
            // 
            // iHelpActivateApp
            // 
            resources.ApplyResources(this.iHelpActivateApp, "iHelpActivateApp");
            this.iHelpActivateApp.Glyph = global::Normevex.Properties.Resources.unlock16x16;
            this.iHelpActivateApp.Id = 7;
            this.iHelpActivateApp.Name = "iHelpActivateApp";
            this.iHelpActivateApp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHelpActivateApp_ItemClick);
            // 
            // iHelpTransferLicense
            // 
            resources.ApplyResources(this.iHelpTransferLicense, "iHelpTransferLicense");
            this.iHelpTransferLicense.Id = 6;
            this.iHelpTransferLicense.Name = "iHelpTransferLicense";
            this.iHelpTransferLicense.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHelpTransferLicense_ItemClick);
            // 
            // iHelpBuyNow
            // 
            resources.ApplyResources(this.iHelpBuyNow, "iHelpBuyNow");
            this.iHelpBuyNow.Glyph = global::Normevex.Properties.Resources.shopping_cart_green16x16;
            this.iHelpBuyNow.Id = 8;
            this.iHelpBuyNow.Name = "iHelpBuyNow";
            this.iHelpBuyNow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHelpBuyNow_ItemClick);
            // 
            // iHelpCheckForUpdates
            // 
            resources.ApplyResources(this.iHelpCheckForUpdates, "iHelpCheckForUpdates");
            this.iHelpCheckForUpdates.Id = 9;
            this.iHelpCheckForUpdates.Name = "iHelpCheckForUpdates";
            this.iHelpCheckForUpdates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHelpCheckForUpdates_ItemClick);
            // 
            // iHelpAboutUs
            // 
            resources.ApplyResources(this.iHelpAboutUs, "iHelpAboutUs");
            this.iHelpAboutUs.Id = 10;
            this.iHelpAboutUs.Name = "iHelpAboutUs";
            this.iHelpAboutUs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHelpAboutUs_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iProgress)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // iProgress
            // 
            resources.ApplyResources(this.iProgress, "iProgress");
            this.iProgress.Edit = this.repositoryItemProgressBar1;
            this.iProgress.Id = 43;
            this.iProgress.Name = "iProgress";
            this.iProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemProgressBar1
            // 
            resources.ApplyResources(this.repositoryItemProgressBar1, "repositoryItemProgressBar1");
            this.repositoryItemProgressBar1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar1.Appearance.GradientMode")));
            this.repositoryItemProgressBar1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar1.Appearance.Image")));
            this.repositoryItemProgressBar1.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar1.AppearanceDisabled.GradientMode")));
            this.repositoryItemProgressBar1.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar1.AppearanceDisabled.Image")));
            this.repositoryItemProgressBar1.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar1.AppearanceFocused.GradientMode")));
            this.repositoryItemProgressBar1.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar1.AppearanceFocused.Image")));
            this.repositoryItemProgressBar1.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar1.AppearanceReadOnly.GradientMode")));
            this.repositoryItemProgressBar1.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar1.AppearanceReadOnly.Image")));
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlTop.Appearance.GradientMode")));
            this.barDockControlTop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlTop.Appearance.Image")));
            this.barDockControlTop.CausesValidation = false;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlBottom.Appearance.GradientMode")));
            this.barDockControlBottom.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlBottom.Appearance.Image")));
            this.barDockControlBottom.CausesValidation = false;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlLeft.Appearance.GradientMode")));
            this.barDockControlLeft.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlLeft.Appearance.Image")));
            this.barDockControlLeft.CausesValidation = false;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlRight.Appearance.GradientMode")));
            this.barDockControlRight.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlRight.Appearance.Image")));
            this.barDockControlRight.CausesValidation = false;
            // 
            // barLargeButtonItem23
            // 
            resources.ApplyResources(this.barLargeButtonItem23, "barLargeButtonItem23");
            this.barLargeButtonItem23.Id = 33;
            this.barLargeButtonItem23.Name = "barLargeButtonItem23";
            // 
            // barLargeButtonItem26
            // 
            resources.ApplyResources(this.barLargeButtonItem26, "barLargeButtonItem26");
            this.barLargeButtonItem26.Id = 38;
            this.barLargeButtonItem26.Name = "barLargeButtonItem26";
            // 
            // iToolMailMergeTags
            // 
            resources.ApplyResources(this.iToolMailMergeTags, "iToolMailMergeTags");
            this.iToolMailMergeTags.Id = 39;
            this.iToolMailMergeTags.Name = "iToolMailMergeTags";
            this.iToolMailMergeTags.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolMailMergeTags_ItemClick);
            // 
            // iToolFieldEdit
            // 
            resources.ApplyResources(this.iToolFieldEdit, "iToolFieldEdit");
            this.iToolFieldEdit.Id = 40;
            this.iToolFieldEdit.Name = "iToolFieldEdit";
            this.iToolFieldEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolFieldNamesEdit_ItemClick);
            // 
            // cbReplyEmail
            // 
            resources.ApplyResources(this.cbReplyEmail, "cbReplyEmail");
            this.cbReplyEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageToSendBindingSource, "ReplyEmail", true));
            this.cbReplyEmail.MenuManager = this.barManager1;
            this.cbReplyEmail.Name = "cbReplyEmail";
            this.cbReplyEmail.Properties.AccessibleDescription = resources.GetString("cbReplyEmail.Properties.AccessibleDescription");
            this.cbReplyEmail.Properties.AccessibleName = resources.GetString("cbReplyEmail.Properties.AccessibleName");
            this.cbReplyEmail.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbReplyEmail.Properties.Appearance.Font")));
            this.cbReplyEmail.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cbReplyEmail.Properties.Appearance.GradientMode")));
            this.cbReplyEmail.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cbReplyEmail.Properties.Appearance.Image")));
            this.cbReplyEmail.Properties.Appearance.Options.UseFont = true;
            this.cbReplyEmail.Properties.AutoHeight = ((bool)(resources.GetObject("cbReplyEmail.Properties.AutoHeight")));
            this.cbReplyEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbReplyEmail.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbReplyEmail.Properties.Buttons1"))))});
            this.cbReplyEmail.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cbReplyEmail.Properties.Columns"), resources.GetString("cbReplyEmail.Properties.Columns1"), ((int)(resources.GetObject("cbReplyEmail.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("cbReplyEmail.Properties.Columns3"))), resources.GetString("cbReplyEmail.Properties.Columns4"), ((bool)(resources.GetObject("cbReplyEmail.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cbReplyEmail.Properties.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cbReplyEmail.Properties.Columns7"), resources.GetString("cbReplyEmail.Properties.Columns8"), ((int)(resources.GetObject("cbReplyEmail.Properties.Columns9"))), ((DevExpress.Utils.FormatType)(resources.GetObject("cbReplyEmail.Properties.Columns10"))), resources.GetString("cbReplyEmail.Properties.Columns11"), ((bool)(resources.GetObject("cbReplyEmail.Properties.Columns12"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cbReplyEmail.Properties.Columns13"))))});
            this.cbReplyEmail.Properties.DataSource = this.yourEmailAddressesBindingSource;
            this.cbReplyEmail.Properties.DisplayMember = "EmailAddress";
            this.cbReplyEmail.Properties.NullText = resources.GetString("cbReplyEmail.Properties.NullText");
            this.cbReplyEmail.Properties.NullValuePrompt = resources.GetString("cbReplyEmail.Properties.NullValuePrompt");
            this.cbReplyEmail.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbReplyEmail.Properties.NullValuePromptShowForEmptyValue")));
            this.cbReplyEmail.Properties.ShowHeader = false;
            this.cbReplyEmail.Properties.ShowLines = false;
            this.cbReplyEmail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbReplyEmail.Properties.ValueMember = "EmailAddress";
            this.cbReplyEmail.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cbFromEmail_QueryPopUp);
            this.cbReplyEmail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbFromEmail_ButtonClick);
            this.cbReplyEmail.EditValueChanged += new System.EventHandler(this.cbReplyEmail_EditValueChanged);
            // 
            // yourEmailAddressesBindingSource
            // 
            this.yourEmailAddressesBindingSource.DataMember = "YourEmailAddresses";
            this.yourEmailAddressesBindingSource.DataSource = this.dataSetYourEmailAddresses;
            // 
            // dataSetYourEmailAddresses
            // 
            this.dataSetYourEmailAddresses.DataSetName = "DataSetYourEmailAddresses";
            this.dataSetYourEmailAddresses.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbFromEmail
            // 
            resources.ApplyResources(this.cbFromEmail, "cbFromEmail");
            this.cbFromEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageToSendBindingSource, "FromEmail", true));
            this.cbFromEmail.MenuManager = this.barManager1;
            this.cbFromEmail.Name = "cbFromEmail";
            this.cbFromEmail.Properties.AccessibleDescription = resources.GetString("cbFromEmail.Properties.AccessibleDescription");
            this.cbFromEmail.Properties.AccessibleName = resources.GetString("cbFromEmail.Properties.AccessibleName");
            this.cbFromEmail.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbFromEmail.Properties.Appearance.Font")));
            this.cbFromEmail.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cbFromEmail.Properties.Appearance.GradientMode")));
            this.cbFromEmail.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cbFromEmail.Properties.Appearance.Image")));
            this.cbFromEmail.Properties.Appearance.Options.UseFont = true;
            this.cbFromEmail.Properties.AutoHeight = ((bool)(resources.GetObject("cbFromEmail.Properties.AutoHeight")));
            this.cbFromEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbFromEmail.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbFromEmail.Properties.Buttons1"))))});
            this.cbFromEmail.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cbFromEmail.Properties.Columns"), resources.GetString("cbFromEmail.Properties.Columns1"), ((int)(resources.GetObject("cbFromEmail.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("cbFromEmail.Properties.Columns3"))), resources.GetString("cbFromEmail.Properties.Columns4"), ((bool)(resources.GetObject("cbFromEmail.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cbFromEmail.Properties.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cbFromEmail.Properties.Columns7"), resources.GetString("cbFromEmail.Properties.Columns8"), ((int)(resources.GetObject("cbFromEmail.Properties.Columns9"))), ((DevExpress.Utils.FormatType)(resources.GetObject("cbFromEmail.Properties.Columns10"))), resources.GetString("cbFromEmail.Properties.Columns11"), ((bool)(resources.GetObject("cbFromEmail.Properties.Columns12"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cbFromEmail.Properties.Columns13")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cbFromEmail.Properties.Columns14"), resources.GetString("cbFromEmail.Properties.Columns15"), ((int)(resources.GetObject("cbFromEmail.Properties.Columns16"))), ((DevExpress.Utils.FormatType)(resources.GetObject("cbFromEmail.Properties.Columns17"))), resources.GetString("cbFromEmail.Properties.Columns18"), ((bool)(resources.GetObject("cbFromEmail.Properties.Columns19"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cbFromEmail.Properties.Columns20")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cbFromEmail.Properties.Columns21"), resources.GetString("cbFromEmail.Properties.Columns22"), ((int)(resources.GetObject("cbFromEmail.Properties.Columns23"))), ((DevExpress.Utils.FormatType)(resources.GetObject("cbFromEmail.Properties.Columns24"))), resources.GetString("cbFromEmail.Properties.Columns25"), ((bool)(resources.GetObject("cbFromEmail.Properties.Columns26"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cbFromEmail.Properties.Columns27"))))});
            this.cbFromEmail.Properties.DataSource = this.yourEmailAddressesBindingSource;
            this.cbFromEmail.Properties.DisplayMember = "EmailAddress";
            this.cbFromEmail.Properties.NullText = resources.GetString("cbFromEmail.Properties.NullText");
            this.cbFromEmail.Properties.NullValuePrompt = resources.GetString("cbFromEmail.Properties.NullValuePrompt");
            this.cbFromEmail.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbFromEmail.Properties.NullValuePromptShowForEmptyValue")));
            this.cbFromEmail.Properties.PopupWidth = 350;
            this.cbFromEmail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbFromEmail.Properties.ValueMember = "EmailAddress";
            this.cbFromEmail.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.cbFromEmail_ProcessNewValue);
            this.cbFromEmail.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cbFromEmail_QueryPopUp);
            this.cbFromEmail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbFromEmail_ButtonClick);
            this.cbFromEmail.EditValueChanged += new System.EventHandler(this.cbFromEmail_EditValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtSubject
            // 
            resources.ApplyResources(this.txtSubject, "txtSubject");
            this.txtSubject.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageToSendBindingSource, "Subject", true));
            this.txtSubject.MenuManager = this.barManager1;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Properties.AccessibleDescription = resources.GetString("txtSubject.Properties.AccessibleDescription");
            this.txtSubject.Properties.AccessibleName = resources.GetString("txtSubject.Properties.AccessibleName");
            this.txtSubject.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSubject.Properties.Appearance.Font")));
            this.txtSubject.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtSubject.Properties.Appearance.GradientMode")));
            this.txtSubject.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtSubject.Properties.Appearance.Image")));
            this.txtSubject.Properties.Appearance.Options.UseFont = true;
            this.txtSubject.Properties.AutoHeight = ((bool)(resources.GetObject("txtSubject.Properties.AutoHeight")));
            this.txtSubject.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtSubject.Properties.Mask.AutoComplete")));
            this.txtSubject.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtSubject.Properties.Mask.BeepOnError")));
            this.txtSubject.Properties.Mask.EditMask = resources.GetString("txtSubject.Properties.Mask.EditMask");
            this.txtSubject.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtSubject.Properties.Mask.IgnoreMaskBlank")));
            this.txtSubject.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtSubject.Properties.Mask.MaskType")));
            this.txtSubject.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtSubject.Properties.Mask.PlaceHolder")));
            this.txtSubject.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtSubject.Properties.Mask.SaveLiteral")));
            this.txtSubject.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtSubject.Properties.Mask.ShowPlaceHolders")));
            this.txtSubject.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtSubject.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtSubject.Properties.NullValuePrompt = resources.GetString("txtSubject.Properties.NullValuePrompt");
            this.txtSubject.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtSubject.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // btnInsrtSubjectMergeTags
            // 
            resources.ApplyResources(this.btnInsrtSubjectMergeTags, "btnInsrtSubjectMergeTags");
            this.btnInsrtSubjectMergeTags.Name = "btnInsrtSubjectMergeTags";
            this.btnInsrtSubjectMergeTags.Click += new System.EventHandler(this.btnInsrtSubjectMergeTags_Click);
            // 
            // btnInsertDiplayNameMergeTags
            // 
            resources.ApplyResources(this.btnInsertDiplayNameMergeTags, "btnInsertDiplayNameMergeTags");
            this.btnInsertDiplayNameMergeTags.Name = "btnInsertDiplayNameMergeTags";
            this.btnInsertDiplayNameMergeTags.Click += new System.EventHandler(this.btnInsertDiplayNameMergeTags_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // xtraTabPageAttachments
            // 
            resources.ApplyResources(this.xtraTabPageAttachments, "xtraTabPageAttachments");
            this.xtraTabPageAttachments.Controls.Add(this.panelControl2);
            this.xtraTabPageAttachments.Name = "xtraTabPageAttachments";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.BackColor")));
            this.panelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl2.Appearance.GradientMode")));
            this.panelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl2.Appearance.Image")));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnAddAttachment);
            this.panelControl2.Controls.Add(this.btnRemoveAttachment);
            this.panelControl2.Controls.Add(this.listBoxControlAttachments);
            this.panelControl2.Name = "panelControl2";
            // 
            // btnAddAttachment
            // 
            resources.ApplyResources(this.btnAddAttachment, "btnAddAttachment");
            this.btnAddAttachment.Image = global::Normevex.Properties.Resources.attach16x;
            this.btnAddAttachment.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAddAttachment.Name = "btnAddAttachment";
            this.btnAddAttachment.Click += new System.EventHandler(this.btnAddAttachment_Click);
            // 
            // btnRemoveAttachment
            // 
            resources.ApplyResources(this.btnRemoveAttachment, "btnRemoveAttachment");
            this.btnRemoveAttachment.Image = global::Normevex.Properties.Resources.Delete;
            this.btnRemoveAttachment.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnRemoveAttachment.Name = "btnRemoveAttachment";
            this.btnRemoveAttachment.Click += new System.EventHandler(this.btnRemoveAttachment_Click);
            // 
            // listBoxControlAttachments
            // 
            resources.ApplyResources(this.listBoxControlAttachments, "listBoxControlAttachments");
            this.listBoxControlAttachments.DataSource = this.attachmentsBindingSource;
            this.listBoxControlAttachments.DisplayMember = "AttachmentFile";
            this.listBoxControlAttachments.Name = "listBoxControlAttachments";
            this.listBoxControlAttachments.ValueMember = "AttachmentFile";
            this.listBoxControlAttachments.DoubleClick += new System.EventHandler(this.listBoxControlAttachments_DoubleClick);
            this.listBoxControlAttachments.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxControlAttachments_KeyDown);
            // 
            // attachmentsBindingSource
            // 
            this.attachmentsBindingSource.DataMember = "Attachments";
            this.attachmentsBindingSource.DataSource = this.dataSetAttachments;
            // 
            // dataSetAttachments
            // 
            this.dataSetAttachments.DataSetName = "DataSetAttachments";
            this.dataSetAttachments.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xtraTabPageMoreMSGSettings
            // 
            resources.ApplyResources(this.xtraTabPageMoreMSGSettings, "xtraTabPageMoreMSGSettings");
            this.xtraTabPageMoreMSGSettings.Controls.Add(this.panelControl3);
            this.xtraTabPageMoreMSGSettings.Name = "xtraTabPageMoreMSGSettings";
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl3.Appearance.BackColor")));
            this.panelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl3.Appearance.GradientMode")));
            this.panelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl3.Appearance.Image")));
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(label7);
            this.panelControl3.Controls.Add(this.txtSendBounceBackTo);
            this.panelControl3.Controls.Add(this.checkEditSendBounceBack);
            this.panelControl3.Controls.Add(label6);
            this.panelControl3.Controls.Add(this.priorityComboBoxEdit);
            this.panelControl3.Controls.Add(this.linkLabelDefaultSettings);
            this.panelControl3.Controls.Add(this.cbFormat);
            this.panelControl3.Controls.Add(this.confirmReceiptTextEdit);
            this.panelControl3.Controls.Add(this.label5);
            this.panelControl3.Controls.Add(this.checkEditReadReceipt);
            this.panelControl3.Controls.Add(organizationLabel);
            this.panelControl3.Controls.Add(this.organizationTextEdit);
            this.panelControl3.Controls.Add(confirmReceiptLabel);
            this.panelControl3.Controls.Add(priorityLabel);
            this.panelControl3.Controls.Add(this.sentivityComboBoxEdit);
            this.panelControl3.Controls.Add(sentivityLabel);
            this.panelControl3.Controls.Add(this.confirmReadTextEdit);
            this.panelControl3.Controls.Add(confirmReadLabel);
            this.panelControl3.Controls.Add(this.checkEditReadOnServer);
            this.panelControl3.Name = "panelControl3";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // txtSendBounceBackTo
            // 
            resources.ApplyResources(this.txtSendBounceBackTo, "txtSendBounceBackTo");
            this.txtSendBounceBackTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageToSendBindingSource, "ReturnPath", true));
            this.txtSendBounceBackTo.MenuManager = this.barManager1;
            this.txtSendBounceBackTo.Name = "txtSendBounceBackTo";
            this.txtSendBounceBackTo.Properties.AccessibleDescription = resources.GetString("txtSendBounceBackTo.Properties.AccessibleDescription");
            this.txtSendBounceBackTo.Properties.AccessibleName = resources.GetString("txtSendBounceBackTo.Properties.AccessibleName");
            this.txtSendBounceBackTo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSendBounceBackTo.Properties.Appearance.Font")));
            this.txtSendBounceBackTo.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtSendBounceBackTo.Properties.Appearance.GradientMode")));
            this.txtSendBounceBackTo.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtSendBounceBackTo.Properties.Appearance.Image")));
            this.txtSendBounceBackTo.Properties.Appearance.Options.UseFont = true;
            this.txtSendBounceBackTo.Properties.AutoHeight = ((bool)(resources.GetObject("txtSendBounceBackTo.Properties.AutoHeight")));
            this.txtSendBounceBackTo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtSendBounceBackTo.Properties.Mask.AutoComplete")));
            this.txtSendBounceBackTo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtSendBounceBackTo.Properties.Mask.BeepOnError")));
            this.txtSendBounceBackTo.Properties.Mask.EditMask = resources.GetString("txtSendBounceBackTo.Properties.Mask.EditMask");
            this.txtSendBounceBackTo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtSendBounceBackTo.Properties.Mask.IgnoreMaskBlank")));
            this.txtSendBounceBackTo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtSendBounceBackTo.Properties.Mask.MaskType")));
            this.txtSendBounceBackTo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtSendBounceBackTo.Properties.Mask.PlaceHolder")));
            this.txtSendBounceBackTo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtSendBounceBackTo.Properties.Mask.SaveLiteral")));
            this.txtSendBounceBackTo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtSendBounceBackTo.Properties.Mask.ShowPlaceHolders")));
            this.txtSendBounceBackTo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtSendBounceBackTo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtSendBounceBackTo.Properties.NullValuePrompt = resources.GetString("txtSendBounceBackTo.Properties.NullValuePrompt");
            this.txtSendBounceBackTo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtSendBounceBackTo.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // checkEditSendBounceBack
            // 
            resources.ApplyResources(this.checkEditSendBounceBack, "checkEditSendBounceBack");
            this.checkEditSendBounceBack.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.messageToSendBindingSource, "EnableBounceBack", true));
            this.checkEditSendBounceBack.MenuManager = this.barManager1;
            this.checkEditSendBounceBack.Name = "checkEditSendBounceBack";
            this.checkEditSendBounceBack.Properties.AccessibleDescription = resources.GetString("checkEditSendBounceBack.Properties.AccessibleDescription");
            this.checkEditSendBounceBack.Properties.AccessibleName = resources.GetString("checkEditSendBounceBack.Properties.AccessibleName");
            this.checkEditSendBounceBack.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditSendBounceBack.Properties.AutoHeight")));
            this.checkEditSendBounceBack.Properties.Caption = resources.GetString("checkEditSendBounceBack.Properties.Caption");
            this.checkEditSendBounceBack.Properties.DisplayValueChecked = resources.GetString("checkEditSendBounceBack.Properties.DisplayValueChecked");
            this.checkEditSendBounceBack.Properties.DisplayValueGrayed = resources.GetString("checkEditSendBounceBack.Properties.DisplayValueGrayed");
            this.checkEditSendBounceBack.Properties.DisplayValueUnchecked = resources.GetString("checkEditSendBounceBack.Properties.DisplayValueUnchecked");
            this.checkEditSendBounceBack.CheckedChanged += new System.EventHandler(this.checkEditSendBounceBack_CheckedChanged);
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // priorityComboBoxEdit
            // 
            resources.ApplyResources(this.priorityComboBoxEdit, "priorityComboBoxEdit");
            this.priorityComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.messageToSendBindingSource, "Priority", true));
            this.priorityComboBoxEdit.MenuManager = this.barManager1;
            this.priorityComboBoxEdit.Name = "priorityComboBoxEdit";
            this.priorityComboBoxEdit.Properties.AccessibleDescription = resources.GetString("priorityComboBoxEdit.Properties.AccessibleDescription");
            this.priorityComboBoxEdit.Properties.AccessibleName = resources.GetString("priorityComboBoxEdit.Properties.AccessibleName");
            this.priorityComboBoxEdit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("priorityComboBoxEdit.Properties.Appearance.Font")));
            this.priorityComboBoxEdit.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("priorityComboBoxEdit.Properties.Appearance.GradientMode")));
            this.priorityComboBoxEdit.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("priorityComboBoxEdit.Properties.Appearance.Image")));
            this.priorityComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.priorityComboBoxEdit.Properties.AutoHeight = ((bool)(resources.GetObject("priorityComboBoxEdit.Properties.AutoHeight")));
            this.priorityComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("priorityComboBoxEdit.Properties.Buttons"))))});
            this.priorityComboBoxEdit.Properties.Items.AddRange(new object[] {
            resources.GetString("priorityComboBoxEdit.Properties.Items"),
            resources.GetString("priorityComboBoxEdit.Properties.Items1"),
            resources.GetString("priorityComboBoxEdit.Properties.Items2"),
            resources.GetString("priorityComboBoxEdit.Properties.Items3"),
            resources.GetString("priorityComboBoxEdit.Properties.Items4"),
            resources.GetString("priorityComboBoxEdit.Properties.Items5")});
            this.priorityComboBoxEdit.Properties.NullValuePrompt = resources.GetString("priorityComboBoxEdit.Properties.NullValuePrompt");
            this.priorityComboBoxEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("priorityComboBoxEdit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // linkLabelDefaultSettings
            // 
            resources.ApplyResources(this.linkLabelDefaultSettings, "linkLabelDefaultSettings");
            this.linkLabelDefaultSettings.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelDefaultSettings.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(85)))), ((int)(((byte)(196)))));
            this.linkLabelDefaultSettings.Name = "linkLabelDefaultSettings";
            this.linkLabelDefaultSettings.TabStop = true;
            this.linkLabelDefaultSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDefaultSettings_LinkClicked);
            // 
            // cbFormat
            // 
            resources.ApplyResources(this.cbFormat, "cbFormat");
            this.cbFormat.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.messageToSendBindingSource, "MessageFormat", true));
            this.cbFormat.MenuManager = this.barManager1;
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Properties.AccessibleDescription = resources.GetString("cbFormat.Properties.AccessibleDescription");
            this.cbFormat.Properties.AccessibleName = resources.GetString("cbFormat.Properties.AccessibleName");
            this.cbFormat.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbFormat.Properties.Appearance.Font")));
            this.cbFormat.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cbFormat.Properties.Appearance.GradientMode")));
            this.cbFormat.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cbFormat.Properties.Appearance.Image")));
            this.cbFormat.Properties.Appearance.Options.UseFont = true;
            this.cbFormat.Properties.AutoHeight = ((bool)(resources.GetObject("cbFormat.Properties.AutoHeight")));
            this.cbFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbFormat.Properties.Buttons"))))});
            this.cbFormat.Properties.Items.AddRange(new object[] {
            resources.GetString("cbFormat.Properties.Items"),
            resources.GetString("cbFormat.Properties.Items1")});
            this.cbFormat.Properties.NullValuePrompt = resources.GetString("cbFormat.Properties.NullValuePrompt");
            this.cbFormat.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbFormat.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // confirmReceiptTextEdit
            // 
            resources.ApplyResources(this.confirmReceiptTextEdit, "confirmReceiptTextEdit");
            this.confirmReceiptTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageToSendBindingSource, "ConfirmReceipt", true));
            this.confirmReceiptTextEdit.MenuManager = this.barManager1;
            this.confirmReceiptTextEdit.Name = "confirmReceiptTextEdit";
            this.confirmReceiptTextEdit.Properties.AccessibleDescription = resources.GetString("confirmReceiptTextEdit.Properties.AccessibleDescription");
            this.confirmReceiptTextEdit.Properties.AccessibleName = resources.GetString("confirmReceiptTextEdit.Properties.AccessibleName");
            this.confirmReceiptTextEdit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("confirmReceiptTextEdit.Properties.Appearance.Font")));
            this.confirmReceiptTextEdit.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("confirmReceiptTextEdit.Properties.Appearance.GradientMode")));
            this.confirmReceiptTextEdit.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("confirmReceiptTextEdit.Properties.Appearance.Image")));
            this.confirmReceiptTextEdit.Properties.Appearance.Options.UseFont = true;
            this.confirmReceiptTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("confirmReceiptTextEdit.Properties.AutoHeight")));
            this.confirmReceiptTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("confirmReceiptTextEdit.Properties.Mask.AutoComplete")));
            this.confirmReceiptTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("confirmReceiptTextEdit.Properties.Mask.BeepOnError")));
            this.confirmReceiptTextEdit.Properties.Mask.EditMask = resources.GetString("confirmReceiptTextEdit.Properties.Mask.EditMask");
            this.confirmReceiptTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("confirmReceiptTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.confirmReceiptTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("confirmReceiptTextEdit.Properties.Mask.MaskType")));
            this.confirmReceiptTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("confirmReceiptTextEdit.Properties.Mask.PlaceHolder")));
            this.confirmReceiptTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("confirmReceiptTextEdit.Properties.Mask.SaveLiteral")));
            this.confirmReceiptTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("confirmReceiptTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.confirmReceiptTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("confirmReceiptTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.confirmReceiptTextEdit.Properties.NullValuePrompt = resources.GetString("confirmReceiptTextEdit.Properties.NullValuePrompt");
            this.confirmReceiptTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("confirmReceiptTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // checkEditReadReceipt
            // 
            resources.ApplyResources(this.checkEditReadReceipt, "checkEditReadReceipt");
            this.checkEditReadReceipt.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.messageToSendBindingSource, "EnableReceipt", true));
            this.checkEditReadReceipt.MenuManager = this.barManager1;
            this.checkEditReadReceipt.Name = "checkEditReadReceipt";
            this.checkEditReadReceipt.Properties.AccessibleDescription = resources.GetString("checkEditReadReceipt.Properties.AccessibleDescription");
            this.checkEditReadReceipt.Properties.AccessibleName = resources.GetString("checkEditReadReceipt.Properties.AccessibleName");
            this.checkEditReadReceipt.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditReadReceipt.Properties.AutoHeight")));
            this.checkEditReadReceipt.Properties.Caption = resources.GetString("checkEditReadReceipt.Properties.Caption");
            this.checkEditReadReceipt.Properties.DisplayValueChecked = resources.GetString("checkEditReadReceipt.Properties.DisplayValueChecked");
            this.checkEditReadReceipt.Properties.DisplayValueGrayed = resources.GetString("checkEditReadReceipt.Properties.DisplayValueGrayed");
            this.checkEditReadReceipt.Properties.DisplayValueUnchecked = resources.GetString("checkEditReadReceipt.Properties.DisplayValueUnchecked");
            this.checkEditReadReceipt.CheckedChanged += new System.EventHandler(this.checkEditReadReceipt_CheckedChanged);
            // 
            // organizationLabel
            // 
            resources.ApplyResources(organizationLabel, "organizationLabel");
            organizationLabel.Name = "organizationLabel";
            // 
            // organizationTextEdit
            // 
            resources.ApplyResources(this.organizationTextEdit, "organizationTextEdit");
            this.organizationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageToSendBindingSource, "Organization", true));
            this.organizationTextEdit.MenuManager = this.barManager1;
            this.organizationTextEdit.Name = "organizationTextEdit";
            this.organizationTextEdit.Properties.AccessibleDescription = resources.GetString("organizationTextEdit.Properties.AccessibleDescription");
            this.organizationTextEdit.Properties.AccessibleName = resources.GetString("organizationTextEdit.Properties.AccessibleName");
            this.organizationTextEdit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("organizationTextEdit.Properties.Appearance.Font")));
            this.organizationTextEdit.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("organizationTextEdit.Properties.Appearance.GradientMode")));
            this.organizationTextEdit.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("organizationTextEdit.Properties.Appearance.Image")));
            this.organizationTextEdit.Properties.Appearance.Options.UseFont = true;
            this.organizationTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("organizationTextEdit.Properties.AutoHeight")));
            this.organizationTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("organizationTextEdit.Properties.Mask.AutoComplete")));
            this.organizationTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("organizationTextEdit.Properties.Mask.BeepOnError")));
            this.organizationTextEdit.Properties.Mask.EditMask = resources.GetString("organizationTextEdit.Properties.Mask.EditMask");
            this.organizationTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("organizationTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.organizationTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("organizationTextEdit.Properties.Mask.MaskType")));
            this.organizationTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("organizationTextEdit.Properties.Mask.PlaceHolder")));
            this.organizationTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("organizationTextEdit.Properties.Mask.SaveLiteral")));
            this.organizationTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("organizationTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.organizationTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("organizationTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.organizationTextEdit.Properties.NullValuePrompt = resources.GetString("organizationTextEdit.Properties.NullValuePrompt");
            this.organizationTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("organizationTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // confirmReceiptLabel
            // 
            resources.ApplyResources(confirmReceiptLabel, "confirmReceiptLabel");
            confirmReceiptLabel.Name = "confirmReceiptLabel";
            // 
            // priorityLabel
            // 
            resources.ApplyResources(priorityLabel, "priorityLabel");
            priorityLabel.Name = "priorityLabel";
            // 
            // sentivityComboBoxEdit
            // 
            resources.ApplyResources(this.sentivityComboBoxEdit, "sentivityComboBoxEdit");
            this.sentivityComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.messageToSendBindingSource, "Sentivity", true));
            this.sentivityComboBoxEdit.MenuManager = this.barManager1;
            this.sentivityComboBoxEdit.Name = "sentivityComboBoxEdit";
            this.sentivityComboBoxEdit.Properties.AccessibleDescription = resources.GetString("sentivityComboBoxEdit.Properties.AccessibleDescription");
            this.sentivityComboBoxEdit.Properties.AccessibleName = resources.GetString("sentivityComboBoxEdit.Properties.AccessibleName");
            this.sentivityComboBoxEdit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sentivityComboBoxEdit.Properties.Appearance.Font")));
            this.sentivityComboBoxEdit.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("sentivityComboBoxEdit.Properties.Appearance.GradientMode")));
            this.sentivityComboBoxEdit.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("sentivityComboBoxEdit.Properties.Appearance.Image")));
            this.sentivityComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.sentivityComboBoxEdit.Properties.AutoHeight = ((bool)(resources.GetObject("sentivityComboBoxEdit.Properties.AutoHeight")));
            this.sentivityComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sentivityComboBoxEdit.Properties.Buttons"))))});
            this.sentivityComboBoxEdit.Properties.Items.AddRange(new object[] {
            resources.GetString("sentivityComboBoxEdit.Properties.Items"),
            resources.GetString("sentivityComboBoxEdit.Properties.Items1"),
            resources.GetString("sentivityComboBoxEdit.Properties.Items2"),
            resources.GetString("sentivityComboBoxEdit.Properties.Items3"),
            resources.GetString("sentivityComboBoxEdit.Properties.Items4")});
            this.sentivityComboBoxEdit.Properties.NullValuePrompt = resources.GetString("sentivityComboBoxEdit.Properties.NullValuePrompt");
            this.sentivityComboBoxEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("sentivityComboBoxEdit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // sentivityLabel
            // 
            resources.ApplyResources(sentivityLabel, "sentivityLabel");
            sentivityLabel.Name = "sentivityLabel";
            // 
            // confirmReadTextEdit
            // 
            resources.ApplyResources(this.confirmReadTextEdit, "confirmReadTextEdit");
            this.confirmReadTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageToSendBindingSource, "ConfirmRead", true));
            this.confirmReadTextEdit.MenuManager = this.barManager1;
            this.confirmReadTextEdit.Name = "confirmReadTextEdit";
            this.confirmReadTextEdit.Properties.AccessibleDescription = resources.GetString("confirmReadTextEdit.Properties.AccessibleDescription");
            this.confirmReadTextEdit.Properties.AccessibleName = resources.GetString("confirmReadTextEdit.Properties.AccessibleName");
            this.confirmReadTextEdit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("confirmReadTextEdit.Properties.Appearance.Font")));
            this.confirmReadTextEdit.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("confirmReadTextEdit.Properties.Appearance.GradientMode")));
            this.confirmReadTextEdit.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("confirmReadTextEdit.Properties.Appearance.Image")));
            this.confirmReadTextEdit.Properties.Appearance.Options.UseFont = true;
            this.confirmReadTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("confirmReadTextEdit.Properties.AutoHeight")));
            this.confirmReadTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("confirmReadTextEdit.Properties.Mask.AutoComplete")));
            this.confirmReadTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("confirmReadTextEdit.Properties.Mask.BeepOnError")));
            this.confirmReadTextEdit.Properties.Mask.EditMask = resources.GetString("confirmReadTextEdit.Properties.Mask.EditMask");
            this.confirmReadTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("confirmReadTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.confirmReadTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("confirmReadTextEdit.Properties.Mask.MaskType")));
            this.confirmReadTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("confirmReadTextEdit.Properties.Mask.PlaceHolder")));
            this.confirmReadTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("confirmReadTextEdit.Properties.Mask.SaveLiteral")));
            this.confirmReadTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("confirmReadTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.confirmReadTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("confirmReadTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.confirmReadTextEdit.Properties.NullValuePrompt = resources.GetString("confirmReadTextEdit.Properties.NullValuePrompt");
            this.confirmReadTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("confirmReadTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // confirmReadLabel
            // 
            resources.ApplyResources(confirmReadLabel, "confirmReadLabel");
            confirmReadLabel.Name = "confirmReadLabel";
            // 
            // checkEditReadOnServer
            // 
            resources.ApplyResources(this.checkEditReadOnServer, "checkEditReadOnServer");
            this.checkEditReadOnServer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.messageToSendBindingSource, "EnableConfirmRead", true));
            this.checkEditReadOnServer.MenuManager = this.barManager1;
            this.checkEditReadOnServer.Name = "checkEditReadOnServer";
            this.checkEditReadOnServer.Properties.AccessibleDescription = resources.GetString("checkEditReadOnServer.Properties.AccessibleDescription");
            this.checkEditReadOnServer.Properties.AccessibleName = resources.GetString("checkEditReadOnServer.Properties.AccessibleName");
            this.checkEditReadOnServer.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditReadOnServer.Properties.AutoHeight")));
            this.checkEditReadOnServer.Properties.Caption = resources.GetString("checkEditReadOnServer.Properties.Caption");
            this.checkEditReadOnServer.Properties.DisplayValueChecked = resources.GetString("checkEditReadOnServer.Properties.DisplayValueChecked");
            this.checkEditReadOnServer.Properties.DisplayValueGrayed = resources.GetString("checkEditReadOnServer.Properties.DisplayValueGrayed");
            this.checkEditReadOnServer.Properties.DisplayValueUnchecked = resources.GetString("checkEditReadOnServer.Properties.DisplayValueUnchecked");
            this.checkEditReadOnServer.CheckedChanged += new System.EventHandler(this.checkEditReadOnServer_CheckedChanged);
            // 
            // popupMenuMailMergeTags
            // 
            this.popupMenuMailMergeTags.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolMailMergeTags),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolFieldEdit, true)});
            this.popupMenuMailMergeTags.Manager = this.barManager1;
            this.popupMenuMailMergeTags.Name = "popupMenuMailMergeTags";
            // 
            // messageToSendTableAdapter
            // 
            this.messageToSendTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.MessageToSendTableAdapter = this.messageToSendTableAdapter;
            this.tableAdapterManager.UpdateOrder = Normevex.Datasets.DataSetMessageToSendTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // attachmentsTableAdapter
            // 
            this.attachmentsTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManagerAttachment
            // 
            this.tableAdapterManagerAttachment.AttachmentsTableAdapter = this.attachmentsTableAdapter;
            this.tableAdapterManagerAttachment.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManagerAttachment.UpdateOrder = Normevex.Datasets.DataSetAttachmentsTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // yourEmailAddressesTableAdapter
            // 
            this.yourEmailAddressesTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager1
            // 
            this.tableAdapterManager1.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager1.UpdateOrder = Normevex.Datasets.DataSetYourEmailAddressesTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager1.YourEmailAddressesTableAdapter = this.yourEmailAddressesTableAdapter;
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = "frmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMessageSettings)).EndInit();
            this.xtraTabControlMessageSettings.ResumeLayout(false);
            this.xtraTabPageMessageSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFromName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageToSendBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetMessageToSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReplyEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yourEmailAddressesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetYourEmailAddresses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFromEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).EndInit();
            this.xtraTabPageAttachments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetAttachments)).EndInit();
            this.xtraTabPageMoreMSGSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendBounceBackTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendBounceBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priorityComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.confirmReceiptTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReadReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sentivityComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.confirmReadTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReadOnServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMailMergeTags)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
