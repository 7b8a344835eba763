// Stand-in for DevExpress XtraBars: a BarManager shows its bars as a MenuStrip (main menu), StatusStrip (status bar)
// and ToolStrips on its form, and popup menus as ContextMenuStrips; each bar item becomes ToolStripItems raising ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemCaptionAlignment { Bottom, Left, Right, Top }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public class BarItemLink
    {
        string caption;
        public BarItemLink(BarItem item, string caption) { Item = item; this.caption = caption; }
        public BarItem Item { get; private set; }
        public string Caption { get { return caption ?? Item.Caption; } set { caption = value; } }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
    }

    public class LinksInfo : CollectionBase
    {
        public LinkPersistInfo this[int index] { get { return (LinkPersistInfo)List[index]; } }
        public int Add(LinkPersistInfo info) { return List.Add(info); }
        public void AddRange(LinkPersistInfo[] infos) { foreach (LinkPersistInfo i in infos) List.Add(i); }
    }

    public class BarItem : Component
    {
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        string caption;
        Image glyph;
        bool enabled = true;
        BarItemVisibility visibility;

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public int Id { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public BarManager Manager { get; set; }
        /// <summary>
        /// LargeGlyph is stored but never drawn in this stub, whereas in DevExpress a
        /// BarLargeButtonItem shows it.
        /// </summary>
        public Image LargeGlyph { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
        public string Caption { get { return caption; } set { caption = value; UpdateViews(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateViews(); } }

        public void PerformClick() { OnClick(new BarItemLink(this, null)); }

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
        }

        // A ToolStripItem showing this item; inMenu is true inside a menu bar or a drop-down.
        internal virtual ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += (s, e) => OnClick(new BarItemLink(this, null));
            return Track(view);
        }

        internal ToolStripItem Track(ToolStripItem view)
        {
            views.Add(view);
            UpdateView(view);
            return view;
        }

        protected void UpdateViews()
        {
            views.RemoveAll(v => v.IsDisposed);
            foreach (ToolStripItem v in views) UpdateView(v);
        }

        protected virtual void UpdateView(ToolStripItem view)
        {
            view.Text = caption;
            view.ToolTipText = Hint;
            view.Image = glyph;
            view.Enabled = enabled;
            view.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            view.DisplayStyle = glyph != null && PaintStyle == BarItemPaintStyle.CaptionGlyph || view is ToolStripMenuItem ? ToolStripItemDisplayStyle.ImageAndText
                : glyph != null && string.IsNullOrEmpty(caption) ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
            view.TextImageRelation = CaptionAlignment == BarItemCaptionAlignment.Bottom && this is BarLargeButtonItem && !(view is ToolStripMenuItem)
                ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            ToolStripMenuItem mi = view as ToolStripMenuItem;
            if (mi != null && ItemShortcut != null) mi.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(ItemShortcut.Key);
        }

        internal bool IsShown { get { return enabled && visibility != BarItemVisibility.Never; } }
    }

    public class BarButtonItem : BarItem { }
    public class BarLargeButtonItem : BarButtonItem { }
    public class BarStaticItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                UpdateViews();
                if (CheckedChanged != null) CheckedChanged(this, new ItemClickEventArgs(this, null));
            }
        }

        protected internal override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            ToolStripMenuItem mi = view as ToolStripMenuItem;
            if (mi != null) mi.Checked = isChecked;
            ToolStripButton b = view as ToolStripButton;
            if (b != null) b.Checked = isChecked;
        }
    }

    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; UpdateViews(); }
        }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            Control editor = Edit == null ? null : Edit.CreateEditor();
            ToolStripControlHost host = new ToolStripControlHost(editor ?? new Label());
            host.Control.Width = Width > 0 ? Width : 100;
            return Track(host);
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            BaseEdit edit = ((ToolStripControlHost)view).Control as BaseEdit;
            if (edit != null) edit.EditValue = editValue;
        }
    }

    // Shows each of its Strings as a menu item; a click raises ItemClick with the string as e.Link.Caption.
    public class BarListItem : BarItem
    {
        readonly StringCollection strings = new StringCollection();
        public StringCollection Strings { get { return strings; } }
        public int ItemIndex { get; set; }

        internal IEnumerable<ToolStripItem> CreateListViews()
        {
            for (int i = 0; i < strings.Count; i++)
            {
                int index = i;
                ToolStripMenuItem mi = new ToolStripMenuItem(strings[i]);
                mi.Enabled = Enabled;
                mi.Click += (s, e) => { ItemIndex = index; OnClick(new BarItemLink(this, strings[index])); };
                yield return mi;
            }
        }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDownItems.Add(new ToolStripSeparator());
            view.DropDownOpening += delegate
            {
                view.DropDownItems.Clear();
                foreach (ToolStripItem i in CreateListViews()) view.DropDownItems.Add(i);
            };
            return Track(view);
        }
    }

    public class BarSubItem : BarItem
    {
        readonly LinksInfo linksPersistInfo = new LinksInfo();
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            BarManager.Fill(view.DropDownItems, linksPersistInfo);
            view.DropDownOpening += delegate { BarManager.Fill(view.DropDownItems, linksPersistInfo); };
            return Track(view);
        }
    }

    /// <summary>
    /// These options are only stored here. DevExpress applies them to the bar; for example,
    /// MultiLine wraps items into rows and UseWholeRow stretches the bar across its row.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        readonly LinksInfo linksPersistInfo = new LinksInfo();
        readonly BarOptions optionsBar = new BarOptions();
        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// DockCol is ignored here, whereas DevExpress uses it to order bars within a dock row.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public bool Visible { get; set; } = true;
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }
        public BarOptions OptionsBar { get { return optionsBar; } }
        internal ToolStrip Strip;
    }

    public class BarDockControl : Panel
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return appearance; } }

        internal void FitHeight()
        {
            int h = 0;
            foreach (Control c in Controls) h += c.Height;
            Height = h;
        }
    }

    public class BarsCollection : CollectionBase
    {
        public Bar this[int index] { get { return (Bar)List[index]; } }
        public int Add(Bar bar) { return List.Add(bar); }
        public void AddRange(Bar[] bars) { foreach (Bar b in bars) List.Add(b); }
    }

    public class BarItems : CollectionBase
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public BarItem this[int index] { get { return (BarItem)List[index]; } }
        public int Add(BarItem item) { item.Manager = manager; return List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
    }

    public class BarDockControls : CollectionBase
    {
        public BarDockControl this[int index] { get { return (BarDockControl)List[index]; } }
        public int Add(BarDockControl control) { return List.Add(control); }
    }

    public class BarManager : Component, ISupportInitialize
    {
        readonly BarsCollection bars = new BarsCollection();
        readonly BarItems items;
        readonly BarDockControls dockControls = new BarDockControls();
        readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        Control form;
        bool built, keysHooked;

        public BarManager() { items = new BarItems(this); }
        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public BarsCollection Bars { get { return bars; } }
        public BarItems Items { get { return items; } }
        public BarDockControls DockControls { get { return dockControls; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                if (form != null) form.HandleCreated += delegate { Build(); HookKeys(); };
            }
        }

        public void BeginInit() { }
        public void EndInit() { Build(); }

        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            control.ContextMenuStrip = menu == null ? null : menu.Menu;
        }

        internal static void Fill(ToolStripItemCollection target, LinksInfo links)
        {
            target.Clear();
            foreach (LinkPersistInfo link in links)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                BarListItem list = link.Item as BarListItem;
                if (list != null) foreach (ToolStripItem i in list.CreateListViews()) target.Add(i);
                else target.Add(link.Item.CreateView(true));
            }
        }

        // Puts each bar as a strip into the dock control of its side (the designer adds them top, bottom, left, right).
        void Build()
        {
            if (built || form == null) return;
            built = true;
            DockStyle[] sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            for (int i = 0; i < dockControls.Count && i < sides.Length; i++)
            {
                if (dockControls[i].Dock == DockStyle.None) dockControls[i].Dock = sides[i];
                if (dockControls[i].Dock == DockStyle.Left || dockControls[i].Dock == DockStyle.Right) dockControls[i].Width = 0;
            }
            List<Bar> ordered = new List<Bar>();
            foreach (Bar b in bars) ordered.Add(b);
            ordered.Sort((a, b) => b.DockRow.CompareTo(a.DockRow));
            foreach (Bar bar in ordered)
            {
                bool menu = bar == MainMenu;
                ToolStrip strip = menu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                strip.Text = bar.Text ?? bar.BarName;
                strip.Dock = DockStyle.Top;
                strip.Visible = bar.Visible;
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                {
                    if (link.Item == null) continue;
                    if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(link.Item.CreateView(menu));
                }
                bar.Strip = strip;
                BarDockControl dock = DockFor(bar.DockStyle);
                if (dock == null) { strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top; form.Controls.Add(strip); continue; }
                dock.Controls.Add(strip);
                dock.FitHeight();
                strip.SizeChanged += delegate { dock.FitHeight(); };
                if (menu && form is Form) ((Form)form).MainMenuStrip = (MenuStrip)strip;
            }
            if (form.IsHandleCreated) HookKeys();
        }

        BarDockControl DockFor(BarDockStyle style)
        {
            // A bar docked Left or Right lands in the top dock control in this stub, whereas
            // DevExpress docks it at that side.
            DockStyle want = style == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
            foreach (BarDockControl d in dockControls) if (d.Dock == want) return d;
            return null;
        }

        // Item shortcuts work wherever the item is shown, through the form's key preview.
        void HookKeys()
        {
            Form f = form == null ? null : form.FindForm();
            if (keysHooked || f == null) return;
            keysHooked = true;
            f.KeyPreview = true;
            f.KeyDown += (s, e) =>
            {
                if (e.Handled) return;
                foreach (BarItem item in items)
                {
                    if (item.ItemShortcut == null || item.ItemShortcut.Key != e.KeyData || !item.IsShown) continue;
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    item.PerformClick();
                    return;
                }
            };
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        readonly LinksInfo linksPersistInfo = new LinksInfo();
        ContextMenuStrip menu;

        public PopupMenu() { }
        public PopupMenu(IContainer container) : this() { if (container != null) container.Add(this); }

        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        internal ContextMenuStrip Menu
        {
            get
            {
                if (menu == null)
                {
                    menu = new ContextMenuStrip();
                    menu.Items.Add(new ToolStripSeparator());
                    menu.Opening += delegate { BarManager.Fill(menu.Items, linksPersistInfo); };
                }
                return menu;
            }
        }

        // p is in screen coordinates.
        public void ShowPopup(Point p) { Menu.Show(p); }
        /// <summary>
        /// The manager argument is ignored here, whereas DevExpress shows the menu through the
        /// given manager.
        /// </summary>
        public void ShowPopup(BarManager manager, Point p) { ShowPopup(p); }
        public void HidePopup() { Menu.Close(); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
