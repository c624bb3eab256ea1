/*
 * Hosts an embedded Chromium browser on the site held in Config.BSZXURL and links that page to
 * desktop code. The constructor registers native functions under the page's loc object and a new
 * znsb object. Page script calls these to highlight navigation buttons, open login and feedback
 * dialogs, start imports, and read or edit a list of records. The records live in a two-column
 * DataTable shared through Vars, keyed by nsrsbh, with each data cell holding one serialized JSON
 * object. Navigation clicks load fixed paths under BSZXURL, and six of them first pass through
 * MustLogin. Results that arrive later go back to the page through BuildCallbackScript, which
 * calls a named global function.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SOLMEREN.Tools;
using Chromium.Remote;
using Chromium.Remote.Event;
using Chromium.WebBrowser;
using ALLETRO.Controls;
using Newtonsoft.Json;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Metro.ColorTables;
using DevComponents.DotNetBar;
using ALLETRO.Domain;

namespace ALLETRO.Bszx
{
    public partial class Frm_Bszx : MetroAppForm
    {
        /// <summary>
        /// Address loaded in Frm_ZnsbLoc_Load; the constructor fills it with either the caller's
        /// URL or the index page under the base address.
        /// </summary>
        public string Url;
        /// <summary>
        /// Created in the constructor before any GlobalObject access; every handler below runs
        /// script or loads pages through this one instance.
        /// </summary>
        public CefBrowser Browser;
        /// <summary>
        /// Stays null except on XP, where OnVisibleChanged creates it the first time the form is
        /// shown.
        /// </summary>
        private SOLMEREN.Tools.Frm_Glass skin;
        /// <summary>
        /// Refers to the shared table from IniDataTable, so edits here are visible to any other
        /// window that took the same instance from Vars.
        /// </summary>
        public DataTable znsbData;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first header mouse-down is always far enough from it
        /// to start a drag.
        /// </summary>
        private DateTime PreClickTime;
        private string LoginToURL;
        /// <summary>
        /// Host part of Config.BSZXURL, used as the scope for reading and writing the stored
        /// "userInfoBszx" login info.
        /// </summary>
        private string Domain = "";
        public Frm_Bszx(string url)
        {
            Config.BSZXURL = !string.IsNullOrEmpty(url) ? "http://" + new Uri(url).Authority + "/" : Config.BSZXURL;
            Domain = new Uri(Config.BSZXURL).DnsSafeHost;
            // A non-empty url is kept whole as the start page; an empty one falls back to the
            // index page under the base.
            Url = string.IsNullOrEmpty(url) ? Config.BSZXURL + "clientdzsj/index" : url;
            InitializeComponent();
            Browser = new CefBrowser(this);  //实例化浏览器控件
            Browser.Dock = DockStyle.Fill;
            Pan_Body.Controls.Add(Browser);
            //设置最大尺寸
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            //初始化浏览器对象
            JSObject gloc = Browser.GlobalObject["loc"] as JSObject;
            // The page calls loc.TabTo with a section key so the desktop nav bar follows in-page
            // navigation.
            gloc.AddFunction("TabTo").Execute += Frm_Fxsm_Execute;

            // LoginBszx opens the login dialog. LoginBszxSuccess runs the same post-login steps
            // without a dialog. Feedback opens the feedback window.
            gloc.AddFunction("LoginBszx").Execute += Frm_Bszx_Execute;
            gloc.AddFunction("LoginBszxSuccess").Execute += Frm_Bszx_Execute1;
            gloc.AddFunction("Feedback").Execute += Frm_Bszx_Execute2;
            formButtons1.OnClose += FormButtons1_OnClose;

            // IniDataTable runs before AddFunction, so znsbData is set before any znsb handler can
            // be called from the page.
            SetSkin();
            IniDataTable();
            AddFunction();
            // The query and change-user buttons stay hidden until stored login info exists for
            // this host; Cef_OnLogined shows them again.
            if (string.IsNullOrEmpty(App.Get(Domain, "userInfoBszx", "")))
            {
                this.btn_query.Hide();
                this.btn_change.Hide();
            }
        }
        /// <summary>
        /// Passes the header and footer panels so App.ApplySkin styles them along with the form.
        /// </summary>
        public void SetSkin()
        {
            App.ApplySkin(this, Pan_Header, Pan_Footer);
        }

        /// <summary>
        /// Opens feedback.html from the server as a modal 660 by 500 window without a header,
        /// sharing this Browser. The handler does not return to the page until that window closes.
        /// </summary>
        private void Frm_Bszx_Execute2(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            Dictionary<string, string> args = new Dictionary<string, string>()
            {
                {"isShowHeader", "false" }, {"isFiexd", "true" }, {"width", "660" }, {"height", "500" }, {"title", "意见反馈" }
            };
            new Frm_CefBrowser(App.BuildServerUrl("feedback.html"), args, Browser) {ShowInTaskbar=false}.ShowDialog();
        }

        private void FormButtons1_OnClose()
        {
            // Clearing the stored login info on close means the next window starts logged out and
            // hides the query and change-user buttons.
            App.Set(Domain, "userInfoBszx", "", "");
            this.Close();
        }

        /// <summary>
        /// Lets the page report a login it handled itself; the null argument matches Cef_OnLogined,
        /// which ignores it.
        /// </summary>
        private void Frm_Bszx_Execute1(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            Cef_OnLogined(null);
        }

        /// <summary>
        /// Opens the login page as a modal 550 by 500 dialog; when login succeeds inside it,
        /// Cef_OnLogined refreshes the page and shows the buttons.
        /// </summary>
        private void Frm_Bszx_Execute(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            string url = Config.BSZXURL + "clientdzsj/login";
            Dictionary<string, string> args = new Dictionary<string, string>()
            {
                {"isShowHeader", "false" }, {"isFiexd", "true" }, {"width", "550" }, {"height", "500" }
            };
            Frm_Login login = new Frm_Login(url, args, Browser);
            login.OnLogined += Cef_OnLogined;
            login.ShowDialog();
        }
        /// <summary>
        /// Shared success path for the dialog's OnLogined event and the page's LoginBszxSuccess
        /// call.
        /// </summary>
        private void Cef_OnLogined(object obj)
        {
            // The guard avoids a script error on pages that do not define bszxNsrxx.
            Browser.ExecuteJavascript("window.bszxNsrxx && bszxNsrxx();");
            this.btn_query.Show();
            this.btn_change.Show();
        }
        /// <summary>
        /// Handler for loc.TabTo; its first argument is the section key.
        /// </summary>
        private void Frm_Fxsm_Execute(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // Highlights the navigation button matching the section the page reports; an
                // unknown key just leaves every button in its normal image.
                string bb = App.GetCefArg(e, 0);
                // The key is read on the calling thread and handed to the delegate as s, which
                // runs on the UI thread where the buttons may be changed.
                UIHelper.SafeBeginInvoke<string>(this, new InvokeCall<string>(s =>
                {
                try
                {
                // Resetting first keeps at most one button highlighted. Example: "fpsy" returns
                // all nine buttons to normal, then only Btn_Fpsy gets its highlighted image.
                ResetImages();
                switch (s)
                {
                    case "zhbg":
                        Btn_Zhbg.Image = ALLETRO.Properties.Resources.综合报告1;
                        // RecalcLayout after each image change makes the nav bar redraw with the
                        // new image.
                        Item_Nav.RecalcLayout();
                        break;
                    case "fpsy":
                        Btn_Fpsy.Image = ALLETRO.Properties.Resources.发票使用1;
                        Item_Nav.RecalcLayout();
                        break;
                    case "zmkj":
                        Btn_Zmkj.Image = ALLETRO.Properties.Resources.证明开具1;
                        Item_Nav.RecalcLayout();
                        break;
                    case "hddk":
                        Btn_Hddk.Image = ALLETRO.Properties.Resources.核定抵扣1;
                        Item_Nav.RecalcLayout();
                        break;
                    case "yhba":
                        Btn_Yhba.Image = ALLETRO.Properties.Resources.优惠备案1;
                        Item_Nav.RecalcLayout();
                        break;
                    case "xzxk":
                        Btn_Xzxk.Image = ALLETRO.Properties.Resources.行政许可1;
                        Item_Nav.RecalcLayout();
                        break;
                    case "wycx":
                        Btn_Wycx.Image = ALLETRO.Properties.Resources.我要查询1;
                        Item_Nav.RecalcLayout();
                        break;
                    // The keys do not always match button names: "gzfw" selects Btn_Ggfw and "sy"
                    // selects Btn_Xy.
                    case "gzfw":
                        Btn_Ggfw.Image = ALLETRO.Properties.Resources.公众服务1;
                        Item_Nav.RecalcLayout();
                        break;
                    case "sy":
                        Btn_Xy.Image = ALLETRO.Properties.Resources.首页1;
                        Item_Nav.RecalcLayout();
                        break;
                    default:
                        break;
                }
                }
                catch (Exception ex)
                {
                    // This catch is needed because the delegate runs later on the UI thread,
                    // outside the outer try.
                    SOLMEREN.Tools.Log.Write(ex);
                }
                }), bb);
            }
            catch (Exception ex) { SOLMEREN.Tools.Log.Write(ex); }
        }

        /// <summary>
        /// On XP a Frm_Glass overlay is created once, on the first time the form becomes visible,
        /// and reused afterwards.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                if (Vars.IsXP)
                {
                    // The DesignMode check keeps the overlay out of the designer. Show(this) makes
                    // the form its owner, so the overlay follows the form's minimizing and
                    // closing.
                    if (!DesignMode && skin == null)
                    {
                        skin = new SOLMEREN.Tools.Frm_Glass(this);
                        skin.Show(this);
                    }
                    base.OnVisibleChanged(e);
                }
                else
                {
                    base.OnVisibleChanged(e);
                }
            }
            else
            {
                base.OnVisibleChanged(e);
            }
        }
        /// <summary>
        /// Called once from the constructor; the first window creates the table, and later ones
        /// reuse it from Vars.
        /// </summary>
        public void IniDataTable()
        {
            // The table is shared through Vars under "znsbData", so every window of this type
            // works on the same instance. Clearing it here wipes rows another open window may
            // still be using.
            DataTable table = Vars.Get<DataTable>("znsbData");
            if (table == null)
            {
                table = BuildDataTable();
                Vars.Set("znsbData", table);
            }
            table.Rows.Clear();
            znsbData = table;
        }
        /// <summary>
        /// Nsrsbh, BelbelixToken and UID are read only in Frm_ZnsbLoc_Load.
        /// </summary>
        public string Nsrsbh { get; set; }
        public string BelbelixToken { get; set; }
        public string UID { get; set; }
        /// <summary>
        /// 构建虚拟数据库
        /// </summary>
        private DataTable BuildDataTable()
        {
            // Both columns are strings. Rows keep insertion order, and getAll returns them in that
            // order.
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { 
                                                new DataColumn("nsrsbh",typeof(string)) , 
                                                new DataColumn("data", typeof(string)) 
                                             });
            return dt;
        }

        public void AddFunction()
        {
            // Adds a new global object named znsb. Each function below becomes znsb.name in page
            // script, and the names are case-sensitive there.
            JSObject gloc = Browser.GlobalObject.AddObject("znsb");
            gloc.AddFunction("addAll").Execute += ZnsbLoc_addAll;

            gloc.AddFunction("getAll").Execute += Frm_ZnsbLoc_getAll;
            //更新方法
            gloc.AddFunction("update").Execute += ZnsbLoc_update;
            //删除方法
            gloc.AddFunction("delete").Execute += ZnsbLoc_delete;
            //新增方法
            gloc.AddFunction("add").Execute += ZnsbLoc_add;
            //获取一个税号信息方法
            gloc.AddFunction("get").Execute += ZnsbLoc_get;
            gloc.AddFunction("loginBelbelix").Execute += Frm_ZnsbLoc_Belbelix;
            gloc.AddFunction("getBindNsr").Execute += Frm_ZnsbLoc_getBindNsr;

            gloc.AddFunction("importCWBB").Execute += Frm_ZnsbLoc_ImprtCWBB;
            gloc.AddFunction("xf").Execute += Frm_ZnsbLoc_XF;
            gloc.AddFunction("importJY").Execute += Frm_ZnsbLoc_importJY;
            gloc.AddFunction("OpenCwsUrl").Execute += Frm_ZnsbLoc_OpenCwsUrl;
            gloc.AddFunction("setCurrNsrxx").Execute += Frm_Znsb_setCurrNsrxx;
        }

        /// <summary>
        /// Page arguments are, in order: identifier number, name, and social credit code (which may
        /// be empty).
        /// </summary>
        private void Frm_Znsb_setCurrNsrxx(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string sbh = App.GetCefArg(e, 0);
                string swjgMc = App.GetCefArg(e, 1);
                string shxydm = App.GetCefArg(e, 2);
                // Example: arguments ("A1", "N", "") show "A1" as the code, because shxydm is
                // empty.
                string info = string.Format("社会信用代码/纳税人识别号/身份证号码：{0}     纳税人名称：{1}", string.IsNullOrEmpty(shxydm) ? sbh : shxydm, swjgMc);
                // The footer shows the social credit code when present and falls back to the
                // taxpayer number otherwise. It is marshalled to the UI thread because the browser
                // calls in from another thread.
                UIHelper.SafeBeginInvoke<string>(this, new InvokeCall<string>(s =>
                {
                    this.Pan_Footer.Text = info;
                }), info);
            }
            catch (Exception ex) 
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// Page arguments are, in order: nsrsbh, shxydm, start time, end time, name, and callback
        /// name.
        /// </summary>
        private void Frm_ZnsbLoc_importJY(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string nsrsbh = App.GetCefArg(e, 0);
                string shxydm = App.GetCefArg(e, 1);
                string time_beg = App.GetCefArg(e, 2);
                string time_end = App.GetCefArg(e, 3);
                string name = App.GetCefArg(e, 4);
                // importJY and importCWBB share ImportCWBBCallBack, so a later call overwrites the
                // name an earlier pending import will answer with. An empty name defaults to
                // "importCallBack".
                ImportCWBBCallBack = App.GetCefArg(e, 5);
                ImportCWBBCallBack = string.IsNullOrEmpty(ImportCWBBCallBack) ? "importCallBack" : ImportCWBBCallBack;
                string errorMsg = "";
                // The data fetch runs inside the UI-thread callback, so the window is blocked
                // until it returns. errorMsg is filled by ref and passed as the second callback
                // argument.
                UIHelper.SafeBeginInvoke(this, new InvokeCall(() =>
                {
                    try
                    {
                        // The page function receives (data, errorMsg). If GetData throws, only the
                        // log sees it and the page callback is not called.
                        string data = milera.CWBBImport.ImportXSMX.GetData(nsrsbh, shxydm, time_beg, time_end, name, ref errorMsg);
                        Browser.ExecuteJavascript(BuildCallbackScript(ImportCWBBCallBack, data, errorMsg));
                    }
                    catch (Exception ex)
                    {
                        SOLMEREN.Tools.Log.Write(ex);
                    }
                }));
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// Hands the page's URL to the main window on the UI thread, with the same fixed "true" and
        /// "" arguments that XF uses.
        /// </summary>
        private void Frm_ZnsbLoc_OpenCwsUrl(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string url = App.GetCefArg(e, 0);
                UIHelper.SafeBeginInvoke<string>(this, new InvokeCall<string>(u =>
                {
                    App.Main.OpenCwsUrl(u, "true", "");
                }), url);
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        private void Frm_ZnsbLoc_XF(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string nsrsbh = App.GetCefArg(e, 0);
                // nsrsbh is placed into the query string exactly as the page passed it.
                string url = App.BuildUcUrl(string.Format("ays/YOUR_APP_ID?nsrsbh={0}", nsrsbh));
                UIHelper.SafeBeginInvoke<string>(this, new InvokeCall<string>(u =>
                {
                    App.Main.OpenCwsUrl(u, "true", "");
                }), url);
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }
        /// <summary>
        /// Name of the page function that receives import results; it is used by both importCWBB
        /// and importJY.
        /// </summary>
        public string ImportCWBBCallBack = "";
        /// <summary>
        /// Page arguments are the report name and an optional callback name.
        /// </summary>
        private void Frm_ZnsbLoc_ImprtCWBB(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string reportName = App.GetCefArg(e, 0);
                ImportCWBBCallBack = App.GetCefArg(e, 1);
                ImportCWBBCallBack = string.IsNullOrEmpty(ImportCWBBCallBack) ? "importCallBack" : ImportCWBBCallBack;
                // The import dialog is opened on the UI thread because this handler is called from
                // the browser. frm is kept so the data callback can close it.
                this.BeginInvoke(new Action<string>(s =>
                {
                    frm = new milera.CWBBImport.FrmImport(s);
                    // The dialog raises WriteExcelData with the report name and the data, which
                    // Frm_WriteExcelData forwards to the page.
                    frm.WriteExcelData += new milera.CWBBImport.WriteData(Frm_WriteExcelData);
                    frm.ShowDialog();
                }), reportName);
            }
            catch
            {
            }
        }
        /// <summary>
        /// The import dialog opened most recently; each importCWBB call replaces it.
        /// </summary>
        milera.CWBBImport.FrmImport frm = null;
        /// <summary>
        /// Closes the import dialog if still open, then passes the Excel data and report name to
        /// the page callback.
        /// </summary>
        private void Frm_WriteExcelData(string reportName, string excelData)
        {
            if (frm != null && !frm.IsDisposed)
            {
                frm.Close();
            }
            // The page function receives (excelData, reportName), while importJY passes (data,
            // errorMsg) in the same positions.
            Browser.ExecuteJavascript(BuildCallbackScript(ImportCWBBCallBack, excelData, reportName));
        }

        /// <summary>
        /// Doubled braces are string.Format escapes for literal braces. Example: callback "a.b"
        /// sets o=window and f=window.a, then o=window.a and f=window.a.b, and finally runs
        /// window.a.b.call(window.a, arg1, arg2).
        /// </summary>
        private static string BuildCallbackScript(string callback, string arg1, string arg2)
        {
            // The callback name may be a dotted path such as "a.b.c"; the script walks window
            // segment by segment, keeping the parent in o so the final function is called with its
            // owner as this. Each value is escaped first, so quotes in data cannot end the literal
            // early.
            return string.Format("(function(p,a,b){{var o=window,f=window;p.split('.').forEach(function(k){{o=f;f=f[k];}});f.call(o,a,b);}})('{0}','{1}','{2}')",
                EscapeJsString(callback), EscapeJsString(arg1), EscapeJsString(arg2));
        }

        private static string EscapeJsString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return "";
            }
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '\\' || c == '\'' || c == '"')
                {
                    sb.Append('\\').Append(c);
                }
                else if (c < 0x20 || c == '\u2028' || c == '\u2029' || c == '<' || c == '>')
                {
                    sb.AppendFormat("\\u{0:x4}", (int)c);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns a string rather than an array, so the page must parse it itself. An exception
        /// leaves no return value set.
        /// </summary>
        private void Frm_ZnsbLoc_getAll(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // Each row's data column already holds serialized JSON, so rows are joined raw
                // with commas. Two rows give "[{...},{...}]" and an empty table gives "[]".
                StringBuilder sb = new StringBuilder("[");
                for (int i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow dr = znsbData.Rows[i];
                    sb.Append(dr["data"]);
                    if (i != znsbData.Rows.Count - 1)
                    {
                        sb.Append(",");
                    }
                }
                sb.Append("]");
                e.SetReturnValue(CfrV8Value.CreateString(sb.ToString()));
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }
        
        private void Frm_ZnsbLoc_getBindNsr(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string v = "";
                // Outside run-type "hdcs" the list comes from the "bind-dzsb" entry of the
                // SERVERURL host and only its "list" member is returned, or "" when absent. In
                // "hdcs" mode v is still empty here, so binds.conf beside the executable is read
                // and returned unchanged.
                if (Vars.Get<string>("run-type") != "hdcs")
                {
                    // In this branch the binding list is stored under the SERVERURL host, not
                    // under Domain.
                    string domain = new Uri(Config.SERVERURL).DnsSafeHost;
                    v = App.Get(domain, "bind-dzsb", "");
                    JavaScriptObject o = JSON.Parse<JavaScriptObject>(v);
                    string l = "";
                    if (o != null && o["list"] != null)
                    {
                        l = JavaScriptConvert.SerializeObject(o["list"]);
                    }
                    // Returns only the serialized "list" member; the rest of the stored object
                    // never reaches the page.
                    e.SetReturnValue(CfrV8Value.CreateString(l));
                    return;
                }
                if (string.IsNullOrEmpty(v))
                {
                    // Looked up beside the executable through Application.StartupPath; if the file
                    // is missing, the page receives "".
                    string fn = Path.Combine(Application.StartupPath, "binds.conf");
                    if (File.Exists(fn))
                    {
                        v = File.ReadAllText(fn);
                    }
                }
                e.SetReturnValue(CfrV8Value.CreateString(v));
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }
        /// <summary>
        /// Page arguments v and t are passed as given to LoginBelbelix, along with the current
        /// Vars.UserToken.
        /// </summary>
        private void Frm_ZnsbLoc_Belbelix(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string v = App.GetCefArg(e, 0);
                string t = App.GetCefArg(e, 1);
                JavaScriptObject o = SOAClient.GetInstance(Vars.UserToken).LoginBelbelix(v, t);
                string token = "";
                // Only code "2000" counts as success; any other code returns an empty token. A
                // missing "code" or "data" throws, gets logged, and leaves no return value set.
                if (o["code"].ToString() == "2000")
                {
                    // On success the token is taken from data.logintoken.
                    token = (o["data"] as JavaScriptObject)["logintoken"].ToString();
                }
                e.SetReturnValue(CfrV8Value.CreateString(token));
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Returns the data JSON of the first row whose nsrsbh equals the argument. If no row
        /// matches, no return value is set.
        /// </summary>
        private void ZnsbLoc_get(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string nsrsbh = App.GetCefArg(e, 0);
                for (int i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow row = znsbData.Rows[i];
                    if (row["nsrsbh"].ToString() == nsrsbh)
                    {
                        e.SetReturnValue(CfrV8Value.CreateString(row["data"].ToString()));
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// Replaces the whole list with the JSON array in the first argument, which is read
        /// directly from e.Arguments rather than through App.GetCefArg.
        /// </summary>
        private void ZnsbLoc_addAll(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // The table is cleared before parsing, so an argument that fails to parse still
                // leaves the list empty.
                znsbData.Rows.Clear();
                JavaScriptArray ja = JSON.Parse<JavaScriptArray>(e.Arguments[0].StringValue);
                if (ja != null)
                {
                    for (int i = 0; i < ja.Count; i++)
                    {
                        JavaScriptObject j = ja[i] as JavaScriptObject;
                        // The key column takes nsrsbh from the object itself; an entry that is not
                        // an object makes j null, the exception is logged, and the rows added so
                        // far remain.
                        znsbData.Rows.Add(j["nsrsbh"], JavaScriptConvert.SerializeObject(j));
                    }
                }
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }
        /// <summary>
        /// Checks ContainsKey first, so a missing member gives null instead of an indexer lookup
        /// failure.
        /// </summary>
        public object GetData(JavaScriptObject j, string name)
        {
            if (j.ContainsKey(name))
            {
                return j[name];
            }
            return null;
        }
        /// <summary>
        /// Takes one JSON object whose nsrsbh selects the row to replace.
        /// </summary>
        private void ZnsbLoc_update(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                JavaScriptObject j = JSON.Parse<JavaScriptObject>(App.GetCefArg(e, 0));
                // Only the first row with a matching nsrsbh is replaced; if none matches, the call
                // does nothing.
                for (int i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow row = znsbData.Rows[i];
                    // A parsed object without nsrsbh makes this comparison throw; the exception is
                    // logged and the table is left unchanged.
                    if (row["nsrsbh"].ToString() == j["nsrsbh"].ToString())
                    {
                        // Setting ItemArray rewrites both columns in place, so the row keeps its
                        // position, unlike add.
                        znsbData.Rows[i].ItemArray = new object[]{
                            j["nsrsbh"],
                            JavaScriptConvert.SerializeObject(j)
                            };
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// Removes the first row whose nsrsbh equals the argument; if none matches, nothing
        /// changes.
        /// </summary>
        private void ZnsbLoc_delete(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string nsrsbh = App.GetCefArg(e, 0);
                for (int i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow row = znsbData.Rows[i];
                    if (row["nsrsbh"].ToString() == nsrsbh)
                    {
                        // The loop breaks right after RemoveAt, so the shifted indices are never
                        // read again and only the first match is removed.
                        znsbData.Rows.RemoveAt(i);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        private void ZnsbLoc_add(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // Like addAll, the argument is read directly from e.Arguments[0].
                JavaScriptObject j = JSON.Parse<JavaScriptObject>(e.Arguments[0].StringValue);
                // Any row with the same nsrsbh is removed first, so add works as an upsert and the
                // updated record moves to the end of the list.
                for (int i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow row = znsbData.Rows[i];
                    if (row["nsrsbh"].ToString() == j["nsrsbh"].ToString())
                    {
                        znsbData.Rows.RemoveAt(i);
                        break;
                    }
                }
                // New or replaced records are always appended after the existing rows.
                znsbData.Rows.Add(new object[]{
                    j["nsrsbh"],
                    JavaScriptConvert.SerializeObject(j)
                    });
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }
        /// <summary>
        /// Loads Url into the browser when the form loads.
        /// </summary>
        private void Frm_ZnsbLoc_Load(object sender, EventArgs e)
        {
            JavaScriptObject objs = new JavaScriptObject();
            objs["uid"] = UID;
            objs["nsrsbh"] = Nsrsbh;
            objs["token"] = BelbelixToken;
            string token = SOLMEREN.Tools.Safe.RSAEncrypt(string.Format("{0},{1},{2}", BelbelixToken, UID, Nsrsbh));
            string url = Url;
            //在浏览器中打开url地址
            Browser.LoadUrl(url);
            // Lets queued window messages run before Load returns.
            Application.DoEvents();
        }
        private void Pan_Header_MouseDown(object sender, MouseEventArgs e)
        {
            DateTime dt = DateTime.Now;
            // A second mouse-down within 300 ms is treated as part of a double-click and does not
            // start a window drag, so the DoubleClick handler can toggle maximize. The time is
            // updated either way.
            if ((dt - PreClickTime).TotalMilliseconds < 300)
            {
                PreClickTime = dt;
                return;
            }
            // Hands the drag to SOLMEREN.Tools.Win32.MoveWindow so the borderless header can move
            // the window.
            SOLMEREN.Tools.Win32.MoveWindow(this);
            PreClickTime = dt;
        }
        /// <summary>
        /// Toggles between maximized and normal. MaximumSize from the constructor caps the
        /// maximized size at the primary screen's working area.
        /// </summary>
        private void Pan_Header_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }
        /// <summary>
        /// Puts all nine nav buttons back on their normal images; the highlighted versions are the
        /// resources whose names end in 1.
        /// </summary>
        private void ResetImages()
        {
            Btn_Xy.Image = ALLETRO.Properties.Resources.首页;
            Btn_Zhbg.Image = ALLETRO.Properties.Resources.综合报告;
            Btn_Fpsy.Image = ALLETRO.Properties.Resources.发票使用;
            Btn_Zmkj.Image = ALLETRO.Properties.Resources.证明开具;
            Btn_Hddk.Image = ALLETRO.Properties.Resources.核定抵扣;
            Btn_Yhba.Image = ALLETRO.Properties.Resources.优惠备案;
            Btn_Xzxk.Image = ALLETRO.Properties.Resources.行政许可;
            Btn_Wycx.Image = ALLETRO.Properties.Resources.我要查询;
            Btn_Ggfw.Image = ALLETRO.Properties.Resources.公众服务;
        }
        /// <summary>
        /// Any non-empty stored value counts as logged in; its content is not checked.
        /// </summary>
        private bool IsLogin()
        {
            string userInfo = App.Get(Domain, "userInfoBszx", "");
            return !string.IsNullOrEmpty(userInfo);
        }
        /// <summary>
        /// Shows the login dialog only when no login info is stored; the caller proceeds only on
        /// DialogResult.OK. The home and public-service sections skip this check.
        /// </summary>
        private bool MustLogin()
        {
            if (!IsLogin())
            {
                // Same login page and 550 by 500 size as the LoginBszx handler.
                string url = Config.BSZXURL + "clientdzsj/login";
                Dictionary<string, string> args = new Dictionary<string, string>()
            {
                {"isShowHeader", "false" }, {"isFiexd", "true" }, {"width", "550" }, {"height", "500" }
            };
                Frm_Login login = new Frm_Login(url, args, Browser);
                login.OnLogined += Cef_OnLogined;
                // Cef_OnLogined is subscribed before ShowDialog so the page refresh and button
                // display happen when login succeeds inside the dialog.
                return login.ShowDialog() == DialogResult.OK;
            }
            return true;
        }
        /// <summary>
        /// Needs no login. pictureBox3_Click and buttonX2_Click also call it with null arguments
        /// after a successful login to return to the home page.
        /// </summary>
        private void Btn_Xy_Click(object sender, EventArgs e)
        {
            string url = Config.BSZXURL + "clientdzsj/index";
            Browser.LoadUrl(url);
            ResetImages();
            Btn_Xy.Image = ALLETRO.Properties.Resources.首页1;
            Item_Nav.RecalcLayout();
            App.CsptLog("办税中心","点击首页","");
        }

        private void Btn_Zhbg_Click(object sender, EventArgs e)
        {
            // If the login dialog is cancelled, nothing loads and the current highlight stays as
            // it was.
            if (!MustLogin()){
                return;
            }
            // Each guarded button follows the same steps: load its page, reset the images,
            // highlight itself, recalculate the layout, and log the click through App.CsptLog.
            string url = Config.BSZXURL + "clientdzsj/zhbg";
            Browser.LoadUrl(url);
            ResetImages();
            Btn_Zhbg.Image = ALLETRO.Properties.Resources.综合报告1;
            Item_Nav.RecalcLayout();
            App.CsptLog("办税中心","综合报告","");
        }

        private void Btn_Fpsy_Click(object sender, EventArgs e)
        {
            // Same login gate as Btn_Zhbg_Click.
            if (!MustLogin())
            {
                return;
            }
            string url = Config.BSZXURL + "clientdzsj/fpsy";
            Browser.LoadUrl(url);
            ResetImages();
            Btn_Fpsy.Image = ALLETRO.Properties.Resources.发票使用1;
            Item_Nav.RecalcLayout();
            App.CsptLog("办税中心","发票使用","");
        }

        private void Btn_Zmkj_Click(object sender, EventArgs e)
        {
            // Same login gate as Btn_Zhbg_Click.
            if (!MustLogin())
            {
                return;
            }
            string url = Config.BSZXURL + "clientdzsj/zmkj";
            Browser.LoadUrl(url);
            ResetImages();
            Btn_Zmkj.Image = ALLETRO.Properties.Resources.证明开具1;
            Item_Nav.RecalcLayout();
            App.CsptLog("办税中心","证明开具","");
        }

        private void Btn_Hddk_Click(object sender, EventArgs e)
        {
            // Same login gate as Btn_Zhbg_Click.
            if (!MustLogin())
            {
                return;
            }
            string url = Config.BSZXURL + "clientdzsj/hddk";
            Browser.LoadUrl(url);
            ResetImages();
            Btn_Hddk.Image = ALLETRO.Properties.Resources.核定抵扣1;
            Item_Nav.RecalcLayout();
            App.CsptLog("办税中心","核定抵扣","");
        }

        private void Btn_Yhba_Click(object sender, EventArgs e)
        {
            // Same login gate as Btn_Zhbg_Click.
            if (!MustLogin())
            {
                return;
            }
            string url = Config.BSZXURL + "clientdzsj/yhba";
            Browser.LoadUrl(url);
            ResetImages();
            Btn_Yhba.Image = ALLETRO.Properties.Resources.优惠备案1;
            Item_Nav.RecalcLayout();
            App.CsptLog("办税中心","优惠备案","");
        }

        private void Btn_Xzxk_Click(object sender, EventArgs e)
        {
            // Same login gate as Btn_Zhbg_Click.
            if (!MustLogin())
            {
                return;
            }
            string url = Config.BSZXURL + "clientdzsj/xzxk";
            Browser.LoadUrl(url);
            ResetImages();
            Btn_Xzxk.Image = ALLETRO.Properties.Resources.行政许可1;
            Item_Nav.RecalcLayout();
            App.CsptLog("办税中心","行政许可","");
        }

        private void Btn_Wycx_Click(object sender, EventArgs e)
        {
            // Same login gate as Btn_Zhbg_Click.
            if (!MustLogin())
            {
                return;
            }
            string url = Config.BSZXURL + "clientdzsj/wycx";
            Browser.LoadUrl(url);
            ResetImages();
            Btn_Wycx.Image = ALLETRO.Properties.Resources.我要查询1;
            Item_Nav.RecalcLayout();
            App.CsptLog("办税中心","我要查询","");
        }

        /// <summary>
        /// Like the home page, this section loads without a login check.
        /// </summary>
        private void Btn_Ggfw_Click(object sender, EventArgs e)
        {
            string url = Config.BSZXURL + "clientdzsj/gzfw";
            Browser.LoadUrl(url);
            ResetImages();
            Btn_Ggfw.Image = ALLETRO.Properties.Resources.公众服务1;
            Item_Nav.RecalcLayout();
            App.CsptLog("办税中心","公众服务","");
        }

        /// <summary>
        /// The same pair of handlers can serve several picture boxes because they act on sender.
        /// </summary>
        private void pictureBox3_MouseEnter(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = Color.Teal;
        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = Color.Transparent;
        }

        /// <summary>
        /// Always shows the login dialog, even when login info is already stored, and goes to the
        /// home page only on DialogResult.OK.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            string url = Config.BSZXURL + "clientdzsj/login";
            Dictionary<string, string> args = new Dictionary<string, string>()
            {
                {"isShowHeader", "false" }, {"isFiexd", "true" }, {"width", "550" }, {"height", "500" }
            };
            Frm_Login login = new Frm_Login(url, args, Browser);
            login.OnLogined += Cef_OnLogined;
            if (login.ShowDialog() == DialogResult.OK)
            {
                Btn_Xy_Click(null, null);
            }
        }

        /// <summary>
        /// Loads the same search page as buttonX1_Click.
        /// </summary>
        private void Pic_Query_Click(object sender, EventArgs e)
        {
            string url = Config.BSZXURL + "clientdzsj/sousuo";
            Browser.LoadUrl(url);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            string url = Config.BSZXURL + "clientdzsj/sousuo";
            Browser.LoadUrl(url);
        }

        /// <summary>
        /// Behaves the same as pictureBox3_Click: a forced login dialog, then the home page on
        /// DialogResult.OK.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            string url = Config.BSZXURL + "clientdzsj/login";
            Dictionary<string, string> args = new Dictionary<string, string>()
            {
                {"isShowHeader", "false" }, {"isFiexd", "true" }, {"width", "550" }, {"height", "500" }
            };
            Frm_Login login = new Frm_Login(url, args, Browser);
            login.OnLogined += Cef_OnLogined;
            if (login.ShowDialog() == DialogResult.OK)
            {
                Btn_Xy_Click(null, null);
            }
        }

        /// <summary>
        /// Calls App.openKfQQ with App.KFQQ.BSZX.
        /// </summary>
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            App.openKfQQ(App.KFQQ.BSZX);
        }
    }
}
