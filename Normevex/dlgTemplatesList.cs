using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Normevex
{
    /// <summary>
    /// Lists the templates saved in the custom templates folder; SeletedFile is the chosen one.
    /// </summary>
    public class dlgTemplatesList : XtraForm
    {
        ListBoxControl listTemplates = new ListBoxControl();
        /// <summary>
        /// The three static parts are joined with no separator between the last two, so any
        /// separator must already be in them.
        /// </summary>
        string templatesFolder = string.Format("{0}\\{1}{2}", HtmlEditor.AllForms.myDocumentFolder, HtmlEditor.AllForms.myApplicationName, HtmlEditor.AllForms.myCustomTemplates);

        /// <summary>
        /// The full path of the chosen file; it stays null when the dialog is cancelled.
        /// </summary>
        public string SeletedFile;

        public dlgTemplatesList()
        {
            listTemplates.Dock = DockStyle.Fill;
            // Double-click runs the same handler as OK, so it too does nothing with no item
            // selected.
            listTemplates.DoubleClick += btnOk_Click;
            // A missing folder leaves the list empty instead of throwing.
            if (Directory.Exists(templatesFolder))
            {
                foreach (string file in Directory.GetFiles(templatesFolder))
                    listTemplates.Items.Add(Path.GetFileName(file));
            }
            SimpleButton btnOk = new SimpleButton();
            btnOk.Text = "OK";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Click += btnOk_Click;
            SimpleButton btnCancel = new SimpleButton();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Dock = DockStyle.Bottom;
            Controls.Add(listTemplates);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            Text = "Templates";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 300);
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            if (listTemplates.SelectedItem == null) return;
            SeletedFile = Path.Combine(templatesFolder, listTemplates.SelectedItem.ToString());
            DialogResult = DialogResult.OK;
        }
    }
}
