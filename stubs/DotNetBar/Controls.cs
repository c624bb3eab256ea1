// Stand-in for DevComponents DotNetBar, written from the project's calls: label, button and panel
// controls built on their Windows Forms counterparts, with the style properties the forms set and
// text that may carry simple markup (<b>, <font color=...>, <br/>).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A label that shows marked-up text over its BackgroundStyle.</summary>
    public class LabelX : Label
    {
        private StringAlignment textAlignment = StringAlignment.Near, textLineAlignment = StringAlignment.Center;
        private bool wordWrap;

        public LabelX()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackgroundStyle = new ElementStyle();
            BackgroundStyle.Changed = Invalidate;
            SingleLineColor = SystemColors.ControlDark;
        }

        public ElementStyle BackgroundStyle { get; private set; }
        public eDotNetBarStyle Style { get; set; }
        public Color SingleLineColor { get; set; }
        public StringAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; Invalidate(); } }
        public StringAlignment TextLineAlignment { get { return textLineAlignment; } set { textLineAlignment = value; Invalidate(); } }
        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; Invalidate(); } }

        public override Size GetPreferredSize(Size proposedSize)
        {
            using (Graphics g = CreateGraphics())
            {
                Size s = Markup.Measure(g, Text, Font);
                if (Image != null) s = new Size(s.Width + Image.Width + 2, Math.Max(s.Height, Image.Height));
                return new Size(s.Width + Padding.Horizontal + 2, s.Height + Padding.Vertical + 2);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            BackgroundStyle.Paint(e.Graphics, r);
            r = Rectangle.FromLTRB(r.Left + Padding.Left + BackgroundStyle.PaddingLeft, r.Top + Padding.Top + BackgroundStyle.PaddingTop,
                r.Right - Padding.Right - BackgroundStyle.PaddingRight, r.Bottom - Padding.Bottom - BackgroundStyle.PaddingBottom);
            if (Image != null)
            {
                e.Graphics.DrawImage(Image, r.Left, r.Top + (r.Height - Image.Height) / 2, Image.Width, Image.Height);
                r = Rectangle.FromLTRB(r.Left + Image.Width + 2, r.Top, r.Right, r.Bottom);
            }
            Markup.Draw(e.Graphics, Text, Font, Enabled ? BackgroundStyle.ResolvedTextColor(ForeColor) : SystemColors.GrayText, r, textAlignment, textLineAlignment, wordWrap);
        }
    }

    /// <summary>A button with hover/pressed images, a colour table, tooltip and optional drop-down sub items.</summary>
    public class ButtonX : Button, ICommandSource
    {
        private Image normalImage, hoverImage, pressedImage, disabledImage;
        private bool hot, down, isChecked;
        private string tooltip;
        private ToolTip tip;

        public ButtonX()
        {
            SubItems = new SubItemsCollection();
            ImagePosition = eImagePosition.Left;
        }

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ShapeDescriptor Shape { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public bool EnableMarkup { get; set; }
        public bool Expanded { get; set; }
        public bool FadeEffect { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public bool ThemeAware { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public Size ImageFixedSize { get; set; }
        public SubItemsCollection SubItems { get; private set; }
        public Command Command { get; set; }
        public object CommandParameter { get; set; }

        public bool Checked { get { return isChecked; } set { isChecked = value; Invalidate(); } }
        public Color TextColor { get { return ForeColor; } set { ForeColor = value; } }

        public new Image Image { get { return normalImage; } set { normalImage = value; ShowImage(); } }
        public Image HoverImage { get { return hoverImage; } set { hoverImage = value; ShowImage(); } }
        public Image PressedImage { get { return pressedImage; } set { pressedImage = value; ShowImage(); } }
        public Image DisabledImage { get { return disabledImage; } set { disabledImage = value; ShowImage(); } }

        public eImagePosition ImagePosition
        {
            get
            {
                switch (TextImageRelation)
                {
                    case TextImageRelation.ImageAboveText: return eImagePosition.Top;
                    case TextImageRelation.TextAboveImage: return eImagePosition.Bottom;
                    case TextImageRelation.TextBeforeImage: return eImagePosition.Right;
                    default: return eImagePosition.Left;
                }
            }
            set
            {
                TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText
                    : value == eImagePosition.Bottom ? TextImageRelation.TextAboveImage
                    : value == eImagePosition.Right ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            }
        }

        public string Tooltip
        {
            get { return tooltip; }
            set
            {
                tooltip = value;
                if (tip == null && !string.IsNullOrEmpty(value)) tip = new ToolTip();
                tip?.SetToolTip(this, value);
            }
        }

        private void ShowImage()
        {
            Image img = !Enabled && disabledImage != null ? disabledImage
                : down && pressedImage != null ? pressedImage
                : (hot || down) && hoverImage != null ? hoverImage : normalImage;
            if (base.Image != img) base.Image = img;
        }

        protected override void OnMouseEnter(EventArgs e) { hot = true; ShowImage(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = down = false; ShowImage(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Left) { down = true; ShowImage(); } base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { down = false; ShowImage(); base.OnMouseUp(e); }
        protected override void OnEnabledChanged(EventArgs e) { ShowImage(); base.OnEnabledChanged(e); }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Command != null) Command.Execute(this);
            if (SubItems.Count > 0 && !IsDisposed) BaseItem.ShowSubItems(SubItems, this, new Point(0, Height));
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (isChecked)
                using (var p = new Pen(SystemColors.Highlight, 2)) pevent.Graphics.DrawRectangle(p, 1, 1, Width - 3, Height - 3);
        }
    }

    /// <summary>A panel painted from its Style (colours, image, border) that also shows its Text.</summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Style = new ItemStyle();
            Style.Changed = Invalidate;
            StyleMouseDown = new ItemStyle();
            StyleMouseOver = new ItemStyle();
        }

        public ItemStyle Style { get; private set; }
        public ItemStyle StyleMouseDown { get; private set; }
        public ItemStyle StyleMouseOver { get; private set; }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Style.Paint(e.Graphics, ClientRectangle, Text, Font, ForeColor, true);
        }
    }

    /// <summary>The panel a DockContainerItem shows.</summary>
    public class PanelDockContainer : PanelEx
    {
    }

    /// <summary>A form in the 2007 office look; here a plain form whose TitleText (markup stripped) is its caption.</summary>
    public class Office2007Form : Form
    {
        private string titleText;

        public Font CaptionFont { get; set; }
        public int TopLeftCornerSize { get; set; }
        public int TopRightCornerSize { get; set; }

        public string TitleText
        {
            get { return titleText; }
            set { titleText = value; Text = Markup.Strip(value ?? ""); }
        }
    }
}
