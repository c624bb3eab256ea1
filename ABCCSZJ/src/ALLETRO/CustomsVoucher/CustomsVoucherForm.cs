/*
 * Hosts an embedded browser on the customs voucher login page and links it to .NET code. When the
 * page calls external.Login, Submit runs a script that reads #sernum and passes it to loc.JM. JM
 * uses GetPars to return two encrypted parts, built from TaxpayerId, belbelixToken and uid, which
 * must be set beforehand. The script writes the parts into #i and #k and clicks #submit. Header
 * buttons run page functions and log the click, DownLoad saves a file with the browser's cookies,
 * and header mouse handlers drag or maximize the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System.Text;
using System.Windows.Forms;
using SOLMEREN.Tools;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using Chromium;
using Chromium.Event;
using Chromium.Remote;
using Chromium.Remote.Event;
using Chromium.WebBrowser;
using ALLETRO.Controls;
using ALLETRO.Domain;

namespace ALLETRO.CustomsVoucher
{
    public partial class CustomsVoucherForm : MetroAppForm
    {
        Frm_Glass skin;
        /// <summary>
        /// Set to true by the page's external.TokenTimeout callback, which Submit's script calls
        /// when #msg holds text; nothing in this class resets it.
        /// </summary>
        public bool TokenTimeOut = false;
        /// <summary>
        /// 沉浸式浏览器
        /// </summary>
        CefBrowser cef;
        /// <summary>
        /// Filled by Vist_Visit and read by DownloadFile; it is cleared at the start of each
        /// download, so it only holds the cookies of the latest URL.
        /// </summary>
        Dictionary<string, string> cookies = new Dictionary<string, string>();
        object obj = new object();
        /// <summary>
        /// 网站上传给过来的纳税人识别号
        /// </summary>
        public string TaxpayerId;
        /// <summary>
        /// 电子税局Cookie
        /// </summary>
        public string belbelixToken;
        /// <summary>
        /// 电子税局用户ID
        /// </summary>
        public string uid;

        public CustomsVoucherForm()
        {
            InitializeComponent();
            // The JS bridge below must be registered on cef.GlobalObject before the page script
            // calls loc.JM or external.Login.
            cef = new CefBrowser(this, Config.HGPZCJURL + "gdzc/zxbb/common/login/login1.action");
            cef.Dock = DockStyle.Fill;
            cef.Show();
            Pan_Body.Controls.Add(cef);

            JSObject loc = cef.GlobalObject["loc"] as JSObject;
            loc.AddFunction("JM").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Hgwspz_JM);

            JSObject external = cef.GlobalObject["external"] as JSObject;
            external.AddFunction("Login").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Hgwspz_Login);
            external.AddFunction("TokenTimeout").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Hgwspz_TokenTimeout);
            SetSkin();
        }

        public void SetSkin()
        {
            App.ApplySkin(this, Pan_Header, Pan_Footer, styleManager1);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // The skin == null check creates the glass overlay once, on the first show, and only
            // on XP outside the designer.
            if (Visible && Vars.IsXP && !DesignMode && skin == null)
            {
                skin = new Frm_Glass(this);
                skin.Show(this);
            }
            base.OnVisibleChanged(e);
        }

        private void Frm_Hgwspz_TokenTimeout(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            TokenTimeOut = true;
        }

        /// <summary>
        /// Always returns an empty string. DownloadFile logs and rethrows, and the error is caught
        /// and logged here, so a failed download never shows the success message.
        /// </summary>
        public string DownLoad(string url)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "excel文件(*.xls)|*.xls";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    string fileName = dialog.FileName;
                    dialog.Dispose();
                    if (!string.IsNullOrWhiteSpace(fileName))
                    {
                        DownloadFile(url, fileName);
                    }
                    Msg.Info("下载成功！");
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
            return "";
        }

        public void DownloadFile(string URL, string filename)
        {
            try
            {
                // Clearing first matters because Vist_Visit uses Dictionary.Add, which throws
                // ArgumentException if a cookie name repeats.
                cookies.Clear();
                CfxCookieVisitor visitor = new CfxCookieVisitor();
                visitor.Visit += new CfxCookieVisitorVisitEventHandler(Vist_Visit);
                // The true argument asks CEF to include HttpOnly cookies, so session cookies the
                // page script cannot read still reach the WebRequest.
                CfxCookieManager.GetGlobalManager(null).VisitUrlCookies(URL, true, visitor);
                // Pumps pending window messages before the cookies dictionary is copied into the
                // request.
                Application.DoEvents();

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URL);
                request.CookieContainer = new CookieContainer();
                foreach (KeyValuePair<string, string> cookie in cookies)
                {
                    // Every cookie is attached to the Uri of URL itself, so it takes its domain
                    // and path from the download address rather than from the browser.
                    request.CookieContainer.Add(new Uri(URL), new Cookie(cookie.Key, cookie.Value));
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream input = response.GetResponseStream())
                using (Stream output = new FileStream(filename, FileMode.Create))
                {
                    byte[] buffer = new byte[1024];
                    int read;
                    // Copies in 1024-byte chunks until Read returns 0 at the end of the stream;
                    // FileMode.Create overwrites an existing file.
                    while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        output.Write(buffer, 0, read);
                    }
                    output.Flush();
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
                throw;
            }
        }

        private void Vist_Visit(object sender, CfxCookieVisitorVisitEventArgs e)
        {
            cookies.Add(e.Cookie.Name, e.Cookie.Value);
            // Returning true tells CEF to keep visiting the remaining cookies.
            e.SetReturnValue(true);
        }

        private void Frm_Hgwspz_Login(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            Submit();
        }

        protected override void WndProc(ref Message m)
        {
            // BrowserHost is null until the browser is created, so early WM_MOVE messages are
            // passed on without notifying it.
            if (m.Msg == WM_MOVE && cef.BrowserHost != null)
            {
                cef.BrowserHost.NotifyMoveOrResizeStarted();
            }
            base.WndProc(ref m);
        }

        private void Frm_Hgwspz_JM(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // The first argument from the page is the #sernum value; any exception leaves no
                // return value set for the script.
                string serial = App.GetCefArg(e, 0);
                string[] pars = GetPars(TaxpayerId, serial, belbelixToken, uid);
                // Joined with '|' because Submit's script splits on it: element 0 goes to #i and
                // element 1 to #k.
                e.SetReturnValue(CfrV8Value.CreateString(string.Join("|", pars)));
            }
            catch
            {
            }
        }

        public string RandString(int len)
        {
            string result = "";
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[1];
                for (int i = 0; i < len; i++)
                {
                    rng.GetBytes(buffer);
                    // Each random byte maps to character code 48 plus byte mod 74, so the range is
                    // '0' (48) through 'y' (121). For example, byte 200 gives 200 % 74 = 52, and
                    // 48 + 52 = 100, which is 'd'.
                    result += (char)(48 + buffer[0] % 74);
                }
            }
            return result;
        }

        public void Submit()
        {
            // If #msg is non-empty, the script alerts it, flags the token timeout and asks loc to
            // close the browser. It then reads the serial, calls JM, fills the hidden fields and
            // submits.
            cef.ExecuteJavascript(@"
                    
                    if($('#msg').val() != ''){
                        alert($('#msg').val());
                        external.TokenTimeout();
                        loc.CloseBrowser();
                    }

                    var ser = $('#sernum').val();
                    var info = loc.JM(ser);
                    var ps = info.split('|');
                    var i = ps[0];
                    var k  = ps[1];
                    $('#i').val(i);
                    $('#k').val(k);
                    $('#submit').click();                   
                ");
        }

        public string[] GetPars(string nsrsbh, string token, string BelbelixToken, string Uid)
        {
            // A new 8-character key is made on every call, so two calls with the same input
            // produce different ciphertexts.
            string key = RandString(8);
            // Fields are joined with "----"; for example, IDs A, B and C give "A----B----C" before
            // DES encryption.
            string plain = string.Format("{0}----{1}----{2}", nsrsbh, BelbelixToken, Uid);
            string encrypted = Safe.EncryptDES(plain, key);
            // The second part RSA-encrypts the token argument (the page serial) followed by the
            // DES key, so whoever holds the RSA private key can recover the key and decrypt the
            // first part.
            return new string[] { encrypted, Safe.RSAEncrypt(token + key) };
        }

        private void Btn_Wdkf_Click(object sender, EventArgs e)
        {
            // Each header button calls a script function of the loaded page and then records the
            // click with App.CsptLog under the same module name.
            cef.ExecuteJavascript("addnew()");
            App.CsptLog("海关完税凭证采集", "点击新增记录", "E-hg");
        }

        private void Btn_Csbb_Click(object sender, EventArgs e)
        {
            cef.ExecuteJavascript("loadplbs()");
            App.CsptLog("海关完税凭证采集", "点击批量报送", "E-hg");
        }

        private void Btn_Fxzl_Click(object sender, EventArgs e)
        {
            cef.ExecuteJavascript("hqjhjg()");
            App.CsptLog("海关完税凭证采集", "点击获取稽查结果", "E-hg");
        }

        private void Btn_Wshy_Click(object sender, EventArgs e)
        {
            cef.ExecuteJavascript("inputExcel()");
            App.CsptLog("海关完税凭证采集", "点击数据导入", "E-hg");
        }

        private void Btn_Grzx_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from opening the help page or logging is swallowed, so the click
                // silently does nothing.
                App.OpenInBrowser("http://help.example/help/knowledge/list.html?categoryCode=888888z5214x", cef);
                App.CsptLog("海关完税凭证采集", "点击在线帮助", "E-hg");
            }
            catch (Exception)
            {
            }
        }

        #region 窗口移动关闭最大化最小化

        private DateTime PreClickTime;
        /// <summary>
        /// 鼠标单击头部 拖动窗体
        /// </summary>
        private void Pan_Header_MouseDown(object sender, MouseEventArgs e)
        {
            DateTime dt = DateTime.Now;
            // PreClickTime starts at DateTime.MinValue, so the first press always drags. It
            // updates on every press, so presses at 0, 200 and 400 ms drag only at 0, because each
            // later gap is 200 ms, under 300.
            if ((dt - PreClickTime).TotalMilliseconds >= 300)
            {
                Win32.MoveWindow(this);
            }
            PreClickTime = dt;

        }
        /// <summary>
        /// 鼠标双击头部 最大化或者还原
        /// </summary>
        private void Pan_Header_DoubleClick(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                Console.WriteLine("1");
                WindowState = FormWindowState.Normal;
            }
            else
            {
                Console.WriteLine("2");
                WindowState = FormWindowState.Maximized;
            }
        }

        #endregion

        #region 窗体生成代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomsVoucherForm));
            this.Pan_Header = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Item_Nav = new DevComponents.DotNetBar.ItemPanel();
            this.Btn_Wdkf = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Csbb = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Fxzl = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Wshy = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Grzx = new DevComponents.DotNetBar.ButtonItem();
            this.Pan_Footer = new DevComponents.DotNetBar.PanelEx();
            this.Pan_Body = new DevComponents.DotNetBar.PanelEx();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.windowTools1 = new ALLETRO.Controls.FormButtons();
            this.Pan_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_Header
            // 
            this.Pan_Header.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Header.Controls.Add(this.pictureBox1);
            this.Pan_Header.Controls.Add(this.Item_Nav);
            this.Pan_Header.Controls.Add(this.windowTools1);
            this.Pan_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Header.Location = new System.Drawing.Point(1, 1);
            this.Pan_Header.Name = "Pan_Header";
            this.Pan_Header.Size = new System.Drawing.Size(1182, 130);
            this.Pan_Header.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Header.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(183)))), ((int)(((byte)(215)))));
            this.Pan_Header.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.Pan_Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Header.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemText;
            this.Pan_Header.Style.GradientAngle = 90;
            this.Pan_Header.TabIndex = 0;
            this.Pan_Header.DoubleClick += new System.EventHandler(this.Pan_Header_DoubleClick);
            this.Pan_Header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pan_Header_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ForeColor = System.Drawing.Color.Black;
            this.pictureBox1.Image = global::ALLETRO.Properties.Resources.hgwspzcjd;
            this.pictureBox1.Location = new System.Drawing.Point(20, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(244, 70);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // Item_Nav
            // 
            this.Item_Nav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.Item_Nav.BackgroundStyle.Class = "DataGridViewBorder";
            this.Item_Nav.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Item_Nav.ContainerControlProcessDialogKey = true;
            this.Item_Nav.FadeEffect = false;
            this.Item_Nav.ForeColor = System.Drawing.Color.Black;
            this.Item_Nav.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.Item_Nav.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Btn_Wdkf,
            this.Btn_Csbb,
            this.Btn_Fxzl,
            this.Btn_Wshy,
            this.Btn_Grzx});
            this.Item_Nav.ItemSpacing = 15;
            this.Item_Nav.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.Item_Nav.Location = new System.Drawing.Point(694, 27);
            this.Item_Nav.Name = "Item_Nav";
            this.Item_Nav.ShowToolTips = false;
            this.Item_Nav.Size = new System.Drawing.Size(473, 109);
            this.Item_Nav.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Item_Nav.TabIndex = 4;
            this.Item_Nav.Text = "itemPanel1";
            // 
            // Btn_Wdkf
            // 
            this.Btn_Wdkf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Wdkf.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Wdkf.HoverImage = global::ALLETRO.Properties.Resources.新增记录1;
            this.Btn_Wdkf.Image = global::ALLETRO.Properties.Resources.新增记录;
            this.Btn_Wdkf.ImagePaddingHorizontal = 0;
            this.Btn_Wdkf.ImagePaddingVertical = 0;
            this.Btn_Wdkf.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Wdkf.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.Btn_Wdkf.Name = "Btn_Wdkf";
            this.Btn_Wdkf.Click += new System.EventHandler(this.Btn_Wdkf_Click);
            // 
            // Btn_Csbb
            // 
            this.Btn_Csbb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Csbb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Csbb.HoverImage = global::ALLETRO.Properties.Resources.批量报送1;
            this.Btn_Csbb.Image = global::ALLETRO.Properties.Resources.批量报送;
            this.Btn_Csbb.ImagePaddingHorizontal = 0;
            this.Btn_Csbb.ImagePaddingVertical = 0;
            this.Btn_Csbb.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Csbb.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.Btn_Csbb.Name = "Btn_Csbb";
            this.Btn_Csbb.Click += new System.EventHandler(this.Btn_Csbb_Click);
            // 
            // Btn_Fxzl
            // 
            this.Btn_Fxzl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Fxzl.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Fxzl.HoverImage = global::ALLETRO.Properties.Resources.获取稽核结果1;
            this.Btn_Fxzl.Image = global::ALLETRO.Properties.Resources.获取稽核结果;
            this.Btn_Fxzl.ImagePaddingHorizontal = 0;
            this.Btn_Fxzl.ImagePaddingVertical = 0;
            this.Btn_Fxzl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Fxzl.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.Btn_Fxzl.Name = "Btn_Fxzl";
            this.Btn_Fxzl.Click += new System.EventHandler(this.Btn_Fxzl_Click);
            // 
            // Btn_Wshy
            // 
            this.Btn_Wshy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Wshy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Wshy.HoverImage = global::ALLETRO.Properties.Resources.导入数据;
            this.Btn_Wshy.Image = global::ALLETRO.Properties.Resources.数据导入;
            this.Btn_Wshy.ImagePaddingHorizontal = 0;
            this.Btn_Wshy.ImagePaddingVertical = 0;
            this.Btn_Wshy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Wshy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.Btn_Wshy.Name = "Btn_Wshy";
            this.Btn_Wshy.Click += new System.EventHandler(this.Btn_Wshy_Click);
            // 
            // Btn_Grzx
            // 
            this.Btn_Grzx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Grzx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Grzx.HoverImage = global::ALLETRO.Properties.Resources.在线帮助1;
            this.Btn_Grzx.Image = global::ALLETRO.Properties.Resources.在线帮助;
            this.Btn_Grzx.ImagePaddingHorizontal = 0;
            this.Btn_Grzx.ImagePaddingVertical = 0;
            this.Btn_Grzx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Grzx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.Btn_Grzx.Name = "Btn_Grzx";
            this.Btn_Grzx.Click += new System.EventHandler(this.Btn_Grzx_Click);
            // 
            // Pan_Footer
            // 
            this.Pan_Footer.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Footer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Footer.Location = new System.Drawing.Point(1, 728);
            this.Pan_Footer.Name = "Pan_Footer";
            this.Pan_Footer.Size = new System.Drawing.Size(1182, 20);
            this.Pan_Footer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Footer.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.Pan_Footer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Footer.Style.ForeColor.Color = System.Drawing.Color.White;
            this.Pan_Footer.Style.GradientAngle = 90;
            this.Pan_Footer.TabIndex = 1;
            this.Pan_Footer.Text = "示例电脑系统有限公司 技术支持";
            // 
            // Pan_Body
            // 
            this.Pan_Body.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Body.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Body.Location = new System.Drawing.Point(1, 131);
            this.Pan_Body.Name = "Pan_Body";
            this.Pan_Body.Size = new System.Drawing.Size(1182, 597);
            this.Pan_Body.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Body.Style.BackColor1.Color = System.Drawing.Color.White;
            this.Pan_Body.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemText;
            this.Pan_Body.Style.GradientAngle = 90;
            this.Pan_Body.TabIndex = 2;
            this.Pan_Body.Text = "panelEx2";
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213))))), System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213))))));
            // 
            // windowTools1
            // 
            this.windowTools1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.windowTools1.ForeColor = System.Drawing.Color.Black;
            this.windowTools1.Location = new System.Drawing.Point(908, -1);
            this.windowTools1.Name = "windowTools1";
            this.windowTools1.ShowClose = true;
            this.windowTools1.ShowHelp = false;
            this.windowTools1.ShowMax = true;
            this.windowTools1.ShowMin = true;
            this.windowTools1.ShowSkin = false;
            this.windowTools1.Size = new System.Drawing.Size(274, 31);
            this.windowTools1.TabIndex = 0;
            this.windowTools1.Win = this;
            // 
            // CustomsVoucherForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.BorderThickness = new DevComponents.DotNetBar.Metro.Thickness(0D, 0D, 0D, 1D);
            this.ClientSize = new System.Drawing.Size(1184, 749);
            this.Controls.Add(this.Pan_Body);
            this.Controls.Add(this.Pan_Footer);
            this.Controls.Add(this.Pan_Header);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_Hgwspz";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "海关完税凭证采集";
            this.Pan_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 0x0003 is the Win32 WM_MOVE message that WndProc checks for.
        /// </summary>
        private static int WM_MOVE = 0x0003;
        #endregion

    }
}
