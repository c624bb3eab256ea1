/*
 * Hosts a data-collection window in which one browser shows a local page while a second, hidden
 * browser loads the remote service page, and swaps the two once that page shows the expected
 * address and title. The constructor sizes the window and sets up the browsers. The Load event
 * creates the WebAccess helper and starts both navigations, and the DocumentCompleted handler then
 * either reveals the remote page or closes the form. Toolbar buttons call named script functions
 * in the loaded page. The page can call back into the form's public methods, such as DownLoad and
 * Login, because the form itself is the scripting object. The isClose flag, set when WebAccess
 * raises OnCancel, makes a failed load close the form without a message.
 */
namespace milera.infoquery
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Web;
    using System.Windows.Forms;
    using belbelix.BLL;
    using milera.common;
    using milera.infoquery.Properties;
    using WebKit;

    /// <summary>
    /// COM visibility is required because both browsers are given this form as ObjectForScripting,
    /// which WebBrowser rejects for a type that is not COM-visible; it exposes the public members
    /// to page script.
    /// </summary>
    [ComVisible(true)]
    public class Frm_SJCJ : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Set only by ShowWebKit; while it stays null, InvokeScript falls back to webBrowser1.
        /// </summary>
        private milera.common.WebKitSOLMEREN webKit1;
        private milera.common.WebKitSOLMEREN webKit2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private milera.common.UserControlBottom userControlBottom1;
        private milera.common.UserControlTitle userControlTitle1;
        private DevComponents.DotNetBar.ButtonItem btn_ZXBZ;
        private DevComponents.DotNetBar.ButtonItem btn_SJDR;
        private DevComponents.DotNetBar.ButtonItem btn_HQJHJG;
        private DevComponents.DotNetBar.ButtonItem btn_PLBS;
        private DevComponents.DotNetBar.ButtonItem btn_XZJL;
        private SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Carries the remote page; it stays hidden until its DocumentCompleted handler accepts the
        /// loaded address and title.
        /// </summary>
        private WebBrowser webBrowser1;
        /// <summary>
        /// Carries the local sbjsclient.html page and is the visible one while webBrowser1 loads.
        /// </summary>
        private WebBrowser webBrowser2;
        private Timer timer1;
        private DevComponents.DotNetBar.ItemPanel itemPanel_Button;

        public Frm_SJCJ()
        {
            this.webAccess = null;
            this.isClose = false;
            this.components = null;
            this.InitializeComponent();
            // Start at 1024 by 768 and shrink each side to the primary screen's working area, so a
            // 1366 by 700 working area gives 1024 by 700.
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
            // The button strip is moved into the title bar's top panel, and this location replaces
            // the one InitializeComponent set.
            this.userControlTitle1.panel_Top.Controls.Add(this.itemPanel_Button);
            this.itemPanel_Button.Location = new Point(0x226, 14);
            this.userControlTitle1.CloseClick += new EventHandler(this.btn_Close_Click);
            this.userControlTitle1.MinClick += new EventHandler(this.btn_Min_Click);
            this.userControlTitle1.Must_TitleImage = Resources.hgwspzcjd;
            // The same local page is loaded again by Load_Browser during the Load event.
            string url = Path.Combine(GlobalValue.RenvaNex, "sbjs", "sbjsclient.html");
            if (GlobalValue.IsNewALLETROStart)
            {
                this.ShowWebBrowser(url);
            }
            else
            {
                this.ShowWebBrowser(url);
            }
            // Skin images are applied after InitializeComponent, so they replace the images set
            // there.
            this.SetPf();
        }

        /// <summary>
        /// Null until Frm_SJCJ_Load runs, so Login and Load_Browser depend on the Load event having
        /// fired first.
        /// </summary>
        private WebAccess webAccess;
        /// <summary>
        /// Set by the WebAccess OnCancel event. It makes a failed page load close the form without
        /// showing the connection error box.
        /// </summary>
        private bool isClose;
        /// <summary>
        /// Owns only timer1; Dispose releases it through this container.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Puts webBrowser2 (the local page) in front and keeps webBrowser1 hidden. It also hooks
        /// webBrowser1's DocumentCompleted so the remote load started by Load_Browser is checked.
        /// Context menus, shortcuts and drag-drop are turned off on both browsers.
        /// </summary>
        private void ShowWebBrowser(string url)
        {
            this.webBrowser2.Navigate(url);
            this.webBrowser2.ScriptErrorsSuppressed = true;
            this.webBrowser2.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser2.WebBrowserShortcutsEnabled = false;
            this.webBrowser2.AllowWebBrowserDrop = false;
            this.webBrowser2.ObjectForScripting = this;
            this.webBrowser2.ScrollBarsEnabled = false;
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.ObjectForScripting = this;
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.webBrowser1.Visible = false;
            this.webBrowser2.Visible = true;
        }

        /// <summary>
        /// Builds two WebKit controls with the same bounds as the WebBrowser pair. Only webKit2 is
        /// given the URL, and it is brought to the front. webKit1 becomes visible only when its own
        /// DocumentCompleted handler accepts its page.
        /// </summary>
        private void ShowWebKit(string url)
        {
            this.webKit1 = new milera.common.WebKitSOLMEREN();
            this.webKit1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.webKit1.IsWebBrowserContextMenuEnabled = false;
            this.webKit1.Location = new Point(1, 0x6b);
            this.webKit1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webKit1.Name = "webKit1";
            this.webKit1.Size = new System.Drawing.Size(0x3fe, 0x27c);
            this.webKit1.ObjectForScripting = this;
            this.webKit1.TabIndex = 3;
            this.webKit1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webKit1_DocumentCompleted);
            this.webKit2 = new milera.common.WebKitSOLMEREN();
            this.webKit2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.webKit2.IsWebBrowserContextMenuEnabled = false;
            this.webKit2.Location = new Point(1, 0x6b);
            this.webKit2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webKit2.Name = "webKit2";
            this.webKit2.Size = new System.Drawing.Size(0x3fe, 0x27c);
            this.webKit2.ObjectForScripting = this;
            this.webKit2.TabIndex = 0;
            this.webKit2.Url = new Uri(url);
            this.panelEx1.Controls.Add(this.webKit1);
            this.panelEx1.Controls.Add(this.webKit2);
            this.webKit1.Visible = true;
            this.webKit2.Visible = true;
            this.webKit2.BringToFront();
        }

        private void webKit1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // A completed load with no URL is ignored, so neither the views nor the form change.
            if (this.webKit1.Url == null)
            {
            }
            else if (this.webKit1.Url.ToString().ToLower().Contains("gdzc/zxbb/sjcj/hgws/openlist.action") && (this.webKit1.DocumentTitle == "数据采集"))
            {
                this.webKit1.Visible = true;
                this.webKit2.Visible = false;
            }
            else
            {
                // Any other page counts as a failed connection: a modal message is shown, and the
                // form closes after it is dismissed.
                MsgBox box = new MsgBox();
                box.MsgContent = "数据采集无法连接，请检查您的网络配置后再试！";
                box.ShowDialog(this);
                base.Close();
            }
        }

        /// <summary>
        /// Page functions are called in whichever engine is active: webBrowser1 when SOLMEREN4000BROWSER
        /// is "0" or when ShowWebKit has not created webKit1, otherwise webKit1.
        /// </summary>
        private void InvokeScript(string name, object[] args)
        {
            if ((GlobalValue.SOLMEREN4000BROWSER == "0") || (this.webKit1 == null))
            {
                this.webBrowser1.Document.InvokeScript(name, args);
            }
            else
            {
                this.webKit1.InvokeScript(name, args);
            }
        }

        /// <summary>
        /// The "pf2" skin takes most button images from this assembly's resources and clears
        /// PressedImage. Every other skin uses the shared resources and reuses the hover image as
        /// the pressed image.
        /// </summary>
        private void SetPf()
        {
            if (GlobalValue.InitColorName == "pf2")
            {
                this.btn_XZJL.Image = milera.infoquery.Properties.Resources.xzjlb;
                this.btn_XZJL.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                this.btn_XZJL.HoverImage = milera.infoquery.Properties.Resources.xzjll;
                this.btn_XZJL.PressedImage = null;
                this.btn_PLBS.Image = milera.infoquery.Properties.Resources.plbsb;
                this.btn_PLBS.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                this.btn_PLBS.HoverImage = milera.infoquery.Properties.Resources.plbsl;
                this.btn_PLBS.PressedImage = null;
                this.btn_HQJHJG.Image = milera.infoquery.Properties.Resources.hqjhjgb;
                this.btn_HQJHJG.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                this.btn_HQJHJG.HoverImage = milera.infoquery.Properties.Resources.hqjhjgl;
                this.btn_HQJHJG.PressedImage = null;
                this.btn_SJDR.Image = milera.infoquery.Properties.Resources.sjdrb;
                this.btn_SJDR.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                this.btn_SJDR.HoverImage = milera.infoquery.Properties.Resources.sjdrl;
                this.btn_SJDR.PressedImage = null;
                this.btn_ZXBZ.Image = milera.common.Properties.Resources.zxbz1;
                this.btn_ZXBZ.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                this.btn_ZXBZ.HoverImage = milera.common.Properties.Resources.zxbz1l;
                this.btn_ZXBZ.PressedImage = null;
            }
            else
            {
                this.btn_XZJL.Image = milera.common.Properties.Resources.xzjl;
                this.btn_XZJL.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                this.btn_XZJL.HoverImage = milera.common.Properties.Resources.xzjll;
                this.btn_XZJL.PressedImage = milera.common.Properties.Resources.xzjll;
                this.btn_PLBS.Image = milera.common.Properties.Resources.plbs;
                this.btn_PLBS.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                this.btn_PLBS.HoverImage = milera.common.Properties.Resources.plbsl;
                this.btn_PLBS.PressedImage = milera.common.Properties.Resources.plbsl;
                this.btn_HQJHJG.Image = milera.common.Properties.Resources.hqjhjg;
                this.btn_HQJHJG.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                this.btn_HQJHJG.HoverImage = milera.common.Properties.Resources.hqjhjgl;
                this.btn_HQJHJG.PressedImage = milera.common.Properties.Resources.hqjhjgl;
                this.btn_SJDR.Image = milera.common.Properties.Resources.sjdr;
                this.btn_SJDR.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                this.btn_SJDR.HoverImage = milera.common.Properties.Resources.sjdrl;
                this.btn_SJDR.PressedImage = milera.common.Properties.Resources.sjdrl;
                this.btn_ZXBZ.Image = milera.common.Properties.Resources.zxbz;
                this.btn_ZXBZ.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                this.btn_ZXBZ.HoverImage = milera.common.Properties.Resources.zxbzl;
                this.btn_ZXBZ.PressedImage = milera.common.Properties.Resources.zxbzl;
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.CloseMain();
        }

        /// <summary>
        /// Public and script-visible. Any exception from the hide, dispose and close sequence is
        /// swallowed.
        /// </summary>
        public void CloseMain()
        {
            try
            {
                base.Hide();
                base.Dispose();
                base.Close();
            }
            catch (Exception)
            {
            }
        }

        private void btn_Min_Click(object sender, EventArgs e)
        {
            // When there is an owner, the owner is minimized as well, and Show is called on this
            // form afterwards.
            base.WindowState = FormWindowState.Minimized;
            if (base.Owner != null)
            {
                base.Owner.WindowState = FormWindowState.Minimized;
                base.Show();
            }
        }

        /// <summary>
        /// Accepts webBrowser1's page only when the lower-cased URL contains the login1.action path
        /// and the title matches exactly. On success it logs the visit and swaps webBrowser1 in
        /// front of webBrowser2.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            MsgBox box;
            if (GlobalValue.IsNewALLETROStart)
            {
                // Both branches of the IsNewALLETROStart test run the same steps, so toggling the
                // flag only changes which URL Load_Browser navigates to, not how the result is
                // judged.
                if (this.webBrowser1.Url.ToString().ToLower().Contains("gdzc/zxbb/common/login/login1.action") && (this.webBrowser1.DocumentTitle == "数据采集"))
                {
                    CSPTClient.SendLog("海关完税凭证采集", "E-hg");
                    this.webBrowser1.Visible = true;
                    this.webBrowser2.Visible = false;
                }
                else if (this.isClose)
                {
                    base.Close();
                }
                else
                {
                    box = new MsgBox();
                    box.MsgContent = "数据采集无法连接，请检查您的网络配置后再试！";
                    box.ShowDialog(this);
                    base.Close();
                }
            }
            else if (this.webBrowser1.Url.ToString().ToLower().Contains("gdzc/zxbb/common/login/login1.action") && (this.webBrowser1.DocumentTitle == "数据采集"))
            {
                CSPTClient.SendLog("海关完税凭证采集", "E-hg");
                this.webBrowser1.Visible = true;
                this.webBrowser2.Visible = false;
            }
            else if (this.isClose)
            {
                base.Close();
            }
            else
            {
                box = new MsgBox();
                box.MsgContent = "数据采集无法连接，请检查您的网络配置后再试！";
                box.ShowDialog(this);
                base.Close();
            }
        }

        private void Frm_SJCJ_Load(object sender, EventArgs e)
        {
            this.userControlBottom1.lbl_Info.ForeColor = Color.White;
            // Created before Load_Browser because the older-start branch there calls
            // webAccess.BuildPars.
            this.webAccess = new WebAccess();
            this.webAccess.OnCancel += new Action<string>(this.webAccess_OnCancel);
            this.Load_Browser();
        }

        private void webAccess_OnCancel(string obj)
        {
            this.isClose = true;
        }

        /// <summary>
        /// Opens the executable's own .config file by path and returns the appSettings value
        /// "gdzjurl". If that key is missing, Settings returns null and reading Value throws.
        /// </summary>
        public string ReadConfig()
        {
            new System.Collections.Generic.List<string>();
            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();
            fileMap.ExeConfigFilename = Application.ExecutablePath + ".config";
            Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            AppSettingsSection section = (AppSettingsSection) configuration.GetSection("appSettings");
            return section.Settings["gdzjurl"].Value;
        }

        private void labelX1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Each page-command button follows the same steps: call a script function, then send the
        /// log entry. If the script call throws, the log entry is skipped and the error is
        /// swallowed.
        /// </summary>
        private void btn_XZJL_Click(object sender, EventArgs e)
        {
            try
            {
                this.InvokeScript("addnew", new object[0]);
                CSPTClient.SendLog("海关完税凭证采集", "E-hg");
            }
            catch (Exception)
            {
            }
        }

        private void btn_PLBS_Click(object sender, EventArgs e)
        {
            try
            {
                this.InvokeScript("loadplbs", new object[0]);
                CSPTClient.SendLog("海关完税凭证采集", "E-hg");
            }
            catch (Exception)
            {
            }
        }

        private void btn_HQJHJG_Click(object sender, EventArgs e)
        {
            try
            {
                this.InvokeScript("hqjhjg", new object[0]);
                CSPTClient.SendLog("海关完税凭证采集", "E-hg");
            }
            catch (Exception)
            {
            }
        }

        private void btn_SJDR_Click(object sender, EventArgs e)
        {
            try
            {
                this.InvokeScript("inputExcel", new object[0]);
                CSPTClient.SendLog("海关完税凭证采集", "E-hg");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike the page-command buttons, a help failure is written to the log instead of being
        /// discarded.
        /// </summary>
        private void btn_ZXBZ_Click(object sender, EventArgs e)
        {
            try
            {
                HelpNavigates.OpenHelpByNodeNumberNew(this);
            }
            catch (Exception exc)
            {
                LogHelper.WriteLog(exc);
            }
        }

        /// <summary>
        /// Called from page script. It asks for a target file, skips a blank path, and downloads
        /// the fixed template file from NetWorkURL to that file. It returns an empty string in
        /// every case. Errors from the dialog reach the warning box, while download errors are
        /// reported inside DownloadFile.
        /// </summary>
        public string DownLoad()
        {
            try
            {
                string savePath = string.Empty;
                if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    savePath = this.saveFileDialog1.FileName;
                    this.saveFileDialog1.Dispose();
                    if ((savePath != null) && (savePath.Trim().Length > 0))
                    {
                        this.DownloadFile(GlobalValue.NetWorkURL + "/gdzc/hgwspzdkqd.xls", savePath);
                    }
                }
            }
            catch (Exception exception)
            {
                MsgHelper.ShowWarning(exception.Message);
            }
            return "";
        }

        /// <summary>
        /// A second script-visible name for DownLoad, with identical behaviour.
        /// </summary>
        public string App_DownLoad()
        {
            return this.DownLoad();
        }

        /// <summary>
        /// Hidden from COM, so page script cannot call it directly and reaches it only through
        /// DownLoad.
        /// </summary>
        [ComVisible(false)]
        public void DownloadFile(string URL, string filename)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest) WebRequest.Create(URL);
                HttpWebResponse response = (HttpWebResponse) request.GetResponse();
                Stream responseStream = response.GetResponseStream();
                Stream stream2 = new FileStream(filename, FileMode.Create);
                // Copies in 1 KB chunks until Read returns 0. A 2500-byte response is written as
                // 1024, 1024 and 452 bytes, and the loop then stops.
                byte[] buffer = new byte[0x400];
                int length = responseStream.Read(buffer, 0, buffer.Length);
                while (length > 0)
                {
                    stream2.Write(buffer, 0, length);
                    length = responseStream.Read(buffer, 0, buffer.Length);
                }
                stream2.Close();
                responseStream.Close();
            }
            catch (Exception exception)
            {
                // Failures are shown in an error box and are not passed to the caller, so DownLoad
                // always continues normally.
                MsgHelper.ShowError(exception.Message);
            }
        }

        /// <summary>
        /// Starts both loads. webBrowser2 is shown at once, and webBrowser1 stays hidden until its
        /// DocumentCompleted check swaps them.
        /// </summary>
        private void Load_Browser()
        {
            this.webBrowser2.Navigate(Path.Combine(GlobalValue.RenvaNex, "sbjs", "sbjsclient.html"));
            string url = "";
            if (GlobalValue.IsNewALLETROStart)
            {
                url = GlobalValue.NetWorkURL_New;
            }
            else
            {
                // The current tick count is appended right after the parameter string with no
                // separator, so each call requests a distinct URL.
                url = GlobalValue.NetWorkURL + "?" + this.webAccess.BuildPars() + DateTime.Now.Ticks;
            }
            this.webBrowser1.Navigate(url);
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser2.Show();
            this.webBrowser1.Hide();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Script-visible. It passes the message and webBrowser1 to WebAccess, and so it needs the
        /// Load event to have created webAccess.
        /// </summary>
        public void Login(string msg)
        {
            this.webAccess.Login(msg, this.webBrowser1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the panel, both browsers, the footer, the five toolbar buttons, the save dialog
        /// and the timer. Both browsers get the same location and size inside the panel, so which
        /// one is seen depends only on their visibility. Each button keeps its caption in Tag and
        /// is wired to its click handler. The save dialog is preset to an .xls template name and an
        /// Excel filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_SJCJ));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.webBrowser2 = new WebBrowser();
            this.webBrowser1 = new WebBrowser();
            this.userControlBottom1 = new milera.common.UserControlBottom();
            this.itemPanel_Button = new DevComponents.DotNetBar.ItemPanel();
            this.btn_ZXBZ = new DevComponents.DotNetBar.ButtonItem();
            this.btn_SJDR = new DevComponents.DotNetBar.ButtonItem();
            this.btn_HQJHJG = new DevComponents.DotNetBar.ButtonItem();
            this.btn_PLBS = new DevComponents.DotNetBar.ButtonItem();
            this.btn_XZJL = new DevComponents.DotNetBar.ButtonItem();
            this.userControlTitle1 = new milera.common.UserControlTitle();
            this.saveFileDialog1 = new SaveFileDialog();
            this.timer1 = new Timer(this.components);
            this.panelEx1.SuspendLayout();
            base.SuspendLayout();
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.webBrowser2);
            this.panelEx1.Controls.Add(this.webBrowser1);
            this.panelEx1.Controls.Add(this.userControlBottom1);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(0x400, 0x300);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.FromArgb(13, 103, 191);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            this.webBrowser2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.webBrowser2.Location = new Point(1, 0x6b);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ScrollBarsEnabled = false;
            this.webBrowser2.Size = new System.Drawing.Size(0x3fe, 0x27c);
            this.webBrowser2.TabIndex = 3;
            this.webBrowser1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.webBrowser1.Location = new Point(1, 0x6b);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(0x3fe, 0x27c);
            this.webBrowser1.TabIndex = 0;
            this.userControlBottom1.Dock = DockStyle.Bottom;
            this.userControlBottom1.ForeColor = Color.White;
            this.userControlBottom1.Location = new Point(0, 0x2e6);
            this.userControlBottom1.Name = "userControlBottom1";
            this.userControlBottom1.Size = new System.Drawing.Size(0x400, 0x1a);
            this.userControlBottom1.TabIndex = 2;
            this.itemPanel_Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.itemPanel_Button.AutoScroll = true;
            this.itemPanel_Button.BackColor = Color.Transparent;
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
            this.itemPanel_Button.ForeColor = Color.Black;
            this.itemPanel_Button.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_ZXBZ, this.btn_SJDR, this.btn_HQJHJG, this.btn_PLBS, this.btn_XZJL });
            this.itemPanel_Button.ItemSpacing = 0;
            this.itemPanel_Button.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel_Button.Location = new Point(0x21e, 0x1b);
            this.itemPanel_Button.Margin = new Padding(0);
            this.itemPanel_Button.Name = "itemPanel_Button";
            this.itemPanel_Button.RightToLeft = RightToLeft.Yes;
            this.itemPanel_Button.Size = new System.Drawing.Size(0x1a1, 0x5c);
            this.itemPanel_Button.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.itemPanel_Button.TabIndex = 40;
            this.btn_ZXBZ.HotForeColor = Color.White;
            this.btn_ZXBZ.Image = (Image) resources.GetObject("btn_ZXBZ.Image");
            this.btn_ZXBZ.ImagePaddingHorizontal = 0;
            this.btn_ZXBZ.ImagePaddingVertical = 0;
            this.btn_ZXBZ.Name = "btn_ZXBZ";
            this.btn_ZXBZ.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_ZXBZ.Tag = "在线帮助";
            this.btn_ZXBZ.Click += new EventHandler(this.btn_ZXBZ_Click);
            this.btn_SJDR.HotForeColor = Color.White;
            this.btn_SJDR.Image = milera.infoquery.Properties.Resources.sjdr;
            this.btn_SJDR.ImagePaddingHorizontal = 0;
            this.btn_SJDR.ImagePaddingVertical = 0;
            this.btn_SJDR.Name = "btn_SJDR";
            this.btn_SJDR.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.DisplayOnHover;
            this.btn_SJDR.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_SJDR.Tag = "数据导入";
            this.btn_SJDR.Click += new EventHandler(this.btn_SJDR_Click);
            this.btn_HQJHJG.HotForeColor = Color.White;
            this.btn_HQJHJG.Image = milera.infoquery.Properties.Resources.hqjhjg;
            this.btn_HQJHJG.ImagePaddingHorizontal = 0;
            this.btn_HQJHJG.ImagePaddingVertical = 0;
            this.btn_HQJHJG.Name = "btn_HQJHJG";
            this.btn_HQJHJG.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_HQJHJG.Tag = "获取稽核结果";
            this.btn_HQJHJG.Click += new EventHandler(this.btn_HQJHJG_Click);
            this.btn_PLBS.AutoExpandOnClick = true;
            this.btn_PLBS.HotForeColor = Color.White;
            this.btn_PLBS.Image = milera.infoquery.Properties.Resources.plbs;
            this.btn_PLBS.ImagePaddingHorizontal = 0;
            this.btn_PLBS.ImagePaddingVertical = 0;
            this.btn_PLBS.Name = "btn_PLBS";
            this.btn_PLBS.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_PLBS.ShowSubItems = false;
            this.btn_PLBS.Tag = "批量报送";
            this.btn_PLBS.Click += new EventHandler(this.btn_PLBS_Click);
            this.btn_XZJL.HotForeColor = Color.White;
            this.btn_XZJL.Image = milera.infoquery.Properties.Resources.xzjl;
            this.btn_XZJL.ImagePaddingHorizontal = 0;
            this.btn_XZJL.ImagePaddingVertical = 0;
            this.btn_XZJL.Name = "btn_XZJL";
            this.btn_XZJL.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_XZJL.Tag = "新增记录";
            this.btn_XZJL.Click += new EventHandler(this.btn_XZJL_Click);
            this.userControlTitle1.Dock = DockStyle.Top;
            this.userControlTitle1.ForeColor = Color.Black;
            this.userControlTitle1.Location = new Point(0, 0);
            this.userControlTitle1.Name = "userControlTitle1";
            this.userControlTitle1.Size = new System.Drawing.Size(0x400, 0x6b);
            this.userControlTitle1.TabIndex = 1;
            this.saveFileDialog1.DefaultExt = "*.xls";
            this.saveFileDialog1.FileName = "海关完税凭证数据导入模板";
            this.saveFileDialog1.Filter = "Excel文件|*.xls|所有文件|*.*";
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x400, 0x300);
            base.Controls.Add(this.itemPanel_Button);
            base.Controls.Add(this.userControlTitle1);
            base.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "Frm_SJCJ";
            this.Text = "数据采集";
            base.Load += new EventHandler(this.Frm_SJCJ_Load);
            this.panelEx1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
