using System.ComponentModel;

namespace Normevex.Datasets.DataSetPickDirectoriesTableAdapters
{
    [DesignerCategory("code")]
    public class PickDirectoriesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// With no fill clause, Fill reads every row with no ORDER BY.
        /// </summary>
        public PickDirectoriesTableAdapter() : base("PickDirectories")
        {
        }
    }

    [DesignerCategory("code")]
    public class TableAdapterManager : TableAdapterManagerBase
    {
        public PickDirectoriesTableAdapter PickDirectoriesTableAdapter { get; set; }

        protected override TableAdapterBase Adapter
        {
            get { return PickDirectoriesTableAdapter; }
        }

        /// <summary>
        /// This saves only the "PickDirectories" table and returns 0 when nothing changed.
        /// </summary>
        public virtual int UpdateAll(DataSetPickDirectories dataSet)
        {
            return SaveAll(dataSet);
        }
    }
}
