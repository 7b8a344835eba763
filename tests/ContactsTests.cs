using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using Normevex.Properties;
using Xunit;

namespace Normevex.Tests
{
    // Each test works on its own copy of the database the build makes from the shipped script.
    [Collection("Database")]
    public class ContactsTests : IDisposable
    {
        readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bex");
        readonly SqlCeConnection conn;

        public ContactsTests()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Databases", "LansaLorDB.bex"), file);
            Settings.Default.ConnectionStringBulkemailsDB = "Data Source=" + file + ";Max Database Size=4000";
            conn = new SqlCeConnection(Settings.Default.ConnectionStringBulkemailsDB);
            conn.Open();
        }

        public void Dispose()
        {
            conn.Dispose();
            File.Delete(file);
        }

        object Scalar(string sql, params object[] values)
        {
            using (SqlCeCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@v" + i, values[i]);
                }
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void CsvImportAddsValidNewContactsOnceWithTheirMappedFields()
        {
            string csv = "First Name;E-mail;Last Name\nAnn;ann@example.com;Lee\nBob;bob@example.org;Ray\nAnn2;ANN@example.com;Dup\nEve;not-an-address;Bad\n";
            Dictionary<string, int> mapping = new Dictionary<string, int> { { "EmailAddress", 1 }, { "FirstName", 0 }, { "LastName", 2 } };

            Assert.Equal(2, dlgImportFormatedFileWizard.ImportCsv(new StringReader(csv), ';', mapping, new string[0]));

            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ContactsList")));
            Assert.Equal("Ann", Scalar("SELECT FirstName FROM ContactsList WHERE EmailAddress = @v0", "ann@example.com"));
            Assert.Equal("Ray", Scalar("SELECT LastName FROM ContactsList WHERE EmailAddress = @v0", "bob@example.org"));
            Assert.Equal(true, Scalar("SELECT IsCheckedForSend FROM ContactsList WHERE EmailAddress = @v0", "bob@example.org"));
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
            Scalar("INSERT INTO ContactGroup (GroupId, GroupName) VALUES (@v0, @v1)", group, "Clients");
            string[] emails = { "ann@example.com", "bob@example.org" };

            Assert.Equal(2, UserControlContactsList.AddOrRemoveContactsInGroups(emails, new[] { group.ToString() }, true));
            Assert.Equal(0, UserControlContactsList.AddOrRemoveContactsInGroups(emails, new[] { group.ToString() }, true));

            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ContactByGroup WHERE GroupId = @v0 AND GroupName = @v1", group, "Clients")));
        }
    }
}
