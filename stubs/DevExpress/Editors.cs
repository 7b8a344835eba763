// Stand-in for DevExpress XtraEditors editors: each editor is a WinForms control hosting a plain input control
// (TextBox, ComboBox, NumericUpDown, CheckBox, RadioButtons, ProgressBar) and keeps its value in EditValue.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public abstract class NotifyCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        protected internal void OnChanged() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { OnChanged(); }
        protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { OnChanged(); }
        protected override void OnClearComplete() { OnChanged(); }
        public int IndexOf(object item) { return List.IndexOf(item); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskProperties() { PlaceHolder = '_'; SaveLiteral = true; ShowPlaceHolders = true; IgnoreMaskBlank = true; }
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public char PlaceHolder { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Delete, Ellipsis, Combo, DropDown, SpinUp, SpinDown, SpinLeft, SpinRight, Search, Clear, Separator }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum StyleIndeterminate { Inactive, Grayed, Checked, Unchecked }

    public class EditorButton
    {
        bool visible = true, enabled = true;
        internal EditorButtonCollection Collection;
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
        void Changed() { if (Collection != null) Collection.OnChanged(); }
    }

    public class EditorButtonCollection : NotifyCollection
    {
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Collection = this; base.OnInsertComplete(index, value); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { Visible = true; }
        public LookUpColumnInfo(string fieldName) : this() { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption)
        {
            Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : NotifyCollection
    {
        public LookUpColumnInfo this[int index] { get { return (LookUpColumnInfo)List[index]; } }
        public int Add(LookUpColumnInfo column) { return List.Add(column); }
        public void AddRange(LookUpColumnInfo[] columns) { foreach (LookUpColumnInfo c in columns) List.Add(c); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { Enabled = true; }
        public RadioGroupItem(object value, string description) : this() { Value = value; Description = description; }
        string description;
        internal RadioGroupItemCollection Owner;
        public object Value { get; set; }
        public string Description { get { return description; } set { description = value; if (Owner != null) Owner.OnChanged(); } }
        public bool Enabled { get; set; }
    }

    public class RadioGroupItemCollection : NotifyCollection
    {
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
        public int Add(RadioGroupItem item) { return List.Add(item); }
        public void AddRange(RadioGroupItem[] items) { foreach (RadioGroupItem i in items) List.Add(i); }
        protected override void OnInsertComplete(int index, object value) { ((RadioGroupItem)value).Owner = this; base.OnInsertComplete(index, value); }
    }

    public class ComboBoxItemCollection : NotifyCollection
    {
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { foreach (object i in items) List.Add(i); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { List.Remove(item); }
        public bool Contains(object item) { return List.Contains(item); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class BaseEditEventArgs : EventArgs
    {
        public BaseEditEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        MaskProperties mask = new MaskProperties();
        char passwordChar;
        int maxLength;
        /// <summary>
        /// The mask settings are only stored here: TextEdit accepts any typed text, and SpinEdit
        /// reads EditMask only for its decimal places. DevExpress enforces the mask while typing
        /// and, with UseMaskAsDisplayFormat, also uses it for the shown text.
        /// </summary>
        public MaskProperties Mask { get { return mask; } }
        /// <summary>
        /// This prompt is only stored, so an empty editor shows nothing here. DevExpress draws the
        /// prompt inside an empty editor.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public string NullText { get; set; }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        EditorButtonCollection buttons = new EditorButtonCollection();
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { buttons.CollectionChanged += delegate { OnPropertiesChanged(); }; }
        public EditorButtonCollection Buttons { get { return buttons; } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
    {
        public bool ShowIcon { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        RepositoryItemTimeEdit vistaTimeProperties = new RepositoryItemTimeEdit();
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d"; }
        public RepositoryItemTimeEdit VistaTimeProperties { get { return vistaTimeProperties; } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        ComboBoxItemCollection items = new ComboBoxItemCollection();
        public RepositoryItemComboBox() { items.CollectionChanged += delegate { OnPropertiesChanged(); }; }
        public ComboBoxItemCollection Items { get { return items; } }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();
        object dataSource;
        string displayMember, valueMember;
        /// <summary>
        /// Columns, PopupWidth, ShowHeader, ShowLines and ShowFooter are only stored. The drop-down
        /// here is a plain list of DisplayMember texts, whereas DevExpress shows a grid laid out by
        /// these columns.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get { return columns; } }
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnPropertiesChanged(); } }
        public int PopupWidth { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowLines { get; set; }
        public bool ShowFooter { get; set; }

        public IList GetList() { return dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList; }

        object Member(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }

        public object GetKeyValue(object row) { return Member(row, string.IsNullOrEmpty(valueMember) ? displayMember : valueMember); }
        public string GetRowDisplayText(object row) { return Convert.ToString(Member(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember)); }

        public object GetDataSourceRowByKeyValue(object value)
        {
            IList list = GetList();
            if (list == null || value == null || value is DBNull) return null;
            foreach (object row in list) if (Equals(GetKeyValue(row), value)) return row;
            return null;
        }

        public object GetDataSourceRowByDisplayValue(string text)
        {
            IList list = GetList();
            if (list == null) return null;
            foreach (object row in list) if (string.Equals(GetRowDisplayText(row), text, StringComparison.CurrentCultureIgnoreCase)) return row;
            return null;
        }

        public override string GetDisplayText(object value)
        {
            object row = GetDataSourceRowByKeyValue(value);
            return row == null ? string.Empty : GetRowDisplayText(row);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue, increment = 1;
        bool isFloatValue = true;
        public decimal MinValue { get { return minValue; } set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get { return increment; } set { increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get { return isFloatValue; } set { isFloatValue = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        bool allowGrayed;
        public RepositoryItemCheckEdit() { ValueChecked = true; ValueUnchecked = false; NullStyle = StyleIndeterminate.Grayed; }
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public bool AllowGrayed { get { return allowGrayed; } set { allowGrayed = value; OnPropertiesChanged(); } }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        public object ValueGrayed { get; set; }

        public CheckState GetCheckState(object value)
        {
            if (Equals(value, ValueChecked)) return CheckState.Checked;
            if (Equals(value, ValueUnchecked)) return CheckState.Unchecked;
            return NullStyle == StyleIndeterminate.Unchecked ? CheckState.Unchecked : CheckState.Indeterminate;
        }

        public override string GetDisplayText(object value)
        {
            CheckState s = GetCheckState(value);
            return s == CheckState.Checked ? DisplayValueChecked : s == CheckState.Unchecked ? DisplayValueUnchecked : DisplayValueGrayed;
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        RadioGroupItemCollection items = new RadioGroupItemCollection();
        int columns;
        public RepositoryItemRadioGroup() { items.CollectionChanged += delegate { OnPropertiesChanged(); }; }
        public RadioGroupItemCollection Items { get { return items; } }
        public int Columns { get { return columns; } set { columns = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int minimum, maximum = 100;
        public RepositoryItemProgressBar() { Step = 10; }
        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get; set; }
        /// <summary>
        /// ShowTitle and PercentView are only stored, so no position text is drawn here. DevExpress
        /// draws the position on the bar, as a percentage when PercentView is set.
        /// </summary>
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; }
        public override Control CreateEditor() { return new ProgressBarControl(this); }
    }
}

namespace DevExpress.XtraEditors
{
    // Base of the editors: holds EditValue and shows it in the hosted WinForms control.
    public class BaseEdit : Panel
    {
        readonly RepositoryItem properties;
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        protected readonly Control Inner;
        object editValue;
        bool syncing;

        public event EventHandler EditValueChanged;

        protected BaseEdit(RepositoryItem properties, Control inner)
        {
            this.properties = properties;
            Inner = inner;
            SetStyle(ControlStyles.Selectable, true);
            TabStop = false;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Size = new Size(100, 20);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            properties.PropertiesChanged += (s, e) => Synced(delegate { ApplyProperties(); ShowValue(editValue); });
            // Edits reach the data source at once (Mono's Form.Validate does not validate the active control),
            // and a null field shows as unchecked / no selection (Mono's Binding cannot convert DBNull to them).
            DataBindings.CollectionChanged += (s, e) =>
            {
                Binding b = e.Element as Binding;
                if (b == null || e.Action != CollectionChangeAction.Add) return;
                b.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                b.Format += (bs, be) =>
                {
                    if ((be.Value == null || be.Value is DBNull) && be.DesiredType != null && be.DesiredType.IsValueType)
                        be.Value = be.DesiredType == typeof(int) ? -1 : Activator.CreateInstance(be.DesiredType);
                };
            };
        }

        public RepositoryItem Properties { get { return properties; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public object MenuManager { get; set; }
        /// <summary>
        /// This hides the Panel's BorderStyle and changes no border, unlike DevExpress, which draws
        /// the chosen border.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public bool IsModified { get; set; }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                Synced(delegate { ShowValue(editValue); });
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        // Runs a change of the hosted control without taking it back as a user edit.
        protected void Synced(MethodInvoker action)
        {
            bool was = syncing;
            syncing = true;
            try { action(); } finally { syncing = was; }
        }

        // Takes a value edited in the hosted control.
        protected void SetFromInner(object value)
        {
            if (syncing || Equals(editValue, value)) return;
            editValue = value;
            IsModified = true;
            OnEditValueChanged(EventArgs.Empty);
        }

        protected void ShowCurrent() { Synced(delegate { ShowValue(editValue); }); }
        protected virtual void ShowValue(object value) { }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(this, e);
        }

        protected virtual void ApplyProperties()
        {
            AppearanceObject a = properties.Appearance;
            if (a.Options.UseFont && a.Font != null) Inner.Font = a.Font;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) Inner.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) Inner.ForeColor = a.ForeColor;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Synced(delegate { ApplyProperties(); ShowValue(editValue); });
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Inner.Focus();
        }

        public virtual void SelectAll() { }

        public override Size GetPreferredSize(Size proposedSize) { return Size; }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit(), new TextBox()) { }

        protected TextEdit(RepositoryItem properties, Control inner) : base(properties, inner)
        {
            inner.TextChanged += (s, e) => { OnInnerTextChanged(); OnTextChanged(e); };
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public override string Text
        {
            get { return Inner == null ? base.Text : Inner.Text; }
            set { if (Inner == null) base.Text = value; else Inner.Text = value; }
        }

        public string SelectedText
        {
            get { TextBoxBase t = Inner as TextBoxBase; return t != null ? t.SelectedText : ((ComboBox)Inner).SelectedText; }
            set { TextBoxBase t = Inner as TextBoxBase; if (t != null) t.SelectedText = value; else ((ComboBox)Inner).SelectedText = value; }
        }

        public override void SelectAll()
        {
            TextBoxBase t = Inner as TextBoxBase;
            if (t != null) t.SelectAll(); else ((ComboBox)Inner).SelectAll();
        }

        protected virtual void OnInnerTextChanged() { SetFromInner(Inner.Text); }

        protected override void ShowValue(object value) { Inner.Text = Properties.GetDisplayText(value); }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox t = Inner as TextBox;
            if (t == null) return;
            t.ReadOnly = Properties.ReadOnly;
            t.PasswordChar = Properties.PasswordChar;
            // A MaxLength of 0 limits typing to 32767 characters here, whereas DevExpress treats 0
            // as no limit.
            t.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit(), new TextBox { Multiline = true, AutoSize = false, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical }) { }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttons = new List<Button>();

        public event ButtonPressedEventHandler ButtonClick;

        public ButtonEdit() : this(new RepositoryItemButtonEdit(), new TextBox()) { }
        protected ButtonEdit(RepositoryItem properties, Control inner) : base(properties, inner) { }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        // Buttons that the hosted control draws itself (drop-down arrow, spin buttons).
        protected virtual bool IsOwnButton(EditorButton button) { return false; }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            foreach (Button b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            for (int i = Properties.Buttons.Count - 1; i >= 0; i--)
            {
                EditorButton eb = Properties.Buttons[i];
                if (!eb.Visible || IsOwnButton(eb)) continue;
                Button b = new Button();
                b.Text = eb.Caption ?? (eb.Kind == ButtonPredefines.Plus ? "+" : eb.Kind == ButtonPredefines.Delete || eb.Kind == ButtonPredefines.Close ? "x" : "...");
                b.Image = eb.Image;
                b.Enabled = eb.Enabled;
                b.TabStop = false;
                b.Dock = DockStyle.Right;
                b.Width = 24;
                b.Font = new Font(Font.FontFamily, 6.5f);
                b.Click += (s, e) => OnButtonClick(new ButtonPressedEventArgs(eb));
                buttons.Add(b);
                Controls.Add(b);
            }
        }

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            if (ButtonClick != null) ButtonClick(this, e);
        }

        public void PerformClick(EditorButton button) { OnButtonClick(new ButtonPressedEventArgs(button)); }
    }

    // Editors with a drop-down list, over a ComboBox.
    public class PopupBaseEdit : ButtonEdit
    {
        public event CancelEventHandler QueryPopUp;

        protected PopupBaseEdit(RepositoryItem properties) : base(properties, new ComboBox())
        {
            Combo.DropDown += (s, e) => OnDropDown();
        }

        protected ComboBox Combo { get { return (ComboBox)Inner; } }

        protected override bool IsOwnButton(EditorButton button)
        {
            return button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown;
        }

        protected virtual void OnDropDown()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (QueryPopUp != null) QueryPopUp(this, e);
            if (e.Cancel && IsHandleCreated) BeginInvoke((MethodInvoker)delegate { Combo.DroppedDown = false; });
        }

        public void ShowPopup() { Combo.DroppedDown = true; }
        public void ClosePopup() { Combo.DroppedDown = false; }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ComboBoxStyle style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Combo.DropDownStyle != style) Combo.DropDownStyle = style;
            // A read-only drop-down editor is disabled here, so it greys out and cannot take
            // focus. DevExpress keeps a read-only editor enabled and only blocks changes to its
            // value.
            Combo.Enabled = !Properties.ReadOnly;
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;

        public event EventHandler SelectedIndexChanged;

        public ComboBoxEdit() : base(new RepositoryItemComboBox())
        {
            Combo.SelectedIndexChanged += (s, e) => OnInnerTextChanged();
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem { get { return SelectedIndex >= 0 ? EditValue : null; } set { EditValue = value; } }

        protected override void OnInnerTextChanged()
        {
            int i = Combo.SelectedIndex;
            if (i >= 0 && i < Properties.Items.Count && Combo.Text == Combo.GetItemText(Combo.Items[i])) SetFromInner(Properties.Items[i]);
            else if (Combo.DropDownStyle == ComboBoxStyle.DropDown) SetFromInner(Combo.Text);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Combo.Items.Clear();
            foreach (object o in Properties.Items) Combo.Items.Add(o);
        }

        protected override void ShowValue(object value)
        {
            int i = Properties.Items.IndexOf(value);
            Combo.SelectedIndex = i < Combo.Items.Count ? i : -1;
            if (i < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = value == null ? string.Empty : Convert.ToString(value);
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            int i = SelectedIndex;
            if (i != lastIndex)
            {
                lastIndex = i;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
            base.OnEditValueChanged(e);
        }
    }

    // Lists the rows of Properties.DataSource by DisplayMember; EditValue is the ValueMember of the chosen row.
    public class LookUpEdit : PopupBaseEdit
    {
        object[] shown = new object[0];
        IBindingList watched;

        public event ProcessNewValueEventHandler ProcessNewValue;

        public LookUpEdit() : base(new RepositoryItemLookUpEdit())
        {
            Combo.SelectionChangeCommitted += (s, e) =>
            {
                int i = Combo.SelectedIndex;
                if (i >= 0 && i < shown.Length) SetFromInner(Properties.GetKeyValue(shown[i]));
            };
            Combo.Validating += (s, e) => CommitText();
            Combo.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) CommitText(); };
        }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        public object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }

        protected override void OnInnerTextChanged() { }

        protected override void OnDropDown()
        {
            CommitText();
            ShowCurrent();
            base.OnDropDown();
        }

        // Typed text: the row shown by it, else a new value offered through ProcessNewValue.
        void CommitText()
        {
            if (Combo.DropDownStyle != ComboBoxStyle.DropDown) return;
            string text = Combo.Text;
            if (text == Properties.GetDisplayText(EditValue)) return;
            object row = Properties.GetDataSourceRowByDisplayValue(text);
            if (row == null && text.Length > 0)
            {
                ProcessNewValueEventArgs e = new ProcessNewValueEventArgs(text);
                if (ProcessNewValue != null) ProcessNewValue(this, e);
                if (!e.Handled) { ShowCurrent(); return; }
                row = Properties.GetDataSourceRowByDisplayValue(Convert.ToString(e.DisplayValue));
                if (row == null) { EditValue = e.DisplayValue; return; }
            }
            EditValue = row == null ? null : Properties.GetKeyValue(row);
            ShowCurrent();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            IBindingList list = Properties.GetList() as IBindingList;
            if (list == watched) return;
            if (watched != null) watched.ListChanged -= OnListChanged;
            watched = list;
            if (list != null) list.ListChanged += OnListChanged;
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (!Combo.Focused) ShowCurrent();
        }

        protected override void ShowValue(object value)
        {
            IList list = Properties.GetList();
            shown = new object[list == null ? 0 : list.Count];
            if (list != null) list.CopyTo(shown, 0);
            Combo.BeginUpdate();
            Combo.Items.Clear();
            int selected = -1;
            for (int i = 0; i < shown.Length; i++)
            {
                Combo.Items.Add(Properties.GetRowDisplayText(shown[i]));
                if (selected < 0 && value != null && Equals(Properties.GetKeyValue(shown[i]), value)) selected = i;
            }
            Combo.EndUpdate();
            Combo.SelectedIndex = selected;
            if (selected < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = string.Empty;
        }
    }

    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() : base(new RepositoryItemSpinEdit(), new SpinBox())
        {
            Spin.ValueChanged += (s, e) => SetFromInner(Spin.Value);
            EditValue = 0m;
        }

        // Mono's NumericUpDown takes typed text only when it loses focus or on Enter, and a box on a page
        // that is hidden meanwhile never loses it; reading the value takes the typed text first.
        class SpinBox : NumericUpDown { internal void Commit() { ValidateEditText(); } }

        SpinBox Spin { get { return (SpinBox)Inner; } }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value { get { Spin.Commit(); return Spin.Value; } set { EditValue = value; } }

        protected override bool IsOwnButton(EditorButton button) { return button.Index == 0; }

        protected override void OnInnerTextChanged() { }

        protected override void ShowValue(object value)
        {
            decimal d;
            decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out d);
            Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, d));
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            RepositoryItemSpinEdit p = Properties;
            bool unlimited = p.MinValue == 0 && p.MaxValue == 0;
            Spin.Minimum = unlimited ? decimal.MinValue : p.MinValue;
            Spin.Maximum = unlimited ? decimal.MaxValue : Math.Max(p.MinValue, p.MaxValue);
            Spin.Increment = p.Increment;
            Match m = Regex.Match(p.Mask.EditMask ?? string.Empty, @"^[nNfF](\d+)$");
            Spin.DecimalPlaces = p.IsFloatValue && m.Success ? int.Parse(m.Groups[1].Value) : 0;
            Spin.ReadOnly = p.ReadOnly;
            Spin.InterceptArrowKeys = !p.ReadOnly;
        }
    }

    public class CheckEdit : BaseEdit
    {
        CheckState lastState;

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public CheckEdit() : base(new RepositoryItemCheckEdit(), new ClickFirstBox())
        {
            Box.CheckStateChanged += (s, e) => SetFromInner(Box.CheckState == CheckState.Checked ? Properties.ValueChecked
                : Box.CheckState == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed);
            EditValue = false;
        }

        CheckBox Box { get { return (CheckBox)Inner; } }

        // Raises Click before it toggles: the callers' Click handlers read the state from before the click.
        class ClickFirstBox : CheckBox
        {
            protected override void OnClick(EventArgs e)
            {
                bool auto = AutoCheck;
                AutoCheck = false;
                base.OnClick(e);
                AutoCheck = auto;
                if (auto) CheckState = CheckState == CheckState.Unchecked ? CheckState.Checked : CheckState == CheckState.Checked && ThreeState ? CheckState.Indeterminate : CheckState.Unchecked;
            }
        }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        public CheckState CheckState
        {
            get { return Properties.GetCheckState(EditValue); }
            set { EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed; }
        }

        public override string Text { get { return Properties.Caption ?? string.Empty; } set { Properties.Caption = value; } }

        protected override void ShowValue(object value) { Box.CheckState = Properties.GetCheckState(value); }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly;
            Box.ThreeState = Properties.AllowGrayed;
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            CheckState state = CheckState;
            if (state != lastState)
            {
                bool checkedChanged = (state == CheckState.Checked) != (lastState == CheckState.Checked);
                lastState = state;
                if (checkedChanged && CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
                if (CheckStateChanged != null) CheckStateChanged(this, EventArgs.Empty);
            }
            base.OnEditValueChanged(e);
        }
    }

    // Radio buttons for Properties.Items; EditValue is the Value of the chosen item.
    public class RadioGroup : BaseEdit
    {
        int index = -1, lastIndex = -1;

        public event EventHandler SelectedIndexChanged;

        public RadioGroup() : base(new RepositoryItemRadioGroup(), new Panel())
        {
            Inner.Resize += (s, e) => LayoutItems();
        }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public int SelectedIndex
        {
            get { return index; }
            set
            {
                if (value < 0 || value >= Properties.Items.Count) value = -1;
                index = value;
                object v = value < 0 ? null : Properties.Items[value].Value;
                if (Equals(v, EditValue)) { ShowCurrent(); OnEditValueChanged(EventArgs.Empty); }
                else EditValue = v;
            }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            while (Inner.Controls.Count > 0) Inner.Controls[0].Dispose();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                RadioButton rb = new RadioButton();
                rb.Text = item.Description;
                rb.Enabled = item.Enabled;
                rb.AutoCheck = !Properties.ReadOnly;
                int n = i;
                rb.CheckedChanged += (s, e) => { if (rb.Checked && index != n) { index = n; SetFromInner(item.Value); ForceIndexChanged(); } };
                Inner.Controls.Add(rb);
            }
            LayoutItems();
        }

        void ForceIndexChanged()
        {
            if (index != lastIndex) OnEditValueChanged(EventArgs.Empty);
        }

        void LayoutItems()
        {
            int n = Inner.Controls.Count;
            if (n == 0) return;
            int cols = Properties.Columns > 0 ? Properties.Columns : (Inner.Height >= n * 20 ? 1 : n);
            int rows = (n + cols - 1) / cols;
            int w = Inner.ClientSize.Width / cols, h = Math.Max(20, Inner.ClientSize.Height / rows);
            for (int i = 0; i < n; i++) Inner.Controls[i].SetBounds(4 + (i % cols) * w, (i / cols) * h, Math.Max(10, w - 8), Math.Min(h, 24));
        }

        protected override void ShowValue(object value)
        {
            if (index < 0 || index >= Properties.Items.Count || !Equals(Properties.Items[index].Value, value))
            {
                index = -1;
                for (int i = 0; i < Properties.Items.Count && index < 0; i++) if (Equals(Properties.Items[i].Value, value)) index = i;
            }
            for (int i = 0; i < Inner.Controls.Count; i++) ((RadioButton)Inner.Controls[i]).Checked = i == index;
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            if (index != lastIndex)
            {
                lastIndex = index;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
            base.OnEditValueChanged(e);
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() : this(new RepositoryItemProgressBar()) { }

        internal ProgressBarControl(RepositoryItemProgressBar properties) : base(properties, new ProgressBar())
        {
            EditValue = 0;
        }

        ProgressBar Bar { get { return (ProgressBar)Inner; } }

        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        public int Position { get { return Bar.Value; } set { EditValue = value; } }

        public void Increment(int value) { Position = Position + value; }
        public void PerformStep() { Position = Position + Properties.Step; }

        protected override void ShowValue(object value)
        {
            int i = value == null || value is DBNull ? 0 : Convert.ToInt32(value);
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, i));
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Bar.Minimum = Properties.Minimum;
            Bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
        }
    }
}
