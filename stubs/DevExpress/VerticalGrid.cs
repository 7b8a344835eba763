// Stand-in for DevExpress XtraVerticalGrid: a VGridControl shows the focused record of its DataSource as rows
// (caption, value) in a DataGridView; edits are written to the record's fields.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        readonly BaseRow row;
        bool readOnly;
        internal RowProperties(BaseRow row) { this.row = row; }
        string caption;
        public string Caption
        {
            get { return caption; }
            set { caption = value; if (row.Grid != null) row.Grid.ShowRecord(); }
        }
        public string CustomizationCaption { get; set; }
        public string FieldName { get; set; }
        public int ImageIndex { get; set; }
        public string ToolTip { get; set; }
        public RepositoryItem RowEdit { get; set; }
        public object Value { get; set; }
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; if (row.Grid != null) row.Grid.ShowRecord(); }
        }
    }

    public class BaseRow : Component
    {
        readonly RowProperties properties;
        internal VGridControl Grid;
        public BaseRow() { properties = new RowProperties(this); Visible = true; }
        public RowProperties Properties { get { return properties; } }
        public string Name { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// Stored only here: every row keeps the DataGridView's default height, whereas DevExpress
        /// sizes the row from this value.
        /// </summary>
        public int Height { get; set; }
    }

    public class EditorRow : BaseRow
    {
        public EditorRow() { }
        public EditorRow(string fieldName) { Properties.FieldName = fieldName; }
        public RepositoryItem RowEdit { get { return Properties.RowEdit; } set { Properties.RowEdit = value; } }
        public object Value { get { return Properties.Value; } set { Properties.Value = value; } }

        // Called with the value the user entered in the row.
        protected internal virtual void OnValueSubmitted(BaseEditEventArgs e) { }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public class VGridRows : CollectionBase
    {
        readonly VGridControl grid;
        internal VGridRows(VGridControl grid) { this.grid = grid; }
        public BaseRow this[int index] { get { return (BaseRow)List[index]; } }
        // An unnamed row answers to the designer's default name, "row" + its field name.
        public BaseRow this[string name] { get { foreach (BaseRow r in List) if ((r.Name ?? "row" + r.Properties.FieldName) == name) return r; return null; } }
        public int Add(BaseRow row) { return List.Add(row); }
        public void AddRange(BaseRow[] rows) { foreach (BaseRow r in rows) List.Add(r); }
        protected override void OnInsertComplete(int index, object value) { ((BaseRow)value).Grid = grid; grid.ShowRecord(); }
        protected override void OnRemoveComplete(int index, object value) { ((BaseRow)value).Grid = null; grid.ShowRecord(); }
    }

    public class VGridOptionsBehavior
    {
        public VGridOptionsBehavior() { Editable = true; }
        public bool AutoFocusNewRecord { get; set; }
        public bool Editable { get; set; }
    }

    public class VGridOptionsView
    {
        public bool AutoScaleBands { get; set; }
    }

    public class VGridControl : Control, ISupportInitialize
    {
        readonly DataGridView view = new DataGridView();
        readonly VGridRows rows;
        readonly VGridOptionsBehavior optionsBehavior = new VGridOptionsBehavior();
        readonly VGridOptionsView optionsView = new VGridOptionsView();
        object dataSource;
        string dataMember = string.Empty;
        CurrencyManager manager;
        IBindingList watched;
        bool showing, writing;

        public VGridControl()
        {
            rows = new VGridRows(this);
            view.Dock = DockStyle.Fill;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.RowHeadersVisible = false;
            view.ColumnHeadersVisible = false;
            view.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            view.Columns.Add("Caption", string.Empty);
            view.Columns.Add("Value", string.Empty);
            view.Columns[0].ReadOnly = true;
            view.CurrentCellDirtyStateChanged += (s, e) => { if (view.IsCurrentCellDirty) view.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            view.CellValueChanged += (s, e) => { if (!showing && e.RowIndex >= 0 && e.ColumnIndex == 1) Submit((BaseRow)view.Rows[e.RowIndex].Tag, view.Rows[e.RowIndex].Cells[1].Value); };
            view.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(view);
        }

        public VGridRows Rows { get { return rows; } }
        public VGridOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public VGridOptionsView OptionsView { get { return optionsView; } }
        public object DataSource { get { return dataSource; } set { dataSource = value; Rebind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? string.Empty; Rebind(); } }

        IList Records { get { return manager != null ? manager.List : dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember) as IList; } }

        public int FocusedRecord
        {
            get { return manager != null ? manager.Position : 0; }
            // With no CurrencyManager this stub ignores the value and the getter stays at 0,
            // unlike DevExpress, where setting it moves focus to that record.
            set { if (manager != null) manager.Position = value; else ShowRecord(); }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            Rebind();
        }

        void Rebind()
        {
            if (manager != null) manager.PositionChanged -= OnPositionChanged;
            if (watched != null) watched.ListChanged -= OnListChanged;
            manager = dataSource != null && BindingContext != null ? (CurrencyManager)BindingContext[dataSource, dataMember] : null;
            if (manager != null) manager.PositionChanged += OnPositionChanged;
            watched = Records as IBindingList;
            if (watched != null) watched.ListChanged += OnListChanged;
            ShowRecord();
        }

        void OnPositionChanged(object sender, EventArgs e) { ShowRecord(); }
        void OnListChanged(object sender, ListChangedEventArgs e) { if (!writing) ShowRecord(); }

        PropertyDescriptor Field(BaseRow row, object record)
        {
            string name = row.Properties.FieldName;
            return string.IsNullOrEmpty(name) || record == null ? null : TypeDescriptor.GetProperties(record).Find(name, true);
        }

        object Record(int index)
        {
            IList list = Records;
            return list != null && index >= 0 && index < list.Count ? list[index] : null;
        }

        public object GetCellValue(BaseRow row, int recordIndex)
        {
            object record = Record(recordIndex);
            PropertyDescriptor pd = Field(row, record);
            return pd != null ? pd.GetValue(record) : string.IsNullOrEmpty(row.Properties.FieldName) ? row.Properties.Value : null;
        }

        public string GetCellDisplayText(BaseRow row, int recordIndex)
        {
            object v = GetCellValue(row, recordIndex);
            return row.Properties.RowEdit != null ? row.Properties.RowEdit.GetDisplayText(v) : v == null || v is DBNull ? string.Empty : v.ToString();
        }

        void Submit(BaseRow row, object value)
        {
            object record = Record(FocusedRecord);
            PropertyDescriptor pd = Field(row, record);
            if (pd != null)
            {
                Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                if (value == null || value is string && (string)value == string.Empty && t != typeof(string)) value = DBNull.Value;
                else if (!t.IsInstanceOfType(value)) value = TypeDescriptor.GetConverter(t).ConvertFrom(null, System.Globalization.CultureInfo.CurrentCulture, value);
                writing = true;
                try { pd.SetValue(record, value); } finally { writing = false; }
            }
            else row.Properties.Value = value;
            EditorRow editor = row as EditorRow;
            if (editor != null) editor.OnValueSubmitted(new BaseEditEventArgs(value));
        }

        // Lists the rows with the values of the focused record.
        internal void ShowRecord()
        {
            showing = true;
            try
            {
                view.Rows.Clear();
                int record = FocusedRecord;
                object current = Record(record);
                foreach (BaseRow row in rows)
                {
                    if (!row.Visible) continue;
                    object v = GetCellValue(row, record);
                    PropertyDescriptor pd = Field(row, current);
                    int i = view.Rows.Add(row.Properties.Caption, null);
                    DataGridViewRow r = view.Rows[i];
                    r.Tag = row;
                    if (pd != null && pd.PropertyType == typeof(bool) || row.Properties.RowEdit is RepositoryItemCheckEdit || v is bool)
                    {
                        r.Cells[1] = new DataGridViewCheckBoxCell();
                        r.Cells[1].Value = v is bool && (bool)v;
                    }
                    else r.Cells[1].Value = v == null || v is DBNull ? string.Empty : v.ToString();
                    r.Cells[1].ReadOnly = row.Properties.ReadOnly || !optionsBehavior.Editable || (current == null && pd == null && !string.IsNullOrEmpty(row.Properties.FieldName));
                }
            }
            finally { showing = false; }
        }

        public void CloseEditor() { view.EndEdit(); }
        /// <summary>
        /// Empty in this stub, so every change made before EndInit rebuilds the shown rows at once,
        /// unlike DevExpress, which holds updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { ShowRecord(); }
    }
}
