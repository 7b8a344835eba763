using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Normevex
{
    /// <summary>
    /// Adds, edits and deletes the rows of one table in a grid; a new row gets a new Guid key, OK
    /// saves the changes. The dialogs built on it say how the table is filled and saved.
    /// </summary>
    public abstract class dlgTableEdit : XtraForm
    {
        readonly GridView gridView1 = new GridView();

        protected dlgTableEdit(DataTable table, string keyColumn, string[] fields, string[] captions, bool editable, Size size)
        {
            // Every row made through NewRow, from the grid or elsewhere, gets a fresh Guid at
            // once. So keyColumn must accept a Guid, and users never type the key.
            table.TableNewRow += delegate (object sender, DataTableNewRowEventArgs e) { e.Row[keyColumn] = Guid.NewGuid(); };
            GridColumn[] columns = new GridColumn[fields.Length];
            // captions must be at least as long as fields, or this throws
            // IndexOutOfRangeException.
            for (int i = 0; i < fields.Length; i++)
            {
                columns[i] = new GridColumn { FieldName = fields[i], Caption = captions[i], VisibleIndex = i };
            }
            gridView1.Columns.AddRange(columns);
            // editable also governs the navigator's add and remove buttons below, so false gives a
            // view-only grid.
            gridView1.OptionsBehavior.Editable = editable;
            GridControl gridControl = new GridControl();
            gridControl.Dock = DockStyle.Fill;
            // Added first: the grid binds through the form's BindingContext.
            Controls.Add(gridControl);
            gridControl.MainView = gridView1;
            gridControl.DataSource = table.DataSet;
            gridControl.DataMember = table.TableName;
            gridControl.UseEmbeddedNavigator = true;
            gridControl.EmbeddedNavigator.Buttons.Append.Enabled = editable;
            gridControl.EmbeddedNavigator.Buttons.Remove.Enabled = editable;
            SimpleButton btnOk = new SimpleButton();
            btnOk.Text = "OK";
            btnOk.Dock = DockStyle.Bottom;
            // There is no DialogResult here, so the form closes only after SaveTable succeeds.
            btnOk.Click += btnOk_Click;
            SimpleButton btnCancel = new SimpleButton();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Dock = DockStyle.Bottom;
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            Text = Application.ProductName;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = size;
        }

        protected abstract void FillTable();

        protected abstract void SaveTable();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // A failed fill is reported, and the dialog stays open with whatever rows were
                // loaded.
                FillTable();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the row being edited; without it the last edit is not in the table when
                // SaveTable runs.
                gridView1.UpdateCurrentRow();
                SaveTable();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On a failed save the dialog stays open with the edits kept, so the user can
                // retry or cancel.
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
