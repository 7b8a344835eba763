using System.ComponentModel;

namespace Normevex.Datasets.DataSetYourEmailAddressesTableAdapters
{
    [DesignerCategory("code")]
    public class YourEmailAddressesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Fill orders the addresses by EmailAddress.
        /// </summary>
        public YourEmailAddressesTableAdapter() : base("YourEmailAddresses", "ORDER BY EmailAddress")
        {
        }
    }

    [DesignerCategory("code")]
    public class TableAdapterManager : TableAdapterManagerBase
    {
        public YourEmailAddressesTableAdapter YourEmailAddressesTableAdapter { get; set; }

        protected override TableAdapterBase Adapter
        {
            get { return YourEmailAddressesTableAdapter; }
        }

        /// <summary>
        /// This saves only the "YourEmailAddresses" table and returns 0 when nothing changed.
        /// </summary>
        public virtual int UpdateAll(DataSetYourEmailAddresses dataSet)
        {
            return SaveAll(dataSet);
        }
    }
}
