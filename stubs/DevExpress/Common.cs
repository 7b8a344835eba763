// Stand-in for DevExpress WinForms: shared base types (appearance, formats, repository items, base controls, navigator buttons).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseImage { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    /// <summary>
    /// The appearance here only stores values: nothing in this stub reads them to paint, so setting
    /// ForeColor, Font or BackColor changes no control. In DevExpress, an appearance with its
    /// matching Use flag set changes how the control draws.
    /// </summary>
    public class AppearanceObject
    {
        AppearanceOptions options = new AppearanceOptions();
        TextOptions textOptions = new TextOptions();
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
            {
                IFormattable f = value as IFormattable;
                if (f != null)
                {
                    if (FormatString.Contains("{")) return string.Format(Format, FormatString, value);
                    return f.ToString(FormatString, Format);
                }
            }
            return value.ToString();
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.Utils;

    public class RepositoryItem : Component, ISupportInitialize
    {
        AppearanceObject appearance = new AppearanceObject();
        AppearanceObject appearanceDisabled = new AppearanceObject();
        AppearanceObject appearanceFocused = new AppearanceObject();
        AppearanceObject appearanceReadOnly = new AppearanceObject();
        FormatInfo displayFormat = new FormatInfo();
        FormatInfo editFormat = new FormatInfo();

        public RepositoryItem() { AutoHeight = true; }

        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceDisabled { get { return appearanceDisabled; } }
        public AppearanceObject AppearanceFocused { get { return appearanceFocused; } }
        public AppearanceObject AppearanceReadOnly { get { return appearanceReadOnly; } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public FormatInfo EditFormat { get { return editFormat; } }
        bool readOnly;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; }
        public string Name { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public object Tag { get; set; }

        // Raised when a member that the editors show changes (ReadOnly, items, buttons...).
        public event EventHandler PropertiesChanged;
        protected internal void OnPropertiesChanged() { if (PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }

        // Text shown for a value outside an editor (grid cells, rows).
        public virtual string GetDisplayText(object value) { return displayFormat.GetDisplayText(value); }

        // A WinForms editor for this item (in-place editing); null when the item has none.
        public virtual Control CreateEditor() { return null; }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public int Add(RepositoryItem item) { return List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) List.Add(i); }
        public void Remove(RepositoryItem item) { List.Remove(item); }
        public bool Contains(RepositoryItem item) { return List.Contains(item); }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.Utils;
    using DevExpress.LookAndFeel;

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        AppearanceObject appearance = new AppearanceObject();
        UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        BorderStyles borderStyle;
        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        /// <summary>
        /// Every style except NoBorder gives a plain single-line border in this stub. DevExpress
        /// draws Flat, Style3D, Office2003 and the other styles each in its own way.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }

    public class XtraUserControl : UserControl
    {
        AppearanceObject appearance = new AppearanceObject();
        UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        bool firstLoadDone;
        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!firstLoadDone)
            {
                firstLoadDone = true;
                OnFirstLoad();
            }
        }

        protected virtual void OnFirstLoad() { }
    }

    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }
    public enum NavigatorButtonsTextLocation { None, Center, Begin, End }

    public class NavigatorButton
    {
        public NavigatorButton(NavigatorButtonType type) { ButtonType = type; Enabled = true; Visible = true; }
        public NavigatorButtonType ButtonType { get; private set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public string Hint { get; set; }
    }

    public class NavigatorButtons
    {
        public NavigatorButton First = new NavigatorButton(NavigatorButtonType.First);
        public NavigatorButton PrevPage = new NavigatorButton(NavigatorButtonType.PrevPage);
        public NavigatorButton Prev = new NavigatorButton(NavigatorButtonType.Prev);
        public NavigatorButton Next = new NavigatorButton(NavigatorButtonType.Next);
        public NavigatorButton NextPage = new NavigatorButton(NavigatorButtonType.NextPage);
        public NavigatorButton Last = new NavigatorButton(NavigatorButtonType.Last);
        public NavigatorButton Append = new NavigatorButton(NavigatorButtonType.Append);
        public NavigatorButton Remove = new NavigatorButton(NavigatorButtonType.Remove);
        public NavigatorButton Edit = new NavigatorButton(NavigatorButtonType.Edit);
        public NavigatorButton EndEdit = new NavigatorButton(NavigatorButtonType.EndEdit);
        public NavigatorButton CancelEdit = new NavigatorButton(NavigatorButtonType.CancelEdit);
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button) { Button = button; }
        public NavigatorButton Button { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}
