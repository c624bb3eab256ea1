/*
 * Hosts an embedded Chromium browser in the body panel and exposes a "znsb" JavaScript object, so
 * the loaded page can store and query per-taxpayer JSON records, run logins through the SOA
 * client, and open import dialogs and child report windows. Records are kept in a DataTable shared
 * through Vars under "znsbData". The nsrsbh column is the lookup key, and the data column holds
 * each record's serialized JSON. On Load the form packs its credential properties into an
 * extension object, registers tokens with App and loads the start URL; a successful user switch
 * through Frm_Login overwrites those properties and runs Load again. The header buttons call the
 * page's getView function, swap images to mark the selected view and log the click, and To lets a
 * caller pick one of those views to open once the dzsb page has finished loading.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using DevComponents.DotNetBar.Metro;
using ALLETRO.Controls;
using ALLETRO.Domain;
using DevComponents.DotNetBar;

using System.Data.SQLite;
namespace ALLETRO.Znsb
{
    public partial class Frm_Znsb_Loc : MetroAppForm
    {
        /// <summary>
        /// Start page; the constructor fills it with the default login page when the caller passes
        /// null or empty.
        /// </summary>
        public string Url;
        /// <summary>
        /// Browser docked in Pan_Body; the JS bridge functions are registered on its GlobalObject,
        /// and the nav buttons and callbacks drive it through ExecuteJavascript.
        /// </summary>
        public CefBrowser Browser;
        /// <summary>
        /// Glass overlay form; OnVisibleChanged creates it at most once, and only on XP.
        /// </summary>
        private SOLMEREN.Tools.Frm_Glass skin = null;
        /// <summary>
        /// Same DataTable instance as Vars "znsbData", so every reader of that entry sees the rows
        /// added, updated or removed here.
        /// </summary>
        public System.Data.DataTable znsbData;
        /// <summary>
        /// One-shot navigation target read by LoadHandler_OnLoadEnd; it honours "zzs", "cwbb",
        /// "sbxxgl" and "qt", and is cleared once the dzsb page has loaded.
        /// </summary>
        public string To
        {
            get; set;
        }
       
        /// <summary>
        /// Set by the page through setNsrxx or by Cef_Success; Load sends it in the extension
        /// object and also registers it as a token key.
        /// </summary>
        public string Nsrsbh
        {
            get;
            set;
        }
        /// <summary>
        /// Login token from setNsrxx or Cef_Success; Load passes it to both App.SetToken calls and
        /// to the extension object.
        /// </summary>
        public string BelbelixToken
        {
            get;
            set;
        }

        /// <summary>
        /// Sent in the extension object and handed to each Frm_Znsb_Tb window opened through
        /// openTb.
        /// </summary>
        public string UID
        {
            get;
            set;
        }
        /// <summary>
        /// Name of the JS function that receives import results; importCWBB and importJY both
        /// overwrite it, so the latest call decides which function Frm_WriteExcelData and the
        /// importJY callback use. An empty argument falls back to "importCallBack".
        /// </summary>
        public string ImportCWBBCallBack = "";
        /// <summary>
        /// Import dialog currently open; Frm_WriteExcelData closes it if it is not yet disposed.
        /// </summary>
        milera.CWBBImport.FrmImport frm = null;
        /// <summary>
        /// These five strings and the properties above make up the extension object in Load; Ver
        /// chooses the version picture and gates buttonItem1_Click, where a Gszzhbz or Dszzhbz of
        /// "Y" blocks that feature.
        /// </summary>
        public string Gsdjxh = "";
        public string Dsdjxh = "";
        public string Ver = "";
        public string Gszzhbz = "";
        public string Dszzhbz = "";
      
        /// <summary>
        /// InitializeComponent has to run before Pan_Body is used, and the browser must exist
        /// before AddFunction registers functions on its GlobalObject.
        /// </summary>
        public Frm_Znsb_Loc(string url)
        {
            Url = string.IsNullOrEmpty(url) ? Config.AYSURL + "smart-accept/wssb/common/login.html" : url;
            InitializeComponent();
            Browser = new CefBrowser(this);
            Browser.Dock = DockStyle.Fill;
            Pan_Body.Controls.Add(Browser);
            var loc = Browser.GlobalObject["loc"] as Chromium.WebBrowser.JSObject;
            SetSkin();
            IniDataTable();
            AddFunction();

            // One-shot WinForms timer: 400 ms after construction it maximizes the form and then
            // stops itself, so it fires once.
            System.Windows.Forms.Timer time = new System.Windows.Forms.Timer();
            time.Interval = 400;
            time.Tick += (a, b) => {
                WindowState = FormWindowState.Maximized;
                time.Stop();
            }; 
            time.Start();
        }

        /// <summary>
        /// Applies the app skin to the form, the header and the footer panels.
        /// </summary>
        public void SetSkin()
        {
            App.ApplySkin(this, Pan_Header, Pan_Footer, null);
        }
        /// <summary>
        /// On XP, the first time the form becomes visible it creates the glass overlay and shows it
        /// owned by this form; later shows reuse it. The base handler runs in both branches.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible && Vars.IsXP)
            {
                if (!DesignMode && skin == null)
                {
                    skin = new SOLMEREN.Tools.Frm_Glass(this);
                    skin.Show(this);
                }
                base.OnVisibleChanged(e);
            }
            else
                base.OnVisibleChanged(e);
        }
        /// <summary>
        /// 初始化本地化数据存储区
        /// </summary>
        public void IniDataTable()
        {
            // Reuses the table already stored in Vars, or creates and stores a new one. The rows
            // are then cleared in either case, so each new form starts with an empty store, and
            // the shared instance is emptied for every holder.
            System.Data.DataTable dt = Vars.Get<System.Data.DataTable>("znsbData");
            if (null == dt)
            {
                dt = BuildDataTable();
                Vars.Set<System.Data.DataTable>("znsbData", dt);
            }
            dt.Rows.Clear();
            znsbData = dt;
        }
         
        /// <summary>
        /// 构建存储区表
        /// </summary>
        /// <returns></returns>
        System.Data.DataTable BuildDataTable()
        {
            // Two string columns: the lookup key and the full record as JSON text.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("nsrsbh", typeof(string));
            dt.Columns.Add("data", typeof(string));
            return dt;
        }

        /// <summary>
        /// 添加js交互函数
        /// </summary>
        public void AddFunction()
        {
            // Each handler below is bound to a function on the page-side "znsb" object. Handlers
            // that touch controls or open windows queue that work through UIHelper or BeginInvoke
            // instead of doing it inline.
            var zsb = Browser.GlobalObject.AddObject("znsb");
            zsb.AddFunction("addAll").Execute += ZnsbLoc_addAll;
            zsb.AddFunction("getAll").Execute += Frm_ZnsbLoc_getAll;
            zsb.AddFunction("update").Execute += ZnsbLoc_update;
            zsb.AddFunction("delete").Execute += ZnsbLoc_delete;
            zsb.AddFunction("add").Execute += ZnsbLoc_add;
            zsb.AddFunction("get").Execute += ZnsbLoc_get;
            zsb.AddFunction("loginBelbelix").Execute += Frm_ZnsbLoc_Belbelix;
            zsb.AddFunction("loginBelbelixZzh").Execute += Frm_ZnsbLoc_Tdpszzh;
            zsb.AddFunction("getBindNsr").Execute += Frm_ZnsbLoc_getBindNsr;
            
            zsb.AddFunction("importCWBB").Execute += Frm_ZnsbLoc_ImprtCWBB;
            zsb.AddFunction("xf").Execute += Frm_ZnsbLoc_XF;
            zsb.AddFunction("importJY").Execute += Frm_ZnsbLoc_importJY;
            zsb.AddFunction("openTb").Execute += Frm_ZnsbLoc_openTb;
            zsb.AddFunction("openYbjc").Execute += Frm_ZnsbLoc_openYbjc;
            zsb.AddFunction("setNsrxx").Execute += Frm_Znsb_Loc_Execute;
            zsb.AddFunction("showBuyMsg").Execute += Frm_Znsb_Loc_Execute1;
            zsb.AddFunction("setCurrNsrxx").Execute += Frm_Znsb_setCurrNsrxx;
            

        }
        /// <summary>
        /// showBuyMsg: always returns the string "true" to the page and does nothing else.
        /// </summary>
        void Frm_Znsb_Loc_Execute1(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                e.SetReturnValue(Chromium.Remote.CfrV8Value.CreateString("true"));
              
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }

        }

        /// <summary>
        /// setNsrxx: argument 0 is a JSON object whose version, y_NSRSBH, logintoken and djxh
        /// values become Ver, Nsrsbh, BelbelixToken and Gsdjxh in that order. An exception on a
        /// later key leaves the earlier fields already updated. SetPicVes then refreshes the
        /// version picture.
        /// </summary>
        void Frm_Znsb_Loc_Execute(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var gsxx = SOLMEREN.Tools.JSON.Parse<Newtonsoft.Json.JavaScriptObject>(App.GetCefArg(e, 0));
                Ver = gsxx["version"].ToString();
                Nsrsbh = gsxx["y_NSRSBH"].ToString();
                BelbelixToken = gsxx["logintoken"].ToString();
                Gsdjxh = gsxx["djxh"].ToString();
                
                SetPicVes();

            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// setCurrNsrxx: the arguments are nsrsbh, name and credit code. It stores a small
        /// {"name","nsrsbh"} JSON string in Vars "qyname" and shows all three values in the footer.
        /// An empty credit code is shown as the placeholder literal "无".
        /// </summary>
        void Frm_Znsb_setCurrNsrxx(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var nsrsbh = App.GetCefArg(e, 0);
                var nsrmc = App.GetCefArg(e, 1);
                var xydm = App.GetCefArg(e, 2);
                Vars.Set<string>("qyname", string.Format("{{\"name\":\"{0}\",\"nsrsbh\":\"{1}\"}}", nsrmc, nsrsbh));

                var info = string.Format("社会信用代码：{0}     纳税人识别号：{1}     纳税人名称：{2}", 
                    string.IsNullOrEmpty(xydm) ? "无" : xydm, nsrsbh, nsrmc);
                UIHelper.SafeBeginInvoke(this, (state) =>
                {
                    Pan_Footer.Text = info;
                }, info);
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// openYbjc: the arguments are the URL and the title, and an empty title falls back to
        /// "报表". The modal Frm_Znsb_YBJC is opened through SafeBeginInvoke. The inner try logs its
        /// own errors because the outer try has already returned by the time the queued work runs.
        /// </summary>
        void Frm_ZnsbLoc_openYbjc(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {try
            {
                var url = App.GetCefArg(e, 0);
                var title = App.GetCefArg(e, 1);
                UIHelper.SafeBeginInvoke(this, () =>
                {
                    try
                    { 
                        new Frm_Znsb_YBJC(url, Browser, string.IsNullOrEmpty(title) ? "报表" : title).ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        SOLMEREN.Tools.Log.Write(ex);
                    }
                });
              
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }


        /// <summary>
        /// openTb: the same URL and title handling as openYbjc, except the child Frm_Znsb_Tb gets
        /// UID, and this form is sent to the back before the modal dialog opens.
        /// </summary>
        void Frm_ZnsbLoc_openTb(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var url = App.GetCefArg(e, 0);
                var title = App.GetCefArg(e, 1);
                 UIHelper.SafeBeginInvoke(this, () =>
                 { 
                     try
                     {
                         var f = new Frm_Znsb_Tb(url, Browser, string.IsNullOrEmpty(title) ? "报表" : title);
                         f.UID = UID;
                         this.SendToBack();
                         f.ShowDialog();
                       
                     }catch(Exception ex)
                     {
                         SOLMEREN.Tools.Log.Write(ex);
                     }
                  
                 });
                
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }
        /// <summary>
        /// importJY: the arguments are nsrsbh, credit code, start time, end time, name and callback
        /// name. On the UI thread ImportXSMX.GetData fills errorMsg by ref. The callback is then
        /// called as callback('report','errorMsg'), with both values passed through JsEscape so
        /// they stay inside the single-quoted literals.
        /// </summary>
        void Frm_ZnsbLoc_importJY(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var nsrsbh = App.GetCefArg(e, 0);
                var shxydm = App.GetCefArg(e, 1);
                var time_beg = App.GetCefArg(e, 2);
                var time_end = App.GetCefArg(e, 3);
                var name = App.GetCefArg(e, 4);
                ImportCWBBCallBack = App.GetCefArg(e, 5);
                ImportCWBBCallBack = string.IsNullOrEmpty(ImportCWBBCallBack) ? "importCallBack" : ImportCWBBCallBack;
                string errorMsg = "";
                UIHelper.SafeBeginInvoke(this, () =>
                {
                    try
                    {
                        var report = milera.CWBBImport.ImportXSMX.GetData(nsrsbh, shxydm, time_beg, time_end, name, ref errorMsg);
                        Browser.ExecuteJavascript(string.Format("{0}('{1}','{2}')", ImportCWBBCallBack, JsEscape(Convert.ToString(report)), JsEscape(errorMsg)));
                    }
                    catch(Exception ex)
                    {
                        SOLMEREN.Tools.Log.Write(ex);
                    }
                });
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }
        
        /// <summary>
        /// xf: puts the page's nsrsbh into the query string of a UC URL built by App.BuildUcUrl,
        /// then asks App.Main to open it on the UI thread.
        /// </summary>
        void Frm_ZnsbLoc_XF(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var nsrsbh = App.GetCefArg(e, 0);
                var url = App.BuildUcUrl(string.Format("ays/4b3c11e80df94436809332bf5fbb6331?nsrsbh={0}", nsrsbh));
                UIHelper.SafeBeginInvoke<string>(this, (u) =>
                {
                    App.Main.OpenCwsUrl(u, "true", "");
                }, url);

            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// 导入财务报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Frm_ZnsbLoc_ImprtCWBB(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            // importCWBB: argument 0 is the import mode passed to FrmImport and argument 1 is the
            // callback name. The dialog is shown modally through BeginInvoke, so this handler
            // returns before the import ends, and the result comes back through the WriteExcelData
            // event. Unlike the other handlers, this catch does not log.
            try
            {
                var mode = App.GetCefArg(e, 0);
                this.ImportCWBBCallBack = App.GetCefArg(e, 1);
                ImportCWBBCallBack = string.IsNullOrEmpty(ImportCWBBCallBack) ? "importCallBack" : ImportCWBBCallBack;
                Action<string> a = (s) =>
                {
                    frm = new milera.CWBBImport.FrmImport(s);
                    frm.WriteExcelData += new milera.CWBBImport.WriteData(Frm_WriteExcelData);
                    frm.ShowDialog();
                };
                this.BeginInvoke(a, mode);
            }
            catch { }
        }


        /// <summary>
        /// 导入财务报表 回调函数
        /// </summary>
        /// <param name="reportName"></param>
        /// <param name="excelData"></param>
        void Frm_WriteExcelData(string reportName, string excelData)
        {
            // Closes the import dialog if it is still open, then calls the saved callback with the
            // excel data first and the report name second, both escaped.
            if (frm != null && !frm.IsDisposed)
            {
                frm.Close();
            }
            Browser.ExecuteJavascript(string.Format("{0}('{1}','{2}')", 
                ImportCWBBCallBack,
                JsEscape(excelData), JsEscape(reportName)));
        }

        private static string JsEscape(string s)
        {
            if (string.IsNullOrEmpty(s)) return s;
            var sb = new System.Text.StringBuilder(s.Length);
            foreach (char c in s)
            {
                if (c == '\\' || c == '\'' || c == '"' || c < 0x20 || c == '<' || c == '>' || c == '\u2028' || c == '\u2029')
                    sb.AppendFormat("\\u{0:x4}", (int)c);
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }


        /// <summary>
        /// 获取所有纳税人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Frm_ZnsbLoc_getAll(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            // getAll: joins the data cells into JSON array text without parsing them, so each cell
            // must already hold valid JSON. An empty table gives "[]", and two rows {"a":1} and
            // {"b":2} give [{"a":1},{"b":2}].
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder("[");
                for (int i = 0; i < znsbData.Rows.Count; i++)
                {
                    var r = znsbData.Rows[i];
                    sb.Append(r["data"]);
                    if (i != znsbData.Rows.Count - 1)
                    {
                        sb.Append(",");
                    }
                }
                sb.Append("]");
                e.SetReturnValue(Chromium.Remote.CfrV8Value.CreateString(sb.ToString()));
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }

        }

        /// <summary>
        /// 获取绑定信息
        /// </summary>
        /// <returns></returns>
        void Frm_ZnsbLoc_getBindNsr(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            // getBindNsr: outside the "hdcs" run-type it reads App's stored "bind-dzsb" entry
            // under the server host, and returns only its serialized "list" member, or an empty
            // string if there is none. In "hdcs" it returns the text of binds.conf from the
            // startup folder, or an empty string when that file does not exist.
            try
            {
                string json="";
                //单机版不再获取列表
                if (Vars.Get<string>("run-type")!="hdcs")
                {
                    // The store key is only the DNS host of Config.SERVERURL; the scheme, port and
                    // path are dropped.
                    var ooo = new Uri(Config.SERVERURL);
                    var key = ooo.DnsSafeHost;
                    json = App.Get(key, "bind-dzsb", "");
                    Newtonsoft.Json.JavaScriptObject dqbndata = SOLMEREN.Tools.JSON.Parse<Newtonsoft.Json.JavaScriptObject>(json);
                    string m = "";
                    if (dqbndata != null && dqbndata["list"] != null)
                    {
                        m = Newtonsoft.Json.JavaScriptConvert.SerializeObject(dqbndata["list"]);
                    }
                    e.SetReturnValue(Chromium.Remote.CfrV8Value.CreateString(m));
                }
                else
                {
                    if (string.IsNullOrEmpty(json))
                    {
                        string p = System.IO.Path.Combine(Application.StartupPath, "binds.conf");
                        if (System.IO.File.Exists(p))//存在
                        {
                            json = System.IO.File.ReadAllText(p);
                        }
                    }
                    e.SetReturnValue(Chromium.Remote.CfrV8Value.CreateString(json));
                }
                
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }

        }

        /// <summary>
        /// 登录TDPS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Frm_ZnsbLoc_Belbelix(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            // loginBelbelix: the arguments are nsrsbh and the password field. The page receives
            // the "data" member of the SOA response as JSON, or "{}" when that member is missing
            // or the call throws.
            try
            {
                var nsrsbh = App.GetCefArg(e, 0);
                var mw = App.GetCefArg(e, 1);
                var b = SOLMEREN.Tools.SOAClient.GetInstance(Vars.UserToken);
                Newtonsoft.Json.JavaScriptObject ss = b.LoginBelbelix(nsrsbh, mw, "");
                if (ss.ContainsKey("data")) 
                {                 
                    e.SetReturnValue(Chromium.Remote.CfrV8Value.CreateString(SOLMEREN.Tools.JSON.ToJSON(ss["data"])));
                }
                else
                {
                    e.SetReturnValue(Chromium.Remote.CfrV8Value.CreateString("{}"));
                }
            }
            catch (Exception ex)
            {
                e.SetReturnValue(Chromium.Remote.CfrV8Value.CreateString("{}"));
                SOLMEREN.Tools.Log.Write(ex);
            }
        }


        /// <summary>
        /// 登录TDPS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Frm_ZnsbLoc_Tdpszzh(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            // loginBelbelixZzh: returns the whole SOA response as JSON; on an exception it only
            // logs and sets no return value.
            try
            { 
                var nsrsbh = App.GetCefArg(e, 0);
                var mw = App.GetCefArg(e, 1);
                var b = SOLMEREN.Tools.SOAClient.GetInstance(Vars.UserToken);
                Newtonsoft.Json.JavaScriptObject data = b.LoginBelbelixZzh(nsrsbh, mw);
                e.SetReturnValue(Chromium.Remote.CfrV8Value.CreateString(SOLMEREN.Tools.JSON.ToJSON(data)));

            }
            catch (Exception ex)
            { 
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// 获取一条纳税人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ZnsbLoc_get(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            // get: a linear scan that returns the data of the first row whose key matches; when
            // nothing matches, no return value is set.
            try
            {
                var nsrsbh = App.GetCefArg(e, 0);
                for (int i = 0; i < znsbData.Rows.Count; i++)
                {
                    var r = znsbData.Rows[i];
                    if (r["nsrsbh"].ToString() == nsrsbh)
                    {
                        e.SetReturnValue(Chromium.Remote.CfrV8Value.CreateString(r["data"].ToString()));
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
        /// 批量添加账号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ZnsbLoc_addAll(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            // addAll: the rows are cleared before parsing, so a bad argument leaves the table
            // empty. If an element is not a JSON object, the loop stops at that point and the rows
            // added before it remain. Duplicate keys are stored as separate rows, and get, update
            // and delete act only on the first one.
            try
            {
                znsbData.Rows.Clear();
                var jd = SOLMEREN.Tools.JSON.Parse<Newtonsoft.Json.JavaScriptArray>(e.Arguments[0].StringValue);

                if (jd != null)
                {
                    for (int i = 0; i < jd.Count; i++)
                    {
                        var nsrs = jd[i] as Newtonsoft.Json.JavaScriptObject;
                        znsbData.Rows.Add(new object[] {
                            nsrs["nsrsbh"],
                            Newtonsoft.Json.JavaScriptConvert.SerializeObject(nsrs)
                        }
                        );
                    }
                }

            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// Like the indexer, but returns null instead of reading a key that is not there.
        /// </summary>
        public object GetData(Newtonsoft.Json.JavaScriptObject j, string name)
        {if (j.ContainsKey(name))
            {
                return j[name];
            }
            else return null;
        }


        /// <summary>
        /// 修改纳税人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ZnsbLoc_update(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            // update: replaces the key and the JSON of the first row whose key matches the parsed
            // object's nsrsbh. When no row matches nothing is added, unlike add.
            try
            {
                var jd = SOLMEREN.Tools.JSON.Parse<Newtonsoft.Json.JavaScriptObject>(App.GetCefArg( e,0));
                for (int i = 0; i < znsbData.Rows.Count; i++)
                {
                    var r = znsbData.Rows[i];
                    if (r["nsrsbh"].ToString()  == jd["nsrsbh"].ToString())
                    {
                        znsbData.Rows[i].ItemArray = new object[] {
                                    jd["nsrsbh"],
                                    Newtonsoft.Json.JavaScriptConvert.SerializeObject(jd)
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
        /// 删除纳税人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ZnsbLoc_delete(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            // delete: removes only the first matching row; the break stops the loop right after
            // RemoveAt, so shifted indices are never visited.
            try
            {
                var nsrsbh = App.GetCefArg(e, 0);
                for (int i = 0; i < znsbData.Rows.Count; i++)
                {
                    var r = znsbData.Rows[i];
                    if (r["nsrsbh"].ToString() == nsrsbh)
                    {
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

        /// <summary>
        /// 添加纳税人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ZnsbLoc_add(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            // add works as an upsert: it removes the first row with the same key, then appends the
            // new record, so a replaced record moves to the end of getAll's output. With rows A,
            // B, C, adding B gives A, C, B.
            try
            {
                var jd = SOLMEREN.Tools.JSON.Parse<Newtonsoft.Json.JavaScriptObject>(e.Arguments[0].StringValue);
                for (int i = 0; i < znsbData.Rows.Count; i++)
                {
                    var r = znsbData.Rows[i];
                    if (r["nsrsbh"].ToString()  == jd["nsrsbh"].ToString())
                    {
                        znsbData.Rows.RemoveAt(i);
                        break;
                    }
                }
                znsbData.Rows.Add(new object[] {
                            jd["nsrsbh"],
                            Newtonsoft.Json.JavaScriptConvert.SerializeObject(jd)
                        }
                        );
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// 根据版本让logo刷新
        /// </summary>
        void SetPicVes()
        { 
            // Only "professional" and "supreme" select the first picture; any other value,
            // including an empty one, selects the other.
            if (Ver == "professional" || Ver=="supreme")
            {
                pic_ver.Image = global::ALLETRO.Properties.Resources.专业版;
            }
            else
            {
                pic_ver.Image = global::ALLETRO.Properties.Resources.标准版;
            }
        }


        /// <summary>
        /// Registers two token entries with the same UID, type "2", token and current Unix-style
        /// time: one keyed by "Gsdjxh,Dsdjxh" and one by Nsrsbh. Outside "hdcs" the start URL goes
        /// through Safe.SelUrl together with the extension object and App.Time; in "hdcs" it loads
        /// as it is. It then marks the home button as selected.
        /// </summary>
        private void Frm_ZnsbLoc_Load(object sender, EventArgs e)
        {
                Newtonsoft.Json.JavaScriptObject ext = new Newtonsoft.Json.JavaScriptObject();
                ext["uid"] = UID;
                ext["nsrsbh"] = Nsrsbh;
                ext["token"] = BelbelixToken;
                ext["gsdjxh"] = Gsdjxh;
                ext["dsdjxh"] = Dsdjxh;
                ext["ver"] = Ver;
                ext["gszzhbz"] = Gszzhbz;
                ext["dszzhbz"] = Dszzhbz;
                App.SetToken(UID, "2", BelbelixToken, string.Format("{0},{1}", Gsdjxh, Dsdjxh), SOLMEREN.Tools.Funs.GetTime1970("").ToString());
                App.SetToken(UID, "2", BelbelixToken, Nsrsbh, SOLMEREN.Tools.Funs.GetTime1970("").ToString());
                if (Vars.Get<string>("run-type") != "hdcs")
                { 
                    Browser.LoadUrl(SOLMEREN.Tools.Safe.SelUrl(Url, ext, App.Time));
                }
                else
                { 
                    Browser.LoadUrl(Url);
                }
                Browser.LoadHandler.OnLoadEnd += new Chromium.Event.CfxOnLoadEndEventHandler(LoadHandler_OnLoadEnd);
            
            Application.DoEvents();

            
            
            SetPicVes();
            ResetImages();
            Btn_Xy.Image = global::ALLETRO.Properties.Resources.index2;
            Item_Nav.RecalcLayout();
        }

        /// <summary>
        /// Runs the Load sequence again with the current credential fields.
        /// </summary>
        public void ReLogin()
        {
            Frm_ZnsbLoc_Load(null, null);
        }
        
        /// <summary>
        /// Acts only when To is set and the loaded frame's URL contains the dzsb page path, so
        /// earlier pages such as the login page leave To in place. For example, with To set to
        /// "cwbb", the financial report view opens. After such a load To is cleared, even when its
        /// value matched none of the cases.
        /// </summary>
        void LoadHandler_OnLoadEnd(object sender, Chromium.Event.CfxOnLoadEndEventArgs e)
        {
            if (!string.IsNullOrEmpty(To))
            {
                if (e.Frame.Url.Contains("smart-accept/wssb/common/dzsb.html"))
                {
                    if (To == "zzs")
                    {
                        UIHelper.SafeInvoke(this, () =>
                        {
                            Btn_Zzssb_Click(null, null);
                        });
                    }
                    else if (To == "cwbb")
                    {
                        UIHelper.SafeInvoke(this, () =>
                        {
                            Btn_Cwbbbs_Click(null, null);
                        });
                    }
                    else if (To == "sbxxgl")
                    {
                        UIHelper.SafeInvoke(this, () =>
                        {
                            Btn_Yjsf_Click(null, null);
                        });
                    }
                    else if (To == "qt")
                    {
                        UIHelper.SafeInvoke(this, () =>
                        {
                            Btn_Qtbbsb_Click(null, null);
                        });
                    }

                    To = "";
                }
               
            }
        }

        /// <summary>
        /// 指令导航
        /// </summary>
        /// <param name="to">跳转页面</param>
        public void Go(string to)
        {
            // Maps the same codes as LoadHandler_OnLoadEnd to nav clicks at once, without waiting
            // for a page load; any other value, including null, opens the home view.
            if (to == "zzs")
            {
                UIHelper.SafeInvoke(this, () =>
                {
                    Btn_Zzssb_Click(null, null);
                });
            }
            else if (to == "cwbb")
            {
                UIHelper.SafeInvoke(this, () =>
                {
                    Btn_Cwbbbs_Click(null, null);
                });
            }
            else if (to == "sbxxgl")
            {
                UIHelper.SafeInvoke(this, () =>
                {
                    Btn_Yjsf_Click(null, null);
                });
            }
            else if (to == "qt")
            {
                UIHelper.SafeInvoke(this, () =>
                {
                    Btn_Qtbbsb_Click(null, null);
                });
            }
            else
            {
                UIHelper.SafeInvoke(this, () =>
                {
                    Btn_Xy_Click(null, null);
                });
            }
        }
        
        /// <summary>
        /// Starts at DateTime.MinValue, so the first press on the header always begins a window
        /// move.
        /// </summary>
        private DateTime PreClickTime;
        /// <summary>
        /// A press within 300 ms of the previous one skips MoveWindow, so the second press of a
        /// double-click can reach Pan_Header_DoubleClick. For example, with presses at 0 ms and 250
        /// ms, only the first press moves the window.
        /// </summary>
        private void Pan_Header_MouseDown(object sender, MouseEventArgs e)
        {
            DateTime ClickTime = DateTime.Now;
            if ((ClickTime - PreClickTime).TotalMilliseconds < 300)
            {
                 
            }
            else
            {
                SOLMEREN.Tools.Win32.MoveWindow(this);
            }
            PreClickTime = ClickTime;
        }

        /// <summary>
        /// Toggles between maximized and normal.
        /// </summary>
        private void Pan_Header_DoubleClick(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
                WindowState = FormWindowState.Normal;
            else WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Puts the normal image back on all nine nav buttons; each nav handler calls this and then
        /// sets its own hover image to mark the selection.
        /// </summary>
        private void ResetImages()
        {
            Btn_Xy.Image = global::ALLETRO.Properties.Resources.index1;
            Btn_Zzssb.Image = global::ALLETRO.Properties.Resources.zzssb1;
            Btn_Xfssb.Image = global::ALLETRO.Properties.Resources.xfssb1;
            Btn_Qysdssb.Image = global::ALLETRO.Properties.Resources.qysdssb1;
            Btn_Qtbbsb.Image = global::ALLETRO.Properties.Resources.qtbbsb1;
            Btn_Cwbbbs.Image = global::ALLETRO.Properties.Resources.cwbbbs1;
            Btn_Dsqygl.Image = global::ALLETRO.Properties.Resources.dsqygl1;
            Btn_Cxtj.Image = global::ALLETRO.Properties.Resources.统计查询1;
            Btn_xaws.Image = global::ALLETRO.Properties.Resources.小艾卫士;
        }
        /// <summary>
        /// Every nav handler follows the same order: load the view into the page's 'infodiv'
        /// through getView, reset the images, mark its own button, call RecalcLayout so the item
        /// panel redraws with the changed image, and log the click.
        /// </summary>
        private void Btn_Xy_Click(object sender, EventArgs e)
        {
            Browser.ExecuteJavascript("getView('home/index','infodiv')");
            ResetImages();
            Btn_Xy.Image = global::ALLETRO.Properties.Resources.index2;
            Item_Nav.RecalcLayout();
            App.CsptLog("艾易税", "点击首页", "");
        }

        private void Btn_Zzssb_Click(object sender, EventArgs e)
        {
            Browser.ExecuteJavascript("getView('zzs/init','infodiv')");
            ResetImages();
            Btn_Zzssb.Image = global::ALLETRO.Properties.Resources.zzssb2;
            Item_Nav.RecalcLayout();
            App.CsptLog("艾易税", "点击增值税申报", "");
        }

        private void Btn_Xfssb_Click(object sender, EventArgs e)
        {
            Browser.ExecuteJavascript("getView('xfs/init','infodiv')");
            ResetImages();
            Btn_Xfssb.Image = global::ALLETRO.Properties.Resources.xfssb2;
            Item_Nav.RecalcLayout();
            App.CsptLog("艾易税", "点击消费税申报", "");
        }

        private void Btn_Qysdssb_Click(object sender, EventArgs e)
        {
            Browser.ExecuteJavascript("getView('sds/init','infodiv')");
            ResetImages();
            Btn_Qysdssb.Image = global::ALLETRO.Properties.Resources.qysdssb2;
            Item_Nav.RecalcLayout();
            App.CsptLog("艾易税", "点击企业所得税申报", "");
        }

        private void Btn_Qtbbsb_Click(object sender, EventArgs e)
        {
            Browser.ExecuteJavascript("getView('qtl/init','infodiv')");
            ResetImages();
            Btn_Qtbbsb.Image = global::ALLETRO.Properties.Resources.qtbbsb2;
            Item_Nav.RecalcLayout();
            App.CsptLog("艾易税", "点击其他报表申报", "");
        }

        private void Btn_Cwbbbs_Click(object sender, EventArgs e)
        {
            Browser.ExecuteJavascript("getView('cwbb/init','infodiv')");
            ResetImages();
            Btn_Cwbbbs.Image = global::ALLETRO.Properties.Resources.cwbbbs2;
            Item_Nav.RecalcLayout();
            App.CsptLog("艾易税", "点击财务报表申报", "");
        }

        private void Btn_Dsqygl_Click(object sender, EventArgs e)
        {
            Browser.ExecuteJavascript("getView('dsqygl/init','infodiv')");
            
            ResetImages();
            Btn_Dsqygl.Image = global::ALLETRO.Properties.Resources.dsqygl2;
            Item_Nav.RecalcLayout();
            App.CsptLog("艾易税", "点击代税企业管理", "");
        }
        /// <summary>
        /// Tied to Btn_Cxtj in the designer, and reached by the "sbxxgl" code in Go and in
        /// LoadHandler_OnLoadEnd.
        /// </summary>
        private void Btn_Yjsf_Click(object sender, EventArgs e)
        {
            Browser.ExecuteJavascript("getView('cxtj/init','infodiv')");
            ResetImages();
            Btn_Cxtj.Image = global::ALLETRO.Properties.Resources.统计查询2;
            Item_Nav.RecalcLayout();
            App.CsptLog("艾易税", "查询统计局", "");
        }
       
        /// <summary>
        /// 切换用户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pic_Change_Click(object sender, EventArgs e)
        {

            // Opens the user-switch login page as a fixed 550x500 dialog with no header;
            // Cef_Success handles a successful switch.
            string url = App.BuildServerUrl("dzsblogin.html");
            var p = new Dictionary<string, string> {
                {"isShowHeader","false"},
                {"isFiexd","true"},
                {"width","550"},
                {"height","500"},
                {"title","切换用户"}
            };

            var f = new Frm_Login(url, p, Browser);
            f.Success += Cef_Success;

            if (f.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// 切换账号成功
        /// </summary>
        /// <param name="obj"></param>
        void Cef_Success(Dictionary<string, string> obj)
        {
            // Every key must be present, because the Dictionary indexer throws on a missing one;
            // fields assigned before it keep their new values, and Load does not run. On success
            // the whole Load sequence runs again with the new credentials.
            Nsrsbh = obj["snsrsbh"];
            BelbelixToken = obj["stoken"];
            UID = obj["uid"];
            Gsdjxh = obj["gsdjxh"];
            Dsdjxh = obj["dsdjxh"];
            Ver = obj["ver"];
            Gszzhbz = obj["gszzhbz"];
            Dszzhbz = obj["dszzhbz"];
            Frm_ZnsbLoc_Load(null, null);

        }

        
        /// <summary>
        /// 我要申报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
                // Any version other than professional or supreme gets a 600x372 message page. With
                // the right version, a sub-account flag of "Y" on either side shows an info box.
                // Otherwise the parent browser runs loc.StartFxsm with UID, Nsrsbh and Ver, and
                // the click is logged.
                if (Ver != "professional" && Ver!="supreme")
                {
                    string url = App.BuildServerUrl("msg.html");
                    var p = new Dictionary<string, string>
                {
                    {"isShowHeader","false"},
                    {"isFiexd","true"},
                    {"width","600"},
                    {"height","372"},
                    {"title","提示"}
                };

                    var f = new Frm_CefBrowser(url, p, Browser);
                    f.ShowDialog();
                }
                else if (Dszzhbz=="Y" || Gszzhbz=="Y")
                {
                    Msg.Info("子账号不支持该功能， 请使用主账号登录！");
                }
                else
                {
                    Browser.ParentBrowser.ExeJs( string.Format("loc.StartFxsm('{0}','{1}','{2}')",UID,Nsrsbh,Ver));
                    App.CsptLog("艾易税", "小艾卫士", "");
                }
        }

        private void Pic_Change_MouseEnter(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = Color.Teal;
        }

        private void Pic_Change_MouseLeave(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = Color.Transparent;
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Same dialog and success handling as Pic_Change_Click; the DialogResult is not used,
        /// because Cef_Success has already reloaded the form.
        /// </summary>
        private void btn_change_Click(object sender, EventArgs e)
        {
            string url = App.BuildServerUrl("dzsblogin.html");
            var p = new Dictionary<string, string> {
                {"isShowHeader","false"},
                {"isFiexd","true"},
                {"width","550"},
                {"height","500"},
                {"title","切换用户"}
            };

            var f = new Frm_Login(url, p, Browser);
            f.Success += Cef_Success;
            if (f.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            App.openKfQQ(App.KFQQ.AYS);
        }

        
    }
}
