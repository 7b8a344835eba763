using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Normevex.Datasets;
using Normevex.Datasets.DataSetYourEmailAddressesTableAdapters;

namespace Normevex
{
    /// <summary>
    /// Adds, edits and deletes the sender addresses (YourEmailAddresses) in a grid; OK saves the
    /// changes. Editing needs the AddAndEditSenderEmails permission.
    /// </summary>
    public class dlgUserEmailAddressForSenderInfo : XtraForm
    {
        readonly DataSetYourEmailAddresses dataSetYourEmailAddresses = new DataSetYourEmailAddresses();
        readonly YourEmailAddressesTableAdapter yourEmailAddressesTableAdapter = new YourEmailAddressesTableAdapter();
        readonly TableAdapterManager tableAdapterManager = new TableAdapterManager();
        readonly GridView gridView1 = new GridView();

        public dlgUserEmailAddressForSenderInfo()
        {
            tableAdapterManager.YourEmailAddressesTableAdapter = yourEmailAddressesTableAdapter;
            dataSetYourEmailAddresses.YourEmailAddresses.TableNewRow += delegate (object sender, DataTableNewRowEventArgs e) { e.Row["EmailId"] = Guid.NewGuid(); };
            string[] fields = { "FullName", "EmailAddress", "UseNameForDisplayName" };
            string[] captions = { "Full Name", "E-Mail Address", "Use the name as display name" };
            GridColumn[] columns = new GridColumn[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                columns[i] = new GridColumn { FieldName = fields[i], Caption = captions[i], VisibleIndex = i };
            }
            gridView1.Columns.AddRange(columns);
            gridView1.OptionsBehavior.Editable = SecurityLevelStaticVariable.AddAndEditSenderEmails;
            GridControl emailsGridControl = new GridControl();
            emailsGridControl.Dock = DockStyle.Fill;
            // Added first: the grid binds through the form's BindingContext.
            Controls.Add(emailsGridControl);
            emailsGridControl.MainView = gridView1;
            emailsGridControl.DataSource = dataSetYourEmailAddresses;
            emailsGridControl.DataMember = "YourEmailAddresses";
            emailsGridControl.UseEmbeddedNavigator = true;
            emailsGridControl.EmbeddedNavigator.Buttons.Append.Enabled = SecurityLevelStaticVariable.AddAndEditSenderEmails;
            emailsGridControl.EmbeddedNavigator.Buttons.Remove.Enabled = SecurityLevelStaticVariable.AddAndEditSenderEmails;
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
            ClientSize = new System.Drawing.Size(560, 320);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                yourEmailAddressesTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                yourEmailAddressesTableAdapter.Fill(dataSetYourEmailAddresses.YourEmailAddresses);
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
                tableAdapterManager.UpdateAll(dataSetYourEmailAddresses);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
