using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace HtmlEditor
{
    /// <summary>
    /// The message editor: the HTML source in a text box, the plain-text version beside it, and a
    /// toolbar. The host handles the open, save, preview, template and field name items.
    /// </summary>
    public class userControlHTMLeditor : XtraUserControl
    {
        public XtraTabControl xtraTabControlMain = new XtraTabControl();
        public MemoEdit memoEditTextVersion = new MemoEdit();
        public BarLargeButtonItem iToolOpenEml = new BarLargeButtonItem();
        public BarLargeButtonItem iToolSave = new BarLargeButtonItem();
        public BarLargeButtonItem iToolSaveAs = new BarLargeButtonItem();
        public BarLargeButtonItem iToolSaveAsTemplate = new BarLargeButtonItem();
        public BarLargeButtonItem iToolChooseTemplate = new BarLargeButtonItem();
        public BarLargeButtonItem iToolImportFileInPC = new BarLargeButtonItem();
        public BarLargeButtonItem iToolImportWebPage = new BarLargeButtonItem();
        public BarLargeButtonItem iToolEmailPreview = new BarLargeButtonItem();
        public BarLargeButtonItem iToolFieldNamesEdit = new BarLargeButtonItem();
        public BarListItem iToolMailMergeItems = new BarListItem();

        public bool IniLexer { get; set; }
        public bool showGoogleAnalyticsMSG = true;
        public bool clickIsAlreadyHanlded;

        XtraTabPage xtraTabPageHtml = new XtraTabPage();
        XtraTabPage xtraTabPageText = new XtraTabPage();
        TextBox textBoxHtml = new TextBox();
        BarManager barManager = new BarManager();
        Bar bar = new Bar();
        bool french;
        bool modified;
        string emailFilePath;

        public userControlHTMLeditor()
        {
            textBoxHtml.Multiline = true;
            // Lifts the default limit of 32767 characters on typed text, so large HTML sources can
            // be edited.
            textBoxHtml.MaxLength = int.MaxValue;
            // Tab inserts a tab character instead of moving focus.
            textBoxHtml.AcceptsTab = true;
            textBoxHtml.WordWrap = false;
            textBoxHtml.ScrollBars = ScrollBars.Both;
            textBoxHtml.Dock = DockStyle.Fill;
            // This also fires for text set from code, so every loader has to clear the flag after
            // setting the text.
            textBoxHtml.TextChanged += delegate { modified = true; };
            memoEditTextVersion.Dock = DockStyle.Fill;
            xtraTabPageHtml.Controls.Add(textBoxHtml);
            xtraTabPageText.Controls.Add(memoEditTextVersion);
            xtraTabControlMain.TabPages.AddRange(new XtraTabPage[] { xtraTabPageHtml, xtraTabPageText });
            xtraTabControlMain.Dock = DockStyle.Fill;
            Controls.Add(xtraTabControlMain);

            barManager.Form = this;
            barManager.Bars.Add(bar);
            bar.DockStyle = BarDockStyle.Top;
            // This array order is the left-to-right order of the toolbar.
            BarItem[] items = { iToolOpenEml, iToolSave, iToolSaveAs, iToolSaveAsTemplate, iToolChooseTemplate, iToolImportFileInPC,
                iToolImportWebPage, iToolEmailPreview, iToolFieldNamesEdit, iToolMailMergeItems };
            barManager.Items.AddRange(items);
            foreach (BarItem item in items)
                bar.LinksPersistInfo.Add(new LinkPersistInfo(item));
            // Save stays disabled until the host enables it; NewDocumentHTMl disables it again.
            iToolSave.Enabled = false;
            iToolImportFileInPC.ItemClick += delegate { OPenHtmlPageInPC(); };
            iToolImportWebPage.ItemClick += delegate { ImportWebPage(); };
            // Switches to the HTML tab first, so the caption goes in at the caret there, replacing
            // any selection.
            iToolMailMergeItems.ItemClick += delegate (object sender, ItemClickEventArgs e)
            {
                xtraTabControlMain.SelectedTabPageIndex = 0;
                textBoxHtml.SelectedText = e.Link.Caption;
                textBoxHtml.Focus();
            };
            // Any UI culture whose name starts with "fr" gives French captions; every other
            // culture gives English.
            UILanguageChange(System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
        }

        /// <summary>The file last saved or opened as the message; setting it marks the HTML as saved.</summary>
        public string currentEmailFilePath
        {
            get { return emailFilePath; }
            // Even setting null counts as saved, so a new empty document does not prompt before it
            // is replaced.
            set { emailFilePath = value; modified = false; }
        }

        string T(string english, string frenchText)
        {
            return french ? frenchText : english;
        }

        public void UILanguageChange(string UILanguage)
        {
            french = UILanguage.StartsWith("fr", StringComparison.OrdinalIgnoreCase);
            xtraTabPageHtml.Text = T("HTML source", "Source HTML");
            xtraTabPageText.Text = T("Text version", "Version texte");
            iToolOpenEml.Caption = T("Open e-mail", "Ouvrir un e-mail");
            iToolSave.Caption = T("Save", "Enregistrer");
            iToolSaveAs.Caption = T("Save as", "Enregistrer sous");
            iToolSaveAsTemplate.Caption = T("Save as template", "Enregistrer comme modèle");
            iToolChooseTemplate.Caption = T("Templates", "Modèles");
            iToolImportFileInPC.Caption = T("Open HTML file", "Ouvrir un fichier HTML");
            iToolImportWebPage.Caption = T("Import web page", "Importer une page web");
            iToolEmailPreview.Caption = T("Preview", "Aperçu");
            iToolFieldNamesEdit.Caption = T("Field names", "Noms des champs");
            iToolMailMergeItems.Caption = T("Merge tags", "Balises de fusion");
        }

        void SetHtml(string html)
        {
            textBoxHtml.Text = html;
            textBoxHtml.SelectionStart = 0;
            xtraTabControlMain.SelectedTabPageIndex = 0;
            // Must come after setting Text, because the TextChanged handler has just set the flag
            // to true.
            modified = false;
        }

        public void NewDocumentHTMl()
        {
            LoadHTMLCodeIntoEditor(AllForms.NewEmailHTMLLayout, string.Empty);
            // Clearing the path happens after loading, and it leaves modified false.
            currentEmailFilePath = null;
            iToolSave.Enabled = false;
        }

        public void loadTempsHtmlFile(string html)
        {
            // Only the HTML is replaced; the text version keeps its old content.
            SetHtml(html);
        }

        public void LoadHTMLCodeIntoEditor(string html, string text)
        {
            SetHtml(html);
            memoEditTextVersion.Text = text;
        }

        /// <summary>Puts in the HTML of a file or of an http(s) address; the text version is cleared.</summary>
        public void LoadFileORUrl(string fileOrUrl)
        {
            string html;
            // The scheme test ignores case. Anything else, including an address typed without a
            // scheme, is read as a local path.
            if (fileOrUrl.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || fileOrUrl.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                using (WebClient client = new WebClient())
                {
                    // Decoded as UTF-8 whatever charset the page declares.
                    client.Encoding = Encoding.UTF8;
                    html = client.DownloadString(fileOrUrl);
                }
            }
            else
            {
                html = File.ReadAllText(fileOrUrl);
            }
            LoadHTMLCodeIntoEditor(html, string.Empty);
            // A case-insensitive substring test, run after the page is already loaded. The host
            // can turn the notice off with showGoogleAnalyticsMSG.
            if (showGoogleAnalyticsMSG && html.IndexOf("google-analytics", StringComparison.OrdinalIgnoreCase) >= 0)
                MessageBox.Show(this, T("This page holds Google Analytics code, which does not run in e-mails.", "Cette page contient du code Google Analytics, qui ne s'exécute pas dans les e-mails."),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Asks before the edited message is replaced.</summary>
        public bool canAddOrLoadNewHtmlMessage()
        {
            // There is no prompt when nothing was edited since the last load or save.
            return !modified || MessageBox.Show(this, T("Replace the current message?", "Remplacer le message actuel ?"), Application.ProductName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public bool ConfirmLoadingFile()
        {
            return canAddOrLoadNewHtmlMessage();
        }

        public void OPenHtmlPageInPC()
        {
            // Confirmation comes before the dialog. Cancelling the dialog after answering Yes
            // keeps the current message.
            if (ConfirmLoadingFile() && AllForms.ShowStaticOpenDialog(this, AllForms.DLG_HTMLS_FILTER, string.Empty,
                Environment.GetFolderPath(Environment.SpecialFolder.Personal), true, false, 0) == DialogResult.OK)
                LoadFile(AllForms.m_dlgOpen.FileName);
        }

        public void ImportWebPage()
        {
            if (!ConfirmLoadingFile())
                return;
            using (Form form = new Form())
            {
                TextBox url = new TextBox();
                url.Text = "http://";
                url.Dock = DockStyle.Top;
                Button ok = new Button();
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.Dock = DockStyle.Bottom;
                form.Text = T("Web page address", "Adresse de la page web");
                form.Controls.Add(url);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                // The height fits exactly the two docked controls.
                form.ClientSize = new System.Drawing.Size(400, url.Height + ok.Height);
                form.StartPosition = FormStartPosition.CenterParent;
                if (form.ShowDialog(this) == DialogResult.OK)
                    LoadFile(url.Text.Trim());
            }
        }

        void LoadFile(string fileOrUrl)
        {
            try
            {
                // A failed download or read throws before SetHtml, so the editor keeps its content
                // and only the error message is shown.
                LoadFileORUrl(fileOrUrl);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public string GetHtmlSourceFromEditor()
        {
            return textBoxHtml.Text;
        }

        public string GetTextVersion()
        {
            return memoEditTextVersion.Text;
        }

        /// <summary>Fills the text version from the HTML: head, scripts and styles dropped, tags stripped, entities decoded.</summary>
        public void GetTextVersionFromEditor()
        {
            // Head, script and style blocks go with their content before tags are stripped, or
            // their text would remain. The lazy match with \1 stops at that element's own closing
            // tag, and Singleline lets it span lines.
            string text = Regex.Replace(textBoxHtml.Text, @"<(head|script|style)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            // Source line breaks become spaces first, so the only breaks left are those inserted
            // for block ends.
            text = Regex.Replace(text, @"\s+", " ");
            // Example: "<p>a</p>\n<p>b</p>" becomes "<p>a\r\n <p>b\r\n", and that ends as
            // "a\r\nb".
            text = Regex.Replace(text, @"<(br|/p|/div|/tr|/li|/h\d)\b[^>]*>", "\r\n", RegexOptions.IgnoreCase);
            // Decoding comes after stripping, so "&lt;b&gt;" survives as the text "<b>" instead of
            // being removed as a tag.
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
            memoEditTextVersion.Text = Regex.Replace(text, @"[ \t]*\r\n[ \t]*", "\r\n").Trim();
        }
    }
}
