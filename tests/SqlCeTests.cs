using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using Xunit;

namespace Normevex.Tests
{
    public class SqlCeTests : IDisposable
    {
        readonly string file = Path.GetTempFileName();
        readonly SqlCeConnection conn;

        public SqlCeTests()
        {
            // Backslashes and the Compact-only keys, as the program builds the string.
            conn = new SqlCeConnection("Data Source=" + file.Replace('/', '\\') + ";Password=x; Max Database Size=4000");
            conn.Open();
            Exec("CREATE TABLE ContactsList (EmailAddress nvarchar(100) PRIMARY KEY, Total int, IsBlackListed bit)");
            Exec("INSERT INTO ContactsList VALUES ('a@x.org', 1, 0), ('b@x.org', 2, 1), ('c@x.org', 3, 0)");
        }

        public void Dispose()
        {
            conn.Dispose();
            File.Delete(file);
        }

        object Exec(string sql)
        {
            using (SqlCeCommand cmd = new SqlCeCommand(sql) { Connection = conn })
                return cmd.ExecuteScalar();
        }

        SqlCeResultSet OpenSet()
        {
            SqlCeCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.TableDirect;
            cmd.CommandText = "ContactsList";
            cmd.IndexName = "PK_ContactsList";
            return cmd.ExecuteResultSet(ResultSetOptions.Updatable);
        }

        [Fact]
        public void SeekReadSetValueUpdateChangesTheSoughtRow()
        {
            using (SqlCeResultSet set = OpenSet())
            {
                Assert.True(set.Seek(DbSeekOptions.FirstEqual, "B@x.org"));
                Assert.True(set.Read());
                Assert.Equal(2, set.GetValue(1));
                set.SetValue(1, 7);
                set.Update();
                Assert.False(set.Seek(DbSeekOptions.FirstEqual, "z@x.org"));
            }
            Assert.Equal("1,7,3", Exec("SELECT group_concat(Total) FROM (SELECT Total FROM ContactsList ORDER BY EmailAddress)"));
        }

        [Fact]
        public void CreateRecordInsertsAndDuplicateRaisesNativeError()
        {
            using (SqlCeResultSet set = OpenSet())
            {
                SqlCeUpdatableRecord record = set.CreateRecord();
                record["EmailAddress"] = "d@x.org";
                record["IsBlackListed"] = true;
                set.Insert(record);
                Assert.True(set.Seek(DbSeekOptions.FirstEqual, "d@x.org"));
                SqlCeException ex = Assert.Throws<SqlCeException>(() => set.Insert(record));
                Assert.Equal(25016, ex.NativeError);
            }
            Assert.Equal(2, Exec("SELECT count(*) FROM ContactsList WHERE IsBlackListed = 'True'"));
        }

        [Fact]
        public void AdapterRoundTripKeepsGuidBoolAndByte()
        {
            Exec("CREATE TABLE S (Id uniqueidentifier PRIMARY KEY, IsOn bit, Kind tinyint)");
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(new SqlCeCommand("SELECT * FROM S") { Connection = conn });
            adapter.InsertCommand = new SqlCeCommand("INSERT INTO [S] ([Id], [IsOn], [Kind]) VALUES (@p1, @p2, @p3)") { Connection = conn };
            adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p1", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, "Id", DataRowVersion.Current, null));
            adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p2", SqlDbType.Bit, 0, ParameterDirection.Input, true, 0, 0, "IsOn", DataRowVersion.Current, null));
            adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p3", SqlDbType.TinyInt, 0, ParameterDirection.Input, true, 0, 0, "Kind", DataRowVersion.Current, null));
            adapter.UpdateCommand = new SqlCeCommand("UPDATE [S] SET [Kind] = @p1 WHERE ([Id] = @p2)") { Connection = conn };
            adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p1", SqlDbType.TinyInt, 0, ParameterDirection.Input, true, 0, 0, "Kind", DataRowVersion.Current, null));
            adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p2", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, "Id", DataRowVersion.Original, null));

            Guid id = Guid.NewGuid();
            DataTable table = new DataTable();
            adapter.Fill(table);
            table.Rows.Add(id, true, (byte)3);
            adapter.Update(table);
            table.Rows[0]["Kind"] = (byte)9;
            Assert.Equal(1, adapter.Update(table));

            DataTable back = new DataTable();
            adapter.Fill(back);
            Assert.Equal(id, (Guid)back.Rows[0]["Id"]);
            Assert.True((bool)back.Rows[0]["IsOn"]);
            Assert.Equal((byte)9, (byte)back.Rows[0]["Kind"]);
            Assert.Equal(1, Exec("SELECT count(*) FROM S WHERE Id = '" + id + "'"));
        }

        [Fact]
        public void OpeningAMissingFileFails()
        {
            SqlCeConnection missing = new SqlCeConnection("Data Source=" + file + ".none");
            Assert.Throws<SqlCeException>(() => missing.Open());
            Assert.False(File.Exists(file + ".none"));
        }
    }
}
