using DevExpress.XtraVerticalGrid.Rows;
using System.Data;
using DevExpress.XtraEditors.Repository;

/// <summary>
/// Vertical-grid row bound to one DataRow: column 0 supplies the field name and column 1 holds the
/// value edited in place.
/// </summary>
public class MyAttributeRow : EditorRow
{
    DataRow mRow;
    public MyAttributeRow(DataRow row)
    : base(row[0].ToString())
    {
        // Keep the reference to the associated data row.
        mRow = row;
        // Create a repository item and specify its type as Spin. 
        RepositoryItemSpinEdit riMySpinEdit = new RepositoryItemSpinEdit();
        riMySpinEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        // "n2" shows two decimal places, so 3.14159 displays as 3.14.
        riMySpinEdit.DisplayFormat.FormatString = "n2";

        this.RowEdit = riMySpinEdit;

        // Copied once here; later changes to the data row are not reflected back into the row.
        this.Value = mRow[1];
    }
    // This method allows you to handle cell value submission. 
    protected override void OnValueSubmitted(DevExpress.XtraEditors.Repository.BaseEditEventArgs e)
    {
        // Update a corresponding data row. 
        mRow[1] = e.Value;
    }
}
