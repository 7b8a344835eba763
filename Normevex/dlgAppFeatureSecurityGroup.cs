/*
 * Edits security groups held in the SecurityLevel table. The left grid lists group names, and the
 * right panel's permission rows, name editor and send-email check edit all bind through
 * securityLevelBindingSource to whichever row is current. OnShown fills the table; adding and
 * deleting change only the in-memory DataSet until Apply or OK sends every pending change through
 * tableAdapterManager.UpdateAll. A row whose bound DefaultGroup box is checked has its editors
 * made read-only and cannot be deleted. panelControl2 is enabled only while the grid has rows, and
 * each path that changes the row count re-evaluates this.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlServerCe;

namespace Normevex
{
    public partial class dlgAppFeatureSecurityGroup : DevExpress.XtraEditors.XtraForm
    {
        public dlgAppFeatureSecurityGroup()
        {
            InitializeComponent();
            // Puts the Id editor and the DefaultGroup box at the back of Panel1's z-order. Both
            // still carry the SecurityLevelId and DefaultGroup bindings that the handlers below
            // read and write.
            this.txtId.SendToBack();
            this.defaultGroupCheckBox.SendToBack();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The load runs once the dialog is visible, so a load error appears over it. The loop
            // then makes every grid column non-editable, which leaves the name editable only in
            // securityGroupNameTextEdit.
            LoadList();
            this.panelControl2.Enabled = this.gridView1.RowCount > 0;

            for (int i = 0; i < this.gridView1.Columns.Count; i++)
            {
                 this.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// Applies one read-only flag to every vertical-grid row and to the name and send-email
        /// editors. The DefaultGroup box and Id editor are never locked here.
        /// </summary>
        void  SetReadyOnly(bool isReadyOnly)
        {
            for (int i = 0; i < this.vGridControl1.Rows.Count; i++)
            {
                this.vGridControl1.Rows[i].Properties.ReadOnly = isReadyOnly;
            }

            this.securityGroupNameTextEdit.Properties.ReadOnly = isReadyOnly;
            this.canSendEmailCheckEdit.Properties.ReadOnly = isReadyOnly;
        }

        /// <summary>
        /// The connection string is read from settings on each call. ClearBeforeFill is set, so a
        /// reload replaces rows instead of appending them. After the fill, the bound check box
        /// holds the current row's DefaultGroup value, and that value drives the lock. Any failure
        /// is reported in a message box, and the connection is closed in both cases.
        /// </summary>
        public void LoadList()
        {
            try
            {
                securityLevelTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB; 

                securityLevelTableAdapter.Connection.Open();
                securityLevelTableAdapter.Fill(dataSetSecurityLevel.SecurityLevel);
                SetReadyOnly(this.defaultGroupCheckBox.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (securityLevelTableAdapter.Connection != null)
                {
                    securityLevelTableAdapter.Connection.Close();
                }

            }
        }

        private void sMTPServersSettingBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.securityLevelBindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.dataSetSecurityLevel);

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // AddNew appends a row, and the position moves to the last row. Writing a new Guid
                // into txtId stores it in SecurityLevelId through the binding. The DefaultGroup
                // flag is cleared, so the new row starts unlocked.
                this.securityLevelBindingSource.AddNew();
                this.securityLevelBindingSource.Position = this.securityLevelBindingSource.Count - 1;
                this.txtId.EditValue = Guid.NewGuid();
                this.panelControl2.Enabled = this.gridView1.RowCount > 0;
                this.defaultGroupCheckBox.Checked = false;
                this.SetReadyOnly(false);

            }
            catch (Exception)
            {
            }
        }

        void CheckAllOptions(bool isChecked)
        {
            for (int i = 0; i < this.vGridControl1.Rows.Count; i++)
            {
                this.vGridControl1.Rows[i].Properties.ReadOnly = isChecked;
            }

            this.securityGroupNameTextEdit.Properties.ReadOnly = isChecked;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The DefaultGroup guard reads the bound check box, which shows the current row's
            // value. After confirmation, rows are removed only from the DataSet; the database
            // changes on Apply or OK.
            this.gridView1.Focus();

            if (this.defaultGroupCheckBox.Checked)
            {
                MessageBox.Show(this, Normevex.Properties.Resources.CannotDeleteAdmin, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            
                return;
            }
            if (MessageBox.Show(this, Normevex.Properties.Resources.ConfirmDeleteGroup, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                this.gridView1.DeleteSelectedRows();
                this.panelControl2.Enabled = this.gridView1.RowCount > 0;
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // CloseEditor and UpdateCurrentRow push any open grid edit into the data source before
            // the name check. CanSave tests only the name editor, which shows the current row.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();

            if (!CanSave())
                return;

            this.ApplyChanges();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            // Short-circuiting skips saving when the name is empty. The dialog stays open if
            // either step fails.
            if (!CanSave() || !this.ApplyChanges())
                return;

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        bool CanSave()
        {
            if (string.IsNullOrEmpty(this.securityGroupNameTextEdit.Text))
            {
                MessageBox.Show(this, Normevex.Properties.Resources.SecurityGroupNameIsRequired, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        bool ApplyChanges()
        {
            try
            {
                // Validate makes bound editors write their values, and EndEdit commits the current
                // row. Only then does UpdateAll send inserts, then updates, then deletes. The
                // method returns true only when UpdateAll does not throw. The finally block closes
                // the connection and re-evaluates the panel in every case.
                this.gridView1.CloseEditor();
                this.gridView1.UpdateCurrentRow();
                this.Validate();
                this.securityLevelBindingSource.EndEdit();
                this.tableAdapterManager.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB; 
                this.tableAdapterManager.Connection.Open();
                this.tableAdapterManager.UpdateAll(this.dataSetSecurityLevel);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (this.tableAdapterManager.Connection != null)
                {
                    this.tableAdapterManager.Connection.Close();
                }

                this.panelControl2.Enabled = this.gridView1.RowCount > 0;
            }
            return false;
        }

        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
             // Runs when the grid itself adds a row, for example through AddNewRow. Like
             // btnAdd_Click, it gives the row a fresh Guid key through txtId and unlocks the
             // panel.
             this.txtId.EditValue = Guid.NewGuid();
             this.panelControl2.Enabled = true;
             this.defaultGroupCheckBox.Checked = false;

        }

        private void securityLevelGridControl_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            switch (e.Button.ButtonType)
            { 
            }
        }

        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
    
            this.panelControl2.Enabled = this.gridView1.RowCount > 0;
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key goes through the same guard and confirmation as the button. The
            // Insert key adds a grid row, which raises InitNewRow.
            if (e.KeyCode == Keys.Delete)
            {
                btnDelete_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.Insert)
            {
                this.gridView1.AddNewRow();
            }
        }

        private void pickDirectoriesBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.securityLevelBindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.dataSetSecurityLevel);
        }

        private void securityLevelBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.securityLevelBindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.dataSetSecurityLevel);
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
             // Re-applies the lock for the newly focused row, relying on the bound check box
             // already showing that row's DefaultGroup value.
             SetReadyOnly(this.defaultGroupCheckBox.Checked);
        }
    }
}
