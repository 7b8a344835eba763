using System.ComponentModel;

namespace Normevex.Datasets.DataSetMessageToSendTableAdapters
{
    [DesignerCategory("code")]
    public class MessageToSendTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// With no fill clause, Fill reads every row with no ORDER BY.
        /// </summary>
        public MessageToSendTableAdapter() : base("MessageToSend")
        {
        }
    }

    [DesignerCategory("code")]
    public class TableAdapterManager : TableAdapterManagerBase
    {
        public MessageToSendTableAdapter MessageToSendTableAdapter { get; set; }

        protected override TableAdapterBase Adapter
        {
            get { return MessageToSendTableAdapter; }
        }

        /// <summary>
        /// This saves only the "MessageToSend" table and returns 0 when nothing changed.
        /// </summary>
        public virtual int UpdateAll(DataSetMessageToSend dataSet)
        {
            return SaveAll(dataSet);
        }
    }
}
