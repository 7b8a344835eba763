using System;
using System.ComponentModel;

namespace Normevex.Datasets.DataSetContactListFieldsNamesTableAdapters
{
    [DesignerCategory("code")]
    public class ContactListFieldsNamesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Fill orders rows by LanguageId. The base class appends this clause after "SELECT columns
        /// FROM [ContactListFieldsNames]".
        /// </summary>
        public ContactListFieldsNamesTableAdapter() : base("ContactListFieldsNames", "ORDER BY LanguageId")
        {
        }

        /// <summary>
        /// The WHERE clause replaces the default clause, so these rows come back with no ORDER BY.
        /// </summary>
        public virtual int FillByFieldId(DataSetContactListFieldsNames.ContactListFieldsNamesDataTable dataTable, Guid FieldId)
        {
            return FillBy(dataTable, "WHERE FieldId = @FieldId", "@FieldId", FieldId);
        }
    }

    [DesignerCategory("code")]
    public class TableAdapterManager : TableAdapterManagerBase
    {
        public ContactListFieldsNamesTableAdapter ContactListFieldsNamesTableAdapter { get; set; }

        protected override TableAdapterBase Adapter
        {
            get { return ContactListFieldsNamesTableAdapter; }
        }

        public virtual int UpdateAll(DataSetContactListFieldsNames dataSet)
        {
            return SaveAll(dataSet);
        }
    }
}
