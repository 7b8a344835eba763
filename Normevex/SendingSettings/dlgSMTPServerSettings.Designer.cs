namespace Normevex.SendingSettings
{
    partial class dlgSMTPServerSettings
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label sMTPServerAddressLabel;
            System.Windows.Forms.Label sSLModeLabel;
            System.Windows.Forms.Label portLabel;
            System.Windows.Forms.Label authenticationModeLabel;
            System.Windows.Forms.Label userNameLabel;
            System.Windows.Forms.Label serverPasswordLabel;
            System.Windows.Forms.Label maxSimulConnectionLabel;
            System.Windows.Forms.Label maxEmailPerSessionLabel;
            System.Windows.Forms.Label pauseBetweenSessionLabel;
            System.Windows.Forms.Label yourEmailAddressLabel;
            System.Windows.Forms.Label yourNameLabel;
            System.Windows.Forms.Label yourReplyEmailAddressLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSMTPServerSettings));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.requiredAuthenticationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.sMTPServersSettingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetSMTPServerSetting = new Normevex.Datasets.DataSetSMTPServerSetting();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.authenticationModeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.userNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.serverPasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cbPredefinedSettings = new DevExpress.XtraEditors.ComboBoxEdit();
            this.maxSimulConnectionSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.maxEmailPerSessionSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.pauseBetweenSessionSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.disableChunkingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.timeOutSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.serverIsActiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.activeTimeOutCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.sMTPServerAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sSLModeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.useSSLCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.portSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.spinEditPriority = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditActivePriority = new DevExpress.XtraEditors.CheckEdit();
            this.memoEditHeloDomain = new DevExpress.XtraEditors.MemoEdit();
            this.checkEditCustomHelloDomain = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.specifySenderInformationForThisServerCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.groupBoxSenderInfo = new System.Windows.Forms.GroupBox();
            this.yourEmailAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.yourNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.yourReplyEmailAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Test = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.sMTPServersSettingTableAdapter = new Normevex.Datasets.DataSetSMTPServerSettingTableAdapters.SMTPServersSettingTableAdapter();
            this.tableAdapterManager = new Normevex.Datasets.DataSetSMTPServerSettingTableAdapters.TableAdapterManager();
            this.sMTPServersSettingGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSMTPServerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSMTPServerAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseSSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYourEmailAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYourName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYourReplyEmailAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServerIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServerPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProxyPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sMTPServerIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            sMTPServerAddressLabel = new System.Windows.Forms.Label();
            sSLModeLabel = new System.Windows.Forms.Label();
            portLabel = new System.Windows.Forms.Label();
            authenticationModeLabel = new System.Windows.Forms.Label();
            userNameLabel = new System.Windows.Forms.Label();
            serverPasswordLabel = new System.Windows.Forms.Label();
            maxSimulConnectionLabel = new System.Windows.Forms.Label();
            maxEmailPerSessionLabel = new System.Windows.Forms.Label();
            pauseBetweenSessionLabel = new System.Windows.Forms.Label();
            yourEmailAddressLabel = new System.Windows.Forms.Label();
            yourNameLabel = new System.Windows.Forms.Label();
            yourReplyEmailAddressLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.requiredAuthenticationCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sMTPServersSettingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSMTPServerSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationModeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverPasswordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPredefinedSettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxSimulConnectionSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxEmailPerSessionSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pauseBetweenSessionSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.disableChunkingCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeOutSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverIsActiveCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeTimeOutCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sMTPServerAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sSLModeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useSSLCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portSpinEdit.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivePriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditHeloDomain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCustomHelloDomain.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.specifySenderInformationForThisServerCheckEdit.Properties)).BeginInit();
            this.groupBoxSenderInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yourEmailAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yourNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yourReplyEmailAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sMTPServersSettingGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sMTPServerIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // sMTPServerAddressLabel
            // 
            resources.ApplyResources(sMTPServerAddressLabel, "sMTPServerAddressLabel");
            sMTPServerAddressLabel.Name = "sMTPServerAddressLabel";
            // 
            // sSLModeLabel
            // 
            resources.ApplyResources(sSLModeLabel, "sSLModeLabel");
            sSLModeLabel.Name = "sSLModeLabel";
            // 
            // portLabel
            // 
            resources.ApplyResources(portLabel, "portLabel");
            portLabel.Name = "portLabel";
            // 
            // authenticationModeLabel
            // 
            resources.ApplyResources(authenticationModeLabel, "authenticationModeLabel");
            authenticationModeLabel.Name = "authenticationModeLabel";
            // 
            // userNameLabel
            // 
            resources.ApplyResources(userNameLabel, "userNameLabel");
            userNameLabel.Name = "userNameLabel";
            // 
            // serverPasswordLabel
            // 
            resources.ApplyResources(serverPasswordLabel, "serverPasswordLabel");
            serverPasswordLabel.Name = "serverPasswordLabel";
            // 
            // maxSimulConnectionLabel
            // 
            resources.ApplyResources(maxSimulConnectionLabel, "maxSimulConnectionLabel");
            maxSimulConnectionLabel.Name = "maxSimulConnectionLabel";
            // 
            // maxEmailPerSessionLabel
            // 
            resources.ApplyResources(maxEmailPerSessionLabel, "maxEmailPerSessionLabel");
            maxEmailPerSessionLabel.Name = "maxEmailPerSessionLabel";
            // 
            // pauseBetweenSessionLabel
            // 
            resources.ApplyResources(pauseBetweenSessionLabel, "pauseBetweenSessionLabel");
            pauseBetweenSessionLabel.Name = "pauseBetweenSessionLabel";
            // 
            // yourEmailAddressLabel
            // 
            resources.ApplyResources(yourEmailAddressLabel, "yourEmailAddressLabel");
            yourEmailAddressLabel.Name = "yourEmailAddressLabel";
            // 
            // yourNameLabel
            // 
            resources.ApplyResources(yourNameLabel, "yourNameLabel");
            yourNameLabel.Name = "yourNameLabel";
            // 
            // yourReplyEmailAddressLabel
            // 
            resources.ApplyResources(yourReplyEmailAddressLabel, "yourReplyEmailAddressLabel");
            yourReplyEmailAddressLabel.Name = "yourReplyEmailAddressLabel";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.SystemColors.AppWorkspace;
            label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage4,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabPage1.Appearance.PageClient.BackColor")));
            this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Controls.Add(this.panel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panel1.Controls.Add(label11);
            this.panel1.Controls.Add(this.requiredAuthenticationCheckEdit);
            this.panel1.Controls.Add(this.panelControl4);
            this.panel1.Controls.Add(this.panelControl3);
            this.panel1.Controls.Add(this.timeOutSpinEdit);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(sMTPServerAddressLabel);
            this.panel1.Controls.Add(this.serverIsActiveCheckEdit);
            this.panel1.Controls.Add(this.activeTimeOutCheckEdit);
            this.panel1.Controls.Add(this.sMTPServerAddressTextEdit);
            this.panel1.Controls.Add(this.sSLModeComboBoxEdit);
            this.panel1.Controls.Add(sSLModeLabel);
            this.panel1.Controls.Add(this.useSSLCheckEdit);
            this.panel1.Controls.Add(this.portSpinEdit);
            this.panel1.Controls.Add(portLabel);
            this.panel1.Controls.Add(label6);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // requiredAuthenticationCheckEdit
            // 
            this.requiredAuthenticationCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "RequiredAuthentication", true));
            resources.ApplyResources(this.requiredAuthenticationCheckEdit, "requiredAuthenticationCheckEdit");
            this.requiredAuthenticationCheckEdit.Name = "requiredAuthenticationCheckEdit";
            this.requiredAuthenticationCheckEdit.Properties.Caption = resources.GetString("requiredAuthenticationCheckEdit.Properties.Caption");
            this.requiredAuthenticationCheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.requiredAuthenticationCheckEdit.CheckedChanged += new System.EventHandler(this.requiredAuthenticationCheckEdit_CheckedChanged);
            // 
            // sMTPServersSettingBindingSource
            // 
            this.sMTPServersSettingBindingSource.DataMember = "SMTPServersSetting";
            this.sMTPServersSettingBindingSource.DataSource = this.dataSetSMTPServerSetting;
            // 
            // dataSetSMTPServerSetting
            // 
            this.dataSetSMTPServerSetting.DataSetName = "DataSetSMTPServerSetting";
            this.dataSetSMTPServerSetting.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(authenticationModeLabel);
            this.panelControl4.Controls.Add(this.authenticationModeComboBoxEdit);
            this.panelControl4.Controls.Add(serverPasswordLabel);
            this.panelControl4.Controls.Add(this.userNameTextEdit);
            this.panelControl4.Controls.Add(this.serverPasswordTextEdit);
            this.panelControl4.Controls.Add(userNameLabel);
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Name = "panelControl4";
            // 
            // authenticationModeComboBoxEdit
            // 
            this.authenticationModeComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.sMTPServersSettingBindingSource, "AuthenticationMode", true));
            resources.ApplyResources(this.authenticationModeComboBoxEdit, "authenticationModeComboBoxEdit");
            this.authenticationModeComboBoxEdit.Name = "authenticationModeComboBoxEdit";
            this.authenticationModeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("authenticationModeComboBoxEdit.Properties.Buttons"))))});
            this.authenticationModeComboBoxEdit.Properties.Items.AddRange(new object[] {
            resources.GetString("authenticationModeComboBoxEdit.Properties.Items"),
            resources.GetString("authenticationModeComboBoxEdit.Properties.Items1"),
            resources.GetString("authenticationModeComboBoxEdit.Properties.Items2"),
            resources.GetString("authenticationModeComboBoxEdit.Properties.Items3"),
            resources.GetString("authenticationModeComboBoxEdit.Properties.Items4"),
            resources.GetString("authenticationModeComboBoxEdit.Properties.Items5"),
            resources.GetString("authenticationModeComboBoxEdit.Properties.Items6"),
            resources.GetString("authenticationModeComboBoxEdit.Properties.Items7"),
            resources.GetString("authenticationModeComboBoxEdit.Properties.Items8")});
            // 
            // userNameTextEdit
            // 
            this.userNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "UserName", true));
            resources.ApplyResources(this.userNameTextEdit, "userNameTextEdit");
            this.userNameTextEdit.Name = "userNameTextEdit";
            // 
            // serverPasswordTextEdit
            // 
            this.serverPasswordTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "ServerPassword", true));
            resources.ApplyResources(this.serverPasswordTextEdit, "serverPasswordTextEdit");
            this.serverPasswordTextEdit.Name = "serverPasswordTextEdit";
            this.serverPasswordTextEdit.Properties.PasswordChar = '*';
            this.serverPasswordTextEdit.EditValueChanged += new System.EventHandler(this.serverPasswordTextEdit_EditValueChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(label10);
            this.panelControl3.Controls.Add(label9);
            this.panelControl3.Controls.Add(this.cbPredefinedSettings);
            this.panelControl3.Controls.Add(maxSimulConnectionLabel);
            this.panelControl3.Controls.Add(label8);
            this.panelControl3.Controls.Add(this.maxSimulConnectionSpinEdit);
            this.panelControl3.Controls.Add(label7);
            this.panelControl3.Controls.Add(this.maxEmailPerSessionSpinEdit);
            this.panelControl3.Controls.Add(maxEmailPerSessionLabel);
            this.panelControl3.Controls.Add(label3);
            this.panelControl3.Controls.Add(this.pauseBetweenSessionSpinEdit);
            this.panelControl3.Controls.Add(label2);
            this.panelControl3.Controls.Add(this.disableChunkingCheckEdit);
            this.panelControl3.Controls.Add(pauseBetweenSessionLabel);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // cbPredefinedSettings
            // 
            resources.ApplyResources(this.cbPredefinedSettings, "cbPredefinedSettings");
            this.cbPredefinedSettings.Name = "cbPredefinedSettings";
            this.cbPredefinedSettings.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbPredefinedSettings.Properties.Buttons"))))});
            this.cbPredefinedSettings.Properties.Items.AddRange(new object[] {
            resources.GetString("cbPredefinedSettings.Properties.Items"),
            resources.GetString("cbPredefinedSettings.Properties.Items1"),
            resources.GetString("cbPredefinedSettings.Properties.Items2"),
            resources.GetString("cbPredefinedSettings.Properties.Items3")});
            this.cbPredefinedSettings.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPredefinedSettings.SelectedIndexChanged += new System.EventHandler(this.cbPredefinedSettings_SelectedIndexChanged);
            // 
            // maxSimulConnectionSpinEdit
            // 
            this.maxSimulConnectionSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "MaxSimulConnection", true));
            resources.ApplyResources(this.maxSimulConnectionSpinEdit, "maxSimulConnectionSpinEdit");
            this.maxSimulConnectionSpinEdit.Name = "maxSimulConnectionSpinEdit";
            this.maxSimulConnectionSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.maxSimulConnectionSpinEdit.Properties.NullText = resources.GetString("maxSimulConnectionSpinEdit.Properties.NullText");
            // 
            // maxEmailPerSessionSpinEdit
            // 
            this.maxEmailPerSessionSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "MaxEmailPerSession", true));
            resources.ApplyResources(this.maxEmailPerSessionSpinEdit, "maxEmailPerSessionSpinEdit");
            this.maxEmailPerSessionSpinEdit.Name = "maxEmailPerSessionSpinEdit";
            this.maxEmailPerSessionSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.maxEmailPerSessionSpinEdit.Properties.NullText = resources.GetString("maxEmailPerSessionSpinEdit.Properties.NullText");
            // 
            // pauseBetweenSessionSpinEdit
            // 
            this.pauseBetweenSessionSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "PauseBetweenSession", true));
            resources.ApplyResources(this.pauseBetweenSessionSpinEdit, "pauseBetweenSessionSpinEdit");
            this.pauseBetweenSessionSpinEdit.Name = "pauseBetweenSessionSpinEdit";
            this.pauseBetweenSessionSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pauseBetweenSessionSpinEdit.Properties.Mask.EditMask = resources.GetString("pauseBetweenSessionSpinEdit.Properties.Mask.EditMask");
            this.pauseBetweenSessionSpinEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("pauseBetweenSessionSpinEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.pauseBetweenSessionSpinEdit.Properties.NullText = resources.GetString("pauseBetweenSessionSpinEdit.Properties.NullText");
            // 
            // disableChunkingCheckEdit
            // 
            this.disableChunkingCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "DisableChunking", true));
            resources.ApplyResources(this.disableChunkingCheckEdit, "disableChunkingCheckEdit");
            this.disableChunkingCheckEdit.Name = "disableChunkingCheckEdit";
            this.disableChunkingCheckEdit.Properties.Caption = resources.GetString("disableChunkingCheckEdit.Properties.Caption");
            this.disableChunkingCheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // timeOutSpinEdit
            // 
            this.timeOutSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "TimeOut", true));
            resources.ApplyResources(this.timeOutSpinEdit, "timeOutSpinEdit");
            this.timeOutSpinEdit.Name = "timeOutSpinEdit";
            this.timeOutSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeOutSpinEdit.Properties.NullText = resources.GetString("timeOutSpinEdit.Properties.NullText");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // serverIsActiveCheckEdit
            // 
            this.serverIsActiveCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "ServerIsActive", true));
            resources.ApplyResources(this.serverIsActiveCheckEdit, "serverIsActiveCheckEdit");
            this.serverIsActiveCheckEdit.Name = "serverIsActiveCheckEdit";
            this.serverIsActiveCheckEdit.Properties.Caption = resources.GetString("serverIsActiveCheckEdit.Properties.Caption");
            this.serverIsActiveCheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // activeTimeOutCheckEdit
            // 
            this.activeTimeOutCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "ActiveTimeOut", true));
            resources.ApplyResources(this.activeTimeOutCheckEdit, "activeTimeOutCheckEdit");
            this.activeTimeOutCheckEdit.Name = "activeTimeOutCheckEdit";
            this.activeTimeOutCheckEdit.Properties.Caption = resources.GetString("activeTimeOutCheckEdit.Properties.Caption");
            this.activeTimeOutCheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.activeTimeOutCheckEdit.CheckedChanged += new System.EventHandler(this.activeTimeOutCheckEdit_CheckedChanged);
            // 
            // sMTPServerAddressTextEdit
            // 
            this.sMTPServerAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "SMTPServerAddress", true));
            resources.ApplyResources(this.sMTPServerAddressTextEdit, "sMTPServerAddressTextEdit");
            this.sMTPServerAddressTextEdit.Name = "sMTPServerAddressTextEdit";
            // 
            // sSLModeComboBoxEdit
            // 
            this.sSLModeComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.sMTPServersSettingBindingSource, "SSLMode", true));
            resources.ApplyResources(this.sSLModeComboBoxEdit, "sSLModeComboBoxEdit");
            this.sSLModeComboBoxEdit.Name = "sSLModeComboBoxEdit";
            this.sSLModeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sSLModeComboBoxEdit.Properties.Buttons"))))});
            this.sSLModeComboBoxEdit.Properties.Items.AddRange(new object[] {
            resources.GetString("sSLModeComboBoxEdit.Properties.Items"),
            resources.GetString("sSLModeComboBoxEdit.Properties.Items1"),
            resources.GetString("sSLModeComboBoxEdit.Properties.Items2"),
            resources.GetString("sSLModeComboBoxEdit.Properties.Items3")});
            // 
            // useSSLCheckEdit
            // 
            this.useSSLCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "UseSSL", true));
            resources.ApplyResources(this.useSSLCheckEdit, "useSSLCheckEdit");
            this.useSSLCheckEdit.Name = "useSSLCheckEdit";
            this.useSSLCheckEdit.Properties.Caption = resources.GetString("useSSLCheckEdit.Properties.Caption");
            this.useSSLCheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.useSSLCheckEdit.CheckedChanged += new System.EventHandler(this.useSSLCheckEdit_CheckedChanged);
            this.useSSLCheckEdit.Click += new System.EventHandler(this.useSSLCheckEdit_Click);
            // 
            // portSpinEdit
            // 
            this.portSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "Port", true));
            resources.ApplyResources(this.portSpinEdit, "portSpinEdit");
            this.portSpinEdit.Name = "portSpinEdit";
            this.portSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.portSpinEdit.Properties.Mask.EditMask = resources.GetString("portSpinEdit.Properties.Mask.EditMask");
            this.portSpinEdit.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.portSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.portSpinEdit.Properties.NullText = resources.GetString("portSpinEdit.Properties.NullText");
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabPage4.Appearance.PageClient.BackColor")));
            this.xtraTabPage4.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage4.Controls.Add(this.spinEditPriority);
            this.xtraTabPage4.Controls.Add(this.checkEditActivePriority);
            this.xtraTabPage4.Controls.Add(this.memoEditHeloDomain);
            this.xtraTabPage4.Controls.Add(label5);
            this.xtraTabPage4.Controls.Add(this.checkEditCustomHelloDomain);
            this.xtraTabPage4.Name = "xtraTabPage4";
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            // 
            // spinEditPriority
            // 
            this.spinEditPriority.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "Priority", true));
            resources.ApplyResources(this.spinEditPriority, "spinEditPriority");
            this.spinEditPriority.Name = "spinEditPriority";
            this.spinEditPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPriority.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.spinEditPriority.Properties.NullText = resources.GetString("spinEditPriority.Properties.NullText");
            // 
            // checkEditActivePriority
            // 
            resources.ApplyResources(this.checkEditActivePriority, "checkEditActivePriority");
            this.checkEditActivePriority.Name = "checkEditActivePriority";
            this.checkEditActivePriority.Properties.Caption = resources.GetString("checkEditActivePriority.Properties.Caption");
            this.checkEditActivePriority.CheckedChanged += new System.EventHandler(this.checkEditActivePriority_CheckedChanged);
            // 
            // memoEditHeloDomain
            // 
            this.memoEditHeloDomain.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "HelloDomain", true));
            resources.ApplyResources(this.memoEditHeloDomain, "memoEditHeloDomain");
            this.memoEditHeloDomain.Name = "memoEditHeloDomain";
            // 
            // checkEditCustomHelloDomain
            // 
            this.checkEditCustomHelloDomain.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sMTPServersSettingBindingSource, "ActiveHelloDomain", true));
            resources.ApplyResources(this.checkEditCustomHelloDomain, "checkEditCustomHelloDomain");
            this.checkEditCustomHelloDomain.Name = "checkEditCustomHelloDomain";
            this.checkEditCustomHelloDomain.Properties.Caption = resources.GetString("checkEditCustomHelloDomain.Properties.Caption");
            this.checkEditCustomHelloDomain.CheckedChanged += new System.EventHandler(this.checkEditCustomHelloDomain_CheckedChanged);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.specifySenderInformationForThisServerCheckEdit);
            this.xtraTabPage3.Controls.Add(this.groupBoxSenderInfo);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.PageVisible = false;
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // specifySenderInformationForThisServerCheckEdit
            // 
            this.specifySenderInformationForThisServerCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "SpecifySenderInformationForThisServer", true));
            resources.ApplyResources(this.specifySenderInformationForThisServerCheckEdit, "specifySenderInformationForThisServerCheckEdit");
            this.specifySenderInformationForThisServerCheckEdit.Name = "specifySenderInformationForThisServerCheckEdit";
            this.specifySenderInformationForThisServerCheckEdit.Properties.Caption = resources.GetString("specifySenderInformationForThisServerCheckEdit.Properties.Caption");
            this.specifySenderInformationForThisServerCheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.specifySenderInformationForThisServerCheckEdit.CheckedChanged += new System.EventHandler(this.specifySenderInformationForThisServerCheckEdit_CheckedChanged);
            // 
            // groupBoxSenderInfo
            // 
            this.groupBoxSenderInfo.BackColor = System.Drawing.Color.White;
            this.groupBoxSenderInfo.Controls.Add(yourEmailAddressLabel);
            this.groupBoxSenderInfo.Controls.Add(this.yourEmailAddressTextEdit);
            this.groupBoxSenderInfo.Controls.Add(yourReplyEmailAddressLabel);
            this.groupBoxSenderInfo.Controls.Add(this.yourNameTextEdit);
            this.groupBoxSenderInfo.Controls.Add(this.yourReplyEmailAddressTextEdit);
            this.groupBoxSenderInfo.Controls.Add(yourNameLabel);
            resources.ApplyResources(this.groupBoxSenderInfo, "groupBoxSenderInfo");
            this.groupBoxSenderInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxSenderInfo.Name = "groupBoxSenderInfo";
            this.groupBoxSenderInfo.TabStop = false;
            // 
            // yourEmailAddressTextEdit
            // 
            this.yourEmailAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "YourEmailAddress", true));
            resources.ApplyResources(this.yourEmailAddressTextEdit, "yourEmailAddressTextEdit");
            this.yourEmailAddressTextEdit.Name = "yourEmailAddressTextEdit";
            // 
            // yourNameTextEdit
            // 
            this.yourNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "YourName", true));
            resources.ApplyResources(this.yourNameTextEdit, "yourNameTextEdit");
            this.yourNameTextEdit.Name = "yourNameTextEdit";
            // 
            // yourReplyEmailAddressTextEdit
            // 
            this.yourReplyEmailAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "YourReplyEmailAddress", true));
            resources.ApplyResources(this.yourReplyEmailAddressTextEdit, "yourReplyEmailAddressTextEdit");
            this.yourReplyEmailAddressTextEdit.Name = "yourReplyEmailAddressTextEdit";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.Test);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Controls.Add(this.btnApply);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnAdd);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // Test
            // 
            resources.ApplyResources(this.Test, "Test");
            this.Test.Name = "Test";
            this.Test.Click += new System.EventHandler(this.Test_Click);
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
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // sMTPServersSettingTableAdapter
            // 
            this.sMTPServersSettingTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.SMTPServersSettingTableAdapter = this.sMTPServersSettingTableAdapter;
            this.tableAdapterManager.UpdateOrder = Normevex.Datasets.DataSetSMTPServerSettingTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // sMTPServersSettingGridControl
            // 
            this.sMTPServersSettingGridControl.DataSource = this.sMTPServersSettingBindingSource;
            resources.ApplyResources(this.sMTPServersSettingGridControl, "sMTPServersSettingGridControl");
            this.sMTPServersSettingGridControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.sMTPServersSettingGridControl_EmbeddedNavigator_ButtonClick);
            this.sMTPServersSettingGridControl.MainView = this.gridView1;
            this.sMTPServersSettingGridControl.Name = "sMTPServersSettingGridControl";
            this.sMTPServersSettingGridControl.UseEmbeddedNavigator = true;
            this.sMTPServersSettingGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSMTPServerId,
            this.colSMTPServerAddress,
            this.colUseSSL,
            this.colUserName,
            this.colYourEmailAddress,
            this.colYourName,
            this.colYourReplyEmailAddress,
            this.colServerIsActive,
            this.colServerPassword,
            this.colProxyPassword});
            this.gridView1.GridControl = this.sMTPServersSettingGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // colSMTPServerId
            // 
            this.colSMTPServerId.FieldName = "SMTPServerId";
            this.colSMTPServerId.Name = "colSMTPServerId";
            this.colSMTPServerId.OptionsColumn.ShowCaption = false;
            this.colSMTPServerId.OptionsColumn.ShowInCustomizationForm = false;
            this.colSMTPServerId.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colSMTPServerAddress
            // 
            resources.ApplyResources(this.colSMTPServerAddress, "colSMTPServerAddress");
            this.colSMTPServerAddress.FieldName = "SMTPServerAddress";
            this.colSMTPServerAddress.Name = "colSMTPServerAddress";
            // 
            // colUseSSL
            // 
            resources.ApplyResources(this.colUseSSL, "colUseSSL");
            this.colUseSSL.FieldName = "UseSSL";
            this.colUseSSL.Name = "colUseSSL";
            // 
            // colUserName
            // 
            resources.ApplyResources(this.colUserName, "colUserName");
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            // 
            // colYourEmailAddress
            // 
            resources.ApplyResources(this.colYourEmailAddress, "colYourEmailAddress");
            this.colYourEmailAddress.FieldName = "YourEmailAddress";
            this.colYourEmailAddress.Name = "colYourEmailAddress";
            // 
            // colYourName
            // 
            resources.ApplyResources(this.colYourName, "colYourName");
            this.colYourName.FieldName = "YourName";
            this.colYourName.Name = "colYourName";
            // 
            // colYourReplyEmailAddress
            // 
            resources.ApplyResources(this.colYourReplyEmailAddress, "colYourReplyEmailAddress");
            this.colYourReplyEmailAddress.FieldName = "YourReplyEmailAddress";
            this.colYourReplyEmailAddress.Name = "colYourReplyEmailAddress";
            // 
            // colServerIsActive
            // 
            resources.ApplyResources(this.colServerIsActive, "colServerIsActive");
            this.colServerIsActive.FieldName = "ServerIsActive";
            this.colServerIsActive.Name = "colServerIsActive";
            // 
            // colServerPassword
            // 
            this.colServerPassword.FieldName = "ServerPassword";
            this.colServerPassword.Name = "colServerPassword";
            this.colServerPassword.OptionsColumn.ShowCaption = false;
            this.colServerPassword.OptionsColumn.ShowInCustomizationForm = false;
            this.colServerPassword.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colProxyPassword
            // 
            this.colProxyPassword.FieldName = "ProxyPassword";
            this.colProxyPassword.Name = "colProxyPassword";
            this.colProxyPassword.OptionsColumn.ShowCaption = false;
            this.colProxyPassword.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // sMTPServerIdTextEdit
            // 
            this.sMTPServerIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sMTPServersSettingBindingSource, "SMTPServerId", true));
            resources.ApplyResources(this.sMTPServerIdTextEdit, "sMTPServerIdTextEdit");
            this.sMTPServerIdTextEdit.Name = "sMTPServerIdTextEdit";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.BackColor")));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.pictureBox1);
            this.panelControl2.Controls.Add(this.linkLabel1);
            this.panelControl2.Controls.Add(this.label4);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Normevex.Properties.Resources.information48x;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(88)))), ((int)(((byte)(170)))));
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // dlgSMTPServerSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sMTPServerIdTextEdit);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.sMTPServersSettingGridControl);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSMTPServerSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.requiredAuthenticationCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sMTPServersSettingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSMTPServerSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationModeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverPasswordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPredefinedSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxSimulConnectionSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxEmailPerSessionSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pauseBetweenSessionSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.disableChunkingCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeOutSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverIsActiveCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeTimeOutCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sMTPServerAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sSLModeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useSSLCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portSpinEdit.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivePriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditHeloDomain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCustomHelloDomain.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.specifySenderInformationForThisServerCheckEdit.Properties)).EndInit();
            this.groupBoxSenderInfo.ResumeLayout(false);
            this.groupBoxSenderInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yourEmailAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yourNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yourReplyEmailAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sMTPServersSettingGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sMTPServerIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Normevex.Datasets.DataSetSMTPServerSetting dataSetSMTPServerSetting;
        private System.Windows.Forms.BindingSource sMTPServersSettingBindingSource;
        private Normevex.Datasets.DataSetSMTPServerSettingTableAdapters.SMTPServersSettingTableAdapter sMTPServersSettingTableAdapter;
        private Normevex.Datasets.DataSetSMTPServerSettingTableAdapters.TableAdapterManager tableAdapterManager;
        private DevExpress.XtraEditors.SimpleButton Test;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl sMTPServersSettingGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSMTPServerId;
        private DevExpress.XtraGrid.Columns.GridColumn colSMTPServerAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colUseSSL;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colYourEmailAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colYourName;
        private DevExpress.XtraGrid.Columns.GridColumn colYourReplyEmailAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colServerIsActive;
        private DevExpress.XtraEditors.TextEdit serverPasswordTextEdit;
        private DevExpress.XtraEditors.TextEdit userNameTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit authenticationModeComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit requiredAuthenticationCheckEdit;
        private DevExpress.XtraEditors.SpinEdit portSpinEdit;
        private DevExpress.XtraEditors.CheckEdit useSSLCheckEdit;
        private DevExpress.XtraEditors.ComboBoxEdit sSLModeComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit sMTPServerAddressTextEdit;
        private DevExpress.XtraEditors.CheckEdit serverIsActiveCheckEdit;
        private DevExpress.XtraEditors.CheckEdit specifySenderInformationForThisServerCheckEdit;
        private DevExpress.XtraEditors.CheckEdit disableChunkingCheckEdit;
        private DevExpress.XtraEditors.SpinEdit pauseBetweenSessionSpinEdit;
        private DevExpress.XtraEditors.SpinEdit maxEmailPerSessionSpinEdit;
        private DevExpress.XtraEditors.SpinEdit maxSimulConnectionSpinEdit;
        private System.Windows.Forms.GroupBox groupBoxSenderInfo;
        private DevExpress.XtraEditors.TextEdit yourEmailAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit yourNameTextEdit;
        private DevExpress.XtraEditors.TextEdit yourReplyEmailAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit sMTPServerIdTextEdit;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit activeTimeOutCheckEdit;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SpinEdit timeOutSpinEdit;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.SpinEdit spinEditPriority;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.CheckEdit checkEditActivePriority;
        private DevExpress.XtraEditors.MemoEdit memoEditHeloDomain;
        private DevExpress.XtraEditors.CheckEdit checkEditCustomHelloDomain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.ComboBoxEdit cbPredefinedSettings;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colServerPassword;
        private DevExpress.XtraGrid.Columns.GridColumn colProxyPassword;
    }
}
