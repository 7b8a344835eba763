/*
 * A modal dialog that lists contact managers in a read-only grid so the caller can take the
 * focused row's id through managerId once the user closes it with OK or Cancel. The grid is bound
 * through a binding source to a typed dataset table. LoadContactManagerList fills that table from
 * the database when the dialog is first shown, and again each time the add-and-edit dialog closes.
 */
namespace Normevex {
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using Normevex.Properties;

    public class dlgSelectContactManager : XtraForm {
        private IContainer components;
        private Normevex.Datasets.DataSetManagersList dataSetManagersList;
        private BindingSource managersListBindingSource;
        private Normevex.Datasets.DataSetManagersListTableAdapters.ManagersListTableAdapter managersListTableAdapter;
        private Normevex.Datasets.DataSetManagersListTableAdapters.TableAdapterManager tableAdapterManager;
        private DevExpress.XtraGrid.GridControl managersListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colManagerId;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colTelephone;
        private DevExpress.XtraGrid.Columns.GridColumn colExtension;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colFromEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colReplyEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton btnAddAndEdit;

        /// <summary>
        /// Only the components container is disposed here. Controls added to Controls are disposed
        /// by the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is not editable, and the navigator's append, edit and remove buttons are
        /// hidden, so rows change only through the separate editor. The id column shows no caption
        /// and is kept out of the customization form.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Normevex.dlgSelectContactManager));
            this.dataSetManagersList = new Normevex.Datasets.DataSetManagersList();
            this.managersListBindingSource = new BindingSource(this.components);
            this.managersListTableAdapter = new Normevex.Datasets.DataSetManagersListTableAdapters.ManagersListTableAdapter();
            this.tableAdapterManager = new Normevex.Datasets.DataSetManagersListTableAdapters.TableAdapterManager();
            this.managersListGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colManagerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReplyEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.btnAddAndEdit = new SimpleButton();
            this.dataSetManagersList.BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.managersListBindingSource).BeginInit();
            this.managersListGridControl.BeginInit();
            this.gridView1.BeginInit();
            base.SuspendLayout();
            this.dataSetManagersList.DataSetName = "DataSetManagersList";
            this.dataSetManagersList.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.managersListBindingSource.DataMember = "ManagersList";
            this.managersListBindingSource.DataSource = this.dataSetManagersList;
            this.managersListTableAdapter.ClearBeforeFill = true;
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.ManagersListTableAdapter = this.managersListTableAdapter;
            this.tableAdapterManager.UpdateOrder = Normevex.Datasets.DataSetManagersListTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            resources.ApplyResources(this.managersListGridControl, "managersListGridControl");
            this.managersListGridControl.DataSource = this.managersListBindingSource;
            this.managersListGridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("managersListGridControl.EmbeddedNavigator.AccessibleDescription");
            this.managersListGridControl.EmbeddedNavigator.AccessibleName = resources.GetString("managersListGridControl.EmbeddedNavigator.AccessibleName");
            this.managersListGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("managersListGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.managersListGridControl.EmbeddedNavigator.Anchor = ((AnchorStyles)(resources.GetObject("managersListGridControl.EmbeddedNavigator.Anchor")));
            this.managersListGridControl.EmbeddedNavigator.BackgroundImage = ((Image)(resources.GetObject("managersListGridControl.EmbeddedNavigator.BackgroundImage")));
            this.managersListGridControl.EmbeddedNavigator.BackgroundImageLayout = ((ImageLayout)(resources.GetObject("managersListGridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.managersListGridControl.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("managersListGridControl.EmbeddedNavigator.Buttons.Append.Hint");
            this.managersListGridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.managersListGridControl.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("managersListGridControl.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            this.managersListGridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.managersListGridControl.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("managersListGridControl.EmbeddedNavigator.Buttons.Edit.Hint");
            this.managersListGridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.managersListGridControl.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("managersListGridControl.EmbeddedNavigator.Buttons.EndEdit.Hint");
            this.managersListGridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.managersListGridControl.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("managersListGridControl.EmbeddedNavigator.Buttons.Remove.Hint");
            this.managersListGridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.managersListGridControl.EmbeddedNavigator.ImeMode = ((ImeMode)(resources.GetObject("managersListGridControl.EmbeddedNavigator.ImeMode")));
            this.managersListGridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("managersListGridControl.EmbeddedNavigator.TextLocation")));
            this.managersListGridControl.EmbeddedNavigator.ToolTip = resources.GetString("managersListGridControl.EmbeddedNavigator.ToolTip");
            this.managersListGridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("managersListGridControl.EmbeddedNavigator.ToolTipIconType")));
            this.managersListGridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("managersListGridControl.EmbeddedNavigator.ToolTipTitle");
            this.managersListGridControl.MainView = this.gridView1;
            this.managersListGridControl.Name = "managersListGridControl";
            this.managersListGridControl.UseEmbeddedNavigator = true;
            this.managersListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colManagerId, this.colFullName, this.colTelephone, this.colExtension, this.colMobile, this.colFromEmail, this.colReplyEmail, this.colIsActive });
            this.gridView1.GridControl = this.managersListGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            resources.ApplyResources(this.colManagerId, "colManagerId");
            this.colManagerId.FieldName = "ManagerId";
            this.colManagerId.Name = "colManagerId";
            this.colManagerId.OptionsColumn.ShowCaption = false;
            this.colManagerId.OptionsColumn.ShowInCustomizationForm = false;
            this.colManagerId.OptionsColumn.ShowInExpressionEditor = false;
            resources.ApplyResources(this.colFullName, "colFullName");
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            resources.ApplyResources(this.colTelephone, "colTelephone");
            this.colTelephone.FieldName = "Telephone";
            this.colTelephone.Name = "colTelephone";
            resources.ApplyResources(this.colExtension, "colExtension");
            this.colExtension.FieldName = "Extension";
            this.colExtension.Name = "colExtension";
            resources.ApplyResources(this.colMobile, "colMobile");
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            resources.ApplyResources(this.colFromEmail, "colFromEmail");
            this.colFromEmail.FieldName = "FromEmail";
            this.colFromEmail.Name = "colFromEmail";
            resources.ApplyResources(this.colReplyEmail, "colReplyEmail");
            this.colReplyEmail.FieldName = "ReplyEmail";
            this.colReplyEmail.Name = "colReplyEmail";
            resources.ApplyResources(this.colIsActive, "colIsActive");
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.DialogResult = DialogResult.OK;
            this.simpleButton1.Name = "simpleButton1";
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.DialogResult = DialogResult.Cancel;
            this.simpleButton2.Name = "simpleButton2";
            resources.ApplyResources(this.btnAddAndEdit, "btnAddAndEdit");
            this.btnAddAndEdit.Name = "btnAddAndEdit";
            this.btnAddAndEdit.Click += new EventHandler(this.btnAddAndEdit_Click);
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.btnAddAndEdit);
            base.Controls.Add(this.simpleButton2);
            base.Controls.Add(this.simpleButton1);
            base.Controls.Add(this.managersListGridControl);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "dlgSelectContactManager";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.dataSetManagersList.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.managersListBindingSource).EndInit();
            this.managersListGridControl.EndInit();
            this.gridView1.EndInit();
            base.ResumeLayout(false);
        }

        public dlgSelectContactManager() {
            this.InitializeComponent();
        }

        protected override void OnShown(EventArgs e) {
            base.OnShown(e);
            // Loading in OnShown rather than the constructor lets the dialog appear before the
            // query runs.
            this.LoadContactManagerList();
        }

        /// <summary>
        /// Empty string when no row is focused, e.g. when the load failed or the list is empty.
        /// Display text of the hidden id column, so the caller gets a string, not the typed id.
        /// </summary>
        public string managerId { get { return gridView1.GetFocusedRowCellDisplayText(colManagerId); } }

        private void LoadContactManagerList()
        {
            try
            {
                // The adapter's designer connection is replaced by the one in the settings on
                // every load.
                managersListTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                // Because the connection is opened explicitly, Fill leaves it open afterwards,
                // which is why it is closed in the finally block.
                managersListTableAdapter.Connection.Open();
                // ClearBeforeFill is set, so a reload after the editor replaces the rows instead
                // of appending duplicates.
                managersListTableAdapter.Fill(dataSetManagersList.ManagersList);
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so the dialog stays open after a failed
                // load.
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {

                if (managersListTableAdapter.Connection != null)
                {
                    // Closed in finally so the next reload can open it again.
                    managersListTableAdapter.Connection.Close();
                }
            }
        }

        private void btnAddAndEdit_Click(object sender, EventArgs e)
        {
            // The using block disposes the editor once its modal loop ends, and its dialog result
            // is ignored.
            using (dlgManagersList form = new dlgManagersList()) {
                form.ShowDialog(this);
            }
            // Reloads after the editor closes, whatever its result, so edits show in the list.
            LoadContactManagerList();
        }
    }
}
