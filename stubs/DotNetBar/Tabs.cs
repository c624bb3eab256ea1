// Stand-in for DevComponents DotNetBar, written from the project's calls: the two tab controls.
// Each is a Windows Forms TabControl whose pages are the panels attached to its tab items; the
// pages follow the order, text and visibility of the items in Tabs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Keeps the pages of a tab control in step with its tab items.</summary>
    internal static class TabSync
    {
        internal static void Sync(System.Windows.Forms.TabControl tc, IEnumerable<BaseItem> items, Func<BaseItem, TabPage> pageOf, Func<BaseItem, string> textOf, ref bool busy)
        {
            if (busy) return;
            var want = new List<TabPage>();
            var owned = new HashSet<TabPage>();
            foreach (BaseItem item in items)
            {
                TabPage p = pageOf(item);
                if (p == null) continue;
                owned.Add(p);
                if (!item.Visible) continue;
                string text = textOf(item);
                if (p.Text != text) p.Text = text;
                want.Add(p);
            }
            // Pages not yet linked to an item (the designer adds panels first) stay where they are.
            foreach (TabPage p in tc.TabPages)
                if (!owned.Contains(p) && !want.Contains(p)) want.Add(p);
            bool same = want.Count == tc.TabPages.Count;
            for (int i = 0; same && i < want.Count; i++) same = tc.TabPages[i] == want[i];
            if (same) return;
            TabPage selected = tc.SelectedTab;
            busy = true;
            try
            {
                tc.SuspendLayout();
                tc.TabPages.Clear();
                foreach (TabPage p in want) tc.TabPages.Add(p);
                if (selected != null && want.Contains(selected)) tc.SelectedTab = selected;
                tc.ResumeLayout();
            }
            finally { busy = false; }
        }
    }

    public class TabStripActionEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    /// <summary>Holder of the tab strip's delegate types.</summary>
    public class TabStrip
    {
        public delegate void UserActionEventHandler(object sender, TabStripActionEventArgs e);
    }

    /// <summary>Colours of the tab strip, stored.</summary>
    public class TabColorScheme
    {
        public Color TabBackground { get; set; }
        public Color TabBackground2 { get; set; }
        public Color TabBorder { get; set; }
        public Color TabItemBackground { get; set; }
        public Color TabItemBorder { get; set; }
        public Color TabItemHotBackground { get; set; }
        public Color TabItemHotText { get; set; }
        public Color TabItemSelectedBackground { get; set; }
        public Color TabItemSelectedBorder { get; set; }
        public Color TabItemSelectedText { get; set; }
        public Color TabItemSeparator { get; set; }
        public Color TabItemSeparatorShade { get; set; }
        public Color TabItemText { get; set; }
        public Color TabPanelBackground { get; set; }
        public Color TabPanelBackground2 { get; set; }
        public Color TabPanelBorder { get; set; }
    }

    /// <summary>List of the tabs of a TabControl.</summary>
    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabControl owner;
        internal TabsCollection(TabControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, TabItem item) { base.InsertItem(index, item); item.Owner = owner; owner.SyncPages(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.SyncPages(); }
        protected override void SetItem(int index, TabItem item) { base.SetItem(index, item); item.Owner = owner; owner.SyncPages(); }
        protected override void ClearItems() { base.ClearItems(); owner.SyncPages(); }
    }

    /// <summary>A tab of a TabControl; its page is the attached panel.</summary>
    public class TabItem : BaseItem
    {
        private Control attached;
        internal TabControl Owner;

        public Control AttachedControl
        {
            get { return attached; }
            set
            {
                attached = value;
                var panel = value as TabControlPanel;
                if (panel != null && panel.TabItem != this) panel.TabItem = this;
                OnChanged();
            }
        }

        protected override Control CreateView() { return null; }
        protected override void OnChanged() { Owner?.SyncPages(); }
    }

    /// <summary>The page of a TabItem.</summary>
    public class TabControlPanel : TabPage
    {
        private TabItem item;

        public TabControlPanel() { Style = new ItemStyle(); Style.Changed = Invalidate; }

        public ItemStyle Style { get; private set; }

        public TabItem TabItem
        {
            get { return item; }
            set
            {
                item = value;
                if (value != null && value.AttachedControl != this) value.AttachedControl = this;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Style.Paint(e.Graphics, ClientRectangle, null, Font, ForeColor, false);
        }
    }

    /// <summary>A tab control of TabItems, with optional close buttons on the tabs.</summary>
    public class TabControl : System.Windows.Forms.TabControl, ISupportInitialize
    {
        private bool busy;
        /// <summary>
        /// The close buttons are imitated by appending this mark to each tab's text. OnMouseUp then
        /// treats a left click in the last 18 pixels of a tab as a click on it. DotNetBar instead
        /// draws a real close button on the tab.
        /// </summary>
        private const string CloseMark = "   ×";

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            ColorScheme = new TabColorScheme();
        }

        public TabsCollection Tabs { get; private set; }
        /// <summary>
        /// The scheme's colours are only stored here, and the tabs are painted by the Windows Forms
        /// TabControl. DotNetBar paints its tabs with these colours.
        /// </summary>
        public TabColorScheme ColorScheme { get; private set; }
        public bool AutoCloseTabs { get; set; }
        /// <summary>
        /// This is only stored, so tabs can't be dragged to a new place in this stub. In DotNetBar,
        /// setting it lets the user reorder the tabs.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public bool CloseButtonOnTabsVisible { get; set; }
        public bool CloseButtonVisible { get; set; }
        public eTabCloseButtonPosition CloseButtonPosition { get; set; }
        /// <summary>
        /// FixedTabSize, SelectedTabFont, Style and TabLayoutType are stored but never read, so
        /// they don't change how the tabs look or are laid out. In DotNetBar they do.
        /// </summary>
        public Size FixedTabSize { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        /// <summary>Raised when the user closes a tab (its × or a middle click); Cancel keeps it.</summary>
        public event TabStrip.UserActionEventHandler TabItemClose;

        public new TabItem SelectedTab
        {
            get
            {
                TabPage page = base.SelectedTab;
                foreach (TabItem item in Tabs)
                    if (item.AttachedControl == page && page != null) return item;
                return null;
            }
            set
            {
                var page = value == null ? null : value.AttachedControl as TabPage;
                if (page != null && TabPages.Contains(page)) base.SelectedTab = page;
            }
        }

        public int SelectedTabIndex
        {
            get { return Tabs.IndexOf(SelectedTab); }
            set { if (value >= 0 && value < Tabs.Count) SelectedTab = Tabs[value]; }
        }

        public void BeginInit() { }
        public void EndInit() { SyncPages(); }

        internal void SyncPages()
        {
            bool marks = CloseButtonOnTabsVisible || CloseButtonVisible;
            TabSync.Sync(this, Tabs, i => ((TabItem)i).AttachedControl as TabPage, i => Markup.Strip(i.Text) + (marks ? CloseMark : ""), ref busy);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            SyncPages();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            for (int i = 0; i < TabPages.Count; i++)
            {
                Rectangle r = GetTabRect(i);
                if (!r.Contains(e.Location)) continue;
                bool onMark = (CloseButtonOnTabsVisible || CloseButtonVisible) && e.Button == MouseButtons.Left && e.X >= r.Right - 18;
                if (onMark || e.Button == MouseButtons.Middle) CloseTab(TabPages[i]);
                return;
            }
        }

        private void CloseTab(TabPage page)
        {
            TabItem item = null;
            foreach (TabItem t in Tabs) if (t.AttachedControl == page) item = t;
            if (item == null) return;
            base.SelectedTab = page;
            var args = new TabStripActionEventArgs();
            TabItemClose?.Invoke(this, args);
            if (!args.Cancel && AutoCloseTabs && Tabs.Contains(item)) Tabs.Remove(item);
        }
    }

    /// <summary>A tab of a SuperTabControl; its page is the attached SuperTabControlPanel.</summary>
    public class SuperTabItem : BaseItem
    {
        private Control attached;
        internal SuperTabControl Owner;

        public Control AttachedControl
        {
            get { return attached; }
            set
            {
                attached = value;
                var panel = value as SuperTabControlPanel;
                if (panel != null && panel.TabItem != this) panel.TabItem = this;
                OnChanged();
            }
        }

        protected override Control CreateView() { return null; }
        protected override void OnChanged() { Owner?.SyncPages(); }
    }

    /// <summary>The page of a SuperTabItem.</summary>
    public class SuperTabControlPanel : TabPage
    {
        private SuperTabItem item;

        public SuperTabItem TabItem
        {
            get { return item; }
            set
            {
                item = value;
                if (value != null && value.AttachedControl != this) value.AttachedControl = this;
            }
        }
    }

    /// <summary>The box of system buttons on a SuperTabControl's strip.</summary>
    public class SuperTabControlBox : BaseItem
    {
        public SuperTabControlBox() { CloseBox = new ButtonItem(); MenuBox = new ButtonItem(); }
        public ButtonItem CloseBox { get; private set; }
        public ButtonItem MenuBox { get; private set; }
    }

    /// <summary>A tab control whose Tabs are SuperTabItems.</summary>
    public class SuperTabControl : System.Windows.Forms.TabControl, ISupportInitialize
    {
        private bool busy;
        private int wantedIndex = -1;

        public SuperTabControl()
        {
            Tabs = new SubItemsCollection();
            Tabs.Changed = () =>
            {
                foreach (BaseItem i in Tabs) { var t = i as SuperTabItem; if (t != null) t.Owner = this; }
                SyncPages();
            };
            ControlBox = new SuperTabControlBox();
        }

        public SubItemsCollection Tabs { get; private set; }
        public SuperTabControlBox ControlBox { get; private set; }
        /// <summary>
        /// This is only stored, so tabs can't be dragged to a new place in this stub. In DotNetBar,
        /// setting it lets the user reorder the tabs.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }

        /// <summary>Space kept free around the pages.</summary>
        public new Padding Padding { get; set; }
        public Font SelectedTabFont { get; set; }
        /// <summary>
        /// SelectedTabFont and TabFont are stored but never applied, so tab text is drawn with the
        /// control's own Font.
        /// </summary>
        public Font TabFont { get; set; }

        public new SuperTabItem SelectedTab
        {
            get
            {
                TabPage page = base.SelectedTab;
                foreach (BaseItem item in Tabs)
                {
                    var t = item as SuperTabItem;
                    if (t != null && page != null && t.AttachedControl == page) return t;
                }
                return null;
            }
            set
            {
                var page = value == null ? null : value.AttachedControl as TabPage;
                if (page != null && TabPages.Contains(page)) base.SelectedTab = page;
            }
        }

        public int SelectedTabIndex
        {
            get { SuperTabItem t = SelectedTab; return t == null ? wantedIndex : Tabs.IndexOf(t); }
            set
            {
                wantedIndex = value;
                SyncPages();
            }
        }

        public void BeginInit() { }
        public void EndInit() { SyncPages(); }

        internal void SyncPages()
        {
            if (busy) return;
            TabSync.Sync(this, Tabs, i => (i as SuperTabItem)?.AttachedControl as TabPage, i => Markup.Strip(i.Text), ref busy);
            // The index the designer sets before the tabs are added is selected once its page stands.
            var wanted = wantedIndex >= 0 && wantedIndex < Tabs.Count ? Tabs[wantedIndex] as SuperTabItem : null;
            if (wanted != null && wanted.AttachedControl is TabPage && TabPages.Contains((TabPage)wanted.AttachedControl))
            {
                SelectedTab = wanted;
                wantedIndex = -1;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            SyncPages();
        }
    }
}
