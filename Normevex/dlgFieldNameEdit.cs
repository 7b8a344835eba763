/*
 * Edits the single field-name row for the current interface language in a vertical grid and writes
 * it back to the database. When the form is shown, OnShown picks a record identifier by language,
 * points the table adapter at the configured connection and fills the bound table with that row.
 * Clicking save runs SaveContact, which commits pending grid edits and updates the table.
 * SaveContact also sets the canSaveTheChange flag, which the click handler then reads to decide
 * whether to close with OK. A failed update shows its message and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Normevex.Datasets.DataSetContactListFieldsNamesTableAdapters;
using LansaLorActivationLib;
using System.Data.SqlServerCe;
using Normevex.Datasets;

namespace Normevex {
    public partial class dlgFieldNameEdit : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Set by SaveContact on each call and false after a failed update, which keeps the dialog
        /// open instead of closing with OK.
        /// </summary>
        private bool canSaveTheChange = false;

        public dlgFieldNameEdit() {
            InitializeComponent();
        }
        private void contactListFieldsNamesBindingNavigatorSaveItem_Click(System.Object sender, System.EventArgs e) {
            this.Validate();
            this.contactListFieldsNamesBindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.dataSetContactListFieldsNames);
        }

        string english = "1fa1d717-9d86-4cde-b034-313ba59ef1b1";
        string french = "ed9812e4-eec6-47dc-a008-810f7bdfd9a7";

        protected override void OnShown(EventArgs e) {
            base.OnShown(e);
            try {
                string sGuid = english;
                switch (GlobalStaticVariable.appLanguage) {
                    case ENUMLanguageList.English:
                        sGuid = english;
                        break;
                    case ENUMLanguageList.French:
                        sGuid = french;
                        break;
                    case ENUMLanguageList.Spanish:
                        break;
                    default:
                        break;
                }

                // The GUID selects the one field-name record kept for the current interface
                // language (English's for a language that has none); only that row is filled.
                Guid fieldId = new Guid(sGuid);
                // The connection string must be assigned before Open. The finally block closes the
                // connection whether or not the fill succeeds, and the catch rethrows the original
                // exception unchanged.
                contactListFieldsNamesTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                contactListFieldsNamesTableAdapter.Connection.Open();
                this.contactListFieldsNamesTableAdapter.FillByFieldId(this.dataSetContactListFieldsNames.ContactListFieldsNames, fieldId);
            }
            catch (System.Exception) {
                throw;
            } finally {
                contactListFieldsNamesTableAdapter.Connection.Close();
            }
        }

        private void dlgFieldNameEdit_Load(object sender, EventArgs e) {

        }

        private void btnSaveAndClose_Click(object sender, EventArgs e) {
            SaveContact();
            if (!canSaveTheChange) return;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private int SaveContact() {
            try {
                canSaveTheChange = canSave();
                if (canSaveTheChange) {
                    // Validate then EndEdit push any pending grid edit into the DataTable so
                    // Update sees it. The return value is the number of rows Update wrote.
                    this.Validate();
                    this.contactListFieldsNamesBindingSource.EndEdit();
                    return this.contactListFieldsNamesTableAdapter.Update(this.dataSetContactListFieldsNames.ContactListFieldsNames);
                } else {
                    return 0;
                }
            } catch (Exception ex) {
                canSaveTheChange = false;
                MessageBox.Show(this,ex.Message);
                return 0;
            }
        }

        private bool canSave() {
            return true;
        }


    }
}
