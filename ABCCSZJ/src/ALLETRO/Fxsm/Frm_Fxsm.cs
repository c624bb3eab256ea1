/*
 * Embeds a Chromium browser that shows the risk-scan web pages and links them to native code. The
 * constructor works out the base address, creates the browser in Pan_Body, registers `loc.TabTo`
 * and a `znsb` object of page-callable functions, and Load then opens the start URL with an
 * RSA-encrypted login parameter built from Nsrsbh, BelbelixToken, UID and Ver. Header buttons load
 * pages under Config.FXSMURL and highlight their own icon, and Setpos does the same when the page
 * reports where it is. The znsb functions keep a per-taxpayer cache in znsbData, a DataTable
 * shared through Domain.Vars and keyed by its nsrsbh column.
 */
using SOLMEREN.Tools;
using Chromium.Remote;
using Chromium.Remote.Event;
using ALLETRO.Controls;
using ALLETRO.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevComponents.DotNetBar;

namespace ALLETRO.Fxsm
{
    public partial class Frm_Fxsm : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// Start address; Frm_ZnsbLoc_Load appends the encrypted `?p=` parameter to it on every
        /// load.
        /// </summary>
        public string Url;
        public CefBrowser Browser;
        /// <summary>
        /// Created at most once, the first time the form becomes visible while Domain.Vars.IsXP is
        /// set.
        /// </summary>
        SOLMEREN.Tools.Frm_Glass skin;

        /// <summary>
        /// Cache rows of (nsrsbh, data) where data is a JSON string; the same object is stored in
        /// Domain.Vars under "znsbData".
        /// </summary>
        public DataTable znsbData;
        public Frm_Fxsm(string url)
        {
            Config.FXSMURL = !string.IsNullOrEmpty(url) ? "http://" + new Uri(url).Authority + "/" : Config.FXSMURL;
            // Without a url, the start page is the index page under the base address just set.
            Url = string.IsNullOrEmpty(url) ? Config.FXSMURL + "WEBSM/riskscan/index.html" : url;

            // Must run before the next lines, because Pan_Body is created here.
            InitializeComponent();

            Browser = new CefBrowser(this);
            Browser.Dock = DockStyle.Fill;
            Pan_Body.Controls.Add(Browser);

            // Limits maximizing to the primary screen's working area, which excludes the taskbar.
            this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

            // The as-cast gives null if "loc" is missing or not a JSObject, and the AddFunction
            // call below then throws.
            var loc = Browser.GlobalObject["loc"] as Chromium.WebBrowser.JSObject;

            // The page calls loc.TabTo(pos) to report its current section; Frm_Fxsm_Execute
            // forwards the first argument to Setpos.
            Chromium.WebBrowser.JSObject fun = loc.AddFunction("TabTo");
            fun.Execute += Frm_Fxsm_Execute;

            // Used for deferred navigation: see LoadHandler_OnLoadEnd and the To property.
            Browser.LoadHandler.OnLoadEnd += LoadHandler_OnLoadEnd;

            // AddFunction comes last and needs Browser, which was created above.
            SetSkin();
            IniDataTable();
            AddFunction();
        }

        /// <summary>
        /// Deferred navigation: when To is set and any frame whose URL contains the index path
        /// finishes loading, Go(To) runs once and To is cleared. For example To = "smjl" makes Go
        /// call Btn_Smjl_Click, which loads list.html; since To is now empty, later index loads
        /// stay on the index page.
        /// </summary>
        private void LoadHandler_OnLoadEnd(object sender, Chromium.Event.CfxOnLoadEndEventArgs e)
        {
            if (!string.IsNullOrEmpty(To))
            {
                if (e.Frame.Url.Contains("WEBSM/riskscan/index.html"))
                {
                    this.Go(To);
                    To = "";
                }
            }
        }

        /// <summary>
        /// Section key for the next index-page load (keys as in Go); empty means no redirect.
        /// </summary>
        string to = "";

        public string To
        {
            get { return this.to; }
            set { this.to = value; }
        }


        public void SetSkin()
        {
            App.ApplySkin(this, Pan_Header, Pan_Footer, null);
        }

        public void ReLogin()
        {
            // This rebuilds the signed login url from the current Nsrsbh, BelbelixToken, UID and Ver
            // and reloads the page.
            Frm_ZnsbLoc_Load(null, null);
        }
        /// <summary>
        /// Runs Setpos on the form's thread through SafeBeginInvoke, so the handler returns to the
        /// page without waiting for the icon change.
        /// </summary>
        private void Frm_Fxsm_Execute(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var jsonArg = App.GetCefArg(e, 0);
                UIHelper.SafeBeginInvoke<string>(this, this.Setpos, jsonArg);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears every highlight, then sets the hover image on the button matching pos and calls
        /// RecalcLayout so the ItemPanel redraws with it. An unknown key such as "abc" leaves all
        /// six buttons in their normal image.
        /// </summary>
        private void Setpos(string pos)
        {
            ResetImages();
            switch (pos)
            {
                case "sy":
                    this.Btn_Xy.Image = ALLETRO.Properties.Resources.index2_fxsm_;
                    this.Item_Nav.RecalcLayout();
                    break;
                case "fxsm":
                    this.Btn_Fxsm.Image = ALLETRO.Properties.Resources.fxsm2;
                    this.Item_Nav.RecalcLayout();
                    break;
                case "fxqsfx":
                    this.Btn_Fxqsfx.Image = ALLETRO.Properties.Resources.fxqsfx2;
                    this.Item_Nav.RecalcLayout();
                    break;
                case "smjl":
                    this.Btn_Smjl.Image = ALLETRO.Properties.Resources.smjl2;
                    this.Item_Nav.RecalcLayout();
                    break;
                case "fxyj":
                    this.Btn_Fxyj.Image = ALLETRO.Properties.Resources.fxyj2;
                    this.Item_Nav.RecalcLayout();
                    break;
                case "kfzx":
                    this.Btn_Kfzx.Image = ALLETRO.Properties.Resources.kfzx2;
                    this.Item_Nav.RecalcLayout();
                    break;
            }
        }

        /// <summary>
        /// On XP the first visible change creates the Frm_Glass owned by this form; the skin null
        /// check keeps it to one instance, and base.OnVisibleChanged runs in both branches.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible && Domain.Vars.IsXP)
            {
                if (!this.DesignMode && skin == null)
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

        /// <summary>
        /// Reuses the DataTable already in Domain.Vars so every holder sees the same object,
        /// creating and storing one only if none exists. Rows are cleared each time, so building a
        /// new form also empties the cache for anyone else holding that table.
        /// </summary>
        public void IniDataTable()
        {
            var dt = Domain.Vars.Get<DataTable>("znsbData");
            if (dt == null)
            {
                dt = this.BuildDataTable();
                Domain.Vars.Set("znsbData", dt);
            }
            dt.Rows.Clear();
            this.znsbData = dt;
        }

        /// <summary>
        /// Taxpayer number; first field of the login parameter after the token, set by the caller
        /// or Cef_Success before the page loads.
        /// </summary>
        private string nsrsbh;
        public string Nsrsbh
        {
            get { return nsrsbh; }
            set { nsrsbh = value; }
        }

        private string token;
        public string BelbelixToken
        {
            get { return token; }
            set { token = value; }
        }

        /// <summary>
        /// Third piece of data for the login parameter, joined as "token,uid,nsrsbh,ver".
        /// </summary>
        private string uid;
        public string UID
        {
            get { return uid; }
            set { uid = value; }
        }

        /// <summary>
        /// Name of the page function that receives import results. Both importCWBB and importJY
        /// overwrite it, so when two imports are pending, the later name receives both results.
        /// </summary>
        public string ImportCWBBCallBack = "";

        /// <summary>
        /// The import dialog currently open; Frm_WriteExcelData closes it when data arrives.
        /// </summary>
        private milera.CWBBImport.FrmImport frm = null;

        /// <summary>
        /// Fourth field of the encrypted login parameter; updated by Cef_Success.
        /// </summary>
        public string Ver = "";

        /// <summary>
        /// Two string columns; the nsrsbh column is the key that get, update, delete and add search
        /// with a linear scan.
        /// </summary>
        private DataTable BuildDataTable()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("nsrsbh", typeof(System.String));
            dt.Columns.Add("data", typeof(System.String));

            return dt;
        }

        /// <summary>
        /// Exposes `window.znsb` to the page, with each named function bound to its handler below.
        /// For example znsb.get("X") returns the stored JSON for taxpayer X, and znsb.add(json)
        /// inserts or replaces one entry. Handlers that return data set it through
        /// e.SetReturnValue.
        /// </summary>
        public void AddFunction()
        {
            var znsb = Browser.GlobalObject.AddObject("znsb");
            var addAll = znsb.AddFunction("addAll");
            var getAll = znsb.AddFunction("getAll");
            var update = znsb.AddFunction("update");
            var del = znsb.AddFunction("delete");
            var add = znsb.AddFunction("add");
            var get = znsb.AddFunction("get");
            var belbelix = znsb.AddFunction("loginBelbelix");
            var getBindNsr = znsb.AddFunction("getBindNsr");
            var importCWBB = znsb.AddFunction("importCWBB");
            var xf = znsb.AddFunction("xf");
            var importJY = znsb.AddFunction("importJY");
            var openCwsUrl = znsb.AddFunction("OpenCwsUrl");
            var setCurrNsrxx = znsb.AddFunction("setCurrNsrxx");

            addAll.Execute += new CfrV8HandlerExecuteEventHandler(ZnsbLoc_addAll);
            getAll.Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_getAll);
            update.Execute += new CfrV8HandlerExecuteEventHandler(ZnsbLoc_update);
            del.Execute += new CfrV8HandlerExecuteEventHandler(ZnsbLoc_delete);
            add.Execute += new CfrV8HandlerExecuteEventHandler(ZnsbLoc_add);
            get.Execute += new CfrV8HandlerExecuteEventHandler(ZnsbLoc_get);
            belbelix.Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_Belbelix);
            getBindNsr.Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_getBindNsr);
            importCWBB.Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_ImprtCWBB);
            xf.Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_XF);
            importJY.Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_importJY);
            openCwsUrl.Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_OpenCwsUrl);
            setCurrNsrxx.Execute += new CfrV8HandlerExecuteEventHandler(this.Frm_Znsb_setCurrNsrxx);
        }

        /// <summary>
        /// Passes the page's URL to App.Main.OpenCwsUrl with "true" and "" on the form's thread.
        /// </summary>
        private void Frm_ZnsbLoc_OpenCwsUrl(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string url = App.GetCefArg(e, 0);
                UIHelper.SafeBeginInvoke(this, (InvokeCall<string>)((u) => { App.Main.OpenCwsUrl(u, "true", ""); }), url);
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Arguments are (nsrsbh, nsrmc, xydm); the footer shows all three, and an empty credit
        /// code shows as "无".
        /// </summary>
        private void Frm_Znsb_setCurrNsrxx(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string nsrsbh = App.GetCefArg(e, 0);
                string nsrmc = App.GetCefArg(e, 1);
                string xydm = App.GetCefArg(e, 2);

                var info = string.Format("社会信用代码：{0}     纳税人识别号：{1}     纳税人名称：{2}", string.IsNullOrEmpty(xydm) ? "无" : xydm, nsrsbh, nsrmc);
                UIHelper.SafeBeginInvoke(this, (state) =>
                {
                    this.Pan_Footer.Text = info;
                }, info);
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Arguments are (nsrsbh, shxydm, begin time, end time, name, callback name), with the
        /// callback defaulting to "importCallBack". The fetch runs inside the BeginInvoke on the
        /// form's thread. The result and error message are JavaScript-string-encoded and passed as
        /// two quoted arguments: callback "cb" with data `a'b` runs `cb('a\'b','')`.
        /// </summary>
        private void Frm_ZnsbLoc_importJY(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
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

                // Filled by ImportXSMX.GetData through ref and sent to the page as the second
                // callback argument.
                var errorMsg = "";

                UIHelper.SafeBeginInvoke(this, () =>
                {
                    try
                    {
                        var d = milera.CWBBImport.ImportXSMX.GetData(nsrsbh, shxydm, time_beg, time_end, name, ref errorMsg);
                        Browser.ExecuteJavascript(string.Format("{0}('{1}','{2}')", ImportCWBBCallBack, System.Web.HttpUtility.JavaScriptStringEncode(d), System.Web.HttpUtility.JavaScriptStringEncode(errorMsg)));
                    }
                    catch (Exception ex)
                    {
                        Log.Write(ex);
                    }
                });
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Opens a UC page whose query carries the first argument as nsrsbh, through
        /// App.Main.OpenCwsUrl on the form's thread.
        /// </summary>
        private void Frm_ZnsbLoc_XF(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var nsrsbh = App.GetCefArg(e, 0);

                var url = App.BuildUcUrl(string.Format("ays/YOUR_APP_ID?nsrsbh={0}", nsrsbh));

                UIHelper.SafeBeginInvoke(this, (InvokeCall<string>)((u) => { App.Main.OpenCwsUrl(u, "true", ""); }), url);
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// 报表导入回调函数名称ImportCWBBCallBack
        /// </summary>
        private void Frm_ZnsbLoc_ImprtCWBB(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // The first argument is the HTML handed to the import dialog; the optional second
                // is the callback name, defaulting to "importCallBack".
                string html = App.GetCefArg(e, 0);
                ImportCWBBCallBack = App.GetCefArg(e, 1);
                ImportCWBBCallBack = string.IsNullOrEmpty(ImportCWBBCallBack) ? "importCallBack" : ImportCWBBCallBack;

                Action<string> action = null;
                if (action == null)
                {
                    // The dialog is shown from a delegate queued with BeginInvoke, so the page
                    // call returns at once; ShowDialog then blocks that delegate until the dialog
                    // closes, and the result reaches the page later through Frm_WriteExcelData.
                    action = delegate (string importHtml)
                    {
                        this.frm = new milera.CWBBImport.FrmImport(importHtml);
                        this.frm.WriteExcelData += new milera.CWBBImport.WriteData(this.Frm_WriteExcelData);
                        this.frm.ShowDialog();
                    };
                }
                base.BeginInvoke(action, html);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raised by the import dialog. It closes the dialog if still open, then calls the saved
        /// callback with (excelData, reportName), in that order, both JavaScript-string-encoded.
        /// </summary>
        private void Frm_WriteExcelData(string reportName, string excelData)
        {
            if (this.frm != null && !this.frm.IsDisposed)
            {
                this.frm.Close();
            }
            this.Browser.ExecuteJavascript(string.Format("{0}('{1}','{2}')", this.ImportCWBBCallBack, System.Web.HttpUtility.JavaScriptStringEncode(excelData), System.Web.HttpUtility.JavaScriptStringEncode(reportName)));
        }

        /// <summary>
        /// Builds a JSON array by joining the stored data strings with commas, without parsing
        /// them: rows {"a":1} and {"b":2} give [{"a":1},{"b":2}], and an empty table gives "[]".
        /// Each cell is valid JSON because add, addAll and update store serialized objects.
        /// </summary>
        private void Frm_ZnsbLoc_getAll(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder("[");
                for (var i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow record = znsbData.Rows[i];
                    sb.Append(record["data"]);
                    if (i != znsbData.Rows.Count - 1)
                    {
                        sb.Append(",");
                    }
                }

                sb.Append("]");

                e.SetReturnValue(CfrV8Value.CreateString(sb + ""));
            }

            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Unless run-type is "hdcs", reads the "bind-dzsb" value stored for the server's host,
        /// parses it and returns only its "list" member re-serialized, or "" when parsing fails or
        /// the member is missing. With "hdcs" it returns the text of binds.conf next to the
        /// executable, or "" if that file does not exist.
        /// </summary>
        private void Frm_ZnsbLoc_getBindNsr(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string v = "";
                if (Domain.Vars.Get<string>("run-type") != "hdcs")
                {
                    // DnsSafeHost is the host name without scheme, port or path, used as the key
                    // for App.Get.
                    var host = new Uri(Config.SERVERURL).DnsSafeHost;
                    v = App.Get(host, "bind-dzsb", "");
                    var root = SOLMEREN.Tools.JSON.Parse<JavaScriptObject>(v);
                    string r = "";
                    if (root != null && root["list"] != null)
                    {
                        r = JavaScriptConvert.SerializeObject(root["list"]);
                    }

                    e.SetReturnValue(CfrV8Value.CreateString(r));
                }
                else
                {
                    if (string.IsNullOrEmpty(v))
                    {
                        var fileName = Path.Combine(Application.StartupPath, "binds.conf");
                        if (File.Exists(fileName))
                        {
                            v = System.IO.File.ReadAllText(fileName);
                        }
                    }
                    e.SetReturnValue(CfrV8Value.CreateString(v));
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Arguments are a staff code and a password. When the SOA login replies with code "2000"
        /// it returns data.logintoken, otherwise "". If an exception is thrown it is logged and no
        /// return value is set.
        /// </summary>
        private void Frm_ZnsbLoc_Belbelix(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string vsSwryDm = App.GetCefArg(e, 0);
                string vsPass = App.GetCefArg(e, 1);
                var r = SOLMEREN.Tools.SOAClient.GetInstance(Domain.Vars.UserToken).LoginBelbelix(vsSwryDm, vsPass, "");
                string rv = "";
                if (r["code"].ToString() == "2000")
                {
                    rv = (r["data"] as JavaScriptObject)["logintoken"].ToString();
                }
                e.SetReturnValue(CfrV8Value.CreateString(rv));
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// Returns the data of the first row whose nsrsbh matches; with no match no return value is
        /// set.
        /// </summary>
        private void ZnsbLoc_get(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string nsrsbh = App.GetCefArg(e, 0);

                for (var i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow record = znsbData.Rows[i];
                    if (record["nsrsbh"].ToString() == nsrsbh)
                    {
                        ////获取对应报送信息
                        e.SetReturnValue(CfrV8Value.CreateString(record["data"] + ""));
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Replaces the whole cache: it clears first, so a parse error leaves the table empty. Each
        /// array element is stored under its own nsrsbh and re-serialized, and duplicate nsrsbh
        /// values are kept as separate rows, unlike add.
        /// </summary>
        private void ZnsbLoc_addAll(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                znsbData.Rows.Clear();
                var records = SOLMEREN.Tools.JSON.Parse<JavaScriptArray>(e.Arguments[0].StringValue);
                if (records != null)
                {
                    for (var i = 0; i < records.Count; i++)
                    {
                        JavaScriptObject record = records[i] as JavaScriptObject;
                        znsbData.Rows.Add(record["nsrsbh"], JavaScriptConvert.SerializeObject(record));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Returns null for a missing key instead of using the indexer directly.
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
        /// Replaces the first row with the same nsrsbh, setting both cells at once through
        /// ItemArray; with no match nothing is added, unlike add.
        /// </summary>
        private void ZnsbLoc_update(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var info = SOLMEREN.Tools.JSON.Parse<JavaScriptObject>(App.GetCefArg(e, 0));

                for (var i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow record = znsbData.Rows[i];
                    if (record["nsrsbh"].ToString() == info["nsrsbh"].ToString())
                    {
                        znsbData.Rows[i].ItemArray = new object[] { info["nsrsbh"], JavaScriptConvert.SerializeObject(info) };
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Removes only the first match; stopping there also avoids scanning with indexes shifted
        /// by RemoveAt.
        /// </summary>
        private void ZnsbLoc_delete(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string nsrsbh = App.GetCefArg(e, 0);
                for (var i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow record = znsbData.Rows[i];
                    if (record["nsrsbh"].ToString() == nsrsbh)
                    {
                        znsbData.Rows.RemoveAt(i);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Maps a section key to its button handler and runs it on the form's thread with
        /// SafeInvoke, which waits for it; any other key, including "", goes to the home page.
        /// "fxsm" reaches Btn_Fxsm_Click, which only shows a message.
        /// </summary>
        public void Go(string to)
        {
            if (to == "fxsm")
            {
                UIHelper.SafeInvoke(this, () =>
                {
                    Btn_Fxsm_Click(null, null);
                });
            }
            else if (to == "fxqsfx")
            {
                UIHelper.SafeInvoke(this, () =>
                {
                    Btn_Fxqsfx_Click(null, null);
                });
            }
            else if (to == "fxyj")
            {
                UIHelper.SafeInvoke(this, () =>
                {
                    buttonItem1_Click(null, null);
                });
            }
            else if (to == "smjl")
            {
                UIHelper.SafeInvoke(this, () =>
                {
                    Btn_Smjl_Click(null, null);
                });
            }
            else if (to == "kfzx")
            {
                UIHelper.SafeInvoke(this, () =>
                {
                    Btn_Kfzx_Click(null, null);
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
        /// Inserts or replaces: a row with the same nsrsbh is removed and the new one appended, so
        /// a replaced entry moves to the end. With rows A,B,C, adding a new B gives A,C,B, which
        /// changes the order getAll returns.
        /// </summary>
        private void ZnsbLoc_add(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                JavaScriptObject data = SOLMEREN.Tools.JSON.Parse<JavaScriptObject>(e.Arguments[0].StringValue);
                for (var i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow record = znsbData.Rows[i];
                    if (record["nsrsbh"].ToString() == data["nsrsbh"].ToString())
                    {
                        znsbData.Rows.RemoveAt(i);
                        break;
                    }
                }
                znsbData.Rows.Add(data["nsrsbh"], JavaScriptConvert.SerializeObject(data));
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Encrypts "token,uid,nsrsbh,ver" with RSA and URL-encodes the result, since cipher text
        /// may hold characters reserved in a query string, then loads Url plus "?p=". ReLogin and
        /// Cef_Success call it again with null arguments after changing those fields. DoEvents lets
        /// queued messages run before the home button is highlighted.
        /// </summary>
        private void Frm_ZnsbLoc_Load(object sender, EventArgs e)
        {
            JavaScriptObject json = new JavaScriptObject();
            json["uid"] = this.UID;
            json["nsrsbh"] = this.Nsrsbh;
            json["token"] = this.BelbelixToken;
            var p = SOLMEREN.Tools.Safe.RSAEncrypt(string.Format("{0},{1},{2},{3}", this.BelbelixToken, this.UID, this.Nsrsbh, Ver));
            var url = this.Url + "?p=" + System.Web.HttpUtility.UrlEncode(p);
            Browser.LoadUrl(url);
            Application.DoEvents();
            try
            {
                this.Setpos("sy");
            }
            catch { }
        }

        /// <summary>
        /// Time of the last header mouse-down. A press within 300 ms of the previous one skips
        /// MoveWindow, so the second press of a double click does not start a drag and DoubleClick
        /// can toggle maximize.
        /// </summary>
        private DateTime PreClickTime;
        private void Pan_Header_MouseDown(object sender, MouseEventArgs e)
        {
            DateTime now = DateTime.Now;
            if ((now - PreClickTime).TotalMilliseconds < 300)
            {
                //DoubleClick
            }
            else
            {
                SOLMEREN.Tools.Win32.MoveWindow(this);
            }
            PreClickTime = now;
        }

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
        /// Sets all six buttons back to their normal image; each highlight path calls this first,
        /// so at most one button stays highlighted.
        /// </summary>
        private void ResetImages()
        {
            this.Btn_Xy.Image = ALLETRO.Properties.Resources.index1_fxsm_;
            this.Btn_Fxsm.Image = ALLETRO.Properties.Resources.fxsm1;
            this.Btn_Fxqsfx.Image = ALLETRO.Properties.Resources.fxqsfx1;
            this.Btn_Smjl.Image = ALLETRO.Properties.Resources.smjl1;
            this.Btn_Fxyj.Image = ALLETRO.Properties.Resources.fxyj1;
            this.Btn_Kfzx.Image = ALLETRO.Properties.Resources.kfzx1;
        }
        // 首页
        private void Btn_Xy_Click(object sender, EventArgs e)
        {
            // Loads the index page from the base address without the p parameter, highlights the
            // home button, and records the click through App.CsptLog.
            var url = Config.FXSMURL + "WEBSM/riskscan/index.html";
            Browser.LoadUrl(url);
            ResetImages();
            this.Btn_Xy.Image = ALLETRO.Properties.Resources.index2_fxsm_;
            this.Item_Nav.RecalcLayout();
            App.CsptLog("风险扫描", "点击首页", "");
        }
        // 立即扫描
        private void Btn_Fxsm_Click(object sender, EventArgs e)
        {
            // Only shows an info message; the page, the highlight and the log stay unchanged.
            Msg.Info("该功能模块正在改造中，敬请期待！");
        }

        // 风险趋势分析
        private void Btn_Fxqsfx_Click(object sender, EventArgs e)
        {
            // Same pattern as the home button: load the page, highlight its own button, log the
            // click.
            var url = Config.FXSMURL + "WEBSM/riskscan/analysis.html";
            Browser.LoadUrl(url);

            ResetImages();
            this.Btn_Fxqsfx.Image = ALLETRO.Properties.Resources.fxqsfx2;
            this.Item_Nav.RecalcLayout();
            App.CsptLog("风险扫描", "点击风险趋势分析", "");
        }

        // 扫描记录
        private void Btn_Smjl_Click(object sender, EventArgs e)
        {
            var url = Config.FXSMURL + "WEBSM/riskRecord/list.html";
            Browser.LoadUrl(url);

            ResetImages();
            this.Btn_Smjl.Image = ALLETRO.Properties.Resources.smjl2;
            this.Item_Nav.RecalcLayout();
            App.CsptLog("风险扫描", "点击扫描记录", "");
        }

        // 客服咨询
        private void Btn_Kfzx_Click(object sender, EventArgs e)
        {
            var url = Config.FXSMURL + "WEBSM/riskscan/custhelp.html";
            Browser.LoadUrl(url);

            ResetImages();
            this.Btn_Kfzx.Image = ALLETRO.Properties.Resources.kfzx2;
            this.Item_Nav.RecalcLayout();
            App.CsptLog("风险扫描", "点击客服咨询", "");
        }

        /// <summary>
        /// Click handler for Btn_Fxyj, wired in the designer and called by Go for "fxyj".
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            var url = Config.FXSMURL + "WEBSM/riskscan/riskwarn.html ";
            Browser.LoadUrl(url);

            ResetImages();
            this.Btn_Fxyj.Image = ALLETRO.Properties.Resources.fxyj2;
            this.Item_Nav.RecalcLayout();
            App.CsptLog("风险扫描", "风险预警", "");
        }

        private void btn_change_Click(object sender, EventArgs e)
        {
            // Opens the switch-user login page in a fixed 660×500 dialog without a header, sharing
            // this Browser; a successful login raises Success, which Cef_Success handles.
            var url = App.BuildServerUrl("fxsmlogin.html");
            var dic = new Dictionary<string, string>
            {
                { "isShowHeader","false"},
                {"isFiexd","true" },
                { "width","660"},
                { "height","500"},
                {"title","切换用户" }
            };

            var d = new Znsb.Frm_Login(url, dic, Browser);
            d.Success += Cef_Success;
            var r = d.ShowDialog();
            if (r == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Reads the keys snsrsbh, stoken, uid and ver; a missing key throws KeyNotFoundException
        /// before any field is changed. After logging the new values it reloads the page with a new
        /// encrypted parameter.
        /// </summary>
        private void Cef_Success(Dictionary<string, string> loginInfo)
        {
            Nsrsbh = loginInfo["snsrsbh"].ToString();
            BelbelixToken = loginInfo["stoken"].ToString();
            UID = loginInfo["uid"].ToString();
            Ver = loginInfo["ver"].ToString();

            Log.Write(string.Format("风险扫描参数  uid:{0},nsrsbh:{1},ver:{2}", UID, Nsrsbh, Ver));

            Frm_ZnsbLoc_Load(null, null);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Opens the customer-service contact for App.KFQQ.XAWS through App.openKfQQ.
            App.openKfQQ(App.KFQQ.XAWS);
        }
    }
}
