using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using LansaLorActivationLib;
using Normevex.Datasets;
using Normevex.Properties;
using Xunit;
using static Normevex.Tests.Helpers;

namespace Normevex.Tests
{
    // Contacts, groups, field names, contact managers and the list, through the program's dialogs and list
    // on a copy of the built database; a timer answers the windows they open.
    [Collection("Database")]
    public class ContactJobsTests : IDisposable
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// A new database file per test, since xUnit builds a new instance for each one.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bex");
        /// <summary>
        /// Message box texts are collected across every Answering call in a test, in the order they
        /// were seen.
        /// </summary>
        readonly List<string> messages = new List<string>();
        readonly TestDatabase db;

        public ContactJobsTests()
        {
            db = new TestDatabase(file);
        }

        public void Dispose()
        {
            db.Dispose();
        }

        // Runs the action while a timer closes each message box (its text goes to messages; with yes, answered Yes) and gives
        // the other windows to answer.
        void Answering(Action action, Func<Form, bool> answer = null, bool yes = false)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        // Message boxes are recognised by a msgbox_text field, found through
                        // reflection with public and non-public flags.
                        FieldInfo text = f.GetType().GetField("msgbox_text", Flags);
                        if (text != null)
                        {
                            messages.Add((string)text.GetValue(f));
                            // Yes is set as the DialogResult, which ends the box's modal loop.
                            // Close answers it as cancelled.
                            if (yes) f.DialogResult = DialogResult.Yes; else f.Close();
                        }
                        else if (answer != null && f.Visible)
                        {
                            answer(f);
                        }
                    }
                };
                timer.Start();
                action();
            }
        }

        static UserControlContactsList ShowList(Form form, LISTTYPE type, int rows)
        {
            UserControlContactsList list = new UserControlContactsList(type);
            form.Controls.Add(list);
            form.Show();
            list.LoadList();
            // The list is only handed back once the grid shows the expected number of rows.
            Pump(() => list.gridViewContactList.RowCount == rows);
            return list;
        }

        // Ticks every group and loads the list by the given option (1 by groups, 2 by groups and manager).
        static void LoadByGroups(UserControlContactsList list, int option)
        {
            list.LoadGroups();
            CheckedListBoxControl groups = Get<CheckedListBoxControl>(list, "checkedListBoxControl1");
            for (int i = 0; i < groups.ItemCount; i++)
            {
                groups.SetItemChecked(i, true);
            }
            // The radio change happens after the groups are ticked, so the load uses every group.
            list.radioGroupLoadingOptions.SelectedIndex = option;
        }

        [Fact]
        public void SaveAndAddStoresTheContactWithItsGroupThenTheNextContact()
        {
            Guid group = Guid.NewGuid();
            db.Sql("INSERT INTO ContactGroup (GroupId, GroupName) VALUES (@v0, 'Clients')", group);
            Answering(delegate
            {
                using (dlgContactEdit dlg = new dlgContactEdit(null, true))
                {
                    dlg.Show();
                    BindingSource contact = Get<BindingSource>(dlg, "contactsListBindingSource");
                    // The dialog is used only once its new contact row and the one group are both
                    // bound.
                    Pump(() => contact.Count == 1 && Get<BindingSource>(dlg, "contactGroupBindingSource").Count == 1);
                    ((DataRowView)contact.Current)["EmailAddress"] = "ann@example.com";
                    // The group is added before saving, so the link row is stored together with
                    // the first contact.
                    Call(dlg, "btnAddGroup_Click", null, EventArgs.Empty);
                    Call(dlg, "btnSaveAndAdd_Click", null, EventArgs.Empty);
                    ((DataRowView)contact.Current)["EmailAddress"] = "bob@example.org";
                    Call(dlg, "btnOk_Click", null, EventArgs.Empty);
                }
            });

            // No message box is seen, so no save reported an error.
            Assert.Empty(messages);
            Assert.Equal(2, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactsList WHERE EmailAddress IN ('ann@example.com', 'bob@example.org')")));
            Assert.Equal("ann@example.com", db.Sql("SELECT EmailAddress FROM ContactByGroup WHERE GroupId = @v0 AND GroupName = 'Clients'", group));
        }

        [Fact]
        public void TrialRefusesAThirdGroupWithTheRegisterPrompt()
        {
            // This edition setting is static and is not put back by this test.
            ACTIVATED_EDITION.registeredProductEditionID = ENUMAppEditions_LansaLor.ProductEditionTrial;
            db.Sql("INSERT INTO ContactGroup (GroupId, GroupName) VALUES (@v0, 'Clients')", Guid.NewGuid());
            db.Sql("INSERT INTO ContactGroup (GroupId, GroupName) VALUES (@v0, 'Friends')", Guid.NewGuid());
            int rows = 0;
            Answering(delegate
            {
                using (dlgGroupAddEdit dlg = new dlgGroupAddEdit())
                {
                    dlg.Show();
                    GridControl grid = Get<GridControl>(dlg, "contactGroupGridControl");
                    GridView view = (GridView)grid.MainView;
                    Pump(() => view.RowCount == 2);
                    // Navigator buttons are found by their text.
                    grid.EmbeddedNavigator.Items.Cast<ToolStripItem>().First(i => i.Text == "+").PerformClick();
                    rows = view.RowCount;
                }
            });

            Assert.Equal(new[] { Resources.TotalGroupReach }, messages);
            // The refused add leaves the grid at two rows and the table at two groups.
            Assert.Equal(2, rows);
            Assert.Equal(2, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactGroup")));
        }

        [Fact]
        public void RenamedFieldIsStoredAndBecomesItsMergeTagAndCaptions()
        {
            using (frmMain main = new frmMain("en"))
            {
                db.Use();
                main.Show();
                Application.DoEvents();
                Answering(() => Call(main, "EditField", main), f =>
                {
                    DataTable names = f is dlgFieldNameEdit ? Get<DataSetContactListFieldsNames>(f, "dataSetContactListFieldsNames").ContactListFieldsNames : null;
                    // The answer is retried on each tick until the dialog has loaded its field
                    // names.
                    if (names == null || names.Rows.Count == 0) return false;
                    names.Rows[0]["Field1"] = "City";
                    Call(f, "btnSaveAndClose_Click", null, EventArgs.Empty);
                    return true;
                });

                Assert.Equal("City", db.Sql("SELECT Field1 FROM ContactListFieldsNames WHERE LanguageId = 0"));
                // The new name appears in three places: the merge tag list, the contact grid
                // caption and the row caption of the contact editor.
                Assert.Contains("#City#", Get<BarListItem>(main, "iToolMailMergeTags").Strings.Cast<string>());
                Assert.Equal("City", Get<UserControlContactsList>(main, "userControlContactsList1").gridViewContactList.Columns["Field1"].Caption);
                using (dlgContactEdit contact = new dlgContactEdit(null, true))
                {
                    contact.LoadFieldsName();
                    Assert.Equal("City", Get<VGridControl>(contact, "vGridControl1").Rows["rowField1"].Properties.Caption);
                }
            }
        }

        [Fact]
        public void ManagerAssignedToTheSelectedContactIsStoredInItsManagerId()
        {
            Guid manager = Guid.NewGuid();
            db.Sql("INSERT INTO ManagersList (ManagerId, FullName) VALUES (@v0, 'Mark Boss')", manager);
            db.Sql("INSERT INTO ContactsList (EmailAddress) VALUES ('ann@example.com')");
            db.Sql("INSERT INTO ContactsList (EmailAddress) VALUES ('bob@example.org')");
            using (Form form = new Form())
            {
                UserControlContactsList list = ShowList(form, LISTTYPE.CONTACTLIST_FOR_SENDING, 2);
                // Only the focused row, Ann, gets the manager. Bob's ManagerId stays null.
                list.gridViewContactList.FocusedRowHandle = 0;
                Answering(delegate
                {
                    Call(list, "iToolAssignRepresentative_ItemClick", null, null);
                    // The action waits for the Done box, so the assignment has finished before the
                    // form is disposed.
                    Pump(() => messages.Count == 1);
                }, f =>
                {
                    dlgSelectContactManager select = f as dlgSelectContactManager;
                    // The answer waits until the dialog holds a manager id before accepting.
                    if (select == null || select.managerId.Length == 0) return false;
                    select.DialogResult = DialogResult.OK;
                    return true;
                });
            }

            Assert.Equal(new[] { Resources.Done }, messages);
            Assert.Equal(manager.ToString(), db.Sql("SELECT ManagerId FROM ContactsList WHERE EmailAddress = 'ann@example.com'").ToString());
            Assert.Equal(true, db.Sql("SELECT UseManagerForThatContact FROM ContactsList WHERE EmailAddress = 'ann@example.com'"));
            Assert.Equal(DBNull.Value, db.Sql("SELECT ManagerId FROM ContactsList WHERE EmailAddress = 'bob@example.org'"));
        }

        [Fact]
        public void GroupEditingFollowsCreateGroupAndMembershipFollowsAddToGroups()
        {
            // The permission is static, so the finally block restores it for the other tests.
            SecurityLevelStaticVariable.CreateGroup = false;
            try
            {
                using (UserControlContactsList list = new UserControlContactsList(LISTTYPE.CONTACTLIST_FOR_SENDING))
                {
                    list.ApplySecurityLevel();
                    Assert.False(list.iToolAddOrEditGroup.Enabled);
                    Assert.True(list.iToolAddSelectedToGroups.Enabled);
                }
            }
            finally
            {
                SecurityLevelStaticVariable.CreateGroup = true;
            }
        }

        [Fact]
        public void ByGroupsAndManagerTheSendingListLeavesOutBlacklistedContactsAndStoresUncheckAll()
        {
            Guid clients = Guid.NewGuid(), friends = Guid.NewGuid();
            db.Sql("INSERT INTO ContactGroup (GroupId, GroupName) VALUES (@v0, 'Clients')", clients);
            db.Sql("INSERT INTO ContactGroup (GroupId, GroupName) VALUES (@v0, 'Friends')", friends);
            // Ann is blacklisted and in both groups, Bob only in the second.
            db.Sql("INSERT INTO ContactsList (EmailAddress, IsBlackListed) VALUES ('ann@example.com', 1)");
            db.Sql("INSERT INTO ContactsList (EmailAddress) VALUES ('bob@example.org')");
            db.Sql("INSERT INTO ContactByGroup (GroupId, EmailAddress) VALUES (@v0, 'ann@example.com')", clients);
            db.Sql("INSERT INTO ContactByGroup (GroupId, EmailAddress) VALUES (@v0, 'ann@example.com')", friends);
            db.Sql("INSERT INTO ContactByGroup (GroupId, EmailAddress) VALUES (@v0, 'bob@example.org')", friends);
            using (Form form = new Form())
            {
                // Only one row is loaded at first, because Ann is blacklisted.
                UserControlContactsList list = ShowList(form, LISTTYPE.CONTACTLIST_FOR_SENDING, 1);
                LoadByGroups(list, 2);
                // Loading by groups and manager still leaves out Ann, even though she belongs to
                // both groups.
                Assert.Equal(1, list.gridViewContactList.RowCount);
                Assert.Equal("bob@example.org", list.gridViewContactList.GetRowCellDisplayText(0, list.colEmailAddress));

                Answering(delegate
                {
                    Call(list, "iUnsubscribeAll_ItemClick", null, null);
                    Pump(() => messages.Count == 1);
                });
            }

            Assert.Equal(new[] { Resources.Done }, messages);
            // Unchecking all is stored for the contacts in the loaded list.
            Assert.Equal(false, db.Sql("SELECT IsCheckedForSend FROM ContactsList WHERE EmailAddress = 'bob@example.org'"));
        }

        [Fact]
        public void EditInTheTestContactsListIsSaved()
        {
            db.Sql("INSERT INTO ContactsList (EmailAddress, IsForTestOnly) VALUES ('ann@example.com', 1)");
            using (Form form = new Form())
            {
                UserControlContactsList list = ShowList(form, LISTTYPE.CONTACTLIST_FOR_SENDING, 1);
                list.radioGroupLoadingOptions.SelectedIndex = 4;
                Pump(() => list.gridViewContactList.RowCount == 1);
                Get<DataSetContactsList>(list, "dataSetContactsList").ContactsList[0].IsActive = false;
                // The change is made in the loaded table and written by SaveChanges.
                list.SaveChanges();
            }

            Assert.Equal(false, db.Sql("SELECT IsActive FROM ContactsList WHERE EmailAddress = 'ann@example.com'"));
        }

        [Fact]
        public void SavingDeletingAndUncheckingShowTheErrorWhenTheDatabaseIsGone()
        {
            Guid clients = Guid.NewGuid();
            db.Sql("INSERT INTO ContactGroup (GroupId, GroupName) VALUES (@v0, 'Clients')", clients);
            foreach (string email in new[] { "ann@example.com", "bob@example.org" })
            {
                db.Sql("INSERT INTO ContactsList (EmailAddress) VALUES (@v0)", email);
                db.Sql("INSERT INTO ContactByGroup (GroupId, EmailAddress) VALUES (@v0, @v1)", clients, email);
            }
            // This path is never created, so any connection to it fails.
            string gone = file + ".gone";
            using (Form form = new Form())
            {
                // The whole list: the delete's save fails.
                UserControlContactsList list = ShowList(form, LISTTYPE.CONTACTLIST_FOR_SENDING, 2);
                list.gridViewContactList.FocusedRowHandle = 0;
                // The connection is broken only after the list has loaded from the real file.
                Settings.Default.ConnectionStringBulkemailsDB = "Data Source=" + gone;
                Answering(list.DeleteSelectedContacts, yes: true);

                // By groups: unchecking fails, then the delete fails and so does the reload after it.
                db.Use();
                LoadByGroups(list, 1);
                Assert.Equal(2, list.gridViewContactList.RowCount);
                Settings.Default.ConnectionStringBulkemailsDB = "Data Source=" + gone;
                list.gridViewContactList.FocusedRowHandle = 0;
                Answering(delegate
                {
                    Call(list, "iUnsubscribeAll_ItemClick", null, null);
                    Pump(() => messages.Count == 3);
                    list.DeleteSelectedContacts();
                }, yes: true);
            }

            // Four errors name the missing file: the first delete, the unchecking, the second
            // delete and its reload.
            Assert.Equal(4, messages.Count(m => m.Contains(gone)));
            Assert.DoesNotContain(Resources.Done, messages);
            // None of the failed operations reached the database, so both contacts remain checked
            // for sending.
            Assert.Equal(2, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactsList WHERE IsCheckedForSend = 1")));
        }

        [Fact]
        public void ActiveOnlyListLeavesOutDisabledContactsAndABlacklistedContactMovesToTheBlacklist()
        {
            db.Sql("INSERT INTO ContactsList (EmailAddress) VALUES ('ann@example.com')");
            db.Sql("INSERT INTO ContactsList (EmailAddress, IsActive) VALUES ('bob@example.org', 0)");
            db.Sql("INSERT INTO ContactsList (EmailAddress) VALUES ('cy@example.net')");
            using (Form form = new Form())
            using (Form other = new Form())
            {
                UserControlContactsList list = ShowList(form, LISTTYPE.CONTACTLIST_FOR_SENDING, 3);
                Get<CheckEdit>(list, "checkEditLoadOnlyActive").Checked = true;
                Pump(() => list.gridViewContactList.RowCount == 2);
                // Bob is disabled, so the second row of the active-only list is Cy.
                Assert.Equal("cy@example.net", list.gridViewContactList.GetRowCellDisplayText(1, list.colEmailAddress));

                list.gridViewContactList.FocusedRowHandle = 0;
                Answering(delegate
                {
                    // The work behind "mark as blacklisted", past its trial gate.
                    list.GetType().GetMethod("CheckOrUncheckContacts", Flags, null, new[] { typeof(ENUMCheckOrUncheckContact) }, null)
                        .Invoke(list, new object[] { ENUMCheckOrUncheckContact.MarkSelectedContactsAsBlackListed });
                    Pump(() => messages.Count == 1);
                });
                // After a reload Ann has left the sending list, and she is the one row of the
                // blacklist.
                list.LoadList();
                Pump(() => list.gridViewContactList.RowCount == 1);
                Assert.Equal("cy@example.net", list.gridViewContactList.GetRowCellDisplayText(0, list.colEmailAddress));

                UserControlContactsList black = ShowList(other, LISTTYPE.BLACKLISTEDLIST, 1);
                Assert.Equal("ann@example.com", black.gridViewContactList.GetRowCellDisplayText(0, black.colEmailAddress));
            }
        }

        [Fact]
        public void ExportOfTheLoadedContactsWritesATextFileWithTheChosenSeparator()
        {
            db.Sql("INSERT INTO ContactsList (EmailAddress, FirstName) VALUES ('ann@example.com', 'Ann')");
            db.Sql("INSERT INTO ContactsList (EmailAddress, FirstName) VALUES ('bob@example.org', 'Bob')");
            // The export file sits beside the database file and is deleted once it has been read.
            string export = Path.ChangeExtension(file, ".txt");
            using (frmMain main = new frmMain("en"))
            {
                db.Use();
                main.Show();
                UserControlContactsList list = Get<UserControlContactsList>(main, "userControlContactsList1");
                list.LoadList();
                Pump(() => list.gridViewContactList.RowCount == 2);
                Answering(() => Call(main, "iExportLoaded_ItemClick", null, null), f =>
                {
                    dlgSeparatorSelection separator = f as dlgSeparatorSelection;
                    if (separator != null)
                    {
                        separator.txtCustomDelimiter.Text = ";";
                        separator.DialogResult = DialogResult.OK;
                        return true;
                    }
                    // Windows other than the separator dialog and a file dialog, such as the main
                    // window, are left alone.
                    if (f.GetType().DeclaringType != typeof(CommonDialog))
                    {
                        return false;
                    }
                    SaveDialogChooses(export);
                    return true;
                });
            }

            string[] lines = File.ReadAllLines(export);
            File.Delete(export);
            // The email address is the first column, followed by the chosen separator.
            Assert.Contains(lines, l => l.StartsWith("ann@example.com;"));
            Assert.Contains(lines, l => l.StartsWith("bob@example.org;"));
        }

        static void Navigator(UserControlContactsList list, string button)
        {
            list.contactsListGridControl.EmbeddedNavigator.Items.Cast<ToolStripItem>().First(i => i.Text == button).PerformClick();
        }

        [Fact]
        public void NavigatorAppendWithoutTheAddPermissionIsRefused()
        {
            List<Form> editors = new List<Form>();
            using (frmMain main = new frmMain("en"))
            {
                db.Use();
                main.Show();
                SecurityLevelStaticVariable.AddAndEditContact = false;
                try
                {
                    Answering(() => Navigator(Get<UserControlContactsList>(main, "userControlContactsList1"), "+"), f =>
                    {
                        if (!(f is dlgContactEdit)) return false;
                        editors.Add(f);
                        f.Close();
                        return true;
                    });
                }
                finally
                {
                    SecurityLevelStaticVariable.AddAndEditContact = true;
                }
            }

            // The only box shown is the refusal, and no contact editor is ever opened.
            Assert.Equal(new[] { Resources.CanPerfomOperation }, messages);
            Assert.Empty(editors);
        }

        // Shows the main window with its one sending contact focused and its blacklist loaded, and gives back the blacklist.
        UserControlContactsList ShowWithBlacklist(frmMain main, int blacklisted)
        {
            db.Use();
            main.Show();
            UserControlContactsList list = Get<UserControlContactsList>(main, "userControlContactsList1");
            list.LoadList();
            Pump(() => list.gridViewContactList.RowCount == 1);
            list.gridViewContactList.FocusedRowHandle = 0;
            // This loads the blacklist control, which is then found by its field name.
            Call(main, "LoadContactListUSerControl", LISTTYPE.BLACKLISTEDLIST);
            UserControlContactsList black = Get<UserControlContactsList>(main, "userControlContactsListBlack1");
            black.LoadList();
            Pump(() => black.gridViewContactList.RowCount == blacklisted);
            return black;
        }

        [Fact]
        public void DeleteKeyAndNavigatorRemoveOnTheBlacklistDeleteItsSelectedContacts()
        {
            db.Sql("INSERT INTO ContactsList (EmailAddress) VALUES ('ann@example.com')");
            db.Sql("INSERT INTO ContactsList (EmailAddress, IsBlackListed) VALUES ('bob@example.org', 1)");
            db.Sql("INSERT INTO ContactsList (EmailAddress, IsBlackListed) VALUES ('cy@example.net', 1)");
            using (frmMain main = new frmMain("en"))
            {
                UserControlContactsList black = ShowWithBlacklist(main, 2);

                // Every message box is answered Yes, so each confirmed delete goes through.
                Answering(() =>
                {
                    black.gridViewContactList.FocusedRowHandle = 0;
                    // The main window's key handler receives the blacklist's view as its sender.
                    Call(main, "gridViewContactList_KeyDown", black.gridViewContactList, new KeyEventArgs(Keys.Delete));
                    // One confirmed delete leaves two of the three contacts.
                    Assert.Equal(2, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactsList")));
                    black.gridViewContactList.FocusedRowHandle = 0;
                    Navigator(black, "-");
                }, null, true);
            }

            // Both blacklisted contacts are gone and only Ann remains.
            Assert.Equal("ann@example.com", db.Sql("SELECT group_concat(EmailAddress) FROM ContactsList"));
        }

        [Fact]
        public void DoubleClickOnTheBlacklistOpensTheBlacklistedContact()
        {
            db.Sql("INSERT INTO ContactsList (EmailAddress) VALUES ('ann@example.com')");
            db.Sql("INSERT INTO ContactsList (EmailAddress, IsBlackListed) VALUES ('bob@example.org', 1)");
            string opened = null;
            using (frmMain main = new frmMain("en"))
            {
                UserControlContactsList black = ShowWithBlacklist(main, 1);
                black.gridViewContactList.FocusedRowHandle = 0;
                Answering(() => Call(main, "gridViewContactList_DoubleClick", black.gridViewContactList, EventArgs.Empty), f =>
                {
                    BindingSource contact = f is dlgContactEdit ? Get<BindingSource>(f, "contactsListBindingSource") : null;
                    if (contact == null || contact.Count == 0) return false;
                    opened = (string)((DataRowView)contact.Current)["EmailAddress"];
                    f.Close();
                    return true;
                });
            }

            Assert.Equal("bob@example.org", opened);
        }

        [Fact]
        public void ExportToAnExistingFileOfAnotherTypeKeepsThatFile()
        {
            string existing = Path.ChangeExtension(file, ".xml");
            File.WriteAllText(existing, "<contacts/>");
            using (frmMain main = new frmMain("en"))
            {
                db.Use();
                main.Show();
                Answering(() => Call(main, "iExportLoaded_ItemClick", null, null), f =>
                {
                    if (f.GetType().DeclaringType != typeof(CommonDialog))
                    {
                        return false;
                    }
                    // No question on replacing the file (as if answered yes).
                    ((SaveFileDialog)HtmlEditor.AllForms.m_dlgSave).OverwritePrompt = false;
                    SaveDialogChooses(existing);
                    return true;
                });
            }

            string text = File.Exists(existing) ? File.ReadAllText(existing) : null;
            File.Delete(existing);
            // The existing file keeps its content, so the export did not write into it.
            Assert.Equal("<contacts/>", text);
        }
    }
}
