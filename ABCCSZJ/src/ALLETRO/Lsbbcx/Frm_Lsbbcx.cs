/*
 * Hosts an embedded browser whose page talks to the desktop through a global "znsb" object, and
 * lets the user switch between that browser and a local report control in the same body panel. The
 * constructor registers the bridge functions, and their handlers keep a shared two-column table of
 * taxpayer records (nsrsbh plus a JSON string), return login tokens and binding lists, open import
 * and report dialogs, and answer by calling back into page script. Import callbacks share one
 * callback-name field, so the most recent import call decides which script function receives a
 * dialog's result. The local report control is only created in the Shown handler, so navigation
 * that shows or hides it needs the form to be shown first. The header panel provides dragging,
 * double-click maximize and a navigation strip whose selected button is marked by swapping its
 * image.
 */
using RenvaNexFacade = ElvaBex.Common.Facade;
using SOLMEREN.Tools;
using BelbeFen;
using Chromium.Remote;
using Chromium.Remote.Event;
using Chromium.WebBrowser;
using ALLETRO.Controls;
using ALLETRO.Domain;
using ALLETRO.Properties;
using ALLETRO.Znsb;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Metro.ColorTables;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using milera.CWBBImport;

namespace ALLETRO.Lsbbcx
{
    public partial class Frm_Lsbbcx : MetroAppForm
    {
        /// <summary>
        /// Win32 WM_MOVE message number, checked in WndProc so the embedded browser is told when
        /// the window moves.
        /// </summary>
        private static int WM_MOVE=3;
        /// <summary>
        /// Local report view; stays null until Frm_Lsbbcx_Shown builds it, so earlier calls to
        /// buttonItem1_Click, buttonItem3_Click or buttonItem4_Click would fail on it.
        /// </summary>
        private BelbeFenControl report;
        /// <summary>
        /// Table of taxpayer records read and written by the bridge handlers; each row holds an
        /// nsrsbh key and that record serialized as JSON.
        /// </summary>
        public DataTable znsbData;
        /// <summary>
        /// Overlay window created at most once, on the first time the form becomes visible while
        /// Vars.IsXP is set.
        /// </summary>
        SOLMEREN.Tools.Frm_Glass skin;
        /// <summary>
        /// base.OnVisibleChanged runs in both branches; only the visible-and-IsXP case also creates
        /// the overlay, and the null check keeps later visibility changes from creating another.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if(this.Visible == true && Vars.IsXP)
            {
                if (!this.DesignMode && this.skin == null)
                {
                    this.skin = new Frm_Glass(this);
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
        /// Embedded browser filling Pan_Body; it shares that panel with the report control and only
        /// one of the two is shown at a time.
        /// </summary>
        private CefBrowser cef;
        public string sbh;
        public string belbelixToken;

        public string uid;

        public int Model { get; set; } = 0;
        /// <summary>
        /// Name of the page function that receives import results; overwritten by each importJY or
        /// importCWBB call and read later by Frm_WriteExcelData.
        /// </summary>
        public string ImportCWBBCallBack = "";
        /// <summary>
        /// Most recently opened import dialog, kept so Frm_WriteExcelData can close it once data
        /// arrives.
        /// </summary>
        milera.CWBBImport.FrmImport frm = null;
        public bool TokenTimeOut = false;
        private object obj = new object();
        /// <summary>
        /// The "znsb" object must be added to the global object before AddFunction, because
        /// AddFunction fetches it back by that name and casts it with as, which gives null if it is
        /// missing.
        /// </summary>
        public Frm_Lsbbcx(string nsrsbh = "")
        {
            InitializeComponent();
            sbh = nsrsbh;
            cef = new CefBrowser(this);
            cef.Dock = DockStyle.Fill;
            Pan_Body.Controls.Add(cef);
            cef.GlobalObject.AddObject("znsb");
            IniDataTable();
            AddFunction();
            SetSkin ();
            
            // One-shot timer: after 600 ms it maximizes the form and stops itself, so the maximize
            // happens once, after construction has returned.
            Timer time = new Timer();
            time.Interval= 600;
            time.Tick += (s, args) =>
            {
                WindowState = FormWindowState.Maximized;
                time.Stop();
            };
            time.Start();
        }

        public void SetSkin()
        {
            App.ApplySkin(this, Pan_Header, Pan_Footer, styleManager1);
        }

        /// <summary>
        /// Only raises the TokenTimeOut flag; nothing in this form resets it.
        /// </summary>
        private void Frm_Lsbbcx_TokenTimeout(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            TokenTimeOut = true;
        }

        /// <summary>
        /// Expects six hex digits after an optional leading '#'; null or empty leaves the colours
        /// unchanged, while a string shorter than six characters makes Substring throw, and this
        /// method does not catch that.
        /// </summary>
        void SetSkin(string colorstr)
        {
            if (string.IsNullOrEmpty(colorstr))
                return;
            colorstr = colorstr.Trim('#');

            // For "#1E90FF", trimming gives "1E90FF", and the pairs "1E", "90" and "FF" each take
            // the first byte Safe.FromHex returns for them as red, green and blue.
            byte r = Safe.FromHex(colorstr.Substring(0, 2))[0];
            byte g = Safe.FromHex(colorstr.Substring(2, 2))[0];
            byte b = Safe.FromHex(colorstr.Substring(4, 2))[0];
            Color c = Color.FromArgb(r, g, b);


            this.BackColor = c;
            Pan_Header.Style.BackColor1.Color = c;
            Pan_Footer.Style.BackColor1.Color = c;
            styleManager1.MetroColorParameters = new MetroColorGeneratorParameters(c, c);
            styleManager1.ManagerColorTint = c;
            
            // The trimmed string is handed to App.Set under the key "skin" after the form, header,
            // footer and style manager all take the new colour.
            App.Set("", "skin", colorstr);
            Refresh();
        }

        /// <summary>
        /// Each name becomes a function on the page's global znsb object, and calling it from
        /// script raises the matching Execute handler below.
        /// </summary>
        public void AddFunction()
        {
            JSObject znsb = cef.GlobalObject["znsb"] as JSObject;
            znsb.AddFunction("addAll").Execute += ZnsbLoc_addAll;
            znsb.AddFunction("getAll").Execute += Frm_ZnsbLoc_getAll;
            znsb.AddFunction("update").Execute += ZnsbLoc_update;
            znsb.AddFunction("delete").Execute += ZnsbLoc_delete;
            znsb.AddFunction("add").Execute += ZnsbLoc_add;
            znsb.AddFunction("get").Execute += ZnsbLoc_get;
            znsb.AddFunction("loginBelbelix").Execute += Frm_ZnsbLoc_Belbelix;
            znsb.AddFunction("getBindNsr").Execute += Frm_ZnsbLoc_getBindNsr;
            znsb.AddFunction("importCWBB").Execute += Frm_ZnsbLoc_ImprtCWBB;
            znsb.AddFunction("xf").Execute += Frm_ZnsbLoc_XF;
            znsb.AddFunction("importJY").Execute += Frm_ZnsbLoc_importJY;
            znsb.AddFunction("setCurrNsrxx").Execute += Frm_Znsb_setCurrNsrxx;
        }

        /// <summary>
        /// Arguments arrive in the order nsrsbh, name, credit code; the text is shown in the
        /// footer.
        /// </summary>
        private void Frm_Znsb_setCurrNsrxx(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string nsrsbh = App.GetCefArg(e, 0);
                string nsrmc = App.GetCefArg(e, 1);
                string shxydm = App.GetCefArg(e, 2);
                // An empty credit code is shown as "无".
                string info = string.Format("社会信用代码：{0}     纳税人识别号：{1}     纳税人名称：{2}", string.IsNullOrEmpty(shxydm) ? "无" : shxydm, nsrsbh, nsrmc);
                // The footer text is set through UIHelper.SafeBeginInvoke rather than directly, as
                // the other handlers here do for UI work.
                UIHelper.SafeBeginInvoke(this, (arg) =>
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
        /// Opens the URL in a modal Frm_Znsb_YBJC window that is given this form's browser; the
        /// title falls back to "报表" when empty.
        /// </summary>
        private void Frm_ZnsbLoc_openYbjc(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string url = App.GetCefArg(e, 0);
                string title = App.GetCefArg(e, 1);
                UIHelper.SafeBeginInvoke(this, () =>
                {
                    try
                    {
                        Frm_Znsb_YBJC frm = new Frm_Znsb_YBJC(url, cef,string.IsNullOrEmpty(title)?"报表":title);
                        frm.ShowDialog();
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
        /// Takes six page arguments: nsrsbh, credit code, start time, end time, name and an
        /// optional callback name.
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
                ImportCWBBCallBack = App.GetCefArg(e, 5);
                // Without a callback name the result goes to the page function importCallBack.
                ImportCWBBCallBack = string.IsNullOrEmpty(ImportCWBBCallBack) ? "importCallBack" : ImportCWBBCallBack;
                string errorMsg = "";
                UIHelper.SafeBeginInvoke(this, () =>
                {
                    try
                    {
                        string str = ImportXSMX.GetData(nsrsbh, shxydm, time_beg, time_end, name, ref errorMsg);
                        // Both values are escaped with JavaScriptStringEncode so quotes,
                        // backslashes or line breaks inside them cannot end the single-quoted
                        // literals early; the callback gets the data first and the error message
                        // second.
                        cef.ExecuteJavascript($"{ImportCWBBCallBack}('{HttpUtility.JavaScriptStringEncode(str)}','{HttpUtility.JavaScriptStringEncode(errorMsg)}')");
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
        /// Builds the "online" UC address with App.BuildUcUrl and opens it through the main
        /// window's OpenCwsUrl on the UI thread.
        /// </summary>
        private void Frm_ZnsbLoc_XF(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string type = App.GetCefArg(e, 0);
                string url = App.BuildUcUrl("online");
                UIHelper.SafeBeginInvoke(this, (u) =>
                {
                    App.Main.OpenCwsUrl(u, "true");
                }, url);
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Shows the import dialog with the page's data; its WriteExcelData event later routes the
        /// result to Frm_WriteExcelData and on to the callback chosen here.
        /// </summary>
        private void Frm_ZnsbLoc_ImprtCWBB(object sender, CfrV8HandlerExecuteEventArgs e)
        {

            try
            {
                string data = App.GetCefArg(e, 0);
                ImportCWBBCallBack = App.GetCefArg(e, 1);
                ImportCWBBCallBack = string.IsNullOrEmpty(ImportCWBBCallBack) ? "importCallBack" : ImportCWBBCallBack;
                
                Action<string>  a = (s=>{
                    frm = new milera.CWBBImport.FrmImport(s);
                    frm.WriteExcelData += Frm_WriteExcelData;
                    frm.ShowDialog();
                });
                // BeginInvoke posts the modal dialog to the form's message loop, so this handler
                // returns before the dialog closes.
                this.BeginInvoke(a, data);
                
            }
            catch
            {

            }
        }
        /// <summary>
        /// Runs the same steps as the lambda in Frm_ZnsbLoc_ImprtCWBB, on whatever thread calls it.
        /// </summary>
        private void ks(string s)
        {
            frm = new milera.CWBBImport.FrmImport(s);
            frm.WriteExcelData += Frm_WriteExcelData;
            frm.ShowDialog();
        }

        /// <summary>
        /// Closes the import dialog if it is still open, then passes the Excel data and report
        /// name, in that order, to the page callback stored in ImportCWBBCallBack.
        /// </summary>
        private void Frm_WriteExcelData(string reportName, string excelData)
        {
            if(frm!=null && !frm.IsDisposed)
            {
                frm.Close();
            }
            cef.ExecuteJavascript($"{ ImportCWBBCallBack}('{HttpUtility.JavaScriptStringEncode(excelData)}','{HttpUtility.JavaScriptStringEncode(reportName)}')");
        }

        /// <summary>
        /// Returns null rather than throwing when the key is absent.
        /// </summary>
        public object GetData(JavaScriptObject j,string name)
        {
            if (j.ContainsKey(name))
                return j[name];
            else
                return null;
        }
        /// <summary>
        /// Returns the stored JSON of the first row whose nsrsbh matches; when no row matches, no
        /// return value is set.
        /// </summary>
        private void ZnsbLoc_get(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string nsrsbh = App.GetCefArg(e, 0);
                for (int i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow dr = znsbData.Rows[i];
                    if (dr["nsrsbh"].ToString() == nsrsbh)
                    {
                        e.SetReturnValue(CfrV8Value.CreateString(dr["data"].ToString()));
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
        /// Outside the "hdcs" run type the bindings come from App.Get keyed by the host of
        /// Config.SERVERURL; in "hdcs" they come from the binds.conf file next to the program.
        /// </summary>
        private void Frm_ZnsbLoc_getBindNsr(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                
                string data = "";
                if (Vars.Get<string>("run-type") != "hdcs")
                {
                    // DnsSafeHost keeps only the host name, e.g. a server URL on some host with a
                    // port and path is reduced to that host.
                    string host = new Uri(Config.SERVERURL).DnsSafeHost;
                    data = App.Get(host, "bind-dzsb","");
                    JavaScriptObject bindings = SOLMEREN.Tools.JSON.Parse<JavaScriptObject>(data);
                    string ret = "";
                    if(bindings!=null && bindings["list"]!=null)
                    {
                        // Only the "list" member is returned, re-serialized as JSON; a missing or
                        // unparsable entry gives an empty string.
                        ret = JavaScriptConvert.SerializeObject(bindings["list"]);
                    }
                    e.SetReturnValue(CfrV8Value.CreateString(ret));
                }
                else
                {
                    // On this branch nothing has been assigned to data yet, so the file is read
                    // when present and its raw text returned, or an empty string when it is
                    // absent.
                    if (string.IsNullOrEmpty(data))
                    {
                        string fn = System.IO.Path.Combine(Application.StartupPath, "binds.conf");
                        if (System.IO.File.Exists(fn))
                        {
                            data = System.IO.File.ReadAllText(fn);
                        }
                        
                    }
                    e.SetReturnValue(CfrV8Value.CreateString(data));
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Logs in with the page's nsrsbh and password through SOAClient and returns
        /// data.logintoken only when the reply code is "2000"; any other code returns an empty
        /// string.
        /// </summary>
        private void Frm_ZnsbLoc_Belbelix(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string nsrsbh = App.GetCefArg(e, 0);
                string pwd = App.GetCefArg(e, 1);
                JavaScriptObject data = SOAClient.GetInstance(Vars.UserToken).LoginBelbelix(nsrsbh, pwd);
                string token = "";
                if(data["code"].ToString()=="2000")
                {
                    token = (data["data"] as JavaScriptObject)["logintoken"].ToString();
                }
                e.SetReturnValue(CfrV8Value.CreateString(token));
                
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Replaces the whole table with the records in the JSON array passed from the page; the
        /// table is cleared first, so an unparsable array leaves it empty.
        /// </summary>
        private void ZnsbLoc_addAll(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                znsbData.Rows.Clear();
                JavaScriptArray arr = SOLMEREN.Tools.JSON.Parse<JavaScriptArray>(e.Arguments[0].StringValue);
                if(arr!=null)
                for (int i = 0; i < arr.Count; i++)
                {
                    JavaScriptObject j = arr[i] as JavaScriptObject;
                    // Duplicates in the array are all kept, and each row stores its element
                    // re-serialized as JSON.
                    znsbData.Rows.Add(j["nsrsbh"], JavaScriptConvert.SerializeObject(j));
                    
                }
                
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }

        }
        /// <summary>
        /// Rewrites only the first row whose nsrsbh matches the record's; if none matches, the
        /// table is unchanged.
        /// </summary>
        private void ZnsbLoc_update(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                JavaScriptObject j = SOLMEREN.Tools.JSON.Parse<JavaScriptObject>(App.GetCefArg(e, 0));
                for (int i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow dr = znsbData.Rows[i];
                    if (dr["nsrsbh"].ToString() == j["nsrsbh"].ToString())
                    {
                        znsbData.Rows[i].ItemArray = new object[] { j["nsrsbh"], JavaScriptConvert.SerializeObject(j) };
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
        /// Removes at most one row, the first whose nsrsbh matches.
        /// </summary>
        private void ZnsbLoc_delete(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string nsrsbh = App.GetCefArg(e, 0);
                for (int i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow dr = znsbData.Rows[i];
                    if (dr["nsrsbh"].ToString() == nsrsbh)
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
        /// The table is shared through Vars under "znsbData": the first form creates and registers
        /// it, later ones reuse the same object, and its rows are cleared each time a form is
        /// built.
        /// </summary>
        public void IniDataTable()
        {
            DataTable znsbData = Vars.Get<DataTable>("znsbData");
            if(znsbData==null)
            {
                znsbData = BuildDataTable();
                Vars.Set("znsbData", znsbData);
            }
            znsbData.Rows.Clear();
            this.znsbData = znsbData;
        }
        /// <summary>
        /// Both columns are strings: the taxpayer key and the full record as JSON text.
        /// </summary>
        DataTable BuildDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("nsrsbh",typeof(string));
            dt.Columns.Add("data",typeof(string));
            return dt;

        }
        /// <summary>
        /// Acts as an insert-or-replace: an existing row with the same nsrsbh is removed and the
        /// new one appended, so a replaced record moves to the end.
        /// </summary>
        private void ZnsbLoc_add(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                JavaScriptObject j = SOLMEREN.Tools.JSON.Parse<JavaScriptObject>(e.Arguments[0].StringValue);
                for (int i = 0; i < znsbData.Rows.Count; i++)
                {
                    DataRow dr = znsbData.Rows[i];
                    if (dr["nsrsbh"].ToString() == j["nsrsbh"].ToString())
                    {
                        znsbData.Rows.RemoveAt(i);
                        break;
                    }
                }
                znsbData.Rows.Add(j["nsrsbh"], JavaScriptConvert.SerializeObject(j));
                
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Joins the stored JSON strings with commas inside brackets, e.g. rows {"a":1} and {"b":2}
        /// give [{"a":1},{"b":2}], and an empty table gives []; this stays valid JSON only because
        /// each row already holds serialized JSON.
        /// </summary>
        private void Frm_ZnsbLoc_getAll(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder("[");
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
                Log.Write(ex);
            }
        }


        /// <summary>
        /// Opens the URL in a modal Frm_Znsb_Tb that receives this form's browser and uid; this
        /// form is sent to the back first.
        /// </summary>
        private void Frm_ZnsbLoc_openTb(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string url = App.GetCefArg(e, 0);
                string title = App.GetCefArg(e, 1);
                UIHelper.SafeBeginInvoke(this, () => {
                    try
                    {
                        Frm_Znsb_Tb frm = new Frm_Znsb_Tb(url, cef,string.IsNullOrEmpty(title)?"报表":title);
                        frm.UID = uid;
                        SendToBack();
                        frm.ShowDialog();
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
        /// A press within 300 ms of the previous one skips the window drag so the double-click can
        /// reach Pan_Header_DoubleClick; e.g. presses at 0 ms and 250 ms drag only on the first.
        /// </summary>
        private void Pan_Header_MouseDown(object sender, MouseEventArgs e)
        {
            
            DateTime now = DateTime.Now;
            //匹配上一次点击的时间，判断是否近似双击事件
            if ((now - PreClickTime).TotalMilliseconds >= 300)
            {
                //执行鼠标移动窗体Dll
                SOLMEREN.Tools.Win32.MoveWindow(this);
            }
            PreClickTime = now;
            
        }
        /// <summary>
        /// Starts as DateTime.MinValue, so the first press always drags; it is updated on every
        /// press.
        /// </summary>
        DateTime PreClickTime;
        /// <summary>
        /// Toggles between maximized and normal; a minimized form also goes to maximized.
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
        /// Only acts when Model is 1; the script checks the page's #msg field first, then asks
        /// loc.JM for a '|'-separated pair, the shape Frm_Hgwspz_JM returns, and fills #i and #k
        /// before clicking submit.
        /// </summary>
        public void Submit()
        {
            if (Model == 1)
            {
                string js = @"        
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
                ".Replace("#nsrsbh", this.sbh);
                this.cef.ExecuteJavascript(js);
            }
        }

        private void Frm_Hgwspz_Login(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            this.Submit();
        }

        /// <summary>
        /// On each WM_MOVE the browser host, once it exists, is told that a move started, before
        /// normal message handling continues.
        /// </summary>
        protected override void WndProc(ref Message Msg)
        {
            if (Msg.Msg == WM_MOVE)
            {
                if (this.cef != null && this.cef.BrowserHost != null)
                {
                    this.cef.BrowserHost.NotifyMoveOrResizeStarted();
                }
            }
            base.WndProc(ref Msg);
        }
        /// <summary>
        /// Returns the two values from GetPars joined with '|', the pair the Submit script splits.
        /// </summary>
        private void Frm_Hgwspz_JM(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try {
                string token = App.GetCefArg(e, 0);
                string[] arr = this.GetPars(this.sbh, token, this.belbelixToken, this.uid);
                e.SetReturnValue(CfrV8Value.CreateString(string.Join("|", arr)));
            }
            catch { }

        }
        /// <summary>
        /// Each character is 48 plus a random 32-bit value modulo 74, giving codes 48 to 121, i.e.
        /// characters from '0' to 'y'.
        /// </summary>
        public string RandString(int len)
        {
            string str = "";
            using (RNGCryptoServiceProvider ran = new RNGCryptoServiceProvider())
            {
                byte[] buf = new byte[4];
                for(int i = 0; i < len; i++)
                {
                    ran.GetBytes(buf);
                    str += (char)(48 + BitConverter.ToUInt32(buf, 0) % 74);
                }
            }
            return str;
        }

        /// <summary>
        /// Returns two strings: the DES result of the three values joined by "----" under a fresh
        /// salt, and the RSA result of token plus that same salt.
        /// </summary>
        public string[] GetPars(string nsrsbh, string token, string BelbelixToken, string Uid)
        {
            string salt = RandString(8);

            string val = "{0}----{1}----{2}";
            // With nsrsbh "A", token "B" and uid "C" the text signed is "A----B----C".
            val = string.Format(val,nsrsbh,BelbelixToken,Uid);
            string sign = Safe.EncryptDES(val, salt);
            return new string[] { sign,Safe.RSAEncrypt(token + salt) };
        }

        /// <summary>
        /// Puts every navigation button back to its normal image so the caller can then highlight
        /// just the selected one.
        /// </summary>
        private void ReSetImage()
        {
            buttonItem2.Image = Resources.在线报表查询;
            buttonItem1.Image = Resources.本地报表查询1;
            buttonItem3.Image = Resources.zxtjcx;
            buttonItem4.Image = Resources.dsqygl;
        }
       

        /// <summary>
        /// Runs loc.StartZnsb in the main window's browser with this form's sbh, not in this form's
        /// own browser.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e)
        { 
            App.Main.Browser.ExecuteJavascript("loc.StartZnsb('','"+sbh+"','bbcx')");

        }

        /// <summary>
        /// Highlights the local-report button and swaps the body from the browser to the report
        /// control.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            ReSetImage();
            buttonItem1.Image = Resources.本地报表查询11;
            Item_Nav.RecalcLayout();
            report.Show();
            cef.Hide();
        }

        private void Pan_Header_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// 切换申报  办税 征期
        /// </summary>
        /// <param name="model"></param>
        public void changModel(int model)
        {
            // Any value other than 1 selects mode 2, which hides the navigation strip and shows
            // the local report view; mode 1 shows the strip and starts the query in the main
            // window.
            if(model==1)
            {
                Model = 1;
                this.Item_Nav.Show();
                this.pictureBox1.Image = Resources.sbxxcx;
                this.buttonItem2_Click(null, null);
            }
            else
            {
                Model = 2;
                this.Item_Nav.Hide();
                this.pictureBox1.Image = Resources.sbcxf1;
                this.buttonItem1_Click(null, null);
            }
            
            
        }

        

        /// <summary>
        /// Opens the help page in this form's browser and logs the click through App.CsptLog.
        /// </summary>
        private void Btn_Grzx_Click(object sender, EventArgs e)
        {
            try
            {
                App.OpenInBrowser("https://help.example/help/knowledge/detail.html?id=f5762a09b0e34dd181151a1346e08907", cef);
                App.CsptLog("历史报表查询", "点击帮助", "E-gdzc");
            }
            catch (Exception ex)
            {
            }
            
        }

        /// <summary>
        /// The page path depends on the run and config types: "hdcs" or "cs" use the smart-accept
        /// path, otherwise bbcxnew; both load pageno=2 under Config.ZXSBCSURL.
        /// </summary>
        private void buttonItem3_Click(object sender, EventArgs e)
        {
            ReSetImage();
            buttonItem3.Image = Resources.zxtjcx_s;
            Item_Nav.RecalcLayout();
            string url = "bbcxnew/wssb/bbcx/common/logintoken.html?pageno=2";
            if (Vars.Get<string>("run-type") == "hdcs" || Vars.Get<string>("config-type") == "cs")
            {
                url = "smart-accept/wssb/bbcx/common/logintoken.html?pageno=2";
            }
            url = Config.ZXSBCSURL + url;

            this.cef.LoadUrl(url);
            cef.Show();
            report.Hide();
        }

        /// <summary>
        /// Same path choice as buttonItem3_Click but with pageno=1.
        /// </summary>
        private void buttonItem4_Click(object sender, EventArgs e)
        {
            ReSetImage();
            buttonItem4.Image = Resources.dsqygl_s;
            Item_Nav.RecalcLayout();
            string url = "bbcxnew/wssb/bbcx/common/logintoken.html?pageno=1";
            if (Vars.Get<string>("run-type") == "hdcs" || Vars.Get<string>("config-type") == "cs")
            {
                url = "smart-accept/wssb/bbcx/common/logintoken.html?pageno=1";
            }
            url = Config.ZXSBCSURL + url;
            this.cef.LoadUrl(url);
            cef.Show();
            report.Hide();
        }

        private void Frm_Lsbbcx_Load(object sender, EventArgs e)
        {
        }
        
        private void btn_change_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the support contact via App.openKfQQ.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            App.openKfQQ(App.KFQQ.ALLETRO);
        }

        /// <summary>
        /// The report control is created only here, after the form is first shown, and is given the
        /// save path and taxpayer number before being selected.
        /// </summary>
        private void Frm_Lsbbcx_Shown(object sender, EventArgs e)
        {
            report = new BelbeFenControl();
            report.dirPath = RenvaNexFacade.FileSavePath;
            report.NSRSBH = sbh;
            report.Dock = DockStyle.Fill;
            // Added to the same fill-docked panel as the browser; buttonItem1_Click then shows it
            // and hides the browser.
            Pan_Body.Controls.Add(report);
            buttonItem1_Click(null, null);
        }
    }
}
