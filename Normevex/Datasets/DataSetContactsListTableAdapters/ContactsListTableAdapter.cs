using System;
using System.ComponentModel;
using System.Data;

namespace Normevex.Datasets.DataSetContactsListTableAdapters
{
    [DesignerCategory("code")]
    public class ContactsListTableAdapter : TableAdapterBase
    {
        public ContactsListTableAdapter() : base("ContactsList")
        {
        }

        /// <summary>The sending list: every contact that is not blacklisted.</summary>
        public override int Fill(DataTable dataTable)
        {
            // This overrides the base Fill, which has no default clause here. false is sent as a
            // parameter value, so blacklisted contacts never appear in the sending list.
            return FillBy(dataTable, "WHERE IsBlackListed = @IsBlackListed ORDER BY EmailAddress", "@IsBlackListed", false);
        }

        public virtual int FillByEmailAddress(DataSetContactsList.ContactsListDataTable dataTable, string EmailAddress)
        {
            return FillBy(dataTable, "WHERE EmailAddress = @EmailAddress", "@EmailAddress", EmailAddress);
        }

        public virtual int FillByIsBlackListed(DataSetContactsList.ContactsListDataTable dataTable, bool IsBlackListed)
        {
            return FillBy(dataTable, "WHERE IsBlackListed = @IsBlackListed ORDER BY EmailAddress", "@IsBlackListed", IsBlackListed);
        }

        public virtual int FillByIsForTestOnly(DataSetContactsList.ContactsListDataTable dataTable, bool IsForTestOnly)
        {
            return FillBy(dataTable, "WHERE IsForTestOnly = @IsForTestOnly ORDER BY EmailAddress", "@IsForTestOnly", IsForTestOnly);
        }

        /// <summary>
        /// Both filters apply together. A null ManagerId would be sent as DBNull, and "= NULL"
        /// matches no row, so contacts with no manager never come back here.
        /// </summary>
        public virtual int FillByManagerId(DataSetContactsList.ContactsListDataTable dataTable, bool IsBlackListed, Guid ManagerId)
        {
            return FillBy(dataTable, "WHERE IsBlackListed = @IsBlackListed AND ManagerId = @ManagerId ORDER BY EmailAddress",
                "@IsBlackListed", IsBlackListed, "@ManagerId", ManagerId);
        }

        /// <summary>One page of the whole list: count rows from the zero-based row offset.</summary>
        public virtual int FillByTOP(DataSetContactsList.ContactsListDataTable dataTable, int offset, int count)
        {
            // This pages over every contact, blacklisted or not. Example: offset 40 and count 20
            // give the 41st to 60th addresses in EmailAddress order.
            return FillBy(dataTable, "ORDER BY EmailAddress LIMIT @count OFFSET @offset", "@count", count, "@offset", offset);
        }

        public virtual int? ScalarQueryEmailExist(string EmailAddress)
        {
            // COUNT(*) always yields a number, so this returns 0 rather than null when the address
            // is absent.
            return ScalarQuery("SELECT COUNT(*) FROM ContactsList WHERE EmailAddress = @EmailAddress", "@EmailAddress", EmailAddress);
        }

        /// <summary>
        /// This counts rows whose flag equals the argument. Pass false for the size of the sending
        /// list, or true for the blacklist.
        /// </summary>
        public virtual int? ScalarQueryTotalContactsWioutBlackList(bool IsBlackListed)
        {
            return ScalarQuery("SELECT COUNT(*) FROM ContactsList WHERE IsBlackListed = @IsBlackListed", "@IsBlackListed", IsBlackListed);
        }
    }

    [DesignerCategory("code")]
    public class TableAdapterManager : TableAdapterManagerBase
    {
        public ContactsListTableAdapter ContactsListTableAdapter { get; set; }

        /// <summary>Set to null by the designers; the DataSet has no second table to save.</summary>
        public ContactsListTableAdapter ContactsList1TableAdapter { get; set; }

        /// <summary>
        /// Only ContactsListTableAdapter is used for saving. ContactsList1TableAdapter is never
        /// read here.
        /// </summary>
        protected override TableAdapterBase Adapter
        {
            get { return ContactsListTableAdapter; }
        }

        /// <summary>
        /// This returns 0 without touching the database when the DataSet has no pending changes.
        /// </summary>
        public virtual int UpdateAll(DataSetContactsList dataSet)
        {
            return SaveAll(dataSet);
        }
    }
}
