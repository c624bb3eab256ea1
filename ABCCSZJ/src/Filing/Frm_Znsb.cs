/*
 * A tax-filing browser window loads a page and gives it a "znsb" JavaScript object for keeping a
 * list of records and triggering native actions. Records live in a DataTable of (nsrsbh, JSON
 * text) rows stored in Vars under "znsbData". Every Frm_Znsb in the process therefore shares, and
 * keeps, the same list between page loads. The constructor builds the table and registers the
 * functions before Load navigates, so they exist when the page first runs. Import actions return
 * their results by calling a page function whose name is kept in ImportCWBBCallBack.
 */
using Chromium.Remote;
using Chromium.Remote.Event;
using ALLETRO;
using ALLETRO.Controls;
using ALLETRO.Domain;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using milera.CWBBImport;
using SOLMEREN.Tools;
using System.Web;

namespace ALLETRO.Znsb
{
    public partial class Frm_Znsb : Frm_CefBrowser
    {
        /// <summary>
        /// The base browser starts with no address. The real URL is stored here and loaded in
        /// Frm_Znsb_Load with uid, nsrsbh and token added.
        /// </summary>
        public Frm_Znsb(string url, string uid, string sbh, string belbelixToken) : base("", null, null)
        {
            InitializeComponent();
            this.Url = url;
            this.uid = uid;
            this.sbh = sbh;
            this.belbelixToken = belbelixToken;
            // The table must be set before AddFunction exposes the handlers that read and write
            // znsbData.
            IniDataTable();
            AddFunction();
        }


        /// <summary>
        /// Each row holds an nsrsbh key and the whole record serialized as JSON text in the data
        /// column.
        /// </summary>
        public DataTable znsbData;
        public String Url;

        public string sbh;
        public string belbelixToken;
        public string uid;
        /// <summary>
        /// This holds the page callback name shared by importCWBB and importJY. Whichever handler
        /// ran last decides the function that later results are sent to.
        /// </summary>
        public string ImportCWBBCallBack;
        /// <summary>
        /// The first window creates the table and stores it in Vars, and later windows reuse that
        /// same instance.
        /// </summary>
        public void IniDataTable()
        {
            //保存在内存中防止无法前进后退问题
            var dt = Vars.Get<DataTable>("znsbData");
            if (dt == null)
            {
                dt = this.BuildDataTable();
                Vars.Set("znsbData", dt);
            }
            znsbData = dt;

        }
        private DataTable BuildDataTable()
        {
            var table = new DataTable();
            table.Columns.Add("nsrsbh", typeof(string));
            table.Columns.Add("data", typeof(string));
            return table;
        }

        /// <summary>
        /// Eleven functions are registered on a new global "znsb" object. Each maps a page-side
        /// name to one of the handlers below.
        /// </summary>
        public void AddFunction()
        {
            var znsb = Browser.GlobalObject.AddObject("znsb");
            znsb.AddFunction("addAll").Execute += new CfrV8HandlerExecuteEventHandler(Znsb_addAll);
            znsb.AddFunction("getAll").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Znsb_getAll);
            znsb.AddFunction("update").Execute += new CfrV8HandlerExecuteEventHandler(Znsb_update);
            znsb.AddFunction("delete").Execute += new CfrV8HandlerExecuteEventHandler(Znsb_delete);
            znsb.AddFunction("add").Execute += new CfrV8HandlerExecuteEventHandler(Znsb_add);
            znsb.AddFunction("get").Execute += new CfrV8HandlerExecuteEventHandler(Znsb_get);
            znsb.AddFunction("loginBelbelix").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Znsb_Belbelix);
            znsb.AddFunction("getBindNsr").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Znsb_getBindNsr);
            znsb.AddFunction("importCWBB").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Znsb_ImprtCWBB);
            znsb.AddFunction("xf").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Znsb_XF);
            znsb.AddFunction("importJY").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Znsb_importJY);
        }

        /// <summary>
        /// 导入全部申报表【除财务报表和资产负债表】
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Znsb_importJY(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // The arguments are, in order: nsrsbh, shxydm, start time, end time, name and an
            // optional callback name.
            string nsrsbh = App.GetCefArg(e, 0);
            string shxydm = App.GetCefArg(e, 1);
            string time_beg = App.GetCefArg(e, 2);
            string time_end = App.GetCefArg(e, 3);
            string name = App.GetCefArg(e, 4);
            ImportCWBBCallBack = App.GetCefArg(e, 5);
            // An empty or missing callback name falls back to "importCallBack".
            ImportCWBBCallBack = string.IsNullOrEmpty(ImportCWBBCallBack) ? "importCallBack" : ImportCWBBCallBack;

            // ImportXSMX.GetData fills this through ref, and it is passed to the callback as the
            // second argument.
            string errorMsg = "";
            // The import runs in the queued delegate after this handler returns, so the page
            // learns the outcome only through the callback.
            this.SafeBeginInvoke(() =>
            {
                try
                {

                    var xxx = ImportXSMX.GetData(nsrsbh, shxydm, time_beg, time_end, name, ref errorMsg);
                    // This builds a call such as importCallBack('a\'b','') for data a'b.
                    // JavaScriptStringEncode escapes quotes, so each value stays inside its
                    // single-quoted literal, and a null result becomes an empty string.
                    Browser.ExecuteJavascript(string.Format("{0}('{1}','{2}')", ImportCWBBCallBack, HttpUtility.JavaScriptStringEncode(Convert.ToString(xxx)), HttpUtility.JavaScriptStringEncode(errorMsg)));
                }
                catch (Exception ex)
                {
                    // When the import throws, the error is logged and the page callback is never
                    // called.
                    SOLMEREN.Tools.Log.Write(ex);
                }
            });



        }

        private void Frm_Znsb_XF(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // This local shadows the sbh field and holds the page-supplied taxpayer number.
                string sbh = App.GetCefArg(e, 0);
                // Three values are joined with '|'. For example, access token T, user token U and
                // uid 42 give "T|U|42".
                string token = string.Format("{0}|{1}|{2}", Vars.AccessToken["token"], Vars.UserToken, uid);
                // The joined token is DES-encrypted with the configured password and URL-encoded
                // into p, and the nsrsbh is appended as given.
                string url = Config.OnlinePayUrl + "?p=" + HttpUtility.UrlEncode(Safe.EncryptDES(token, Config.OnlinePayDesPassword)) + "&nsrsbh=" + sbh;
                Action<string> func = (u) =>
                {
                    App.OpenInBrowser(u, Browser);
                };
                // The page is opened on the form's UI thread through BeginInvoke.
                this.BeginInvoke(func, url);
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }
        private void Frm_Znsb_ImprtCWBB(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // Argument 0 is HTML text, and it is handed to the import dialog.
                string wbHtml = App.GetCefArg(e, 0);
                //将第二个参数，回调函数名称传给全局，待导入完成时再执行该回调
                ImportCWBBCallBack = App.GetCefArg(e, 1);
                ImportCWBBCallBack = string.IsNullOrEmpty(ImportCWBBCallBack) ? "importCallBack" : ImportCWBBCallBack;
                Action<string> func = (s) =>
                {
                    // The dialog is kept in frm so Frm_WriteExcelData can close it when data
                    // arrives. ShowDialog blocks the UI thread until the dialog closes.
                    frm = new milera.CWBBImport.FrmImport(s);
                    frm.WriteExcelData += new WriteData(Frm_WriteExcelData);
                    frm.ShowDialog();
                };
                this.BeginInvoke(func, wbHtml);
            }
            catch { }
        }
        private FrmImport frm;
        /// <summary>
        /// The dialog raises this with its result. It is closed if still open, then the page
        /// callback receives excelData first and reportName second, both escaped.
        /// </summary>
        private void Frm_WriteExcelData(string reportName, string excelData)
        {
            if (frm != null && !frm.IsDisposed)
            {
                frm.Close();
            }

            Browser.ExecuteJavascript(string.Format("{0}('{1}','{2}')", ImportCWBBCallBack, HttpUtility.JavaScriptStringEncode(excelData), HttpUtility.JavaScriptStringEncode(reportName)));
        }
        /// <summary>
        /// This returns the data strings joined into JSON array text. Rows {"a":1} and {"b":2} give
        /// [{"a":1},{"b":2}], and an empty table gives [].
        /// </summary>
        private void Frm_Znsb_getAll(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var clients = new StringBuilder("[");
                for (var i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow row = znsbData.Rows[i];
                    clients.Append(row["data"]);
                    if (i != znsbData.Rows.Count - 1)
                    {
                        clients.Append(",");
                    }
                }
                clients.Append("]");
                e.SetReturnValue(CfrV8Value.CreateString(clients.ToString()));
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }
        private void Frm_Znsb_getBindNsr(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // Only the host part of Config.SERVERURL is passed to App.Get, along with the
                // "bind-dzsb" key.
                string host = new Uri(Config.SERVERURL).DnsSafeHost;
                string bindingsJson = App.Get(host, "bind-dzsb", "");
                var bindings = JSON.Parse<JavaScriptObject>(bindingsJson);
                // The page gets an empty string when nothing parses or there is no "list", and
                // otherwise gets the list re-serialized as JSON.
                string result = "";
                if (bindings != null)
                {
                    if (bindings["list"] != null)
                    {
                        result = JavaScriptConvert.SerializeObject(bindings["list"]);
                    }
                }
                e.SetReturnValue(CfrV8Value.CreateString(result));
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }
        private void Frm_Znsb_Belbelix(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var username = App.GetCefArg(e, 0);
                var password = App.GetCefArg(e, 1);
                var json = SOAClient.GetInstance(Vars.UserToken).LoginBelbelix(username, password);
                string result = "";
                // The login token is returned only when the response code is exactly "2000". Any
                // other code returns an empty string.
                if (json["code"].ToString() == "2000")
                {
                    result = (json["data"] as JavaScriptObject)["logintoken"].ToString();
                }
                e.SetReturnValue(CfrV8Value.CreateString(result));
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }
        /// <summary>
        /// A linear scan returns the first row whose nsrsbh matches. Without a match, no return
        /// value is set.
        /// </summary>
        private void Znsb_get(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var nsrsbh = App.GetCefArg(e, 0);
                for (var i = 0; i < znsbData.Rows.Count; i++)
                {
                    var row = znsbData.Rows[i];
                    if (row["nsrsbh"].ToString() == nsrsbh)
                    {
                        e.SetReturnValue(CfrV8Value.CreateString(row["data"].ToString()));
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
        /// The table is cleared before parsing, so a parse failure leaves it empty. A failure
        /// partway through the array leaves only the rows added so far. Duplicate nsrsbh values are
        /// not merged here.
        /// </summary>
        private void Znsb_addAll(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                znsbData.Rows.Clear();
                var records = JSON.Parse<JavaScriptArray>(e.Arguments[0].StringValue);
                for (var i = 0; i < records.Count; i++)
                {
                    var dzsb = records[i] as JavaScriptObject;
                    znsbData.Rows.Add(dzsb["nsrsbh"], JavaScriptConvert.SerializeObject(dzsb));
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }
        /// <summary>
        /// A missing key returns null instead of throwing.
        /// </summary>
        public Object GetData(JavaScriptObject j, string name)
        {
            if (j.ContainsKey(name))
                return j[name];
            return null;
        }
        /// <summary>
        /// Only the first matching row is replaced. A record whose nsrsbh is not in the table is
        /// ignored rather than added.
        /// </summary>
        private void Znsb_update(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var dzsb = JSON.Parse<JavaScriptObject>(App.GetCefArg(e, 0));
                for (var i = 0; i < znsbData.Rows.Count; i++)
                {
                    var row = znsbData.Rows[i];
                    if (row["nsrsbh"].ToString() == dzsb["nsrsbh"].ToString())
                    {
                        znsbData.Rows[i].ItemArray = new object[] { dzsb["nsrsbh"], JavaScriptConvert.SerializeObject(dzsb) };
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
        /// Only the first row with the given nsrsbh is removed.
        /// </summary>
        private void Znsb_delete(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var nsrsbh = App.GetCefArg(e, 0);
                for (var i = 0; i < znsbData.Rows.Count; i++)
                {
                    var row = znsbData.Rows[i];
                    if (row["nsrsbh"].ToString() == nsrsbh)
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
        /// This is an insert-or-replace. Any row with the same nsrsbh is removed and the new one is
        /// appended, so a replaced record moves to the end of what getAll returns.
        /// </summary>
        private void Znsb_add(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var dzsb = JSON.Parse<JavaScriptObject>(e.Arguments[0].StringValue);
                for (var i = 0; i < znsbData.Rows.Count; i++)
                {
                    var row = znsbData.Rows[i];
                    if (row["nsrsbh"].ToString() == dzsb["nsrsbh"].ToString())
                    {
                        znsbData.Rows.RemoveAt(i);
                        break;
                    }
                }
                znsbData.Rows.Add(dzsb["nsrsbh"], JavaScriptConvert.SerializeObject(dzsb));
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        private void Frm_Znsb_Load(object sender, EventArgs e)
        {
            var args = new JavaScriptObject();
            args["uid"] = uid;
            args["nsrsbh"] = sbh;
            args["token"] = belbelixToken;
            // The uid, nsrsbh and token are combined with the stored URL by Safe.SelUrl before
            // navigating.
            Browser.LoadUrl(Safe.SelUrl(Url, args, App.Time));
            //窗体最大化
            this.MaximumSize = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
            // MaximumSize is first limited to the primary screen's working area, which excludes
            // the taskbar, so the maximized window stays within it.
            this.WindowState = FormWindowState.Maximized; //最大化
            StartProgress();
            Application.DoEvents();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Browser.Browser.ReloadIgnoreCache();
        }

        /// <summary>
        /// The designer wires the refresh button to this handler, which reloads the page and
        /// bypasses the cache.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            Browser.Browser.ReloadIgnoreCache();
        }
    }
}
