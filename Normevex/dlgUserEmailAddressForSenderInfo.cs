using System.Drawing;
using Normevex.Datasets;
using Normevex.Datasets.DataSetYourEmailAddressesTableAdapters;

namespace Normevex
{
    /// <summary>
    /// Adds, edits and deletes the sender addresses (YourEmailAddresses) in a grid; OK saves the
    /// changes. Editing needs the AddAndEditSenderEmails permission.
    /// </summary>
    public class dlgUserEmailAddressForSenderInfo : dlgTableEdit
    {
        readonly DataSetYourEmailAddresses dataSetYourEmailAddresses;
        readonly YourEmailAddressesTableAdapter yourEmailAddressesTableAdapter = new YourEmailAddressesTableAdapter();
        readonly TableAdapterManager tableAdapterManager = new TableAdapterManager();

        public dlgUserEmailAddressForSenderInfo() : this(new DataSetYourEmailAddresses()) { }

        /// <summary>
        /// The permission is read once when the dialog is built; without it the grid is view-only
        /// and the navigator cannot add or remove rows.
        /// </summary>
        dlgUserEmailAddressForSenderInfo(DataSetYourEmailAddresses dataSet)
            : base(dataSet.YourEmailAddresses, "EmailId",
                new[] { "FullName", "EmailAddress", "UseNameForDisplayName" },
                new[] { "Full Name", "E-Mail Address", "Use the name as display name" },
                SecurityLevelStaticVariable.AddAndEditSenderEmails, new Size(560, 320))
        {
            dataSetYourEmailAddresses = dataSet;
            // UpdateAll saves only through adapters set on the manager, so this must be in place
            // before SaveTable runs.
            tableAdapterManager.YourEmailAddressesTableAdapter = yourEmailAddressesTableAdapter;
        }

        protected override void FillTable()
        {
            // The connection string is read at each fill, so a changed setting applies the next
            // time the dialog loads.
            yourEmailAddressesTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
            yourEmailAddressesTableAdapter.Fill(dataSetYourEmailAddresses.YourEmailAddresses);
        }

        protected override void SaveTable()
        {
            tableAdapterManager.UpdateAll(dataSetYourEmailAddresses);
        }
    }
}
