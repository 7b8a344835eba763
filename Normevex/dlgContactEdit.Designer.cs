namespace Normevex
{
    partial class dlgContactEdit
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
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContactEdit));
            this.dataSetContactsList = new Normevex.Datasets.DataSetContactsList();
            this.contactsListTableAdapter = new Normevex.Datasets.DataSetContactsListTableAdapters.ContactsListTableAdapter();
            this.tableAdapterManager = new Normevex.Datasets.DataSetContactsListTableAdapters.TableAdapterManager();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.contactsListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rowEmailAddress = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFirstName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLastName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFullName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOrganizationName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField11 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField12 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField13 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField14 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowField15 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIsBlackListed = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBlackListedDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBounceBackLastStatus = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBounceBackLastDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBounceBackTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTotalSent = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTotalOpens = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLastDateSend = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTotalClicks = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.notesMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.linkLabelAddGroup = new System.Windows.Forms.LinkLabel();
            this.checkEditIsActive = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSend = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndAdd = new DevExpress.XtraEditors.SimpleButton();
            this.dataSetContactGroup = new Normevex.Datasets.DataSetContactGroup();
            this.contactGroupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contactGroupTableAdapter = new Normevex.Datasets.DataSetContactGroupTableAdapters.ContactGroupTableAdapter();
            this.tableAdapterManager1 = new Normevex.Datasets.DataSetContactGroupTableAdapters.TableAdapterManager();
            this.listBoxControlGroupsAll = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxControlContactInGroups = new DevExpress.XtraEditors.ListBoxControl();
            this.contactByGroupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetGroups = new Normevex.Datasets.DataSetGroups();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.checkEditTestContact = new DevExpress.XtraEditors.CheckEdit();
            this.btnRemoveAllGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAllGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddGroup = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditUSeSpecificManager = new DevExpress.XtraEditors.CheckEdit();
            this.btnAddNAdEditContactManager = new DevExpress.XtraEditors.SimpleButton();
            this.mobileTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.managersListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetManagersList = new Normevex.Datasets.DataSetManagersList();
            this.extensionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.telephoneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.yourEmailAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.yourReplyEmailAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.managerIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceManagerList = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetManagersListPullDown = new Normevex.Datasets.DataSetManagersList();
            this.contactByGroupTableAdapter = new Normevex.Datasets.DataSetGroupsTableAdapters.ContactByGroupTableAdapter();
            this.tableAdapterManagerContactByGroup = new Normevex.Datasets.DataSetGroupsTableAdapters.TableAdapterManager();
            this.btnFieldNameEdit = new DevExpress.XtraEditors.SimpleButton();
            this.managersListTableAdapter = new Normevex.Datasets.DataSetManagersListTableAdapters.ManagersListTableAdapter();
            this.tableAdapterManagerContactManager = new Normevex.Datasets.DataSetManagersListTableAdapters.TableAdapterManager();
            label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label managerIdLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label mobileLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label extensionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label telephoneLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label yourEmailAddressLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label yourReplyEmailAddressLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetContactsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetContactGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactGroupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlGroupsAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlContactInGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactByGroupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTestContact.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUSeSpecificManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managersListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetManagersList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extensionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telephoneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yourEmailAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yourReplyEmailAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managerIdLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceManagerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetManagersListPullDown)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // managerIdLabel
            // 
            resources.ApplyResources(managerIdLabel, "managerIdLabel");
            managerIdLabel.Name = "managerIdLabel";
            // 
            // mobileLabel
            // 
            resources.ApplyResources(mobileLabel, "mobileLabel");
            mobileLabel.Name = "mobileLabel";
            // 
            // extensionLabel
            // 
            resources.ApplyResources(extensionLabel, "extensionLabel");
            extensionLabel.Name = "extensionLabel";
            // 
            // telephoneLabel
            // 
            resources.ApplyResources(telephoneLabel, "telephoneLabel");
            telephoneLabel.Name = "telephoneLabel";
            // 
            // yourEmailAddressLabel
            // 
            resources.ApplyResources(yourEmailAddressLabel, "yourEmailAddressLabel");
            yourEmailAddressLabel.Name = "yourEmailAddressLabel";
            // 
            // yourReplyEmailAddressLabel
            // 
            resources.ApplyResources(yourReplyEmailAddressLabel, "yourReplyEmailAddressLabel");
            yourReplyEmailAddressLabel.Name = "yourReplyEmailAddressLabel";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // dataSetContactsList
            // 
            this.dataSetContactsList.DataSetName = "DataSetContactsList";
            this.dataSetContactsList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contactsListTableAdapter
            // 
            this.contactsListTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.ContactsList1TableAdapter = null;
            this.tableAdapterManager.ContactsListTableAdapter = this.contactsListTableAdapter;
            this.tableAdapterManager.UpdateOrder = Normevex.Datasets.DataSetContactsListTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // vGridControl1
            // 
            resources.ApplyResources(this.vGridControl1, "vGridControl1");
            this.vGridControl1.DataSource = this.contactsListBindingSource;
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.OptionsView.AutoScaleBands = true;
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowEmailAddress,
            this.rowTitle,
            this.rowFirstName,
            this.rowLastName,
            this.rowFullName,
            this.rowOrganizationName,
            this.rowField1,
            this.rowField2,
            this.rowField3,
            this.rowField4,
            this.rowField5,
            this.rowField6,
            this.rowField7,
            this.rowField8,
            this.rowField9,
            this.rowField10,
            this.rowField11,
            this.rowField12,
            this.rowField13,
            this.rowField14,
            this.rowField15,
            this.rowIsBlackListed,
            this.rowBlackListedDate,
            this.rowBounceBackLastStatus,
            this.rowBounceBackLastDate,
            this.rowBounceBackTotal,
            this.rowTotalSent,
            this.rowTotalOpens,
            this.rowLastDateSend,
            this.rowTotalClicks});
            // 
            // contactsListBindingSource
            // 
            this.contactsListBindingSource.DataMember = "ContactsList";
            this.contactsListBindingSource.DataSource = this.dataSetContactsList;
            // 
            // rowEmailAddress
            // 
            resources.ApplyResources(this.rowEmailAddress, "rowEmailAddress");
            this.rowEmailAddress.Properties.Caption = resources.GetString("rowEmailAddress.Properties.Caption");
            this.rowEmailAddress.Properties.CustomizationCaption = resources.GetString("rowEmailAddress.Properties.CustomizationCaption");
            this.rowEmailAddress.Properties.FieldName = "EmailAddress";
            this.rowEmailAddress.Properties.ImageIndex = ((int)(resources.GetObject("rowEmailAddress.Properties.ImageIndex")));
            this.rowEmailAddress.Properties.ReadOnly = ((bool)(resources.GetObject("rowEmailAddress.Properties.ReadOnly")));
            this.rowEmailAddress.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowEmailAddress.Properties.RowEdit")));
            this.rowEmailAddress.Properties.ToolTip = resources.GetString("rowEmailAddress.Properties.ToolTip");
            this.rowEmailAddress.Properties.Value = resources.GetObject("rowEmailAddress.Properties.Value");
            // 
            // rowTitle
            // 
            resources.ApplyResources(this.rowTitle, "rowTitle");
            this.rowTitle.Properties.Caption = resources.GetString("rowTitle.Properties.Caption");
            this.rowTitle.Properties.CustomizationCaption = resources.GetString("rowTitle.Properties.CustomizationCaption");
            this.rowTitle.Properties.FieldName = "Title";
            this.rowTitle.Properties.ImageIndex = ((int)(resources.GetObject("rowTitle.Properties.ImageIndex")));
            this.rowTitle.Properties.ReadOnly = ((bool)(resources.GetObject("rowTitle.Properties.ReadOnly")));
            this.rowTitle.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowTitle.Properties.RowEdit")));
            this.rowTitle.Properties.ToolTip = resources.GetString("rowTitle.Properties.ToolTip");
            this.rowTitle.Properties.Value = resources.GetObject("rowTitle.Properties.Value");
            // 
            // rowFirstName
            // 
            resources.ApplyResources(this.rowFirstName, "rowFirstName");
            this.rowFirstName.Properties.Caption = resources.GetString("rowFirstName.Properties.Caption");
            this.rowFirstName.Properties.CustomizationCaption = resources.GetString("rowFirstName.Properties.CustomizationCaption");
            this.rowFirstName.Properties.FieldName = "FirstName";
            this.rowFirstName.Properties.ImageIndex = ((int)(resources.GetObject("rowFirstName.Properties.ImageIndex")));
            this.rowFirstName.Properties.ReadOnly = ((bool)(resources.GetObject("rowFirstName.Properties.ReadOnly")));
            this.rowFirstName.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowFirstName.Properties.RowEdit")));
            this.rowFirstName.Properties.ToolTip = resources.GetString("rowFirstName.Properties.ToolTip");
            this.rowFirstName.Properties.Value = resources.GetObject("rowFirstName.Properties.Value");
            // 
            // rowLastName
            // 
            resources.ApplyResources(this.rowLastName, "rowLastName");
            this.rowLastName.Properties.Caption = resources.GetString("rowLastName.Properties.Caption");
            this.rowLastName.Properties.CustomizationCaption = resources.GetString("rowLastName.Properties.CustomizationCaption");
            this.rowLastName.Properties.FieldName = "LastName";
            this.rowLastName.Properties.ImageIndex = ((int)(resources.GetObject("rowLastName.Properties.ImageIndex")));
            this.rowLastName.Properties.ReadOnly = ((bool)(resources.GetObject("rowLastName.Properties.ReadOnly")));
            this.rowLastName.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowLastName.Properties.RowEdit")));
            this.rowLastName.Properties.ToolTip = resources.GetString("rowLastName.Properties.ToolTip");
            this.rowLastName.Properties.Value = resources.GetObject("rowLastName.Properties.Value");
            // 
            // rowFullName
            // 
            resources.ApplyResources(this.rowFullName, "rowFullName");
            this.rowFullName.Properties.Caption = resources.GetString("rowFullName.Properties.Caption");
            this.rowFullName.Properties.CustomizationCaption = resources.GetString("rowFullName.Properties.CustomizationCaption");
            this.rowFullName.Properties.FieldName = "FullName";
            this.rowFullName.Properties.ImageIndex = ((int)(resources.GetObject("rowFullName.Properties.ImageIndex")));
            this.rowFullName.Properties.ReadOnly = ((bool)(resources.GetObject("rowFullName.Properties.ReadOnly")));
            this.rowFullName.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowFullName.Properties.RowEdit")));
            this.rowFullName.Properties.ToolTip = resources.GetString("rowFullName.Properties.ToolTip");
            this.rowFullName.Properties.Value = resources.GetObject("rowFullName.Properties.Value");
            // 
            // rowOrganizationName
            // 
            resources.ApplyResources(this.rowOrganizationName, "rowOrganizationName");
            this.rowOrganizationName.Properties.Caption = resources.GetString("rowOrganizationName.Properties.Caption");
            this.rowOrganizationName.Properties.CustomizationCaption = resources.GetString("rowOrganizationName.Properties.CustomizationCaption");
            this.rowOrganizationName.Properties.FieldName = "OrganizationName";
            this.rowOrganizationName.Properties.ImageIndex = ((int)(resources.GetObject("rowOrganizationName.Properties.ImageIndex")));
            this.rowOrganizationName.Properties.ReadOnly = ((bool)(resources.GetObject("rowOrganizationName.Properties.ReadOnly")));
            this.rowOrganizationName.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowOrganizationName.Properties.RowEdit")));
            this.rowOrganizationName.Properties.ToolTip = resources.GetString("rowOrganizationName.Properties.ToolTip");
            this.rowOrganizationName.Properties.Value = resources.GetObject("rowOrganizationName.Properties.Value");
            // 
            // rowField1
            // 
            resources.ApplyResources(this.rowField1, "rowField1");
            this.rowField1.Properties.Caption = resources.GetString("rowField1.Properties.Caption");
            this.rowField1.Properties.CustomizationCaption = resources.GetString("rowField1.Properties.CustomizationCaption");
            this.rowField1.Properties.FieldName = "Field1";
            this.rowField1.Properties.ImageIndex = ((int)(resources.GetObject("rowField1.Properties.ImageIndex")));
            this.rowField1.Properties.ReadOnly = ((bool)(resources.GetObject("rowField1.Properties.ReadOnly")));
            this.rowField1.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField1.Properties.RowEdit")));
            this.rowField1.Properties.ToolTip = resources.GetString("rowField1.Properties.ToolTip");
            this.rowField1.Properties.Value = resources.GetObject("rowField1.Properties.Value");
            // 
            // rowField2
            // 
            resources.ApplyResources(this.rowField2, "rowField2");
            this.rowField2.Properties.Caption = resources.GetString("rowField2.Properties.Caption");
            this.rowField2.Properties.CustomizationCaption = resources.GetString("rowField2.Properties.CustomizationCaption");
            this.rowField2.Properties.FieldName = "Field2";
            this.rowField2.Properties.ImageIndex = ((int)(resources.GetObject("rowField2.Properties.ImageIndex")));
            this.rowField2.Properties.ReadOnly = ((bool)(resources.GetObject("rowField2.Properties.ReadOnly")));
            this.rowField2.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField2.Properties.RowEdit")));
            this.rowField2.Properties.ToolTip = resources.GetString("rowField2.Properties.ToolTip");
            this.rowField2.Properties.Value = resources.GetObject("rowField2.Properties.Value");
            // 
            // rowField3
            // 
            resources.ApplyResources(this.rowField3, "rowField3");
            this.rowField3.Properties.Caption = resources.GetString("rowField3.Properties.Caption");
            this.rowField3.Properties.CustomizationCaption = resources.GetString("rowField3.Properties.CustomizationCaption");
            this.rowField3.Properties.FieldName = "Field3";
            this.rowField3.Properties.ImageIndex = ((int)(resources.GetObject("rowField3.Properties.ImageIndex")));
            this.rowField3.Properties.ReadOnly = ((bool)(resources.GetObject("rowField3.Properties.ReadOnly")));
            this.rowField3.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField3.Properties.RowEdit")));
            this.rowField3.Properties.ToolTip = resources.GetString("rowField3.Properties.ToolTip");
            this.rowField3.Properties.Value = resources.GetObject("rowField3.Properties.Value");
            // 
            // rowField4
            // 
            resources.ApplyResources(this.rowField4, "rowField4");
            this.rowField4.Properties.Caption = resources.GetString("rowField4.Properties.Caption");
            this.rowField4.Properties.CustomizationCaption = resources.GetString("rowField4.Properties.CustomizationCaption");
            this.rowField4.Properties.FieldName = "Field4";
            this.rowField4.Properties.ImageIndex = ((int)(resources.GetObject("rowField4.Properties.ImageIndex")));
            this.rowField4.Properties.ReadOnly = ((bool)(resources.GetObject("rowField4.Properties.ReadOnly")));
            this.rowField4.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField4.Properties.RowEdit")));
            this.rowField4.Properties.ToolTip = resources.GetString("rowField4.Properties.ToolTip");
            this.rowField4.Properties.Value = resources.GetObject("rowField4.Properties.Value");
            // 
            // rowField5
            // 
            resources.ApplyResources(this.rowField5, "rowField5");
            this.rowField5.Properties.Caption = resources.GetString("rowField5.Properties.Caption");
            this.rowField5.Properties.CustomizationCaption = resources.GetString("rowField5.Properties.CustomizationCaption");
            this.rowField5.Properties.FieldName = "Field5";
            this.rowField5.Properties.ImageIndex = ((int)(resources.GetObject("rowField5.Properties.ImageIndex")));
            this.rowField5.Properties.ReadOnly = ((bool)(resources.GetObject("rowField5.Properties.ReadOnly")));
            this.rowField5.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField5.Properties.RowEdit")));
            this.rowField5.Properties.ToolTip = resources.GetString("rowField5.Properties.ToolTip");
            this.rowField5.Properties.Value = resources.GetObject("rowField5.Properties.Value");
            // 
            // rowField6
            // 
            resources.ApplyResources(this.rowField6, "rowField6");
            this.rowField6.Properties.Caption = resources.GetString("rowField6.Properties.Caption");
            this.rowField6.Properties.CustomizationCaption = resources.GetString("rowField6.Properties.CustomizationCaption");
            this.rowField6.Properties.FieldName = "Field6";
            this.rowField6.Properties.ImageIndex = ((int)(resources.GetObject("rowField6.Properties.ImageIndex")));
            this.rowField6.Properties.ReadOnly = ((bool)(resources.GetObject("rowField6.Properties.ReadOnly")));
            this.rowField6.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField6.Properties.RowEdit")));
            this.rowField6.Properties.ToolTip = resources.GetString("rowField6.Properties.ToolTip");
            this.rowField6.Properties.Value = resources.GetObject("rowField6.Properties.Value");
            // 
            // rowField7
            // 
            resources.ApplyResources(this.rowField7, "rowField7");
            this.rowField7.Properties.Caption = resources.GetString("rowField7.Properties.Caption");
            this.rowField7.Properties.CustomizationCaption = resources.GetString("rowField7.Properties.CustomizationCaption");
            this.rowField7.Properties.FieldName = "Field7";
            this.rowField7.Properties.ImageIndex = ((int)(resources.GetObject("rowField7.Properties.ImageIndex")));
            this.rowField7.Properties.ReadOnly = ((bool)(resources.GetObject("rowField7.Properties.ReadOnly")));
            this.rowField7.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField7.Properties.RowEdit")));
            this.rowField7.Properties.ToolTip = resources.GetString("rowField7.Properties.ToolTip");
            this.rowField7.Properties.Value = resources.GetObject("rowField7.Properties.Value");
            // 
            // rowField8
            // 
            resources.ApplyResources(this.rowField8, "rowField8");
            this.rowField8.Properties.Caption = resources.GetString("rowField8.Properties.Caption");
            this.rowField8.Properties.CustomizationCaption = resources.GetString("rowField8.Properties.CustomizationCaption");
            this.rowField8.Properties.FieldName = "Field8";
            this.rowField8.Properties.ImageIndex = ((int)(resources.GetObject("rowField8.Properties.ImageIndex")));
            this.rowField8.Properties.ReadOnly = ((bool)(resources.GetObject("rowField8.Properties.ReadOnly")));
            this.rowField8.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField8.Properties.RowEdit")));
            this.rowField8.Properties.ToolTip = resources.GetString("rowField8.Properties.ToolTip");
            this.rowField8.Properties.Value = resources.GetObject("rowField8.Properties.Value");
            // 
            // rowField9
            // 
            resources.ApplyResources(this.rowField9, "rowField9");
            this.rowField9.Properties.Caption = resources.GetString("rowField9.Properties.Caption");
            this.rowField9.Properties.CustomizationCaption = resources.GetString("rowField9.Properties.CustomizationCaption");
            this.rowField9.Properties.FieldName = "Field9";
            this.rowField9.Properties.ImageIndex = ((int)(resources.GetObject("rowField9.Properties.ImageIndex")));
            this.rowField9.Properties.ReadOnly = ((bool)(resources.GetObject("rowField9.Properties.ReadOnly")));
            this.rowField9.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField9.Properties.RowEdit")));
            this.rowField9.Properties.ToolTip = resources.GetString("rowField9.Properties.ToolTip");
            this.rowField9.Properties.Value = resources.GetObject("rowField9.Properties.Value");
            // 
            // rowField10
            // 
            resources.ApplyResources(this.rowField10, "rowField10");
            this.rowField10.Properties.Caption = resources.GetString("rowField10.Properties.Caption");
            this.rowField10.Properties.CustomizationCaption = resources.GetString("rowField10.Properties.CustomizationCaption");
            this.rowField10.Properties.FieldName = "Field10";
            this.rowField10.Properties.ImageIndex = ((int)(resources.GetObject("rowField10.Properties.ImageIndex")));
            this.rowField10.Properties.ReadOnly = ((bool)(resources.GetObject("rowField10.Properties.ReadOnly")));
            this.rowField10.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField10.Properties.RowEdit")));
            this.rowField10.Properties.ToolTip = resources.GetString("rowField10.Properties.ToolTip");
            this.rowField10.Properties.Value = resources.GetObject("rowField10.Properties.Value");
            // 
            // rowField11
            // 
            resources.ApplyResources(this.rowField11, "rowField11");
            this.rowField11.Properties.Caption = resources.GetString("rowField11.Properties.Caption");
            this.rowField11.Properties.CustomizationCaption = resources.GetString("rowField11.Properties.CustomizationCaption");
            this.rowField11.Properties.FieldName = "Field11";
            this.rowField11.Properties.ImageIndex = ((int)(resources.GetObject("rowField11.Properties.ImageIndex")));
            this.rowField11.Properties.ReadOnly = ((bool)(resources.GetObject("rowField11.Properties.ReadOnly")));
            this.rowField11.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField11.Properties.RowEdit")));
            this.rowField11.Properties.ToolTip = resources.GetString("rowField11.Properties.ToolTip");
            this.rowField11.Properties.Value = resources.GetObject("rowField11.Properties.Value");
            // 
            // rowField12
            // 
            resources.ApplyResources(this.rowField12, "rowField12");
            this.rowField12.Properties.Caption = resources.GetString("rowField12.Properties.Caption");
            this.rowField12.Properties.CustomizationCaption = resources.GetString("rowField12.Properties.CustomizationCaption");
            this.rowField12.Properties.FieldName = "Field12";
            this.rowField12.Properties.ImageIndex = ((int)(resources.GetObject("rowField12.Properties.ImageIndex")));
            this.rowField12.Properties.ReadOnly = ((bool)(resources.GetObject("rowField12.Properties.ReadOnly")));
            this.rowField12.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField12.Properties.RowEdit")));
            this.rowField12.Properties.ToolTip = resources.GetString("rowField12.Properties.ToolTip");
            this.rowField12.Properties.Value = resources.GetObject("rowField12.Properties.Value");
            // 
            // rowField13
            // 
            resources.ApplyResources(this.rowField13, "rowField13");
            this.rowField13.Properties.Caption = resources.GetString("rowField13.Properties.Caption");
            this.rowField13.Properties.CustomizationCaption = resources.GetString("rowField13.Properties.CustomizationCaption");
            this.rowField13.Properties.FieldName = "Field13";
            this.rowField13.Properties.ImageIndex = ((int)(resources.GetObject("rowField13.Properties.ImageIndex")));
            this.rowField13.Properties.ReadOnly = ((bool)(resources.GetObject("rowField13.Properties.ReadOnly")));
            this.rowField13.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField13.Properties.RowEdit")));
            this.rowField13.Properties.ToolTip = resources.GetString("rowField13.Properties.ToolTip");
            this.rowField13.Properties.Value = resources.GetObject("rowField13.Properties.Value");
            // 
            // rowField14
            // 
            resources.ApplyResources(this.rowField14, "rowField14");
            this.rowField14.Properties.Caption = resources.GetString("rowField14.Properties.Caption");
            this.rowField14.Properties.CustomizationCaption = resources.GetString("rowField14.Properties.CustomizationCaption");
            this.rowField14.Properties.FieldName = "Field14";
            this.rowField14.Properties.ImageIndex = ((int)(resources.GetObject("rowField14.Properties.ImageIndex")));
            this.rowField14.Properties.ReadOnly = ((bool)(resources.GetObject("rowField14.Properties.ReadOnly")));
            this.rowField14.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField14.Properties.RowEdit")));
            this.rowField14.Properties.ToolTip = resources.GetString("rowField14.Properties.ToolTip");
            this.rowField14.Properties.Value = resources.GetObject("rowField14.Properties.Value");
            // 
            // rowField15
            // 
            resources.ApplyResources(this.rowField15, "rowField15");
            this.rowField15.Properties.Caption = resources.GetString("rowField15.Properties.Caption");
            this.rowField15.Properties.CustomizationCaption = resources.GetString("rowField15.Properties.CustomizationCaption");
            this.rowField15.Properties.FieldName = "Field15";
            this.rowField15.Properties.ImageIndex = ((int)(resources.GetObject("rowField15.Properties.ImageIndex")));
            this.rowField15.Properties.ReadOnly = ((bool)(resources.GetObject("rowField15.Properties.ReadOnly")));
            this.rowField15.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowField15.Properties.RowEdit")));
            this.rowField15.Properties.ToolTip = resources.GetString("rowField15.Properties.ToolTip");
            this.rowField15.Properties.Value = resources.GetObject("rowField15.Properties.Value");
            // 
            // rowIsBlackListed
            // 
            resources.ApplyResources(this.rowIsBlackListed, "rowIsBlackListed");
            this.rowIsBlackListed.Properties.Caption = resources.GetString("rowIsBlackListed.Properties.Caption");
            this.rowIsBlackListed.Properties.CustomizationCaption = resources.GetString("rowIsBlackListed.Properties.CustomizationCaption");
            this.rowIsBlackListed.Properties.FieldName = "IsBlackListed";
            this.rowIsBlackListed.Properties.ImageIndex = ((int)(resources.GetObject("rowIsBlackListed.Properties.ImageIndex")));
            this.rowIsBlackListed.Properties.ReadOnly = ((bool)(resources.GetObject("rowIsBlackListed.Properties.ReadOnly")));
            this.rowIsBlackListed.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowIsBlackListed.Properties.RowEdit")));
            this.rowIsBlackListed.Properties.ToolTip = resources.GetString("rowIsBlackListed.Properties.ToolTip");
            this.rowIsBlackListed.Properties.Value = resources.GetObject("rowIsBlackListed.Properties.Value");
            // 
            // rowBlackListedDate
            // 
            resources.ApplyResources(this.rowBlackListedDate, "rowBlackListedDate");
            this.rowBlackListedDate.Properties.Caption = resources.GetString("rowBlackListedDate.Properties.Caption");
            this.rowBlackListedDate.Properties.CustomizationCaption = resources.GetString("rowBlackListedDate.Properties.CustomizationCaption");
            this.rowBlackListedDate.Properties.FieldName = "BlackListedDate";
            this.rowBlackListedDate.Properties.ImageIndex = ((int)(resources.GetObject("rowBlackListedDate.Properties.ImageIndex")));
            this.rowBlackListedDate.Properties.ReadOnly = ((bool)(resources.GetObject("rowBlackListedDate.Properties.ReadOnly")));
            this.rowBlackListedDate.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowBlackListedDate.Properties.RowEdit")));
            this.rowBlackListedDate.Properties.ToolTip = resources.GetString("rowBlackListedDate.Properties.ToolTip");
            this.rowBlackListedDate.Properties.Value = resources.GetObject("rowBlackListedDate.Properties.Value");
            // 
            // rowBounceBackLastStatus
            // 
            resources.ApplyResources(this.rowBounceBackLastStatus, "rowBounceBackLastStatus");
            this.rowBounceBackLastStatus.Properties.Caption = resources.GetString("rowBounceBackLastStatus.Properties.Caption");
            this.rowBounceBackLastStatus.Properties.CustomizationCaption = resources.GetString("rowBounceBackLastStatus.Properties.CustomizationCaption");
            this.rowBounceBackLastStatus.Properties.FieldName = "BounceBackLastStatus";
            this.rowBounceBackLastStatus.Properties.ImageIndex = ((int)(resources.GetObject("rowBounceBackLastStatus.Properties.ImageIndex")));
            this.rowBounceBackLastStatus.Properties.ReadOnly = ((bool)(resources.GetObject("rowBounceBackLastStatus.Properties.ReadOnly")));
            this.rowBounceBackLastStatus.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowBounceBackLastStatus.Properties.RowEdit")));
            this.rowBounceBackLastStatus.Properties.ToolTip = resources.GetString("rowBounceBackLastStatus.Properties.ToolTip");
            this.rowBounceBackLastStatus.Properties.Value = resources.GetObject("rowBounceBackLastStatus.Properties.Value");
            // 
            // rowBounceBackLastDate
            // 
            resources.ApplyResources(this.rowBounceBackLastDate, "rowBounceBackLastDate");
            this.rowBounceBackLastDate.Properties.Caption = resources.GetString("rowBounceBackLastDate.Properties.Caption");
            this.rowBounceBackLastDate.Properties.CustomizationCaption = resources.GetString("rowBounceBackLastDate.Properties.CustomizationCaption");
            this.rowBounceBackLastDate.Properties.FieldName = "BounceBackLastDate";
            this.rowBounceBackLastDate.Properties.ImageIndex = ((int)(resources.GetObject("rowBounceBackLastDate.Properties.ImageIndex")));
            this.rowBounceBackLastDate.Properties.ReadOnly = ((bool)(resources.GetObject("rowBounceBackLastDate.Properties.ReadOnly")));
            this.rowBounceBackLastDate.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowBounceBackLastDate.Properties.RowEdit")));
            this.rowBounceBackLastDate.Properties.ToolTip = resources.GetString("rowBounceBackLastDate.Properties.ToolTip");
            this.rowBounceBackLastDate.Properties.Value = resources.GetObject("rowBounceBackLastDate.Properties.Value");
            // 
            // rowBounceBackTotal
            // 
            resources.ApplyResources(this.rowBounceBackTotal, "rowBounceBackTotal");
            this.rowBounceBackTotal.Properties.Caption = resources.GetString("rowBounceBackTotal.Properties.Caption");
            this.rowBounceBackTotal.Properties.CustomizationCaption = resources.GetString("rowBounceBackTotal.Properties.CustomizationCaption");
            this.rowBounceBackTotal.Properties.FieldName = "BounceBackTotal";
            this.rowBounceBackTotal.Properties.ImageIndex = ((int)(resources.GetObject("rowBounceBackTotal.Properties.ImageIndex")));
            this.rowBounceBackTotal.Properties.ReadOnly = ((bool)(resources.GetObject("rowBounceBackTotal.Properties.ReadOnly")));
            this.rowBounceBackTotal.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowBounceBackTotal.Properties.RowEdit")));
            this.rowBounceBackTotal.Properties.ToolTip = resources.GetString("rowBounceBackTotal.Properties.ToolTip");
            this.rowBounceBackTotal.Properties.Value = resources.GetObject("rowBounceBackTotal.Properties.Value");
            // 
            // rowTotalSent
            // 
            resources.ApplyResources(this.rowTotalSent, "rowTotalSent");
            this.rowTotalSent.Properties.Caption = resources.GetString("rowTotalSent.Properties.Caption");
            this.rowTotalSent.Properties.CustomizationCaption = resources.GetString("rowTotalSent.Properties.CustomizationCaption");
            this.rowTotalSent.Properties.FieldName = "TotalSent";
            this.rowTotalSent.Properties.ImageIndex = ((int)(resources.GetObject("rowTotalSent.Properties.ImageIndex")));
            this.rowTotalSent.Properties.ReadOnly = ((bool)(resources.GetObject("rowTotalSent.Properties.ReadOnly")));
            this.rowTotalSent.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowTotalSent.Properties.RowEdit")));
            this.rowTotalSent.Properties.ToolTip = resources.GetString("rowTotalSent.Properties.ToolTip");
            this.rowTotalSent.Properties.Value = resources.GetObject("rowTotalSent.Properties.Value");
            // 
            // rowTotalOpens
            // 
            resources.ApplyResources(this.rowTotalOpens, "rowTotalOpens");
            this.rowTotalOpens.Properties.Caption = resources.GetString("rowTotalOpens.Properties.Caption");
            this.rowTotalOpens.Properties.CustomizationCaption = resources.GetString("rowTotalOpens.Properties.CustomizationCaption");
            this.rowTotalOpens.Properties.FieldName = "TotalOpens";
            this.rowTotalOpens.Properties.ImageIndex = ((int)(resources.GetObject("rowTotalOpens.Properties.ImageIndex")));
            this.rowTotalOpens.Properties.ReadOnly = ((bool)(resources.GetObject("rowTotalOpens.Properties.ReadOnly")));
            this.rowTotalOpens.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowTotalOpens.Properties.RowEdit")));
            this.rowTotalOpens.Properties.ToolTip = resources.GetString("rowTotalOpens.Properties.ToolTip");
            this.rowTotalOpens.Properties.Value = resources.GetObject("rowTotalOpens.Properties.Value");
            // 
            // rowLastDateSend
            // 
            resources.ApplyResources(this.rowLastDateSend, "rowLastDateSend");
            this.rowLastDateSend.Properties.Caption = resources.GetString("rowLastDateSend.Properties.Caption");
            this.rowLastDateSend.Properties.CustomizationCaption = resources.GetString("rowLastDateSend.Properties.CustomizationCaption");
            this.rowLastDateSend.Properties.FieldName = "LastDateSend";
            this.rowLastDateSend.Properties.ImageIndex = ((int)(resources.GetObject("rowLastDateSend.Properties.ImageIndex")));
            this.rowLastDateSend.Properties.ReadOnly = ((bool)(resources.GetObject("rowLastDateSend.Properties.ReadOnly")));
            this.rowLastDateSend.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowLastDateSend.Properties.RowEdit")));
            this.rowLastDateSend.Properties.ToolTip = resources.GetString("rowLastDateSend.Properties.ToolTip");
            this.rowLastDateSend.Properties.Value = resources.GetObject("rowLastDateSend.Properties.Value");
            // 
            // rowTotalClicks
            // 
            resources.ApplyResources(this.rowTotalClicks, "rowTotalClicks");
            this.rowTotalClicks.Properties.Caption = resources.GetString("rowTotalClicks.Properties.Caption");
            this.rowTotalClicks.Properties.CustomizationCaption = resources.GetString("rowTotalClicks.Properties.CustomizationCaption");
            this.rowTotalClicks.Properties.FieldName = "TotalClicks";
            this.rowTotalClicks.Properties.ImageIndex = ((int)(resources.GetObject("rowTotalClicks.Properties.ImageIndex")));
            this.rowTotalClicks.Properties.ReadOnly = ((bool)(resources.GetObject("rowTotalClicks.Properties.ReadOnly")));
            this.rowTotalClicks.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("rowTotalClicks.Properties.RowEdit")));
            this.rowTotalClicks.Properties.ToolTip = resources.GetString("rowTotalClicks.Properties.ToolTip");
            this.rowTotalClicks.Properties.Value = resources.GetObject("rowTotalClicks.Properties.Value");
            // 
            // notesMemoEdit
            // 
            resources.ApplyResources(this.notesMemoEdit, "notesMemoEdit");
            this.notesMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.contactsListBindingSource, "Notes", true));
            this.notesMemoEdit.Name = "notesMemoEdit";
            this.notesMemoEdit.Properties.AccessibleDescription = resources.GetString("notesMemoEdit.Properties.AccessibleDescription");
            this.notesMemoEdit.Properties.AccessibleName = resources.GetString("notesMemoEdit.Properties.AccessibleName");
            this.notesMemoEdit.Properties.NullValuePrompt = resources.GetString("notesMemoEdit.Properties.NullValuePrompt");
            this.notesMemoEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("notesMemoEdit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // linkLabelAddGroup
            // 
            resources.ApplyResources(this.linkLabelAddGroup, "linkLabelAddGroup");
            this.linkLabelAddGroup.Name = "linkLabelAddGroup";
            this.linkLabelAddGroup.TabStop = true;
            this.linkLabelAddGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddGroup_LinkClicked);
            // 
            // checkEditIsActive
            // 
            resources.ApplyResources(this.checkEditIsActive, "checkEditIsActive");
            this.checkEditIsActive.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.contactsListBindingSource, "IsActive", true));
            this.checkEditIsActive.Name = "checkEditIsActive";
            this.checkEditIsActive.Properties.AccessibleDescription = resources.GetString("checkEditIsActive.Properties.AccessibleDescription");
            this.checkEditIsActive.Properties.AccessibleName = resources.GetString("checkEditIsActive.Properties.AccessibleName");
            this.checkEditIsActive.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditIsActive.Properties.AutoHeight")));
            this.checkEditIsActive.Properties.Caption = resources.GetString("checkEditIsActive.Properties.Caption");
            this.checkEditIsActive.Properties.DisplayValueChecked = resources.GetString("checkEditIsActive.Properties.DisplayValueChecked");
            this.checkEditIsActive.Properties.DisplayValueGrayed = resources.GetString("checkEditIsActive.Properties.DisplayValueGrayed");
            this.checkEditIsActive.Properties.DisplayValueUnchecked = resources.GetString("checkEditIsActive.Properties.DisplayValueUnchecked");
            // 
            // checkEditSend
            // 
            resources.ApplyResources(this.checkEditSend, "checkEditSend");
            this.checkEditSend.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.contactsListBindingSource, "IsCheckedForSend", true));
            this.checkEditSend.Name = "checkEditSend";
            this.checkEditSend.Properties.AccessibleDescription = resources.GetString("checkEditSend.Properties.AccessibleDescription");
            this.checkEditSend.Properties.AccessibleName = resources.GetString("checkEditSend.Properties.AccessibleName");
            this.checkEditSend.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditSend.Properties.AutoHeight")));
            this.checkEditSend.Properties.Caption = resources.GetString("checkEditSend.Properties.Caption");
            this.checkEditSend.Properties.DisplayValueChecked = resources.GetString("checkEditSend.Properties.DisplayValueChecked");
            this.checkEditSend.Properties.DisplayValueGrayed = resources.GetString("checkEditSend.Properties.DisplayValueGrayed");
            this.checkEditSend.Properties.DisplayValueUnchecked = resources.GetString("checkEditSend.Properties.DisplayValueUnchecked");
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.Name = "simpleButton2";
            // 
            // btnSaveAndAdd
            // 
            resources.ApplyResources(this.btnSaveAndAdd, "btnSaveAndAdd");
            this.btnSaveAndAdd.Name = "btnSaveAndAdd";
            this.btnSaveAndAdd.Click += new System.EventHandler(this.btnSaveAndAdd_Click);
            // 
            // dataSetContactGroup
            // 
            this.dataSetContactGroup.DataSetName = "DataSetContactGroup";
            this.dataSetContactGroup.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contactGroupBindingSource
            // 
            this.contactGroupBindingSource.DataMember = "ContactGroup";
            this.contactGroupBindingSource.DataSource = this.dataSetContactGroup;
            // 
            // contactGroupTableAdapter
            // 
            this.contactGroupTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager1
            // 
            this.tableAdapterManager1.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager1.ContactGroupTableAdapter = this.contactGroupTableAdapter;
            this.tableAdapterManager1.UpdateOrder = Normevex.Datasets.DataSetContactGroupTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // listBoxControlGroupsAll
            // 
            resources.ApplyResources(this.listBoxControlGroupsAll, "listBoxControlGroupsAll");
            this.listBoxControlGroupsAll.DataSource = this.contactGroupBindingSource;
            this.listBoxControlGroupsAll.DisplayMember = "GroupName";
            this.listBoxControlGroupsAll.Name = "listBoxControlGroupsAll";
            this.listBoxControlGroupsAll.ValueMember = "GroupId";
            // 
            // listBoxControlContactInGroups
            // 
            resources.ApplyResources(this.listBoxControlContactInGroups, "listBoxControlContactInGroups");
            this.listBoxControlContactInGroups.DataSource = this.contactByGroupBindingSource;
            this.listBoxControlContactInGroups.DisplayMember = "GroupName";
            this.listBoxControlContactInGroups.Name = "listBoxControlContactInGroups";
            this.listBoxControlContactInGroups.ValueMember = "GroupId";
            // 
            // contactByGroupBindingSource
            // 
            this.contactByGroupBindingSource.DataMember = "ContactByGroup";
            this.contactByGroupBindingSource.DataSource = this.dataSetGroups;
            // 
            // dataSetGroups
            // 
            this.dataSetGroups.DataSetName = "DataSetGroups";
            this.dataSetGroups.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit1);
            this.xtraTabPage1.Controls.Add(this.label3);
            this.xtraTabPage1.Controls.Add(this.checkEditTestContact);
            this.xtraTabPage1.Controls.Add(this.btnRemoveAllGroup);
            this.xtraTabPage1.Controls.Add(this.btnAddAllGroup);
            this.xtraTabPage1.Controls.Add(this.btnRemoveGroup);
            this.xtraTabPage1.Controls.Add(this.btnAddGroup);
            this.xtraTabPage1.Controls.Add(label2);
            this.xtraTabPage1.Controls.Add(this.listBoxControlContactInGroups);
            this.xtraTabPage1.Controls.Add(label1);
            this.xtraTabPage1.Controls.Add(this.listBoxControlGroupsAll);
            this.xtraTabPage1.Controls.Add(this.linkLabelAddGroup);
            this.xtraTabPage1.Controls.Add(this.checkEditSend);
            this.xtraTabPage1.Controls.Add(this.checkEditIsActive);
            this.xtraTabPage1.Controls.Add(this.vGridControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // comboBoxEdit1
            // 
            resources.ApplyResources(this.comboBoxEdit1, "comboBoxEdit1");
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.contactsListBindingSource, "InfoToUseAsName", true));
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.AccessibleDescription = resources.GetString("comboBoxEdit1.Properties.AccessibleDescription");
            this.comboBoxEdit1.Properties.AccessibleName = resources.GetString("comboBoxEdit1.Properties.AccessibleName");
            this.comboBoxEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit1.Properties.AutoHeight")));
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit1.Properties.Buttons"))))});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit1.Properties.Items"),
            resources.GetString("comboBoxEdit1.Properties.Items1"),
            resources.GetString("comboBoxEdit1.Properties.Items2"),
            resources.GetString("comboBoxEdit1.Properties.Items3"),
            resources.GetString("comboBoxEdit1.Properties.Items4"),
            resources.GetString("comboBoxEdit1.Properties.Items5"),
            resources.GetString("comboBoxEdit1.Properties.Items6")});
            this.comboBoxEdit1.Properties.NullValuePrompt = resources.GetString("comboBoxEdit1.Properties.NullValuePrompt");
            this.comboBoxEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEdit1.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // checkEditTestContact
            // 
            resources.ApplyResources(this.checkEditTestContact, "checkEditTestContact");
            this.checkEditTestContact.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.contactsListBindingSource, "IsForTestOnly", true));
            this.checkEditTestContact.Name = "checkEditTestContact";
            this.checkEditTestContact.Properties.AccessibleDescription = resources.GetString("checkEditTestContact.Properties.AccessibleDescription");
            this.checkEditTestContact.Properties.AccessibleName = resources.GetString("checkEditTestContact.Properties.AccessibleName");
            this.checkEditTestContact.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditTestContact.Properties.AutoHeight")));
            this.checkEditTestContact.Properties.Caption = resources.GetString("checkEditTestContact.Properties.Caption");
            this.checkEditTestContact.Properties.DisplayValueChecked = resources.GetString("checkEditTestContact.Properties.DisplayValueChecked");
            this.checkEditTestContact.Properties.DisplayValueGrayed = resources.GetString("checkEditTestContact.Properties.DisplayValueGrayed");
            this.checkEditTestContact.Properties.DisplayValueUnchecked = resources.GetString("checkEditTestContact.Properties.DisplayValueUnchecked");
            // 
            // btnRemoveAllGroup
            // 
            resources.ApplyResources(this.btnRemoveAllGroup, "btnRemoveAllGroup");
            this.btnRemoveAllGroup.Name = "btnRemoveAllGroup";
            this.btnRemoveAllGroup.Click += new System.EventHandler(this.btnRemoveAllGroup_Click);
            // 
            // btnAddAllGroup
            // 
            resources.ApplyResources(this.btnAddAllGroup, "btnAddAllGroup");
            this.btnAddAllGroup.Name = "btnAddAllGroup";
            this.btnAddAllGroup.Click += new System.EventHandler(this.btnAddAllGroup_Click);
            // 
            // btnRemoveGroup
            // 
            resources.ApplyResources(this.btnRemoveGroup, "btnRemoveGroup");
            this.btnRemoveGroup.Name = "btnRemoveGroup";
            this.btnRemoveGroup.Click += new System.EventHandler(this.btnRemoveGroup_Click);
            // 
            // btnAddGroup
            // 
            resources.ApplyResources(this.btnAddGroup, "btnAddGroup");
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // xtraTabPage2
            // 
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.Controls.Add(this.notesMemoEdit);
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // xtraTabPage3
            // 
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            this.xtraTabPage3.Controls.Add(this.checkEditUSeSpecificManager);
            this.xtraTabPage3.Controls.Add(this.btnAddNAdEditContactManager);
            this.xtraTabPage3.Controls.Add(label5);
            this.xtraTabPage3.Controls.Add(label4);
            this.xtraTabPage3.Controls.Add(mobileLabel);
            this.xtraTabPage3.Controls.Add(this.mobileTextEdit);
            this.xtraTabPage3.Controls.Add(extensionLabel);
            this.xtraTabPage3.Controls.Add(this.extensionTextEdit);
            this.xtraTabPage3.Controls.Add(telephoneLabel);
            this.xtraTabPage3.Controls.Add(this.telephoneTextEdit);
            this.xtraTabPage3.Controls.Add(yourEmailAddressLabel);
            this.xtraTabPage3.Controls.Add(this.yourEmailAddressTextEdit);
            this.xtraTabPage3.Controls.Add(yourReplyEmailAddressLabel);
            this.xtraTabPage3.Controls.Add(this.yourReplyEmailAddressTextEdit);
            this.xtraTabPage3.Controls.Add(managerIdLabel);
            this.xtraTabPage3.Controls.Add(this.managerIdLookUpEdit);
            this.xtraTabPage3.Name = "xtraTabPage3";
            // 
            // checkEditUSeSpecificManager
            // 
            resources.ApplyResources(this.checkEditUSeSpecificManager, "checkEditUSeSpecificManager");
            this.checkEditUSeSpecificManager.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.contactsListBindingSource, "UseManagerForThatContact", true));
            this.checkEditUSeSpecificManager.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.contactsListBindingSource, "UseManagerForThatContact", true));
            this.checkEditUSeSpecificManager.Name = "checkEditUSeSpecificManager";
            this.checkEditUSeSpecificManager.Properties.AccessibleDescription = resources.GetString("checkEditUSeSpecificManager.Properties.AccessibleDescription");
            this.checkEditUSeSpecificManager.Properties.AccessibleName = resources.GetString("checkEditUSeSpecificManager.Properties.AccessibleName");
            this.checkEditUSeSpecificManager.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditUSeSpecificManager.Properties.AutoHeight")));
            this.checkEditUSeSpecificManager.Properties.Caption = resources.GetString("checkEditUSeSpecificManager.Properties.Caption");
            this.checkEditUSeSpecificManager.Properties.DisplayValueChecked = resources.GetString("checkEditUSeSpecificManager.Properties.DisplayValueChecked");
            this.checkEditUSeSpecificManager.Properties.DisplayValueGrayed = resources.GetString("checkEditUSeSpecificManager.Properties.DisplayValueGrayed");
            this.checkEditUSeSpecificManager.Properties.DisplayValueUnchecked = resources.GetString("checkEditUSeSpecificManager.Properties.DisplayValueUnchecked");
            this.checkEditUSeSpecificManager.CheckedChanged += new System.EventHandler(this.checkEditUSeSpecificManager_CheckedChanged);
            // 
            // btnAddNAdEditContactManager
            // 
            resources.ApplyResources(this.btnAddNAdEditContactManager, "btnAddNAdEditContactManager");
            this.btnAddNAdEditContactManager.Name = "btnAddNAdEditContactManager";
            this.btnAddNAdEditContactManager.Click += new System.EventHandler(this.btnAddNAdEditContactManager_Click);
            // 
            // mobileTextEdit
            // 
            resources.ApplyResources(this.mobileTextEdit, "mobileTextEdit");
            this.mobileTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.managersListBindingSource, "Mobile", true));
            this.mobileTextEdit.Name = "mobileTextEdit";
            this.mobileTextEdit.Properties.AccessibleDescription = resources.GetString("mobileTextEdit.Properties.AccessibleDescription");
            this.mobileTextEdit.Properties.AccessibleName = resources.GetString("mobileTextEdit.Properties.AccessibleName");
            this.mobileTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("mobileTextEdit.Properties.AutoHeight")));
            this.mobileTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("mobileTextEdit.Properties.Mask.AutoComplete")));
            this.mobileTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("mobileTextEdit.Properties.Mask.BeepOnError")));
            this.mobileTextEdit.Properties.Mask.EditMask = resources.GetString("mobileTextEdit.Properties.Mask.EditMask");
            this.mobileTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("mobileTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.mobileTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("mobileTextEdit.Properties.Mask.MaskType")));
            this.mobileTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("mobileTextEdit.Properties.Mask.PlaceHolder")));
            this.mobileTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("mobileTextEdit.Properties.Mask.SaveLiteral")));
            this.mobileTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("mobileTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.mobileTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("mobileTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.mobileTextEdit.Properties.NullValuePrompt = resources.GetString("mobileTextEdit.Properties.NullValuePrompt");
            this.mobileTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("mobileTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.mobileTextEdit.Properties.ReadOnly = true;
            // 
            // managersListBindingSource
            // 
            this.managersListBindingSource.DataMember = "ManagersList";
            this.managersListBindingSource.DataSource = this.dataSetManagersList;
            // 
            // dataSetManagersList
            // 
            this.dataSetManagersList.DataSetName = "DataSetManagersList";
            this.dataSetManagersList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // extensionTextEdit
            // 
            resources.ApplyResources(this.extensionTextEdit, "extensionTextEdit");
            this.extensionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.managersListBindingSource, "Extension", true));
            this.extensionTextEdit.Name = "extensionTextEdit";
            this.extensionTextEdit.Properties.AccessibleDescription = resources.GetString("extensionTextEdit.Properties.AccessibleDescription");
            this.extensionTextEdit.Properties.AccessibleName = resources.GetString("extensionTextEdit.Properties.AccessibleName");
            this.extensionTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("extensionTextEdit.Properties.AutoHeight")));
            this.extensionTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("extensionTextEdit.Properties.Mask.AutoComplete")));
            this.extensionTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("extensionTextEdit.Properties.Mask.BeepOnError")));
            this.extensionTextEdit.Properties.Mask.EditMask = resources.GetString("extensionTextEdit.Properties.Mask.EditMask");
            this.extensionTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("extensionTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.extensionTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("extensionTextEdit.Properties.Mask.MaskType")));
            this.extensionTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("extensionTextEdit.Properties.Mask.PlaceHolder")));
            this.extensionTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("extensionTextEdit.Properties.Mask.SaveLiteral")));
            this.extensionTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("extensionTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.extensionTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("extensionTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.extensionTextEdit.Properties.NullValuePrompt = resources.GetString("extensionTextEdit.Properties.NullValuePrompt");
            this.extensionTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("extensionTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.extensionTextEdit.Properties.ReadOnly = true;
            // 
            // telephoneTextEdit
            // 
            resources.ApplyResources(this.telephoneTextEdit, "telephoneTextEdit");
            this.telephoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.managersListBindingSource, "Telephone", true));
            this.telephoneTextEdit.Name = "telephoneTextEdit";
            this.telephoneTextEdit.Properties.AccessibleDescription = resources.GetString("telephoneTextEdit.Properties.AccessibleDescription");
            this.telephoneTextEdit.Properties.AccessibleName = resources.GetString("telephoneTextEdit.Properties.AccessibleName");
            this.telephoneTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("telephoneTextEdit.Properties.AutoHeight")));
            this.telephoneTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("telephoneTextEdit.Properties.Mask.AutoComplete")));
            this.telephoneTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("telephoneTextEdit.Properties.Mask.BeepOnError")));
            this.telephoneTextEdit.Properties.Mask.EditMask = resources.GetString("telephoneTextEdit.Properties.Mask.EditMask");
            this.telephoneTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("telephoneTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.telephoneTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("telephoneTextEdit.Properties.Mask.MaskType")));
            this.telephoneTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("telephoneTextEdit.Properties.Mask.PlaceHolder")));
            this.telephoneTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("telephoneTextEdit.Properties.Mask.SaveLiteral")));
            this.telephoneTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("telephoneTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.telephoneTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("telephoneTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.telephoneTextEdit.Properties.NullValuePrompt = resources.GetString("telephoneTextEdit.Properties.NullValuePrompt");
            this.telephoneTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("telephoneTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.telephoneTextEdit.Properties.ReadOnly = true;
            // 
            // yourEmailAddressTextEdit
            // 
            resources.ApplyResources(this.yourEmailAddressTextEdit, "yourEmailAddressTextEdit");
            this.yourEmailAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.managersListBindingSource, "FromEmail", true));
            this.yourEmailAddressTextEdit.Name = "yourEmailAddressTextEdit";
            this.yourEmailAddressTextEdit.Properties.AccessibleDescription = resources.GetString("yourEmailAddressTextEdit.Properties.AccessibleDescription");
            this.yourEmailAddressTextEdit.Properties.AccessibleName = resources.GetString("yourEmailAddressTextEdit.Properties.AccessibleName");
            this.yourEmailAddressTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("yourEmailAddressTextEdit.Properties.AutoHeight")));
            this.yourEmailAddressTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("yourEmailAddressTextEdit.Properties.Mask.AutoComplete")));
            this.yourEmailAddressTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("yourEmailAddressTextEdit.Properties.Mask.BeepOnError")));
            this.yourEmailAddressTextEdit.Properties.Mask.EditMask = resources.GetString("yourEmailAddressTextEdit.Properties.Mask.EditMask");
            this.yourEmailAddressTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("yourEmailAddressTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.yourEmailAddressTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("yourEmailAddressTextEdit.Properties.Mask.MaskType")));
            this.yourEmailAddressTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("yourEmailAddressTextEdit.Properties.Mask.PlaceHolder")));
            this.yourEmailAddressTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("yourEmailAddressTextEdit.Properties.Mask.SaveLiteral")));
            this.yourEmailAddressTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("yourEmailAddressTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.yourEmailAddressTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("yourEmailAddressTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.yourEmailAddressTextEdit.Properties.NullValuePrompt = resources.GetString("yourEmailAddressTextEdit.Properties.NullValuePrompt");
            this.yourEmailAddressTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("yourEmailAddressTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.yourEmailAddressTextEdit.Properties.ReadOnly = true;
            // 
            // yourReplyEmailAddressTextEdit
            // 
            resources.ApplyResources(this.yourReplyEmailAddressTextEdit, "yourReplyEmailAddressTextEdit");
            this.yourReplyEmailAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.managersListBindingSource, "ReplyEmail", true));
            this.yourReplyEmailAddressTextEdit.Name = "yourReplyEmailAddressTextEdit";
            this.yourReplyEmailAddressTextEdit.Properties.AccessibleDescription = resources.GetString("yourReplyEmailAddressTextEdit.Properties.AccessibleDescription");
            this.yourReplyEmailAddressTextEdit.Properties.AccessibleName = resources.GetString("yourReplyEmailAddressTextEdit.Properties.AccessibleName");
            this.yourReplyEmailAddressTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("yourReplyEmailAddressTextEdit.Properties.AutoHeight")));
            this.yourReplyEmailAddressTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("yourReplyEmailAddressTextEdit.Properties.Mask.AutoComplete")));
            this.yourReplyEmailAddressTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("yourReplyEmailAddressTextEdit.Properties.Mask.BeepOnError")));
            this.yourReplyEmailAddressTextEdit.Properties.Mask.EditMask = resources.GetString("yourReplyEmailAddressTextEdit.Properties.Mask.EditMask");
            this.yourReplyEmailAddressTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("yourReplyEmailAddressTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.yourReplyEmailAddressTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("yourReplyEmailAddressTextEdit.Properties.Mask.MaskType")));
            this.yourReplyEmailAddressTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("yourReplyEmailAddressTextEdit.Properties.Mask.PlaceHolder")));
            this.yourReplyEmailAddressTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("yourReplyEmailAddressTextEdit.Properties.Mask.SaveLiteral")));
            this.yourReplyEmailAddressTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("yourReplyEmailAddressTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.yourReplyEmailAddressTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("yourReplyEmailAddressTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.yourReplyEmailAddressTextEdit.Properties.NullValuePrompt = resources.GetString("yourReplyEmailAddressTextEdit.Properties.NullValuePrompt");
            this.yourReplyEmailAddressTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("yourReplyEmailAddressTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.yourReplyEmailAddressTextEdit.Properties.ReadOnly = true;
            // 
            // managerIdLookUpEdit
            // 
            resources.ApplyResources(this.managerIdLookUpEdit, "managerIdLookUpEdit");
            this.managerIdLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.contactsListBindingSource, "ManagerId", true));
            this.managerIdLookUpEdit.Name = "managerIdLookUpEdit";
            this.managerIdLookUpEdit.Properties.AccessibleDescription = resources.GetString("managerIdLookUpEdit.Properties.AccessibleDescription");
            this.managerIdLookUpEdit.Properties.AccessibleName = resources.GetString("managerIdLookUpEdit.Properties.AccessibleName");
            this.managerIdLookUpEdit.Properties.AutoHeight = ((bool)(resources.GetObject("managerIdLookUpEdit.Properties.AutoHeight")));
            this.managerIdLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("managerIdLookUpEdit.Properties.Buttons"))))});
            this.managerIdLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("managerIdLookUpEdit.Properties.Columns"), resources.GetString("managerIdLookUpEdit.Properties.Columns1"), ((int)(resources.GetObject("managerIdLookUpEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("managerIdLookUpEdit.Properties.Columns3"))), resources.GetString("managerIdLookUpEdit.Properties.Columns4"), ((bool)(resources.GetObject("managerIdLookUpEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("managerIdLookUpEdit.Properties.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("managerIdLookUpEdit.Properties.Columns7"), resources.GetString("managerIdLookUpEdit.Properties.Columns8"), ((int)(resources.GetObject("managerIdLookUpEdit.Properties.Columns9"))), ((DevExpress.Utils.FormatType)(resources.GetObject("managerIdLookUpEdit.Properties.Columns10"))), resources.GetString("managerIdLookUpEdit.Properties.Columns11"), ((bool)(resources.GetObject("managerIdLookUpEdit.Properties.Columns12"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("managerIdLookUpEdit.Properties.Columns13"))))});
            this.managerIdLookUpEdit.Properties.DataSource = this.bindingSourceManagerList;
            this.managerIdLookUpEdit.Properties.DisplayMember = "FullName";
            this.managerIdLookUpEdit.Properties.NullText = resources.GetString("managerIdLookUpEdit.Properties.NullText");
            this.managerIdLookUpEdit.Properties.NullValuePrompt = resources.GetString("managerIdLookUpEdit.Properties.NullValuePrompt");
            this.managerIdLookUpEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("managerIdLookUpEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.managerIdLookUpEdit.Properties.ValueMember = "ManagerId";
            this.managerIdLookUpEdit.EditValueChanged += new System.EventHandler(this.managerIdLookUpEdit_EditValueChanged);
            // 
            // bindingSourceManagerList
            // 
            this.bindingSourceManagerList.DataMember = "ManagersList";
            this.bindingSourceManagerList.DataSource = this.dataSetManagersListPullDown;
            // 
            // dataSetManagersListPullDown
            // 
            this.dataSetManagersListPullDown.DataSetName = "DataSetManagersList";
            this.dataSetManagersListPullDown.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contactByGroupTableAdapter
            // 
            this.contactByGroupTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManagerContactByGroup
            // 
            this.tableAdapterManagerContactByGroup.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManagerContactByGroup.ContactByGroupTableAdapter = this.contactByGroupTableAdapter;
            this.tableAdapterManagerContactByGroup.UpdateOrder = Normevex.Datasets.DataSetGroupsTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // btnFieldNameEdit
            // 
            resources.ApplyResources(this.btnFieldNameEdit, "btnFieldNameEdit");
            this.btnFieldNameEdit.Name = "btnFieldNameEdit";
            // 
            // managersListTableAdapter
            // 
            this.managersListTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManagerContactManager
            // 
            this.tableAdapterManagerContactManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManagerContactManager.ManagersListTableAdapter = this.managersListTableAdapter;
            this.tableAdapterManagerContactManager.UpdateOrder = Normevex.Datasets.DataSetManagersListTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // dlgContactEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFieldNameEdit);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnSaveAndAdd);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgContactEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.dataSetContactsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetContactGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactGroupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlGroupsAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlContactInGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactByGroupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTestContact.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUSeSpecificManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managersListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetManagersList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extensionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telephoneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yourEmailAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yourReplyEmailAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managerIdLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceManagerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetManagersListPullDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Normevex.Datasets.DataSetContactsList dataSetContactsList;
        private Normevex.Datasets.DataSetContactsListTableAdapters.ContactsListTableAdapter contactsListTableAdapter;
        private Normevex.Datasets.DataSetContactsListTableAdapters.TableAdapterManager tableAdapterManager;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private DevExpress.XtraEditors.MemoEdit notesMemoEdit;
        private System.Windows.Forms.LinkLabel linkLabelAddGroup;
        private DevExpress.XtraEditors.CheckEdit checkEditIsActive;
        private System.Windows.Forms.BindingSource contactsListBindingSource;
        private DevExpress.XtraEditors.CheckEdit checkEditSend;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndAdd;
        private Normevex.Datasets.DataSetContactGroup dataSetContactGroup;
        private System.Windows.Forms.BindingSource contactGroupBindingSource;
        private Normevex.Datasets.DataSetContactGroupTableAdapters.ContactGroupTableAdapter contactGroupTableAdapter;
        private Normevex.Datasets.DataSetContactGroupTableAdapters.TableAdapterManager tableAdapterManager1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlGroupsAll;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlContactInGroups;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAllGroup;
        private DevExpress.XtraEditors.SimpleButton btnAddAllGroup;
        private DevExpress.XtraEditors.SimpleButton btnRemoveGroup;
        private DevExpress.XtraEditors.SimpleButton btnAddGroup;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Normevex.Datasets.DataSetGroups dataSetGroups;
        private System.Windows.Forms.BindingSource contactByGroupBindingSource;
        private Normevex.Datasets.DataSetGroupsTableAdapters.ContactByGroupTableAdapter contactByGroupTableAdapter;
        private Normevex.Datasets.DataSetGroupsTableAdapters.TableAdapterManager tableAdapterManagerContactByGroup;
        public DevExpress.XtraEditors.SimpleButton btnFieldNameEdit;
        private DevExpress.XtraEditors.CheckEdit checkEditTestContact;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEmailAddress;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTitle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFirstName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLastName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFullName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOrganizationName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField8;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField9;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField10;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField11;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField12;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField13;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField14;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowField15;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIsBlackListed;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBlackListedDate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBounceBackLastStatus;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBounceBackLastDate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBounceBackTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTotalSent;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTotalOpens;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLastDateSend;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTotalClicks;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private Normevex.Datasets.DataSetManagersList dataSetManagersList;
        private System.Windows.Forms.BindingSource managersListBindingSource;
        private Normevex.Datasets.DataSetManagersListTableAdapters.ManagersListTableAdapter managersListTableAdapter;
        private Normevex.Datasets.DataSetManagersListTableAdapters.TableAdapterManager tableAdapterManagerContactManager;
        private DevExpress.XtraEditors.LookUpEdit managerIdLookUpEdit;
        private DevExpress.XtraEditors.SimpleButton btnAddNAdEditContactManager;
        private DevExpress.XtraEditors.TextEdit mobileTextEdit;
        private DevExpress.XtraEditors.TextEdit extensionTextEdit;
        private DevExpress.XtraEditors.TextEdit telephoneTextEdit;
        private DevExpress.XtraEditors.TextEdit yourEmailAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit yourReplyEmailAddressTextEdit;
        private DevExpress.XtraEditors.CheckEdit checkEditUSeSpecificManager;
        private Normevex.Datasets.DataSetManagersList dataSetManagersListPullDown;
        private System.Windows.Forms.BindingSource bindingSourceManagerList;
    }
}
