using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Normevex
{
    public partial class dlgGroupAddEdit : DevExpress.XtraEditors.XtraForm
    {
        private bool loaded;

        public dlgGroupAddEdit()
        {
            InitializeComponent();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Runs on every activation, and ClearBeforeFill is set, so the table is filled only
            // the first time; returning to this dialog keeps unsaved grid edits.
            if (this.loaded) return;
            this.loaded = true;
            try
            {
                //Fill the group grid
                this.contactGroupTableAdapter.Fill(this.dataSetContactGroup.ContactGroup);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Mono raises no Activated without a window manager, so the first fill also runs when shown.
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            OnActivated(e);
        }

        /// <summary>
        /// The id and date are set on the new row here, so the user never has to enter them.
        /// </summary>
        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            //Set default group value
            gridView1.SetFocusedRowCellValue(colGroupId, Guid.NewGuid());

            //Set date add
            gridView1.SetFocusedRowCellValue(colDateAdd, DateTime.Now);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bool saved = false;
            try
            {
                //Insert new group
                saved = this.Save();
            }
            catch { }
            finally
            {
                // The dialog closes with OK only when saving succeeds; a failed save has shown
                // its error and leaves the dialog open.
                if (saved)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Returns true when the groups are saved; on failure the error is shown and false returned.
        /// </summary>
        private bool Save()
        {
            try
            {
                //Save group
                this.Validate();
                this.contactGroupBindingSource.EndEdit();
                tableAdapterManager.Connection.ConnectionString = global::Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                tableAdapterManager.Connection.Open();
                // The binding source edit must end before UpdateAll, or the row still being edited
                // is left out of the save.
                this.tableAdapterManager.UpdateAll(this.dataSetContactGroup);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (this.tableAdapterManager.Connection != null) this.tableAdapterManager.Connection.Close();
            }
            return false;
        }

        private void contactGroupGridControl_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                this.gridView1.CloseEditor();
                this.gridView1.UpdateCurrentRow();
            }

            //if the button pressed is the "Remove"
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove)
            {
                //Delete the selected row
                this.gridView1.DeleteSelectedRows();

                //Save the grid
                this.Save();
                // Marking the click handled stops the navigator's own delete from running after
                // the rows are already removed and saved.
                e.Handled = true;
            }

            //if the button pressed is the "Append"
            else if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                // The limit applies only once the table already holds two rows, so the first two
                // groups are always added freely.
                if (this.dataSetContactGroup.ContactGroup.Rows.Count >= 2)
                {
                    //Run the default actions
                    this.gridView1.CloseEditor();
                    this.gridView1.UpdateCurrentRow();

                    //Save the grid
                    this.Save();

                    //Check if this is a trial only version
                    if (global::LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionID ==
                        global::LansaLorActivationLib.ENUMAppEditions_LansaLor.LansaLorTrial)
                    {
                        // No is the default button, so pressing Enter skips the purchase page.
                        if (MessageBox.Show(
                            this,
                            global::Normevex.Properties.Resources.TotalGroupReach,
                            Application.ProductName,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        {
                            //Open the purchase page
                            this.openWebSiteURL(global::Normevex.Properties.Resources.BuyNow);
                        }

                        //Cancel save
                        e.Handled = true;
                    }
                }
            }
        }

        private void openWebSiteURL(string url)
        {
            try
            {
                // Lets pending paint messages run before the wait cursor shows and the browser
                // starts.
                Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;

                System.Diagnostics.Process.Start(url);

                this.Cursor = Cursors.Default;
            }
            catch (Exception) { }
        }
    }
}
