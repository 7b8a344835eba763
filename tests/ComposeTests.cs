using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using HtmlEditor;
using LansaLorActivationLib;
using Normevex.Properties;
using Xunit;
using static Normevex.Tests.Helpers;

namespace Normevex.Tests
{
    // Composing in the main window against a copy of the built database; a timer answers the windows it opens.
    [Collection("Database")]
    public class ComposeTests : IDisposable
    {
        /// <summary>
        /// Not read anywhere in this class.
        /// </summary>
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// A new folder under the temp path for each test. It holds the database copy, attachments
        /// and written messages, and Dispose removes it.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        readonly TestDatabase db;
        readonly frmMain main;

        public ComposeTests()
        {
            Directory.CreateDirectory(folder);
            db = new TestDatabase(Path.Combine(folder, "db.bex"));
            main = Start();
        }

        public void Dispose()
        {
            // The window goes first, then the database. The folder goes last and recursively,
            // because the database file and every written message lie inside it.
            main.Dispose();
            db.Dispose();
            Directory.Delete(folder, true);
        }

        frmMain Start()
        {
            frmMain f = new frmMain("en");
            db.Use();
            f.Show();
            // Pending window messages are pumped so the shown window has settled before the test
            // acts on it.
            Application.DoEvents();
            return f;
        }

        userControlHTMLeditor Editor { get { return Get<userControlHTMLeditor>(main, "userControlHTMLeditor1"); } }

        // Runs the action; a template list or file dialog it opens is given to answer, other windows are closed (all
        // are when no answer is given). Returns their type names.
        static List<string> Answering(Action action, Action<Form> answer = null)
        {
            List<string> shown = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and only while messages are pumped. It
            // therefore fires inside the modal loop of any dialog the action opens, which is how
            // those dialogs get answered. Disposing it after the action stops the ticks.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // The open forms are copied first, because closing one while enumerating
                    // Application.OpenForms would change the collection.
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        if (f is frmMain || f.IsDisposed || !f.Visible) continue;
                        shown.Add(f.GetType().Name);
                        // File dialogs are recognised by a form type nested in CommonDialog.
                        // Setting DialogResult or closing a modal form ends its loop, and the
                        // action then continues.
                        if (answer != null && (f is dlgTemplatesList || f.GetType().DeclaringType == typeof(CommonDialog))) answer(f); else f.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        static Action<Form> Choose(string file)
        {
            // The cast expects the template list. The member name is used as it stands.
            return f => { ((dlgTemplatesList)f).SeletedFile = file; f.DialogResult = DialogResult.OK; };
        }

        static MailBee.Mime.MailMessage Load(string file)
        {
            MailBee.Mime.MailMessage m = new MailBee.Mime.MailMessage();
            m.LoadMessage(file);
            return m;
        }

        [Fact]
        public void NewMessageIsSavedOnCloseAndLoadedAtNextStart()
        {
            Call(main, "iToolNewEmail_ItemClick", null, null);
            Get<TextEdit>(main, "txtSubject").Text = "Spring news";
            Editor.LoadHTMLCodeIntoEditor("<p>Spring</p>", "Spring");
            // The closing handler is called directly, so the save it does on closing runs while
            // the window stays open for Dispose.
            Call(main, "frmMain_FormClosing", null, null);
            using (frmMain next = Start())
            {
                // The second window reads the message saved by the first one from the same
                // database.
                Assert.Equal("Spring news", Get<DataSet>(next, "dataSetMessageToSend").Tables["MessageToSend"].Rows[0]["Subject"]);
                Assert.Equal("<p>Spring</p>", Get<userControlHTMLeditor>(next, "userControlHTMLeditor1").GetHtmlSourceFromEditor());
            }
        }

        [Fact]
        public void PreviewIsMergedForTheFirstContactAndSavedEmlKeepsOnlyCurrentAttachmentsAndTheChosenPriority()
        {
            // Ann is the only contact, so the merged preview is filled from her fields.
            db.Sql("INSERT INTO ContactsList (EmailAddress, FirstName) VALUES ('ann@example.com', 'Ann')");
            Get<UserControlContactsList>(main, "userControlContactsList1").LoadList();
            Get<LookUpEdit>(main, "cbFromEmail").Text = "shop@example.com";
            Get<TextEdit>(main, "txtFromName").Text = "#First Name# at Shop";
            Get<TextEdit>(main, "txtSubject").Text = "Hello #First Name#";
            Editor.LoadHTMLCodeIntoEditor("<p>Dear #First Name#</p>", "");
            string attachment = Path.Combine(folder, "prices.txt");
            File.WriteAllText(attachment, "list");
            DataTable attachments = Get<DataSet>(main, "dataSetAttachments").Tables["Attachments"];
            // Rows are added as an id and then a file path.
            attachments.Rows.Add(Guid.NewGuid(), attachment);
            string preview = Path.Combine(folder, "preview.eml");
            // The last argument true asks for the merged preview. The plain save further down
            // passes false and keeps the tags.
            Answering(() => Call(main, "SaveEmail", preview, false, true));
            using (MailBee.Mime.MailMessage m = Load(preview))
            {
                Assert.Equal("Hello Ann", m.Subject);
                Assert.Equal("Ann at Shop", m.From.DisplayName);
                Assert.Equal("shop@example.com", m.From.Email);
                Assert.Contains("Dear Ann", m.BodyParts.Html.Text);
                Assert.Equal("prices.txt", m.Attachments[0].Filename);
            }

            // Only the rows are cleared and the file stays on disk. The plain save must still
            // leave out the attachment.
            attachments.Clear();
            // Index 1 gives Confidential and index 2 gives High, as the assertions below check.
            Get<ComboBoxEdit>(main, "sentivityComboBoxEdit").SelectedIndex = 1;
            Get<ComboBoxEdit>(main, "priorityComboBoxEdit").SelectedIndex = 2;
            string plain = Path.Combine(folder, "plain.eml");
            Answering(() => Call(main, "SaveEmail", plain, false, false));
            using (MailBee.Mime.MailMessage m = Load(plain))
            {
                Assert.Equal("Hello #First Name#", m.Subject);
                Assert.Equal(0, m.Attachments.Count);
                Assert.Equal(MailBee.Mime.MailSensitivity.Confidential, m.Sensitivity);
                Assert.Equal(MailBee.Mime.MailPriority.High, m.Priority);
            }
        }

        [Fact]
        public void MessageSavedAsTemplateIsChosenBackAsHtml()
        {
            Editor.LoadHTMLCodeIntoEditor("<p>Template body</p>", "");
            string template = Path.Combine(folder, "offer.eml");
            Answering(() => Call(main, "SaveEmail", template, false, false));
            // The editor is emptied, so the body found afterwards can only have come from the
            // chosen template.
            Editor.NewDocumentHTMl();
            Answering(() => Call(main, "iToolCHooseTemplate_ItemClick", null, null), Choose(template));
            Assert.Contains("<p>Template body</p>", Editor.GetHtmlSourceFromEditor());
            Assert.DoesNotContain("MIME-Version", Editor.GetHtmlSourceFromEditor());
        }

        [Fact]
        public void DefaultLayoutTakenFromATemplateStartsNewMessages()
        {
            string template = Path.Combine(folder, "layout.eml");
            using (MailBee.Mime.MailMessage m = new MailBee.Mime.MailMessage())
            {
                m.BodyHtmlText = "<p>Layout</p>";
                m.SaveMessage(template);
            }
            // The default layout is static and shared, so the finally block puts the old value
            // back.
            string layout = AllForms.NewEmailHTMLLayout;
            try
            {
                using (dlgHtmlEmailDefaultLayout dlg = new dlgHtmlEmailDefaultLayout())
                {
                    dlg.Show();
                    Application.DoEvents();
                    dlg.radioGroup1.SelectedIndex = 3;
                    Answering(() => Call(dlg, "btnChooseTemplate_Click", null, EventArgs.Empty), Choose(template));
                    Call(dlg, "btnOK_Click", null, EventArgs.Empty);
                }
                // The default layout is reloaded so the next new message uses the one just stored.
                Call(main, "LoadDefaultEmailLayout");
                Call(main, "iToolNewEmail_ItemClick", null, null);
                Assert.Equal("<p>Layout</p>", Editor.GetHtmlSourceFromEditor().Trim());
            }
            finally
            {
                AllForms.NewEmailHTMLLayout = layout;
            }
        }

        [Fact]
        public void AddingAnAttachmentInTheTrialShowsTheRegisterPromptAndAddsNothing()
        {
            // This test relies on the database running as the trial edition.
            Assert.Equal(ENUMAppEditions_LansaLor.ProductEditionTrial, ACTIVATED_EDITION.registeredProductEditionID);
            List<string> shown = Answering(() => Call(main, "btnAddAttachment_Click", null, EventArgs.Empty));
            Assert.Contains("dlgProgramFeatureOptions", shown);
            Assert.Equal(0, Get<DataSet>(main, "dataSetAttachments").Tables["Attachments"].Rows.Count);
        }

        [Fact]
        public void NewSenderAddressTypedInTheBoxIsSaved()
        {
            SecurityLevelStaticVariable.AddAndEditSenderEmails = true;
            Call(main, "cbFromEmail_ProcessNewValue", null, new ProcessNewValueEventArgs("new@example.com"));
            Assert.Equal(1, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM YourEmailAddresses WHERE EmailAddress = 'new@example.com'")));
        }

        [Fact]
        public void SavingOverAFileWithAnUpperCaseOrOtherExtensionWritesTheMessage()
        {
            Editor.LoadHTMLCodeIntoEditor("<p>Body</p>", "");
            foreach (string name in new[] { "note.TXT", "note.text" })
            {
                string file = Path.Combine(folder, name);
                File.WriteAllText(file, "old");
                Answering(() => Call(main, "SaveEmail", file, false, false));
                // The whole file is replaced by the HTML body for both names.
                Assert.Equal("<p>Body</p>", File.ReadAllText(file));
            }
        }

        [Fact]
        public void PlainSaveAfterSavingATemplateAsksForANameAndLeavesTheTemplate()
        {
            string template = Path.Combine(folder, "offer.eml");
            Editor.LoadHTMLCodeIntoEditor("<p>Template body</p>", "");
            Answering(() => Call(main, "iToolSaveAsTemplate_ItemClick", null, null), f => SaveDialogChooses(template));
            Editor.LoadHTMLCodeIntoEditor("<p>Changed</p>", "");
            List<string> shown = Answering(() => Call(main, "iToolSaveAs_ItemClick", null, new ItemClickEventArgs(Get<BarItem>(main, "iFIleSaveHTMLMessage"), null)));
            // Exactly one window is shown, the prompt for a name. No file dialog or message box is
            // opened.
            Assert.Equal(new[] { "DialogForm" }, shown);
            using (MailBee.Mime.MailMessage m = Load(template))
            {
                Assert.Contains("<p>Template body</p>", m.BodyParts.Html.Text);
            }
        }

        [Fact]
        public void MessageAndAttachmentsThatCannotBeSavedShowTheError()
        {
            Get<TextEdit>(main, "txtSubject").Text = "Spring news";
            // The path is relative.
            Get<DataSet>(main, "dataSetAttachments").Tables["Attachments"].Rows.Add(Guid.NewGuid(), "prices.txt");
            // The database file has gone meanwhile, as when it was moved.
            Settings.Default.ConnectionStringBulkemailsDB = "Data Source=" + Path.Combine(folder, "moved.bex");
            List<string> shown = Answering(delegate
            {
                Call(main, "btnRemoveAttachment_Click", null, EventArgs.Empty);
                Call(main, "frmMain_FormClosing", null, null);
            });
            // Two boxes are shown: one from removing the attachment and one from the save on
            // closing.
            Assert.Equal(new[] { "MessageBoxForm", "MessageBoxForm" }, shown);
        }
    }
}
