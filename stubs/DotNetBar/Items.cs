// Stand-in for DevComponents DotNetBar, written from the project's calls: the items (buttons,
// labels, check boxes, text and combo boxes, containers) that panels, bars and menus hold. An item
// shows through a small view control made for it, and raises Click when that view is clicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>List of items that tells its owner when it changes; items can be found by Name.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        internal Action Changed;

        public BaseItem this[string name]
        {
            get
            {
                foreach (BaseItem item in this)
                    if (item.Name == name) return item;
                return null;
            }
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) Items.Add(item);
            Changed?.Invoke();
        }

        public void RemoveRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) Items.Remove(item);
            Changed?.Invoke();
        }

        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, BaseItem item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    /// <summary>Base of every item.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BaseItem : Component
    {
        private string text = "";
        private bool visible = true, enabled = true;
        private Control view;

        public BaseItem()
        {
            SubItems = new SubItemsCollection();
            SubItems.Changed = OnChanged;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Tooltip { get; set; }
        public bool GlobalItem { get; set; }
        public bool BeginGroup { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Cursor Cursor { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public SubItemsCollection SubItems { get; private set; }

        public virtual string Text { get { return text; } set { text = value ?? ""; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; if (view != null) view.Visible = value; OnChanged(); } }
        public virtual bool Enabled { get { return enabled; } set { enabled = value; if (view != null) view.Enabled = value; OnChanged(); } }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler MouseLeave;

        /// <summary>Does what a user's click on the item does.</summary>
        internal virtual void RaiseClick()
        {
            if (!enabled) return;
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }
        internal void RaiseMouseLeave() { MouseLeave?.Invoke(this, EventArgs.Empty); }

        /// <summary>The control that shows this item in a panel, made on first use.</summary>
        internal Control GetView()
        {
            if (view == null || view.IsDisposed)
            {
                view = CreateView();
                if (view != null) { view.Visible = visible; view.Enabled = enabled; }
            }
            return view;
        }

        internal Control View { get { return view; } }

        protected virtual Control CreateView() { return new ItemView(this); }

        /// <summary>Repaints the item's view and lays its panel out again.</summary>
        protected virtual void OnChanged()
        {
            if (view == null) return;
            view.Invalidate();
            if (view.Parent != null) view.Parent.PerformLayout();
        }

        internal virtual Size Measure(Graphics g, Font font) { return new Size(Markup.Measure(g, text, font).Width + 8, font.Height + 6); }
        internal virtual void PaintView(Graphics g, Rectangle r, Font font, Color fore, bool hot, bool pressed) { }

        /// <summary>A menu entry for this item when it shows in a drop-down.</summary>
        internal virtual ToolStripItem CreateMenuItem()
        {
            var mi = new ToolStripMenuItem(Markup.Strip(text)) { Name = Name, Visible = visible, Enabled = enabled, ToolTipText = Tooltip };
            mi.Click += (s, e) => RaiseClick();
            foreach (BaseItem sub in SubItems)
            {
                ToolStripItem child = sub.CreateMenuItem();
                if (child != null) mi.DropDownItems.Add(child);
            }
            return mi;
        }

        /// <summary>Shows the sub items as a drop-down menu below the given control.</summary>
        internal static void ShowSubItems(SubItemsCollection items, Control under, Point at)
        {
            var menu = new ContextMenuStrip();
            foreach (BaseItem sub in items)
            {
                if (sub.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                ToolStripItem mi = sub.CreateMenuItem();
                if (mi != null) menu.Items.Add(mi);
            }
            menu.Closed += (s, e) => under.BeginInvoke((Action)menu.Dispose);
            menu.Show(under, at);
        }
    }

    /// <summary>Paints one item and passes the user's mouse actions on to it.</summary>
    internal class ItemView : Control
    {
        internal readonly BaseItem Item;
        private bool hot, pressed;

        internal ItemView(BaseItem item)
        {
            Item = item;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
            if (item.Cursor != null) Cursor = item.Cursor;
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            using (Graphics g = CreateGraphics()) return Item.Measure(g, Font);
        }

        protected override void OnMouseEnter(EventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = pressed = false; Invalidate(); base.OnMouseLeave(e); Item.RaiseMouseLeave(); }
        protected override void OnMouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Left) { pressed = true; Invalidate(); } base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Item.RaiseClick();
            if (Item.SubItems.Count > 0 && !IsDisposed)
                BaseItem.ShowSubItems(Item.SubItems, this, new Point(0, Height));
        }

        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); Item.RaiseDoubleClick(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Item.PaintView(e.Graphics, ClientRectangle, Font, ForeColor, hot && Enabled, pressed && Enabled);
        }
    }

    /// <summary>A button with image and text; runs its Command when clicked.</summary>
    public class ButtonItem : BaseItem, ICommandSource
    {
        private Image image, hoverImage, pressedImage;
        private bool isChecked;

        public ButtonItem() { ImagePosition = eImagePosition.Left; HotForeColor = Color.Empty; ForeColor = Color.Empty; }
        public ButtonItem(string name, string text) : this() { Name = name; Text = text; }

        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public Image HoverImage { get { return hoverImage; } set { hoverImage = value; OnChanged(); } }
        public Image PressedImage { get { return pressedImage; } set { pressedImage = value; OnChanged(); } }
        public Icon Icon { get; set; }
        public bool Checked { get { return isChecked; } set { isChecked = value; OnChanged(); } }
        public eImagePosition ImagePosition { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public Color ForeColor { get; set; }
        public Color HotForeColor { get; set; }
        public bool HotFontBold { get; set; }
        public Size FixedSize { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public bool ShowSubItems { get; set; }
        public bool Expanded { get; set; }
        /// <summary>
        /// SplitButton is only stored. A click anywhere on the view raises Click and then opens the
        /// sub items, whereas DotNetBar's split button raises Click from its main part and opens
        /// the sub items only from its arrow part.
        /// </summary>
        public bool SplitButton { get; set; }
        public bool EnableMarkup { get; set; }
        public bool ThemeAware { get; set; }
        public int PopupWidth { get; set; }
        public int PulseSpeed { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public ePersonalizedMenus PersonalizedMenus { get; set; }
        public ePopupAnimation PopupAnimation { get; set; }
        public ShapeDescriptor Shape { get; set; }
        private Command command;
        /// <summary>An item bound to a command takes the command's state; nothing disables a command here, so the item is enabled.</summary>
        public Command Command
        {
            get { return command; }
            set { command = value; if (value != null) Enabled = true; }
        }
        public object CommandParameter { get; set; }

        internal override void RaiseClick()
        {
            if (!Enabled) return;
            base.RaiseClick();
            if (Command != null) Command.Execute(this);
        }

        private Image ShownImage(bool hot, bool pressed)
        {
            if (pressed && pressedImage != null) return pressedImage;
            if ((hot || pressed) && hoverImage != null) return hoverImage;
            if (image != null) return image;
            return Icon != null ? Icon.ToBitmap() : null;
        }

        private Size ImageSize(Image img)
        {
            if (img == null) return Size.Empty;
            return ImageFixedSize.Width > 0 && ImageFixedSize.Height > 0 ? ImageFixedSize : img.Size;
        }

        internal override Size Measure(Graphics g, Font font)
        {
            Size t = Markup.Measure(g, Text, font), i = ImageSize(ShownImage(false, false));
            int ph = Math.Max(0, ImagePaddingHorizontal) + 6, pv = Math.Max(0, ImagePaddingVertical) + 4;
            Size s = ImagePosition == eImagePosition.Top || ImagePosition == eImagePosition.Bottom
                ? new Size(Math.Max(t.Width, i.Width) + ph, t.Height + i.Height + pv + 2)
                : new Size(t.Width + i.Width + ph + (t.Width > 0 && i.Width > 0 ? 4 : 0), Math.Max(t.Height, i.Height) + pv);
            if (FixedSize.Width > 0) s.Width = FixedSize.Width;
            if (FixedSize.Height > 0) s.Height = FixedSize.Height;
            if (SubItems.Count > 0) s.Width += 8;
            return s;
        }

        internal override void PaintView(Graphics g, Rectangle r, Font font, Color fore, bool hot, bool pressed)
        {
            if (isChecked || pressed || hot && HotTrackingStyle != eHotTrackingStyle.None && HotTrackingStyle != eHotTrackingStyle.Image)
                using (var b = new SolidBrush(Color.FromArgb(pressed || isChecked ? 90 : 50, SystemColors.Highlight))) g.FillRectangle(b, r);
            Image img = ShownImage(hot, pressed);
            Size isz = ImageSize(img);
            Rectangle tr = r;
            if (img != null)
            {
                Rectangle ir;
                switch (ImagePosition)
                {
                    case eImagePosition.Top:
                        ir = new Rectangle(r.X + (r.Width - isz.Width) / 2, r.Y + 3, isz.Width, isz.Height);
                        tr = Rectangle.FromLTRB(r.Left, ir.Bottom + 2, r.Right, r.Bottom); break;
                    case eImagePosition.Bottom:
                        ir = new Rectangle(r.X + (r.Width - isz.Width) / 2, r.Bottom - isz.Height - 3, isz.Width, isz.Height);
                        tr = Rectangle.FromLTRB(r.Left, r.Top, r.Right, ir.Top - 2); break;
                    case eImagePosition.Right:
                        ir = new Rectangle(r.Right - isz.Width - 3, r.Y + (r.Height - isz.Height) / 2, isz.Width, isz.Height);
                        tr = Rectangle.FromLTRB(r.Left + 3, r.Top, ir.Left - 2, r.Bottom); break;
                    default:
                        ir = new Rectangle(r.X + 3, r.Y + (r.Height - isz.Height) / 2, isz.Width, isz.Height);
                        tr = Rectangle.FromLTRB(ir.Right + 4, r.Top, r.Right, r.Bottom); break;
                }
                g.DrawImage(img, ir);
            }
            Color c = hot && !HotForeColor.IsEmpty ? HotForeColor : !ForeColor.IsEmpty ? ForeColor : fore;
            Font f = hot && HotFontBold ? new Font(font, FontStyle.Bold) : font;
            Markup.Draw(g, Text, f, Enabled ? c : SystemColors.GrayText, tr,
                img == null || ImagePosition == eImagePosition.Top || ImagePosition == eImagePosition.Bottom ? StringAlignment.Center : StringAlignment.Near,
                StringAlignment.Center, false);
            if (SubItems.Count > 0)
            {
                int x = r.Right - 8, y = r.Y + r.Height / 2 - 1;
                g.FillPolygon(new SolidBrush(c), new[] { new Point(x, y), new Point(x + 5, y), new Point(x + 2, y + 3) });
            }
        }

        internal override ToolStripItem CreateMenuItem()
        {
            var mi = (ToolStripMenuItem)base.CreateMenuItem();
            mi.Image = image ?? (Icon != null ? Icon.ToBitmap() : null);
            mi.Checked = isChecked;
            if (!ForeColor.IsEmpty) mi.ForeColor = ForeColor;
            return mi;
        }
    }

    /// <summary>A piece of (marked-up) text.</summary>
    public class LabelItem : BaseItem
    {
        public LabelItem() { BackColor = Color.Empty; ForeColor = Color.Empty; TextLineAlignment = StringAlignment.Center; }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public int Width { get; set; }

        internal override Size Measure(Graphics g, Font font)
        {
            Size t = Markup.Measure(g, Text, Font ?? font);
            return new Size(Width > 0 ? Width : t.Width + PaddingLeft + PaddingRight + 4, t.Height + PaddingTop + PaddingBottom + 4);
        }

        internal override void PaintView(Graphics g, Rectangle r, Font font, Color fore, bool hot, bool pressed)
        {
            Painting.FillBack(g, r, BackColor, Color.Empty, 0);
            // Every border type other than None is drawn the same way here: one line in one colour
            // at width 1 on the chosen sides. DotNetBar draws double, etched, raised and the other
            // types each in its own style.
            if (BorderType != eBorderType.None) Painting.DrawSides(g, r, SystemColors.ControlDark, 1, BorderSide);
            Rectangle tr = Rectangle.FromLTRB(r.Left + PaddingLeft + 2, r.Top + PaddingTop, r.Right - PaddingRight - 2, r.Bottom - PaddingBottom);
            Markup.Draw(g, Text, Font ?? font, ForeColor.IsEmpty ? fore : ForeColor, tr, TextAlignment, TextLineAlignment, false);
        }

        internal override ToolStripItem CreateMenuItem()
        {
            return new ToolStripLabel(Markup.Strip(Text)) { Name = Name, Visible = Visible };
        }
    }

    /// <summary>A group of items laid out together inside a panel.</summary>
    public class ItemContainer : BaseItem
    {
        public ItemContainer() { BackgroundStyle = new ElementStyle(); }

        public ElementStyle BackgroundStyle { get; private set; }
        public bool MultiLine { get; set; }

        protected override Control CreateView()
        {
            var host = new ItemPanel { BackColor = Color.Transparent };
            host.BackgroundStyle.BackColor = BackgroundStyle.BackColor;
            host.Items.AddRange(new List<BaseItem>(SubItems).ToArray());
            SubItems.Changed += () => { host.Items.Clear(); host.Items.AddRange(new List<BaseItem>(SubItems).ToArray()); };
            return host;
        }
    }

    public class CheckBoxChangeEventArgs : EventArgs
    {
    }

    public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);

    /// <summary>A check box item; CheckedChanged fires when its box is ticked or cleared.</summary>
    public class CheckBoxItem : BaseItem
    {
        private readonly CheckBox box = new CheckBox { AutoSize = true, BackColor = Color.Transparent };

        public CheckBoxItem()
        {
            box.CheckedChanged += (s, e) =>
            {
                CheckedChanged?.Invoke(this, new CheckBoxChangeEventArgs());
            };
            box.Click += (s, e) => RaiseClick();
        }

        public override string Text { get { return box.Text; } set { box.Text = value; OnChanged(); } }
        public bool Checked { get { return box.Checked; } set { box.Checked = value; } }
        public event CheckBoxChangeEventHandler CheckedChanged;

        protected override Control CreateView() { return box; }

        internal override ToolStripItem CreateMenuItem()
        {
            var mi = new ToolStripMenuItem(Text) { Name = Name, CheckOnClick = true, Checked = Checked, Visible = Visible };
            mi.CheckedChanged += (s, e) => Checked = mi.Checked;
            return mi;
        }
    }

    /// <summary>A text box item.</summary>
    public class TextBoxItem : BaseItem
    {
        private readonly TextBox box = new TextBox { Width = 64 };

        public TextBoxItem()
        {
            box.GotFocus += (s, e) => GotFocus?.Invoke(this, e);
            box.LostFocus += (s, e) => LostFocus?.Invoke(this, e);
            box.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
        }

        public override string Text { get { return box.Text; } set { box.Text = value; } }
        public override bool Enabled { get { return box.Enabled; } set { box.Enabled = value; } }
        public int MaxLength { get { return box.MaxLength; } set { box.MaxLength = value; } }
        public string SelectedText { get { return box.SelectedText; } set { box.SelectedText = value; } }
        public HorizontalAlignment TextAlign { get { return box.TextAlign; } set { box.TextAlign = value; } }
        public int TextBoxWidth { get { return box.Width; } set { box.Width = value; OnChanged(); } }
        public Color WatermarkColor { get; set; }

        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event KeyEventHandler KeyDown;

        public void Focus() { box.Focus(); }

        protected override Control CreateView() { return box; }
        internal override ToolStripItem CreateMenuItem() { return new ToolStripControlHost(new TextBox { Text = Text }); }
    }

    /// <summary>A combo box item.</summary>
    public class ComboBoxItem : BaseItem
    {
        private readonly ComboBox box = new ComboBox { Width = 64 };

        public ComboBox.ObjectCollection Items { get { return box.Items; } }
        public override string Text { get { return box.Text; } set { box.Text = value; } }
        public override bool Enabled { get { return box.Enabled; } set { box.Enabled = value; } }
        public int SelectedIndex { get { return box.SelectedIndex; } set { box.SelectedIndex = value; } }
        /// <summary>An item not in the list changes nothing, as on Windows (Mono's ComboBox would clear the selection).</summary>
        public object SelectedItem { get { return box.SelectedItem; } set { if (value == null || box.Items.Contains(value)) box.SelectedItem = value; } }
        public int ComboWidth { get { return box.Width; } set { box.Width = value; OnChanged(); } }
        public int DropDownHeight { get { return box.DropDownHeight; } set { box.DropDownHeight = value; } }
        public int DropDownWidth { get { return box.DropDownWidth; } set { box.DropDownWidth = value; } }
        public int ItemHeight { get { return box.ItemHeight; } set { box.ItemHeight = value; } }

        public event EventHandler SelectedIndexChanged
        {
            add { box.SelectedIndexChanged += value; }
            remove { box.SelectedIndexChanged -= value; }
        }

        protected override Control CreateView() { return box; }
        internal override ToolStripItem CreateMenuItem() { return null; }
    }

    /// <summary>Item of a dock container bar: the control it holds is shown by the bar.</summary>
    public class DockContainerItem : BaseItem
    {
        private bool selected;

        public Control Control { get; set; }

        /// <summary>Whether the item's control is the one shown in its bar.</summary>
        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                if (Control != null)
                {
                    Control.Visible = value;
                    if (value) Control.BringToFront();
                }
            }
        }

        protected override Control CreateView() { return null; }
        internal override ToolStripItem CreateMenuItem() { return null; }
    }
}
