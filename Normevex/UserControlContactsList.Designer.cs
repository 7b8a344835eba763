using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Normevex.Properties;
namespace Normevex
{
    public partial class UserControlContactsList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label managerIdLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlContactsList));
            this.contactsListGridControl = new DevExpress.XtraGrid.GridControl();
            this.dataSetContactsList = new Normevex.Datasets.DataSetContactsList();
            this.gridViewContactList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmailAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsBlackListed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBlackListedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOptIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOptInDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCheckedForSend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactByGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsForTestOnly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalSent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendingStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendingMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastDateSend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colOrganizationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInfoToUseAsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManagerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseManagerForThatContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.iSelectAll = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iCheckAllContacts = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iCheckSelectedContacts = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iUnsubscribeAll = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iUnsubscribeSelected = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iCheckAllGroups = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iUnCheckAllGroups = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.iToolAddSelectedToGroups = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolAddAllToGroups = new DevExpress.XtraBars.BarLargeButtonItem();
            this.IToolRemoveSelectedContactFromGroups = new DevExpress.XtraBars.BarLargeButtonItem();
            this.IToolRemoveAllContactsFromGroups = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolAddOrEditGroup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.ItoolEnableSelectedContacts = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolEnableAllContacts = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolDisableSelectedContacts = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolDisableAllContacts = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolMarkSelectedAsBlackListed = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iRemoveBlackListedMark = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.iToolAssignRepresentative = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolAssignRepresentativeToAll = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolDeactivateContactManagerForSelected = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolDeactivateContactManagerForAll = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolAddContactManager = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolMessageQueueManager = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolFieldsEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolRefresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolDeleteContacts = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.iToolAddNewContact = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolEditSelectedContact = new DevExpress.XtraBars.BarLargeButtonItem();
            this.tableAdapterManager = new Normevex.Datasets.DataSetContactsListTableAdapters.TableAdapterManager();
            this.contactsListTableAdapter = new Normevex.Datasets.DataSetContactsListTableAdapters.ContactsListTableAdapter();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditLoadOnlyActive = new DevExpress.XtraEditors.CheckEdit();
            this.checkedListBoxControl1 = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.contactGroupBindingSource = new System.Windows.Forms.BindingSource();
            this.dataSetContactGroup = new Normevex.Datasets.DataSetContactGroup();
            this.radioGroupLoadingOptions = new DevExpress.XtraEditors.RadioGroup();
            this.contactGroupTableAdapter = new Normevex.Datasets.DataSetContactGroupTableAdapters.ContactGroupTableAdapter();
            this.panelControlSearch = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditSearchCritaria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditSearchFields = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControlContactsPage = new DevExpress.XtraEditors.PanelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.cbCurentPage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTotalOf = new System.Windows.Forms.Label();
            this.managerIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControlContactManager = new DevExpress.XtraEditors.PanelControl();
            this.btnLoadContactByManager = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            managerIdLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.contactsListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetContactsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContactList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoadOnlyActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactGroupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetContactGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupLoadingOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSearch)).BeginInit();
            this.panelControlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSearchCritaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSearchFields.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContactsPage)).BeginInit();
            this.panelControlContactsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurentPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managerIdLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContactManager)).BeginInit();
            this.panelControlContactManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // managerIdLabel
            // 
            resources.ApplyResources(managerIdLabel, "managerIdLabel");
            managerIdLabel.Name = "managerIdLabel";
            // 
            // contactsListGridControl
            // 
            resources.ApplyResources(this.contactsListGridControl, "contactsListGridControl");
            this.contactsListGridControl.DataSource = this.dataSetContactsList;
            // 
            // 
            // 
            this.contactsListGridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("contactsListGridControl.EmbeddedNavigator.AccessibleDescription");
            this.contactsListGridControl.EmbeddedNavigator.AccessibleName = resources.GetString("contactsListGridControl.EmbeddedNavigator.AccessibleName");
            this.contactsListGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("contactsListGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.contactsListGridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("contactsListGridControl.EmbeddedNavigator.Anchor")));
            this.contactsListGridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contactsListGridControl.EmbeddedNavigator.BackgroundImage")));
            this.contactsListGridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("contactsListGridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.contactsListGridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("contactsListGridControl.EmbeddedNavigator.ImeMode")));
            this.contactsListGridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("contactsListGridControl.EmbeddedNavigator.TextLocation")));
            this.contactsListGridControl.EmbeddedNavigator.ToolTip = resources.GetString("contactsListGridControl.EmbeddedNavigator.ToolTip");
            this.contactsListGridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("contactsListGridControl.EmbeddedNavigator.ToolTipIconType")));
            this.contactsListGridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("contactsListGridControl.EmbeddedNavigator.ToolTipTitle");
            this.contactsListGridControl.MainView = this.gridViewContactList;
            this.contactsListGridControl.MenuManager = this.barManager1;
            this.contactsListGridControl.Name = "contactsListGridControl";
            this.contactsListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.contactsListGridControl.UseEmbeddedNavigator = true;
            this.contactsListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContactList});
            this.contactsListGridControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.contactsListGridControl_MouseDown);
            // 
            // dataSetContactsList
            // 
            this.dataSetContactsList.DataSetName = "DataSetContactsList";
            this.dataSetContactsList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridViewContactList
            // 
            resources.ApplyResources(this.gridViewContactList, "gridViewContactList");
            this.gridViewContactList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmailAddress,
            this.colField1,
            this.colField2,
            this.colField3,
            this.colField4,
            this.colField5,
            this.colField6,
            this.colField7,
            this.colField8,
            this.colField9,
            this.colField10,
            this.colField11,
            this.colField12,
            this.colField13,
            this.colField14,
            this.colField15,
            this.colDateAdd,
            this.colFieldId,
            this.colIsBlackListed,
            this.colBlackListedDate,
            this.colIsOptIn,
            this.colOptInDate,
            this.colIsCheckedForSend,
            this.colIsActive,
            this.colFirstName,
            this.colLastName,
            this.colContactByGroupId,
            this.colIsForTestOnly,
            this.colTotalSent,
            this.colSendingStatus,
            this.colSendingMethod,
            this.colLastDateSend,
            this.colOrganizationName,
            this.colTitle,
            this.colFullName,
            this.colInfoToUseAsName,
            this.colManagerId,
            this.colUseManagerForThatContact});
            this.gridViewContactList.GridControl = this.contactsListGridControl;
            this.gridViewContactList.Name = "gridViewContactList";
            this.gridViewContactList.OptionsSelection.MultiSelect = true;
            this.gridViewContactList.OptionsView.ColumnAutoWidth = false;
            this.gridViewContactList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewContactList_KeyDown);
            this.gridViewContactList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewContactList_MouseDown);
            // 
            // colEmailAddress
            // 
            resources.ApplyResources(this.colEmailAddress, "colEmailAddress");
            this.colEmailAddress.FieldName = "EmailAddress";
            this.colEmailAddress.Name = "colEmailAddress";
            // 
            // colField1
            // 
            resources.ApplyResources(this.colField1, "colField1");
            this.colField1.FieldName = "Field1";
            this.colField1.Name = "colField1";
            // 
            // colField2
            // 
            resources.ApplyResources(this.colField2, "colField2");
            this.colField2.FieldName = "Field2";
            this.colField2.Name = "colField2";
            // 
            // colField3
            // 
            resources.ApplyResources(this.colField3, "colField3");
            this.colField3.FieldName = "Field3";
            this.colField3.Name = "colField3";
            // 
            // colField4
            // 
            resources.ApplyResources(this.colField4, "colField4");
            this.colField4.FieldName = "Field4";
            this.colField4.Name = "colField4";
            // 
            // colField5
            // 
            resources.ApplyResources(this.colField5, "colField5");
            this.colField5.FieldName = "Field5";
            this.colField5.Name = "colField5";
            // 
            // colField6
            // 
            resources.ApplyResources(this.colField6, "colField6");
            this.colField6.FieldName = "Field6";
            this.colField6.Name = "colField6";
            // 
            // colField7
            // 
            resources.ApplyResources(this.colField7, "colField7");
            this.colField7.FieldName = "Field7";
            this.colField7.Name = "colField7";
            // 
            // colField8
            // 
            resources.ApplyResources(this.colField8, "colField8");
            this.colField8.FieldName = "Field8";
            this.colField8.Name = "colField8";
            // 
            // colField9
            // 
            resources.ApplyResources(this.colField9, "colField9");
            this.colField9.FieldName = "Field9";
            this.colField9.Name = "colField9";
            // 
            // colField10
            // 
            resources.ApplyResources(this.colField10, "colField10");
            this.colField10.FieldName = "Field10";
            this.colField10.Name = "colField10";
            // 
            // colField11
            // 
            resources.ApplyResources(this.colField11, "colField11");
            this.colField11.FieldName = "Field11";
            this.colField11.Name = "colField11";
            // 
            // colField12
            // 
            resources.ApplyResources(this.colField12, "colField12");
            this.colField12.FieldName = "Field12";
            this.colField12.Name = "colField12";
            // 
            // colField13
            // 
            resources.ApplyResources(this.colField13, "colField13");
            this.colField13.FieldName = "Field13";
            this.colField13.Name = "colField13";
            // 
            // colField14
            // 
            resources.ApplyResources(this.colField14, "colField14");
            this.colField14.FieldName = "Field14";
            this.colField14.Name = "colField14";
            // 
            // colField15
            // 
            resources.ApplyResources(this.colField15, "colField15");
            this.colField15.FieldName = "Field15";
            this.colField15.Name = "colField15";
            // 
            // colDateAdd
            // 
            resources.ApplyResources(this.colDateAdd, "colDateAdd");
            this.colDateAdd.FieldName = "DateAdd";
            this.colDateAdd.Name = "colDateAdd";
            // 
            // colFieldId
            // 
            resources.ApplyResources(this.colFieldId, "colFieldId");
            this.colFieldId.FieldName = "FieldId";
            this.colFieldId.Name = "colFieldId";
            this.colFieldId.OptionsColumn.ShowCaption = false;
            this.colFieldId.OptionsColumn.ShowInCustomizationForm = false;
            this.colFieldId.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colIsBlackListed
            // 
            resources.ApplyResources(this.colIsBlackListed, "colIsBlackListed");
            this.colIsBlackListed.FieldName = "IsBlackListed";
            this.colIsBlackListed.Name = "colIsBlackListed";
            // 
            // colBlackListedDate
            // 
            resources.ApplyResources(this.colBlackListedDate, "colBlackListedDate");
            this.colBlackListedDate.FieldName = "BlackListedDate";
            this.colBlackListedDate.Name = "colBlackListedDate";
            // 
            // colIsOptIn
            // 
            resources.ApplyResources(this.colIsOptIn, "colIsOptIn");
            this.colIsOptIn.FieldName = "IsOptIn";
            this.colIsOptIn.Name = "colIsOptIn";
            // 
            // colOptInDate
            // 
            resources.ApplyResources(this.colOptInDate, "colOptInDate");
            this.colOptInDate.FieldName = "OptInDate";
            this.colOptInDate.Name = "colOptInDate";
            // 
            // colIsCheckedForSend
            // 
            resources.ApplyResources(this.colIsCheckedForSend, "colIsCheckedForSend");
            this.colIsCheckedForSend.FieldName = "IsCheckedForSend";
            this.colIsCheckedForSend.Name = "colIsCheckedForSend";
            // 
            // colIsActive
            // 
            resources.ApplyResources(this.colIsActive, "colIsActive");
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            // 
            // colFirstName
            // 
            resources.ApplyResources(this.colFirstName, "colFirstName");
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            // 
            // colLastName
            // 
            resources.ApplyResources(this.colLastName, "colLastName");
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            // 
            // colContactByGroupId
            // 
            resources.ApplyResources(this.colContactByGroupId, "colContactByGroupId");
            this.colContactByGroupId.FieldName = "ContactByGroupId";
            this.colContactByGroupId.Name = "colContactByGroupId";
            this.colContactByGroupId.OptionsColumn.ShowCaption = false;
            this.colContactByGroupId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colIsForTestOnly
            // 
            resources.ApplyResources(this.colIsForTestOnly, "colIsForTestOnly");
            this.colIsForTestOnly.FieldName = "IsForTestOnly";
            this.colIsForTestOnly.Name = "colIsForTestOnly";
            // 
            // colTotalSent
            // 
            resources.ApplyResources(this.colTotalSent, "colTotalSent");
            this.colTotalSent.FieldName = "TotalSent";
            this.colTotalSent.Name = "colTotalSent";
            this.colTotalSent.OptionsColumn.ShowCaption = false;
            this.colTotalSent.OptionsColumn.ShowInCustomizationForm = false;
            this.colTotalSent.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colSendingStatus
            // 
            resources.ApplyResources(this.colSendingStatus, "colSendingStatus");
            this.colSendingStatus.FieldName = "SendingStatus";
            this.colSendingStatus.Name = "colSendingStatus";
            // 
            // colSendingMethod
            // 
            resources.ApplyResources(this.colSendingMethod, "colSendingMethod");
            this.colSendingMethod.FieldName = "SendingMethod";
            this.colSendingMethod.Name = "colSendingMethod";
            // 
            // colLastDateSend
            // 
            resources.ApplyResources(this.colLastDateSend, "colLastDateSend");
            this.colLastDateSend.ColumnEdit = this.repositoryItemDateEdit1;
            this.colLastDateSend.FieldName = "LastDateSend";
            this.colLastDateSend.Name = "colLastDateSend";
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons")))),
            });
            this.repositoryItemDateEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemDateEdit1.Mask.AutoComplete")));
            this.repositoryItemDateEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.BeepOnError")));
            this.repositoryItemDateEdit1.Mask.EditMask = resources.GetString("repositoryItemDateEdit1.Mask.EditMask");
            this.repositoryItemDateEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemDateEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemDateEdit1.Mask.MaskType")));
            this.repositoryItemDateEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemDateEdit1.Mask.PlaceHolder")));
            this.repositoryItemDateEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.SaveLiteral")));
            this.repositoryItemDateEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.AccessibleDescription = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.AccessibleDescription");
            this.repositoryItemDateEdit1.VistaTimeProperties.AccessibleName = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.AccessibleName");
            this.repositoryItemDateEdit1.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.AutoHeight")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.AutoComplete")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.BeepOnError")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.EditMask = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.Mask.EditMask");
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.MaskType")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.PlaceHolder")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.SaveLiteral")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemDateEdit1.VistaTimeProperties.NullValuePrompt = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.NullValuePrompt");
            this.repositoryItemDateEdit1.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // colOrganizationName
            // 
            resources.ApplyResources(this.colOrganizationName, "colOrganizationName");
            this.colOrganizationName.FieldName = "OrganizationName";
            this.colOrganizationName.Name = "colOrganizationName";
            // 
            // colTitle
            // 
            resources.ApplyResources(this.colTitle, "colTitle");
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            // 
            // colFullName
            // 
            resources.ApplyResources(this.colFullName, "colFullName");
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            // 
            // colInfoToUseAsName
            // 
            resources.ApplyResources(this.colInfoToUseAsName, "colInfoToUseAsName");
            this.colInfoToUseAsName.FieldName = "InfoToUseAsName";
            this.colInfoToUseAsName.Name = "colInfoToUseAsName";
            this.colInfoToUseAsName.OptionsColumn.ShowCaption = false;
            this.colInfoToUseAsName.OptionsColumn.ShowInCustomizationForm = false;
            this.colInfoToUseAsName.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colManagerId
            // 
            resources.ApplyResources(this.colManagerId, "colManagerId");
            this.colManagerId.FieldName = "ManagerId";
            this.colManagerId.Name = "colManagerId";
            this.colManagerId.OptionsColumn.ShowCaption = false;
            this.colManagerId.OptionsColumn.ShowInCustomizationForm = false;
            this.colManagerId.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colUseManagerForThatContact
            // 
            resources.ApplyResources(this.colUseManagerForThatContact, "colUseManagerForThatContact");
            this.colUseManagerForThatContact.FieldName = "UseManagerForThatContact";
            this.colUseManagerForThatContact.Name = "colUseManagerForThatContact";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iCheckSelectedContacts,
            this.iUnsubscribeSelected,
            this.iSelectAll,
            this.barSubItem1,
            this.iCheckAllGroups,
            this.iUnCheckAllGroups,
            this.barSubItem2,
            this.iCheckAllContacts,
            this.iUnsubscribeAll,
            this.barSubItem3,
            this.iToolAddSelectedToGroups,
            this.iToolAddAllToGroups,
            this.IToolRemoveSelectedContactFromGroups,
            this.IToolRemoveAllContactsFromGroups,
            this.iToolDeleteContacts,
            this.barSubItem4,
            this.ItoolEnableSelectedContacts,
            this.iToolDisableSelectedContacts,
            this.iToolAddOrEditGroup,
            this.iToolFieldsEdit,
            this.iToolEnableAllContacts,
            this.iToolDisableAllContacts,
            this.iToolMarkSelectedAsBlackListed,
            this.iRemoveBlackListedMark,
            this.barSubItem5,
            this.iToolAssignRepresentative,
            this.iToolAssignRepresentativeToAll,
            this.iToolDeactivateContactManagerForSelected,
            this.iToolDeactivateContactManagerForAll,
            this.iToolRefresh,
            this.iToolAddNewContact,
            this.iToolEditSelectedContact,
            this.iToolAddContactManager,
            this.iToolMessageQueueManager});
            this.barManager1.MaxItemId = 41;
            // 
            // bar1
            // 
            resources.ApplyResources(this.bar1, "bar1");
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolDeleteContacts)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 4;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCheckAllContacts, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCheckSelectedContacts),
            new DevExpress.XtraBars.LinkPersistInfo(this.iUnsubscribeAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iUnsubscribeSelected),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCheckAllGroups, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iUnCheckAllGroups)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // iSelectAll
            // 
            resources.ApplyResources(this.iSelectAll, "iSelectAll");
            this.iSelectAll.Id = 3;
            this.iSelectAll.Name = "iSelectAll";
            this.iSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSelectAll_ItemClick);
            // 
            // iCheckAllContacts
            // 
            resources.ApplyResources(this.iCheckAllContacts, "iCheckAllContacts");
            this.iCheckAllContacts.Id = 8;
            this.iCheckAllContacts.Name = "iCheckAllContacts";
            this.iCheckAllContacts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCheckAllContacts_ItemClick);
            // 
            // iCheckSelectedContacts
            // 
            resources.ApplyResources(this.iCheckSelectedContacts, "iCheckSelectedContacts");
            this.iCheckSelectedContacts.Id = 0;
            this.iCheckSelectedContacts.Name = "iCheckSelectedContacts";
            this.iCheckSelectedContacts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCheckSelectedContacts_ItemClick);
            // 
            // iUnsubscribeAll
            // 
            resources.ApplyResources(this.iUnsubscribeAll, "iUnsubscribeAll");
            this.iUnsubscribeAll.Id = 9;
            this.iUnsubscribeAll.Name = "iUnsubscribeAll";
            this.iUnsubscribeAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iUnsubscribeAll_ItemClick);
            // 
            // iUnsubscribeSelected
            // 
            resources.ApplyResources(this.iUnsubscribeSelected, "iUnsubscribeSelected");
            this.iUnsubscribeSelected.Id = 2;
            this.iUnsubscribeSelected.Name = "iUnsubscribeSelected";
            this.iUnsubscribeSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iUnsubscribeSelected_ItemClick);
            // 
            // iCheckAllGroups
            // 
            resources.ApplyResources(this.iCheckAllGroups, "iCheckAllGroups");
            this.iCheckAllGroups.Id = 5;
            this.iCheckAllGroups.Name = "iCheckAllGroups";
            this.iCheckAllGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCheckAllGroups_ItemClick);
            // 
            // iUnCheckAllGroups
            // 
            resources.ApplyResources(this.iUnCheckAllGroups, "iUnCheckAllGroups");
            this.iUnCheckAllGroups.Id = 6;
            this.iUnCheckAllGroups.Name = "iUnCheckAllGroups";
            this.iUnCheckAllGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iUnCheckAllGroups_ItemClick);
            // 
            // barSubItem3
            // 
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Glyph = Normevex.Properties.Resources.send_email_group_letter16x;
            this.barSubItem3.Id = 10;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolAddSelectedToGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolAddAllToGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.IToolRemoveSelectedContactFromGroups, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.IToolRemoveAllContactsFromGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolAddOrEditGroup, true)});
            this.barSubItem3.Name = "barSubItem3";
            this.barSubItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // iToolAddSelectedToGroups
            // 
            resources.ApplyResources(this.iToolAddSelectedToGroups, "iToolAddSelectedToGroups");
            this.iToolAddSelectedToGroups.Id = 11;
            this.iToolAddSelectedToGroups.Name = "iToolAddSelectedToGroups";
            this.iToolAddSelectedToGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolAddSelectedToGroups_ItemClick);
            // 
            // iToolAddAllToGroups
            // 
            resources.ApplyResources(this.iToolAddAllToGroups, "iToolAddAllToGroups");
            this.iToolAddAllToGroups.Id = 12;
            this.iToolAddAllToGroups.Name = "iToolAddAllToGroups";
            this.iToolAddAllToGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolAddAllToGroups_ItemClick);
            // 
            // IToolRemoveSelectedContactFromGroups
            // 
            resources.ApplyResources(this.IToolRemoveSelectedContactFromGroups, "IToolRemoveSelectedContactFromGroups");
            this.IToolRemoveSelectedContactFromGroups.Id = 13;
            this.IToolRemoveSelectedContactFromGroups.Name = "IToolRemoveSelectedContactFromGroups";
            this.IToolRemoveSelectedContactFromGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IToolRemoveSelectedContactFromGroups_ItemClick);
            // 
            // IToolRemoveAllContactsFromGroups
            // 
            resources.ApplyResources(this.IToolRemoveAllContactsFromGroups, "IToolRemoveAllContactsFromGroups");
            this.IToolRemoveAllContactsFromGroups.Id = 14;
            this.IToolRemoveAllContactsFromGroups.Name = "IToolRemoveAllContactsFromGroups";
            this.IToolRemoveAllContactsFromGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IToolRemoveAllContactsFromGroups_ItemClick);
            // 
            // iToolAddOrEditGroup
            // 
            resources.ApplyResources(this.iToolAddOrEditGroup, "iToolAddOrEditGroup");
            this.iToolAddOrEditGroup.Glyph = Normevex.Properties.Resources.group_add16x;
            this.iToolAddOrEditGroup.Id = 19;
            this.iToolAddOrEditGroup.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control));
            this.iToolAddOrEditGroup.Name = "iToolAddOrEditGroup";
            this.iToolAddOrEditGroup.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barSubItem4
            // 
            resources.ApplyResources(this.barSubItem4, "barSubItem4");
            this.barSubItem4.Glyph = Normevex.Properties.Resources.hammer_screwdriver16x;
            this.barSubItem4.Id = 16;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ItoolEnableSelectedContacts),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolEnableAllContacts),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolDisableSelectedContacts, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolDisableAllContacts),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolMarkSelectedAsBlackListed, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRemoveBlackListedMark),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolAddContactManager),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolMessageQueueManager, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolFieldsEdit, true)});
            this.barSubItem4.Name = "barSubItem4";
            this.barSubItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // ItoolEnableSelectedContacts
            // 
            resources.ApplyResources(this.ItoolEnableSelectedContacts, "ItoolEnableSelectedContacts");
            this.ItoolEnableSelectedContacts.Id = 17;
            this.ItoolEnableSelectedContacts.Name = "ItoolEnableSelectedContacts";
            this.ItoolEnableSelectedContacts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItoolEnableSelectedContacts_ItemClick);
            // 
            // iToolEnableAllContacts
            // 
            resources.ApplyResources(this.iToolEnableAllContacts, "iToolEnableAllContacts");
            this.iToolEnableAllContacts.Id = 27;
            this.iToolEnableAllContacts.Name = "iToolEnableAllContacts";
            this.iToolEnableAllContacts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolEnableAllContacts_ItemClick);
            // 
            // iToolDisableSelectedContacts
            // 
            resources.ApplyResources(this.iToolDisableSelectedContacts, "iToolDisableSelectedContacts");
            this.iToolDisableSelectedContacts.Id = 18;
            this.iToolDisableSelectedContacts.Name = "iToolDisableSelectedContacts";
            this.iToolDisableSelectedContacts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolDisableSelectedContacts_ItemClick);
            // 
            // iToolDisableAllContacts
            // 
            resources.ApplyResources(this.iToolDisableAllContacts, "iToolDisableAllContacts");
            this.iToolDisableAllContacts.Id = 28;
            this.iToolDisableAllContacts.Name = "iToolDisableAllContacts";
            this.iToolDisableAllContacts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolDisableAllContacts_ItemClick);
            // 
            // iToolMarkSelectedAsBlackListed
            // 
            resources.ApplyResources(this.iToolMarkSelectedAsBlackListed, "iToolMarkSelectedAsBlackListed");
            this.iToolMarkSelectedAsBlackListed.Id = 29;
            this.iToolMarkSelectedAsBlackListed.Name = "iToolMarkSelectedAsBlackListed";
            this.iToolMarkSelectedAsBlackListed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolMarkSelectedAsBlackListed_ItemClick);
            // 
            // iRemoveBlackListedMark
            // 
            resources.ApplyResources(this.iRemoveBlackListedMark, "iRemoveBlackListedMark");
            this.iRemoveBlackListedMark.Id = 30;
            this.iRemoveBlackListedMark.Name = "iRemoveBlackListedMark";
            this.iRemoveBlackListedMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRemoveBlackListedMark_ItemClick);
            // 
            // barSubItem5
            // 
            resources.ApplyResources(this.barSubItem5, "barSubItem5");
            this.barSubItem5.Id = 31;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolAssignRepresentative),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolAssignRepresentativeToAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolDeactivateContactManagerForSelected, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolDeactivateContactManagerForAll)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // iToolAssignRepresentative
            // 
            resources.ApplyResources(this.iToolAssignRepresentative, "iToolAssignRepresentative");
            this.iToolAssignRepresentative.Id = 32;
            this.iToolAssignRepresentative.Name = "iToolAssignRepresentative";
            this.iToolAssignRepresentative.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolAssignRepresentative_ItemClick);
            // 
            // iToolAssignRepresentativeToAll
            // 
            resources.ApplyResources(this.iToolAssignRepresentativeToAll, "iToolAssignRepresentativeToAll");
            this.iToolAssignRepresentativeToAll.Id = 33;
            this.iToolAssignRepresentativeToAll.Name = "iToolAssignRepresentativeToAll";
            this.iToolAssignRepresentativeToAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolAssignRepresentativeToAll_ItemClick);
            // 
            // iToolDeactivateContactManagerForSelected
            // 
            resources.ApplyResources(this.iToolDeactivateContactManagerForSelected, "iToolDeactivateContactManagerForSelected");
            this.iToolDeactivateContactManagerForSelected.Id = 34;
            this.iToolDeactivateContactManagerForSelected.Name = "iToolDeactivateContactManagerForSelected";
            this.iToolDeactivateContactManagerForSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolDeactivateContactManagerForSelected_ItemClick);
            // 
            // iToolDeactivateContactManagerForAll
            // 
            resources.ApplyResources(this.iToolDeactivateContactManagerForAll, "iToolDeactivateContactManagerForAll");
            this.iToolDeactivateContactManagerForAll.Id = 35;
            this.iToolDeactivateContactManagerForAll.Name = "iToolDeactivateContactManagerForAll";
            this.iToolDeactivateContactManagerForAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolDeactivateContactManagerForAll_ItemClick);
            // 
            // iToolAddContactManager
            // 
            resources.ApplyResources(this.iToolAddContactManager, "iToolAddContactManager");
            this.iToolAddContactManager.Id = 39;
            this.iToolAddContactManager.Name = "iToolAddContactManager";
            // 
            // iToolMessageQueueManager
            // 
            resources.ApplyResources(this.iToolMessageQueueManager, "iToolMessageQueueManager");
            this.iToolMessageQueueManager.Id = 40;
            this.iToolMessageQueueManager.Name = "iToolMessageQueueManager";
            // 
            // iToolFieldsEdit
            // 
            resources.ApplyResources(this.iToolFieldsEdit, "iToolFieldsEdit");
            this.iToolFieldsEdit.Id = 26;
            this.iToolFieldsEdit.Name = "iToolFieldsEdit";
            // 
            // iToolRefresh
            // 
            resources.ApplyResources(this.iToolRefresh, "iToolRefresh");
            this.iToolRefresh.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.iToolRefresh.Glyph = Normevex.Properties.Resources.Refresh_16;
            this.iToolRefresh.Id = 36;
            this.iToolRefresh.Name = "iToolRefresh";
            this.iToolRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolRefresh_ItemClick);
            // 
            // iToolDeleteContacts
            // 
            resources.ApplyResources(this.iToolDeleteContacts, "iToolDeleteContacts");
            this.iToolDeleteContacts.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.iToolDeleteContacts.Glyph = Normevex.Properties.Resources.Delete;
            this.iToolDeleteContacts.Id = 15;
            this.iToolDeleteContacts.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control));
            this.iToolDeleteContacts.Name = "iToolDeleteContacts";
            this.iToolDeleteContacts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolDeleteContacts_ItemClick);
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
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 7;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // iToolAddNewContact
            // 
            resources.ApplyResources(this.iToolAddNewContact, "iToolAddNewContact");
            this.iToolAddNewContact.Id = 37;
            this.iToolAddNewContact.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control));
            this.iToolAddNewContact.Name = "iToolAddNewContact";
            // 
            // iToolEditSelectedContact
            // 
            resources.ApplyResources(this.iToolEditSelectedContact, "iToolEditSelectedContact");
            this.iToolEditSelectedContact.Id = 38;
            this.iToolEditSelectedContact.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.iToolEditSelectedContact.Name = "iToolEditSelectedContact";
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.ContactsList1TableAdapter = null;
            this.tableAdapterManager.ContactsListTableAdapter = this.contactsListTableAdapter;
            this.tableAdapterManager.UpdateOrder = Normevex.Datasets.DataSetContactsListTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // contactsListTableAdapter
            // 
            this.contactsListTableAdapter.ClearBeforeFill = true;
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.checkEditLoadOnlyActive);
            this.groupControl1.Controls.Add(this.checkedListBoxControl1);
            this.groupControl1.Controls.Add(this.radioGroupLoadingOptions);
            this.groupControl1.Name = "groupControl1";
            // 
            // checkEditLoadOnlyActive
            // 
            resources.ApplyResources(this.checkEditLoadOnlyActive, "checkEditLoadOnlyActive");
            this.checkEditLoadOnlyActive.Name = "checkEditLoadOnlyActive";
            this.checkEditLoadOnlyActive.Properties.AccessibleDescription = resources.GetString("checkEditLoadOnlyActive.Properties.AccessibleDescription");
            this.checkEditLoadOnlyActive.Properties.AccessibleName = resources.GetString("checkEditLoadOnlyActive.Properties.AccessibleName");
            this.checkEditLoadOnlyActive.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditLoadOnlyActive.Properties.AutoHeight")));
            this.checkEditLoadOnlyActive.Properties.Caption = resources.GetString("checkEditLoadOnlyActive.Properties.Caption");
            this.checkEditLoadOnlyActive.Properties.DisplayValueChecked = resources.GetString("checkEditLoadOnlyActive.Properties.DisplayValueChecked");
            this.checkEditLoadOnlyActive.Properties.DisplayValueGrayed = resources.GetString("checkEditLoadOnlyActive.Properties.DisplayValueGrayed");
            this.checkEditLoadOnlyActive.Properties.DisplayValueUnchecked = resources.GetString("checkEditLoadOnlyActive.Properties.DisplayValueUnchecked");
            this.checkEditLoadOnlyActive.CheckedChanged += new System.EventHandler(this.checkEditLoadOnlyActive_CheckedChanged);
            // 
            // checkedListBoxControl1
            // 
            resources.ApplyResources(this.checkedListBoxControl1, "checkedListBoxControl1");
            this.checkedListBoxControl1.CheckOnClick = true;
            this.checkedListBoxControl1.DataSource = this.contactGroupBindingSource;
            this.checkedListBoxControl1.DisplayMember = "GroupName";
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.ValueMember = "GroupId";
            this.checkedListBoxControl1.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControl1_ItemCheck);
            // 
            // contactGroupBindingSource
            // 
            this.contactGroupBindingSource.DataMember = "ContactGroup";
            this.contactGroupBindingSource.DataSource = this.dataSetContactGroup;
            // 
            // dataSetContactGroup
            // 
            this.dataSetContactGroup.DataSetName = "DataSetContactGroup";
            this.dataSetContactGroup.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // radioGroupLoadingOptions
            // 
            resources.ApplyResources(this.radioGroupLoadingOptions, "radioGroupLoadingOptions");
            this.radioGroupLoadingOptions.Name = "radioGroupLoadingOptions";
            this.radioGroupLoadingOptions.Properties.AccessibleDescription = resources.GetString("radioGroupLoadingOptions.Properties.AccessibleDescription");
            this.radioGroupLoadingOptions.Properties.AccessibleName = resources.GetString("radioGroupLoadingOptions.Properties.AccessibleName");
            this.radioGroupLoadingOptions.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupLoadingOptions.Properties.Appearance.BackColor")));
            this.radioGroupLoadingOptions.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("radioGroupLoadingOptions.Properties.Appearance.GradientMode")));
            this.radioGroupLoadingOptions.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("radioGroupLoadingOptions.Properties.Appearance.Image")));
            this.radioGroupLoadingOptions.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupLoadingOptions.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupLoadingOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupLoadingOptions.Properties.Items"), resources.GetString("radioGroupLoadingOptions.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupLoadingOptions.Properties.Items2"), resources.GetString("radioGroupLoadingOptions.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupLoadingOptions.Properties.Items4"), resources.GetString("radioGroupLoadingOptions.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupLoadingOptions.Properties.Items6"), resources.GetString("radioGroupLoadingOptions.Properties.Items7")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupLoadingOptions.Properties.Items8"), resources.GetString("radioGroupLoadingOptions.Properties.Items9")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupLoadingOptions.Properties.Items10"), resources.GetString("radioGroupLoadingOptions.Properties.Items11"))});
            this.radioGroupLoadingOptions.SelectedIndexChanged += new System.EventHandler(this.radioGroupLoadingOptions_SelectedIndexChanged);
            // 
            // contactGroupTableAdapter
            // 
            this.contactGroupTableAdapter.ClearBeforeFill = true;
            // 
            // panelControlSearch
            // 
            resources.ApplyResources(this.panelControlSearch, "panelControlSearch");
            this.panelControlSearch.Controls.Add(this.simpleButton1);
            this.panelControlSearch.Controls.Add(this.label3);
            this.panelControlSearch.Controls.Add(this.label2);
            this.panelControlSearch.Controls.Add(this.label1);
            this.panelControlSearch.Controls.Add(this.textEdit1);
            this.panelControlSearch.Controls.Add(this.comboBoxEditSearchCritaria);
            this.panelControlSearch.Controls.Add(this.comboBoxEditSearchFields);
            this.panelControlSearch.Name = "panelControlSearch";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.MenuManager = this.barManager1;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AccessibleDescription = resources.GetString("textEdit1.Properties.AccessibleDescription");
            this.textEdit1.Properties.AccessibleName = resources.GetString("textEdit1.Properties.AccessibleName");
            this.textEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit1.Properties.AutoHeight")));
            this.textEdit1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdit1.Properties.Mask.AutoComplete")));
            this.textEdit1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdit1.Properties.Mask.BeepOnError")));
            this.textEdit1.Properties.Mask.EditMask = resources.GetString("textEdit1.Properties.Mask.EditMask");
            this.textEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.textEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit1.Properties.Mask.MaskType")));
            this.textEdit1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdit1.Properties.Mask.PlaceHolder")));
            this.textEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit1.Properties.Mask.SaveLiteral")));
            this.textEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit1.Properties.Mask.ShowPlaceHolders")));
            this.textEdit1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit1.Properties.NullValuePrompt = resources.GetString("textEdit1.Properties.NullValuePrompt");
            this.textEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEdit1.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // comboBoxEditSearchCritaria
            // 
            resources.ApplyResources(this.comboBoxEditSearchCritaria, "comboBoxEditSearchCritaria");
            this.comboBoxEditSearchCritaria.MenuManager = this.barManager1;
            this.comboBoxEditSearchCritaria.Name = "comboBoxEditSearchCritaria";
            this.comboBoxEditSearchCritaria.Properties.AccessibleDescription = resources.GetString("comboBoxEditSearchCritaria.Properties.AccessibleDescription");
            this.comboBoxEditSearchCritaria.Properties.AccessibleName = resources.GetString("comboBoxEditSearchCritaria.Properties.AccessibleName");
            this.comboBoxEditSearchCritaria.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditSearchCritaria.Properties.AutoHeight")));
            this.comboBoxEditSearchCritaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditSearchCritaria.Properties.Buttons"))))});
            this.comboBoxEditSearchCritaria.Properties.NullValuePrompt = resources.GetString("comboBoxEditSearchCritaria.Properties.NullValuePrompt");
            this.comboBoxEditSearchCritaria.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditSearchCritaria.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // comboBoxEditSearchFields
            // 
            resources.ApplyResources(this.comboBoxEditSearchFields, "comboBoxEditSearchFields");
            this.comboBoxEditSearchFields.MenuManager = this.barManager1;
            this.comboBoxEditSearchFields.Name = "comboBoxEditSearchFields";
            this.comboBoxEditSearchFields.Properties.AccessibleDescription = resources.GetString("comboBoxEditSearchFields.Properties.AccessibleDescription");
            this.comboBoxEditSearchFields.Properties.AccessibleName = resources.GetString("comboBoxEditSearchFields.Properties.AccessibleName");
            this.comboBoxEditSearchFields.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditSearchFields.Properties.AutoHeight")));
            this.comboBoxEditSearchFields.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditSearchFields.Properties.Buttons"))))});
            this.comboBoxEditSearchFields.Properties.NullValuePrompt = resources.GetString("comboBoxEditSearchFields.Properties.NullValuePrompt");
            this.comboBoxEditSearchFields.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditSearchFields.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditSearchFields.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSearchFields_SelectedIndexChanged);
            // 
            // panelControlContactsPage
            // 
            resources.ApplyResources(this.panelControlContactsPage, "panelControlContactsPage");
            this.panelControlContactsPage.Controls.Add(this.lblTotalOf);
            this.panelControlContactsPage.Controls.Add(this.label5);
            this.panelControlContactsPage.Controls.Add(this.spinEdit1);
            this.panelControlContactsPage.Controls.Add(this.cbCurentPage);
            this.panelControlContactsPage.Controls.Add(this.label4);
            this.panelControlContactsPage.Name = "panelControlContactsPage";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // spinEdit1
            // 
            resources.ApplyResources(this.spinEdit1, "spinEdit1");
            this.spinEdit1.MenuManager = this.barManager1;
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.AccessibleDescription = resources.GetString("spinEdit1.Properties.AccessibleDescription");
            this.spinEdit1.Properties.AccessibleName = resources.GetString("spinEdit1.Properties.AccessibleName");
            this.spinEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit1.Properties.AutoHeight")));
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEdit1.Properties.Mask.AutoComplete")));
            this.spinEdit1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEdit1.Properties.Mask.BeepOnError")));
            this.spinEdit1.Properties.Mask.EditMask = resources.GetString("spinEdit1.Properties.Mask.EditMask");
            this.spinEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit1.Properties.Mask.MaskType")));
            this.spinEdit1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEdit1.Properties.Mask.PlaceHolder")));
            this.spinEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit1.Properties.Mask.SaveLiteral")));
            this.spinEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit1.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEdit1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEdit1.Properties.MaxValue = 50000;
            this.spinEdit1.Properties.MinValue = 100;
            this.spinEdit1.Properties.NullValuePrompt = resources.GetString("spinEdit1.Properties.NullValuePrompt");
            this.spinEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEdit1.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinEdit1_KeyDown);
            // 
            // cbCurentPage
            // 
            resources.ApplyResources(this.cbCurentPage, "cbCurentPage");
            this.cbCurentPage.MenuManager = this.barManager1;
            this.cbCurentPage.Name = "cbCurentPage";
            this.cbCurentPage.Properties.AccessibleDescription = resources.GetString("cbCurentPage.Properties.AccessibleDescription");
            this.cbCurentPage.Properties.AccessibleName = resources.GetString("cbCurentPage.Properties.AccessibleName");
            this.cbCurentPage.Properties.AutoHeight = ((bool)(resources.GetObject("cbCurentPage.Properties.AutoHeight")));
            this.cbCurentPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbCurentPage.Properties.Buttons"))))});
            this.cbCurentPage.Properties.Items.AddRange(new object[] {
            resources.GetString("cbCurentPage.Properties.Items")});
            this.cbCurentPage.Properties.NullValuePrompt = resources.GetString("cbCurentPage.Properties.NullValuePrompt");
            this.cbCurentPage.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbCurentPage.Properties.NullValuePromptShowForEmptyValue")));
            this.cbCurentPage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCurentPage.SelectedIndexChanged += new System.EventHandler(this.cbCurentPage_SelectedIndexChanged);
            this.cbCurentPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinEdit1_KeyDown);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblTotalOf
            // 
            resources.ApplyResources(this.lblTotalOf, "lblTotalOf");
            this.lblTotalOf.Name = "lblTotalOf";
            // 
            // managerIdLookUpEdit
            // 
            resources.ApplyResources(this.managerIdLookUpEdit, "managerIdLookUpEdit");
            this.managerIdLookUpEdit.MenuManager = this.barManager1;
            this.managerIdLookUpEdit.Name = "managerIdLookUpEdit";
            this.managerIdLookUpEdit.Properties.AccessibleDescription = resources.GetString("managerIdLookUpEdit.Properties.AccessibleDescription");
            this.managerIdLookUpEdit.Properties.AccessibleName = resources.GetString("managerIdLookUpEdit.Properties.AccessibleName");
            this.managerIdLookUpEdit.Properties.AutoHeight = ((bool)(resources.GetObject("managerIdLookUpEdit.Properties.AutoHeight")));
            this.managerIdLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("managerIdLookUpEdit.Properties.Buttons"))))});
            this.managerIdLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("managerIdLookUpEdit.Properties.Columns"), resources.GetString("managerIdLookUpEdit.Properties.Columns1"), ((int)(resources.GetObject("managerIdLookUpEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("managerIdLookUpEdit.Properties.Columns3"))), resources.GetString("managerIdLookUpEdit.Properties.Columns4"), ((bool)(resources.GetObject("managerIdLookUpEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("managerIdLookUpEdit.Properties.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("managerIdLookUpEdit.Properties.Columns7"), resources.GetString("managerIdLookUpEdit.Properties.Columns8"))});
            this.managerIdLookUpEdit.Properties.NullText = resources.GetString("managerIdLookUpEdit.Properties.NullText");
            this.managerIdLookUpEdit.Properties.NullValuePrompt = resources.GetString("managerIdLookUpEdit.Properties.NullValuePrompt");
            this.managerIdLookUpEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("managerIdLookUpEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.managerIdLookUpEdit.Properties.ShowFooter = false;
            this.managerIdLookUpEdit.Properties.ShowHeader = false;
            this.managerIdLookUpEdit.Properties.ShowLines = false;
            // 
            // panelControlContactManager
            // 
            resources.ApplyResources(this.panelControlContactManager, "panelControlContactManager");
            this.panelControlContactManager.Controls.Add(this.btnLoadContactByManager);
            this.panelControlContactManager.Controls.Add(managerIdLabel);
            this.panelControlContactManager.Controls.Add(this.managerIdLookUpEdit);
            this.panelControlContactManager.Name = "panelControlContactManager";
            // 
            // btnLoadContactByManager
            // 
            resources.ApplyResources(this.btnLoadContactByManager, "btnLoadContactByManager");
            this.btnLoadContactByManager.Name = "btnLoadContactByManager";
            this.btnLoadContactByManager.Click += new System.EventHandler(this.btnLoadContactByManager_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolAddNewContact, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolEditSelectedContact),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolDeleteContacts, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSelectAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCheckSelectedContacts, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCheckAllContacts),
            new DevExpress.XtraBars.LinkPersistInfo(this.iUnsubscribeSelected),
            new DevExpress.XtraBars.LinkPersistInfo(this.iUnsubscribeAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCheckAllGroups, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iUnCheckAllGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolAddSelectedToGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolAddAllToGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.IToolRemoveSelectedContactFromGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.IToolRemoveAllContactsFromGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolAddOrEditGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolMarkSelectedAsBlackListed, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRemoveBlackListedMark)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.contactsListGridControl);
            this.Controls.Add(this.panelControlContactsPage);
            this.Controls.Add(this.panelControlSearch);
            this.Controls.Add(this.panelControlContactManager);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UserControlContactsList";
            ((System.ComponentModel.ISupportInitialize)(this.contactsListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetContactsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContactList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoadOnlyActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactGroupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetContactGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupLoadingOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSearch)).EndInit();
            this.panelControlSearch.ResumeLayout(false);
            this.panelControlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSearchCritaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSearchFields.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContactsPage)).EndInit();
            this.panelControlContactsPage.ResumeLayout(false);
            this.panelControlContactsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurentPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managerIdLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContactManager)).EndInit();
            this.panelControlContactManager.ResumeLayout(false);
            this.panelControlContactManager.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
