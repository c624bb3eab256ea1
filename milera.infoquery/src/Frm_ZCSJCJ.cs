/*
 * A borderless form that hosts one of two browser back ends and lets the loaded pages call back
 * into it. The constructor picks the IE `WebBrowser` pair or a WebKit pair from
 * `GlobalValue.SOLMEREN4000BROWSER`, shows a local HTML page in the second browser, and lets the
 * first browser take over once it completes a document. On `Load`, a synchronous init request must
 * answer exactly "100" before the first browser is sent to the remote start page; any other answer
 * closes the form. Toolbar buttons then send the first browser to server pages, each tagged with
 * `GlobalValue.NSRSBH` and a fresh Guid. Page script can call the public methods (download, login,
 * close) because the form is set as `ObjectForScripting`.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using milera.common;
using System.Net;
using System.Web;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using milera.infoquery.Properties;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Configuration;
using System.Data;
using WebKit;

namespace milera.infoquery
{
    /// <summary>
    /// `ComVisible(true)` is needed for the IE `WebBrowser` to accept this form as
    /// `ObjectForScripting` and expose its public methods to page script.
    /// </summary>
    [ComVisible(true)]
    public class Frm_ZCSJCJ : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Created only in `ShowWebKit`, so it stays null in IE mode. `Navigate` and `InvokeScript`
        /// touch it only when the browser setting isn't "0".
        /// </summary>
        private milera.common.WebKitSOLMEREN webKit1;
        private milera.common.WebKitSOLMEREN webKit2;
        public delegate string GetHtmlInvoke(string varthttp); //定义委托
        /// <summary>
        /// Created in the `Load` handler. `Login` dereferences it, so script calling `Login` before
        /// `Load` has run would hit null.
        /// </summary>
        private WebAccess webAccess = null;
        //声明Cookie处理函数,该函数也可用WinInet.Dll包中的函数替代
        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool InternetGetCookieEx(string pchURL, string pchCookieName, StringBuilder pchCookieData, ref int pcchCookieData, int dwFlags, object lpReserved);

        public Frm_ZCSJCJ()
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();
            // Reparents the button panel into the title control's top panel. The new `Location` is
            // therefore relative to that panel, not to the form.
            userControlTitleForMin1.panel_Top.Controls.Add(this.itemPanel_Button);
            this.itemPanel_Button.Location = new Point(460, 14);
            userControlTitleForMin1.CloseClick += new EventHandler(btn_Close_Click);
            userControlTitleForMin1.MinClick += new EventHandler(btn_Min_Click);
            userControlTitleForMin1.Must_TitleImage = Resources.titlegdzc;
            string url = Path.Combine(GlobalValue.RenvaNex, "sbjs", "sbjsclient.html");
            // Only the exact string "0" selects the IE controls. Any other value, null included,
            // selects WebKit.
            if (GlobalValue.SOLMEREN4000BROWSER == "0")
            {
                ShowWebBrowser(url);
            }
            else
            {
                // The designer always creates both `WebBrowser` controls. In WebKit mode they are
                // disposed so only the WebKit pair stays on the panel.
                webBrowser1.Dispose();
                webBrowser2.Dispose();
                ShowWebKit(url);
            }
            SetPf();
            // Sizes to the primary screen's working area, which leaves out the taskbar.
            this.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
        }
        /// <summary>
        /// `webBrowser2` shows the local page as a placeholder while `webBrowser1` stays hidden.
        /// `webBrowser1` is the target of every later navigation and swaps itself in when a
        /// document completes.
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
            this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
            this.webBrowser1.Visible = false;
            this.webBrowser2.Visible = true;
        }
        /// <summary>
        /// Builds the WebKit pair in code, using the same bounds (1,107, 1022×636) as the
        /// designer's `WebBrowser` controls so they overlay each other. `webKit2` holds the local
        /// page and `webKit1` receives later navigations.
        /// </summary>
        private void ShowWebKit(string url)
        {
            this.webKit1 = new milera.common.WebKitSOLMEREN();
            this.webKit1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.webKit1.IsWebBrowserContextMenuEnabled = false;
            this.webKit1.Location = new Point(1, 107);
            this.webKit1.MinimumSize = new Size(20, 20);
            this.webKit1.Name = "webKit1";
            this.webKit1.Size = new Size(1022, 636);
            this.webKit1.ObjectForScripting = this;
            this.webKit1.TabIndex = 3;
            this.webKit1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webKit1_DocumentCompleted);

            this.webKit2 = new milera.common.WebKitSOLMEREN();
            this.webKit2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.webKit2.IsWebBrowserContextMenuEnabled = false;
            this.webKit2.Location = new Point(1, 107);
            this.webKit2.MinimumSize = new Size(20, 20);
            this.webKit2.Name = "webKit2";
            this.webKit2.Size = new Size(1022, 636);
            this.webKit2.ObjectForScripting = this;
            this.webKit2.TabIndex = 0;
            this.webKit2.Url = new Uri(url, UriKind.Absolute);

            this.panelEx1.Controls.Add(this.webKit1);
            this.panelEx1.Controls.Add(this.webKit2);
            this.webKit1.Visible = true;
            this.webKit2.Visible = true;
            // Both controls are visible, so z-order decides which one shows until
            // `webKit1_DocumentCompleted` hides `webKit2`.
            this.webKit2.BringToFront();
        }

        private void webKit1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // A completion with no `Url` leaves the placeholder in front.
            if (this.webKit1.Url == null)
            {
                return;
            }
            this.webKit1.Visible = true;
            this.webKit2.Visible = false;
        }
        /// <summary>
        /// Opens the page in the browser in use (the IE control, or WebKit when SOLMEREN4000BROWSER is not "0").
        /// </summary>
        private void Navigate(string url)
        {
            // Uses the same test as the constructor, so it always drives the back end that was
            // actually created there.
            if (GlobalValue.SOLMEREN4000BROWSER == "0")
            {
                webBrowser1.Navigate(url);
            }
            else
            {
                this.webKit1.Url = new Uri(url);
            }
        }
        private void InvokeScript(string name, object[] args)
        {
            if (GlobalValue.SOLMEREN4000BROWSER == "0")
            {
                // `Document` is null until `webBrowser1` has loaded something, so this call needs
                // a completed navigation first.
                webBrowser1.Document.InvokeScript(name, args);
            }
            else
            {
                this.webKit1.InvokeScript(name, args);
            }
        }
        private void SetPf()
        {
            // "pf2" picks one image set with `PressedImage` cleared. Every other value gets the
            // second set, where the pressed image equals the hover image.
            if (GlobalValue.InitColorName == "pf2")
            {
                btn_QYXX.Image = Resources.qyxxwfb;
                btn_QYXX.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_QYXX.HoverImage = Resources.qyxxwfl;
                btn_QYXX.PressedImage = null;
                btn_XZJL.Image = Resources.jcsjb;
                btn_XZJL.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_XZJL.HoverImage = Resources.jcsjbl;
                btn_XZJL.PressedImage = null;
                btn_PLBS.Image = Resources.jszjtzb;
                btn_PLBS.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_PLBS.HoverImage = Resources.jszjtzl;
                btn_PLBS.PressedImage = null;
                btn_HQJHJG.Image = Resources.yjdbbb;
                btn_HQJHJG.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_HQJHJG.HoverImage = Resources.yjdbbbl;
                btn_HQJHJG.PressedImage = null;
                btn_SJDR.Image = Resources.nfbbb;
                btn_SJDR.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_SJDR.HoverImage = Resources.nfdbbl;
                btn_SJDR.PressedImage = null;
                btn_ZXBZ.Image = common.Properties.Resources.zxbz1;
                btn_ZXBZ.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_ZXBZ.HoverImage = common.Properties.Resources.zxbz1l;
                btn_ZXBZ.PressedImage = null;
            }
            else
            {
                btn_QYXX.Image = Resources.qyxxwf;
                btn_QYXX.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_QYXX.HoverImage = Resources.qyxxwf1;
                btn_QYXX.PressedImage = Resources.qyxxwf1;
                btn_XZJL.Image = Resources.jcsj;
                btn_XZJL.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_XZJL.HoverImage = Resources.jcsjl;
                btn_XZJL.PressedImage = Resources.jcsjl;
                btn_PLBS.Image = Resources.jdzjdz;
                btn_PLBS.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_PLBS.HoverImage = Resources.jdzjdzl;
                btn_PLBS.PressedImage = Resources.jdzjdzl;
                btn_HQJHJG.Image = Resources.yjdbb;
                btn_HQJHJG.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_HQJHJG.HoverImage = Resources.yjdbbl;
                btn_HQJHJG.PressedImage = Resources.yjdbbl;
                btn_SJDR.Image = Resources.ndbb;
                btn_SJDR.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_SJDR.HoverImage = Resources.ndbbl;
                btn_SJDR.PressedImage = Resources.ndbbl;
                btn_ZXBZ.Image = common.Properties.Resources.zxbz;
                btn_ZXBZ.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_ZXBZ.HoverImage = common.Properties.Resources.zxbzl;
                btn_ZXBZ.PressedImage = common.Properties.Resources.zxbzl;
            }
        }
        private void btn_Close_Click(object sender, EventArgs e)
        {
            CloseMain();
        }
        /// <summary>
        /// Public so page script can close the form. Any exception from these steps is swallowed,
        /// so the script caller never sees a failure.
        /// </summary>
        public void CloseMain()
        {
            try
            {
                Hide();
                Dispose();
                Close();
            }
            catch
            { }
        }
        private void btn_Min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            // With an owner, the owner is minimized as well and `Show` is called on this form.
            if (this.Owner != null)
            { this.Owner.WindowState = FormWindowState.Minimized; this.Show(); }
        }

        void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Fires for each completed document, frames included; each time it only re-asserts
            // that `webBrowser1` is shown over the placeholder.
            this.webBrowser1.Visible = true;
            this.webBrowser2.Visible = false;
        }
        private void Frm_SJCJ_Load(object sender, EventArgs e)
        {
            this.userControlBottom1.lbl_Info.ForeColor = Color.White;
            // `webAccess` is created and `OnCancel` is hooked before `Load_Browser`, which may
            // itself close the form.
            webAccess = new WebAccess();
            webAccess.OnCancel += new Action<string>(webAccess_OnCancel);
            Load_Browser();
        }

        void webAccess_OnCancel(string obj)
        {
            // The string argument is ignored; any cancel closes the form.
            this.Close();
        }

        /// <summary>
        /// 读取Config
        /// </summary>
        /// <returns></returns>
        public string ReadConfig()
        {
            // Opens the executable's own `.config` through a file map rather than the default
            // configuration.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = Application.ExecutablePath + ".config";
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            AppSettingsSection section = (AppSettingsSection)config.GetSection("appSettings");
            // If "gdzjurl" is absent, the indexer yields null and reading `Value` throws.
            return section.Settings["gdzjurl"].Value;
        }
        private void labelX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 选择数据源
        /// </summary>
        private void btn_XZJL_Click(object sender, EventArgs e)
        {
            // Each click appends a new Guid, so no two requests share a URL. `NSRSBH` is
            // concatenated without URL-encoding.
            this.Navigate(GlobalValue.NetWorkURL2 + "/gdzc/zxbb/gdzcsjcj/gdzcjcxx/basedata.action?nsrsbh=" + GlobalValue.NSRSBH + "&guid=" + Guid.NewGuid().ToString());
            // `Navigate` returns before the page loads, so the log is sent regardless of whether
            // the page succeeds.
            CSPTClient.SendLog("固定资产折旧管理", "E-gdzc");
        }
        /// <summary>
        /// 批量报送
        /// </summary>
        private void btn_PLBS_Click(object sender, EventArgs e)
        {
            this.Navigate(GlobalValue.NetWorkURL2 + "/gdzc/zxbb/gdzcsjcj/gdzctzxx/indextzxx.action?gdzcCxModel.nsrsbh=" + GlobalValue.NSRSBH + "&guid=" + Guid.NewGuid().ToString());
            CSPTClient.SendLog("固定资产折旧管理", "E-gdzc");
        }
        /// <summary>
        /// 获取稽核结果
        /// </summary>
        private void btn_HQJHJG_Click(object sender, EventArgs e)
        {
            this.Navigate(GlobalValue.NetWorkURL2 + "/gdzc/zxbb/gdzcsjcj/yjqkb/loadview.action?nsrsbh=" + GlobalValue.NSRSBH + "&guid=" + Guid.NewGuid().ToString());
            CSPTClient.SendLog("固定资产折旧管理", "E-gdzc");
        }
        /// <summary>
        /// 上年度表单下载
        /// </summary>
        private void btn_SJDR_Click(object sender, EventArgs e)
        {
            this.Navigate(GlobalValue.NetWorkURL2 + "/gdzc/zxbb/gdzcsjcj/yjqkb/viewnb.action?nsrsbh=" + GlobalValue.NSRSBH + "&guid=" + Guid.NewGuid().ToString());
            CSPTClient.SendLog("固定资产折旧管理", "E-gdzc");
        }

        private void btn_ZXBZ_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened modeless; a failure to create or show it is only logged.
                milera.common.FrmZcgdHelp_New frmzcgd = new milera.common.FrmZcgdHelp_New();
                frmzcgd.Show();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        //-------------------------------------
        public string DownLoad(string strURL, string saveName)
        {
            try
            {
                // An empty `saveName` keeps the dialog's current `FileName`: the designer default
                // on first use, or the last chosen path afterwards.
                if (saveName != String.Empty)
                {
                    saveFileDialog1.FileName = saveName;
                }
                DialogResult result = saveFileDialog1.ShowDialog(this);
                string strResult = string.Empty;
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    //获得文件路径
                    string localFilePath = saveFileDialog1.FileName.ToString();
                    saveFileDialog1.Dispose();
                    if (localFilePath != null && localFilePath.Trim().Length > 0)
                    {
                        // Runs only when the user confirmed and the chosen path is not blank.
                        DownloadFile(strURL, localFilePath);
                    }
                }
            }
            catch (Exception ex)
            {
                MsgHelper.ShowWarning(ex.Message);
            }
            return "";
        }

        /// <summary>
        /// Second script-visible name for `DownLoad`, with identical behaviour.
        /// </summary>
        public string App_DownLoad(string strURL, string saveName)
        {
            return DownLoad(strURL, saveName);
        }



        /// <summary>
        /// 获取指定Url的Cookie字符串
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private static string GetCookieString(string url)
        {
            // Determine the size of the cookie
            int datasize = 1024;
            // First attempt uses a 1024-character buffer. If `InternetGetCookieEx` fails,
            // `datasize` holds the size it needs, and the call is retried once with a buffer that
            // large.
            StringBuilder cookieData = new StringBuilder(datasize);
            //如果cookie为空，否则抛出异常
            if (!InternetGetCookieEx(url, null, cookieData, ref datasize, 0x00002000, null))
            {
                // A negative size, or failure on the retry, returns null instead of a cookie
                // string.
                if (datasize < 0)
                    return null;
                // Allocate stringbuilder large enough to hold the cookie
                cookieData = new StringBuilder(datasize);
                if (!InternetGetCookieEx(url, null, cookieData, ref datasize, 0x00002000, null))
                    return null;
            }
            return cookieData.ToString();
        }

        /// <summary>
        /// 获取HTTP响应。
        /// </summary>
        /// <param name="URL"></param>
        /// <param name="filename"></param>
        public void DownloadFile(string URL, string filename)
        {
            try
            {
                //每一个应用都有自己域名下的Cookie。不同域名下的各自管理自己的Cookie。Cookie有一个路径的概念（用于Cookie的共享）
                //查看详细信息能看到，Cookie有：有效域(domain)和有效期(expires)。
                //GetCookieString获取匹配的cookie
                Uri pageUri = this.webBrowser1.Url;
                // An invalid `URL` throws here; the catch below shows it as an error box.
                Uri requestUri = new Uri(URL);
                //创建一个Http请求对象,参数是一个httplink
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(requestUri);
                //在检索Cookie属性时不为空并且必须设置该值，或者将Cookie尝试添加到该容器的调用ci抛出异常(CookieContainer)。
                request.CookieContainer = new CookieContainer();
                //GetCookies将自己的有效cookie添加到request（仅当下载地址与当前页面属于同一主机时）
                if (pageUri != null && string.Equals(pageUri.Host, requestUri.Host, StringComparison.OrdinalIgnoreCase))
                {
                    // Browser cookies are forwarded only when the current page's host matches the
                    // download host, compared case-insensitively: "Host1" and "host1" match. The
                    // page URI is read from `webBrowser1`.
                    string CookieString = GetCookieString(pageUri.ToString());
                    request.CookieContainer = GetCookies(CookieString, URL);
                }
                //发送指定Http请求并且返回一个服务器对象
                HttpWebResponse myHttpWebResponse = (HttpWebResponse)request.GetResponse();
                //Gets the stream that is used to read the body of the response from the server.
                Stream responseStream = myHttpWebResponse.GetResponseStream();
                //定义一个IO操作[File is the class, create is a method that create a new file.return vaule is a stream type].
                Stream stream = new FileStream(filename, FileMode.Create);
                //设置缓冲池大小
                byte[] bArr = new byte[1024];
                //返回读到字节大小，可以为0，说明读完了。
                int size = responseStream.Read(bArr, 0, (int)bArr.Length);
                // Copies in 1024-byte chunks until `Read` returns 0, which marks the end of the
                // body.
                while (size > 0)
                {
                    stream.Write(bArr, 0, size);
                    size = responseStream.Read(bArr, 0, (int)bArr.Length);
                }
                stream.Close();
                responseStream.Close();
            }
            catch (Exception ex)
            {
                // Any failure (request, response or file) is reported as an error box and nothing
                // is returned.
                MsgHelper.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// webBrowser给webRequest传递cookie
        /// </summary>
        /// <param name="cookiesString"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        private CookieContainer GetCookies(string cookiesString, string url)
        {
            // Carries only the `JSESSIONID` cookie; all others are dropped. For "a=1;
            // JSESSIONID=ABC", the parts are "a=1" and " JSESSIONID=ABC". Only the second matches
            // after trimming its name, giving value "ABC".
            CookieContainer cc = new CookieContainer();
            string[] cookies = cookiesString.Split(';');

            foreach (string cookie in cookies)
            {
                Cookie c = new Cookie();
                if ("JSESSIONID" == (cookie.Split('=')[0]).Trim())  //清除JSESSIONID名称前后所包含的空格
                {
                    c.Name = cookie.Split('=')[0].Trim();
                    // Only the name is trimmed, so any spaces after the value stay in it.
                    c.Value = cookie.Split('=')[1];
                    // The cookie is bound to the download URL's host, so the request sends it to
                    // that host.
                    cc.Add(new Uri(url), c);
                }
            }
            return cc;
        }
        #region webBrowser
        private void timer1_Tick(object sender, EventArgs e)
        {
        }
        #endregion
        private void Load_Browser()
        {
            // Runs synchronously on the UI thread during `Load`, so the form blocks until the
            // server answers.
            string resultHtml = GetHtml(GlobalValue.NetWorkURL2 + "/gdzc/zxbb/gdzcsjcj/qyinit/init.action?nsrsbh=" + GlobalValue.NSRSBH + "&guid=" + Guid.NewGuid().ToString());
            timer1.Stop();
            // Only the exact body "100" counts as success. `GetHtml`'s network-failure value
            // "9999", or any other text, takes the failure branch.
            if (resultHtml == "100")
            {
                // The flag chooses between two start addresses; both get the same `?t=gdzc`
                // suffix.
                if (GlobalValue.IsNewALLETROStart)
                {
                    this.Navigate(GlobalValue.NetWorkURL_New + "?t=gdzc");
                }
                else
                {
                    this.Navigate(GlobalValue.NetWorkURL + "?t=gdzc");
                }
            }
            else
            {
                MsgBox msg = new MsgBox() { MsgContent = "固定资产数据采集初始化失败，请检查您的网络配置后再试！" };
                msg.ShowDialog(this);
                // Closes from inside the `Load` handler once the user dismisses the message.
                this.Close();
            }
        }
        public void Login(string msg)
        {
            // Page-script entry point that passes the message, together with `webBrowser1`, to
            // `webAccess`.
            this.webAccess.Login(msg, this.webBrowser1);
        }
        /// <summary>
        /// Returns the response body, or "9999" on a `WebException`. Other exception types
        /// propagate to the caller.
        /// </summary>
        private string GetHtml(string varhttp)
        {
            //定义WebClient提交Http请求对象，并将dll加入引用（关于dll：当使用WebClient类通过HTTP获取或发送数据时，URI 标识对象的几条 HTTP 页眉由 WebClient 类控制，不能更改。）  
            try
            {
                //网站连接  
                WebClient client = new WebClient();
                //参数3：客户端连接时相关私密文件的身份验
                client.Credentials = System.Net.CredentialCache.DefaultCredentials;
                //DownloadData:将网站的数据转换成字节码，返回一个数组  
                byte[] myDataBuffer = client.DownloadData(varhttp);

                //字符串编码（方法GetString 将指定字节数组中的所有字节解码为一个字符串。）  
                //默认编码方式(System.Text.Encoding.Default返回字符编码格式，读完当做String)    
                string strWebData = System.Text.Encoding.Default.GetString(myDataBuffer);
                return strWebData;
            }
            catch (System.Net.WebException e)
            {
                Console.WriteLine(e.Message.ToString());
                return "9999";
            }

        }

        private void btn_QYXX_Click(object sender, EventArgs e)
        {
            // Same pattern as the other toolbar buttons: new Guid per click, then a log entry.
            this.Navigate(GlobalValue.NetWorkURL2 + "/gdzc/zxbb/gdzcsjcj/gdzcqyxx/baseQyjcxx.action?nsrsbh=" + GlobalValue.NSRSBH + "&guid=" + Guid.NewGuid().ToString());
            common.CSPTClient.SendLog("固定资产折旧管理", "E-gdzc");
        }
        #region Component Designer generated code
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
            // `components` owns `timer1`, so the timer is released only on an explicit dispose.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ZCSJCJ));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.userControlBottom1 = new milera.common.UserControlBottom();
            this.itemPanel_Button = new DevComponents.DotNetBar.ItemPanel();
            this.btn_ZXBZ = new DevComponents.DotNetBar.ButtonItem();
            this.btn_SJDR = new DevComponents.DotNetBar.ButtonItem();
            this.btn_HQJHJG = new DevComponents.DotNetBar.ButtonItem();
            this.btn_PLBS = new DevComponents.DotNetBar.ButtonItem();
            this.btn_XZJL = new DevComponents.DotNetBar.ButtonItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.userControlTitleForMin1 = new milera.common.UserControlTitleForMin();
            this.btn_QYXX = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.webBrowser2);
            this.panelEx1.Controls.Add(this.webBrowser1);
            this.panelEx1.Controls.Add(this.userControlBottom1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1024, 768);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.webBrowser2.Location = new System.Drawing.Point(1, 107);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ScrollBarsEnabled = false;
            this.webBrowser2.Size = new System.Drawing.Size(1022, 636);
            this.webBrowser2.TabIndex = 3;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.webBrowser1.Location = new System.Drawing.Point(1, 107);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(1022, 636);
            this.webBrowser1.TabIndex = 0;
            // 
            // userControlBottom1
            // 
            this.userControlBottom1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userControlBottom1.ForeColor = System.Drawing.Color.White;
            this.userControlBottom1.Location = new System.Drawing.Point(0, 742);
            this.userControlBottom1.Name = "userControlBottom1";
            this.userControlBottom1.Size = new System.Drawing.Size(1024, 26);
            this.userControlBottom1.TabIndex = 2;
            // 
            // itemPanel_Button
            // 
            this.itemPanel_Button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.itemPanel_Button.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_ZXBZ,
            this.btn_SJDR,
            this.btn_HQJHJG,
            this.btn_PLBS,
            this.btn_XZJL,
            this.btn_QYXX});
            this.itemPanel_Button.ItemSpacing = 0;
            this.itemPanel_Button.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel_Button.Location = new System.Drawing.Point(461, 27);
            this.itemPanel_Button.Margin = new System.Windows.Forms.Padding(0);
            this.itemPanel_Button.Name = "itemPanel_Button";
            this.itemPanel_Button.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemPanel_Button.Size = new System.Drawing.Size(498, 92);
            this.itemPanel_Button.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.itemPanel_Button.TabIndex = 40;
            // 
            // btn_ZXBZ
            // 
            this.btn_ZXBZ.HotForeColor = System.Drawing.Color.White;
            this.btn_ZXBZ.Image = ((System.Drawing.Image)(resources.GetObject("btn_ZXBZ.Image")));
            this.btn_ZXBZ.ImagePaddingHorizontal = 0;
            this.btn_ZXBZ.ImagePaddingVertical = 0;
            this.btn_ZXBZ.Name = "btn_ZXBZ";
            this.btn_ZXBZ.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_ZXBZ.Tag = "在线帮助";
            this.btn_ZXBZ.Click += new System.EventHandler(this.btn_ZXBZ_Click);
            // 
            // btn_SJDR
            // 
            this.btn_SJDR.HotForeColor = System.Drawing.Color.White;
            this.btn_SJDR.Image = global::milera.infoquery.Properties.Resources.sjdr;
            this.btn_SJDR.ImagePaddingHorizontal = 0;
            this.btn_SJDR.ImagePaddingVertical = 0;
            this.btn_SJDR.Name = "btn_SJDR";
            this.btn_SJDR.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.SingleClick;
            this.btn_SJDR.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_SJDR.Tag = "数据导入";
            this.btn_SJDR.Click += new System.EventHandler(this.btn_SJDR_Click);
            // 
            // btn_HQJHJG
            // 
            this.btn_HQJHJG.HotForeColor = System.Drawing.Color.White;
            this.btn_HQJHJG.Image = global::milera.infoquery.Properties.Resources.hqjhjg;
            this.btn_HQJHJG.ImagePaddingHorizontal = 0;
            this.btn_HQJHJG.ImagePaddingVertical = 0;
            this.btn_HQJHJG.Name = "btn_HQJHJG";
            this.btn_HQJHJG.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_HQJHJG.Tag = "获取稽核结果";
            this.btn_HQJHJG.Click += new System.EventHandler(this.btn_HQJHJG_Click);
            // 
            // btn_PLBS
            // 
            this.btn_PLBS.AutoExpandOnClick = true;
            this.btn_PLBS.HotForeColor = System.Drawing.Color.White;
            this.btn_PLBS.Image = global::milera.infoquery.Properties.Resources.plbs;
            this.btn_PLBS.ImagePaddingHorizontal = 0;
            this.btn_PLBS.ImagePaddingVertical = 0;
            this.btn_PLBS.Name = "btn_PLBS";
            this.btn_PLBS.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_PLBS.ShowSubItems = false;
            this.btn_PLBS.Tag = "批量报送";
            this.btn_PLBS.Click += new System.EventHandler(this.btn_PLBS_Click);
            // 
            // btn_XZJL
            // 
            this.btn_XZJL.HotForeColor = System.Drawing.Color.White;
            this.btn_XZJL.Image = global::milera.infoquery.Properties.Resources.xzjl;
            this.btn_XZJL.ImagePaddingHorizontal = 0;
            this.btn_XZJL.ImagePaddingVertical = 0;
            this.btn_XZJL.Name = "btn_XZJL";
            this.btn_XZJL.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_XZJL.Tag = "新增记录";
            this.btn_XZJL.Click += new System.EventHandler(this.btn_XZJL_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "*.xls";
            this.saveFileDialog1.FileName = "固定资产基础数据导入模板";
            this.saveFileDialog1.Filter = "Excel文件|*.xls|所有文件|*.*";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // userControlTitleForMin1
            // 
            this.userControlTitleForMin1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlTitleForMin1.ForeColor = System.Drawing.Color.Black;
            this.userControlTitleForMin1.Location = new System.Drawing.Point(0, 0);
            this.userControlTitleForMin1.Name = "userControlTitleForMin1";
            this.userControlTitleForMin1.Size = new System.Drawing.Size(1024, 107);
            this.userControlTitleForMin1.TabIndex = 1;
            // 
            // btn_QYXX
            // 
            this.btn_QYXX.HotForeColor = System.Drawing.Color.White;
            this.btn_QYXX.Image = global::milera.infoquery.Properties.Resources.xzjl;
            this.btn_QYXX.ImagePaddingHorizontal = 0;
            this.btn_QYXX.ImagePaddingVertical = 0;
            this.btn_QYXX.Name = "btn_QYXX";
            this.btn_QYXX.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_QYXX.Tag = "新增记录";
            this.btn_QYXX.Click += new System.EventHandler(this.btn_QYXX_Click);
            // 
            // Frm_ZCSJCJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.itemPanel_Button);
            this.Controls.Add(this.userControlTitleForMin1);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_ZCSJCJ";
            this.Text = "固定资产加速折旧管理";
            this.Load += new System.EventHandler(this.Frm_SJCJ_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private milera.common.UserControlBottom userControlBottom1;
        private milera.common.UserControlTitleForMin userControlTitleForMin1;
        private DevComponents.DotNetBar.ButtonItem btn_ZXBZ;
        private DevComponents.DotNetBar.ButtonItem btn_SJDR;
        private DevComponents.DotNetBar.ButtonItem btn_HQJHJG;
        private DevComponents.DotNetBar.ButtonItem btn_PLBS;
        private DevComponents.DotNetBar.ButtonItem btn_XZJL;
        /// <summary>
        /// Designer defaults favour .xls files. `DownLoad` overrides the name when given one and
        /// disposes the dialog after a confirmed save.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Content browser in IE mode; every toolbar navigation and every cookie lookup for
        /// downloads go through it.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser1;
        /// <summary>
        /// Placeholder browser in IE mode, hidden once `webBrowser1` completes a document.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser2;
        /// <summary>
        /// Ticks every 1000 ms into an empty handler; `Load_Browser` stops it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Reparented into the title control by the constructor, so its designer location is
        /// replaced.
        /// </summary>
        private DevComponents.DotNetBar.ItemPanel itemPanel_Button;
        private DevComponents.DotNetBar.ButtonItem btn_QYXX;
        #endregion
    }
}
