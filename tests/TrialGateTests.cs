using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LansaLorActivationLib;
using Normevex.Properties;
using Xunit;
using static Normevex.Tests.Helpers;

namespace Normevex.Tests
{
    // The trial edition's contact limit and blacklisting gates, run through the program's own handlers
    // on a copy of the built database; a timer answers each window they open.
    [Collection("Database")]
    public class TrialGateTests : IDisposable
    {
        /// <summary>
        /// Public is included because some of the controls read here may be public fields.
        /// </summary>
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        readonly List<string> shown = new List<string>();
        readonly TestDatabase db;

        public TrialGateTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "pickup"));
            db = new TestDatabase(Path.Combine(folder, "db.bex"));
            // The gates under test apply to the trial edition, so every test here needs it.
            Assert.Equal(ENUMAppEditions_LansaLor.ProductEditionTrial, ACTIVATED_EDITION.registeredProductEditionID);
        }

        public void Dispose()
        {
            db.Dispose();
            Directory.Delete(folder, true);
        }

        // Runs the action while a timer answers No to each message box and closes every other window,
        // noting the box's text or the window's type in shown.
        void Answering(Action action, Form owner)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        // The owner, and windows already closed or hidden, are neither noted nor
                        // answered.
                        if (f == owner || f.IsDisposed || !f.Visible) continue;
                        FieldInfo text = f.GetType().GetField("msgbox_text", Flags);
                        shown.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                        // Setting DialogResult ends a modal box with No; other windows are simply
                        // closed.
                        if (text != null) f.DialogResult = DialogResult.No; else f.Close();
                    }
                };
                timer.Start();
                action();
            }
        }

        [Fact]
        public void SendRefusesAListAboveTheTrialContactLimitAndGeneratesNothing()
        {
            db.Sql("UPDATE AdvanceSettings SET SendingMethod = 1");
            db.Sql("INSERT INTO PickDirectories (PickUpDirectoryId, DirectotyPath) VALUES (@v0, @v1)", Guid.NewGuid(), Path.Combine(folder, "pickup"));
            // The <= makes totalContacts + 1 rows, 101 against the trial limit of 100.
            for (int i = 0; i <= ACTIVATED_EDITION.totalContacts; i++)
            {
                db.Sql("INSERT INTO ContactsList (EmailAddress) VALUES (@v0)", "c" + i + "@example.com");
            }
            using (frmMain main = new frmMain("en"))
            {
                db.Use();
                main.Show();
                UserControlContactsList list = (UserControlContactsList)typeof(frmMain).GetField("userControlContactsList1", Flags).GetValue(main);
                list.LoadList();
                Pump(() => list.gridViewContactList.RowCount == 101);
                ((LookUpEdit)typeof(frmMain).GetField("cbFromEmail", Flags).GetValue(main)).Text = "shop@example.com";
                ((TextEdit)typeof(frmMain).GetField("txtFromName", Flags).GetValue(main)).Text = "Shop";
                // The sender fields are filled so that the contact limit box is the only window
                // expected.
                Answering(() => typeof(frmMain).GetMethod("btnSend_ItemClick", Flags).Invoke(main, new object[] { null, null }), main);
            }

            // Exactly one window: the limit box, with no other prompt before or after it.
            Assert.Equal(new[] { Resources.TooMuchContacts }, shown);
            Assert.Empty(Directory.GetFiles(Path.Combine(folder, "pickup")));
            // No contact may be marked as sent when the send is refused.
            Assert.Equal(0, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM ContactsList WHERE SendingStatus IS NOT NULL")));
        }

        [Fact]
        public void MarkAsBlacklistedShowsTheRegisterPromptAndLeavesTheContact()
        {
            db.Sql("INSERT INTO ContactsList (EmailAddress) VALUES ('ann@example.com')");
            using (Form form = new Form())
            {
                UserControlContactsList list = new UserControlContactsList(LISTTYPE.CONTACTLIST_FOR_SENDING);
                form.Controls.Add(list);
                form.Show();
                list.LoadList();
                Pump(() => list.gridViewContactList.RowCount == 1);
                // The handler acts on the focused row, so one must be focused.
                list.gridViewContactList.FocusedRowHandle = 0;
                Answering(() => typeof(UserControlContactsList).GetMethod("iToolMarkSelectedAsBlackListed_ItemClick", Flags).Invoke(list, new object[] { null, null }), form);
            }

            // The register prompt is a window, not a message box, so it is noted by its type name.
            Assert.Equal(new[] { "dlgProgramFeatureOptions" }, shown);
            Assert.Equal(false, db.Sql("SELECT IsBlackListed FROM ContactsList WHERE EmailAddress = 'ann@example.com'"));
        }
    }
}
