using System;
using System.IO;
using LansaLorActivationLib;
using Normevex;
using Normevex.Datasets;
using Normevex.Datasets.DataSetContactGroupTableAdapters;
using Normevex.Datasets.DataSetContactsListTableAdapters;
using Normevex.Datasets.DataSetUserListTableAdapters;
using Normevex.Properties;
using Xunit;

namespace Normevex.Tests
{
    // Each test works on its own copy of the database the build makes from the shipped script.
    [Collection("Database")]
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// A fresh copy per test instance, so changes never reach another test.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bex");

        public DatabaseTests()
        {
            // The build places the shipped database under the output folder; each test starts from
            // its rows.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Databases", "LansaLorDB.bex"), file);
            // The table adapters read this setting, so pointing it at the copy redirects all of
            // them.
            Settings.Default.ConnectionStringBulkemailsDB = "Data Source=" + file + ";Password=;Max Database Size=4000";
        }

        public void Dispose()
        {
            File.Delete(file);
        }

        [Fact]
        public void ShippedDatabaseHasEveryTableAndTheRowsTheCodeExpects()
        {
            DataSetAdvanceSettings advance = new DataSetAdvanceSettings();
            // The shipped database must hold exactly one settings row, with SendingMethod 0 and
            // 100 messages per block.
            Assert.Equal(1, new Datasets.DataSetAdvanceSettingsTableAdapters.AdvanceSettingsTableAdapter().Fill(advance.AdvanceSettings));
            // Unboxing with (byte) throws unless the column really holds a byte, so this also
            // checks the column type.
            Assert.Equal((byte)0, (byte)advance.AdvanceSettings.Rows[0]["SendingMethod"]);
            Assert.Equal(100, advance.AdvanceSettings[0].TotalMSGGenerationPerBlock);
            Assert.Equal(1, new Datasets.DataSetMessageToSendTableAdapters.MessageToSendTableAdapter().Fill(new DataSetMessageToSend().MessageToSend));
            DataSetUserList users = new DataSetUserList();
            Assert.Equal(1, new UserListTableAdapter().Fill(users.UserList));
            Assert.Equal("admin", users.UserList[0].UserName);
            DataSetSecurityLevel levels = new DataSetSecurityLevel();
            // The admin user's level must exist in SecurityLevel.
            Assert.Equal(1, new Datasets.DataSetSecurityLevelTableAdapters.SecurityLevelTableAdapter().FillBySecurityLevelId(levels.SecurityLevel, users.UserList[0].SecurityLevelId));
            // Every right of that level is granted. Values that are not booleans pass, since they
            // never equal false.
            Assert.All(levels.SecurityLevel[0].ItemArray, v => Assert.NotEqual(false, v));
            DataSetContactListFieldsNames names = new DataSetContactListFieldsNames();
            // These two field-name rows are looked up by fixed ids, so both must ship.
            Assert.Equal(1, new Datasets.DataSetContactListFieldsNamesTableAdapters.ContactListFieldsNamesTableAdapter().FillByFieldId(names.ContactListFieldsNames, new Guid("ed9812e4-eec6-47dc-a008-810f7bdfd9a7")));
            Assert.Equal(1, new Datasets.DataSetContactListFieldsNamesTableAdapters.ContactListFieldsNamesTableAdapter().FillByFieldId(names.ContactListFieldsNames, new Guid("1fa1d717-9d86-4cde-b034-313ba59ef1b1")));
            // Four default layouts ship.
            Assert.Equal(4, new Datasets.DataSetDefaultEmailLayoutTableAdapters.DefaultEmailLayoutTableAdapter().Fill(new DataSetDefaultEmailLayout().DefaultEmailLayout));
            // The other tables: each select names every column of its typed table.
            Assert.Equal(0, new ContactsListTableAdapter().Fill(new DataSetContactsList().ContactsList));
            Assert.Equal(0, new ContactGroupTableAdapter().Fill(new DataSetContactGroup().ContactGroup));
            Assert.Equal(0, new Datasets.DataSetGroupsTableAdapters.ContactByGroupTableAdapter().Fill(new DataSetGroups().ContactByGroup));
            Assert.Equal(0, new Datasets.DataSetManagersListTableAdapters.ManagersListTableAdapter().Fill(new DataSetManagersList().ManagersList));
            Assert.Equal(0, new Datasets.DataSetAttachmentsTableAdapters.AttachmentsTableAdapter().Fill(new DataSetAttachments().Attachments));
            Assert.Equal(0, new Datasets.DataSetYourEmailAddressesTableAdapters.YourEmailAddressesTableAdapter().Fill(new DataSetYourEmailAddresses().YourEmailAddresses));
            Assert.Equal(0, new Datasets.DataSetPickDirectoriesTableAdapters.PickDirectoriesTableAdapter().Fill(new DataSetPickDirectories().PickDirectories));
            Assert.Equal(0, new Datasets.DataSetCustomHeaderTableAdapters.CutomHeaderTableAdapter().Fill(new DataSetCustomHeader().CutomHeader));
            Assert.Equal(0, new Datasets.DataSetSMTPServerSettingTableAdapters.SMTPServersSettingTableAdapter().Fill(new DataSetSMTPServerSetting().SMTPServersSetting));
            Assert.Equal(0, new Datasets.DataSetSubcriptionsSettingTableAdapters.SubscriptionsSettingTableAdapter().Fill(new DataSetSubcriptionsSetting().SubscriptionsSetting));
        }

        [Fact]
        public void AdapterUpdateInsertsChangesAndDeletesRows()
        {
            DataSetContactGroup groups = new DataSetContactGroup();
            ContactGroupTableAdapter adapter = new ContactGroupTableAdapter();
            // The manager has only the group adapter, which is all this dataset needs; UpdateAll
            // returns the rows written, 1.
            var manager = new Datasets.DataSetContactGroupTableAdapters.TableAdapterManager { ContactGroupTableAdapter = adapter };
            Guid id = Guid.NewGuid();
            groups.ContactGroup.AddContactGroupRow(id, "Clients", "", DateTime.Now);
            Assert.Equal(1, manager.UpdateAll(groups));

            // A second dataset edits the row, and refilling the first shows that the change
            // reached the file.
            DataSetContactGroup read = new DataSetContactGroup();
            adapter.Fill(read.ContactGroup);
            read.ContactGroup.FindByGroupId(id).GroupName = "Customers";
            Assert.Equal(1, adapter.Update(read.ContactGroup));
            adapter.Fill(groups.ContactGroup);
            Assert.Equal("Customers", groups.ContactGroup.FindByGroupId(id).GroupName);

            // Delete only marks the row; Update sends the delete, and the refill then finds no
            // rows.
            groups.ContactGroup[0].Delete();
            adapter.Update(groups.ContactGroup);
            Assert.Equal(0, adapter.Fill(groups.ContactGroup));
        }

        [Fact]
        public void SavedSettingsAreReadBack()
        {
            GlobalStaticVariable.LoadSettings();
            // One value is set through the typed property and one through the column name, to
            // cover both ways of writing.
            GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings[0].SendingMethod = 1;
            GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings.Rows[0]["EnableSecurity"] = true;
            // SaveSettings returns the rows written, 1 here.
            Assert.Equal(1, GlobalStaticVariable.SaveSettings());

            GlobalStaticVariable.LoadSettings();
            Assert.Equal((byte)1, (byte)GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings.Rows[0]["SendingMethod"]);
            Assert.True((bool)GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings.Rows[0]["EnableSecurity"]);
        }

        [Fact]
        public void SettingsSaveThatFailsIsShown()
        {
            GlobalStaticVariable.LoadSettings();
            GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings[0].SendingMethod = 1;
            // A missing file makes the save fail. SaveSettings returns 0 and shows at least one
            // message instead of throwing.
            Settings.Default.ConnectionStringBulkemailsDB = "Data Source=" + file + ".missing";
            Assert.NotEmpty(Helpers.ClosingMessages(() => Assert.Equal(0, GlobalStaticVariable.SaveSettings())));
        }

        [Fact]
        public void UpdateContactListAddsToTalliesAndOverwritesTheRest()
        {
            DataSetContactsList contacts = new DataSetContactsList();
            DataSetContactsList.ContactsListRow row = contacts.ContactsList.NewContactsListRow();
            row.EmailAddress = "ann@example.org";
            // Starting tallies: TotalSent 2 and BounceBackTotal 1; opens and clicks are unset.
            row.TotalSent = 2;
            row.BounceBackTotal = 1;
            row.SendingStatus = "Queued";
            contacts.ContactsList.AddContactsListRow(row);
            ContactsListTableAdapter adapter = new ContactsListTableAdapter();
            adapter.Update(contacts.ContactsList);

            DBFieldListToUpdate update = new DBFieldListToUpdate();
            update.emailAddress = "ANN@example.org";
            // Tally ordinals are added to and the status is overwritten: TotalSent 2 + 3 = 5,
            // BounceBackTotal 1 + 3 = 4, opens and clicks 3, and "Queued" becomes "Sent".
            foreach (int ordinal in new[] { 30, 31, 32, 34 })
                update.fields.Add(new DBFieldToUpdate { dbOrdinal = ordinal, fieldvalue = "3" });
            update.fields.Add(new DBFieldToUpdate { dbOrdinal = 37, fieldvalue = "Sent" });
            SQLCEDataUtilitesClass.UpdateContactListPart1(ref update);

            adapter.FillByEmailAddress(contacts.ContactsList, "ann@example.org");
            row = contacts.ContactsList[0];
            Assert.Equal(new[] { 5, 3, 3, 4 }, new[] { row.TotalSent, row.TotalOpens, row.TotalClicks, row.BounceBackTotal });
            Assert.Equal("Sent", row.SendingStatus);
        }

        [Fact]
        public void LoginFindsTheUserOnlyWithItsPassword()
        {
            // The shipped admin has an empty password and belongs to the Administrators level.
            Assert.Equal(1, GlobalStaticVariable.LoadUserInfo("admin", ""));
            Assert.Equal(new Guid("74bd0bab-81c7-4ff1-a49d-526283cd5eee"), GlobalStaticVariable.dataSetUserList.UserList[0].SecurityLevelId);
            Assert.Equal(0, GlobalStaticVariable.LoadUserInfo("admin", "wrong"));

            // A password set through the profile dialog is stored encrypted.
            DataSetUserList users = new DataSetUserList();
            UserListTableAdapter adapter = new UserListTableAdapter();
            adapter.FillByUserName(users.UserList, "admin");
            // Once the password is encrypted with the LoginPass key, the empty password must no
            // longer match.
            users.UserList[0].Password = StringAndFileCrypto.Encrypt("s3cret", Settings.Default.LoginPass);
            adapter.Update(users.UserList);
            Assert.Equal(1, GlobalStaticVariable.LoadUserInfo("admin", "s3cret"));
            Assert.Equal(0, GlobalStaticVariable.LoadUserInfo("admin", ""));
        }

        [Fact]
        public void DefaultLayoutDialogShowsALoadOrSaveFailureAndStaysOpen()
        {
            Settings.Default.ConnectionStringBulkemailsDB = "Data Source=" + file + ".missing";
            using (dlgHtmlEmailDefaultLayout dlg = new dlgHtmlEmailDefaultLayout())
            {
                // Show triggers the load, which fails with a message; OK then fails too and the
                // dialog stays visible.
                Assert.NotEmpty(Helpers.ClosingMessages(dlg.Show));
                Assert.NotEmpty(Helpers.ClosingMessages(() => Helpers.Call(dlg, "btnOK_Click", null, EventArgs.Empty)));
                Assert.True(dlg.Visible);
            }
        }

        [Fact]
        public void GroupsDialogKeepsUnsavedRowsWhenReactivatedAndStaysOpenWhileSavingFails()
        {
            string saved = Settings.Default.ConnectionStringBulkemailsDB;
            using (dlgGroupAddEdit dlg = new dlgGroupAddEdit())
            {
                dlg.Show();
                DataSetContactGroup groups = Helpers.Get<DataSetContactGroup>(dlg, "dataSetContactGroup");
                groups.ContactGroup.AddContactGroupRow(Guid.NewGuid(), "Clients", "", DateTime.Now);
                // Reactivation must not reload the table over the row that is not yet saved.
                Helpers.Call(dlg, "OnActivated", EventArgs.Empty);
                Assert.Equal(1, groups.ContactGroup.Count);
                // A broken connection makes OK fail and keep the dialog open. After the setting is
                // restored, OK saves the same pending row and closes.
                Settings.Default.ConnectionStringBulkemailsDB = "Data Source=" + file + ".missing";
                Assert.NotEmpty(Helpers.ClosingMessages(() => Helpers.Call(dlg, "btnOk_Click", null, EventArgs.Empty)));
                Assert.True(dlg.Visible);
                Settings.Default.ConnectionStringBulkemailsDB = saved;
                Helpers.Call(dlg, "btnOk_Click", null, EventArgs.Empty);
                Assert.False(dlg.Visible);
            }
            Assert.Equal(1, new ContactGroupTableAdapter().Fill(new DataSetContactGroup().ContactGroup));
        }
    }
}
