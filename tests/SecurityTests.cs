using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Normevex;
using Normevex.Datasets;
using Normevex.Properties;
using Normevex.Datasets.DataSetSecurityLevelTableAdapters;
using Normevex.Datasets.DataSetUserListTableAdapters;
using Xunit;
using static Normevex.Tests.Helpers;

namespace Normevex.Tests
{
    // Users, levels and login against a copy of the database the build makes from the shipped script.
    public class SecurityTests : IDisposable
    {
        /// <summary>
        /// The Administrators level id in the shipped database.
        /// </summary>
        static readonly Guid Administrators = new Guid("74bd0bab-81c7-4ff1-a49d-526283cd5eee");
        readonly TestDatabase db = new TestDatabase(Path.GetTempFileName());
        /// <summary>
        /// Initializers run in textual order, so the database is ready before this dialog is
        /// created.
        /// </summary>
        readonly dlgAppUsers users = new dlgAppUsers();

        public SecurityTests()
        {
            users.LoadList();
        }

        public void Dispose()
        {
            users.Dispose();
            db.Dispose();
        }

        /// <summary>
        /// A fresh dialog for each attempt; TryLogin reports success.
        /// </summary>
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
            // The password must not be stored as plain text.
            Assert.NotEqual("s3cret", table[0].Password);

            Assert.False(Login("clerk", "wrong"));
            // A failed login leaves the global user list empty.
            Assert.Empty(GlobalStaticVariable.dataSetUserList.UserList);
            Assert.True(Login("clerk", "s3cret"));
            Assert.Equal("clerk", GlobalStaticVariable.dataSetUserList.UserList[0].UserName);
        }

        [Fact]
        public void EditedUserLogsInWithNewPassword()
        {
            users.SaveUser(null, "clerk", "old", "", Administrators, true);
            // The first argument is the current name (null adds a user), and the second is the
            // name to save.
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
            // The refusal leaves the admin able to log in with the empty password.
            Assert.True(Login("admin", ""));
        }

        [Fact]
        public void ProfileThatCannotBeSavedStaysOpenAndKeepsThePassword()
        {
            users.SaveUser(null, "clerk", "pw", "", Administrators, true);
            using (dlgAppUserProfile profile = new dlgAppUserProfile("clerk"))
            {
                profile.Show();
                TextEdit name = Get<TextEdit>(profile, "userNameTextEdit");
                Pump(() => name.Text == "clerk");
                name.Text = "";
                // An empty name gives only the required-name message.
                Assert.Equal(new[] { Resources.UserNameISRequired }, ClosingMessages(() => Call(profile, "btnOk_Click", null, EventArgs.Empty)));
                // A name that another user has makes the save fail.
                name.Text = "admin";
                // The admin's name is taken, so both Apply and OK show one message each and the
                // dialog stays open.
                Assert.Single(ClosingMessages(() => Call(profile, "btnApply_Click", null, EventArgs.Empty)));
                Assert.Single(ClosingMessages(() => Call(profile, "btnOk_Click", null, EventArgs.Empty)));
                Assert.NotEqual(DialogResult.OK, profile.DialogResult);

                name.Text = "clerk";
                Call(profile, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, profile.DialogResult);
            }
            // The profile save did not touch the password.
            Assert.True(Login("clerk", "pw"));
        }

        [Fact]
        public void SecurityGroupsDialogKeepsTheAdministratorsAndClosesOnlyOnASavedGroup()
        {
            using (dlgAppFeatureSecurityGroup groups = new dlgAppFeatureSecurityGroup())
            {
                groups.Show();
                GridView view = Get<GridView>(groups, "gridView1");
                // At first only the Administrators level exists.
                Pump(() => view.RowCount == 1);
                Assert.Equal(new[] { Resources.CannotDeleteAdmin }, ClosingMessages(() => Call(groups, "gridView1_KeyDown", view, new KeyEventArgs(Keys.Delete))));
                Assert.Equal(1, view.RowCount);

                Call(groups, "btnAdd_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { Resources.SecurityGroupNameIsRequired }, ClosingMessages(() => Call(groups, "btnOk_Click", null, EventArgs.Empty)));
                Get<TextEdit>(groups, "securityGroupNameTextEdit").Text = "Clerks";
                // The trigger makes inserting the new level fail. Dropping it at 702 lets the same
                // pending row save, giving 2 levels.
                db.Sql("CREATE TRIGGER refuse BEFORE INSERT ON SecurityLevel BEGIN SELECT RAISE(ABORT, 'refused'); END");
                Assert.Single(ClosingMessages(() => Call(groups, "btnOk_Click", null, EventArgs.Empty)));
                Assert.NotEqual(DialogResult.OK, groups.DialogResult);

                db.Sql("DROP TRIGGER refuse");
                Call(groups, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, groups.DialogResult);
            }
            Assert.Equal(2, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM SecurityLevel")));
        }

        [Fact]
        public void CancelledLoginReturnsAbort()
        {
            using (dlgUserLogin login = new dlgUserLogin())
            {
                login.Show();
                login.Close();
                // Closing without logging in must give Abort.
                Assert.Equal(DialogResult.Abort, login.DialogResult);
            }
        }

        [Fact]
        public void LevelWithoutTheDeleteAndCreateGroupRightsLeavesNoWayToDeleteContactsOrEditGroups()
        {
            DataSetSecurityLevel levels = new DataSetSecurityLevel();
            DataSetSecurityLevel.SecurityLevelRow level = levels.SecurityLevel.NewSecurityLevelRow();
            // All rights are granted first, so the level differs from a full one only in the
            // rights cleared below.
            foreach (System.Data.DataColumn column in levels.SecurityLevel.Columns)
            {
                if (column.DataType == typeof(bool)) level[column] = true;
            }
            level.SecurityLevelId = Guid.NewGuid();
            level.SecurityGroupName = "Clerks";
            level.DefaultGroup = false;
            level.DeleteContacts = false;
            level.CreateGroup = false;
            levels.SecurityLevel.AddSecurityLevelRow(level);
            new SecurityLevelTableAdapter().Update(levels.SecurityLevel);
            users.SaveUser(null, "clerk", "pw", "", level.SecurityLevelId, true);
            Assert.True(Login("clerk", "pw"));
            db.Sql("INSERT INTO ContactsList (EmailAddress) VALUES ('ann@example.com')");

            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            try
            {
                using (frmMain main = new frmMain("en"))
                {
                    db.Use();
                    main.Show();
                    // ApplySecurityLevel is private and is reached by reflection.
                    typeof(frmMain).GetMethod("ApplySecurityLevel", flags).Invoke(main, null);
                    // Adding and editing stay allowed; only deleting and group editing are
                    // withdrawn.
                    Assert.True(SecurityLevelStaticVariable.AddAndEditContact);
                    UserControlContactsList list = (UserControlContactsList)typeof(frmMain).GetField("userControlContactsList1", flags).GetValue(main);
                    Assert.False(list.iToolDeleteContacts.Enabled);
                    Assert.False(list.iToolAddOrEditGroup.Enabled);
                    list.LoadList();
                    Helpers.Pump(() => list.gridViewContactList.RowCount == 1);
                    list.gridViewContactList.FocusedRowHandle = 0;

                    // Every message box is answered Yes, so a delete that is not refused goes through.
                    using (Timer yes = new Timer { Interval = 50 })
                    {
                        yes.Tick += delegate
                        {
                            // Setting DialogResult closes the box, which changes OpenForms, so a
                            // copy is enumerated.
                            foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                            {
                                // Message boxes are recognised by their private msgbox_text field.
                                if (f.GetType().GetField("msgbox_text", flags) != null) f.DialogResult = DialogResult.Yes;
                            }
                        };
                        yes.Start();
                        // Both the Delete key and the navigator's Remove button are tried; the
                        // count at 786 shows that neither deleted.
                        typeof(frmMain).GetMethod("gridViewContactList_KeyDown", flags).Invoke(main, new object[] { list.gridViewContactList, new KeyEventArgs(Keys.Delete) });
                        object navigator = list.contactsListGridControl.EmbeddedNavigator;
                        navigator.GetType().GetMethod("OnButtonClick", flags).Invoke(navigator, new object[] { list.contactsListGridControl.EmbeddedNavigator.Buttons.Remove });
                    }
                }
                // A list built for sending must also disable both ways to delete.
                using (UserControlContactsList list = new UserControlContactsList(LISTTYPE.CONTACTLIST_FOR_SENDING))
                {
                    list.ApplySecurityLevel();
                    Assert.False(list.iToolDeleteContacts.Enabled);
                    Assert.False(list.contactsListGridControl.EmbeddedNavigator.Buttons.Remove.Enabled);
                }
            }
            finally
            {
                // Puts every right back to its default true for other tests; this assumes every
                // public field is a bool.
                foreach (FieldInfo flag in typeof(SecurityLevelStaticVariable).GetFields())
                {
                    flag.SetValue(null, true);
                }
            }
            Assert.Equal(1, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactsList")));
        }
    }
}
