/*
 * Edits the rows of the PickDirectories table in a SQL Server Compact database. A grid lists the
 * rows, and a panel of editors bound to the same BindingSource edits whichever row is current.
 * OnShown loads the table through the table adapter. Add and the grid's Insert key create rows
 * with a new Guid key, and Delete and the Delete key remove the selected rows from the dataset.
 * Apply and OK commit pending edits and write every insert, update and delete through the
 * TableAdapterManager. Loading and saving both set the connection string from application settings
 * and open and close the connection around the call. After each add, delete, row update and save,
 * panel1 is enabled or disabled by whether the grid still has rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlServerCe;
using System.IO;
using HtmlEditor;


namespace Normevex.SendingSettings
{
	/// <summary>
	/// Dialog form; it holds its own dataset copy, so nothing reaches the database until
	/// ApplyChanges runs.
	/// </summary>
	public class dlgPickUpDirectorySettings : XtraForm
	{
		#region Designer

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnTextFolderAccess;
		private DevExpress.XtraEditors.SimpleButton btnDelete;
		private DevExpress.XtraEditors.SimpleButton btnApply;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnAdd;
		private DevExpress.XtraGrid.GridControl sMTPServersSettingGridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.TextEdit directoryNameTextEdit;
		private DevExpress.XtraEditors.CheckEdit serverIsActiveCheckEdit;
		private DevExpress.XtraEditors.CheckEdit specifySenderInformationForThisServerCheckEdit;
		private System.Windows.Forms.GroupBox groupBoxSenderInfo;
		private DevExpress.XtraEditors.TextEdit yourEmailAddressTextEdit;
		private DevExpress.XtraEditors.TextEdit yourNameTextEdit;
		private DevExpress.XtraEditors.TextEdit yourReplyEmailAddressTextEdit;
		private DevExpress.XtraEditors.TextEdit pickUpDirectoryIdTextEdit;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// In-memory copy of the table that the grid, the editors and both adapters share through
		/// pickDirectoriesBindingSource.
		/// </summary>
		private Normevex.Datasets.DataSetPickDirectories dataSetPickDirectories;
		/// <summary>
		/// Moving the grid's focused row moves this source's Position, which changes the row every
		/// bound editor shows and writes to.
		/// </summary>
		private System.Windows.Forms.BindingSource pickDirectoriesBindingSource;
		private Normevex.Datasets.DataSetPickDirectoriesTableAdapters.PickDirectoriesTableAdapter pickDirectoriesTableAdapter;
		/// <summary>
		/// Writes the whole dataset back in one UpdateAll call. Its connection string is set in
		/// ApplyChanges before each save.
		/// </summary>
		private Normevex.Datasets.DataSetPickDirectoriesTableAdapters.TableAdapterManager tableAdapterManager;
		private DevExpress.XtraGrid.Columns.GridColumn colPickUpDirectoryId;
		private DevExpress.XtraGrid.Columns.GridColumn colDirectoryName;
		/// <summary>
		/// The FieldName below must match the dataset column name exactly as it is spelled here, or
		/// the column shows no data.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colDirectotyPath;
		private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
		private DevExpress.XtraGrid.Columns.GridColumn colUserSenderInfo;
		private DevExpress.XtraEditors.SimpleButton btnBrowse;
		private DevExpress.XtraEditors.TextEdit txtPickUpFolder;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Disposing the container also disposes the components registered with it, such as
		/// pickDirectoriesBindingSource.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout, binds each editor's EditValue to a PickDirectories column through
		/// pickDirectoriesBindingSource and wires the event handlers. The BeginInit and EndInit
		/// calls bracket the property settings so each control applies them together.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label directoryNameLabel;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPickUpDirectorySettings));
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
			this.directoryNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.pickDirectoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dataSetPickDirectories = new Normevex.Datasets.DataSetPickDirectories();
			this.txtPickUpFolder = new DevExpress.XtraEditors.TextEdit();
			this.serverIsActiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.specifySenderInformationForThisServerCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.groupBoxSenderInfo = new System.Windows.Forms.GroupBox();
			this.yourEmailAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.yourNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.yourReplyEmailAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnTextFolderAccess = new DevExpress.XtraEditors.SimpleButton();
			this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
			this.btnApply = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.sMTPServersSettingGridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPickUpDirectoryId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDirectoryName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDirectotyPath = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUserSenderInfo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pickUpDirectoryIdTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label4 = new System.Windows.Forms.Label();
			this.pickDirectoriesTableAdapter = new Normevex.Datasets.DataSetPickDirectoriesTableAdapters.PickDirectoriesTableAdapter();
			this.tableAdapterManager = new Normevex.Datasets.DataSetPickDirectoriesTableAdapters.TableAdapterManager();
			directoryNameLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label pickUpFolderLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label yourEmailAddressLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label yourNameLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label yourReplyEmailAddressLabel = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.directoryNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pickDirectoriesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetPickDirectories)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPickUpFolder.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.serverIsActiveCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.specifySenderInformationForThisServerCheckEdit.Properties)).BeginInit();
			this.groupBoxSenderInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.yourEmailAddressTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yourNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yourReplyEmailAddressTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sMTPServersSettingGridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pickUpDirectoryIdTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// directoryNameLabel
			// 
			resources.ApplyResources(directoryNameLabel, "directoryNameLabel");
			directoryNameLabel.Name = "directoryNameLabel";
			// 
			// pickUpFolderLabel
			// 
			resources.ApplyResources(pickUpFolderLabel, "pickUpFolderLabel");
			pickUpFolderLabel.Name = "pickUpFolderLabel";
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
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btnBrowse);
			this.panel1.Controls.Add(this.directoryNameTextEdit);
			this.panel1.Controls.Add(this.txtPickUpFolder);
			this.panel1.Controls.Add(directoryNameLabel);
			this.panel1.Controls.Add(this.serverIsActiveCheckEdit);
			this.panel1.Controls.Add(this.specifySenderInformationForThisServerCheckEdit);
			this.panel1.Controls.Add(this.groupBoxSenderInfo);
			this.panel1.Controls.Add(pickUpFolderLabel);
			this.panel1.Name = "panel1";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// btnBrowse
			// 
			resources.ApplyResources(this.btnBrowse, "btnBrowse");
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// directoryNameTextEdit
			// 
			this.directoryNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pickDirectoriesBindingSource, "DirectoryName", true));
			resources.ApplyResources(this.directoryNameTextEdit, "directoryNameTextEdit");
			this.directoryNameTextEdit.Name = "directoryNameTextEdit";
			// 
			// pickDirectoriesBindingSource
			// 
			this.pickDirectoriesBindingSource.DataMember = "PickDirectories";
			this.pickDirectoriesBindingSource.DataSource = this.dataSetPickDirectories;
			// 
			// dataSetPickDirectories
			// 
			this.dataSetPickDirectories.DataSetName = "DataSetPickDirectories";
			this.dataSetPickDirectories.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// txtPickUpFolder
			// 
			this.txtPickUpFolder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pickDirectoriesBindingSource, "DirectotyPath", true));
			resources.ApplyResources(this.txtPickUpFolder, "txtPickUpFolder");
			this.txtPickUpFolder.Name = "txtPickUpFolder";
			this.txtPickUpFolder.EditValueChanged += new System.EventHandler(this.txtPickUpFolder_EditValueChanged);
			// 
			// serverIsActiveCheckEdit
			// 
			this.serverIsActiveCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pickDirectoriesBindingSource, "IsActive", true));
			resources.ApplyResources(this.serverIsActiveCheckEdit, "serverIsActiveCheckEdit");
			this.serverIsActiveCheckEdit.Name = "serverIsActiveCheckEdit";
			this.serverIsActiveCheckEdit.Properties.Caption = resources.GetString("serverIsActiveCheckEdit.Properties.Caption");
			this.serverIsActiveCheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// specifySenderInformationForThisServerCheckEdit
			// 
			this.specifySenderInformationForThisServerCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pickDirectoriesBindingSource, "UserSenderInfo", true));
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
			this.yourEmailAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pickDirectoriesBindingSource, "FromEmailAddress", true));
			resources.ApplyResources(this.yourEmailAddressTextEdit, "yourEmailAddressTextEdit");
			this.yourEmailAddressTextEdit.Name = "yourEmailAddressTextEdit";
			// 
			// yourNameTextEdit
			// 
			this.yourNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pickDirectoriesBindingSource, "YourName", true));
			resources.ApplyResources(this.yourNameTextEdit, "yourNameTextEdit");
			this.yourNameTextEdit.Name = "yourNameTextEdit";
			// 
			// yourReplyEmailAddressTextEdit
			// 
			this.yourReplyEmailAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pickDirectoriesBindingSource, "ReplyEmailAddress", true));
			resources.ApplyResources(this.yourReplyEmailAddressTextEdit, "yourReplyEmailAddressTextEdit");
			this.yourReplyEmailAddressTextEdit.Name = "yourReplyEmailAddressTextEdit";
			// 
			// panelControl1
			// 
			this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.Controls.Add(this.btnTextFolderAccess);
			this.panelControl1.Controls.Add(this.btnDelete);
			this.panelControl1.Controls.Add(this.btnApply);
			this.panelControl1.Controls.Add(this.btnOk);
			this.panelControl1.Controls.Add(this.btnCancel);
			this.panelControl1.Controls.Add(this.btnAdd);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// btnTextFolderAccess
			// 
			resources.ApplyResources(this.btnTextFolderAccess, "btnTextFolderAccess");
			this.btnTextFolderAccess.Name = "btnTextFolderAccess";
			this.btnTextFolderAccess.Click += new System.EventHandler(this.Test_Click);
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
			// sMTPServersSettingGridControl
			// 
			this.sMTPServersSettingGridControl.DataSource = this.pickDirectoriesBindingSource;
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
			this.colPickUpDirectoryId,
			this.colDirectoryName,
			this.colDirectotyPath,
			this.colIsActive,
			this.colUserSenderInfo});
			this.gridView1.GridControl = this.sMTPServersSettingGridControl;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
			this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
			this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
			// 
			// colPickUpDirectoryId
			// 
			this.colPickUpDirectoryId.FieldName = "PickUpDirectoryId";
			this.colPickUpDirectoryId.Name = "colPickUpDirectoryId";
			this.colPickUpDirectoryId.OptionsColumn.ShowCaption = false;
			this.colPickUpDirectoryId.OptionsColumn.ShowInCustomizationForm = false;
			this.colPickUpDirectoryId.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// colDirectoryName
			// 
			resources.ApplyResources(this.colDirectoryName, "colDirectoryName");
			this.colDirectoryName.FieldName = "DirectoryName";
			this.colDirectoryName.Name = "colDirectoryName";
			// 
			// colDirectotyPath
			// 
			resources.ApplyResources(this.colDirectotyPath, "colDirectotyPath");
			this.colDirectotyPath.FieldName = "DirectotyPath";
			this.colDirectotyPath.Name = "colDirectotyPath";
			// 
			// colIsActive
			// 
			resources.ApplyResources(this.colIsActive, "colIsActive");
			this.colIsActive.FieldName = "IsActive";
			this.colIsActive.Name = "colIsActive";
			// 
			// colUserSenderInfo
			// 
			resources.ApplyResources(this.colUserSenderInfo, "colUserSenderInfo");
			this.colUserSenderInfo.FieldName = "UserSenderInfo";
			this.colUserSenderInfo.Name = "colUserSenderInfo";
			// 
			// pickUpDirectoryIdTextEdit
			// 
			this.pickUpDirectoryIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pickDirectoriesBindingSource, "PickUpDirectoryId", true));
			resources.ApplyResources(this.pickUpDirectoryIdTextEdit, "pickUpDirectoryIdTextEdit");
			this.pickUpDirectoryIdTextEdit.Name = "pickUpDirectoryIdTextEdit";
			// 
			// panelControl2
			// 
			this.panelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.BackColor")));
			this.panelControl2.Appearance.Options.UseBackColor = true;
			this.panelControl2.Controls.Add(this.pictureBox1);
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
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// pickDirectoriesTableAdapter
			// 
			this.pickDirectoriesTableAdapter.ClearBeforeFill = true;
			// 
			// tableAdapterManager
			// 
			this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
			this.tableAdapterManager.PickDirectoriesTableAdapter = this.pickDirectoriesTableAdapter;
			this.tableAdapterManager.UpdateOrder = Normevex.Datasets.DataSetPickDirectoriesTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
			// 
			// dlgPickUpDirectorySettings
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pickUpDirectoryIdTextEdit);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.sMTPServersSettingGridControl);
			this.Controls.Add(this.panelControl2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgPickUpDirectorySettings";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.directoryNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pickDirectoriesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetPickDirectories)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPickUpFolder.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.serverIsActiveCheckEdit.Properties)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.pickUpDirectoryIdTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region Constructo

		public dlgPickUpDirectorySettings()
		{
			InitializeComponent();
			// The id editor stays on the form so its binding can carry PickUpDirectoryId, but it
			// sits behind the other controls.
			pickUpDirectoryIdTextEdit.SendToBack();
		}


		#endregion
		
		#region Form Events

		/// <summary>
		/// Loading runs once the form is shown, so any error box from LoadPickUpDirectories is
		/// owned by a visible dialog.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			LoadPickUpDirectories();
			//--- Check if there are now last records created to enable diable the panel
			panel1.Enabled = (gridView1.RowCount > 0);
			// Every grid column is made read-only, so rows can only be changed through the bound
			// editors in panel1.
			for (int i = 0; i < gridView1.Columns.Count; i++)
			{
				gridView1.Columns[i].OptionsColumn.AllowEdit = false;
			}
		}

		#endregion

		#region Private Methodes

		/// <summary>
		/// The adapter has ClearBeforeFill set, so calling this again replaces the rows instead of
		/// appending duplicates. On failure the error is shown, and the method returns normally
		/// without rethrowing.
		/// </summary>
		public void LoadPickUpDirectories()
		{
			try
			{
				// The connection string is taken from settings before each open, overriding
				// whatever the adapter was built with.
				pickDirectoriesTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
				// The connection is opened explicitly, and an adapter leaves a connection open if
				// it found it open, so closing it falls to the finally block.
				pickDirectoriesTableAdapter.Connection.Open();
				pickDirectoriesTableAdapter.Fill(dataSetPickDirectories.PickDirectories);
			}
			catch (System.Exception Ex)
			{
				MessageBox.Show(this, Ex.Message,
					Application.ProductName,
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error);
			}
			finally
			{
				// Closing in finally releases the SQL Server Compact connection even when Fill
				// throws.
				if (pickDirectoriesTableAdapter.Connection != null)
				pickDirectoriesTableAdapter.Connection.Close();
			}
		}

		private void sMTPServersSettingBindingNavigatorSaveItem_Click(object sender, EventArgs e)
		{
			this.Validate();
			this.pickDirectoriesBindingSource.EndEdit();
			this.tableAdapterManager.UpdateAll(this.dataSetPickDirectories);
		}


		#region Button Events

		/// <summary>
		/// Adds a blank row, makes it current and fills its key and active flag through the bound
		/// editors.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				pickDirectoriesBindingSource.AddNew();
				pickDirectoriesBindingSource.Position = pickDirectoriesBindingSource.Count - 1;
				// AddNew makes the new row current, so writing a Guid through the bound id editor
				// gives that row its key.
				pickUpDirectoryIdTextEdit.EditValue = Guid.NewGuid();
				// The grid now holds at least the new row, so the panel becomes editable.
				panel1.Enabled = (gridView1.RowCount > 0);
				// Through the binding, this stores true in the new row's IsActive column.
				serverIsActiveCheckEdit.Checked = true;
			}
			catch (Exception Ex)
			{
			}
		}

		/// <summary>
		/// The grid gets focus first so DeleteSelectedRows acts on its selection. MultiSelect is
		/// on, so several rows can go at once. The removal reaches the database only when
		/// ApplyChanges runs.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			this.gridView1.Focus();
			this.gridView1.DeleteSelectedRows();
			panel1.Enabled = (gridView1.RowCount > 0);
		}

		/// <summary>
		/// Checks that the folder typed in txtPickUpFolder can be written to by creating, writing
		/// and deleting a file named test.eml in it.
		/// </summary>
		private void Test_Click(object sender, EventArgs e)
		{
			// The path is trimmed first. A blank or nonexistent folder shows FolderNotExist and
			// writes nothing.
			if (Directory.Exists(txtPickUpFolder.Text.Trim()))
			{
				try
				{
					// File.CreateText replaces any test.eml already in that folder.
					string tempFileName = txtPickUpFolder.Text.Trim() + "\\test.eml";
					// This collapses doubled separators. For example, "C:\Drop\" + "\test.eml"
					// gives "C:\Drop\\test.eml", which becomes "C:\Drop\test.eml".
					tempFileName = tempFileName.Replace(@"\\", @"\").Replace(@"//", @"/");

					// Create a file to write to. 
					using (StreamWriter sw = File.CreateText(tempFileName))
					{
						sw.Write("Some text");
						sw.Flush();
						sw.Close();
					}


					// The probe file is removed once the write succeeds, so a successful test
					// leaves nothing in the folder.
					File.Delete(tempFileName);
					MessageBox.Show(this, Properties.Resources.SuccessFullWrite,
						Application.ProductName,
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Information);
				}
				catch (Exception Ex)
				{
					// A failure to create, write or delete the probe file is reported with the
					// exception's message.
					MessageBox.Show(this, Ex.Message,
						Application.ProductName,
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Warning);
				}
			}
			else
			{
				MessageBox.Show(this, Properties.Resources.FolderNotExist,
						Application.ProductName,
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}


		/// <summary>
		/// Saves without closing the dialog. CanSave runs even when the grid is empty.
		/// </summary>
		private void btnApply_Click(object sender, EventArgs e)
		{
			// CloseEditor and UpdateCurrentRow push any in-progress grid edit into the data row
			// before saving.
			gridView1.CloseEditor();
			gridView1.UpdateCurrentRow();
			if (CanSave()) ApplyChanges();
		}

		/// <summary>
		/// For example, with every row deleted RowCount is 0, so CanSave is skipped and
		/// ApplyChanges saves the deletions before the dialog closes with OK.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			gridView1.CloseEditor();
			gridView1.UpdateCurrentRow();
			// The dialog result is set and the form closes only once the current row passes
			// Apply's check (when a row is left) and the save succeeds.
			if ((gridView1.RowCount > 0 && !CanSave()) || !ApplyChanges()) return;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// The button's DialogResult is Cancel, so a modal dialog closes through it, and unsaved
		/// dataset changes are never written.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Only the directory name of the row shown in the editors is checked. Other rows and the
		/// folder path are not checked.
		/// </summary>
		private bool CanSave()
		{
			// An empty directory name shows a warning and returns false. Any other text, including
			// spaces, returns true.
			if (string.IsNullOrEmpty(directoryNameTextEdit.Text))
			{
				MessageBox.Show(this, Normevex.Properties.Resources.SMTPServerAddressRequired,
					Application.ProductName,
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Warning);

                return false;
            }
            else
            {
                return true;
            }

        }

		/// <summary>
		/// Returns true only when UpdateAll completes. Any exception is shown, and false is
		/// returned. The connection is closed in either case.
		/// </summary>
		private bool ApplyChanges()
		{
			try
			{
				// Pending edits are committed again here because ApplyChanges is reached from both
				// Apply and OK.
				gridView1.CloseEditor();
				gridView1.UpdateCurrentRow();
				this.Validate();
				// With NullStyle set to Unchecked, a null value also shows as unchecked. Assigning
				// false here stores an explicit false in UserSenderInfo before EndEdit.
				if (specifySenderInformationForThisServerCheckEdit.CheckState == CheckState.Unchecked)
					specifySenderInformationForThisServerCheckEdit.Checked = false;

				this.pickDirectoriesBindingSource.EndEdit();
				// As in LoadPickUpDirectories, the connection string comes from settings before
				// each open.
				tableAdapterManager.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
				tableAdapterManager.Connection.Open();
				// The manager is set to InsertUpdateDelete order, so new rows are written before
				// updates and deletions.
				tableAdapterManager.UpdateAll(this.dataSetPickDirectories);
				return true;
			}
			catch (System.Exception Ex)
			{
				MessageBox.Show(this, Ex.Message,
					Application.ProductName,
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error);
			}
			finally
			{
				if (tableAdapterManager.Connection != null)
					tableAdapterManager.Connection.Close();
				// After a save attempt, the panel state is recalculated because deletions may have
				// left the grid empty.
				panel1.Enabled = (gridView1.RowCount > 0);
			}
			// Reached only after the catch block has shown an error.
			return false;
		}

		#endregion

		#endregion
		
		private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
		{
			// A row added from the grid gets a fresh Guid key, is marked active, and enables the
			// panel at once.
			this.pickUpDirectoryIdTextEdit.EditValue = Guid.NewGuid();
			panel1.Enabled = true;
			serverIsActiveCheckEdit.Checked = true;
		}
		
		/// <summary>
		/// This also runs when moving to another row changes the bound UserSenderInfo value, so the
		/// group box follows each row's setting.
		/// </summary>
		private void specifySenderInformationForThisServerCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			// The sender fields can be edited only while the sender-information box is checked.
			groupBoxSenderInfo.Enabled = specifySenderInformationForThisServerCheckEdit.Checked;
		}
		
		/// <summary>
		/// The only case does nothing and e.Handled is left unset, so every navigator button keeps
		/// its default grid behavior.
		/// </summary>
		private void sMTPServersSettingGridControl_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
		{
			switch (e.Button.ButtonType)
			{
				case DevExpress.XtraEditors.NavigatorButtonType.EndEdit:
					break;
			}
		}
		
		/// <summary>
		/// A committed grid row edit can follow a change to the row count, so the panel state is
		/// recalculated here.
		/// </summary>
		private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
		{
			panel1.Enabled = (gridView1.RowCount > 0);
		}
		
		private void gridView1_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Delete:
                    // Delete and Insert on the grid act on rows the same way the Delete and Add
                    // buttons do.
                    this.gridView1.DeleteSelectedRows();
					break;
				// AddNewRow raises InitNewRow, which gives the row its Guid key and sets it
				// active.
				case Keys.Insert:
                    this.gridView1.AddNewRow();
					break;
			}
		}

		private void pickDirectoriesBindingNavigatorSaveItem_Click(object sender, EventArgs e)
		{
			this.Validate();
			this.pickDirectoriesBindingSource.EndEdit();
			this.tableAdapterManager.UpdateAll(this.dataSetPickDirectories);
		}

		/// <summary>
		/// The folder dialog is shared through AllForms. The chosen path is copied only when the
		/// user confirms with OK.
		/// </summary>
		private void btnBrowse_Click(object sender, EventArgs e)
		{
			if (AllForms.ShowStaticSelectFolder(this) == DialogResult.OK)
				this.txtPickUpFolder.Text = AllForms.m_dlgFolderBrowse.SelectedPath;
		}

		/// <summary>
		/// This also runs when moving between rows changes the bound path, so the test button
		/// follows each row's folder.
		/// </summary>
		private void txtPickUpFolder_EditValueChanged(object sender, EventArgs e)
		{
			// The folder test is available only when the path has non-blank text.
			btnTextFolderAccess.Enabled = (!string.IsNullOrEmpty(txtPickUpFolder.Text.Trim()));
		}
	}
}
