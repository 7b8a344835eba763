using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LumenWorks.Framework.IO.Csv;

namespace Normevex
{
    /// <summary>
    /// Imports contacts: a CSV file whose columns are mapped to the contact fields, or the e-mail
    /// addresses found in chosen files, in every file of a folder or in the clipboard. New valid
    /// addresses go into ContactsList and, with the existing ones, into the chosen groups.
    /// </summary>
    public class dlgImportFormatedFileWizard : XtraForm
    {
        /// <summary>The contact fields a CSV column can fill.</summary>
        public static readonly string[] ContactFields = { "EmailAddress", "Title", "FirstName", "LastName", "FullName", "OrganizationName",
            "Field1", "Field2", "Field3", "Field4", "Field5", "Field6", "Field7", "Field8", "Field9", "Field10",
            "Field11", "Field12", "Field13", "Field14", "Field15", "Notes" };

        const string EmailPattern = @"[A-Za-z0-9._%+'-]+@[A-Za-z0-9-]+(\.[A-Za-z0-9-]+)*\.[A-Za-z]{2,}";
        const string NoColumn = "(none)";

        readonly ENUMImportType importType;
        readonly TextEdit txtSource = new TextEdit();
        readonly TextEdit txtDelimiter = new TextEdit();
        /// <summary>
        /// One combo per ContactFields entry, at the same index.
        /// </summary>
        readonly ComboBoxEdit[] columnOfField = new ComboBoxEdit[ContactFields.Length];
        readonly LabelControl lblGroups = new LabelControl();
        string[] files = new string[0];
        string[] groupIds = new string[0];

        public dlgImportFormatedFileWizard(ENUMImportType importType)
        {
            this.importType = importType;
            bool csv = importType == ENUMImportType.FormatedFile;
            if (csv)
            {
                TableLayoutPanel mapping = new TableLayoutPanel();
                mapping.Dock = DockStyle.Fill;
                mapping.AutoScroll = true;
                mapping.ColumnCount = 2;
                for (int i = 0; i < ContactFields.Length; i++)
                {
                    LabelControl lblField = new LabelControl();
                    // Index 0 is EmailAddress, the one field that must be mapped.
                    lblField.Text = ContactFields[i] + (i == 0 ? " *" : "");
                    lblField.AutoSize = true;
                    columnOfField[i] = new ComboBoxEdit();
                    columnOfField[i].Width = 220;
                    // Only the listed headers can be chosen, so SelectedIndex always maps back to
                    // a column.
                    columnOfField[i].Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                    mapping.Controls.Add(lblField, 0, i);
                    mapping.Controls.Add(columnOfField[i], 1, i);
                }
                Controls.Add(mapping);
            }
            FlowLayoutPanel source = new FlowLayoutPanel();
            source.Dock = DockStyle.Top;
            source.Height = 34;
            LabelControl lblSource = new LabelControl();
            lblSource.Text = csv ? "CSV file:" : importType == ENUMImportType.DIrectoriesFiles ? "Folder:" : importType == ENUMImportType.ClipBoard ? "Clipboard" : "Files:";
            lblSource.AutoSize = true;
            txtSource.Width = 320;
            txtSource.Properties.ReadOnly = true;
            txtSource.Visible = importType != ENUMImportType.ClipBoard;
            SimpleButton btnBrowse = new SimpleButton();
            btnBrowse.Text = "Browse...";
            btnBrowse.Visible = txtSource.Visible;
            btnBrowse.Click += btnBrowse_Click;
            LabelControl lblDelimiter = new LabelControl();
            lblDelimiter.Text = "Separator:";
            lblDelimiter.Visible = csv;
            lblDelimiter.AutoSize = true;
            txtDelimiter.Text = ",";
            txtDelimiter.Width = 30;
            txtDelimiter.Visible = csv;
            // Changing the separator rereads the headers and resets every mapping choice.
            txtDelimiter.EditValueChanged += delegate { LoadHeaders(); };
            source.Controls.AddRange(new Control[] { lblSource, txtSource, btnBrowse, lblDelimiter, txtDelimiter });
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 34;
            SimpleButton btnGroups = new SimpleButton();
            btnGroups.Text = "Groups...";
            btnGroups.Click += btnGroups_Click;
            lblGroups.Width = 300;
            SimpleButton btnImport = new SimpleButton();
            btnImport.Text = "Import";
            btnImport.Click += btnImport_Click;
            SimpleButton btnClose = new SimpleButton();
            btnClose.Text = "Close";
            btnClose.DialogResult = DialogResult.Cancel;
            buttons.Controls.AddRange(new Control[] { btnGroups, lblGroups, btnImport, btnClose });
            Controls.Add(source);
            Controls.Add(buttons);
            CancelButton = btnClose;
            Text = Application.ProductName;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(620, csv ? 480 : 110);
        }

        char Delimiter
        {
            // Only the first character counts; an empty box falls back to a comma.
            get { return txtDelimiter.Text.Length > 0 ? txtDelimiter.Text[0] : ','; }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (importType == ENUMImportType.DIrectoriesFiles)
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // Takes only the folder's top-level files, of every extension.
                        files = Directory.GetFiles(dialog.SelectedPath);
                        txtSource.Text = dialog.SelectedPath;
                    }
                }
                return;
            }
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = importType == ENUMImportType.EMailOnly;
                dialog.Filter = importType == ENUMImportType.FormatedFile ? "CSV (*.csv;*.txt)|*.csv;*.txt|*.*|*.*" : "*.*|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    files = dialog.FileNames;
                    txtSource.Text = string.Join("; ", files);
                    // For types other than CSV, LoadHeaders returns at once.
                    LoadHeaders();
                }
            }
        }

        /// <summary>Offers the CSV file's headers for each field, choosing the one whose name matches.</summary>
        void LoadHeaders()
        {
            if (importType != ENUMImportType.FormatedFile || files.Length == 0)
            {
                return;
            }
            string[] headers;
            try
            {
                using (CsvReader csv = new CsvReader(new StreamReader(files[0]), true, Delimiter))
                {
                    headers = csv.GetFieldHeaders();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            for (int i = 0; i < ContactFields.Length; i++)
            {
                string field = ContactFields[i].ToLowerInvariant();
                // The first matching header wins. Spaces, '-' and '_' are removed before
                // comparing, so "E-mail Address" matches EmailAddress. Any header containing
                // "mail" also matches it.
                int match = Array.FindIndex(headers, h =>
                {
                    string name = h.Replace(" ", "").Replace("-", "").Replace("_", "").ToLowerInvariant();
                    return name == field || (field == "emailaddress" && name.Contains("mail"));
                });
                columnOfField[i].Properties.Items.Clear();
                columnOfField[i].Properties.Items.Add(NoColumn);
                columnOfField[i].Properties.Items.AddRange(headers);
                // Item 0 is NoColumn, so header k sits at k + 1, and no match (-1) selects
                // NoColumn.
                columnOfField[i].SelectedIndex = match + 1;
            }
        }

        private void btnGroups_Click(object sender, EventArgs e)
        {
            using (dlgGroupsSelection dialog = new dlgGroupsSelection())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    string checkedGroups = dialog.GetCheckedGroups();
                    // An empty answer gives no groups rather than one empty id.
                    groupIds = checkedGroups.Length == 0 ? new string[0] : checkedGroups.Split(';');
                    List<string> names = new List<string>();
                    for (int i = 0; i < groupIds.Length; i++)
                    {
                        string[] idAndName = groupIds[i].Split(',');
                        groupIds[i] = idAndName[0];
                        names.Add(idAndName[1]);
                    }
                    lblGroups.Text = string.Join(", ", names.ToArray());
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                int added;
                if (importType == ENUMImportType.FormatedFile)
                {
                    Dictionary<string, int> mapping = new Dictionary<string, int>();
                    for (int i = 0; i < ContactFields.Length; i++)
                    {
                        if (columnOfField[i].SelectedIndex > 0)
                        {
                            // Turns the combo index back into the CSV column index.
                            mapping[ContactFields[i]] = columnOfField[i].SelectedIndex - 1;
                        }
                    }
                    if (files.Length == 0 || !mapping.ContainsKey("EmailAddress"))
                    {
                        MessageBox.Show(this, Properties.Resources.EmailAddressIsRequired, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Only the first chosen file is imported as CSV.
                    added = ImportCsv(new StreamReader(files[0]), Delimiter, mapping, groupIds);
                }
                else
                {
                    List<string> emails = new List<string>();
                    if (importType == ENUMImportType.ClipBoard)
                    {
                        // Addresses from the clipboard and from the files are joined into one
                        // list.
                        emails.AddRange(ExtractEmails(Clipboard.GetText()));
                    }
                    foreach (string file in files)
                    {
                        emails.AddRange(ExtractEmails(File.ReadAllText(file)));
                    }
                    added = ImportEmails(emails, groupIds);
                }
                MessageBox.Show(this, string.Format("{0} contact(s) added.", added), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>Every e-mail address in the text, each once (compared without case), in order.</summary>
        public static List<string> ExtractEmails(string text)
        {
            List<string> emails = new List<string>();
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Null text is treated as empty.
            foreach (Match match in Regex.Matches(text ?? "", EmailPattern))
            {
                // When an address repeats in another case, the first spelling is kept.
                if (seen.Add(match.Value))
                {
                    emails.Add(match.Value);
                }
            }
            return emails;
        }

        public static bool IsValidEmail(string address)
        {
            return Regex.IsMatch(address, "^" + EmailPattern + "$");
        }

        /// <summary>
        /// Reads a CSV with a header line; mapping gives the column of each contact field (EmailAddress
        /// required). Records that cannot be read are skipped. Returns the number of contacts added.
        /// </summary>
        public static int ImportCsv(TextReader reader, char delimiter, IDictionary<string, int> mapping, string[] groupIds)
        {
            List<Dictionary<string, string>> contacts = new List<Dictionary<string, string>>();
            using (CsvReader csv = new CsvReader(reader, true, delimiter))
            {
                while (csv.ReadNextRecord())
                {
                    Dictionary<string, string> contact = new Dictionary<string, string>();
                    try
                    {
                        foreach (KeyValuePair<string, int> field in mapping)
                        {
                            // A record that throws is dropped whole, even when some of its fields
                            // were read.
                            contact[field.Key] = csv[field.Value];
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    contacts.Add(contact);
                }
            }
            return AddContacts(contacts, groupIds);
        }

        public static int ImportEmails(IEnumerable<string> emails, string[] groupIds)
        {
            List<Dictionary<string, string>> contacts = new List<Dictionary<string, string>>();
            foreach (string email in emails)
            {
                contacts.Add(new Dictionary<string, string> { { "EmailAddress", email } });
            }
            return AddContacts(contacts, groupIds);
        }

        /// <summary>
        /// Inserts each contact whose address is valid and not yet in ContactsList, with the defaults of
        /// a new contact, then links every valid address to the groups (GroupId texts).
        /// </summary>
        static int AddContacts(List<Dictionary<string, string>> contacts, string[] groupIds)
        {
            int added = 0;
            List<string> valid = new List<string>();
            using (SqlCeConnection cn = new SqlCeConnection(Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB))
            {
                cn.Open();
                using (SqlCeTransaction transaction = cn.BeginTransaction())
                using (SqlCeCommand exists = cn.CreateCommand())
                using (SqlCeCommand insert = cn.CreateCommand())
                {
                    exists.Transaction = transaction;
                    insert.Transaction = transaction;
                    exists.CommandText = "SELECT COUNT(*) FROM ContactsList WHERE EmailAddress = @EmailAddress";
                    foreach (Dictionary<string, string> contact in contacts)
                    {
                        // Every contact must hold an EmailAddress key; it is trimmed before it is
                        // checked.
                        string email = contact["EmailAddress"].Trim();
                        if (!IsValidEmail(email))
                        {
                            continue;
                        }
                        // Addresses already in ContactsList are still kept here, so they too are
                        // linked to the groups.
                        valid.Add(email);
                        exists.Parameters.Clear();
                        exists.Parameters.AddWithValue("@EmailAddress", email);
                        // The check runs inside the same transaction, so an address repeated in
                        // the input sees its first insert and is added only once.
                        if (Convert.ToInt32(exists.ExecuteScalar()) > 0)
                        {
                            continue;
                        }
                        string columns = "EmailAddress, DateAdd, IsActive, IsCheckedForSend, IsBlackListed, IsOptIn, IsForTestOnly, UseManagerForThatContact, InfoToUseAsName";
                        // The fixed defaults of a new contact, in the same order as the columns
                        // above.
                        string values = "@EmailAddress, @DateAdd, 1, 1, 0, 0, 0, 0, 0";
                        insert.Parameters.Clear();
                        insert.Parameters.AddWithValue("@EmailAddress", email);
                        insert.Parameters.AddWithValue("@DateAdd", DateTime.Now);
                        foreach (KeyValuePair<string, string> field in contact)
                        {
                            // An index above 0 skips EmailAddress, which is already in the list,
                            // and every key outside ContactFields. Column names therefore come
                            // only from that fixed list.
                            if (Array.IndexOf(ContactFields, field.Key) > 0)
                            {
                                columns += ", " + field.Key;
                                values += ", @" + field.Key;
                                insert.Parameters.AddWithValue("@" + field.Key, field.Value.Trim());
                            }
                        }
                        insert.CommandText = "INSERT INTO ContactsList (" + columns + ") VALUES (" + values + ")";
                        // Adds the rows inserted, 1 for each new contact.
                        added += insert.ExecuteNonQuery();
                    }
                    // An exception before the commit leaves nothing inserted from this import.
                    transaction.Commit();
                }
            }
            // Groups are linked after the commit and outside the transaction.
            if (groupIds.Length > 0)
            {
                UserControlContactsList.AddOrRemoveContactsInGroups(valid, groupIds, true);
            }
            return added;
        }
    }
}
