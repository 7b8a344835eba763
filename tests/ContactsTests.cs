using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Normevex.Tests
{
    // Each test works on its own copy of the database the build makes from the shipped script.
    [Collection("Database")]
    public class ContactsTests : IDisposable
    {
        readonly TestDatabase db = new TestDatabase(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bex"));

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void CsvImportAddsValidNewContactsOnceWithTheirMappedFields()
        {
            string csv = "First Name;E-mail;Last Name\nAnn;ann@example.com;Lee\nBob;bob@example.org;Ray\nAnn2;ANN@example.com;Dup\nEve;not-an-address;Bad\n";
            Dictionary<string, int> mapping = new Dictionary<string, int> { { "EmailAddress", 1 }, { "FirstName", 0 }, { "LastName", 2 } };

            Assert.Equal(2, dlgImportFormatedFileWizard.ImportCsv(new StringReader(csv), ';', mapping, new string[0]));

            Assert.Equal(2, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactsList")));
            Assert.Equal("Ann", db.Sql("SELECT FirstName FROM ContactsList WHERE EmailAddress = @v0", "ann@example.com"));
            Assert.Equal("Ray", db.Sql("SELECT LastName FROM ContactsList WHERE EmailAddress = @v0", "bob@example.org"));
            Assert.Equal(true, db.Sql("SELECT IsCheckedForSend FROM ContactsList WHERE EmailAddress = @v0", "bob@example.org"));
        }

        [Fact]
        public void ExtractionFindsEachAddressOnce()
        {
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
            Assert.Equal(0, UserControlContactsList.AddOrRemoveContactsInGroups(emails, new[] { group.ToString() }, true));

            Assert.Equal(2, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactByGroup WHERE GroupId = @v0 AND GroupName = @v1", group, "Clients")));
        }
    }
}
