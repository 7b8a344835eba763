using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using LansaLorActivationLib;
using Normevex.Properties;
using Normevex.SendingSettings;
using Xunit;

namespace Normevex.Tests
{
    // The SMTP server and pick-up folder dialogs, driven through their own handlers on a copy of the database.
    [Collection("Database")]
    public class SendingSettingsTests : IDisposable
    {
        /// <summary>
        /// Each test gets a fresh instance from xUnit, so each gets its own folder and its own copy
        /// of the database.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        readonly TestDatabase db;

        public SendingSettingsTests()
        {
            Directory.CreateDirectory(folder);
            db = new TestDatabase(Path.Combine(folder, "db.bex"));
        }

        public void Dispose()
        {
            // The database file lives inside the folder, so it is disposed before the recursive
            // delete.
            db.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Reads a private designer field by name. A renamed field makes GetField return null, and
        /// the call then throws NullReferenceException.
        /// </summary>
        static T Get<T>(Form dlg, string field)
        {
            return (T)dlg.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
        }

        static void Click(Form dlg, string handler)
        {
            // Calls a private handler with a null sender. An exception thrown by the handler
            // arrives wrapped in TargetInvocationException.
            dlg.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { null, EventArgs.Empty });
        }

        // Runs the action and closes the message box it shows, giving back the box's text.
        static string Answer(Action action)
        {
            // Null when no box was shown. When several were shown, only the last text is returned.
            return Helpers.ClosingMessages(action).LastOrDefault();
        }

        static T Open<T>() where T : Form, new()
        {
            T dlg = new T();
            // Shown so that Load runs, which a constructor alone does not trigger.
            dlg.Show();
            return dlg;
        }

        /// <summary>
        /// Takes field name and text in pairs. An odd count throws IndexOutOfRangeException when it
        /// reaches the last name.
        /// </summary>
        static void Add(Form dlg, params string[] fieldsAndTexts)
        {
            Click(dlg, "btnAdd_Click");
            for (int i = 0; i < fieldsAndTexts.Length; i += 2)
            {
                Get<TextEdit>(dlg, fieldsAndTexts[i]).Text = fieldsAndTexts[i + 1];
            }
            Click(dlg, "btnApply_Click");
            // Lets pending binding and grid updates run before the two views are compared.
            Application.DoEvents();
            Assert.Equal(Get<GridView>(dlg, "gridView1").RowCount, ((DataGridView)Get<GridControl>(dlg, "sMTPServersSettingGridControl").Controls[0]).Rows.Count);
        }

        [Fact]
        public void ServerAddedWithPasswordIsStoredEncryptedAndReadBackDecrypted()
        {
            using (dlgSMTPServerSettings dlg = Open<dlgSMTPServerSettings>())
            {
                Add(dlg, "sMTPServerAddressTextEdit", "smtp1.example.com", "userNameTextEdit", "ann", "serverPasswordTextEdit", "first-secret");
            }
            // The first dialog is closed by now, so this one reads both rows back from the
            // database.
            using (dlgSMTPServerSettings dlg = Open<dlgSMTPServerSettings>())
            {
                Assert.Equal("first-secret", Get<TextEdit>(dlg, "serverPasswordTextEdit").Text);
                // Protected OnClick is reached through Control to toggle SSL as a click would, on
                // the row shown at opening (smtp1). The checks below expect that row saved with
                // UseSSL set and port 465.
                Control useSsl = Get<CheckEdit>(dlg, "useSSLCheckEdit").Controls[0];
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(useSsl, new object[] { EventArgs.Empty });
                Add(dlg, "sMTPServerAddressTextEdit", "smtp2.example.com", "userNameTextEdit", "bob", "serverPasswordTextEdit", "second-secret");
            }
            // Two rows: the second dialog appended a row rather than replacing one.
            Assert.Equal(2, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM SMTPServersSetting")));
            Assert.Equal(465, Convert.ToInt32(db.Sql("SELECT Port FROM SMTPServersSetting WHERE UseSSL = 1 AND SMTPServerAddress = 'smtp1.example.com'")));
            // Each entry is "address|password".
            foreach (string server in new[] { "smtp1.example.com|first-secret", "smtp2.example.com|second-secret" })
            {
                string stored = (string)db.Sql("SELECT ServerPassword FROM SMTPServersSetting WHERE SMTPServerAddress = '" + server.Split('|')[0] + "'");
                Assert.NotEqual(server.Split('|')[1], stored);
                Assert.Equal(server.Split('|')[1], StringAndFileCrypto.Decrypt(stored, Settings.Default.LoginPass));
            }
        }

        [Fact]
        public void ReopenedServerShowsItsPasswordWithoutAnErrorAndTheNavigatorSaveKeepsItEncrypted()
        {
            using (dlgSMTPServerSettings dlg = Open<dlgSMTPServerSettings>())
            {
                Add(dlg, "sMTPServerAddressTextEdit", "smtp1.example.com", "serverPasswordTextEdit", "first-secret");
            }
            dlgSMTPServerSettings again = null;
            // Opening must show no message box; the dialog is kept so it can be disposed after.
            Assert.Null(Answer(() => again = Open<dlgSMTPServerSettings>()));
            using (again)
            {
                Assert.Equal("first-secret", Get<TextEdit>(again, "serverPasswordTextEdit").Text);
                // If this save encrypted the stored value again, the single Decrypt below would
                // not give the plain text back.
                Click(again, "sMTPServersSettingBindingNavigatorSaveItem_Click");
            }
            Assert.Equal("first-secret", StringAndFileCrypto.Decrypt((string)db.Sql("SELECT ServerPassword FROM SMTPServersSetting"), Settings.Default.LoginPass));
        }

        [Fact]
        public void ApplyWithTheServerAddressEmptyWarnsAndSavesNothing()
        {
            using (dlgSMTPServerSettings dlg = Open<dlgSMTPServerSettings>())
            {
                Click(dlg, "btnAdd_Click");
                Get<TextEdit>(dlg, "userNameTextEdit").Text = "ann";
                Assert.Equal(Resources.SMTPServerAddressRequired, Answer(() => Click(dlg, "btnApply_Click")));
                Assert.Equal(Resources.SMTPServerAddressRequired, Answer(() => Click(dlg, "btnOk_Click")));
                // The unsaved row is still in the grid, but the table stays empty.
                Assert.Equal(1, Get<GridView>(dlg, "gridView1").RowCount);
            }
            Assert.Equal(0, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM SMTPServersSetting")));
        }

        [Fact]
        public void OkWhenTheSaveFailsShowsTheErrorStaysOpenAndKeepsThePasswordPlain()
        {
            using (dlgSMTPServerSettings dlg = Open<dlgSMTPServerSettings>())
            {
                Add(dlg, "sMTPServerAddressTextEdit", "smtp1.example.com", "serverPasswordTextEdit", "first-secret");
                // Pointing the connection at a file that does not exist makes the save fail. After
                // db.Use() the same OK succeeds and closes the dialog.
                Settings.Default.ConnectionStringBulkemailsDB = "Data Source=" + Path.Combine(folder, "missing.bex");
                Assert.NotNull(Answer(() => Click(dlg, "btnOk_Click")));
                Assert.True(dlg.Visible);
                // A failed save must not leave the editor holding the encrypted text.
                Assert.Equal("first-secret", Get<TextEdit>(dlg, "serverPasswordTextEdit").Text);
                db.Use();
                Click(dlg, "btnOk_Click");
                Assert.False(dlg.Visible);
            }
            Assert.Equal("first-secret", StringAndFileCrypto.Decrypt((string)db.Sql("SELECT ServerPassword FROM SMTPServersSetting"), Settings.Default.LoginPass));
        }

        [Fact]
        public void TestButtonReportsWhetherTheServerAnswers()
        {
            Helpers.StartMailServers();
            using (dlgSMTPServerSettings dlg = Open<dlgSMTPServerSettings>())
            {
                Click(dlg, "btnAdd_Click");
                Get<TextEdit>(dlg, "sMTPServerAddressTextEdit").Text = "127.0.0.1";
                Get<SpinEdit>(dlg, "portSpinEdit").Value = 2525;
                Assert.Equal(Resources.Success, Answer(() => Click(dlg, "Test_Click")));
                // Port 1 is expected to have no listener. Only the start of the text is compared
                // because details follow it.
                Get<SpinEdit>(dlg, "portSpinEdit").Value = 1;
                Assert.StartsWith(Resources.ConnectionError, Answer(() => Click(dlg, "Test_Click")));
            }
        }

        [Fact]
        public void PickUpFolderAddedIsStoredAndItsWriteTestTellsWritableFromMissing()
        {
            // FullName gives the exact path string that the stored value is compared with.
            string drop = Directory.CreateDirectory(Path.Combine(folder, "drop")).FullName;
            using (dlgPickUpDirectorySettings dlg = Open<dlgPickUpDirectorySettings>())
            {
                Add(dlg, "directoryNameTextEdit", "Drop", "txtPickUpFolder", drop);
            }
            using (dlgPickUpDirectorySettings dlg = Open<dlgPickUpDirectorySettings>())
            {
                Add(dlg, "directoryNameTextEdit", "Gone", "txtPickUpFolder", Path.Combine(folder, "gone"));
                // The write test acts on the current row, the just-added "Gone", whose folder was
                // never created.
                Assert.Equal(Resources.FolderNotExist, Answer(() => Click(dlg, "Test_Click")));
                Get<BindingSource>(dlg, "pickDirectoriesBindingSource").Position = 0;
                Assert.Equal(Resources.SuccessFullWrite, Answer(() => Click(dlg, "Test_Click")));
            }
            Assert.Equal(drop, db.Sql("SELECT DirectotyPath FROM PickDirectories WHERE DirectoryName = 'Drop'"));
            Assert.Equal(2, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM PickDirectories")));
            // A successful write test leaves no file behind.
            Assert.Empty(Directory.GetFiles(drop));
        }

        [Fact]
        public void PickUpFolderOkWithAnEmptyNameOrAFailedSaveWarnsAndStaysOpen()
        {
            using (dlgPickUpDirectorySettings dlg = Open<dlgPickUpDirectorySettings>())
            {
                Click(dlg, "btnAdd_Click");
                // The pick-up dialog is expected to reuse the server-address warning for an empty
                // name.
                Assert.Equal(Resources.SMTPServerAddressRequired, Answer(() => Click(dlg, "btnOk_Click")));
                Get<TextEdit>(dlg, "directoryNameTextEdit").Text = "Drop";
                Settings.Default.ConnectionStringBulkemailsDB = "Data Source=" + Path.Combine(folder, "missing.bex");
                Assert.NotNull(Answer(() => Click(dlg, "btnOk_Click")));
                Assert.True(dlg.Visible);
                db.Use();
                Click(dlg, "btnOk_Click");
                Assert.False(dlg.Visible);
            }
            Assert.Equal("Drop", db.Sql("SELECT DirectoryName FROM PickDirectories"));
        }
    }
}
