using System;
using System.ComponentModel;

namespace Normevex.Datasets.DataSetSecurityLevelTableAdapters
{
    [DesignerCategory("code")]
    public class SecurityLevelTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Fill orders the levels by SecurityGroupName.
        /// </summary>
        public SecurityLevelTableAdapter() : base("SecurityLevel", "ORDER BY SecurityGroupName")
        {
        }

        /// <summary>
        /// This clause replaces the default ORDER BY. The id is sent as a UniqueIdentifier
        /// parameter, so it is compared as a Guid, not as text.
        /// </summary>
        public virtual int FillBySecurityLevelId(DataSetSecurityLevel.SecurityLevelDataTable dataTable, Guid SecurityLevelId)
        {
            return FillBy(dataTable, "WHERE SecurityLevelId = @SecurityLevelId", "@SecurityLevelId", SecurityLevelId);
        }
    }

    [DesignerCategory("code")]
    public class TableAdapterManager : TableAdapterManagerBase
    {
        public SecurityLevelTableAdapter SecurityLevelTableAdapter { get; set; }

        protected override TableAdapterBase Adapter
        {
            get { return SecurityLevelTableAdapter; }
        }

        public virtual int UpdateAll(DataSetSecurityLevel dataSet)
        {
            return SaveAll(dataSet);
        }
    }
}
