// Stand-in for DevExpress XtraGrid views and columns: row handles are indexes in the bound list as shown (sorted/filtered).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal GridColumn Owner;
        bool allowEdit = true, showCaption = true;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Owner.Apply(); } }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; Owner.Apply(); } }
        public bool ShowInCustomizationForm { get; set; }
        public bool ShowInExpressionEditor { get; set; }
    }

    public class GridColumn
    {
        readonly OptionsColumn options = new OptionsColumn();
        readonly List<GridSummaryItem> summary = new List<GridSummaryItem>();
        string caption, fieldName;
        int visibleIndex = -1, width = 75;
        internal DataGridViewColumn Column;
        internal Views.Base.ColumnView View;

        public GridColumn() { options.Owner = this; }

        public string Name { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get { return options; } }
        public List<GridSummaryItem> Summary { get { return summary; } }
        public string Caption { get { return caption ?? fieldName; } set { caption = value; Apply(); } }
        public int Width { get { return width; } set { width = value; Apply(); } }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; if (View != null && View.GridControl != null) View.GridControl.Bind(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; if (View != null) View.Arrange(); }
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set { if (value != Visible) VisibleIndex = value ? (View == null ? 0 : View.VisibleColumns.Count) : -1; }
        }

        internal string DisplayText(object value)
        {
            return ColumnEdit != null ? ColumnEdit.GetDisplayText(value) : Convert.ToString(value);
        }

        internal void Apply()
        {
            if (Column == null) return;
            Column.HeaderText = options.ShowCaption ? Caption : "";
            Column.Width = width;
            Column.ReadOnly = !options.AllowEdit;
            // Mono's DataGridView does not repaint its header for a changed HeaderText.
            if (Column.DataGridView != null) Column.DataGridView.Invalidate();
        }
    }

    public class GridColumnCollection : CollectionBase
    {
        readonly Views.Base.ColumnView view;
        internal GridColumnCollection(Views.Base.ColumnView view) { this.view = view; }

        public Views.Base.ColumnView View { get { return view; } }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        // By field name, then by name; null when no column matches.
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in List) if (c.FieldName == fieldName) return c;
                foreach (GridColumn c in List) if (c.Name == fieldName) return c;
                return null;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) { c.View = view; List.Add(c); }
            if (view.GridControl != null) view.GridControl.Bind();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        internal bool Initializing;

        public string Name { get; set; }
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;
        public event EventHandler DoubleClick;

        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value) return;
                grid = value;
                if (value == null) return;
                DataGridView g = value.Grid;
                g.KeyDown += delegate (object s, KeyEventArgs e) { if (KeyDown != null && grid.MainView == this) KeyDown(this, e); };
                g.MouseDown += delegate (object s, MouseEventArgs e) { if (MouseDown != null && grid.MainView == this) MouseDown(this, e); };
                g.DoubleClick += delegate (object s, EventArgs e) { if (DoubleClick != null && grid.MainView == this) DoubleClick(this, e); };
                Attach(g);
            }
        }

        internal virtual void Attach(DataGridView g) { }

        public void BeginInit() { Initializing = true; }
        public void EndInit() { Initializing = false; if (grid != null) grid.Bind(); }
    }

    public class ColumnView : BaseView
    {
        readonly GridColumnCollection columns;
        int focused = -1;
        bool rowEdited;

        public ColumnView() { columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get { return columns; } }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowObjectEventHandler RowUpdated;
        public event ProgressChangedEventHandler PrintExportProgress;

        DataGridView Grid { get { return GridControl == null ? null : GridControl.Grid; } }
        CurrencyManager Manager { get { return GridControl == null ? null : GridControl.Manager; } }

        internal override void Attach(DataGridView g)
        {
            g.CurrentCellChanged += delegate
            {
                int now = FocusedRowHandle;
                if (now == focused || GridControl.MainView != this) return;
                int prev = focused;
                focused = now;
                if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, now));
            };
            g.CellValueChanged += delegate { rowEdited = true; };
            g.RowValidated += delegate (object s, DataGridViewCellEventArgs e) { if (rowEdited) RaiseRowUpdated(e.RowIndex); };
        }

        internal List<GridColumn> VisibleColumns
        {
            get { return columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        internal virtual void ApplyOptions() { Arrange(); }

        // Shows the visible columns in VisibleIndex order, the hidden ones after them.
        internal void Arrange()
        {
            List<GridColumn> order = VisibleColumns;
            order.AddRange(columns.Cast<GridColumn>().Where(c => !c.Visible));
            for (int i = 0; i < order.Count; i++)
            {
                GridColumn c = order[i];
                if (c.Column == null || c.Column.DataGridView == null) continue;
                c.Column.DisplayIndex = i;
                c.Column.Visible = c.Visible;
                c.Apply();
            }
        }

        public int RowCount { get { return Manager == null ? 0 : Manager.Count; } }

        public int FocusedRowHandle
        {
            get { return RowCount == 0 ? -1 : Manager.Position; }
            set { if (RowCount > 0) Manager.Position = Math.Max(0, Math.Min(value, RowCount - 1)); }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView v = GetRow(rowHandle) as DataRowView;
            return v == null ? null : v.Row;
        }

        object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? Manager.List[rowHandle] : null;
        }

        PropertyDescriptor Property(string fieldName)
        {
            return Manager == null || string.IsNullOrEmpty(fieldName) ? null : Manager.GetItemProperties().Find(fieldName, true);
        }

        object GetValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor p = Property(fieldName);
            return row == null || p == null ? null : p.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetValue(rowHandle, column.FieldName); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return column.DisplayText(GetValue(rowHandle, column.FieldName)); }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn c = columns[fieldName];
            object value = GetValue(rowHandle, fieldName);
            return c != null ? c.DisplayText(value) : Convert.ToString(value);
        }

        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor p = Property(column.FieldName);
            if (row == null || p == null) return;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value is string && t != typeof(string) && t != typeof(object))
                value = ((string)value).Length == 0 ? null : TypeDescriptor.GetConverter(t).ConvertFromString((string)value);
            p.SetValue(row, value ?? DBNull.Value);
            DataRowView v = row as DataRowView;
            if (v != null && !v.IsNew) v.EndEdit();
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }

        public int[] GetSelectedRows()
        {
            List<int> rows = new List<int>();
            if (Grid != null) foreach (DataGridViewRow r in Grid.SelectedRows) if (r.Index < RowCount) rows.Add(r.Index);
            if (rows.Count == 0 && FocusedRowHandle >= 0) rows.Add(FocusedRowHandle);
            rows.Sort();
            return rows.ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public void SelectAll() { if (Grid != null) Grid.SelectAll(); }

        public void Focus() { if (Grid != null) Grid.Focus(); }

        public void ClearSorting()
        {
            IBindingList list = Manager == null ? null : Manager.List as IBindingList;
            if (list != null && list.SupportsSorting && list.IsSorted) list.RemoveSort();
        }

        public void CloseEditor() { if (Grid != null) Grid.EndEdit(); }

        public void UpdateCurrentRow()
        {
            CloseEditor();
            if (Manager == null) return;
            Manager.EndCurrentEdit();
            RaiseRowUpdated(FocusedRowHandle);
        }

        void RaiseRowUpdated(int rowHandle)
        {
            rowEdited = false;
            if (RowUpdated != null) RowUpdated(this, new RowObjectEventArgs(rowHandle, GetRow(rowHandle)));
        }

        public void AddNewRow()
        {
            if (Manager == null) return;
            CloseEditor();
            Manager.AddNew();
            OnNewRow(FocusedRowHandle);
        }

        internal virtual void OnNewRow(int rowHandle) { }

        public void DeleteRow(int rowHandle) { Delete(new[] { rowHandle }); }

        public void DeleteSelectedRows() { Delete(GetSelectedRows()); }

        void Delete(int[] rowHandles)
        {
            List<object> rows = rowHandles.Select(GetRow).Where(r => r != null).ToList();
            foreach (object r in rows)
            {
                DataRowView v = r as DataRowView;
                if (v != null) v.Delete(); else Manager.List.Remove(r);
            }
        }

        // Captions of the visible columns, then the display text of every row.
        internal List<string[]> Table()
        {
            List<GridColumn> cols = VisibleColumns;
            List<string[]> table = new List<string[]> { cols.Select(c => c.Caption ?? "").ToArray() };
            for (int r = 0; r < RowCount; r++) table.Add(cols.Select(c => GetRowCellDisplayText(r, c)).ToArray());
            return table;
        }

        void Exported() { if (PrintExportProgress != null) PrintExportProgress(this, new ProgressChangedEventArgs(100, null)); }

        public void ExportToPdf(string filePath) { GridExport.Pdf(filePath, Table()); Exported(); }
        public void ExportToText(string filePath) { ExportToText(filePath, new TextExportOptions("\t")); }
        public void ExportToText(string filePath, TextExportOptions options) { GridExport.Text(filePath, Table(), options.Separator); Exported(); }
        public void ExportToRtf(string filePath) { GridExport.Rtf(filePath, Table()); Exported(); }
        public void ExportToXls(string filePath) { GridExport.Excel(filePath, Table(), false); Exported(); }
        public void ExportToXlsx(string filePath) { GridExport.Excel(filePath, Table(), true); Exported(); }
        public void ExportToHtml(string filePath, HtmlExportOptions options) { GridExport.Html(filePath, Table(), options.CharacterSet); Exported(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        /// <summary>
        /// ShowGroupPanel is only stored, and ApplyOptions never reads it, so no group panel
        /// appears here. DevExpress shows that panel for grouping rows by dragging column headers
        /// onto it.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridOptionsSelection { public bool MultiSelect { get; set; } }
    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }

    public class GridView : ColumnView
    {
        readonly GridOptionsView optionsView = new GridOptionsView();
        readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();
        readonly GridOptionsBehavior optionsBehavior = new GridOptionsBehavior();

        public GridOptionsView OptionsView { get { return optionsView; } }
        public GridOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public GridOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public event InitNewRowEventHandler InitNewRow;

        internal override void ApplyOptions()
        {
            DataGridView g = GridControl.Grid;
            g.MultiSelect = optionsSelection.MultiSelect;
            g.ReadOnly = !optionsBehavior.Editable;
            g.RowHeadersVisible = optionsView.ShowIndicator;
            g.AutoSizeColumnsMode = optionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            base.ApplyOptions();
        }

        internal override void OnNewRow(int rowHandle)
        {
            if (InitNewRow != null) InitNewRow(this, new InitNewRowEventArgs(rowHandle));
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            DataGridView.HitTestInfo h = GridControl.Grid.HitTest(pt.X, pt.Y);
            return new GridHitInfo(h.Type == DataGridViewHitTestType.Cell || h.Type == DataGridViewHitTestType.RowHeader ? h.RowIndex : -1);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public bool InRow { get { return RowHandle >= 0; } }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>
    /// LayoutView adds nothing to ColumnView in this stub, so its rows show as a plain table. In
    /// DevExpress a LayoutView lays rows out as cards.
    /// </summary>
    public class LayoutView : DevExpress.XtraGrid.Views.Base.ColumnView { }
}
