// Stand-in for DevExpress XtraGrid: GridControl hosting a WinForms DataGridView, its embedded navigator, summaries.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView();
        readonly GridControlNavigator navigator;
        readonly List<BaseView> views = new List<BaseView>();
        readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        object dataSource;
        string dataMember = "";
        BaseView mainView;
        CurrencyManager bound;
        bool checkingRows;
        int initCount;
        bool useNavigator;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            navigator = new GridControlNavigator(this);
            navigator.Dock = DockStyle.Bottom;
            navigator.Visible = false;
            Controls.Add(Grid);
            Controls.Add(navigator);
            Grid.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); };
            Grid.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(e); };
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Bind(); } }
        public object MenuManager { get; set; }
        public bool UseDisabledStatePainter { get; set; }
        public bool UseEmbeddedNavigator { get { return useNavigator; } set { useNavigator = navigator.Visible = value; } }
        public GridControlNavigator EmbeddedNavigator { get { return navigator; } }
        public List<BaseView> ViewCollection { get { return views; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
                Bind();
            }
        }

        // Binds again once shown: a BindingSource still initialising at EndInit gave no columns then.
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Bind(); }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; Bind(); }

        // The list the grid shows (a DataSet without DataMember shows its first table).
        internal string Member
        {
            get
            {
                DataSet set = dataSource as DataSet;
                if (set != null && dataMember.Length == 0 && set.Tables.Count > 0) return set.Tables[0].TableName;
                return dataMember;
            }
        }

        internal CurrencyManager Manager
        {
            get { return dataSource == null || BindingContext == null ? null : BindingContext[dataSource, Member] as CurrencyManager; }
        }

        internal void Bind()
        {
            ColumnView view = mainView as ColumnView;
            if (initCount > 0 || (view != null && view.Initializing)) return;
            Grid.DataSource = null;
            Grid.Columns.Clear();
            if (view != null)
            {
                PropertyDescriptorCollection props = Manager == null ? null : Manager.GetItemProperties();
                foreach (GridColumn col in view.Columns)
                {
                    PropertyDescriptor p = props == null || string.IsNullOrEmpty(col.FieldName) ? null : props.Find(col.FieldName, true);
                    DataGridViewColumn c = p != null && p.PropertyType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    if (p != null) c.DataPropertyName = p.Name;
                    c.Tag = col;
                    col.Column = c;
                    Grid.Columns.Add(c);
                }
                view.ApplyOptions();
            }
            if (dataSource != null)
            {
                Grid.DataMember = Member;
                Grid.DataSource = dataSource;
            }
            if (bound != null) bound.ListChanged -= DropStrayRow;
            bound = Manager;
            if (bound != null) bound.ListChanged += DropStrayRow;
            navigator.Sync();
        }

        // Mono's DataView reports a new row as added again once it is committed; its DataGridView then shows
        // a blank extra row. Checked once the change is handled, the list is shown again when rows are too many.
        void DropStrayRow(object sender, ListChangedEventArgs e)
        {
            if (checkingRows || e.ListChangedType == ListChangedType.Reset || !IsHandleCreated) return;
            checkingRows = true;
            BeginInvoke((MethodInvoker)delegate
            {
                checkingRows = false;
                if (bound != null && Grid.Rows.Count > bound.Count) bound.Refresh();
            });
        }
    }

    // The navigator under the grid: its buttons move, add, remove and edit rows of the main view.
    public class GridControlNavigator : ToolStrip
    {
        readonly GridControl grid;
        readonly NavigatorButtons buttons = new NavigatorButtons();
        readonly Dictionary<ToolStripButton, NavigatorButton> items = new Dictionary<ToolStripButton, NavigatorButton>();

        internal GridControlNavigator(GridControl grid)
        {
            this.grid = grid;
            GripStyle = ToolStripGripStyle.Hidden;
            NavigatorButton[] all = { buttons.First, buttons.Prev, buttons.Next, buttons.Last, buttons.Append, buttons.Remove, buttons.Edit, buttons.EndEdit, buttons.CancelEdit };
            string[] texts = { "|<", "<", ">", ">|", "+", "-", "Edit", "OK", "X" };
            for (int i = 0; i < all.Length; i++)
            {
                ToolStripButton b = new ToolStripButton(texts[i]);
                items[b] = all[i];
                b.Click += delegate (object s, EventArgs e) { OnButtonClick(items[(ToolStripButton)s]); };
                Items.Add(b);
            }
        }

        public event NavigatorButtonClickEventHandler ButtonClick;
        public NavigatorButtons Buttons { get { return buttons; } }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public new AnchorStyles Anchor { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }

        internal void Sync()
        {
            foreach (KeyValuePair<ToolStripButton, NavigatorButton> p in items)
            {
                p.Key.Enabled = p.Value.Enabled;
                p.Key.Visible = p.Value.Visible;
                p.Key.ToolTipText = p.Value.Hint ?? p.Value.ButtonType.ToString();
            }
        }

        protected override void OnVisibleChanged(EventArgs e) { Sync(); base.OnVisibleChanged(e); }
        protected override void OnMouseEnter(EventArgs e) { Sync(); base.OnMouseEnter(e); }

        internal void OnButtonClick(NavigatorButton button)
        {
            if (!button.Enabled) return;
            NavigatorButtonClickEventArgs e = new NavigatorButtonClickEventArgs(button);
            if (ButtonClick != null) ButtonClick(this, e);
            ColumnView view = grid.MainView as ColumnView;
            if (e.Handled || view == null) return;
            switch (button.ButtonType)
            {
                case NavigatorButtonType.First: view.FocusedRowHandle = 0; break;
                case NavigatorButtonType.Prev: view.FocusedRowHandle--; break;
                case NavigatorButtonType.Next: view.FocusedRowHandle++; break;
                case NavigatorButtonType.Last: view.FocusedRowHandle = view.RowCount - 1; break;
                case NavigatorButtonType.Append: view.AddNewRow(); break;
                case NavigatorButtonType.Remove: view.DeleteSelectedRows(); break;
                case NavigatorButtonType.Edit: grid.Grid.BeginEdit(true); break;
                case NavigatorButtonType.EndEdit: view.UpdateCurrentRow(); break;
                case NavigatorButtonType.CancelEdit:
                    grid.Grid.CancelEdit();
                    if (grid.Manager != null) grid.Manager.CancelCurrentEdit();
                    break;
            }
        }
    }

    /// <summary>
    /// Both summary classes are empty in this stub, so nothing is computed or shown in a footer,
    /// unlike DevExpress, whose summary items compute a value over a column's rows.
    /// </summary>
    public class GridSummaryItem { }
    public class GridColumnSummaryItem : GridSummaryItem { }
}
