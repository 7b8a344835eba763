using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Normevex.Datasets;
using Normevex.Datasets.DataSetManagersListTableAdapters;

namespace Normevex
{
    /// <summary>
    /// Adds, edits and deletes the contact managers (ManagersList) in a grid; OK saves the changes.
    /// </summary>
    public class dlgManagersList : XtraForm
    {
        readonly DataSetManagersList dataSetManagersList = new DataSetManagersList();
        readonly ManagersListTableAdapter managersListTableAdapter = new ManagersListTableAdapter();
        readonly TableAdapterManager tableAdapterManager = new TableAdapterManager();
        readonly GridView gridView1 = new GridView();

        public dlgManagersList()
        {
            tableAdapterManager.ManagersListTableAdapter = managersListTableAdapter;
            dataSetManagersList.ManagersList.TableNewRow += delegate (object sender, DataTableNewRowEventArgs e) { e.Row["ManagerId"] = Guid.NewGuid(); };
            string[] fields = { "FullName", "FistName", "LastName", "Telephone", "Extension", "Mobile", "FromEmail", "ReplyEmail", "IsActive" };
            string[] captions = { "Full Name", "First Name", "Last Name", "Telephone", "Extension", "Mobile", "From E-Mail", "Reply E-Mail", "Active" };
            GridColumn[] columns = new GridColumn[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                columns[i] = new GridColumn { FieldName = fields[i], Caption = captions[i], VisibleIndex = i };
            }
            gridView1.Columns.AddRange(columns);
            GridControl managersListGridControl = new GridControl();
            managersListGridControl.Dock = DockStyle.Fill;
            // Added first: the grid binds through the form's BindingContext.
            Controls.Add(managersListGridControl);
            managersListGridControl.MainView = gridView1;
            managersListGridControl.DataSource = dataSetManagersList;
            managersListGridControl.DataMember = "ManagersList";
            managersListGridControl.UseEmbeddedNavigator = true;
            SimpleButton btnOk = new SimpleButton();
            btnOk.Text = "OK";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Click += btnOk_Click;
            SimpleButton btnCancel = new SimpleButton();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Dock = DockStyle.Bottom;
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            Text = Application.ProductName;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(760, 360);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                managersListTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                managersListTableAdapter.Fill(dataSetManagersList.ManagersList);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                gridView1.UpdateCurrentRow();
                tableAdapterManager.UpdateAll(dataSetManagersList);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
