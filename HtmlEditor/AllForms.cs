using System;
using System.IO;
using System.Windows.Forms;

namespace HtmlEditor
{
    /// <summary>
    /// The program's folder names, the default layout of a new message and the shared file and
    /// folder dialogs. The dialogs are kept, so their last FileName stays readable after a show.
    /// </summary>
    public static class AllForms
    {
        /// <summary>
        /// The user's Documents folder.
        /// </summary>
        public static string myDocumentFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static string myApplicationName = "Normevex";
        /// <summary>
        /// A relative path, the application name then Temps, so it has to be combined with a base
        /// folder before use.
        /// </summary>
        public static string myAppTempsFolder = Path.Combine(myApplicationName, "Temps");
        /// <summary>
        /// The leading separator means this is meant to be appended to a folder path by
        /// concatenation. Path.Combine would treat it as rooted and drop the folder before it.
        /// </summary>
        public static string myImportedFiles = Path.DirectorySeparatorChar + "ImportedFiles";
        public static string myCustomTemplates = Path.DirectorySeparatorChar + "Templates";

        public static string NewEmailHTMLLayout = "<html>\r\n<head>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\r\n</head>\r\n<body>\r\n</body>\r\n</html>";

        public const string DLG_EMLS_FILTER = "E-mail files (*.eml)|*.eml";
        public const string DLG_HTMLS_FILTER = "HTML files (*.htm;*.html)|*.htm;*.html";
        public const string DLG_ALLTypeOnly_FILTER = "All files (*.*)|*.*";
        /// <summary>
        /// Filter indexes are 1 eml, 2 html, 3 htm and 4 txt. ShowSave always picks 1, and
        /// AddExtension adds the extension of whichever entry is chosen.
        /// </summary>
        const string DLG_SAVE_FILTER = DLG_EMLS_FILTER + "|HTML files (*.html)|*.html|HTML files (*.htm)|*.htm|Text files (*.txt)|*.txt";
        const string DLG_EXPORT_FILTER = "PDF (*.pdf)|*.pdf|Text (*.txt)|*.txt|Rich text (*.rtf)|*.rtf|Excel 97-2003 (*.xls)|*.xls|Excel (*.xlsx)|*.xlsx|HTML (*.html)|*.html";

        /// <summary>
        /// One shared instance of each dialog. A property a Show method does not set keeps its
        /// value from the previous show.
        /// </summary>
        public static OpenFileDialog m_dlgOpen = new OpenFileDialog();
        public static SaveFileDialog m_dlgSave = new SaveFileDialog();
        public static FolderBrowserDialog m_dlgFolderBrowse = new FolderBrowserDialog();

        /// <summary>Shows the open dialog; filterIndex counts from 0.</summary>
        public static DialogResult ShowStaticOpenDialog(IWin32Window owner, string filter, string fileName, string initialDirectory, bool checkFileExists, bool multiSelect, int filterIndex)
        {
            m_dlgOpen.Filter = filter;
            // WinForms counts FilterIndex from 1, so the 0-based argument is shifted.
            m_dlgOpen.FilterIndex = filterIndex + 1;
            m_dlgOpen.FileName = fileName;
            m_dlgOpen.InitialDirectory = initialDirectory;
            m_dlgOpen.CheckFileExists = checkFileExists;
            m_dlgOpen.Multiselect = multiSelect;
            return m_dlgOpen.ShowDialog(owner);
        }

        public static DialogResult ShowStaticSaveDialogForAll(IWin32Window owner)
        {
            // Starts in the last folder, with the last file name.
            return ShowSave(owner, DLG_SAVE_FILTER, m_dlgSave.InitialDirectory, m_dlgSave.FileName);
        }

        public static DialogResult ShowStaticSaveDialogForEML(IWin32Window owner, string initialDirectory, string fileName)
        {
            return ShowSave(owner, DLG_EMLS_FILTER, initialDirectory, fileName);
        }

        public static DialogResult ShowStaticSaveDialogForExport(IWin32Window owner)
        {
            // Keeps the last folder but starts with an empty file name.
            return ShowSave(owner, DLG_EXPORT_FILTER, m_dlgSave.InitialDirectory, string.Empty);
        }

        static DialogResult ShowSave(IWin32Window owner, string filter, string initialDirectory, string fileName)
        {
            m_dlgSave.Filter = filter;
            m_dlgSave.FilterIndex = 1;
            m_dlgSave.InitialDirectory = initialDirectory;
            m_dlgSave.FileName = fileName;
            m_dlgSave.AddExtension = true;
            m_dlgSave.OverwritePrompt = true;
            return m_dlgSave.ShowDialog(owner);
        }

        public static DialogResult ShowStaticSelectFolder(IWin32Window owner)
        {
            // Shown with whatever settings it already has; the chosen folder is read from
            // SelectedPath.
            return m_dlgFolderBrowse.ShowDialog(owner);
        }
    }
}
