using System.Drawing;
using Normevex.Datasets;
using Normevex.Datasets.DataSetManagersListTableAdapters;

namespace Normevex
{
    /// <summary>
    /// Adds, edits and deletes the contact managers (ManagersList) in a grid; OK saves the changes.
    /// </summary>
    public class dlgManagersList : dlgTableEdit
    {
        readonly DataSetManagersList dataSetManagersList;
        readonly ManagersListTableAdapter managersListTableAdapter = new ManagersListTableAdapter();
        readonly TableAdapterManager tableAdapterManager = new TableAdapterManager();

        public dlgManagersList() : this(new DataSetManagersList()) { }

        /// <summary>
        /// The private constructor lets one dataset both feed the base grid and serve Fill and
        /// UpdateAll. Editing is always allowed here.
        /// </summary>
        dlgManagersList(DataSetManagersList dataSet)
            : base(dataSet.ManagersList, "ManagerId",
                new[] { "FullName", "FistName", "LastName", "Telephone", "Extension", "Mobile", "FromEmail", "ReplyEmail", "IsActive" },
                new[] { "Full Name", "First Name", "Last Name", "Telephone", "Extension", "Mobile", "From E-Mail", "Reply E-Mail", "Active" },
                true, new Size(760, 360))
        {
            dataSetManagersList = dataSet;
            // UpdateAll saves only through adapters set on the manager, so this must be in place
            // before SaveTable runs.
            tableAdapterManager.ManagersListTableAdapter = managersListTableAdapter;
        }

        protected override void FillTable()
        {
            // The connection string is read at each fill, so a changed setting takes effect the
            // next time the dialog loads.
            managersListTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
            managersListTableAdapter.Fill(dataSetManagersList.ManagersList);
        }

        protected override void SaveTable()
        {
            tableAdapterManager.UpdateAll(dataSetManagersList);
        }
    }
}
