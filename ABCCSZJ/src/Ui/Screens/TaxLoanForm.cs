/*
 * A window that hosts a Chromium browser in its body panel and loads a server page built by
 * App.BuildServerUrl. The constructor registers functions on the page's global "loc" object: TabTo
 * relayouts the nav panel, OpenCwsUrl forwards a URL to App.Main, and GetUID and GetNsrxx return
 * the values given to the constructor. The form maximizes itself once through a short timer after
 * construction. The header panel drags the window and toggles maximize on double-click. On XP, a
 * Frm_Glass skin is shown on first visibility.
 */
using Chromium;
using Chromium.Remote;
using Chromium.Remote.Event;
using Newtonsoft.Json;
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using ALLETRO;
using ALLETRO.Controls;
using ALLETRO.Domain;
using System.Threading;
using ALLETRO.HSQJ;
using SOLMEREN;
using SOLMEREN.Tools;
using System.Drawing;
using System.Web;

namespace Ui.Screens
{
    public partial class TaxLoanForm : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// Handed back to the page as a string by GetNsrxx.
        /// </summary>
        public string TaxpayerInfo { get; set; }
        /// <summary>
        /// Handed back to the page as a string by GetUID.
        /// </summary>
        public string UID { get; set; }
        public string Url;
        public string XFURL = "";
        private SOLMEREN.Tools.Frm_Glass skin = null;

        public CefBrowser Browser;
        private DateTime PreClickTime;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates Pan_Body, which the browser is
        /// docked into. The maximum size is capped at the primary screen's working-area size.
        /// </summary>
        public TaxLoanForm(string uid,string nsrxx)
        {
            UID = uid;
            TaxpayerInfo = nsrxx;
            Url = App.BuildServerUrl("daishoushui.html");

            InitializeComponent();

            Browser = new CefBrowser(this);
            Browser.Dock = DockStyle.Fill;
            Pan_Body.Controls.Add(Browser);


            this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

            var loc = Browser.GlobalObject["loc"] as Chromium.WebBrowser.JSObject;

            loc.AddFunction("TabTo").Execute += Frm_Fxsm_Execute;

            // Adds the function only when "loc" does not already have it, so a function of that
            // name that already exists is kept.
            if (!loc.ContainsKey("OpenCwsUrl"))
                loc.AddFunction("OpenCwsUrl").Execute += Frm_CefBrowser_Execute;

            loc.AddFunction("GetUID").Execute += Frm_YQKH_GetUID;

            loc.AddFunction("GetNsrxx").Execute += Frm_YQKH_GetNsrxx;

            SetSkin();

            // One-shot timer: it ticks on the UI thread 400 ms after starting, maximizes the form,
            // and stops itself, so it never fires again.
            System.Windows.Forms.Timer time = new System.Windows.Forms.Timer();
            time.Interval = 400;
            time.Tick += (a, b) =>
            {
                this.WindowState = FormWindowState.Maximized;
                time.Stop();
            };
            time.Start();
        }


        /// <summary>
        /// Any exception while setting the return value is discarded, leaving no value set; the
        /// same holds for GetNsrxx below.
        /// </summary>
        void Frm_YQKH_GetUID(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                e.SetReturnValue(CfrV8Value.CreateString(UID));
            }
            catch { }
        }


        void Frm_YQKH_GetNsrxx(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                e.SetReturnValue(CfrV8Value.CreateString(TaxpayerInfo));
            }
            catch { }
        }


        /// <summary>
        /// Reads the URL from the first argument and passes it through SafeBeginInvoke, which calls
        /// App.Main.OpenCwsUrl with the URL.
        /// </summary>
        void Frm_CefBrowser_Execute(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            string url = App.GetCefArg(e, 0);
            this.SafeBeginInvoke<string>((u) =>
            {
                App.Main.OpenCwsUrl(u, "true", "");
            }, url);
        }

        /// <summary>
        /// Compares trimmed titles exactly, reading at most 1000 characters of each title. It
        /// returns the first matching top-level window in the order GW_HWNDNEXT walks, or
        /// IntPtr.Zero when none matches.
        /// </summary>
        public static IntPtr HasWindows(string WindowTitle)
        {
            //通过桌面句柄获取第一个子窗体的句柄
            IntPtr hwnd = SOLMEREN.Tools.Win32.GetDesktopWindow();
            //循环判断窗体句柄是否为空
            //为空则返回0并退出函数
            //如果不为空，则遍历该窗体的所有兄弟子窗体
            hwnd = SOLMEREN.Tools.Win32.GetWindow(hwnd, SOLMEREN.Tools.GetWindowCmd.GW_CHILD);

            while (hwnd != IntPtr.Zero)
            {
                StringBuilder s = new StringBuilder(1000);
                SOLMEREN.Tools.Win32.GetWindowText(hwnd, s, 1000);
                //如果遍历到的窗体标题等于查询窗体的标题则返回该窗体句柄
                if (s.ToString().Trim() == WindowTitle.Trim())
                {
                    return hwnd;
                }
                hwnd = SOLMEREN.Tools.Win32.GetWindow(hwnd, SOLMEREN.Tools.GetWindowCmd.GW_HWNDNEXT);
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Backs the page's TabTo call. The position argument reaches Setpos, which ignores it.
        /// </summary>
        void Frm_Fxsm_Execute(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string pos = App.GetCefArg(e, 0);

                this.SafeBeginInvoke<string>(Setpos, pos);
            }
            catch { }
        }

        void Setpos(string pos)
        {
            ResetImages();
        }


        public void SetSkin()
        {
            App.ApplySkin(this, Pan_Header, Pan_Footer, null);
        }

        /// <summary>
        /// Creates the glass skin only once, on the first visible change when Vars.IsXP is set and
        /// outside the designer; both branches still call the base method.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible && Vars.IsXP)
            {
                if (!DesignMode && skin == null)
                {
                    skin = new Frm_Glass(this);
                    skin.Show(this);
                }
                base.OnVisibleChanged(e);
            }
            else
            {
                base.OnVisibleChanged(e);
            }
        }


        /// <summary>
        /// DoEvents pumps pending messages after starting navigation and before Setpos, and any
        /// error from Setpos is discarded.
        /// </summary>
        private void Frm_ZnsbLoc_Load(object sender, EventArgs e)
        {
            string url = this.Url;
            Browser.LoadUrl(url);

            Application.DoEvents();
            try
            {
                Setpos("sy");
            }
            catch { }
        }

        public void ReLogin()
        {
            // Reloads by running the Load handler again, which navigates back to Url.
            Frm_ZnsbLoc_Load(null, null);
        }

        /// <summary>
        /// A press within 300 ms of the previous one does not start a drag, so the second press of
        /// a double-click leaves DoubleClick to toggle. For example, presses at 0 ms and 200 ms
        /// move only on the first. PreClickTime starts at DateTime.MinValue, so the very first
        /// press always moves.
        /// </summary>
        private void Pan_Header_MouseDown(object sender, MouseEventArgs e)
        {
            DateTime now = DateTime.Now;
            if ((now - this.PreClickTime).TotalMilliseconds >= 300)
                SOLMEREN.Tools.Win32.MoveWindow(this);
            this.PreClickTime = now;
        }

        private void Pan_Header_DoubleClick(object sender, EventArgs e)
        {

            if (WindowState != FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                WindowState = FormWindowState.Normal;
            }
        }


        void ResetImages()
        {
            this.Item_Nav.RecalcLayout();
        }

        private void Pic_Change_MouseEnter(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = System.Drawing.Color.Teal;
        }

        private void Pic_Change_MouseLeave(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = System.Drawing.Color.Transparent;
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            App.openKfQQ(App.KFQQ.AYP);
        }

        private void Pan_Body_Click(object sender, EventArgs e)
        {

        }

        #region Windows 窗体设计器生成的代码

        private PanelEx Pan_Header;
        /// <summary>
        /// Hidden nav panel; TabTo only recalculates its layout.
        /// </summary>
        private ItemPanel Item_Nav;
        private FormButtons formButtons1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private LabelX labelX1;
        private PanelEx Pan_Footer;
        /// <summary>
        /// Hosts the browser, which the constructor docks to fill it.
        /// </summary>
        private PanelEx Pan_Body;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxLoanForm));
            this.Pan_Header = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.formButtons1 = new ALLETRO.Controls.FormButtons();
            this.Item_Nav = new DevComponents.DotNetBar.ItemPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.Pan_Footer = new DevComponents.DotNetBar.PanelEx();
            this.Pan_Body = new DevComponents.DotNetBar.PanelEx();
            this.Pan_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_Header
            // 
            this.Pan_Header.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Pan_Header.Controls.Add(this.pictureBox1);
            this.Pan_Header.Controls.Add(this.formButtons1);
            this.Pan_Header.Controls.Add(this.Item_Nav);
            this.Pan_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Header.Location = new System.Drawing.Point(1, 1);
            this.Pan_Header.Name = "Pan_Header";
            this.Pan_Header.Size = new System.Drawing.Size(1182, 130);
            this.Pan_Header.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Header.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Pan_Header.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.Pan_Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Header.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
            this.Pan_Header.Style.GradientAngle = 90;
            this.Pan_Header.TabIndex = 0;
            this.Pan_Header.DoubleClick += new System.EventHandler(this.Pan_Header_DoubleClick);
            this.Pan_Header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pan_Header_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ForeColor = System.Drawing.Color.Black;
            this.pictureBox1.Image = global::ALLETRO.Properties.Resources.税收贷;
            this.pictureBox1.Location = new System.Drawing.Point(17, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(171, 110);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // formButtons1
            // 
            this.formButtons1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.formButtons1.ForeColor = System.Drawing.Color.Black;
            this.formButtons1.Location = new System.Drawing.Point(1100, 0);
            this.formButtons1.Name = "formButtons1";
            this.formButtons1.ShowClose = true;
            this.formButtons1.ShowHelp = false;
            this.formButtons1.ShowMax = true;
            this.formButtons1.ShowMin = true;
            this.formButtons1.ShowSkin = false;
            this.formButtons1.Size = new System.Drawing.Size(82, 31);
            this.formButtons1.TabIndex = 0;
            this.formButtons1.Win = this;
            // 
            // Item_Nav
            // 
            this.Item_Nav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Item_Nav.BackgroundStyle.Class = "DataGridViewBorder";
            this.Item_Nav.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Item_Nav.ContainerControlProcessDialogKey = true;
            this.Item_Nav.FadeEffect = false;
            this.Item_Nav.FitButtonsToContainerWidth = true;
            this.Item_Nav.ForeColor = System.Drawing.Color.Black;
            this.Item_Nav.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.Item_Nav.ItemSpacing = 0;
            this.Item_Nav.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.Item_Nav.Location = new System.Drawing.Point(464, 71);
            this.Item_Nav.Name = "Item_Nav";
            this.Item_Nav.ShowToolTips = false;
            this.Item_Nav.Size = new System.Drawing.Size(712, 67);
            this.Item_Nav.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Item_Nav.TabIndex = 5;
            this.Item_Nav.Text = "itemPanel1";
            this.Item_Nav.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(118, 49);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 7;
            this.labelX1.Text = "<font color=\"#FFFFFF\">艾易税2018</font>";
            // 
            // Pan_Footer
            // 
            this.Pan_Footer.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Footer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Pan_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Footer.Location = new System.Drawing.Point(1, 705);
            this.Pan_Footer.Name = "Pan_Footer";
            this.Pan_Footer.Size = new System.Drawing.Size(1182, 20);
            this.Pan_Footer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Footer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Footer.Style.ForeColor.Color = System.Drawing.Color.White;
            this.Pan_Footer.Style.GradientAngle = 90;
            this.Pan_Footer.TabIndex = 1;
            this.Pan_Footer.Text = "示例软件有限公司 技术支持";
            // 
            // Pan_Body
            // 
            this.Pan_Body.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Body.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Pan_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Body.Location = new System.Drawing.Point(1, 131);
            this.Pan_Body.Name = "Pan_Body";
            this.Pan_Body.Size = new System.Drawing.Size(1182, 574);
            this.Pan_Body.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Body.Style.BackColor1.Color = System.Drawing.Color.White;
            this.Pan_Body.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Body.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
            this.Pan_Body.Style.GradientAngle = 90;
            this.Pan_Body.TabIndex = 2;
            this.Pan_Body.Text = "panelEx1";
            this.Pan_Body.Click += new System.EventHandler(this.Pan_Body_Click);
            // 
            // TaxLoanForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderThickness = new DevComponents.DotNetBar.Metro.Thickness(0D, 0D, 0D, 1D);
            this.ClientSize = new System.Drawing.Size(1184, 726);
            this.Controls.Add(this.Pan_Body);
            this.Controls.Add(this.Pan_Footer);
            this.Controls.Add(this.Pan_Header);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 726);
            this.Name = "TaxLoanForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "税收贷";
            this.Load += new System.EventHandler(this.Frm_ZnsbLoc_Load);
            this.Pan_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion



    }
}
