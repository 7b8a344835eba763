using System;
using System.ComponentModel;

namespace Normevex.Datasets.DataSetManagersListTableAdapters
{
    [DesignerCategory("code")]
    public class ManagersListTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Fill orders managers by FullName.
        /// </summary>
        public ManagersListTableAdapter() : base("ManagersList", "ORDER BY FullName")
        {
        }

        /// <summary>
        /// The WHERE clause replaces the default ORDER BY rather than being added to it. A
        /// Guid.Empty id is sent as a normal value.
        /// </summary>
        public virtual int FillByManagerId(DataSetManagersList.ManagersListDataTable dataTable, Guid ManagerId)
        {
            return FillBy(dataTable, "WHERE ManagerId = @ManagerId", "@ManagerId", ManagerId);
        }
    }

    [DesignerCategory("code")]
    public class TableAdapterManager : TableAdapterManagerBase
    {
        public ManagersListTableAdapter ManagersListTableAdapter { get; set; }

        protected override TableAdapterBase Adapter
        {
            get { return ManagersListTableAdapter; }
        }

        public virtual int UpdateAll(DataSetManagersList dataSet)
        {
            return SaveAll(dataSet);
        }
    }
}
