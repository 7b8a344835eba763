// Stand-in for DevExpress XtraEditors containers, buttons and lists, and XtraTab, over the matching WinForms controls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class XtraForm : Form
    {
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }

    public class SimpleButton : Button
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        ImageLocation imageLocation;
        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        /// <summary>
        /// Only MiddleLeft and MiddleRight move the image in this stub. Every other value,
        /// TopCenter and BottomCenter included, centres the image over the text, unlike DevExpress,
        /// which puts the image above, below or beside the text as the value names.
        /// </summary>
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : value == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
                TextImageRelation = value == ImageLocation.MiddleLeft ? TextImageRelation.ImageBeforeText : value == ImageLocation.MiddleRight ? TextImageRelation.TextBeforeImage : TextImageRelation.Overlay;
            }
        }
    }

    public class LabelControl : Label
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return appearance; } }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return appearance; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : Panel { }

    // Two panels side by side (Horizontal, the default) or one above the other.
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly SplitContainer split = new SplitContainer();
        readonly SplitGroupPanel panel1 = new SplitGroupPanel(), panel2 = new SplitGroupPanel();
        int splitterPosition = 100;
        bool horizontal = true;
        SplitPanelVisibility panelVisibility;

        public SplitContainerControl()
        {
            split.Dock = DockStyle.Fill;
            panel1.Dock = DockStyle.Fill;
            panel2.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(panel1);
            split.Panel2.Controls.Add(panel2);
            split.SplitterMoved += (s, e) => splitterPosition = split.SplitterDistance;
            Controls.Add(split);
        }

        public SplitGroupPanel Panel1 { get { return panel1; } }
        public SplitGroupPanel Panel2 { get { return panel2; } }
        public bool Horizontal { get { return horizontal; } set { horizontal = value; split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); } }
        public int SplitterPosition { get { return splitterPosition; } set { splitterPosition = value; ApplyPosition(); } }

        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set
            {
                panelVisibility = value;
                split.Panel2Collapsed = value == SplitPanelVisibility.Panel1;
                split.Panel1Collapsed = value == SplitPanelVisibility.Panel2;
            }
        }

        void ApplyPosition()
        {
            int room = (horizontal ? split.Width : split.Height) - split.SplitterWidth - split.Panel2MinSize;
            if (splitterPosition >= split.Panel1MinSize && splitterPosition <= room) split.SplitterDistance = splitterPosition;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            split.Size = ClientSize;
            ApplyPosition();
        }

        public void BeginInit() { }
        public void EndInit() { ApplyPosition(); }
    }

    public class ListBoxItemCollection : NotifyCollection
    {
        public object this[int index] { get { return List[index]; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { foreach (object i in items) List.Add(i); }
        public void Remove(object item) { List.Remove(item); }
    }

    // Shows its DataSource when one is set, else its own Items (which may change while bound).
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        readonly ListBoxItemCollection items = new ListBoxItemCollection();

        public ListBoxControl()
        {
            items.CollectionChanged += delegate
            {
                if (base.DataSource != null) return;
                base.Items.Clear();
                foreach (object o in items) base.Items.Add(o);
            };
        }

        public new ListBoxItemCollection Items { get { return items; } }
        public int ItemCount { get { return base.Items.Count; } }
        public object GetItemValue(int index) { return FilterItemOnProperty(base.Items[index], ValueMember); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        bool setting;

        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        public int ItemCount { get { return Items.Count; } }
        public object GetItemValue(int index) { return FilterItemOnProperty(Items[index], ValueMember); }

        public new void SetItemChecked(int index, bool value) { SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked); }

        public new void SetItemCheckState(int index, CheckState value)
        {
            if (GetItemCheckState(index) == value) return;
            setting = true;
            try { base.SetItemCheckState(index, value); } finally { setting = false; }
            RaiseItemCheck(index);
        }

        // WinForms reports a check before it is applied; DevExpress after, so the new state is read.
        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            int index = ice.Index;
            if (!setting && IsHandleCreated) BeginInvoke((MethodInvoker)delegate { RaiseItemCheck(index); });
        }

        void RaiseItemCheck(int index)
        {
            if (ItemCheck != null && index < Items.Count) ItemCheck(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, GetItemCheckState(index)));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        readonly AppearanceObject header = new AppearanceObject(), headerActive = new AppearanceObject(), pageClient = new AppearanceObject();
        public AppearanceObject Header { get { return header; } }
        public AppearanceObject HeaderActive { get { return headerActive; } }
        public AppearanceObject PageClient { get { return pageClient; } }
    }

    public class XtraTabPage : TabPage
    {
        readonly PageAppearance appearance = new PageAppearance();
        bool pageVisible = true;
        internal XtraTabControl Owner;

        public PageAppearance Appearance { get { return appearance; } }

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; if (Owner != null) Owner.ShowPages(); }
        }
    }

    public class XtraTabPageCollection : IEnumerable
    {
        readonly ArrayList pages = new ArrayList();
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count { get { return pages.Count; } }
        public XtraTabPage this[int index] { get { return (XtraTabPage)pages[index]; } }
        public int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }
        public IEnumerator GetEnumerator() { return pages.GetEnumerator(); }

        public XtraTabPage Add(XtraTabPage page) { AddRange(new[] { page }); return page; }

        public void AddRange(XtraTabPage[] newPages)
        {
            foreach (XtraTabPage p in newPages) { p.Owner = owner; pages.Add(p); }
            owner.ShowPages();
        }

        public void Remove(XtraTabPage page)
        {
            pages.Remove(page);
            page.Owner = null;
            owner.ShowPages();
        }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    // A TabControl whose pages may be hidden (PageVisible) while staying in TabPages.
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        readonly XtraTabPageCollection pages;
        XtraTabPage wanted, current;
        bool showing;

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabControl() { pages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get { return pages; } }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { wanted = value; if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return pages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < pages.Count) SelectedTabPage = pages[value]; }
        }

        internal void ShowPages()
        {
            XtraTabPage selected = SelectedTabPage ?? wanted;
            showing = true;
            try
            {
                base.TabPages.Clear();
                foreach (XtraTabPage p in pages) if (p.PageVisible) base.TabPages.Add(p);
                if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
            }
            finally { showing = false; }
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (showing) return;
            base.OnSelectedIndexChanged(e);
            XtraTabPage prev = current;
            current = SelectedTabPage;
            if (prev != null && prev != current && SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, current));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
