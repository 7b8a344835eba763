using System.ComponentModel;

namespace Normevex.Datasets.DataSetSMTPServerSettingTableAdapters
{
    [DesignerCategory("code")]
    public class SMTPServersSettingTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// With no fill clause, Fill reads every row with no ORDER BY.
        /// </summary>
        public SMTPServersSettingTableAdapter() : base("SMTPServersSetting")
        {
        }
    }

    [DesignerCategory("code")]
    public class TableAdapterManager : TableAdapterManagerBase
    {
        public SMTPServersSettingTableAdapter SMTPServersSettingTableAdapter { get; set; }

        protected override TableAdapterBase Adapter
        {
            get { return SMTPServersSettingTableAdapter; }
        }

        /// <summary>
        /// This saves only the "SMTPServersSetting" table and returns 0 when nothing changed.
        /// </summary>
        public virtual int UpdateAll(DataSetSMTPServerSetting dataSet)
        {
            return SaveAll(dataSet);
        }
    }
}
