using System.ComponentModel;

namespace Normevex.Datasets.DataSetAdvanceSettingsTableAdapters
{
    /// <summary>
    /// Everything beyond the table name comes from TableAdapterBase.
    /// </summary>
    [DesignerCategory("code")]
    public class AdvanceSettingsTableAdapter : TableAdapterBase
    {
        public AdvanceSettingsTableAdapter() : base("AdvanceSettings")
        {
        }
    }
}
