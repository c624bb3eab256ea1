/*
 * Hosts a Chromium browser inside a Metro-styled window and drives a web application through it.
 * The constructor loads a login page and exposes native callbacks to its scripts: when the page
 * calls external.Login, Submit runs script that asks loc.JM for encrypted credentials built by
 * GetPars from sbh, belbelixToken and uid, fills the form and submits it. The header buttons load
 * further pages for the same sbh and swap their icons to mark the active one. Downloads copy the
 * browser's cookies for the URL into an HttpWebRequest and stream the response into a file the
 * user picks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.IO;
using SOLMEREN.Tools;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Metro.ColorTables;
using System.Drawing;
using ALLETRO.Controls;
using Chromium.WebBrowser;
using Chromium.Event;
using Chromium.Remote;
using Chromium.Remote.Event;
using Chromium;

namespace ALLETRO.Gdzcjszj
{
    public partial class Frm_Gdzcjszj : MetroAppForm
    {
        /// <summary>
        /// 国家版皮肤玻璃
        /// </summary>
        System.ComponentModel.ComponentResourceManager resources;
        /// <summary>
        /// Glass skin window, created at most once, when the form first becomes visible on XP.
        /// </summary>
        private SOLMEREN.Tools.Frm_Glass skin;
        /// <summary>
        /// Embedded browser; assigned in the constructor and used by script execution, navigation
        /// and WndProc.
        /// </summary>
        private CefBrowser cef = null;
        /// <summary>
        /// Sent in the query string of every navigation page and formatted into the encrypted login
        /// parameters; set from outside the form.
        /// </summary>
        public string sbh;
        public string belbelixToken;
        public string uid;
        //收否token超时
        public bool TokenTimeOut = false;
        private object obj = new object();
        /// <summary>
        /// On XP only, the first time the form becomes visible, a glass skin owned by this form is
        /// created and shown; the null check keeps later visibility changes from making a second
        /// one. The base handler runs on both paths.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (this.Visible && Domain.Vars.IsXP)
            {
                if (!DesignMode && skin == null)
                {
                    skin = new SOLMEREN.Tools.Frm_Glass(this);//皮肤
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
        /// 控制页面token操作权限问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Frm_Hgwspz_TokenTimeout(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Only records the timeout; the page script calls TokenTimeout just before it closes
            // the browser.
            TokenTimeOut = true;
        }

        /// <summary>
        /// 页面调用下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Frm_Hgwspz_Execute(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            string url;
            try
            {
                // The first script argument is taken as the download URL; any failure reading it
                // or queuing the call is swallowed.
                url = App.GetCefArg(e, 0);
                // Queues DownLoad on the form so the save dialog is shown from the form's thread,
                // not from the script callback.
                UIHelper.SafeBeginInvoke<string>(this, (u) =>
                {
                    this.DownLoad(u);//下载
                }, url);
            }
            catch { }

        }

        public Frm_Gdzcjszj()
        {
            InitializeComponent();

            // The login page is loaded first; its script later calls back into Login, JM and
            // TokenTimeout.
            cef = new CefBrowser(this, Config.GDZCJSZJURL + "gdzc/zxbb/common/login/login1.action?t=gdzc");

            cef.Dock = DockStyle.Fill;
            cef.Show();
            // Pan_Body must already exist, so InitializeComponent has to run before this line.
            this.Pan_Body.Controls.Add(cef);
            var jsObjValue = cef.GlobalObject["loc"] as JSObject;
            // loc.JM returns the encrypted credential pair that the Submit script splits on "|".
            jsObjValue.AddFunction("JM").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Hgwspz_JM);
            var jsObjValue1 = cef.GlobalObject["external"] as JSObject;
            jsObjValue1.AddFunction("Login").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Hgwspz_Login);
            jsObjValue1.AddFunction("TokenTimeout").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Hgwspz_TokenTimeout);
            this.SetSkin();
            // Kept for ReSetImage and the navigation clicks, which reload normal and hover icons
            // from it.
            this.resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Gdzcjszj));
        }

        #region 2016-3-22
        public void SetSkin()
        {
            App.ApplySkin(this, Pan_Header, Pan_Footer, styleManager1);
        }
        #endregion

        /// <summary>
        /// 下载 返回下载文件的全路径
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public string DownLoad(string url)
        {
            // Always returns an empty string; errors from the dialog or from DownloadFile are
            // logged here and not passed on.
            try
            {
                SaveFileDialog f = new SaveFileDialog();
                f.Filter = "excel文件(*.xls)|*.xls";
                DialogResult rs = f.ShowDialog(this);
                string filename = string.Empty;
                if (rs == DialogResult.OK)
                {
                    filename = f.FileName;
                    f.Dispose();
                    // A file is written only for a non-blank name, while the success message
                    // follows any OK press.
                    if (filename != null && filename.Trim().Length > 0)
                    {
                        DownloadFile(url, filename);
                    }
                    Msg.Info("下载成功！");
                }
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
            return "";
        }

        /// <summary>
        /// 下载服务器文件到本地 
        /// </summary>
        /// <param name="URL">需要下载文件的URL</param>
        /// <param name="filename">保存文件的文件名</param>
        public void DownloadFile(string URL, string filename)
        {
            try
            {
                // Cookies are gathered fresh for each download so the request carries the
                // browser's current session.
                cookies.Clear();
                CfxCookieVisitor cookieVisitor = new CfxCookieVisitor();
                cookieVisitor.Visit += new CfxCookieVisitorVisitEventHandler(Vist_Visit);
                CfxCookieManager.GetGlobalManager(null).VisitUrlCookies(URL, true, cookieVisitor);
                // Pumps the message queue before the cookies dictionary is read, giving the
                // visitor callbacks a chance to fill it.
                Application.DoEvents();
                HttpWebRequest Myrq = (HttpWebRequest)HttpWebRequest.Create(URL);
                Myrq.CookieContainer = new CookieContainer();
                foreach (var cookie in cookies)
                {
                    // Each gathered name and value becomes a cookie for the download URL.
                    Myrq.CookieContainer.Add(new Uri(URL), new Cookie(cookie.Key, cookie.Value));
                }
                HttpWebResponse Myrp = (HttpWebResponse)Myrq.GetResponse();
                Stream st = Myrp.GetResponseStream();
                Stream so = new FileStream(filename, FileMode.Create);
                byte[] by = new byte[1024];
                // Copies in 1024-byte chunks until Read returns 0; a 2500-byte body is written as
                // 1024, 1024 and 452 bytes.
                int osize = st.Read(by, 0, by.Length);
                while (osize > 0)
                {
                    so.Write(by, 0, osize);
                    osize = st.Read(by, 0, by.Length);
                }
                so.Flush(); st.Flush();
                so.Close(); st.Close();
            }
            catch (Exception ex)
            {
                Log.Write(ex);
                // Logs and then rethrows, so the caller sees the failure too.
                throw;
            }
        }

        private Dictionary<string, string> cookies = new Dictionary<string, string>();

        private void Vist_Visit(object sender, CfxCookieVisitorVisitEventArgs e)
        {
            // One entry per cookie name; Add throws if the same name is visited twice. Returning
            // true asks the visit to continue.
            cookies.Add(e.Cookie.Name, e.Cookie.Value);
            e.SetReturnValue(true);
        }
        /// <summary>
        /// 页面加载完成 触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Frm_Hgwspz_Login(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Fired when the page script calls external.Login; it starts the automatic login.
            Submit();
        }

        private static int WM_MOVE = 0x0003;

        /// <summary>
        /// 拖动窗口处理闪屏
        /// </summary>
        /// <param name="Msg"></param>
        protected override void WndProc(ref System.Windows.Forms.Message Msg)
        {
            //增加拖动处理
            if (Msg.Msg == WM_MOVE)
            {
                // The browser host is only available once the browser has been created, so moves
                // before that are passed straight to the base handler.
                if (cef.BrowserHost != null)
                {
                    // Each window move is reported to the browser host before the message is
                    // handled normally.
                    cef.BrowserHost.NotifyMoveOrResizeStarted();
                }
            }
            base.WndProc(ref Msg);

        }

        void Frm_Hgwspz_JM(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                //获取登记序号
                string ser = App.GetCefArg(e, 0);
                // The page's serial value is passed as the token argument of GetPars.
                string[] pars = GetPars(this.sbh, ser, this.belbelixToken, this.uid);
                //调用申报系统加密方法
                e.SetReturnValue(CfrV8Value.CreateString(string.Join("|", pars)));
            }
            catch { }
        }


        /// <summary>
        /// 生成随机字符串
        /// </summary>
        /// <param name="len"></param>
        /// <returns></returns>
        public string RandString(int len)
        {
            // Draws four random bytes per character and maps them into the range 48 + 0..73, so
            // each character's code is between 48 and 121.
            string result = "";
            using (var rd = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                byte[] buf = new byte[4];
                for (int i = 0; i < len; i++)
                {
                    rd.GetBytes(buf);
                    // For example, bytes read as 100 give 100 % 74 = 26 and 48 + 26 = 74, the
                    // character 'J'.
                    result += (char)(48 + (int)(BitConverter.ToUInt32(buf, 0) % 74));//设置字符ASCII范围
                }
            }
            return result;
        }



        /// <summary>
        /// 登录操作
        /// </summary>
        public void Submit()
        {
            //方法执行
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

        /// <summary>
        /// 获取加密登录参数
        /// </summary>
        /// <param name="nsrsbh">登录识别码</param>
        /// <param name="token">授权码</param>
        /// <returns></returns>
        public string[] GetPars(string nsrsbh, string token, string BelbelixToken, string Uid)
        {

            // A new 8-character key is made for every call, so each login sends a different pair.
            string ranStr = this.RandString(8);

            var part = "{0}----{1}----{2}";
            // With sbh "A", BelbelixToken "B" and Uid "C" the plain text is "A----B----C".
            part = string.Format(part, nsrsbh, BelbelixToken, Uid);

            // The parameters are encrypted with the random key, and the key itself travels only
            // inside the RSA-encrypted second value, appended after token.
            string encryptedPars = SOLMEREN.Tools.Safe.EncryptDES(part, ranStr);

            //加密
            string encryptedKey = SOLMEREN.Tools.Safe.RSAEncrypt(token + ranStr);

            // Order matters: the Submit script puts element 0 into #i and element 1 into #k.
            return new string[] { encryptedPars,encryptedKey};
        }

        private void Btn_Grzx_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the help page and writes a usage log entry; any failure is ignored.
                App.OpenInBrowser("http://help.example/help/knowledge/list.html?categoryCode=888888z5214x", cef);
                App.CsptLog("固定资产加速折旧系统", "点击帮助", "E-gdzc");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Time of the previous header press; starts at DateTime.MinValue, so the first press
        /// always starts a move.
        /// </summary>
        private DateTime PreClickTime;

        private void Pan_Header_MouseDown(object sender, MouseEventArgs e)
        {
            DateTime now = DateTime.Now;
            // A press within 300 ms of the last one does not start a drag, leaving the second
            // click of a double click to the DoubleClick handler; presses at 0 ms and 200 ms move
            // only once.
            if ((now - this.PreClickTime).TotalMilliseconds >= 300.0)
            {
                SOLMEREN.Tools.Win32.MoveWindow(this);
            }
            // Updated on every press, whether or not a move started.
            this.PreClickTime = now;
        }

        private void Pan_Header_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the header toggles between maximized and normal size.
            if (base.WindowState == FormWindowState.Maximized)
            {
                base.WindowState = FormWindowState.Normal;
                return;
            }
            base.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Restores the normal icon on all six navigation buttons so that only the button clicked
        /// next shows its hover icon.
        /// </summary>
        public void ReSetImage()
        {
            this.Btn_Qyxxwh.Image = ((System.Drawing.Image)(this.resources.GetObject("Btn_Qyxxwh.Image")));
            this.Btn_Jcsj.Image = ((System.Drawing.Image)(this.resources.GetObject("Btn_Jcsj.Image")));
            this.Btn_Jszjtz.Image = ((System.Drawing.Image)(this.resources.GetObject("Btn_Jszjtz.Image")));
            this.Btn_Yjdbb.Image = ((System.Drawing.Image)(this.resources.GetObject("Btn_Yjdbb.Image")));
            this.Btn_Ndbb.Image = ((System.Drawing.Image)(this.resources.GetObject("Btn_Ndbb.Image")));
            this.Btn_Grzx.Image = ((System.Drawing.Image)(this.resources.GetObject("Btn_Grzx.Image")));
        }

        /// <summary>
        /// Each navigation click follows the same steps: reset icons, mark this button, recalculate
        /// the panel layout, load the page for sbh and log the click.
        /// </summary>
        private void Btn_Qyxxwh_Click(object sender, EventArgs e)
        {
            this.ReSetImage();
            this.Btn_Qyxxwh.Image = ((System.Drawing.Image)(this.resources.GetObject("Btn_Qyxxwh.HoverImage")));
            // The layout is recalculated after the image swap so the panel redraws with the new
            // icon.
            this.Item_Nav.RecalcLayout();
            cef.LoadUrl((Config.GDZCJSZJURL) + "gdzc/zxbb/gdzcsjcj/gdzcqyxx/baseQyjcxx.action?nsrsbh=" + this.sbh);
            App.CsptLog("固定资产加速折旧系统", "点击企业信息维护", "E-gdzc");
        }

        private void Btn_Jcsj_Click(object sender, EventArgs e)
        {
            this.ReSetImage();
            this.Btn_Jcsj.Image = ((System.Drawing.Image)(this.resources.GetObject("Btn_Jcsj.HoverImage")));
            this.Item_Nav.RecalcLayout();
            cef.LoadUrl((Config.GDZCJSZJURL) + "gdzc/zxbb/gdzcsjcj/gdzcjcxx/basedata.action?nsrsbh=" + this.sbh);
            App.CsptLog("固定资产加速折旧系统", "点击基础信息", "E-gdzc");
        }

        private void Btn_Jszjtz_Click(object sender, EventArgs e)
        {
            this.ReSetImage();
            this.Btn_Jszjtz.Image = ((System.Drawing.Image)(this.resources.GetObject("Btn_Jszjtz.HoverImage")));
            this.Item_Nav.RecalcLayout();
            // This page takes the identifier under gdzcCxModel.nsrsbh rather than nsrsbh.
            cef.LoadUrl((Config.GDZCJSZJURL) + "gdzc/zxbb/gdzcsjcj/gdzctzxx/indextzxx.action?gdzcCxModel.nsrsbh=" + this.sbh);
            App.CsptLog("固定资产加速折旧系统", "点击加速折旧台账", "E-gdzc");
        }

        private void Btn_Yjdbb_Click(object sender, EventArgs e)
        {
            this.ReSetImage();
            this.Btn_Yjdbb.Image = ((System.Drawing.Image)(this.resources.GetObject("Btn_Yjdbb.HoverImage")));
            this.Item_Nav.RecalcLayout();
            cef.LoadUrl((Config.GDZCJSZJURL) + "gdzc/zxbb/gdzcsjcj/yjqkb/loadview.action?nsrsbh=" + this.sbh);
            App.CsptLog("固定资产加速折旧系统", "点击月季度报表", "E-gdzc");
        }

        private void Btn_Ndbb_Click(object sender, EventArgs e)
        {
            this.ReSetImage();
            this.Btn_Ndbb.Image = ((System.Drawing.Image)(this.resources.GetObject("Btn_Ndbb.HoverImage")));
            this.Item_Nav.RecalcLayout();
            // Same page folder as the monthly and quarterly report, but the viewnb action.
            cef.LoadUrl((Config.GDZCJSZJURL) + "gdzc/zxbb/gdzcsjcj/yjqkb/viewnb.action?nsrsbh=" + this.sbh);
            App.CsptLog("固定资产加速折旧系统", "点击年报报表", "E-gdzc");
        }
    }
}
