using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Normevex;
using Normevex.Datasets;
using Normevex.Datasets.DataSetSecurityLevelTableAdapters;
using Normevex.Datasets.DataSetUserListTableAdapters;
using Normevex.Properties;
using Xunit;

namespace Normevex.Tests
{
    // Users, levels and login against a copy of the database the build makes from the shipped script.
    public class SecurityTests : IDisposable
    {
        static readonly Guid Administrators = new Guid("74bd0bab-81c7-4ff1-a49d-526283cd5eee");
        readonly string db = Path.GetTempFileName();
        readonly string saved = Settings.Default.ConnectionStringBulkemailsDB;
        readonly dlgAppUsers users = new dlgAppUsers();

        public SecurityTests()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Databases", "LansaLorDB.bex"), db, true);
            Settings.Default.ConnectionStringBulkemailsDB = "Data Source=" + db;
            users.LoadList();
        }

        public void Dispose()
        {
            users.Dispose();
            Settings.Default.ConnectionStringBulkemailsDB = saved;
            File.Delete(db);
        }

        static bool Login(string user, string password)
        {
            using (dlgUserLogin login = new dlgUserLogin())
            {
                return login.TryLogin(user, password);
            }
        }

        [Fact]
        public void AddedUserLogsInOnlyWithRightPasswordStoredEncrypted()
        {
            Assert.True(users.SaveUser(null, "clerk", "s3cret", "A Clerk", Administrators, true));
            DataSetUserList.UserListDataTable table = new DataSetUserList().UserList;
            new UserListTableAdapter().FillByUserName(table, "clerk");
            Assert.NotEqual("s3cret", table[0].Password);

            Assert.False(Login("clerk", "wrong"));
            Assert.Empty(GlobalStaticVariable.dataSetUserList.UserList);
            Assert.True(Login("clerk", "s3cret"));
            Assert.Equal("clerk", GlobalStaticVariable.dataSetUserList.UserList[0].UserName);
        }

        [Fact]
        public void EditedUserLogsInWithNewPassword()
        {
            users.SaveUser(null, "clerk", "old", "", Administrators, true);
            Assert.True(users.SaveUser("clerk", "clerk", "new", "", Administrators, true));
            Assert.False(Login("clerk", "old"));
            Assert.True(Login("clerk", "new"));
        }

        [Fact]
        public void DeletedUserCannotLogIn()
        {
            users.SaveUser(null, "clerk", "pw", "", Administrators, true);
            Assert.True(users.DeleteUser("clerk"));
            Assert.False(Login("clerk", "pw"));
        }

        [Fact]
        public void DeletingTheAdministratorIsRefused()
        {
            Assert.False(users.DeleteUser("admin"));
            Assert.True(Login("admin", ""));
        }

        [Fact]
        public void CancelledLoginReturnsAbort()
        {
            using (dlgUserLogin login = new dlgUserLogin())
            {
                login.Show();
                login.Close();
                Assert.Equal(DialogResult.Abort, login.DialogResult);
            }
        }

        [Fact]
        public void LevelThatMayEditButNotDeleteContactsDisablesOnlyTheDeleteItem()
        {
            DataSetSecurityLevel levels = new DataSetSecurityLevel();
            DataSetSecurityLevel.SecurityLevelRow level = levels.SecurityLevel.NewSecurityLevelRow();
            foreach (System.Data.DataColumn column in levels.SecurityLevel.Columns)
            {
                if (column.DataType == typeof(bool)) level[column] = true;
            }
            level.SecurityLevelId = Guid.NewGuid();
            level.SecurityGroupName = "Clerks";
            level.DefaultGroup = false;
            level.DeleteContacts = false;
            levels.SecurityLevel.AddSecurityLevelRow(level);
            new SecurityLevelTableAdapter().Update(levels.SecurityLevel);
            users.SaveUser(null, "clerk", "pw", "", level.SecurityLevelId, true);
            Assert.True(Login("clerk", "pw"));

            // frmMain.ApplySecurityLevel sets every flag from the level, then the controls; on a form
            // made without its constructor it stops at the first control.
            Type frmMain = typeof(dlgUserLogin).Assembly.GetType("Normevex.frmMain", true);
            object form = FormatterServices.GetUninitializedObject(frmMain);
            GC.SuppressFinalize(form);
            MethodInfo apply = frmMain.GetMethod("ApplySecurityLevel", BindingFlags.Instance | BindingFlags.NonPublic);
            try
            {
                Assert.IsType<NullReferenceException>(Record.Exception(() => apply.Invoke(form, null)).InnerException);
                Assert.False(SecurityLevelStaticVariable.DeleteContacts);
                Assert.True(SecurityLevelStaticVariable.AddAndEditContact);
                using (UserControlContactsList list = new UserControlContactsList(LISTTYPE.CONTACTLIST_FOR_SENDING))
                {
                    list.ApplySecurityLevel();
                    Assert.False(list.iToolDeleteContacts.Enabled);
                }
            }
            finally
            {
                foreach (FieldInfo flag in typeof(SecurityLevelStaticVariable).GetFields())
                {
                    flag.SetValue(null, true);
                }
            }
        }
    }
}
