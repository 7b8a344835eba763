using System;
using System.ComponentModel;
using System.Data.SqlServerCe;

namespace Normevex.Datasets.DataSetSubcriptionsSettingTableAdapters
{
    /// <summary>Saves DataSetSubcriptionsSetting through its SubscriptionsSettingTableAdapter.</summary>
    [DesignerCategory("code")]
    public class TableAdapterManager : Component
    {
        public enum UpdateOrderOption
        {
            InsertUpdateDelete = 0,
            UpdateInsertDelete = 1,
        }

        public UpdateOrderOption UpdateOrder { get; set; }

        public bool BackupDataSetBeforeUpdate { get; set; }

        public SubscriptionsSettingTableAdapter SubscriptionsSettingTableAdapter { get; set; }

        internal SqlCeConnection Connection
        {
            // This is null until SubscriptionsSettingTableAdapter is assigned.
            get { return SubscriptionsSettingTableAdapter == null ? null : SubscriptionsSettingTableAdapter.Connection; }
        }

        public virtual int UpdateAll(DataSetSubcriptionsSetting dataSet)
        {
            if (dataSet == null)
            {
                throw new ArgumentNullException("dataSet");
            }
            // With no pending changes this returns 0 without needing an adapter. With changes and
            // no adapter assigned, it throws NullReferenceException.
            return dataSet.HasChanges() ? SubscriptionsSettingTableAdapter.Update(dataSet) : 0;
        }
    }
}
