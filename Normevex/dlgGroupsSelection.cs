using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Normevex.Datasets;
using Normevex.Datasets.DataSetContactGroupTableAdapters;

namespace Normevex
{
    /// <summary>
    /// Lets the user tick contact groups; GetCheckedGroups gives them as "GroupId,GroupName" joined by ';'.
    /// </summary>
    public class dlgGroupsSelection : XtraForm
    {
        readonly DataSetContactGroup dataSetContactGroup = new DataSetContactGroup();
        readonly CheckedListBoxControl checkedListBoxGroups = new CheckedListBoxControl();

        public dlgGroupsSelection()
        {
            LabelControl lblGroups = new LabelControl();
            lblGroups.Text = "Groups:";
            lblGroups.Dock = DockStyle.Top;
            checkedListBoxGroups.CheckOnClick = true;
            checkedListBoxGroups.Dock = DockStyle.Fill;
            SimpleButton btnOk = new SimpleButton();
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Dock = DockStyle.Bottom;
            SimpleButton btnCancel = new SimpleButton();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Dock = DockStyle.Bottom;
            Controls.Add(checkedListBoxGroups);
            Controls.Add(lblGroups);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 320);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            using (ContactGroupTableAdapter adapter = new ContactGroupTableAdapter())
            {
                try
                {
                    // The connection string must be set before Fill. On a load error the message
                    // is shown and the dialog opens with an empty list.
                    adapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                    adapter.Fill(dataSetContactGroup.ContactGroup);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Bound after the fill, so the list shows whatever rows were loaded.
            checkedListBoxGroups.DataSource = dataSetContactGroup.ContactGroup;
            checkedListBoxGroups.DisplayMember = "GroupName";
            checkedListBoxGroups.ValueMember = "GroupId";
        }

        public string GetCheckedGroups()
        {
            List<string> groups = new List<string>();
            foreach (DataRowView drv in checkedListBoxGroups.CheckedItems)
            {
                // Gives e.g. "3,Customers". The import wizard splits the result on ';' and then on
                // ',' and reads the first two parts.
                groups.Add(drv.Row["GroupId"] + "," + drv.Row["GroupName"]);
            }
            // With nothing ticked, the result is an empty string.
            return string.Join(";", groups.ToArray());
        }
    }
}
