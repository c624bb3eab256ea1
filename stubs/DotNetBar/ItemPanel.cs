// Stand-in for DevComponents DotNetBar, written from the project's calls: panels and bars that
// show a list of items (ItemPanel, RibbonBar, Bar with its dock sites and manager), laying them out
// in a row or a column.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A panel showing its Items in a row (wrapping) or a column.</summary>
    public class ItemPanel : Panel, ISupportInitialize
    {
        private readonly ToolTip toolTip = new ToolTip();

        public ItemPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Items = new SubItemsCollection();
            Items.Changed = SyncViews;
            BackgroundStyle = new ElementStyle();
            BackgroundStyle.Changed = Invalidate;
            ShowToolTips = true;
            ItemSpacing = 1;
        }

        public SubItemsCollection Items { get; private set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public eOrientation LayoutOrientation { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
        public bool FitButtonsToContainerWidth { get; set; }
        public bool ShowToolTips { get; set; }
        public bool EnableDragDrop { get; set; }
        public bool AllowExternalDrop { get; set; }
        public bool FadeEffect { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public string LicenseKey { get; set; }

        public void BeginInit() { }
        public void EndInit() { SyncViews(); }

        /// <summary>Lays the items out again.</summary>
        public void RecalcLayout() { SyncViews(); }

        /// <summary>Makes Controls hold exactly the views of the current items.</summary>
        private void SyncViews()
        {
            var views = new HashSet<Control>();
            foreach (BaseItem item in Items)
            {
                Control v = item.GetView();
                if (v == null) continue;
                views.Add(v);
                if (v.Parent != this) Controls.Add(v);
                if (v is ItemView && ShowToolTips) toolTip.SetToolTip(v, item.Tooltip);
            }
            foreach (Control c in shown)
                if (!views.Contains(c) && c.Parent == this) Controls.Remove(c);
            shown = views;
            PerformLayout();
            Invalidate();
        }

        private HashSet<Control> shown = new HashSet<Control>();

        /// <summary>Size an item's control asks for: measured for item views and nested containers.</summary>
        private static Size SizeOf(Control v)
        {
            return v is ItemView || v is ItemPanel ? v.GetPreferredSize(Size.Empty) : v.Size;
        }

        /// <summary>Size that shows all items (used when this panel is the view of an ItemContainer).</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            int w = 0, h = 0, spacing = Math.Max(0, ItemSpacing);
            foreach (BaseItem item in Items)
            {
                Control v = item.View;
                if (v == null || !item.Visible) continue;
                Size s = SizeOf(v);
                if (LayoutOrientation == eOrientation.Vertical) { w = Math.Max(w, s.Width); h += s.Height + spacing; }
                else { w += s.Width + spacing; h = Math.Max(h, s.Height); }
            }
            return new Size(w + 4, h + 4);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle area = DisplayRectangle;
            int pad = 2, spacing = Math.Max(0, ItemSpacing);
            var near = new List<Control>(); var far = new List<Control>();
            foreach (BaseItem item in Items)
            {
                Control v = item.View;
                if (v == null || v.Parent != this || !item.Visible) continue;
                (item.ItemAlignment == eItemAlignment.Far && LayoutOrientation == eOrientation.Horizontal ? far : near).Add(v);
            }
            if (LayoutOrientation == eOrientation.Vertical)
            {
                int y = area.Top + pad;
                foreach (Control v in near)
                {
                    Size s = SizeOf(v);
                    int w = FitButtonsToContainerWidth || v is ItemView || v is ItemPanel ? area.Width - 2 * pad : s.Width;
                    v.Bounds = new Rectangle(area.Left + pad, y, Math.Max(w, 1), s.Height);
                    y += s.Height + spacing;
                }
                return;
            }
            // Rows from the left (or from the right, reversed, for right-to-left), wrapping when full; right alignment keeps the order.
            bool fromRight = RightToLeft == RightToLeft.Yes;
            var rows = new List<List<KeyValuePair<Control, Size>>> { new List<KeyValuePair<Control, Size>>() };
            int x = pad, width = Math.Max(1, area.Width - 2 * pad);
            foreach (Control v in near)
            {
                Size s = SizeOf(v);
                if (x + s.Width > width && rows[rows.Count - 1].Count > 0) { rows.Add(new List<KeyValuePair<Control, Size>>()); x = pad; }
                rows[rows.Count - 1].Add(new KeyValuePair<Control, Size>(v, s));
                x += s.Width + spacing;
            }
            int top = area.Top + pad;
            foreach (var row in rows)
            {
                int h = 0, total = 0;
                foreach (var p in row) { h = Math.Max(h, p.Value.Height); total += p.Value.Width + spacing; }
                int cx = HorizontalItemAlignment == eHorizontalItemsAlignment.Center ? area.Left + (area.Width - total) / 2
                    : fromRight ? area.Right - pad : HorizontalItemAlignment == eHorizontalItemsAlignment.Right ? area.Right - pad - total + spacing : area.Left + pad;
                foreach (var p in row)
                {
                    int y = rows.Count == 1 ? area.Top + (area.Height - p.Value.Height) / 2 : top;
                    if (fromRight && HorizontalItemAlignment != eHorizontalItemsAlignment.Center)
                    {
                        cx -= p.Value.Width;
                        p.Key.Bounds = new Rectangle(cx, y, p.Value.Width, p.Value.Height);
                        cx -= spacing;
                    }
                    else
                    {
                        p.Key.Bounds = new Rectangle(cx, y, p.Value.Width, p.Value.Height);
                        cx += p.Value.Width + spacing;
                    }
                }
                top += h + spacing;
            }
            int right = area.Right - pad;
            foreach (Control v in far)
            {
                Size s = SizeOf(v);
                right -= s.Width;
                v.Bounds = new Rectangle(right, area.Top + (area.Height - s.Height) / 2, s.Width, s.Height);
                right -= spacing;
            }
            if (AutoScroll) AutoScrollMinSize = new Size(0, top - area.Top);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            BackgroundStyle.Paint(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }
    }

    /// <summary>A bar of items with a title.</summary>
    public class RibbonBar : ItemPanel
    {
        public RibbonBar()
        {
            TitleStyle = new ElementStyle(); TitleStyleMouseOver = new ElementStyle(); BackgroundMouseOverStyle = new ElementStyle();
        }

        /// <summary>
        /// The title styles are only stored: this stub paints no title. DotNetBar's RibbonBar shows
        /// its Text in a title strip painted with these styles.
        /// </summary>
        public ElementStyle TitleStyle { get; private set; }
        public ElementStyle TitleStyleMouseOver { get; private set; }
        public ElementStyle BackgroundMouseOverStyle { get; private set; }
        public bool AutoOverflowEnabled { get; set; }
    }

    /// <summary>A tool bar of items, or (as a dock container) a frame for the control of its DockContainerItem.</summary>
    public class Bar : ItemPanel
    {
        public bool AntiAlias { get; set; }
        public bool AutoSyncBarCaption { get; set; }
        public bool CloseSingleTab { get; set; }
        public bool Stretch { get; set; }
        public eDockSide DockSide { get; set; }
        public eLayoutType LayoutType { get; set; }

        /// <summary>The dock container item whose control the bar shows; the others' controls are hidden.</summary>
        public DockContainerItem SelectedDockContainerItem
        {
            get
            {
                foreach (BaseItem item in Items)
                {
                    var dock = item as DockContainerItem;
                    if (dock != null && dock.Selected) return dock;
                }
                return null;
            }
            set
            {
                foreach (BaseItem item in Items)
                {
                    var dock = item as DockContainerItem;
                    if (dock != null) dock.Selected = dock == value;
                }
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (LayoutType == eLayoutType.DockContainer)
                foreach (BaseItem item in Items)
                {
                    var dock = item as DockContainerItem;
                    if (dock != null && dock.Control != null && dock.Control.Parent == this) dock.Control.Dock = DockStyle.Fill;
                }
            base.OnLayout(levent);
        }
    }

    /// <summary>An edge of the form where bars dock.</summary>
    public class DockSite : Panel
    {
        public DocumentDockContainer DocumentDockContainer { get; set; }
    }

    /// <summary>Base of the layout records of a dock site.</summary>
    public class DocumentBaseContainer
    {
    }

    /// <summary>Layout of a dock site: its containers and their orientation.</summary>
    public class DocumentDockContainer : DocumentBaseContainer
    {
        public DocumentDockContainer() { Documents = new List<DocumentBaseContainer>(); }

        public DocumentDockContainer(DocumentBaseContainer[] documents, eOrientation orientation)
        {
            Documents = new List<DocumentBaseContainer>(documents);
            Orientation = orientation;
        }

        internal List<DocumentBaseContainer> Documents { get; private set; }
        internal eOrientation Orientation { get; private set; }
    }

    /// <summary>A bar in a dock site layout, with its size.</summary>
    public class DocumentBarContainer : DocumentBaseContainer
    {
        public DocumentBarContainer(Bar bar, int width, int height)
        {
            Bar = bar;
            LayoutBounds = new Rectangle(0, 0, width, height);
        }

        internal Bar Bar { get; private set; }
        internal Rectangle LayoutBounds { get; private set; }
    }

    /// <summary>Holds the dock sites of a form and the shortcuts its bars handle.</summary>
    public class DotNetBarManager : Component
    {
        public DotNetBarManager() { AutoDispatchShortcuts = new List<eShortcut>(); }
        public DotNetBarManager(IContainer container) : this() { container?.Add(this); }

        public List<eShortcut> AutoDispatchShortcuts { get; private set; }
        public Form ParentForm { get; set; }
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite BottomDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public string LicenseKey { get; set; }
    }
}
