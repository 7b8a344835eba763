namespace Normevex.SendingSettings
{
    partial class userControlSubscriptionSettings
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(userControlSubscriptionSettings));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.settingIsForTextBox = new System.Windows.Forms.TextBox();
            this.subscriptionsSettingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetSubcriptionsSetting = new Normevex.Datasets.DataSetSubcriptionsSetting();
            this.emailIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sMTPServersSettingGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmailAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageEmailLink = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditLink = new DevExpress.XtraEditors.MemoEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.xtraTabPageSubjectList = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageAddToGroup = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageBounceBackFormats = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageExcludeKewords = new DevExpress.XtraTab.XtraTabPage();
            this.excludeEmailWithKeywordsMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.panelMessageFilter = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.radioGroupWhereSubjectIs = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditGetAllMessage = new DevExpress.XtraEditors.CheckEdit();
            this.panelGetMessage = new System.Windows.Forms.Panel();
            this.processSoftBouncesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGetNewOnly = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDOwnloadNewFirst = new DevExpress.XtraEditors.CheckEdit();
            this.processHardBouncesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnsubscription = new DevExpress.XtraEditors.SimpleButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBoxSenderInfo = new System.Windows.Forms.GroupBox();
            this.defaultUnsubscriptionSubjectTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.defaultSubsctipionSubjectTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.keepCopyOnServerCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.pop3ServerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.isSSLCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.emailAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.timeOutSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.userNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.portSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.serverTypeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblTotalAdd = new System.Windows.Forms.Label();
            this.lblDuplicates = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.lblTotalDownloaded = new System.Windows.Forms.Label();
            this.btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.subscriptionsSettingTableAdapter = new Normevex.Datasets.DataSetSubcriptionsSettingTableAdapters.SubscriptionsSettingTableAdapter();
            this.tableAdapterManager = new Normevex.Datasets.DataSetSubcriptionsSettingTableAdapters.TableAdapterManager();
            this.label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label defaultUnsubscriptionSubjectLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label defaultSubsctipionSubjectLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label emailAddressLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label pop3ServerLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label timeOutLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label userNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label portLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label passwordLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label serverTypeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subscriptionsSettingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSubcriptionsSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sMTPServersSettingGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageEmailLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLink.Properties)).BeginInit();
            this.xtraTabPageExcludeKewords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excludeEmailWithKeywordsMemoEdit.Properties)).BeginInit();
            this.panelMessageFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWhereSubjectIs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGetAllMessage.Properties)).BeginInit();
            this.panelGetMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processSoftBouncesCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGetNewOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDOwnloadNewFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processHardBouncesCheckEdit.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            this.groupBoxSenderInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultUnsubscriptionSubjectTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultSubsctipionSubjectTextEdit.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keepCopyOnServerCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop3ServerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isSSLCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeOutSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverTypeComboBoxEdit.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.settingIsForTextBox);
            this.splitContainerControl1.Panel1.Controls.Add(this.emailIdTextEdit);
            this.splitContainerControl1.Panel1.Controls.Add(this.sMTPServersSettingGridControl);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.panel1);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 169;
            // 
            // settingIsForTextBox
            // 
            this.settingIsForTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.subscriptionsSettingBindingSource, "SettingIsFor", true));
            resources.ApplyResources(this.settingIsForTextBox, "settingIsForTextBox");
            this.settingIsForTextBox.Name = "settingIsForTextBox";
            // 
            // subscriptionsSettingBindingSource
            // 
            this.subscriptionsSettingBindingSource.DataMember = "SubscriptionsSetting";
            this.subscriptionsSettingBindingSource.DataSource = this.dataSetSubcriptionsSetting;
            // 
            // dataSetSubcriptionsSetting
            // 
            this.dataSetSubcriptionsSetting.DataSetName = "DataSetSubcriptionsSetting";
            this.dataSetSubcriptionsSetting.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // emailIdTextEdit
            // 
            this.emailIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "EmailId", true));
            resources.ApplyResources(this.emailIdTextEdit, "emailIdTextEdit");
            this.emailIdTextEdit.Name = "emailIdTextEdit";
            this.emailIdTextEdit.Properties.Mask.EditMask = resources.GetString("emailIdTextEdit.Properties.Mask.EditMask");
            this.emailIdTextEdit.Properties.NullValuePrompt = resources.GetString("emailIdTextEdit.Properties.NullValuePrompt");
            // 
            // sMTPServersSettingGridControl
            // 
            this.sMTPServersSettingGridControl.DataSource = this.subscriptionsSettingBindingSource;
            resources.ApplyResources(this.sMTPServersSettingGridControl, "sMTPServersSettingGridControl");
            this.sMTPServersSettingGridControl.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("sMTPServersSettingGridControl.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            this.sMTPServersSettingGridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.sMTPServersSettingGridControl.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("sMTPServersSettingGridControl.EmbeddedNavigator.Buttons.Edit.Hint");
            this.sMTPServersSettingGridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.sMTPServersSettingGridControl.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("sMTPServersSettingGridControl.EmbeddedNavigator.Buttons.EndEdit.Hint");
            this.sMTPServersSettingGridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.sMTPServersSettingGridControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.sMTPServersSettingGridControl_EmbeddedNavigator_ButtonClick);
            this.sMTPServersSettingGridControl.MainView = this.gridView1;
            this.sMTPServersSettingGridControl.Name = "sMTPServersSettingGridControl";
            this.sMTPServersSettingGridControl.UseDisabledStatePainter = false;
            this.sMTPServersSettingGridControl.UseEmbeddedNavigator = true;
            this.sMTPServersSettingGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmailAddress,
            this.colPassword});
            this.gridView1.GridControl = this.sMTPServersSettingGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // colEmailAddress
            // 
            resources.ApplyResources(this.colEmailAddress, "colEmailAddress");
            this.colEmailAddress.FieldName = "EmailAddress";
            this.colEmailAddress.Name = "colEmailAddress";
            // 
            // colPassword
            // 
            this.colPassword.FieldName = "Password";
            this.colPassword.Name = "colPassword";
            this.colPassword.OptionsColumn.ShowCaption = false;
            this.colPassword.OptionsColumn.ShowInCustomizationForm = false;
            this.colPassword.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panelMessageFilter);
            this.panel1.Controls.Add(this.panelGetMessage);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Name = "panel1";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.xtraTabControl1);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageEmailLink;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageEmailLink,
            this.xtraTabPageSubjectList,
            this.xtraTabPageAddToGroup,
            this.xtraTabPageBounceBackFormats,
            this.xtraTabPageExcludeKewords});
            // 
            // xtraTabPageEmailLink
            // 
            this.xtraTabPageEmailLink.Controls.Add(this.memoEditLink);
            this.xtraTabPageEmailLink.Controls.Add(this.label1);
            this.xtraTabPageEmailLink.Name = "xtraTabPageEmailLink";
            resources.ApplyResources(this.xtraTabPageEmailLink, "xtraTabPageEmailLink");
            // 
            // memoEditLink
            // 
            resources.ApplyResources(this.memoEditLink, "memoEditLink");
            this.memoEditLink.Name = "memoEditLink";
            this.memoEditLink.Properties.NullValuePrompt = resources.GetString("memoEditLink.Properties.NullValuePrompt");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // xtraTabPageSubjectList
            // 
            this.xtraTabPageSubjectList.Name = "xtraTabPageSubjectList";
            this.xtraTabPageSubjectList.PageVisible = false;
            resources.ApplyResources(this.xtraTabPageSubjectList, "xtraTabPageSubjectList");
            // 
            // xtraTabPageAddToGroup
            // 
            this.xtraTabPageAddToGroup.Name = "xtraTabPageAddToGroup";
            this.xtraTabPageAddToGroup.PageVisible = false;
            resources.ApplyResources(this.xtraTabPageAddToGroup, "xtraTabPageAddToGroup");
            // 
            // xtraTabPageBounceBackFormats
            // 
            this.xtraTabPageBounceBackFormats.Name = "xtraTabPageBounceBackFormats";
            resources.ApplyResources(this.xtraTabPageBounceBackFormats, "xtraTabPageBounceBackFormats");
            // 
            // xtraTabPageExcludeKewords
            // 
            resources.ApplyResources(this.xtraTabPageExcludeKewords, "xtraTabPageExcludeKewords");
            this.xtraTabPageExcludeKewords.Controls.Add(this.label3);
            this.xtraTabPageExcludeKewords.Controls.Add(this.excludeEmailWithKeywordsMemoEdit);
            this.xtraTabPageExcludeKewords.Name = "xtraTabPageExcludeKewords";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // excludeEmailWithKeywordsMemoEdit
            // 
            resources.ApplyResources(this.excludeEmailWithKeywordsMemoEdit, "excludeEmailWithKeywordsMemoEdit");
            this.excludeEmailWithKeywordsMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "ExcludeEmailWithKeywords", true));
            this.excludeEmailWithKeywordsMemoEdit.Name = "excludeEmailWithKeywordsMemoEdit";
            this.excludeEmailWithKeywordsMemoEdit.Properties.NullValuePrompt = resources.GetString("excludeEmailWithKeywordsMemoEdit.Properties.NullValuePrompt");
            // 
            // panelMessageFilter
            // 
            this.panelMessageFilter.Controls.Add(this.label2);
            this.panelMessageFilter.Controls.Add(this.radioGroupWhereSubjectIs);
            this.panelMessageFilter.Controls.Add(this.checkEditGetAllMessage);
            resources.ApplyResources(this.panelMessageFilter, "panelMessageFilter");
            this.panelMessageFilter.Name = "panelMessageFilter";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // radioGroupWhereSubjectIs
            // 
            resources.ApplyResources(this.radioGroupWhereSubjectIs, "radioGroupWhereSubjectIs");
            this.radioGroupWhereSubjectIs.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.subscriptionsSettingBindingSource, "DownloadType", true));
            this.radioGroupWhereSubjectIs.Name = "radioGroupWhereSubjectIs";
            this.radioGroupWhereSubjectIs.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupWhereSubjectIs.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupWhereSubjectIs.Properties.Items"), resources.GetString("radioGroupWhereSubjectIs.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupWhereSubjectIs.Properties.Items2"), resources.GetString("radioGroupWhereSubjectIs.Properties.Items3"))});
            // 
            // checkEditGetAllMessage
            // 
            resources.ApplyResources(this.checkEditGetAllMessage, "checkEditGetAllMessage");
            this.checkEditGetAllMessage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "GetAllEmails", true));
            this.checkEditGetAllMessage.Name = "checkEditGetAllMessage";
            this.checkEditGetAllMessage.Properties.Caption = resources.GetString("checkEditGetAllMessage.Properties.Caption");
            // 
            // panelGetMessage
            // 
            resources.ApplyResources(this.panelGetMessage, "panelGetMessage");
            this.panelGetMessage.BackColor = System.Drawing.Color.White;
            this.panelGetMessage.Controls.Add(this.processSoftBouncesCheckEdit);
            this.panelGetMessage.Controls.Add(this.checkEditGetNewOnly);
            this.panelGetMessage.Controls.Add(this.checkEditDOwnloadNewFirst);
            this.panelGetMessage.Controls.Add(this.processHardBouncesCheckEdit);
            this.panelGetMessage.Controls.Add(this.btnDownload);
            this.panelGetMessage.Controls.Add(this.btnUnsubscription);
            this.panelGetMessage.Name = "panelGetMessage";
            // 
            // processSoftBouncesCheckEdit
            // 
            resources.ApplyResources(this.processSoftBouncesCheckEdit, "processSoftBouncesCheckEdit");
            this.processSoftBouncesCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "ProcessSoftBounces", true));
            this.processSoftBouncesCheckEdit.Name = "processSoftBouncesCheckEdit";
            this.processSoftBouncesCheckEdit.Properties.Caption = resources.GetString("processSoftBouncesCheckEdit.Properties.Caption");
            // 
            // checkEditGetNewOnly
            // 
            resources.ApplyResources(this.checkEditGetNewOnly, "checkEditGetNewOnly");
            this.checkEditGetNewOnly.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "GetNewEmailOnly", true));
            this.checkEditGetNewOnly.Name = "checkEditGetNewOnly";
            this.checkEditGetNewOnly.Properties.Caption = resources.GetString("checkEditGetNewOnly.Properties.Caption");
            // 
            // checkEditDOwnloadNewFirst
            // 
            resources.ApplyResources(this.checkEditDOwnloadNewFirst, "checkEditDOwnloadNewFirst");
            this.checkEditDOwnloadNewFirst.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "GetNewEmailsFirst", true));
            this.checkEditDOwnloadNewFirst.Name = "checkEditDOwnloadNewFirst";
            this.checkEditDOwnloadNewFirst.Properties.Caption = resources.GetString("checkEditDOwnloadNewFirst.Properties.Caption");
            // 
            // processHardBouncesCheckEdit
            // 
            resources.ApplyResources(this.processHardBouncesCheckEdit, "processHardBouncesCheckEdit");
            this.processHardBouncesCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "ProcessHardBounces", true));
            this.processHardBouncesCheckEdit.Name = "processHardBouncesCheckEdit";
            this.processHardBouncesCheckEdit.Properties.Caption = resources.GetString("processHardBouncesCheckEdit.Properties.Caption");
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnUnsubscription
            // 
            resources.ApplyResources(this.btnUnsubscription, "btnUnsubscription");
            this.btnUnsubscription.Name = "btnUnsubscription";
            this.btnUnsubscription.Click += new System.EventHandler(this.btnUnsubscription_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBoxSenderInfo);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // groupBoxSenderInfo
            // 
            resources.ApplyResources(this.groupBoxSenderInfo, "groupBoxSenderInfo");
            this.groupBoxSenderInfo.BackColor = System.Drawing.Color.White;
            this.groupBoxSenderInfo.Controls.Add(defaultUnsubscriptionSubjectLabel);
            this.groupBoxSenderInfo.Controls.Add(this.defaultUnsubscriptionSubjectTextEdit);
            this.groupBoxSenderInfo.Controls.Add(defaultSubsctipionSubjectLabel);
            this.groupBoxSenderInfo.Controls.Add(this.defaultSubsctipionSubjectTextEdit);
            this.groupBoxSenderInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxSenderInfo.ForeColor = System.Drawing.Color.Black;
            this.groupBoxSenderInfo.Name = "groupBoxSenderInfo";
            this.groupBoxSenderInfo.TabStop = false;
            // 
            // defaultUnsubscriptionSubjectLabel
            // 
            resources.ApplyResources(defaultUnsubscriptionSubjectLabel, "defaultUnsubscriptionSubjectLabel");
            defaultUnsubscriptionSubjectLabel.Name = "defaultUnsubscriptionSubjectLabel";
            // 
            // defaultUnsubscriptionSubjectTextEdit
            // 
            resources.ApplyResources(this.defaultUnsubscriptionSubjectTextEdit, "defaultUnsubscriptionSubjectTextEdit");
            this.defaultUnsubscriptionSubjectTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "DefaultUnsubscriptionSubject", true));
            this.defaultUnsubscriptionSubjectTextEdit.Name = "defaultUnsubscriptionSubjectTextEdit";
            this.defaultUnsubscriptionSubjectTextEdit.Properties.Mask.EditMask = resources.GetString("defaultUnsubscriptionSubjectTextEdit.Properties.Mask.EditMask");
            this.defaultUnsubscriptionSubjectTextEdit.Properties.NullValuePrompt = resources.GetString("defaultUnsubscriptionSubjectTextEdit.Properties.NullValuePrompt");
            this.defaultUnsubscriptionSubjectTextEdit.EditValueChanged += new System.EventHandler(this.emailAddressTextEdit_EditValueChanged);
            // 
            // defaultSubsctipionSubjectLabel
            // 
            resources.ApplyResources(defaultSubsctipionSubjectLabel, "defaultSubsctipionSubjectLabel");
            defaultSubsctipionSubjectLabel.Name = "defaultSubsctipionSubjectLabel";
            // 
            // defaultSubsctipionSubjectTextEdit
            // 
            resources.ApplyResources(this.defaultSubsctipionSubjectTextEdit, "defaultSubsctipionSubjectTextEdit");
            this.defaultSubsctipionSubjectTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "DefaultSubsctipionSubject", true));
            this.defaultSubsctipionSubjectTextEdit.Name = "defaultSubsctipionSubjectTextEdit";
            this.defaultSubsctipionSubjectTextEdit.Properties.Mask.EditMask = resources.GetString("defaultSubsctipionSubjectTextEdit.Properties.Mask.EditMask");
            this.defaultSubsctipionSubjectTextEdit.Properties.NullValuePrompt = resources.GetString("defaultSubsctipionSubjectTextEdit.Properties.NullValuePrompt");
            this.defaultSubsctipionSubjectTextEdit.EditValueChanged += new System.EventHandler(this.emailAddressTextEdit_EditValueChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(emailAddressLabel);
            this.panel4.Controls.Add(this.keepCopyOnServerCheckEdit);
            this.panel4.Controls.Add(this.pop3ServerTextEdit);
            this.panel4.Controls.Add(this.isSSLCheckEdit);
            this.panel4.Controls.Add(pop3ServerLabel);
            this.panel4.Controls.Add(timeOutLabel);
            this.panel4.Controls.Add(this.emailAddressTextEdit);
            this.panel4.Controls.Add(this.timeOutSpinEdit);
            this.panel4.Controls.Add(this.userNameTextEdit);
            this.panel4.Controls.Add(userNameLabel);
            this.panel4.Controls.Add(portLabel);
            this.panel4.Controls.Add(this.passwordTextEdit);
            this.panel4.Controls.Add(this.portSpinEdit);
            this.panel4.Controls.Add(passwordLabel);
            this.panel4.Controls.Add(serverTypeLabel);
            this.panel4.Controls.Add(this.serverTypeComboBoxEdit);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // emailAddressLabel
            // 
            resources.ApplyResources(emailAddressLabel, "emailAddressLabel");
            emailAddressLabel.Name = "emailAddressLabel";
            // 
            // keepCopyOnServerCheckEdit
            // 
            this.keepCopyOnServerCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "KeepCopyOnServer", true));
            resources.ApplyResources(this.keepCopyOnServerCheckEdit, "keepCopyOnServerCheckEdit");
            this.keepCopyOnServerCheckEdit.Name = "keepCopyOnServerCheckEdit";
            this.keepCopyOnServerCheckEdit.Properties.Caption = resources.GetString("keepCopyOnServerCheckEdit.Properties.Caption");
            // 
            // pop3ServerTextEdit
            // 
            resources.ApplyResources(this.pop3ServerTextEdit, "pop3ServerTextEdit");
            this.pop3ServerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "Pop3Server", true));
            this.pop3ServerTextEdit.Name = "pop3ServerTextEdit";
            this.pop3ServerTextEdit.Properties.Mask.EditMask = resources.GetString("pop3ServerTextEdit.Properties.Mask.EditMask");
            this.pop3ServerTextEdit.Properties.NullValuePrompt = resources.GetString("pop3ServerTextEdit.Properties.NullValuePrompt");
            this.pop3ServerTextEdit.EditValueChanged += new System.EventHandler(this.emailAddressTextEdit_EditValueChanged);
            // 
            // isSSLCheckEdit
            // 
            this.isSSLCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "IsSSL", true));
            resources.ApplyResources(this.isSSLCheckEdit, "isSSLCheckEdit");
            this.isSSLCheckEdit.Name = "isSSLCheckEdit";
            this.isSSLCheckEdit.Properties.Caption = resources.GetString("isSSLCheckEdit.Properties.Caption");
            // 
            // pop3ServerLabel
            // 
            resources.ApplyResources(pop3ServerLabel, "pop3ServerLabel");
            pop3ServerLabel.Name = "pop3ServerLabel";
            // 
            // timeOutLabel
            // 
            resources.ApplyResources(timeOutLabel, "timeOutLabel");
            timeOutLabel.Name = "timeOutLabel";
            // 
            // emailAddressTextEdit
            // 
            this.emailAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "EmailAddress", true));
            resources.ApplyResources(this.emailAddressTextEdit, "emailAddressTextEdit");
            this.emailAddressTextEdit.Name = "emailAddressTextEdit";
            this.emailAddressTextEdit.Properties.Mask.EditMask = resources.GetString("emailAddressTextEdit.Properties.Mask.EditMask");
            this.emailAddressTextEdit.Properties.NullValuePrompt = resources.GetString("emailAddressTextEdit.Properties.NullValuePrompt");
            this.emailAddressTextEdit.EditValueChanged += new System.EventHandler(this.emailAddressTextEdit_EditValueChanged);
            // 
            // timeOutSpinEdit
            // 
            this.timeOutSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "TimeOut", true));
            resources.ApplyResources(this.timeOutSpinEdit, "timeOutSpinEdit");
            this.timeOutSpinEdit.Name = "timeOutSpinEdit";
            this.timeOutSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeOutSpinEdit.Properties.Mask.EditMask = resources.GetString("timeOutSpinEdit.Properties.Mask.EditMask");
            this.timeOutSpinEdit.Properties.NullText = resources.GetString("timeOutSpinEdit.Properties.NullText");
            this.timeOutSpinEdit.Properties.NullValuePrompt = resources.GetString("timeOutSpinEdit.Properties.NullValuePrompt");
            // 
            // userNameTextEdit
            // 
            this.userNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "UserName", true));
            resources.ApplyResources(this.userNameTextEdit, "userNameTextEdit");
            this.userNameTextEdit.Name = "userNameTextEdit";
            this.userNameTextEdit.Properties.Mask.EditMask = resources.GetString("userNameTextEdit.Properties.Mask.EditMask");
            this.userNameTextEdit.Properties.NullValuePrompt = resources.GetString("userNameTextEdit.Properties.NullValuePrompt");
            // 
            // userNameLabel
            // 
            resources.ApplyResources(userNameLabel, "userNameLabel");
            userNameLabel.Name = "userNameLabel";
            // 
            // portLabel
            // 
            resources.ApplyResources(portLabel, "portLabel");
            portLabel.Name = "portLabel";
            // 
            // passwordTextEdit
            // 
            resources.ApplyResources(this.passwordTextEdit, "passwordTextEdit");
            this.passwordTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "Password", true));
            this.passwordTextEdit.Name = "passwordTextEdit";
            this.passwordTextEdit.Properties.Mask.EditMask = resources.GetString("passwordTextEdit.Properties.Mask.EditMask");
            this.passwordTextEdit.Properties.NullValuePrompt = resources.GetString("passwordTextEdit.Properties.NullValuePrompt");
            this.passwordTextEdit.Properties.PasswordChar = '*';
            this.passwordTextEdit.EditValueChanged += new System.EventHandler(this.passwordTextEdit_EditValueChanged);
            // 
            // portSpinEdit
            // 
            this.portSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.subscriptionsSettingBindingSource, "Port", true));
            resources.ApplyResources(this.portSpinEdit, "portSpinEdit");
            this.portSpinEdit.Name = "portSpinEdit";
            this.portSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.portSpinEdit.Properties.Mask.EditMask = resources.GetString("portSpinEdit.Properties.Mask.EditMask");
            this.portSpinEdit.Properties.NullText = resources.GetString("portSpinEdit.Properties.NullText");
            this.portSpinEdit.Properties.NullValuePrompt = resources.GetString("portSpinEdit.Properties.NullValuePrompt");
            // 
            // passwordLabel
            // 
            resources.ApplyResources(passwordLabel, "passwordLabel");
            passwordLabel.Name = "passwordLabel";
            // 
            // serverTypeLabel
            // 
            resources.ApplyResources(serverTypeLabel, "serverTypeLabel");
            serverTypeLabel.Name = "serverTypeLabel";
            // 
            // serverTypeComboBoxEdit
            // 
            this.serverTypeComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.subscriptionsSettingBindingSource, "ServerType", true));
            resources.ApplyResources(this.serverTypeComboBoxEdit, "serverTypeComboBoxEdit");
            this.serverTypeComboBoxEdit.Name = "serverTypeComboBoxEdit";
            this.serverTypeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("serverTypeComboBoxEdit.Properties.Buttons"))))});
            this.serverTypeComboBoxEdit.Properties.Items.AddRange(new object[] {
            resources.GetString("serverTypeComboBoxEdit.Properties.Items"),
            resources.GetString("serverTypeComboBoxEdit.Properties.Items1")});
            this.serverTypeComboBoxEdit.Properties.NullValuePrompt = resources.GetString("serverTypeComboBoxEdit.Properties.NullValuePrompt");
            this.serverTypeComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.serverTypeComboBoxEdit_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.progressBarControl1);
            this.panel2.Controls.Add(this.lblTotalAdd);
            this.panel2.Controls.Add(this.lblDuplicates);
            this.panel2.Controls.Add(this.labelStatus);
            this.panel2.Controls.Add(this.lblTotalDownloaded);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // progressBarControl1
            // 
            resources.ApplyResources(this.progressBarControl1, "progressBarControl1");
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.ShowTitle = true;
            // 
            // lblTotalAdd
            // 
            resources.ApplyResources(this.lblTotalAdd, "lblTotalAdd");
            this.lblTotalAdd.Name = "lblTotalAdd";
            // 
            // lblDuplicates
            // 
            resources.ApplyResources(this.lblDuplicates, "lblDuplicates");
            this.lblDuplicates.Name = "lblDuplicates";
            // 
            // labelStatus
            // 
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.Name = "labelStatus";
            // 
            // lblTotalDownloaded
            // 
            resources.ApplyResources(this.lblTotalDownloaded, "lblTotalDownloaded");
            this.lblTotalDownloaded.Name = "lblTotalDownloaded";
            // 
            // btnTestConnection
            // 
            resources.ApplyResources(this.btnTestConnection, "btnTestConnection");
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Click += new System.EventHandler(this.Test_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Controls.Add(this.btnApply);
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Controls.Add(this.btnTestConnection);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // subscriptionsSettingTableAdapter
            // 
            this.subscriptionsSettingTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.SubscriptionsSettingTableAdapter = this.subscriptionsSettingTableAdapter;
            this.tableAdapterManager.UpdateOrder = Normevex.Datasets.DataSetSubcriptionsSettingTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // userControlSubscriptionSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "userControlSubscriptionSettings";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.subscriptionsSettingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSubcriptionsSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sMTPServersSettingGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageEmailLink.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLink.Properties)).EndInit();
            this.xtraTabPageExcludeKewords.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.excludeEmailWithKeywordsMemoEdit.Properties)).EndInit();
            this.panelMessageFilter.ResumeLayout(false);
            this.panelMessageFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWhereSubjectIs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGetAllMessage.Properties)).EndInit();
            this.panelGetMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.processSoftBouncesCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGetNewOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDOwnloadNewFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processHardBouncesCheckEdit.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            this.groupBoxSenderInfo.ResumeLayout(false);
            this.groupBoxSenderInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultUnsubscriptionSubjectTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultSubsctipionSubjectTextEdit.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keepCopyOnServerCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop3ServerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isSSLCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeOutSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverTypeComboBoxEdit.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnTestConnection;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl sMTPServersSettingGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.GroupBox groupBoxSenderInfo;
        private DevExpress.XtraEditors.TextEdit emailIdTextEdit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private Normevex.Datasets.DataSetSubcriptionsSetting dataSetSubcriptionsSetting;
        private System.Windows.Forms.BindingSource subscriptionsSettingBindingSource;
        private Normevex.Datasets.DataSetSubcriptionsSettingTableAdapters.SubscriptionsSettingTableAdapter subscriptionsSettingTableAdapter;
        private Normevex.Datasets.DataSetSubcriptionsSettingTableAdapters.TableAdapterManager tableAdapterManager;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEmailLink;
        private DevExpress.XtraEditors.MemoEdit memoEditLink;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSubjectList;
        private DevExpress.XtraEditors.CheckEdit keepCopyOnServerCheckEdit;
        private DevExpress.XtraEditors.TextEdit defaultUnsubscriptionSubjectTextEdit;
        private DevExpress.XtraEditors.TextEdit defaultSubsctipionSubjectTextEdit;
        private DevExpress.XtraEditors.SpinEdit timeOutSpinEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAddress;
        private DevExpress.XtraEditors.CheckEdit checkEditGetAllMessage;
        private DevExpress.XtraEditors.RadioGroup radioGroupWhereSubjectIs;
        public DevExpress.XtraEditors.SimpleButton btnUnsubscription;
        public DevExpress.XtraEditors.TextEdit emailAddressTextEdit;
        public DevExpress.XtraEditors.TextEdit pop3ServerTextEdit;
        public DevExpress.XtraEditors.SimpleButton btnDownload;
        public DevExpress.XtraEditors.SpinEdit portSpinEdit;
        public DevExpress.XtraEditors.ComboBoxEdit serverTypeComboBoxEdit;
        public DevExpress.XtraEditors.TextEdit passwordTextEdit;
        public DevExpress.XtraEditors.TextEdit userNameTextEdit;
        private DevExpress.XtraEditors.CheckEdit isSSLCheckEdit;
        private System.Windows.Forms.Panel panelGetMessage;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTotalDownloaded;
        private System.Windows.Forms.Label lblTotalAdd;
        private System.Windows.Forms.Label lblDuplicates;
        private System.Windows.Forms.Label labelStatus;
        private DevExpress.XtraEditors.CheckEdit checkEditDOwnloadNewFirst;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAddToGroup;
        private DevExpress.XtraEditors.CheckEdit checkEditGetNewOnly;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBounceBackFormats;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelMessageFilter;
        private System.Windows.Forms.TextBox settingIsForTextBox;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageExcludeKewords;
        private DevExpress.XtraEditors.CheckEdit processSoftBouncesCheckEdit;
        private DevExpress.XtraEditors.CheckEdit processHardBouncesCheckEdit;
        private DevExpress.XtraEditors.MemoEdit excludeEmailWithKeywordsMemoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colPassword;
        private System.Windows.Forms.Label label3;
    }
}
