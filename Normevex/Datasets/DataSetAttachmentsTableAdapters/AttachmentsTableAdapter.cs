using System;
using System.ComponentModel;

namespace Normevex.Datasets.DataSetAttachmentsTableAdapters
{
    [DesignerCategory("code")]
    public class AttachmentsTableAdapter : TableAdapterBase
    {
        public AttachmentsTableAdapter() : base("Attachments")
        {
        }

        public virtual int FillByMessageId(DataSetAttachments.AttachmentsDataTable dataTable, Guid MessageId)
        {
            // The id goes in as the @MessageId parameter, not into the SQL text.
            return FillBy(dataTable, "WHERE MessageId = @MessageId", "@MessageId", MessageId);
        }
    }

    [DesignerCategory("code")]
    public class TableAdapterManager : TableAdapterManagerBase
    {
        public AttachmentsTableAdapter AttachmentsTableAdapter { get; set; }

        /// <summary>
        /// UpdateAll saves through this one adapter, which has to be set first.
        /// </summary>
        protected override TableAdapterBase Adapter
        {
            get { return AttachmentsTableAdapter; }
        }

        public virtual int UpdateAll(DataSetAttachments dataSet)
        {
            return SaveAll(dataSet);
        }
    }
}
