namespace Normevex
{
    partial class dlgGroupAddEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGroupAddEdit));
            this.dataSetContactGroup = new Normevex.Datasets.DataSetContactGroup();
            this.contactGroupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contactGroupTableAdapter = new Normevex.Datasets.DataSetContactGroupTableAdapters.ContactGroupTableAdapter();
            this.tableAdapterManager = new Normevex.Datasets.DataSetContactGroupTableAdapters.TableAdapterManager();
            this.contactGroupGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colDateAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetContactGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactGroupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactGroupGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            this.SuspendLayout();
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
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.ContactGroupTableAdapter = this.contactGroupTableAdapter;
            this.tableAdapterManager.UpdateOrder = Normevex.Datasets.DataSetContactGroupTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // contactGroupGridControl
            // 
            resources.ApplyResources(this.contactGroupGridControl, "contactGroupGridControl");
            this.contactGroupGridControl.DataSource = this.contactGroupBindingSource;
            // 
            // 
            // 
            this.contactGroupGridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("contactGroupGridControl.EmbeddedNavigator.AccessibleDescription");
            this.contactGroupGridControl.EmbeddedNavigator.AccessibleName = resources.GetString("contactGroupGridControl.EmbeddedNavigator.AccessibleName");
            this.contactGroupGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("contactGroupGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.contactGroupGridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("contactGroupGridControl.EmbeddedNavigator.Anchor")));
            this.contactGroupGridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contactGroupGridControl.EmbeddedNavigator.BackgroundImage")));
            this.contactGroupGridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("contactGroupGridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.contactGroupGridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("contactGroupGridControl.EmbeddedNavigator.ImeMode")));
            this.contactGroupGridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("contactGroupGridControl.EmbeddedNavigator.TextLocation")));
            this.contactGroupGridControl.EmbeddedNavigator.ToolTip = resources.GetString("contactGroupGridControl.EmbeddedNavigator.ToolTip");
            this.contactGroupGridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("contactGroupGridControl.EmbeddedNavigator.ToolTipIconType")));
            this.contactGroupGridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("contactGroupGridControl.EmbeddedNavigator.ToolTipTitle");
            this.contactGroupGridControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.contactGroupGridControl_EmbeddedNavigator_ButtonClick);
            this.contactGroupGridControl.MainView = this.gridView1;
            this.contactGroupGridControl.Name = "contactGroupGridControl";
            this.contactGroupGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1});
            this.contactGroupGridControl.UseEmbeddedNavigator = true;
            this.contactGroupGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupId,
            this.colGroupName,
            this.colGroupDescription,
            this.colDateAdd});
            this.gridView1.GridControl = this.contactGroupGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            // 
            // colGroupId
            // 
            resources.ApplyResources(this.colGroupId, "colGroupId");
            this.colGroupId.FieldName = "GroupId";
            this.colGroupId.Name = "colGroupId";
            this.colGroupId.OptionsColumn.ShowCaption = false;
            this.colGroupId.OptionsColumn.ShowInCustomizationForm = false;
            this.colGroupId.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colGroupName
            // 
            resources.ApplyResources(this.colGroupName, "colGroupName");
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colGroupDescription
            // 
            resources.ApplyResources(this.colGroupDescription, "colGroupDescription");
            this.colGroupDescription.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colGroupDescription.FieldName = "GroupDescription";
            this.colGroupDescription.Name = "colGroupDescription";
            this.colGroupDescription.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemMemoExEdit1
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit1, "repositoryItemMemoExEdit1");
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMemoExEdit1.Buttons"))))});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colDateAdd
            // 
            resources.ApplyResources(this.colDateAdd, "colDateAdd");
            this.colDateAdd.FieldName = "DateAdd";
            this.colDateAdd.Name = "colDateAdd";
            this.colDateAdd.OptionsColumn.ShowCaption = false;
            this.colDateAdd.OptionsColumn.ShowInCustomizationForm = false;
            this.colDateAdd.OptionsColumn.ShowInExpressionEditor = false;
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // dlgGroupAddEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.contactGroupGridControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgGroupAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.dataSetContactGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactGroupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactGroupGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Datasets.DataSetContactGroup dataSetContactGroup;
        private System.Windows.Forms.BindingSource contactGroupBindingSource;
        private Datasets.DataSetContactGroupTableAdapters.ContactGroupTableAdapter contactGroupTableAdapter;
        private Datasets.DataSetContactGroupTableAdapters.TableAdapterManager tableAdapterManager;
        private DevExpress.XtraGrid.GridControl contactGroupGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupId;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colDateAdd;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.Label label1;



    }
}
