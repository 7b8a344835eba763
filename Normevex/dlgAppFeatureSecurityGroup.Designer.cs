namespace Normevex
{
    partial class dlgAppFeatureSecurityGroup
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
            System.Windows.Forms.Label securityGroupNameLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAppFeatureSecurityGroup));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.defaultGroupCheckBox = new System.Windows.Forms.CheckBox();
            this.securityLevelBindingSource = new System.Windows.Forms.BindingSource();
            this.dataSetSecurityLevel = new Normevex.Datasets.DataSetSecurityLevel();
            this.txtId = new DevExpress.XtraEditors.TextEdit();
            this.securityLevelGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.canSendEmailCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.rowCreateGroup = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEditFieldNames = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAddAndEditContact = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAddContactsToGroups = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowImportContacts = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowExportContacts = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDeleteContacts = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSubscribeContacts = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEnableAndDisableContacts = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMarkAsBlackList = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUnMarkAsBlackList = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEditSettingsGeneral = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEditSettingsSMTPServer = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEditSettingsPickUPDirectory = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEditSubscriptionSettings = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDownloadSubscriptions = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDownloadUnsubscriptions = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEditBounceBacksSettings = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDownloadBounceBacks = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAddAndEditSenderEmails = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEditEmails = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChooseTemplate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSetDefaultTemplate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAddAttachment = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAddAndEditSecurityLevel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAddAndEditUsers = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUserCanEditHisProfile = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUserCanActivateSecurity = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCanCreateContactManager = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCanAssignContactManager = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIsActive = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.securityGroupNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.securityLevelTableAdapter = new Normevex.Datasets.DataSetSecurityLevelTableAdapters.SecurityLevelTableAdapter();
            this.tableAdapterManager = new Normevex.Datasets.DataSetSecurityLevelTableAdapters.TableAdapterManager();
            securityGroupNameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.securityLevelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSecurityLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityLevelGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.canSendEmailCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityGroupNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // securityGroupNameLabel
            // 
            resources.ApplyResources(securityGroupNameLabel, "securityGroupNameLabel");
            securityGroupNameLabel.Name = "securityGroupNameLabel";
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel1.Controls.Add(this.defaultGroupCheckBox);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtId);
            this.splitContainerControl1.Panel1.Controls.Add(this.securityLevelGridControl);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl2);
            this.splitContainerControl1.SplitterPosition = 185;
            // 
            // defaultGroupCheckBox
            // 
            resources.ApplyResources(this.defaultGroupCheckBox, "defaultGroupCheckBox");
            this.defaultGroupCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.securityLevelBindingSource, "DefaultGroup", true));
            this.defaultGroupCheckBox.Name = "defaultGroupCheckBox";
            this.defaultGroupCheckBox.UseVisualStyleBackColor = true;
            // 
            // securityLevelBindingSource
            // 
            this.securityLevelBindingSource.DataMember = "SecurityLevel";
            this.securityLevelBindingSource.DataSource = this.dataSetSecurityLevel;
            // 
            // dataSetSecurityLevel
            // 
            this.dataSetSecurityLevel.DataSetName = "DataSetSecurityLevel";
            this.dataSetSecurityLevel.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtId
            // 
            resources.ApplyResources(this.txtId, "txtId");
            this.txtId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.securityLevelBindingSource, "SecurityLevelId", true));
            this.txtId.Name = "txtId";
            this.txtId.Properties.AccessibleDescription = resources.GetString("txtId.Properties.AccessibleDescription");
            this.txtId.Properties.AccessibleName = resources.GetString("txtId.Properties.AccessibleName");
            this.txtId.Properties.AutoHeight = ((bool)(resources.GetObject("txtId.Properties.AutoHeight")));
            this.txtId.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtId.Properties.Mask.AutoComplete")));
            this.txtId.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtId.Properties.Mask.BeepOnError")));
            this.txtId.Properties.Mask.EditMask = resources.GetString("txtId.Properties.Mask.EditMask");
            this.txtId.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtId.Properties.Mask.IgnoreMaskBlank")));
            this.txtId.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtId.Properties.Mask.MaskType")));
            this.txtId.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtId.Properties.Mask.PlaceHolder")));
            this.txtId.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtId.Properties.Mask.SaveLiteral")));
            this.txtId.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtId.Properties.Mask.ShowPlaceHolders")));
            this.txtId.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtId.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtId.Properties.NullValuePrompt = resources.GetString("txtId.Properties.NullValuePrompt");
            this.txtId.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtId.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // securityLevelGridControl
            // 
            resources.ApplyResources(this.securityLevelGridControl, "securityLevelGridControl");
            this.securityLevelGridControl.DataSource = this.securityLevelBindingSource;
            this.securityLevelGridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("securityLevelGridControl.EmbeddedNavigator.AccessibleDescription");
            this.securityLevelGridControl.EmbeddedNavigator.AccessibleName = resources.GetString("securityLevelGridControl.EmbeddedNavigator.AccessibleName");
            this.securityLevelGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("securityLevelGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.securityLevelGridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("securityLevelGridControl.EmbeddedNavigator.Anchor")));
            this.securityLevelGridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("securityLevelGridControl.EmbeddedNavigator.BackgroundImage")));
            this.securityLevelGridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("securityLevelGridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.securityLevelGridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("securityLevelGridControl.EmbeddedNavigator.ImeMode")));
            this.securityLevelGridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("securityLevelGridControl.EmbeddedNavigator.TextLocation")));
            this.securityLevelGridControl.EmbeddedNavigator.ToolTip = resources.GetString("securityLevelGridControl.EmbeddedNavigator.ToolTip");
            this.securityLevelGridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("securityLevelGridControl.EmbeddedNavigator.ToolTipIconType")));
            this.securityLevelGridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("securityLevelGridControl.EmbeddedNavigator.ToolTipTitle");
            this.securityLevelGridControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.securityLevelGridControl_EmbeddedNavigator_ButtonClick);
            this.securityLevelGridControl.MainView = this.gridView1;
            this.securityLevelGridControl.Name = "securityLevelGridControl";
            this.securityLevelGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityGroupName});
            this.gridView1.GridControl = this.securityLevelGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // colSecurityGroupName
            // 
            resources.ApplyResources(this.colSecurityGroupName, "colSecurityGroupName");
            this.colSecurityGroupName.FieldName = "SecurityGroupName";
            this.colSecurityGroupName.Name = "colSecurityGroupName";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Controls.Add(this.canSendEmailCheckEdit);
            this.panelControl2.Controls.Add(securityGroupNameLabel);
            this.panelControl2.Controls.Add(this.vGridControl1);
            this.panelControl2.Controls.Add(this.securityGroupNameTextEdit);
            this.panelControl2.Name = "panelControl2";
            // 
            // canSendEmailCheckEdit
            // 
            resources.ApplyResources(this.canSendEmailCheckEdit, "canSendEmailCheckEdit");
            this.canSendEmailCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.securityLevelBindingSource, "CanSendEmail", true));
            this.canSendEmailCheckEdit.Name = "canSendEmailCheckEdit";
            this.canSendEmailCheckEdit.Properties.AccessibleDescription = resources.GetString("canSendEmailCheckEdit.Properties.AccessibleDescription");
            this.canSendEmailCheckEdit.Properties.AccessibleName = resources.GetString("canSendEmailCheckEdit.Properties.AccessibleName");
            this.canSendEmailCheckEdit.Properties.AutoHeight = ((bool)(resources.GetObject("canSendEmailCheckEdit.Properties.AutoHeight")));
            this.canSendEmailCheckEdit.Properties.Caption = resources.GetString("canSendEmailCheckEdit.Properties.Caption");
            this.canSendEmailCheckEdit.Properties.DisplayValueChecked = resources.GetString("canSendEmailCheckEdit.Properties.DisplayValueChecked");
            this.canSendEmailCheckEdit.Properties.DisplayValueGrayed = resources.GetString("canSendEmailCheckEdit.Properties.DisplayValueGrayed");
            this.canSendEmailCheckEdit.Properties.DisplayValueUnchecked = resources.GetString("canSendEmailCheckEdit.Properties.DisplayValueUnchecked");
            // 
            // vGridControl1
            // 
            resources.ApplyResources(this.vGridControl1, "vGridControl1");
            this.vGridControl1.DataSource = this.securityLevelBindingSource;
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.OptionsBehavior.AutoFocusNewRecord = true;
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowCreateGroup,
            this.rowEditFieldNames,
            this.rowAddAndEditContact,
            this.rowAddContactsToGroups,
            this.rowImportContacts,
            this.rowExportContacts,
            this.rowDeleteContacts,
            this.rowSubscribeContacts,
            this.rowEnableAndDisableContacts,
            this.rowMarkAsBlackList,
            this.rowUnMarkAsBlackList,
            this.rowEditSettingsGeneral,
            this.rowEditSettingsSMTPServer,
            this.rowEditSettingsPickUPDirectory,
            this.rowEditSubscriptionSettings,
            this.rowDownloadSubscriptions,
            this.rowDownloadUnsubscriptions,
            this.rowEditBounceBacksSettings,
            this.rowDownloadBounceBacks,
            this.rowAddAndEditSenderEmails,
            this.rowEditEmails,
            this.rowChooseTemplate,
            this.rowSetDefaultTemplate,
            this.rowAddAttachment,
            this.rowAddAndEditSecurityLevel,
            this.rowAddAndEditUsers,
            this.rowUserCanEditHisProfile,
            this.rowUserCanActivateSecurity,
            this.rowCanCreateContactManager,
            this.rowCanAssignContactManager,
            this.rowIsActive});
            // 
            // rowCreateGroup
            // 
            resources.ApplyResources(this.rowCreateGroup, "rowCreateGroup");
            this.rowCreateGroup.Properties.Caption = resources.GetString("rowCreateGroup.Properties.Caption");
            this.rowCreateGroup.Properties.CustomizationCaption = resources.GetString("rowCreateGroup.Properties.CustomizationCaption");
            this.rowCreateGroup.Properties.FieldName = "CreateGroup";
            this.rowCreateGroup.Properties.ImageIndex = ((int)(resources.GetObject("rowCreateGroup.Properties.ImageIndex")));
            this.rowCreateGroup.Properties.ReadOnly = ((bool)(resources.GetObject("rowCreateGroup.Properties.ReadOnly")));
            this.rowCreateGroup.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowCreateGroup.Properties.RowEdit")));
            this.rowCreateGroup.Properties.ToolTip = resources.GetString("rowCreateGroup.Properties.ToolTip");
            this.rowCreateGroup.Properties.Value = resources.GetObject("rowCreateGroup.Properties.Value");
            // 
            // rowEditFieldNames
            // 
            resources.ApplyResources(this.rowEditFieldNames, "rowEditFieldNames");
            this.rowEditFieldNames.Properties.Caption = resources.GetString("rowEditFieldNames.Properties.Caption");
            this.rowEditFieldNames.Properties.CustomizationCaption = resources.GetString("rowEditFieldNames.Properties.CustomizationCaption");
            this.rowEditFieldNames.Properties.FieldName = "EditFieldNames";
            this.rowEditFieldNames.Properties.ImageIndex = ((int)(resources.GetObject("rowEditFieldNames.Properties.ImageIndex")));
            this.rowEditFieldNames.Properties.ReadOnly = ((bool)(resources.GetObject("rowEditFieldNames.Properties.ReadOnly")));
            this.rowEditFieldNames.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowEditFieldNames.Properties.RowEdit")));
            this.rowEditFieldNames.Properties.ToolTip = resources.GetString("rowEditFieldNames.Properties.ToolTip");
            this.rowEditFieldNames.Properties.Value = resources.GetObject("rowEditFieldNames.Properties.Value");
            // 
            // rowAddAndEditContact
            // 
            resources.ApplyResources(this.rowAddAndEditContact, "rowAddAndEditContact");
            this.rowAddAndEditContact.Properties.Caption = resources.GetString("rowAddAndEditContact.Properties.Caption");
            this.rowAddAndEditContact.Properties.CustomizationCaption = resources.GetString("rowAddAndEditContact.Properties.CustomizationCaption");
            this.rowAddAndEditContact.Properties.FieldName = "AddAndEditContact";
            this.rowAddAndEditContact.Properties.ImageIndex = ((int)(resources.GetObject("rowAddAndEditContact.Properties.ImageIndex")));
            this.rowAddAndEditContact.Properties.ReadOnly = ((bool)(resources.GetObject("rowAddAndEditContact.Properties.ReadOnly")));
            this.rowAddAndEditContact.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowAddAndEditContact.Properties.RowEdit")));
            this.rowAddAndEditContact.Properties.ToolTip = resources.GetString("rowAddAndEditContact.Properties.ToolTip");
            this.rowAddAndEditContact.Properties.Value = resources.GetObject("rowAddAndEditContact.Properties.Value");
            // 
            // rowAddContactsToGroups
            // 
            resources.ApplyResources(this.rowAddContactsToGroups, "rowAddContactsToGroups");
            this.rowAddContactsToGroups.Properties.Caption = resources.GetString("rowAddContactsToGroups.Properties.Caption");
            this.rowAddContactsToGroups.Properties.CustomizationCaption = resources.GetString("rowAddContactsToGroups.Properties.CustomizationCaption");
            this.rowAddContactsToGroups.Properties.FieldName = "AddContactsToGroups";
            this.rowAddContactsToGroups.Properties.ImageIndex = ((int)(resources.GetObject("rowAddContactsToGroups.Properties.ImageIndex")));
            this.rowAddContactsToGroups.Properties.ReadOnly = ((bool)(resources.GetObject("rowAddContactsToGroups.Properties.ReadOnly")));
            this.rowAddContactsToGroups.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowAddContactsToGroups.Properties.RowEdit")));
            this.rowAddContactsToGroups.Properties.ToolTip = resources.GetString("rowAddContactsToGroups.Properties.ToolTip");
            this.rowAddContactsToGroups.Properties.Value = resources.GetObject("rowAddContactsToGroups.Properties.Value");
            // 
            // rowImportContacts
            // 
            resources.ApplyResources(this.rowImportContacts, "rowImportContacts");
            this.rowImportContacts.Properties.Caption = resources.GetString("rowImportContacts.Properties.Caption");
            this.rowImportContacts.Properties.CustomizationCaption = resources.GetString("rowImportContacts.Properties.CustomizationCaption");
            this.rowImportContacts.Properties.FieldName = "ImportContacts";
            this.rowImportContacts.Properties.ImageIndex = ((int)(resources.GetObject("rowImportContacts.Properties.ImageIndex")));
            this.rowImportContacts.Properties.ReadOnly = ((bool)(resources.GetObject("rowImportContacts.Properties.ReadOnly")));
            this.rowImportContacts.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowImportContacts.Properties.RowEdit")));
            this.rowImportContacts.Properties.ToolTip = resources.GetString("rowImportContacts.Properties.ToolTip");
            this.rowImportContacts.Properties.Value = resources.GetObject("rowImportContacts.Properties.Value");
            // 
            // rowExportContacts
            // 
            resources.ApplyResources(this.rowExportContacts, "rowExportContacts");
            this.rowExportContacts.Properties.Caption = resources.GetString("rowExportContacts.Properties.Caption");
            this.rowExportContacts.Properties.CustomizationCaption = resources.GetString("rowExportContacts.Properties.CustomizationCaption");
            this.rowExportContacts.Properties.FieldName = "ExportContacts";
            this.rowExportContacts.Properties.ImageIndex = ((int)(resources.GetObject("rowExportContacts.Properties.ImageIndex")));
            this.rowExportContacts.Properties.ReadOnly = ((bool)(resources.GetObject("rowExportContacts.Properties.ReadOnly")));
            this.rowExportContacts.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowExportContacts.Properties.RowEdit")));
            this.rowExportContacts.Properties.ToolTip = resources.GetString("rowExportContacts.Properties.ToolTip");
            this.rowExportContacts.Properties.Value = resources.GetObject("rowExportContacts.Properties.Value");
            // 
            // rowDeleteContacts
            // 
            resources.ApplyResources(this.rowDeleteContacts, "rowDeleteContacts");
            this.rowDeleteContacts.Properties.Caption = resources.GetString("rowDeleteContacts.Properties.Caption");
            this.rowDeleteContacts.Properties.CustomizationCaption = resources.GetString("rowDeleteContacts.Properties.CustomizationCaption");
            this.rowDeleteContacts.Properties.FieldName = "DeleteContacts";
            this.rowDeleteContacts.Properties.ImageIndex = ((int)(resources.GetObject("rowDeleteContacts.Properties.ImageIndex")));
            this.rowDeleteContacts.Properties.ReadOnly = ((bool)(resources.GetObject("rowDeleteContacts.Properties.ReadOnly")));
            this.rowDeleteContacts.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowDeleteContacts.Properties.RowEdit")));
            this.rowDeleteContacts.Properties.ToolTip = resources.GetString("rowDeleteContacts.Properties.ToolTip");
            this.rowDeleteContacts.Properties.Value = resources.GetObject("rowDeleteContacts.Properties.Value");
            // 
            // rowSubscribeContacts
            // 
            resources.ApplyResources(this.rowSubscribeContacts, "rowSubscribeContacts");
            this.rowSubscribeContacts.Properties.Caption = resources.GetString("rowSubscribeContacts.Properties.Caption");
            this.rowSubscribeContacts.Properties.CustomizationCaption = resources.GetString("rowSubscribeContacts.Properties.CustomizationCaption");
            this.rowSubscribeContacts.Properties.FieldName = "SubscribeContacts";
            this.rowSubscribeContacts.Properties.ImageIndex = ((int)(resources.GetObject("rowSubscribeContacts.Properties.ImageIndex")));
            this.rowSubscribeContacts.Properties.ReadOnly = ((bool)(resources.GetObject("rowSubscribeContacts.Properties.ReadOnly")));
            this.rowSubscribeContacts.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowSubscribeContacts.Properties.RowEdit")));
            this.rowSubscribeContacts.Properties.ToolTip = resources.GetString("rowSubscribeContacts.Properties.ToolTip");
            this.rowSubscribeContacts.Properties.Value = resources.GetObject("rowSubscribeContacts.Properties.Value");
            // 
            // rowEnableAndDisableContacts
            // 
            resources.ApplyResources(this.rowEnableAndDisableContacts, "rowEnableAndDisableContacts");
            this.rowEnableAndDisableContacts.Properties.Caption = resources.GetString("rowEnableAndDisableContacts.Properties.Caption");
            this.rowEnableAndDisableContacts.Properties.CustomizationCaption = resources.GetString("rowEnableAndDisableContacts.Properties.CustomizationCaption");
            this.rowEnableAndDisableContacts.Properties.FieldName = "EnableAndDisableContacts";
            this.rowEnableAndDisableContacts.Properties.ImageIndex = ((int)(resources.GetObject("rowEnableAndDisableContacts.Properties.ImageIndex")));
            this.rowEnableAndDisableContacts.Properties.ReadOnly = ((bool)(resources.GetObject("rowEnableAndDisableContacts.Properties.ReadOnly")));
            this.rowEnableAndDisableContacts.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowEnableAndDisableContacts.Properties.RowEdit")));
            this.rowEnableAndDisableContacts.Properties.ToolTip = resources.GetString("rowEnableAndDisableContacts.Properties.ToolTip");
            this.rowEnableAndDisableContacts.Properties.Value = resources.GetObject("rowEnableAndDisableContacts.Properties.Value");
            // 
            // rowMarkAsBlackList
            // 
            resources.ApplyResources(this.rowMarkAsBlackList, "rowMarkAsBlackList");
            this.rowMarkAsBlackList.Properties.Caption = resources.GetString("rowMarkAsBlackList.Properties.Caption");
            this.rowMarkAsBlackList.Properties.CustomizationCaption = resources.GetString("rowMarkAsBlackList.Properties.CustomizationCaption");
            this.rowMarkAsBlackList.Properties.FieldName = "MarkAsBlackList";
            this.rowMarkAsBlackList.Properties.ImageIndex = ((int)(resources.GetObject("rowMarkAsBlackList.Properties.ImageIndex")));
            this.rowMarkAsBlackList.Properties.ReadOnly = ((bool)(resources.GetObject("rowMarkAsBlackList.Properties.ReadOnly")));
            this.rowMarkAsBlackList.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowMarkAsBlackList.Properties.RowEdit")));
            this.rowMarkAsBlackList.Properties.ToolTip = resources.GetString("rowMarkAsBlackList.Properties.ToolTip");
            this.rowMarkAsBlackList.Properties.Value = resources.GetObject("rowMarkAsBlackList.Properties.Value");
            // 
            // rowUnMarkAsBlackList
            // 
            resources.ApplyResources(this.rowUnMarkAsBlackList, "rowUnMarkAsBlackList");
            this.rowUnMarkAsBlackList.Properties.Caption = resources.GetString("rowUnMarkAsBlackList.Properties.Caption");
            this.rowUnMarkAsBlackList.Properties.CustomizationCaption = resources.GetString("rowUnMarkAsBlackList.Properties.CustomizationCaption");
            this.rowUnMarkAsBlackList.Properties.FieldName = "UnMarkAsBlackList";
            this.rowUnMarkAsBlackList.Properties.ImageIndex = ((int)(resources.GetObject("rowUnMarkAsBlackList.Properties.ImageIndex")));
            this.rowUnMarkAsBlackList.Properties.ReadOnly = ((bool)(resources.GetObject("rowUnMarkAsBlackList.Properties.ReadOnly")));
            this.rowUnMarkAsBlackList.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowUnMarkAsBlackList.Properties.RowEdit")));
            this.rowUnMarkAsBlackList.Properties.ToolTip = resources.GetString("rowUnMarkAsBlackList.Properties.ToolTip");
            this.rowUnMarkAsBlackList.Properties.Value = resources.GetObject("rowUnMarkAsBlackList.Properties.Value");
            // 
            // rowEditSettingsGeneral
            // 
            resources.ApplyResources(this.rowEditSettingsGeneral, "rowEditSettingsGeneral");
            this.rowEditSettingsGeneral.Properties.Caption = resources.GetString("rowEditSettingsGeneral.Properties.Caption");
            this.rowEditSettingsGeneral.Properties.CustomizationCaption = resources.GetString("rowEditSettingsGeneral.Properties.CustomizationCaption");
            this.rowEditSettingsGeneral.Properties.FieldName = "EditSettingsGeneral";
            this.rowEditSettingsGeneral.Properties.ImageIndex = ((int)(resources.GetObject("rowEditSettingsGeneral.Properties.ImageIndex")));
            this.rowEditSettingsGeneral.Properties.ReadOnly = ((bool)(resources.GetObject("rowEditSettingsGeneral.Properties.ReadOnly")));
            this.rowEditSettingsGeneral.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowEditSettingsGeneral.Properties.RowEdit")));
            this.rowEditSettingsGeneral.Properties.ToolTip = resources.GetString("rowEditSettingsGeneral.Properties.ToolTip");
            this.rowEditSettingsGeneral.Properties.Value = resources.GetObject("rowEditSettingsGeneral.Properties.Value");
            // 
            // rowEditSettingsSMTPServer
            // 
            resources.ApplyResources(this.rowEditSettingsSMTPServer, "rowEditSettingsSMTPServer");
            this.rowEditSettingsSMTPServer.Properties.Caption = resources.GetString("rowEditSettingsSMTPServer.Properties.Caption");
            this.rowEditSettingsSMTPServer.Properties.CustomizationCaption = resources.GetString("rowEditSettingsSMTPServer.Properties.CustomizationCaption");
            this.rowEditSettingsSMTPServer.Properties.FieldName = "EditSettingsSMTPServer";
            this.rowEditSettingsSMTPServer.Properties.ImageIndex = ((int)(resources.GetObject("rowEditSettingsSMTPServer.Properties.ImageIndex")));
            this.rowEditSettingsSMTPServer.Properties.ReadOnly = ((bool)(resources.GetObject("rowEditSettingsSMTPServer.Properties.ReadOnly")));
            this.rowEditSettingsSMTPServer.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowEditSettingsSMTPServer.Properties.RowEdit")));
            this.rowEditSettingsSMTPServer.Properties.ToolTip = resources.GetString("rowEditSettingsSMTPServer.Properties.ToolTip");
            this.rowEditSettingsSMTPServer.Properties.Value = resources.GetObject("rowEditSettingsSMTPServer.Properties.Value");
            // 
            // rowEditSettingsPickUPDirectory
            // 
            resources.ApplyResources(this.rowEditSettingsPickUPDirectory, "rowEditSettingsPickUPDirectory");
            this.rowEditSettingsPickUPDirectory.Properties.Caption = resources.GetString("rowEditSettingsPickUPDirectory.Properties.Caption");
            this.rowEditSettingsPickUPDirectory.Properties.CustomizationCaption = resources.GetString("rowEditSettingsPickUPDirectory.Properties.CustomizationCaption");
            this.rowEditSettingsPickUPDirectory.Properties.FieldName = "EditSettingsPickUPDirectory";
            this.rowEditSettingsPickUPDirectory.Properties.ImageIndex = ((int)(resources.GetObject("rowEditSettingsPickUPDirectory.Properties.ImageIndex")));
            this.rowEditSettingsPickUPDirectory.Properties.ReadOnly = ((bool)(resources.GetObject("rowEditSettingsPickUPDirectory.Properties.ReadOnly")));
            this.rowEditSettingsPickUPDirectory.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowEditSettingsPickUPDirectory.Properties.RowEdit")));
            this.rowEditSettingsPickUPDirectory.Properties.ToolTip = resources.GetString("rowEditSettingsPickUPDirectory.Properties.ToolTip");
            this.rowEditSettingsPickUPDirectory.Properties.Value = resources.GetObject("rowEditSettingsPickUPDirectory.Properties.Value");
            // 
            // rowEditSubscriptionSettings
            // 
            resources.ApplyResources(this.rowEditSubscriptionSettings, "rowEditSubscriptionSettings");
            this.rowEditSubscriptionSettings.Properties.Caption = resources.GetString("rowEditSubscriptionSettings.Properties.Caption");
            this.rowEditSubscriptionSettings.Properties.CustomizationCaption = resources.GetString("rowEditSubscriptionSettings.Properties.CustomizationCaption");
            this.rowEditSubscriptionSettings.Properties.FieldName = "EditSubscriptionSettings";
            this.rowEditSubscriptionSettings.Properties.ImageIndex = ((int)(resources.GetObject("rowEditSubscriptionSettings.Properties.ImageIndex")));
            this.rowEditSubscriptionSettings.Properties.ReadOnly = ((bool)(resources.GetObject("rowEditSubscriptionSettings.Properties.ReadOnly")));
            this.rowEditSubscriptionSettings.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowEditSubscriptionSettings.Properties.RowEdit")));
            this.rowEditSubscriptionSettings.Properties.ToolTip = resources.GetString("rowEditSubscriptionSettings.Properties.ToolTip");
            this.rowEditSubscriptionSettings.Properties.Value = resources.GetObject("rowEditSubscriptionSettings.Properties.Value");
            // 
            // rowDownloadSubscriptions
            // 
            resources.ApplyResources(this.rowDownloadSubscriptions, "rowDownloadSubscriptions");
            this.rowDownloadSubscriptions.Properties.Caption = resources.GetString("rowDownloadSubscriptions.Properties.Caption");
            this.rowDownloadSubscriptions.Properties.CustomizationCaption = resources.GetString("rowDownloadSubscriptions.Properties.CustomizationCaption");
            this.rowDownloadSubscriptions.Properties.FieldName = "DownloadSubscriptions";
            this.rowDownloadSubscriptions.Properties.ImageIndex = ((int)(resources.GetObject("rowDownloadSubscriptions.Properties.ImageIndex")));
            this.rowDownloadSubscriptions.Properties.ReadOnly = ((bool)(resources.GetObject("rowDownloadSubscriptions.Properties.ReadOnly")));
            this.rowDownloadSubscriptions.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowDownloadSubscriptions.Properties.RowEdit")));
            this.rowDownloadSubscriptions.Properties.ToolTip = resources.GetString("rowDownloadSubscriptions.Properties.ToolTip");
            this.rowDownloadSubscriptions.Properties.Value = resources.GetObject("rowDownloadSubscriptions.Properties.Value");
            // 
            // rowDownloadUnsubscriptions
            // 
            resources.ApplyResources(this.rowDownloadUnsubscriptions, "rowDownloadUnsubscriptions");
            this.rowDownloadUnsubscriptions.Properties.Caption = resources.GetString("rowDownloadUnsubscriptions.Properties.Caption");
            this.rowDownloadUnsubscriptions.Properties.CustomizationCaption = resources.GetString("rowDownloadUnsubscriptions.Properties.CustomizationCaption");
            this.rowDownloadUnsubscriptions.Properties.FieldName = "DownloadUnsubscriptions";
            this.rowDownloadUnsubscriptions.Properties.ImageIndex = ((int)(resources.GetObject("rowDownloadUnsubscriptions.Properties.ImageIndex")));
            this.rowDownloadUnsubscriptions.Properties.ReadOnly = ((bool)(resources.GetObject("rowDownloadUnsubscriptions.Properties.ReadOnly")));
            this.rowDownloadUnsubscriptions.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowDownloadUnsubscriptions.Properties.RowEdit")));
            this.rowDownloadUnsubscriptions.Properties.ToolTip = resources.GetString("rowDownloadUnsubscriptions.Properties.ToolTip");
            this.rowDownloadUnsubscriptions.Properties.Value = resources.GetObject("rowDownloadUnsubscriptions.Properties.Value");
            // 
            // rowEditBounceBacksSettings
            // 
            resources.ApplyResources(this.rowEditBounceBacksSettings, "rowEditBounceBacksSettings");
            this.rowEditBounceBacksSettings.Properties.Caption = resources.GetString("rowEditBounceBacksSettings.Properties.Caption");
            this.rowEditBounceBacksSettings.Properties.CustomizationCaption = resources.GetString("rowEditBounceBacksSettings.Properties.CustomizationCaption");
            this.rowEditBounceBacksSettings.Properties.FieldName = "EditBounceBacksSettings";
            this.rowEditBounceBacksSettings.Properties.ImageIndex = ((int)(resources.GetObject("rowEditBounceBacksSettings.Properties.ImageIndex")));
            this.rowEditBounceBacksSettings.Properties.ReadOnly = ((bool)(resources.GetObject("rowEditBounceBacksSettings.Properties.ReadOnly")));
            this.rowEditBounceBacksSettings.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowEditBounceBacksSettings.Properties.RowEdit")));
            this.rowEditBounceBacksSettings.Properties.ToolTip = resources.GetString("rowEditBounceBacksSettings.Properties.ToolTip");
            this.rowEditBounceBacksSettings.Properties.Value = resources.GetObject("rowEditBounceBacksSettings.Properties.Value");
            // 
            // rowDownloadBounceBacks
            // 
            resources.ApplyResources(this.rowDownloadBounceBacks, "rowDownloadBounceBacks");
            this.rowDownloadBounceBacks.Properties.Caption = resources.GetString("rowDownloadBounceBacks.Properties.Caption");
            this.rowDownloadBounceBacks.Properties.CustomizationCaption = resources.GetString("rowDownloadBounceBacks.Properties.CustomizationCaption");
            this.rowDownloadBounceBacks.Properties.FieldName = "DownloadBounceBacks";
            this.rowDownloadBounceBacks.Properties.ImageIndex = ((int)(resources.GetObject("rowDownloadBounceBacks.Properties.ImageIndex")));
            this.rowDownloadBounceBacks.Properties.ReadOnly = ((bool)(resources.GetObject("rowDownloadBounceBacks.Properties.ReadOnly")));
            this.rowDownloadBounceBacks.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowDownloadBounceBacks.Properties.RowEdit")));
            this.rowDownloadBounceBacks.Properties.ToolTip = resources.GetString("rowDownloadBounceBacks.Properties.ToolTip");
            this.rowDownloadBounceBacks.Properties.Value = resources.GetObject("rowDownloadBounceBacks.Properties.Value");
            // 
            // rowAddAndEditSenderEmails
            // 
            resources.ApplyResources(this.rowAddAndEditSenderEmails, "rowAddAndEditSenderEmails");
            this.rowAddAndEditSenderEmails.Properties.Caption = resources.GetString("rowAddAndEditSenderEmails.Properties.Caption");
            this.rowAddAndEditSenderEmails.Properties.CustomizationCaption = resources.GetString("rowAddAndEditSenderEmails.Properties.CustomizationCaption");
            this.rowAddAndEditSenderEmails.Properties.FieldName = "AddAndEditSenderEmails";
            this.rowAddAndEditSenderEmails.Properties.ImageIndex = ((int)(resources.GetObject("rowAddAndEditSenderEmails.Properties.ImageIndex")));
            this.rowAddAndEditSenderEmails.Properties.ReadOnly = ((bool)(resources.GetObject("rowAddAndEditSenderEmails.Properties.ReadOnly")));
            this.rowAddAndEditSenderEmails.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowAddAndEditSenderEmails.Properties.RowEdit")));
            this.rowAddAndEditSenderEmails.Properties.ToolTip = resources.GetString("rowAddAndEditSenderEmails.Properties.ToolTip");
            this.rowAddAndEditSenderEmails.Properties.Value = resources.GetObject("rowAddAndEditSenderEmails.Properties.Value");
            // 
            // rowEditEmails
            // 
            resources.ApplyResources(this.rowEditEmails, "rowEditEmails");
            this.rowEditEmails.Properties.Caption = resources.GetString("rowEditEmails.Properties.Caption");
            this.rowEditEmails.Properties.CustomizationCaption = resources.GetString("rowEditEmails.Properties.CustomizationCaption");
            this.rowEditEmails.Properties.FieldName = "EditEmails";
            this.rowEditEmails.Properties.ImageIndex = ((int)(resources.GetObject("rowEditEmails.Properties.ImageIndex")));
            this.rowEditEmails.Properties.ReadOnly = ((bool)(resources.GetObject("rowEditEmails.Properties.ReadOnly")));
            this.rowEditEmails.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowEditEmails.Properties.RowEdit")));
            this.rowEditEmails.Properties.ToolTip = resources.GetString("rowEditEmails.Properties.ToolTip");
            this.rowEditEmails.Properties.Value = resources.GetObject("rowEditEmails.Properties.Value");
            // 
            // rowChooseTemplate
            // 
            resources.ApplyResources(this.rowChooseTemplate, "rowChooseTemplate");
            this.rowChooseTemplate.Properties.Caption = resources.GetString("rowChooseTemplate.Properties.Caption");
            this.rowChooseTemplate.Properties.CustomizationCaption = resources.GetString("rowChooseTemplate.Properties.CustomizationCaption");
            this.rowChooseTemplate.Properties.FieldName = "ChooseTemplate";
            this.rowChooseTemplate.Properties.ImageIndex = ((int)(resources.GetObject("rowChooseTemplate.Properties.ImageIndex")));
            this.rowChooseTemplate.Properties.ReadOnly = ((bool)(resources.GetObject("rowChooseTemplate.Properties.ReadOnly")));
            this.rowChooseTemplate.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowChooseTemplate.Properties.RowEdit")));
            this.rowChooseTemplate.Properties.ToolTip = resources.GetString("rowChooseTemplate.Properties.ToolTip");
            this.rowChooseTemplate.Properties.Value = resources.GetObject("rowChooseTemplate.Properties.Value");
            // 
            // rowSetDefaultTemplate
            // 
            resources.ApplyResources(this.rowSetDefaultTemplate, "rowSetDefaultTemplate");
            this.rowSetDefaultTemplate.Properties.Caption = resources.GetString("rowSetDefaultTemplate.Properties.Caption");
            this.rowSetDefaultTemplate.Properties.CustomizationCaption = resources.GetString("rowSetDefaultTemplate.Properties.CustomizationCaption");
            this.rowSetDefaultTemplate.Properties.FieldName = "SetDefaultTemplate";
            this.rowSetDefaultTemplate.Properties.ImageIndex = ((int)(resources.GetObject("rowSetDefaultTemplate.Properties.ImageIndex")));
            this.rowSetDefaultTemplate.Properties.ReadOnly = ((bool)(resources.GetObject("rowSetDefaultTemplate.Properties.ReadOnly")));
            this.rowSetDefaultTemplate.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowSetDefaultTemplate.Properties.RowEdit")));
            this.rowSetDefaultTemplate.Properties.ToolTip = resources.GetString("rowSetDefaultTemplate.Properties.ToolTip");
            this.rowSetDefaultTemplate.Properties.Value = resources.GetObject("rowSetDefaultTemplate.Properties.Value");
            // 
            // rowAddAttachment
            // 
            resources.ApplyResources(this.rowAddAttachment, "rowAddAttachment");
            this.rowAddAttachment.Properties.Caption = resources.GetString("rowAddAttachment.Properties.Caption");
            this.rowAddAttachment.Properties.CustomizationCaption = resources.GetString("rowAddAttachment.Properties.CustomizationCaption");
            this.rowAddAttachment.Properties.FieldName = "AddAttachment";
            this.rowAddAttachment.Properties.ImageIndex = ((int)(resources.GetObject("rowAddAttachment.Properties.ImageIndex")));
            this.rowAddAttachment.Properties.ReadOnly = ((bool)(resources.GetObject("rowAddAttachment.Properties.ReadOnly")));
            this.rowAddAttachment.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowAddAttachment.Properties.RowEdit")));
            this.rowAddAttachment.Properties.ToolTip = resources.GetString("rowAddAttachment.Properties.ToolTip");
            this.rowAddAttachment.Properties.Value = resources.GetObject("rowAddAttachment.Properties.Value");
            // 
            // rowAddAndEditSecurityLevel
            // 
            resources.ApplyResources(this.rowAddAndEditSecurityLevel, "rowAddAndEditSecurityLevel");
            this.rowAddAndEditSecurityLevel.Properties.Caption = resources.GetString("rowAddAndEditSecurityLevel.Properties.Caption");
            this.rowAddAndEditSecurityLevel.Properties.CustomizationCaption = resources.GetString("rowAddAndEditSecurityLevel.Properties.CustomizationCaption");
            this.rowAddAndEditSecurityLevel.Properties.FieldName = "AddAndEditSecurityLevel";
            this.rowAddAndEditSecurityLevel.Properties.ImageIndex = ((int)(resources.GetObject("rowAddAndEditSecurityLevel.Properties.ImageIndex")));
            this.rowAddAndEditSecurityLevel.Properties.ReadOnly = ((bool)(resources.GetObject("rowAddAndEditSecurityLevel.Properties.ReadOnly")));
            this.rowAddAndEditSecurityLevel.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowAddAndEditSecurityLevel.Properties.RowEdit")));
            this.rowAddAndEditSecurityLevel.Properties.ToolTip = resources.GetString("rowAddAndEditSecurityLevel.Properties.ToolTip");
            this.rowAddAndEditSecurityLevel.Properties.Value = resources.GetObject("rowAddAndEditSecurityLevel.Properties.Value");
            // 
            // rowAddAndEditUsers
            // 
            resources.ApplyResources(this.rowAddAndEditUsers, "rowAddAndEditUsers");
            this.rowAddAndEditUsers.Properties.Caption = resources.GetString("rowAddAndEditUsers.Properties.Caption");
            this.rowAddAndEditUsers.Properties.CustomizationCaption = resources.GetString("rowAddAndEditUsers.Properties.CustomizationCaption");
            this.rowAddAndEditUsers.Properties.FieldName = "AddAndEditUsers";
            this.rowAddAndEditUsers.Properties.ImageIndex = ((int)(resources.GetObject("rowAddAndEditUsers.Properties.ImageIndex")));
            this.rowAddAndEditUsers.Properties.ReadOnly = ((bool)(resources.GetObject("rowAddAndEditUsers.Properties.ReadOnly")));
            this.rowAddAndEditUsers.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowAddAndEditUsers.Properties.RowEdit")));
            this.rowAddAndEditUsers.Properties.ToolTip = resources.GetString("rowAddAndEditUsers.Properties.ToolTip");
            this.rowAddAndEditUsers.Properties.Value = resources.GetObject("rowAddAndEditUsers.Properties.Value");
            // 
            // rowUserCanEditHisProfile
            // 
            resources.ApplyResources(this.rowUserCanEditHisProfile, "rowUserCanEditHisProfile");
            this.rowUserCanEditHisProfile.Properties.Caption = resources.GetString("rowUserCanEditHisProfile.Properties.Caption");
            this.rowUserCanEditHisProfile.Properties.CustomizationCaption = resources.GetString("rowUserCanEditHisProfile.Properties.CustomizationCaption");
            this.rowUserCanEditHisProfile.Properties.FieldName = "UserCanEditHisProfile";
            this.rowUserCanEditHisProfile.Properties.ImageIndex = ((int)(resources.GetObject("rowUserCanEditHisProfile.Properties.ImageIndex")));
            this.rowUserCanEditHisProfile.Properties.ReadOnly = ((bool)(resources.GetObject("rowUserCanEditHisProfile.Properties.ReadOnly")));
            this.rowUserCanEditHisProfile.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowUserCanEditHisProfile.Properties.RowEdit")));
            this.rowUserCanEditHisProfile.Properties.ToolTip = resources.GetString("rowUserCanEditHisProfile.Properties.ToolTip");
            this.rowUserCanEditHisProfile.Properties.Value = resources.GetObject("rowUserCanEditHisProfile.Properties.Value");
            // 
            // rowUserCanActivateSecurity
            // 
            resources.ApplyResources(this.rowUserCanActivateSecurity, "rowUserCanActivateSecurity");
            this.rowUserCanActivateSecurity.Properties.Caption = resources.GetString("rowUserCanActivateSecurity.Properties.Caption");
            this.rowUserCanActivateSecurity.Properties.CustomizationCaption = resources.GetString("rowUserCanActivateSecurity.Properties.CustomizationCaption");
            this.rowUserCanActivateSecurity.Properties.FieldName = "UserCanActivateSecurity";
            this.rowUserCanActivateSecurity.Properties.ImageIndex = ((int)(resources.GetObject("rowUserCanActivateSecurity.Properties.ImageIndex")));
            this.rowUserCanActivateSecurity.Properties.ReadOnly = ((bool)(resources.GetObject("rowUserCanActivateSecurity.Properties.ReadOnly")));
            this.rowUserCanActivateSecurity.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowUserCanActivateSecurity.Properties.RowEdit")));
            this.rowUserCanActivateSecurity.Properties.ToolTip = resources.GetString("rowUserCanActivateSecurity.Properties.ToolTip");
            this.rowUserCanActivateSecurity.Properties.Value = resources.GetObject("rowUserCanActivateSecurity.Properties.Value");
            // 
            // rowCanCreateContactManager
            // 
            resources.ApplyResources(this.rowCanCreateContactManager, "rowCanCreateContactManager");
            this.rowCanCreateContactManager.Properties.Caption = resources.GetString("rowCanCreateContactManager.Properties.Caption");
            this.rowCanCreateContactManager.Properties.CustomizationCaption = resources.GetString("rowCanCreateContactManager.Properties.CustomizationCaption");
            this.rowCanCreateContactManager.Properties.FieldName = "CanCreateContactManager";
            this.rowCanCreateContactManager.Properties.ImageIndex = ((int)(resources.GetObject("rowCanCreateContactManager.Properties.ImageIndex")));
            this.rowCanCreateContactManager.Properties.ReadOnly = ((bool)(resources.GetObject("rowCanCreateContactManager.Properties.ReadOnly")));
            this.rowCanCreateContactManager.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowCanCreateContactManager.Properties.RowEdit")));
            this.rowCanCreateContactManager.Properties.ToolTip = resources.GetString("rowCanCreateContactManager.Properties.ToolTip");
            this.rowCanCreateContactManager.Properties.Value = resources.GetObject("rowCanCreateContactManager.Properties.Value");
            // 
            // rowCanAssignContactManager
            // 
            resources.ApplyResources(this.rowCanAssignContactManager, "rowCanAssignContactManager");
            this.rowCanAssignContactManager.Properties.Caption = resources.GetString("rowCanAssignContactManager.Properties.Caption");
            this.rowCanAssignContactManager.Properties.CustomizationCaption = resources.GetString("rowCanAssignContactManager.Properties.CustomizationCaption");
            this.rowCanAssignContactManager.Properties.FieldName = "CanAssignContactManager";
            this.rowCanAssignContactManager.Properties.ImageIndex = ((int)(resources.GetObject("rowCanAssignContactManager.Properties.ImageIndex")));
            this.rowCanAssignContactManager.Properties.ReadOnly = ((bool)(resources.GetObject("rowCanAssignContactManager.Properties.ReadOnly")));
            this.rowCanAssignContactManager.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowCanAssignContactManager.Properties.RowEdit")));
            this.rowCanAssignContactManager.Properties.ToolTip = resources.GetString("rowCanAssignContactManager.Properties.ToolTip");
            this.rowCanAssignContactManager.Properties.Value = resources.GetObject("rowCanAssignContactManager.Properties.Value");
            // 
            // rowIsActive
            // 
            resources.ApplyResources(this.rowIsActive, "rowIsActive");
            this.rowIsActive.Properties.Caption = resources.GetString("rowIsActive.Properties.Caption");
            this.rowIsActive.Properties.CustomizationCaption = resources.GetString("rowIsActive.Properties.CustomizationCaption");
            this.rowIsActive.Properties.FieldName = "IsActive";
            this.rowIsActive.Properties.ImageIndex = ((int)(resources.GetObject("rowIsActive.Properties.ImageIndex")));
            this.rowIsActive.Properties.ReadOnly = ((bool)(resources.GetObject("rowIsActive.Properties.ReadOnly")));
            this.rowIsActive.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowIsActive.Properties.RowEdit")));
            this.rowIsActive.Properties.ToolTip = resources.GetString("rowIsActive.Properties.ToolTip");
            this.rowIsActive.Properties.Value = resources.GetObject("rowIsActive.Properties.Value");
            // 
            // securityGroupNameTextEdit
            // 
            resources.ApplyResources(this.securityGroupNameTextEdit, "securityGroupNameTextEdit");
            this.securityGroupNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.securityLevelBindingSource, "SecurityGroupName", true));
            this.securityGroupNameTextEdit.Name = "securityGroupNameTextEdit";
            this.securityGroupNameTextEdit.Properties.AccessibleDescription = resources.GetString("securityGroupNameTextEdit.Properties.AccessibleDescription");
            this.securityGroupNameTextEdit.Properties.AccessibleName = resources.GetString("securityGroupNameTextEdit.Properties.AccessibleName");
            this.securityGroupNameTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("securityGroupNameTextEdit.Properties.AutoHeight")));
            this.securityGroupNameTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("securityGroupNameTextEdit.Properties.Mask.AutoComplete")));
            this.securityGroupNameTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("securityGroupNameTextEdit.Properties.Mask.BeepOnError")));
            this.securityGroupNameTextEdit.Properties.Mask.EditMask = resources.GetString("securityGroupNameTextEdit.Properties.Mask.EditMask");
            this.securityGroupNameTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("securityGroupNameTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.securityGroupNameTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("securityGroupNameTextEdit.Properties.Mask.MaskType")));
            this.securityGroupNameTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("securityGroupNameTextEdit.Properties.Mask.PlaceHolder")));
            this.securityGroupNameTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("securityGroupNameTextEdit.Properties.Mask.SaveLiteral")));
            this.securityGroupNameTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("securityGroupNameTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.securityGroupNameTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("securityGroupNameTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.securityGroupNameTextEdit.Properties.NullValuePrompt = resources.GetString("securityGroupNameTextEdit.Properties.NullValuePrompt");
            this.securityGroupNameTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("securityGroupNameTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
            this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Controls.Add(this.btnApply);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnAdd);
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
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // securityLevelTableAdapter
            // 
            this.securityLevelTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.SecurityLevelTableAdapter = this.securityLevelTableAdapter;
            this.tableAdapterManager.UpdateOrder = Normevex.Datasets.DataSetSecurityLevelTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // dlgAppFeatureSecurityGroup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAppFeatureSecurityGroup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.securityLevelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSecurityLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityLevelGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.canSendEmailCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityGroupNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl securityLevelGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit txtId;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private Normevex.Datasets.DataSetSecurityLevel dataSetSecurityLevel;
        private System.Windows.Forms.BindingSource securityLevelBindingSource;
        private Normevex.Datasets.DataSetSecurityLevelTableAdapters.SecurityLevelTableAdapter securityLevelTableAdapter;
        private Normevex.Datasets.DataSetSecurityLevelTableAdapters.TableAdapterManager tableAdapterManager;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityGroupName;
        private DevExpress.XtraEditors.TextEdit securityGroupNameTextEdit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCreateGroup;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAddAndEditContact;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAddContactsToGroups;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEditFieldNames;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDeleteContacts;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSubscribeContacts;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEnableAndDisableContacts;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMarkAsBlackList;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUnMarkAsBlackList;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEditSettingsGeneral;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEditSettingsSMTPServer;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEditSettingsPickUPDirectory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEditSubscriptionSettings;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDownloadSubscriptions;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDownloadUnsubscriptions;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEditBounceBacksSettings;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDownloadBounceBacks;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowImportContacts;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowExportContacts;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAddAndEditSenderEmails;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEditEmails;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowChooseTemplate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSetDefaultTemplate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAddAttachment;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIsActive;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.CheckBox defaultGroupCheckBox;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAddAndEditSecurityLevel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAddAndEditUsers;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUserCanEditHisProfile;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUserCanActivateSecurity;
        private DevExpress.XtraEditors.CheckEdit canSendEmailCheckEdit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanCreateContactManager;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanAssignContactManager;
    }
}
