using System.ComponentModel;

namespace Normevex.Datasets.DataSetDefaultEmailLayoutTableAdapters
{
    [DesignerCategory("code")]
    public class DefaultEmailLayoutTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Fill returns the layouts ordered by LayoutId.
        /// </summary>
        public DefaultEmailLayoutTableAdapter() : base("DefaultEmailLayout", "ORDER BY LayoutId")
        {
        }
    }

    [DesignerCategory("code")]
    public class TableAdapterManager : TableAdapterManagerBase
    {
        public DefaultEmailLayoutTableAdapter DefaultEmailLayoutTableAdapter { get; set; }

        protected override TableAdapterBase Adapter
        {
            get { return DefaultEmailLayoutTableAdapter; }
        }

        /// <summary>
        /// Only the DataSet table named "DefaultEmailLayout" is saved. Other tables in the DataSet
        /// are ignored.
        /// </summary>
        public virtual int UpdateAll(DataSetDefaultEmailLayout dataSet)
        {
            return SaveAll(dataSet);
        }
    }
}
