/*
 * Hosts an embedded Chromium browser that shows a ticket web app under Config.AYPURL and gives the
 * page two script objects: "loc" (TabTo, StartAyp, OpenCwsUrl) and "znsb" (a record store plus
 * login, binding and import helpers). Page calls arrive in the handler methods below. Each reads
 * its arguments through App.GetCefArg, then either answers at once with SetReturnValue or queues
 * UI work onto this form's thread. Session fields (Nsrsbh, Ver, BelbelixToken, UID, Gsdjxh and
 * others) are filled by setNsrxx or Cef_Success and read by Frm_ZnsbLoc_Load to build the page
 * URL, and by the launcher and navigation buttons. Imports finish by running a page function whose
 * name is held in ImportCWBBCallBack, with arguments escaped by JsString.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SOLMEREN.Tools;
using ALLETRO.Controls;
using ALLETRO.Properties;
using System.Threading;
using Newtonsoft.Json;
using ALLETRO.Domain;
using Chromium.Event;
using System.Web;
using Chromium.WebBrowser;
using Chromium.Remote;
using Chromium.Remote.Event;
using milera.CWBBImport;
using System.Diagnostics;
namespace ALLETRO.Znsb
{
    public partial class Frm_AYP : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// Start address that Frm_ZnsbLoc_Load loads after appending its own query string; the
        /// constructor sets it once, from the argument or from Config.AYPURL.
        /// </summary>
        public string Url;

        /// <summary>
        /// The hosted browser; its GlobalObject receives the "loc" and "znsb" functions, and import
        /// callbacks run in it.
        /// </summary>
        public CefBrowser Browser;

        public string To { get; set; }

        /// <summary>
        /// Glass overlay, created at most once; OnVisibleChanged checks it for null before creating
        /// one.
        /// </summary>
        private Frm_Glass skin;

        /// <summary>
        /// Config.AYPURL + "ticket/", taken after any host rewrite in the constructor;
        /// RequestChangeMenu builds its request addresses on it.
        /// </summary>
        public String AYPBaseURL = "";

        /// <summary>
        /// Name of the page function that import results are sent to; importJY and importCWBB both
        /// overwrite it, so the most recent request decides where a result goes.
        /// </summary>
        public string ImportCWBBCallBack = "";

        public Frm_AYP(string url)
        {
            if (!string.IsNullOrEmpty(url)) {
                Config.AYPURL = "http://" + new Uri(url).Authority + "/";
            }
            // Base of the address that xf and buttonItem1_Click_1 open, each with "?nsrsbh="
            // appended.
            XFURL = App.BuildUcUrl("ayp/981c6f2aa3ba4f9eada189b43af6ed8c");
            try
            {
                // A throwaway WebBrowser requests a page whose d parameter is the current tick
                // count, so each request has a distinct query; any failure is swallowed and
                // construction goes on.
                System.Windows.Forms.WebBrowser webBrw = new System.Windows.Forms.WebBrowser();
                webBrw.Navigate("https://www.vendor.example/mini/tongji/ADQY_AYP.html?d="+System.DateTime.Now.Ticks);
            }
            catch { }
            // Without a url the form starts on the app's ticket/index page.
            this.Url = string.IsNullOrEmpty(url) ? (Config.AYPURL + "ticket/index") : url;
            AYPBaseURL = Config.AYPURL + "ticket/";
            // Must run before the browser is created, because Pan_Body is created here.
            this.InitializeComponent();
            Browser = new CefBrowser(this);
            Browser.Dock = DockStyle.Fill;
            Pan_Body.Controls.Add(Browser);
            this.MaximumSize = new Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
            // Relies on the global object already holding a "loc" entry; the as-cast gives null
            // otherwise and the next line throws.
            JSObject root = Browser.GlobalObject["loc"] as JSObject;
            root.AddFunction("TabTo").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Fxsm_Execute);
            root.AddFunction("StartAyp").Execute += Frm_AYP_Execute;
            // The guard keeps OpenCwsUrl from being registered a second time when "loc" already
            // carries it.
            if (!root.ContainsKey("OpenCwsUrl")) {
                root.AddFunction("OpenCwsUrl").Execute += new CfrV8HandlerExecuteEventHandler(Frm_CefBrowser_Execute);
            }
            // Skin, the shared record table and the "znsb" functions are all set up before any
            // page loads.
            SetSkin();
            IniDataTable();
            AddFunction();
            //加载该窗口为全屏显示
            System.Windows.Forms.Timer time = new System.Windows.Forms.Timer(); //实例化Timer类，设置间隔时间为400毫秒
            // A Forms timer ticks on the UI thread; this one fires once after 400 ms, maximizes
            // the form and stops itself.
            time.Interval = 400;
            time.Tick += (a, b) => {
                 this.WindowState=FormWindowState.Maximized; //要做的事情
                 time.Stop();
            };
            time.Start();
        }


        /// <summary>
        /// Handler for loc.OpenCwsUrl; the first argument is handed to the main window's OpenCwsUrl
        /// on this form's thread, and the call returns without waiting.
        /// </summary>
        private void Frm_CefBrowser_Execute(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            String url = App.GetCefArg(e, 0);
            UIHelper.SafeBeginInvoke<string>(this, (u) => {
                App.Main.OpenCwsUrl(u);
            }, url);
        }

        /// <summary>
        /// Walks the desktop's top-level windows in order (GW_CHILD, then GW_HWNDNEXT) and returns
        /// the first whose trimmed title equals the trimmed argument and whose class name is
        /// exactly "CefBrowserWindow"; IntPtr.Zero means none matched.
        /// </summary>
        public static IntPtr HasWindows(string WindowTitle)
        {
            IntPtr HOME = Win32.GetDesktopWindow(); //获取桌面句柄
            IntPtr Child = Win32.GetWindow(HOME, GetWindowCmd.GW_CHILD); //获取桌面的子窗口句柄
            while (Child != IntPtr.Zero)
            {
                StringBuilder Title = new StringBuilder(1000);
                Win32.GetWindowText(Child, Title, 1000); //获取与指定子句柄Child相关的文本
                StringBuilder ClassName = new StringBuilder(1000); //保存类名
                // The class name is read up to 200 characters, although the buffer holds 1000.
                Win32.GetClassName(Child, ClassName, 200); //获取窗口类名
                string WindowTitle2 = Title.ToString().Trim(); //记录窗口名称
                string WindowClassName = ClassName.ToString(); //记录窗口类名
                if (WindowTitle2 == WindowTitle.Trim() && WindowClassName == "CefBrowserWindow")
                { //判断窗口名称是否当前窗口名称，并且窗口类名为CefBrowserWindow
                    return Child; //返回与当前窗口相关联的句柄
                }
                Child = Win32.GetWindow(Child, GetWindowCmd.GW_HWNDNEXT); //获取与指定子句柄Child相关的窗口句柄
            }
            return IntPtr.Zero;
        }
        /// <summary>
        /// Handler for loc.StartAyp. If a matching window and its config file both exist, the
        /// Nsrsbh stored in the file decides whether that window is raised or an error is shown;
        /// otherwise the file is rewritten and the program is started.
        /// </summary>
        private void Frm_AYP_Execute(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var dir = App.GetAYPLocation();
                var process = "abcdefghighklm.exe";
                // An empty location keeps the bare executable name; otherwise the startup
                // executable inside that folder is launched.
                if (!string.IsNullOrEmpty(dir))
                {
                    process = System.IO.Path.Combine(dir, @"sst.startup.exe");
                }
                var wtitle = "艾易票";
                // With an empty dir, Path.Combine returns just the file name, so the file is
                // resolved against the working directory; a null dir throws and ends in the catch
                // below.
                var file = System.IO.Path.Combine(dir , "dorsato_config.txt");
                var h = Frm_AYP.HasWindows(wtitle);
                if (h != IntPtr.Zero && System.IO.File.Exists(file))
                {
                    var txt = System.IO.File.ReadAllText(file);
                    // Takes the first "nsrsbh":"value" pair whose value is word characters only;
                    // the text written below, {"nsrsbh":"ABC123"}, yields ABC123.
                    var m = System.Text.RegularExpressions.Regex.Match(txt, "\"nsrsbh\":\"(\\w+)\"");
                    // If the pattern is not found, nothing is raised and nothing is launched.
                    if (m.Success)
                    {
                        var nsrsbh= m.Groups[1].Value;
                        if (nsrsbh == Nsrsbh) {
                            // 1 is SW_SHOWNORMAL, which restores a minimized window before it is
                            // brought to the front.
                            Win32.ShowWindowAsync(h, 1);
                            Win32.SetForegroundWindow(h);
                        }
                        else
                        {
                            Msg.Error("当前登录的纳税人识别号与艾易票\r\n中纳税人识别号不一致！");
                        }
                    }
                }
                else
                {
                    // Doubled braces are literal braces in string.Format; the file is rewritten on
                    // each launch, so the started program and the next StartAyp check both see the
                    // current Nsrsbh.
                    System.IO.File.WriteAllText(file, string.Format("var dorsato_config  = {{\"nsrsbh\":\"{0}\"}}", Nsrsbh));
                    Process.Start(process);
                }
            }
            catch (Exception ex) {
                // Failures are only logged; the page gets no return value.
                Log.Write(ex);
            }
        }
        /// <summary>
        /// Handler for loc.TabTo; the highlight change runs on the form's thread, and any error in
        /// reading the argument is ignored.
        /// </summary>
        private void Frm_Fxsm_Execute(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                String pos = App.GetCefArg(e, 0);
                UIHelper.SafeBeginInvoke<string>(this, Setpos, pos);
            }
            catch {
            }

        }

        /// <summary>
        /// Login token, set by setNsrxx and Cef_Success; it goes into the page URL's authorization
        /// input in Frm_ZnsbLoc_Load.
        /// </summary>
        public string BelbelixToken { get; set; }

        /// <summary>
        /// Set only by Cef_Success; passed to Frm_Znsb_Tb dialogs and to loc.StartFxsm.
        /// </summary>
        public string UID { get; set; }

        /// <summary>
        /// ResetImages runs first, so at most one button ends up highlighted; "fply" sets only
        /// Btn_FPLY's highlighted image, and an unknown key leaves every button plain.
        /// </summary>
        private void Setpos(string pos) {
            ResetImages();
            switch (pos) {
                case "xxfpgl":
                    Btn_Xxfpgl.Image = Resources.销项发票管理1;
                    Item_Nav.RecalcLayout();
                    break;
                case "fply":
                    Btn_FPLY.Image = Resources.发票领用1;
                    Item_Nav.RecalcLayout();
                    break;
                case "jxfpgl":
                    Btn_Jxfpgl.Image = Resources.进项发票管理1;
                    Item_Nav.RecalcLayout();
                    break;
                case "fpyj":
                    Btn_FPYJ.Image = Resources.发票验旧1;
                    Item_Nav.RecalcLayout();
                    break;
                case "fwzx":
                    Btn_FWZX.Image = Resources.fpzx1;
                    Item_Nav.RecalcLayout();
                    break;
                case "fpcy":
                    Btn_Fpcy.Image = Resources.发票查验1;
                    Item_Nav.RecalcLayout();
                    break;
                case "sy":
                    Btn_Xy.Image = Resources.首页11;
                    Item_Nav.RecalcLayout();
                    break;
            }
        }

        /// <summary>
        /// Skins the form together with its header and footer panels.
        /// </summary>
        public void SetSkin()
        {
            App.ApplySkin(this, Pan_Header, Pan_Footer);
        }

        /// <summary>
        /// Only on XP, and only the first time the form becomes visible, is a glass overlay created
        /// and shown, owned by this form; base is called in both branches so VisibleChanged still
        /// fires.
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

        #region 智能申报数据
        /// <summary>
        /// The table lives in Vars under "znsbData" and is reused by later forms, but its rows are
        /// cleared here, so each new form starts empty and every other holder of the table sees it
        /// emptied too.
        /// </summary>
        public void IniDataTable()
        {
            DataTable znsbData = Vars.Get<DataTable>("znsbData");
            if (znsbData == null)
            {
                znsbData = BuildDataTable();
                Vars.Set<DataTable>("znsbData", znsbData);
            }
            znsbData.Rows.Clear();
            this.znsbData = znsbData;
        }

        public string Nsrsbh { get; set; }

        public string Nsrmc { get; set; }

        /// <summary>
        /// Two string columns: "nsrsbh", used as the lookup key, and "data", the whole record
        /// serialized as JSON.
        /// </summary>
        public DataTable znsbData;

        /// <summary>
        /// Builds the empty two-column table; its column order matches the two values passed to
        /// Rows.Add elsewhere.
        /// </summary>
        private DataTable BuildDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("nsrsbh", typeof(string));
            dt.Columns.Add("data", typeof(string));
            return dt;
        }

        /// <summary>
        /// Unlike "loc", "znsb" is created here with AddObject. getAll, get, loginBelbelix,
        /// loginBelbelixZzh, getBindNsr and showBuyMsg answer through SetReturnValue; the others
        /// return nothing to the page.
        /// </summary>
        public void AddFunction()
        {
            var tax = Browser.GlobalObject.AddObject("znsb");
            tax.AddFunction("addAll").Execute += new CfrV8HandlerExecuteEventHandler(ZnsbLoc_addAll);
            tax.AddFunction("getAll").Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_getAll);
            tax.AddFunction("update").Execute += new CfrV8HandlerExecuteEventHandler(ZnsbLoc_update);
            tax.AddFunction("delete").Execute += new CfrV8HandlerExecuteEventHandler(ZnsbLoc_delete);
            tax.AddFunction("add").Execute += new CfrV8HandlerExecuteEventHandler(ZnsbLoc_add);
            tax.AddFunction("get").Execute += new CfrV8HandlerExecuteEventHandler(ZnsbLoc_get);
            tax.AddFunction("loginBelbelix").Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_Belbelix);
            tax.AddFunction("loginBelbelixZzh").Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_Tdpszzh);
            tax.AddFunction("getBindNsr").Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_getBindNsr);
            tax.AddFunction("importCWBB").Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_ImprtCWBB);
            tax.AddFunction("xf").Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_XF);
            tax.AddFunction("importJY").Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_importJY);
            tax.AddFunction("openTb").Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_openTb);
            tax.AddFunction("openYbjc").Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_openYbjc);
            tax.AddFunction("setNsrxx").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Znsb_Loc_Execute);
            tax.AddFunction("showBuyMsg").Execute += Frm_Znsb_Loc_Execute1;
            tax.AddFunction("setCurrNsrxx").Execute += Frm_Znsb_setCurrNsrxx;
        }

        /// <summary>
        /// Handler for showBuyMsg; it returns the string "true" whatever arguments it gets.
        /// </summary>
        private void Frm_Znsb_Loc_Execute1(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                e.SetReturnValue(CfrV8Value.CreateString("true"));
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Handler for setNsrxx: reads version, y_NSRSBH, logintoken and djxh from the JSON
        /// argument, in that order. If reading one key throws, the fields already assigned keep
        /// their new values.
        /// </summary>
        private void Frm_Znsb_Loc_Execute(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var args =App.GetCefArg(e, 0);
                var dat = JSON.Parse<JavaScriptObject>(args);
                Ver = dat["version"].ToString();
                Nsrsbh =dat["y_NSRSBH"].ToString();
                BelbelixToken =dat["logintoken"].ToString();
                Gsdjxh = dat["djxh"].ToString();
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Handler for setCurrNsrxx, with arguments nsrsbh, nsrmc and shxydm. It stores a small
        /// JSON string in Vars under "qyname" and shows the three values in the footer.
        /// </summary>
        private void Frm_Znsb_setCurrNsrxx(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var nsrsbh = App.GetCefArg(e, 0);
                var nsrmc = App.GetCefArg(e, 1);
                var shxydm= App.GetCefArg(e, 2);
                Vars.Set<string>("qyname",string.Format("{{\"name\":\"{0}\",\"nsrsbh\":\"{1}\"}}", nsrmc, nsrsbh));
                // An empty shxydm is shown as "无", so ("123", "Acme", "") gives a footer whose
                // first field reads 无.
                var info = string.Format("社会信用代码：{0}     纳税人识别号：{1}     纳税人名称：{2}", string.IsNullOrEmpty(shxydm) ? "无" : shxydm, nsrsbh, nsrmc);
                UIHelper.SafeBeginInvoke<string>(this, (state) => this.Pan_Footer.Text = info, info);
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }
        /// <summary>
        /// Handler for openYbjc: opens a modal Frm_Znsb_YBJC for the given url, with "报表" as the
        /// title when none is given. The inner try is needed because the dialog runs later on the
        /// form's thread, after the outer try has returned.
        /// </summary>
        private void Frm_ZnsbLoc_openYbjc(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                String url = App.GetCefArg(e, 0);
                String title = App.GetCefArg(e, 1);
                UIHelper.SafeBeginInvoke(this, () => {
                    try {
                        Frm_Znsb_YBJC frm = new Frm_Znsb_YBJC(url, Browser, string.IsNullOrEmpty(title) ? "报表" : title);
                        frm.ShowDialog();
                    } catch (Exception ex) {
                        Log.Write(ex);
                    }
                });
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }
        /// <summary>
        /// Handler for openTb: like openYbjc, but the Frm_Znsb_Tb dialog gets UID, and this form is
        /// sent back before the dialog shows.
        /// </summary>
        private void Frm_ZnsbLoc_openTb(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                String url = App.GetCefArg(e, 0);
                String title = App.GetCefArg(e, 1);
                UIHelper.SafeBeginInvoke(this, () => {
                    try {
                        Frm_Znsb_Tb frm = new Frm_Znsb_Tb(url, Browser, string.IsNullOrEmpty(title) ? "报表" : title);
                        frm.UID = UID;
                        SendToBack();
                        frm.ShowDialog();
                    } catch (Exception ex) {
                        Log.Write(ex);
                    }
                });
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }
        /// <summary>
        /// Handler for importJY, with six arguments: nsrsbh, shxydm, begin time, end time, name and
        /// an optional callback name. The lookup runs on the form's thread, and the result is
        /// passed back to the page.
        /// </summary>
        private void Frm_ZnsbLoc_importJY(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var nsrsbh = App.GetCefArg(e, 0);
                var shxydm = App.GetCefArg(e, 1);
                var time_beg= App.GetCefArg(e, 2);
                var time_end= App.GetCefArg(e, 3);
                var name = App.GetCefArg(e, 4);
                ImportCWBBCallBack = App.GetCefArg(e,5);
                // An empty callback argument falls back to "importCallBack".
                ImportCWBBCallBack = string.IsNullOrEmpty(ImportCWBBCallBack) ? "importCallBack" : ImportCWBBCallBack;
                var errorMsg = "";
                UIHelper.SafeBeginInvoke(this, () => {
                    try {
                        // GetData runs inside the queued delegate, so the form's thread waits for
                        // it; any message comes back through errorMsg.
                        var xml = ImportXSMX.GetData(nsrsbh, shxydm, time_beg, time_end, name, ref errorMsg);
                        Browser.ExecuteJavascript(string.Format("{0}('{1}','{2}')", ImportCWBBCallBack, JsString(xml), JsString(errorMsg)));
                    }
                    catch (System.Exception ex) {
                        Log.Write(ex);
                    }
                });
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Handler for xf: opens XFURL with the given nsrsbh appended, without encoding, in the
        /// main window.
        /// </summary>
        private void Frm_ZnsbLoc_XF(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var nsrsbh = App.GetCefArg(e, 0);
                var url = XFURL + "?nsrsbh=" + nsrsbh;
                UIHelper.SafeBeginInvoke<string>(this, (u) => {
                    App.Main.OpenCwsUrl(u);
                }, url);
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
            
        }
        /// <summary>
        /// The most recently opened import dialog, kept so Frm_WriteExcelData can close it.
        /// </summary>
        private milera.CWBBImport.FrmImport frm = null;
        /// <summary>
        /// Handler for importCWBB: argument 0 is passed to the import dialog, argument 1 names the
        /// callback. BeginInvoke only queues the dialog, so the catch sees errors in this setup and
        /// not those raised while the dialog runs.
        /// </summary>
        private void Frm_ZnsbLoc_ImprtCWBB(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var backUrl = App.GetCefArg(e, 0);
                ImportCWBBCallBack = App.GetCefArg(e, 1);
                ImportCWBBCallBack = string.IsNullOrEmpty(ImportCWBBCallBack) ? "importCallBack" : ImportCWBBCallBack;
                Action<string> n = (s) =>
                {
                    frm = new FrmImport(s);
                    frm.WriteExcelData += Frm_WriteExcelData;
                    frm.ShowDialog();
                    
                };
                this.BeginInvoke(n, backUrl);
            }
            catch
            {
                Gui.Control.Msg.Show("当前应用不支持财报导入！");
            }
        }

        /// <summary>
        /// Closes the import dialog if it is still open, then calls the callback with excelData
        /// first and reportName second, the reverse of this method's parameter order.
        /// </summary>
        private void Frm_WriteExcelData(string reportName, string excelData)
        {
            if (frm != null && !frm.IsDisposed) {
                frm.Close();
            }
            Browser.ExecuteJavascript(string.Format("{0}('{1}','{2}')", ImportCWBBCallBack, JsString(excelData), JsString(reportName)));
        }

        private static string JsString(object value)
        {
            string s = Convert.ToString(value);
            if (string.IsNullOrEmpty(s))
            {
                return "";
            }
            var sb = new StringBuilder(s.Length + 16);
            foreach (char c in s)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '\'': sb.Append("\\'"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\u2028': sb.Append("\\u2028"); break;
                    case '\u2029': sb.Append("\\u2029"); break;
                    case '<': sb.Append("\\u003c"); break;
                    default:
                        if (c < ' ')
                        {
                            sb.AppendFormat("\\u{0:x4}", (int)c);
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Handler for getAll: joins the stored JSON strings with commas inside brackets without
        /// parsing them again, so rows {"a":1} and {"b":2} give [{"a":1},{"b":2}], and an empty
        /// table gives "[]".
        /// </summary>
        private void Frm_ZnsbLoc_getAll(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var json = new StringBuilder("[");
                for (int i = 0; i < this.znsbData.Rows.Count; i++)
                {
                    var dr = this.znsbData.Rows[i];
                    json.Append(dr["data"]);
                    if (i != this.znsbData.Rows.Count - 1)
                    {
                        json.Append(",");
                    }
                }
                json.Append("]");
                e.SetReturnValue(CfrV8Value.CreateString(json.ToString()));
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Handler for getBindNsr. Unless Vars "run-type" is "hdcs", the binding list comes from
        /// the server, and "list" is returned serialized, or "" when it is missing. In "hdcs" mode
        /// the raw text of binds.conf beside the executable is returned, or "" when the file is
        /// absent.
        /// </summary>
        private void Frm_ZnsbLoc_getBindNsr(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var datastr = "";
                if (ALLETRO.Domain.Vars.Get<string>("run-type") != "hdcs")
                {
                    var server = new Uri(Config.SERVERURL).DnsSafeHost;
                    datastr = App.Get(server, "bind-dzsb");
                    var data = SOLMEREN.Tools.JSON.Parse<JavaScriptObject>(datastr);
                    var ret = "";
                    if (data != null && data["list"] != null)
                    {
                        ret = JavaScriptConvert.SerializeObject(data["list"]);
                    }
                    e.SetReturnValue(CfrV8Value.CreateString(ret));
                }
                else
                {
                    if (string.IsNullOrEmpty(datastr))
                    {
                        var f = System.IO.Path.Combine(Application.StartupPath, "binds.conf");
                        if (System.IO.File.Exists(f))
                        {
                            datastr = System.IO.File.ReadAllText(f);
                        }
                    }
                    e.SetReturnValue(CfrV8Value.CreateString(datastr));
                }
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Handler for loginBelbelix: returns the "data" part of the login result as JSON, and "{}"
        /// when it is missing or an exception occurs, so the page always gets a string.
        /// </summary>
        private void Frm_ZnsbLoc_Belbelix(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                String nsrsbh = App.GetCefArg(e, 0);
                String token = App.GetCefArg(e, 1);
                var ret = SOAClient.GetInstance(Vars.UserToken).LoginBelbelix(nsrsbh, token);
                if (ret.ContainsKey("data"))
                {
                    e.SetReturnValue(CfrV8Value.CreateString((JSON.ToJSON(ret["data"]))));
                }
                else
                {
                    e.SetReturnValue(CfrV8Value.CreateString(("{}")));
                }
            }
            catch (Exception ex) {
                e.SetReturnValue(CfrV8Value.CreateString(("{}")));
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Handler for loginBelbelixZzh: returns the whole login result as JSON; unlike
        /// loginBelbelix, no value is set when an exception occurs.
        /// </summary>
        private void Frm_ZnsbLoc_Tdpszzh(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                String nsrsbh = App.GetCefArg(e, 0);
                String token = App.GetCefArg(e, 1);
                var ret = SOAClient.GetInstance(Vars.UserToken).LoginBelbelixZzh(nsrsbh, token);
                e.SetReturnValue(CfrV8Value.CreateString((JSON.ToJSON(ret))));
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Handler for get: returns the stored JSON of the first row whose nsrsbh matches; when
        /// nothing matches, no return value is set.
        /// </summary>
        private void ZnsbLoc_get(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                String nsrsbh = App.GetCefArg(e, 0);
                for (int i = 0; i < this.znsbData.Rows.Count; i++)
                {
                    var dr = this.znsbData.Rows[i];
                    if (dr["nsrsbh"].ToString().ToString() == nsrsbh)
                    {
                        e.SetReturnValue(CfrV8Value.CreateString(dr["data"].ToString()));
                        break;
                    }
                }
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Handler for addAll: the table is cleared before parsing, so a bad argument leaves it
        /// empty. Each array element must be an object, and repeated nsrsbh values become separate
        /// rows.
        /// </summary>
        private void ZnsbLoc_addAll(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                this.znsbData.Rows.Clear();
                JavaScriptArray records = JSON.Parse<JavaScriptArray>(e.Arguments[0].StringValue);
                if (records != null)
                {
                    for (int i = 0; i < records.Count; i++)
                    {
                        JavaScriptObject record = records[i] as JavaScriptObject;
                        this.znsbData.Rows.Add(record["nsrsbh"], JavaScriptConvert.SerializeObject(record));
                    }
                }
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Returns the value stored under name, or null when j has no such key.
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
        /// Handler for update: replaces both columns of the first row with the same nsrsbh; a
        /// record with no matching row is dropped, not added.
        /// </summary>
        private void ZnsbLoc_update(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                JavaScriptObject record = JSON.Parse<JavaScriptObject>(App.GetCefArg(e, 0));
                for (int i = 0; i < this.znsbData.Rows.Count; i++)
                {
                    DataRow dr = this.znsbData.Rows[i];
                    if (dr["nsrsbh"].ToString() == record["nsrsbh"].ToString())
                    {
                        this.znsbData.Rows[i].ItemArray = new[] { record["nsrsbh"], JavaScriptConvert.SerializeObject(record) };
                        break;
                    }
                }
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Handler for delete: removes the first row with the given nsrsbh, and the break stops the
        /// loop before the removal can shift later indexes.
        /// </summary>
        private void ZnsbLoc_delete(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string nsrsbh = App.GetCefArg(e, 0);
                for (int i = 0; i < this.znsbData.Rows.Count; i++)
                {
                    DataRow dr = this.znsbData.Rows[i];
                    if (dr["nsrsbh"].ToString() == nsrsbh)
                    {
                        this.znsbData.Rows.RemoveAt(i);
                        break;
                    }
                }
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Handler for add, which works as an upsert: the first row with the same nsrsbh is removed
        /// and the new record is appended, so in [A, B, C] replacing A gives [B, C, A'].
        /// </summary>
        private void ZnsbLoc_add(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                JavaScriptObject record = JSON.Parse<JavaScriptObject>(e.Arguments[0].StringValue);
                for (int i = 0; i < this.znsbData.Rows.Count; i++)
                {
                    DataRow dr = this.znsbData.Rows[i];
                    if (dr["nsrsbh"].ToString() == record["nsrsbh"].ToString())
                    {
                        this.znsbData.Rows.RemoveAt(i);
                        break;
                    }
                }
                this.znsbData.Rows.Add(record["nsrsbh"], JavaScriptConvert.SerializeObject(record));
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }
        #endregion

        /// <summary>
        /// Loads the page for the current session. Url gets nsrsbh, version, djxh, nsrmc and fwdqr
        /// appended, and only nsrmc is URL-encoded. Then the home button is highlighted and the
        /// edition image is set. It is also called with null arguments by ReLogin and Cef_Success.
        /// </summary>
        private void Frm_ZnsbLoc_Load(object sender, EventArgs e)
        {
            JavaScriptObject data = new JavaScriptObject();
            data["uid"] = UID;
            data["nsrsbh"] = Nsrsbh;
            data["token"] = BelbelixToken;
            string ACCESS_KEY = "{0},{1},{2},{3}";
            string authorizationStr = Safe.RSAEncrypt(string.Format(ACCESS_KEY, BelbelixToken, UID, Nsrsbh, Ver));
            String url = this.Url + string.Format("?nsrsbh={0}&version={1}&djxh={2}&nsrmc={3}&fwdqr={4}", Nsrsbh, Ver, Gsdjxh, HttpUtility.UrlEncode(Nsrmc), this.Dqr);
            Browser.LoadUrl(url);
            // Lets pending window messages run before the navigation images are changed.
            Application.DoEvents();
            try
            {
                this.Setpos("sy");
                this.SetBB();
            }
            catch {
            }
        }

        /// <summary>
        /// Ver "3500" and "3499" each pick their own logo; any other value, including empty, gets
        /// the third image.
        /// </summary>
        private void SetBB()
        {
            if (this.Ver == "3500")
            {
                pictureBox1.Image = Resources.艾易票_专业版;
            }
            else if (this.Ver == "3499")
            {
                pictureBox1.Image = Resources.艾易票_标准版;
            }
            else
            {
                pictureBox1.Image = Resources.艾易票_基础版;
            }
        }

        /// <summary>
        /// 重新登录
        /// </summary>
        public void ReLogin() {
            // Reloads the page with the session fields as they now stand.
            Frm_ZnsbLoc_Load(null, null);
        }

        /// <summary>
        /// Starts at DateTime.MinValue, so the first press on the header always counts as a drag.
        /// </summary>
        DateTime PreClickTime;
        /// <summary>
        /// A press within 300 ms of the previous one is left to the DoubleClick handler; otherwise
        /// the window is dragged. Presses at 0 ms and 250 ms give one drag, then a double click.
        /// </summary>
        private void Pan_Header_MouseDown(object sender, MouseEventArgs e)
        {
            DateTime CurrClick = System.DateTime.Now;
            if ((CurrClick - PreClickTime).TotalMilliseconds < 300)
            {
                //双击由DoubleClick事件响应
            }
            else
            {
                Win32.MoveWindow(this);
            }
            PreClickTime = CurrClick;
        }

        /// <summary>
        /// Double-clicking the header toggles the form between maximized and normal.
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
        /// Puts all seven navigation buttons back to their plain images and redoes the bar's layout
        /// once.
        /// </summary>
        private void ResetImages() {
            
            Btn_Xy.Image = Resources.首页2;
            Btn_Xxfpgl.Image = Resources.销项发票管理;
            Btn_FPLY.Image = Resources.发票领用;
            Btn_Jxfpgl.Image = Resources.进项发票管理;
            Btn_Fpcy.Image = Resources.发票查验;
            Btn_FPYJ.Image = Resources.发票验旧;
            Btn_FWZX.Image= Resources.fpzx;
            Item_Nav.RecalcLayout();
        }

        private void Btn_Xy_Click(object sender, EventArgs e)
        {
            // Reads Config.AYPURL at click time, so a host rewrite made by a later form applies
            // here too.
            string url = Config.AYPURL + "ticket/index";
            this.Browser.LoadUrl(url);
            ResetImages();
            Btn_Xy.Image = Resources.首页11;
            Item_Nav.RecalcLayout();
            App.CsptLog("风险扫描", "点击首页");
        }

        /// <summary>
        /// Loads the zjy page with every button left plain.
        /// </summary>
        private void Btn_Zzssb_Click(object sender, EventArgs e)
        {
            string url = Config.AYPURL + "ticket/zjy?type=1";
            this.Browser.LoadUrl(url);
            ResetImages();
            Item_Nav.RecalcLayout();
            App.CsptLog("艾易票", "点击发票票种核定");
        }

        private void Btn_Xfssb_Click(object sender, EventArgs e)
        {
            // Runs loc.StartDzsb in the main window's browser with the escaped Nsrsbh and a fixed
            // path; this form's page stays as it is.
            App.Main.Browser.ExecuteJavascript(string.Format("loc.StartDzsb('{0}','{1}')", JsString(Nsrsbh), "wsbs/fp/taxApplication/view_fply.do?rsv_idx=FU014"));
        }

        private void Btn_Qysdssb_Click(object sender, EventArgs e)
        {
            // Loads the dzsjayp page with every button left plain.
            string url = Config.AYPURL + "ticket/dzsjayp";
            this.Browser.LoadUrl(url);
            ResetImages();
            Item_Nav.RecalcLayout();
            App.CsptLog("艾易票", "点击发票管理");
        }

        private void Btn_Qtbbsb_Click(object sender, EventArgs e)
        {
            // Same as Btn_Xfssb_Click, with a different fixed path.
            App.Main.Browser.ExecuteJavascript(string.Format("loc.StartDzsb('{0}','{1}')", JsString(Nsrsbh), "wsbs/fp/taxApplication/view_fpyj.do?rsv_idx=FU013"));
        }

        private void Btn_Cwbbbs_Click(object sender, EventArgs e)
        {
            // Loads the fpzxs page and highlights Btn_FWZX.
            string url = Config.AYPURL + "ticket/fpzxs";
            this.Browser.LoadUrl(url);
            ResetImages();
            Btn_FWZX.Image= Resources.fpzx1;
            Item_Nav.RecalcLayout();
            App.CsptLog("艾易票", "点击服务咨询");
        }

        private void Pic_Change_Click(object sender, EventArgs e)
        {
            // Opens the dzsblogin.html dialog at 550×500 with no header. On success, Cef_Success
            // replaces the session and reloads; the dialog result itself is ignored.
            var url = App.BuildServerUrl("dzsblogin.html");
            Dictionary<string, string> opt = new Dictionary<string, string>
            {
                {"isShowHeader","false"},
                {"isFiexd","true"},
                {"width","550"},
                {"height","500"},
                {"title","切换用户"}
            };
            var frm = new Frm_Login(url, opt, this.Browser);
            frm.Success += Cef_Success;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Gsdjxh goes into the page URL as djxh; Dsdjxh and the two zzhbz flags come only from
        /// Cef_Success, and a "Y" in either flag blocks buttonItem1_Click.
        /// </summary>
        public String Gsdjxh = "";
        public String Dsdjxh = "";
        public String Ver = "";
        public String Gszzhbz = "";
        public String Dszzhbz = "";

        /// <summary>
        /// Sent to the page as fwdqr.
        /// </summary>
        public string Dqr { get; set; }
        public String XFURL = "";

        /// <summary>
        /// Every one of the ten keys must be present; a missing one throws before the reload,
        /// leaving the fields assigned before it updated.
        /// </summary>
        private void Cef_Success(Dictionary<string, string> loginInfo)
        {
            this.Nsrsbh = loginInfo["snsrsbh"].ToString();
            this.BelbelixToken = loginInfo["stoken"].ToString();
            this.UID = loginInfo["uid"].ToString();
            this.Nsrmc = loginInfo["nsrmc"].ToString();
            this.Gsdjxh = loginInfo["gsdjxh"].ToString();
            this.Dsdjxh = loginInfo["dsdjxh"].ToString();
            this.Ver = loginInfo["ver"].ToString();
            this.Gszzhbz = loginInfo["gszzhbz"].ToString();
            this.Dszzhbz = loginInfo["dszzhbz"].ToString();
            this.Dqr = loginInfo["dqr"].ToString();
            Frm_ZnsbLoc_Load(null, null);
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // A Ver other than "professional" or "supreme" gets a 600×372 message dialog;
            // otherwise a "Y" in either zzhbz flag is refused, and only what is left starts
            // loc.StartFxsm in the parent browser.
            if (this.Ver != "professional" && this.Ver != "supreme")
            {
                var url = App.BuildServerUrl("msg.html");
                Dictionary<string, string> opt = new Dictionary<string, string>
                {
                    {"isShowHeader","false"},
                    {"isFiexd","true"},
                    {"width","600"},
                    {"height","372"},
                    {"title","提示"}
                };
                Frm_CefBrowser view = new Frm_CefBrowser(url, opt, Browser);
                view.ShowDialog();
            }
            else if (this.Dszzhbz == "Y" || this.Gszzhbz == "Y")
            {
                Msg.Info("子账号不支持该功能， 请使用主账号登录！");
            }
            else
            {
                Browser.ParentBrowser.ExeJs(string.Format("loc.StartFxsm('{0}','{1}','{2}')", JsString(UID), JsString(this.Nsrsbh), JsString(this.Ver)));
                App.CsptLog("艾易税", "小艾卫士");
            }
        }

        /// <summary>
        /// Hovering turns the control teal; leaving it makes the background transparent again.
        /// </summary>
        private void Pic_Change_MouseEnter(object sender, EventArgs e)
        {
            (sender as Control).BackColor = Color.Teal;
        }

        private void Pic_Change_MouseLeave(object sender, EventArgs e)
        {
            (sender as Control).BackColor = Color.Transparent;
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void btn_change_Click(object sender, EventArgs e)
        {
            // Same as Pic_Change_Click, but with the ayplogin.html page in a 650×500 dialog.
            var url = App.BuildServerUrl("ayplogin.html");
            Dictionary<string, string> opt = new Dictionary<string, string>
            {
                {"isShowHeader","false"},
                {"isFiexd","true"},
                {"width","650"},
                {"height","500"},
                {"title","切换用户"}
            };
            var frm = new Frm_Login(url, opt, this.Browser);
            frm.Success += Cef_Success;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Opens the support contact for this app through App.openKfQQ.
            App.openKfQQ(App.KFQQ.AYP);
        }

        private void Pan_Body_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem1_Click_1(object sender, EventArgs e)
        {
            // Same address as the xf handler, using the current Nsrsbh.
            var url = XFURL + "?nsrsbh=" + Nsrsbh;
            App.Main.OpenCwsUrl(url);
        }

        /// <summary>
        /// Sends two GET requests in order, init and then menu, on a worker thread started with the
        /// delegate's BeginInvoke. Responses are ignored and failures are only logged.
        /// </summary>
        private void RequestChangeMenu(string menu) {
            var ut = new Action<string>((id) =>
            {
                try
                {
                    Dictionary<string, string> headers = null;
                    var http = App.CreateHttp();
                    http.Get(AYPBaseURL + string.Format("init?nsrsbh={0}&version={1}", Nsrsbh, Ver), headers);
                    http.Get(AYPBaseURL + string.Format("menu?nsrsbh={0}&menuid={1}", Nsrsbh, id), headers);
                }
                catch (Exception ex)
                {
                    Log.Write(ex);
                }
            });
            ut.BeginInvoke(menu, null, null);
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            // Loads the xxfp page and highlights Btn_Xxfpgl.
            string url = Config.AYPURL + "ticket/xxfp";
            this.Browser.LoadUrl(url);
            ResetImages();
            Btn_Xxfpgl.Image = Resources.销项发票管理1;
            Item_Nav.RecalcLayout();
            App.CsptLog("艾易票", "销项发票管理");
        }

        private void Btn_Jxfpgl_Click(object sender, EventArgs e)
        {
            // Loads the jxfp page and highlights Btn_Jxfpgl.
            string url = Config.AYPURL + "ticket/jxfp";
            this.Browser.LoadUrl(url);
            ResetImages();
            Btn_Jxfpgl.Image = Resources.进项发票管理1;
            Item_Nav.RecalcLayout();
            App.CsptLog("艾易票", "销项发票管理");
        }

        private void Btn_Fpcy_Click(object sender, EventArgs e)
        {
            // Runs loc.StartDzsb in the main window's browser with the invoice-agent path.
            App.Main.Browser.ExecuteJavascript(string.Format("loc.StartDzsb('{0}','{1}')", JsString(Nsrsbh), "wsbs/fp/taxApplication/view_invoiceAgent.do?rsv_idx=FU015"));
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a fixed product page in the main window; errors are logged.
                App.Main.OpenCwsUrl("https://www.vendor.example/products/2c7564f835ce4583a632cb09652023f2.html");
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a fixed help list in the main window; errors are logged.
                App.Main.OpenCwsUrl("https://bb.vendor.example/help/knowledge/list.html?categoryCode=888888owss4i");
            }
            catch (Exception ex) {
                Log.Write(ex);
            }
        }
    }
}
