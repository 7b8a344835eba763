using System.ComponentModel;

namespace Normevex.Datasets.DataSetGroupsTableAdapters
{
    [DesignerCategory("code")]
    public class ContactByGroupTableAdapter : TableAdapterBase
    {
        public ContactByGroupTableAdapter() : base("ContactByGroup")
        {
        }

        public virtual int FillByEmailAddress(DataSetGroups.ContactByGroupDataTable dataTable, string EmailAddress)
        {
            // The clause replaces any default, so these memberships are sorted by GroupName.
            return FillBy(dataTable, "WHERE EmailAddress = @EmailAddress ORDER BY GroupName", "@EmailAddress", EmailAddress);
        }

        /// <summary>
        /// This deletes the address from every group in one statement, bypassing any filled
        /// DataTable. It returns the rows deleted, which is 0 when the address is in no group.
        /// </summary>
        public virtual int DeleteByEmailAddress(string EmailAddress)
        {
            return NonQuery("DELETE FROM ContactByGroup WHERE EmailAddress = @EmailAddress", "@EmailAddress", EmailAddress);
        }
    }

    [DesignerCategory("code")]
    public class TableAdapterManager : TableAdapterManagerBase
    {
        public ContactByGroupTableAdapter ContactByGroupTableAdapter { get; set; }

        protected override TableAdapterBase Adapter
        {
            get { return ContactByGroupTableAdapter; }
        }

        public virtual int UpdateAll(DataSetGroups dataSet)
        {
            return SaveAll(dataSet);
        }
    }
}
