using System.ComponentModel;

namespace Normevex.Datasets.DataSetContactGroupTableAdapters
{
    [DesignerCategory("code")]
    public class ContactGroupTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Rows come ordered by GroupName.
        /// </summary>
        public ContactGroupTableAdapter() : base("ContactGroup", "ORDER BY GroupName")
        {
        }
    }

    [DesignerCategory("code")]
    public class TableAdapterManager : TableAdapterManagerBase
    {
        public ContactGroupTableAdapter ContactGroupTableAdapter { get; set; }

        protected override TableAdapterBase Adapter
        {
            // UpdateAll saves through this one adapter, which has to be set first.
            get { return ContactGroupTableAdapter; }
        }

        public virtual int UpdateAll(DataSetContactGroup dataSet)
        {
            return SaveAll(dataSet);
        }
    }
}
