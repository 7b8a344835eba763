using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using LansaLorActivationLib;
using Normevex.Datasets;
using Normevex.Datasets.DataSetContactListFieldsNamesTableAdapters;
using Xunit;
using static Normevex.Tests.Helpers;

namespace Normevex.Tests
{
    // Each test works on its own copy of the database the build makes from the shipped script.
    [Collection("Database")]
    public class ContactsTests : IDisposable
    {
        /// <summary>
        /// A fresh temporary file name for each test instance, so no two tests ever share a
        /// database file; Dispose hands it back.
        /// </summary>
        readonly TestDatabase db = new TestDatabase(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bex"));

        public ContactsTests()
        {
            // The field names that the main window loads at start, which the contact dialog reads.
            GlobalStaticVariable.dataSetContactListFieldsNames = new DataSetContactListFieldsNames();
            // Field initializers run before the constructor body, so the test database already
            // exists when this Fill reads the field names.
            new ContactListFieldsNamesTableAdapter().Fill(GlobalStaticVariable.dataSetContactListFieldsNames.ContactListFieldsNames);
        }

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void CsvImportAddsValidNewContactsOnceWithTheirMappedFields()
        {
            // Four data rows. Ann and Bob are valid. Ann2's address differs from Ann's only in
            // case, and Eve's is not an address. Only the first two may be imported, so the
            // expected count is 2.
            string csv = "First Name;E-mail;Last Name\nAnn;ann@example.com;Lee\nBob;bob@example.org;Ray\nAnn2;ANN@example.com;Dup\nEve;not-an-address;Bad\n";
            // Keys are database column names and values are zero-based CSV column positions, which
            // need not follow the header order.
            Dictionary<string, int> mapping = new Dictionary<string, int> { { "EmailAddress", 1 }, { "FirstName", 0 }, { "LastName", 2 } };

            Assert.Equal(2, dlgImportFormatedFileWizard.ImportCsv(new StringReader(csv), ';', mapping, new string[0]));

            Assert.Equal(2, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactsList")));
            // The first of two rows with the same address wins, so the name is Ann, not Ann2.
            Assert.Equal("Ann", db.Sql("SELECT FirstName FROM ContactsList WHERE EmailAddress = @v0", "ann@example.com"));
            Assert.Equal("Ray", db.Sql("SELECT LastName FROM ContactsList WHERE EmailAddress = @v0", "bob@example.org"));
            // A newly imported contact starts out checked for sending.
            Assert.Equal(true, db.Sql("SELECT IsCheckedForSend FROM ContactsList WHERE EmailAddress = @v0", "bob@example.org"));
        }

        [Fact]
        public void ExtractionFindsEachAddressOnce()
        {
            // The text holds ann twice, differing only in case, and one address inside angle
            // brackets. x@y has no dotted domain and @example.com has no local part, so neither
            // may be found. The result keeps order of appearance and the first spelling.
            string text = "Write to ann@example.com or Ann@Example.com.\r\n<bob.ray@mail.example.org>; not x@y, nor @example.com";

            Assert.Equal(new[] { "ann@example.com", "bob.ray@mail.example.org" }, dlgImportFormatedFileWizard.ExtractEmails(text));
        }

        [Fact]
        public void ContactsAddedToAGroupAreLinkedOnce()
        {
            Guid group = Guid.NewGuid();
            db.Sql("INSERT INTO ContactGroup (GroupId, GroupName) VALUES (@v0, @v1)", group, "Clients");
            string[] emails = { "ann@example.com", "bob@example.org" };

            Assert.Equal(2, UserControlContactsList.AddOrRemoveContactsInGroups(emails, new[] { group.ToString() }, true));
            // A second identical call must add nothing, because existing links are not duplicated.
            Assert.Equal(0, UserControlContactsList.AddOrRemoveContactsInGroups(emails, new[] { group.ToString() }, true));

            // Each link also stores the group's name, so the count filters on both columns.
            Assert.Equal(2, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactByGroup WHERE GroupId = @v0 AND GroupName = @v1", group, "Clients")));
        }

        [Fact]
        public void ContactEditGroupMembershipButtonsFollowTheAddToGroupsRight()
        {
            // The right is a static flag, so it is put back to its default in finally before other
            // tests read it.
            SecurityLevelStaticVariable.AddContactsToGroups = false;
            try
            {
                using (dlgContactEdit dlg = new dlgContactEdit(null, true))
                {
                    // Only the membership buttons follow the right; the link label stays enabled.
                    Assert.True(Get<LinkLabel>(dlg, "linkLabelAddGroup").Enabled);
                    foreach (string button in new[] { "btnAddGroup", "btnAddAllGroup", "btnRemoveGroup", "btnRemoveAllGroup" })
                    {
                        Assert.False(Get<Control>(dlg, button).Enabled, button);
                    }
                }
            }
            finally
            {
                SecurityLevelStaticVariable.AddContactsToGroups = true;
            }
        }

        [Fact]
        public void ContactEditThatTheDatabaseRefusesKeepsTheDialogOpen()
        {
            db.Sql("INSERT INTO ContactsList (EmailAddress) VALUES ('ann@example.com')");
            // A second contact, so that changing ann's address to bob's collides with a row the
            // database already has.
            db.Sql("INSERT INTO ContactsList (EmailAddress) VALUES ('bob@example.org')");
            using (dlgContactEdit dlg = new dlgContactEdit("ann@example.com", false))
            {
                dlg.Show();
                BindingSource contact = Get<BindingSource>(dlg, "contactsListBindingSource");
                // The dialog loads its row only once messages are pumped after Show.
                Pump(() => contact.Count == 1);
                ((DataRowView)contact.Current)["EmailAddress"] = "bob@example.org";

                // Exactly one message is shown, and the dialog does not end with OK.
                Assert.Single(ClosingMessages(() => Call(dlg, "btnOk_Click", null, EventArgs.Empty)));
                Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            }
        }

        [Fact]
        public void SpanishFieldNamesAndContactEditUseTheEnglishNames()
        {
            // The language is static and is restored in finally.
            ENUMLanguageList language = GlobalStaticVariable.appLanguage;
            GlobalStaticVariable.appLanguage = ENUMLanguageList.Spanish;
            try
            {
                using (dlgFieldNameEdit names = new dlgFieldNameEdit())
                {
                    names.Show();
                    DataTable table = Get<DataSetContactListFieldsNames>(names, "dataSetContactListFieldsNames").ContactListFieldsNames;
                    Pump(() => table.Rows.Count == 1);
                    // Even in Spanish, the one field-name row read is the English list.
                    Assert.Equal("English", table.Rows[0]["FieldListName"]);
                }
                using (dlgContactEdit contact = new dlgContactEdit(null, true))
                {
                    contact.LoadFieldsName();
                    // The caption comes from that English row, not from a Spanish one.
                    Assert.Equal("Field 1", Get<VGridControl>(contact, "vGridControl1").Rows["rowField1"].Properties.Caption);
                }
            }
            finally
            {
                GlobalStaticVariable.appLanguage = language;
            }
        }

        [Fact]
        public void FieldNamesThatTheDatabaseRefusesKeepTheDialogOpen()
        {
            // The trigger aborts every update of the field names, so saving must fail.
            db.Sql("CREATE TRIGGER refuse BEFORE UPDATE ON ContactListFieldsNames BEGIN SELECT RAISE(ABORT, 'refused'); END");
            using (dlgFieldNameEdit names = new dlgFieldNameEdit())
            {
                names.Show();
                DataTable table = Get<DataSetContactListFieldsNames>(names, "dataSetContactListFieldsNames").ContactListFieldsNames;
                Pump(() => table.Rows.Count == 1);
                table.Rows[0]["Field1"] = "City";

                Assert.Single(ClosingMessages(() => Call(names, "btnSaveAndClose_Click", null, EventArgs.Empty)));
                Assert.NotEqual(DialogResult.OK, names.DialogResult);
            }
        }
    }
}
