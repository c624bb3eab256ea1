/*
 * Hosts a help window with a custom title bar, a strip of image buttons and a main area in which
 * three views overlap: a local guide page, an online help page and an apology panel. The
 * constructor sizes the form, moves the button strip into the title bar and starts loading both
 * browsers. The local guide shows while wb_Help loads. When wb_Help finishes, its page title
 * decides whether the online help or the apology panel replaces the guide. The Load handler
 * maximizes the form and applies theme images. The buttons open web pages in an external process
 * or show the about box modally.
 */
namespace milera.common
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Layout;
    using DevComponents.DotNetBar.Metro;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using milera.common.Properties;
    using Tools;

    /// <summary>
    /// Built on the DotNetBar Metro form. All child controls are created in InitializeComponent, so
    /// that call must run before the constructor touches any field.
    /// </summary>
    public class FrmHelp_New : MetroAppForm
    {
        /// <summary>
        /// Public so other code can reach the strip. The form's Controls collection receives it in
        /// InitializeComponent, and the constructor then moves it into the title bar's top panel.
        /// </summary>
        public DevComponents.DotNetBar.ItemPanel itemPanel_Button;
        private DevComponents.DotNetBar.ButtonItem btn_SYBZ;
        private DevComponents.DotNetBar.ButtonItem btn_ZXDY;
        private DevComponents.DotNetBar.ButtonItem btn_LXWM;
        private DevComponents.DotNetBar.ButtonItem btn_GY;
        private DevComponents.DotNetBar.PanelEx panelMain;
        private WebBrowser wb_Help;
        public DevComponents.DotNetBar.PanelEx panel_SBJS;
        private LabelX labelX7;
        private WebBrowser webBrowser2;

        /// <summary>
        /// Cached between clicks so the about box is not rebuilt every time it is opened.
        /// </summary>
        private AboutBoxNew aboutbox;
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Docked to the top with a height of 0x6b (107) pixels. The constructor gives it its image
        /// and its close handler.
        /// </summary>
        public UserControlTitleForHelp userControlTitle1;

        public FrmHelp_New()
        {
            this.InitializeComponent();
            // The default size is 1024x768 (0x400 x 0x300). Each side is clamped separately to the
            // primary screen's working area. On a 1366x720 work area, for example, the result is
            // 1024x720.
            int width = 0x400;
            int height = 0x300;
            if (Screen.PrimaryScreen.WorkingArea.Height < 0x300)
            {
                height = Screen.PrimaryScreen.WorkingArea.Height;
            }
            if (Screen.PrimaryScreen.WorkingArea.Width < 0x400)
            {
                width = Screen.PrimaryScreen.WorkingArea.Width;
            }
            base.Size = new System.Drawing.Size(width, height);
            this.userControlTitle1.Must_TitleImage = Resources.zxbzdt;
            // The title picture area is sized to the image's own dimensions, so the whole picture
            // shows without scaling or clipping.
            this.userControlTitle1.re_Title.Size = this.userControlTitle1.Must_TitleImage.Size;
            // The title bar's own close button ends the form through btn_GB_Click.
            this.userControlTitle1.CloseClick += new EventHandler(this.btn_GB_Click);
            // The button strip is moved into the title bar's top panel and repositioned there. The
            // 710,14 location is relative to that panel, not to the form.
            this.userControlTitle1.panel_Top.Controls.Add(this.itemPanel_Button);
            this.itemPanel_Button.Location = new System.Drawing.Point(710, 14);
            // Both browsers are locked down the same way: script error dialogs, the context menu,
            // browser shortcuts and drag-and-drop are all turned off, so each control acts as a
            // plain embedded viewer.
            this.wb_Help.ScriptErrorsSuppressed = true;
            this.wb_Help.IsWebBrowserContextMenuEnabled = false;
            this.wb_Help.WebBrowserShortcutsEnabled = false;
            this.wb_Help.AllowWebBrowserDrop = false;
            // Navigation only starts here. The result arrives later through
            // wb_Help_DocumentCompleted, which is wired in InitializeComponent.
            this.wb_Help.Navigate(GlobalValue.WLDZ + "/help/knowledge/list.html?categoryCode=8888886k8q3t1a5e72");
            // A fresh Guid is appended as the query string on every open, so each request has a
            // distinct URL and the browser control does not serve a cached copy of the local guide
            // page.
            string url = GlobalValue.RenvaNex + @"\sbjs\sbjsclient.html?" + Guid.NewGuid().ToString();
            // The address is built with a backslash from GlobalValue.RenvaNex, so it points to a
            // file path under that location rather than to a web address.
            this.webBrowser2.Navigate(url);
            this.webBrowser2.ScriptErrorsSuppressed = true;
            this.webBrowser2.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser2.WebBrowserShortcutsEnabled = false;
            this.webBrowser2.AllowWebBrowserDrop = false;
            this.webBrowser2.ScrollBarsEnabled = false;
            // The local guide is shown at start. wb_Help and the apology panel stay hidden until
            // wb_Help_DocumentCompleted decides which of them replaces it.
            this.wb_Help.Visible = false;
            this.panel_SBJS.Visible = false;
            this.webBrowser2.Visible = true;
        }

        /// <summary>
        /// Also wired to the title bar's CloseClick event, so both routes close the form the same
        /// way.
        /// </summary>
        private void btn_GB_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so it runs once, just before the form is first
        /// shown.
        /// </summary>
        private void FrmHelp_New_Load(object sender, EventArgs e)
        {
            // The load handler maximizes the form anyway, so the clamped size matters only for the
            // restored window.
            base.WindowState = FormWindowState.Maximized;
            // Theme images are applied at load time from GlobalValue.InitColorName. Changing that
            // value later has no effect on an open form unless SetPF runs again.
            this.SetPF();
        }

        /// <summary>
        /// Sets the normal, hover and pressed images of all four buttons and the title bar
        /// background for the current colour scheme.
        /// </summary>
        private void SetPF()
        {
            // Only "pf1" and "pf2" are handled. Any other colour name keeps the images set in
            // InitializeComponent.
            if (GlobalValue.InitColorName == "pf2")
            {
                this.btn_SYBZ.Image = Resources.sybz1;
                this.btn_SYBZ.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_SYBZ.HoverImage = Resources.sybzl;
                // In theme pf2 the pressed image is cleared, so a pressed button shows its normal
                // image. In pf1 the pressed image is the same as the hover image.
                this.btn_SYBZ.PressedImage = null;
                this.btn_ZXDY.Image = Resources.zxdy1;
                this.btn_ZXDY.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_ZXDY.HoverImage = Resources.zxdyl;
                this.btn_ZXDY.PressedImage = null;
                this.btn_LXWM.Image = Resources.lxwm1;
                this.btn_LXWM.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_LXWM.HoverImage = Resources.lxwml;
                this.btn_LXWM.PressedImage = null;
                this.btn_GY.Image = Resources.gy1;
                this.btn_GY.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_GY.HoverImage = Resources.gyl;
                this.btn_GY.PressedImage = null;
                this.userControlTitle1.panel_Top.Style.BackgroundImage = Resources.top1;
            }
            else if (GlobalValue.InitColorName == "pf1")
            {
                this.btn_SYBZ.Image = Resources.sybz;
                this.btn_SYBZ.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_SYBZ.HoverImage = Resources.sybz;
                this.btn_SYBZ.PressedImage = Resources.sybzl;
                this.btn_ZXDY.Image = Resources.zxdy;
                this.btn_ZXDY.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_ZXDY.HoverImage = Resources.zxdy2;
                this.btn_ZXDY.PressedImage = Resources.zxdy2;
                this.btn_LXWM.Image = Resources.lxwm;
                this.btn_LXWM.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_LXWM.HoverImage = Resources.lxwm2;
                this.btn_LXWM.PressedImage = Resources.lxwm2;
                this.btn_GY.Image = Resources.gy;
                this.btn_GY.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_GY.HoverImage = Resources.gy2;
                this.btn_GY.PressedImage = Resources.gy2;
                this.userControlTitle1.panel_Top.Style.BackgroundImage = Resources.top;
            }
            // The item panel has to be refreshed and its layout recalculated, because swapping
            // item images does not resize or redraw the strip by itself.
            this.itemPanel_Button.Refresh();
            this.itemPanel_Button.RecalcLayout();
        }

        /// <summary>
        /// Passes the address to Process.Start, which opens it with the system's default handler,
        /// outside this form.
        /// </summary>
        private void btn_ZXDY_Click(object sender, EventArgs e)
        {
            try
            {
                // A failure to launch the browser is only logged. The click then does nothing
                // visible to the user.
                System.Diagnostics.Process.Start(GlobalValue.CSWDZ + "/services/index.html");
            }
            catch (Exception exception)
            {
                LogHelper.WriteLog("企业QQ启动连接出错:" + exception.Message);
            }
        }

        /// <summary>
        /// Opens a fixed page under GlobalValue.CSWDZ. A launch failure is logged the same way as
        /// in btn_ZXDY_Click.
        /// </summary>
        private void btn_LXWM_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(GlobalValue.CSWDZ + "/aboutus/62f19008a49a4008912e7ab64c75a945.html");
            }
            catch (Exception exception)
            {
                LogHelper.WriteLog("启动网站帮助出错：" + exception.Message);
            }
        }

        private void btn_GY_Click(object sender, EventArgs e)
        {
            // The about box is reused while it is alive. A new one is created only after the
            // previous instance has been disposed.
            if ((this.aboutbox == null) || this.aboutbox.IsDisposed)
            {
                this.aboutbox = new AboutBoxNew();
            }
            // ShowDialog blocks until the box closes and uses this form as its owner. A form shown
            // this way is hidden, not disposed, when it closes, so the cached instance is usually
            // the one reused.
            this.aboutbox.ShowDialog(this);
        }

        /// <summary>
        /// Shows the online help only when the loaded page's title matches the help-centre title
        /// exactly. Any other title, such as an error page or a redirect, and a null Url both fall
        /// back to the apology panel. webBrowser2 is hidden in every branch, so the local guide
        /// disappears once wb_Help finishes loading.
        /// </summary>
        private void wb_Help_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The handler runs each time a document finishes loading in wb_Help. Visibility is
            // therefore decided again from the latest title on every run.
            if (this.wb_Help.Url != null)
            {
                // The comparison is an exact, case-sensitive string match. A title with extra
                // whitespace or different wording counts as a failure.
                if (this.wb_Help.DocumentTitle != "帮助中心")
                {
                    this.webBrowser2.Visible = false;
                    this.wb_Help.Visible = false;
                    this.panel_SBJS.Visible = true;
                }
                else
                {
                    this.panel_SBJS.Visible = false;
                    this.webBrowser2.Visible = false;
                    this.wb_Help.Visible = true;
                }
            }
            else
            {
                this.webBrowser2.Visible = false;
                this.wb_Help.Visible = false;
                this.panel_SBJS.Visible = true;
            }
        }

        /// <summary>
        /// Releases the designer container first, then lets the base form dispose its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. panelMain fills the area under the title and holds panel_SBJS,
        /// webBrowser2 and wb_Help at the same position, so only the Visible flags decide which one
        /// the user sees. The Load, button Click and DocumentCompleted handlers are all wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHelp_New));
            this.itemPanel_Button = new DevComponents.DotNetBar.ItemPanel();
            this.btn_ZXDY = new DevComponents.DotNetBar.ButtonItem();
            this.btn_SYBZ = new DevComponents.DotNetBar.ButtonItem();
            this.btn_LXWM = new DevComponents.DotNetBar.ButtonItem();
            this.btn_GY = new DevComponents.DotNetBar.ButtonItem();
            this.panelMain = new DevComponents.DotNetBar.PanelEx();
            this.panel_SBJS = new DevComponents.DotNetBar.PanelEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.wb_Help = new System.Windows.Forms.WebBrowser();
            this.userControlTitle1 = new UserControlTitleForHelp();
            this.panelMain.SuspendLayout();
            this.panel_SBJS.SuspendLayout();
            base.SuspendLayout();
            this.itemPanel_Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.itemPanel_Button.AutoScroll = true;
            this.itemPanel_Button.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel_Button.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_Button.BackgroundStyle.BorderBottomWidth = 2;
            this.itemPanel_Button.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_Button.BackgroundStyle.BorderLeftWidth = 2;
            this.itemPanel_Button.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_Button.BackgroundStyle.BorderRightWidth = 2;
            this.itemPanel_Button.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_Button.BackgroundStyle.BorderTopWidth = 2;
            this.itemPanel_Button.BackgroundStyle.Class = "";
            this.itemPanel_Button.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel_Button.ContainerControlProcessDialogKey = true;
            this.itemPanel_Button.ForeColor = System.Drawing.Color.Black;
            this.itemPanel_Button.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_ZXDY, this.btn_SYBZ, this.btn_LXWM, this.btn_GY });
            this.itemPanel_Button.ItemSpacing = 0;
            this.itemPanel_Button.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel_Button.Location = new System.Drawing.Point(0x25f, 12);
            this.itemPanel_Button.Margin = new Padding(0);
            this.itemPanel_Button.Name = "itemPanel_Button";
            this.itemPanel_Button.Size = new System.Drawing.Size(0x155, 0x5c);
            this.itemPanel_Button.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.itemPanel_Button.TabIndex = 0x2c;
            this.btn_ZXDY.HotForeColor = System.Drawing.Color.White;
            this.btn_ZXDY.Image = Resources.zxdy;
            this.btn_ZXDY.ImagePaddingHorizontal = 0;
            this.btn_ZXDY.ImagePaddingVertical = 0;
            this.btn_ZXDY.Name = "btn_ZXDY";
            this.btn_ZXDY.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btn_ZXDY.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_ZXDY.Text = "申报缴税";
            this.btn_ZXDY.Click += new EventHandler(this.btn_ZXDY_Click);
            this.btn_SYBZ.HotForeColor = System.Drawing.Color.White;
            this.btn_SYBZ.Image = Resources.sybz;
            this.btn_SYBZ.ImagePaddingHorizontal = 0;
            this.btn_SYBZ.ImagePaddingVertical = 0;
            this.btn_SYBZ.Name = "btn_SYBZ";
            this.btn_SYBZ.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btn_SYBZ.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_SYBZ.Tag = "企业信息";
            this.btn_SYBZ.Visible = false;
            this.btn_LXWM.HotForeColor = System.Drawing.Color.White;
            this.btn_LXWM.Image = Resources.lxwm;
            this.btn_LXWM.ImagePaddingHorizontal = 0;
            this.btn_LXWM.ImagePaddingVertical = 0;
            this.btn_LXWM.Name = "btn_LXWM";
            this.btn_LXWM.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btn_LXWM.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_LXWM.Tag = "数据采集";
            this.btn_LXWM.Click += new EventHandler(this.btn_LXWM_Click);
            this.btn_GY.Image = Resources.gy;
            this.btn_GY.ImagePaddingHorizontal = 0;
            this.btn_GY.ImagePaddingVertical = 0;
            this.btn_GY.Name = "btn_GY";
            this.btn_GY.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_GY.Text = "buttonItem1";
            this.btn_GY.Click += new EventHandler(this.btn_GY_Click);
            this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelMain.Controls.Add(this.panel_SBJS);
            this.panelMain.Controls.Add(this.webBrowser2);
            this.panelMain.Controls.Add(this.wb_Help);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0x6b);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(0x400, 0x295);
            this.panelMain.Style.Alignment = StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(13, 0x67, 0xbf);
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0x2d;
            this.panel_SBJS.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_SBJS.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panel_SBJS.Controls.Add(this.labelX7);
            this.panel_SBJS.Dock = DockStyle.Fill;
            this.panel_SBJS.Location = new System.Drawing.Point(0, 0);
            this.panel_SBJS.Name = "panel_SBJS";
            this.panel_SBJS.Size = new System.Drawing.Size(0x400, 0x295);
            this.panel_SBJS.Style.Alignment = StringAlignment.Center;
            this.panel_SBJS.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_SBJS.Style.BackgroundImage = Resources.sbjsbj;
            this.panel_SBJS.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_SBJS.Style.BorderColor.Color = System.Drawing.Color.FromArgb(13, 0x67, 0xbf);
            this.panel_SBJS.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_SBJS.Style.GradientAngle = 90;
            this.panel_SBJS.TabIndex = 2;
            this.panel_SBJS.Visible = false;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 22f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(0xcd, 0x122);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(0x267, 0x51);
            this.labelX7.TabIndex = 0x2e;
            this.labelX7.Text = "<font color=\"#FFFFFF\"><b>对不起，在线帮助暂时无法使用，请稍候再试！</b></font>";
            this.webBrowser2.Location = new System.Drawing.Point(3, 3);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(0x3fa, 0x28e);
            this.webBrowser2.TabIndex = 0x2f;
            this.wb_Help.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.wb_Help.Location = new System.Drawing.Point(3, 3);
            this.wb_Help.Margin = new Padding(0);
            this.wb_Help.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb_Help.Name = "wb_Help";
            this.wb_Help.Size = new System.Drawing.Size(0x3fa, 0x28e);
            this.wb_Help.TabIndex = 0;
            this.wb_Help.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wb_Help_DocumentCompleted);
            this.userControlTitle1.BackColor = System.Drawing.Color.White;
            this.userControlTitle1.Dock = DockStyle.Top;
            this.userControlTitle1.ForeColor = System.Drawing.Color.Black;
            this.userControlTitle1.Location = new System.Drawing.Point(0, 0);
            this.userControlTitle1.Name = "userControlTitle1";
            this.userControlTitle1.Size = new System.Drawing.Size(0x400, 0x6b);
            this.userControlTitle1.TabIndex = 0x2b;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BorderColor = new BorderColors(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent);
            base.ClientSize = new System.Drawing.Size(0x400, 0x300);
            base.Controls.Add(this.panelMain);
            base.Controls.Add(this.itemPanel_Button);
            base.Controls.Add(this.userControlTitle1);
            base.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
            base.Name = "FrmHelp_New";
            base.Padding = new Padding(0);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "在线帮助";
            base.Load += new EventHandler(this.FrmHelp_New_Load);
            this.panelMain.ResumeLayout(false);
            this.panel_SBJS.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
