// Stand-in for DevComponents DotNetBar, written from the project's calls: the non-visual helpers
// (StyleManager, Command, MessageBoxEx, SuperTooltip, BalloonTip) and the Balloon popup.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    /// <summary>Holds the application's style and Metro colours.</summary>
    public class StyleManager : Component
    {
        private static MetroColorGeneratorParameters current = MetroColorGeneratorParameters.Default;

        public StyleManager() { }
        public StyleManager(IContainer container) { container?.Add(this); }

        /// <summary>The Metro colours the whole application uses.</summary>
        public static MetroColorGeneratorParameters MetroColorGeneratorParameters
        {
            get { return current; }
            set { current = value; }
        }

        /// <summary>
        /// These are only stored, so setting a style or tint here changes nothing on screen.
        /// DotNetBar's StyleManager restyles the application's controls with them.
        /// </summary>
        public eStyle ManagerStyle { get; set; }
        public Color ManagerColorTint { get; set; }

        public MetroColorGeneratorParameters MetroColorParameters
        {
            get { return current; }
            set { current = value; }
        }
    }

    /// <summary>Something that runs a Command and hands it a parameter.</summary>
    public interface ICommandSource
    {
        Command Command { get; set; }
        object CommandParameter { get; set; }
    }

    /// <summary>An action shared by several buttons; Executed is raised with the clicked button as sender.</summary>
    public class Command : Component
    {
        public Command() { }
        public Command(IContainer container) { container?.Add(this); }
        public Command(IContainer container, EventHandler executed) : this(container) { Executed += executed; }

        public event EventHandler Executed;

        internal void Execute(ICommandSource source)
        {
            Executed?.Invoke(source, EventArgs.Empty);
        }
    }

    /// <summary>Message box; shows the standard one and returns its answer.</summary>
    public static class MessageBoxEx
    {
        /// <summary>
        /// Every overload passes straight to the standard WinForms MessageBox. DotNetBar's
        /// MessageBoxEx draws its own box in the current style.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
    }

    /// <summary>Header, body and footer of a rich tooltip.</summary>
    public class SuperTooltipInfo
    {
        /// <summary>
        /// The images, tooltip colour and CustomSize are kept but never shown, because this stub's
        /// tooltip is plain text. DotNetBar's SuperTooltip displays them.
        /// </summary>
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText; FooterText = footerText; BodyText = bodyText;
            BodyImage = bodyImage; FooterImage = footerImage; Color = color;
            HeaderVisible = FooterVisible = true;
        }

        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color, bool headerVisible, bool footerVisible, Size customSize)
            : this(headerText, footerText, bodyText, bodyImage, footerImage, color)
        {
            HeaderVisible = headerVisible; FooterVisible = footerVisible; CustomSize = customSize;
        }

        internal string HeaderText { get; private set; }
        internal string FooterText { get; private set; }
        internal string BodyText { get; private set; }
        internal Image BodyImage { get; private set; }
        internal Image FooterImage { get; private set; }
        internal eTooltipColor Color { get; private set; }
        internal bool HeaderVisible { get; private set; }
        internal bool FooterVisible { get; private set; }
        internal Size CustomSize { get; private set; }
    }

    /// <summary>Shows a tooltip (header as title, body and footer as text) over the controls it is set on.</summary>
    public class SuperTooltip : Component
    {
        /// <summary>
        /// A standard ToolTip stands in for DotNetBar's rich tooltip window. The header becomes the
        /// title, and the body and footer become plain text with markup stripped. DefaultFont is
        /// never applied.
        /// </summary>
        private readonly ToolTip tip = new ToolTip { AutoPopDelay = 20000 };
        private readonly Dictionary<Control, SuperTooltipInfo> infos = new Dictionary<Control, SuperTooltipInfo>();

        public SuperTooltip()
        {
            tip.Popup += (s, e) =>
            {
                SuperTooltipInfo info;
                tip.ToolTipTitle = e.AssociatedControl != null && infos.TryGetValue(e.AssociatedControl, out info) && info.HeaderVisible
                    ? Markup.Strip(info.HeaderText ?? "") : "";
            };
        }

        public SuperTooltip(IContainer container) : this() { container?.Add(this); }

        public Font DefaultFont { get; set; }
        public string LicenseKey { get; set; }

        public void SetSuperTooltip(object target, SuperTooltipInfo info)
        {
            var item = target as BaseItem;
            if (item != null) { item.Tooltip = info == null ? null : Markup.Strip(info.BodyText); return; }
            var control = target as Control;
            if (control == null) return;
            if (info == null) { infos.Remove(control); tip.SetToolTip(control, null); return; }
            infos[control] = info;
            string text = Markup.Strip(info.BodyText ?? "");
            if (info.FooterVisible && !string.IsNullOrEmpty(info.FooterText)) text += "\n\n" + Markup.Strip(info.FooterText);
            tip.SetToolTip(control, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Shows a balloon with caption and text when the user points at (or, with ShowBalloonOnFocus, enters) a control.</summary>
    public class BalloonTip : Component
    {
        private readonly ToolTip tip = new ToolTip { IsBalloon = true };
        private readonly Dictionary<Control, string> captions = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> texts = new Dictionary<Control, string>();
        private bool enabled = true;
        private int timeout = 5;

        public BalloonTip()
        {
            tip.AutoPopDelay = timeout * 1000;
            tip.Popup += (s, e) =>
            {
                string caption;
                tip.ToolTipTitle = e.AssociatedControl != null && captions.TryGetValue(e.AssociatedControl, out caption) ? caption : "";
            };
        }

        public BalloonTip(IContainer container) : this() { container?.Add(this); }

        /// <summary>
        /// CaptionImage, MinimumBalloonWidth and ShowCloseButton are stored but not used, and the
        /// standard balloon ToolTip shows neither an image nor a close button. DotNetBar's
        /// BalloonTip shows both.
        /// </summary>
        public Image CaptionImage { get; set; }
        public int MinimumBalloonWidth { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowBalloonOnFocus { get; set; }
        public int AutoCloseTimeOut { get { return timeout; } set { timeout = value; tip.AutoPopDelay = Math.Max(1, value) * 1000; } }
        public bool Enabled { get { return enabled; } set { enabled = value; tip.Active = value; } }

        public void SetBalloonCaption(Control control, string caption)
        {
            captions[control] = caption;
            Hook(control);
        }

        public void SetBalloonText(Control control, string text)
        {
            texts[control] = text;
            tip.SetToolTip(control, text);
            Hook(control);
        }

        private readonly HashSet<Control> hooked = new HashSet<Control>();

        private void Hook(Control control)
        {
            if (!hooked.Add(control)) return;
            control.Enter += (s, e) =>
            {
                string text;
                if (ShowBalloonOnFocus && enabled && texts.TryGetValue(control, out text))
                {
                    string caption;
                    tip.ToolTipTitle = captions.TryGetValue(control, out caption) ? caption : "";
                    tip.Show(text, control, 0, control.Height, tip.AutoPopDelay);
                }
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A popup window with a caption (image and text), a body text and a close button.</summary>
    public class Balloon : Form
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), BackColor = Color.Transparent };
        private readonly Label body = new Label { Dock = DockStyle.Fill, Padding = new Padding(8), BackColor = Color.Transparent };
        private readonly Button close = new Button { Text = "×", FlatStyle = FlatStyle.Flat, Size = new Size(22, 22), Anchor = AnchorStyles.Top | AnchorStyles.Right, TabStop = false };

        public Balloon()
        {
            // A plain tool window stands in for DotNetBar's balloon shape with its pointing tip,
            // and Show places it just below the control. Style and AlertAnimation are held but
            // change neither how it looks nor how it appears.
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(260, 140);
            close.FlatAppearance.BorderSize = 0;
            close.Click += (s, e) => { CloseButtonClick?.Invoke(this, EventArgs.Empty); Close(); };
            Controls.Add(body);
            Controls.Add(caption);
            Controls.Add(close);
            close.Location = new Point(ClientSize.Width - close.Width - 2, 2);
            close.BringToFront();
            BackColor2 = Color.Empty;
            AlertAnimationDuration = 200;
        }

        public string CaptionText { get { return caption.Text; } set { caption.Text = "      " + value; } }
        public Image CaptionImage { get { return caption.Image; } set { caption.Image = value; } }
        public override string Text { get { return body.Text; } set { body.Text = value; } }
        public Color BackColor2 { get; set; }
        public eBallonStyle Style { get; set; }
        public eAlertAnimation AlertAnimation { get; set; }
        public int AlertAnimationDuration { get; set; }
        /// <summary>When true the balloon closes once the user clicks elsewhere.</summary>
        public bool AutoClose { get; set; }

        public event EventHandler CloseButtonClick;

        /// <summary>Sizes the balloon to show its text.</summary>
        public new void AutoResize()
        {
            using (Graphics g = CreateGraphics())
            {
                SizeF s = g.MeasureString(body.Text ?? "", body.Font, 360);
                int w = Math.Max(220, (int)s.Width + 40), h = Math.Min(480, (int)s.Height + caption.Height + 40);
                ClientSize = new Size(w, h);
            }
        }

        /// <summary>Shows the balloon below the given control.</summary>
        public void Show(Control referenceControl, bool balloonFocus)
        {
            Point p = referenceControl.PointToScreen(new Point(0, referenceControl.Height));
            Location = p;
            Show();
            if (balloonFocus) Activate();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (AutoClose && Visible) Close();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            close.Location = new Point(ClientSize.Width - close.Width - 2, 2);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (!BackColor2.IsEmpty) Painting.FillBack(e.Graphics, ClientRectangle, BackColor, BackColor2, 90);
        }
    }
}
