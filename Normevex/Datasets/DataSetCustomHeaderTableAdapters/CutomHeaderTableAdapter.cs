using System.ComponentModel;

namespace Normevex.Datasets.DataSetCustomHeaderTableAdapters
{
    [DesignerCategory("code")]
    public class CutomHeaderTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// With no fill clause, Fill reads every row in table order.
        /// </summary>
        public CutomHeaderTableAdapter() : base("CutomHeader")
        {
        }
    }
}
