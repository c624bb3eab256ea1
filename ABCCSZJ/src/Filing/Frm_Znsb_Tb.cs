/*
 * Hosts a Chromium page in a borderless form and publishes a "znsb" JavaScript object whose
 * functions let the page start native work: an Excel report import dialog, HKJ and ImportXSMX data
 * fetches, a parse of an account-balance Excel file, and opening a payment page. Results go back
 * to the page by calling a JavaScript function whose name is held in ImportCWBBCallBack. Every
 * import call overwrites that name, so an answer that arrives late goes to whichever callback was
 * registered last. A mask covers the body until the main frame finishes loading or fails. Closing
 * is vetoed until the page calls ForceClose or its closeFn() answers with something other than
 * "true".
 */
using Mask = milera.common.Mask;
using SOLMEREN.Tools;
using Chromium;
using DevComponents.DotNetBar;
using System;
using Chromium.Remote;
using Chromium.Event;
using milera.CWBBImport;
using System.Collections.Generic;
using Chromium.Remote.Event;
using DevComponents.DotNetBar.Metro;
using System.Windows.Forms;
using ALLETRO;
using ALLETRO.Controls;
using ALLETRO.HSQJ;
using ALLETRO.Domain;
using System.Text.RegularExpressions;

namespace ALLETRO.Znsb
{
    public partial class Frm_Znsb_Tb : MetroAppForm
    {
        public string Url { get; set; }

        public CefBrowser Browser { get; set; }

        /// <summary>
        /// Time of the previous header mouse-down. It starts at DateTime.MinValue, so the first
        /// press always starts a window drag.
        /// </summary>
        DateTime PreClickTime;
        Mask mask = null;
        Regex reg = new Regex(@"[+|-]?[\d\.]+",RegexOptions.Compiled);
        /// <summary>
        /// Name of the page function that receives import results. Each import entry point sets it
        /// from its last argument and falls back to "importCallBack" when that argument is empty.
        /// </summary>
        public string ImportCWBBCallBack = "";
        /// <summary>
        /// The import dialog that is currently open. Frm_WriteExcelData closes it before passing
        /// its data to the page.
        /// </summary>
        FrmImport frm = null;

        /// <summary>
        /// Only a main-frame load of a real URL lifts the mask; about:blank loads are ignored. The
        /// UI work is posted through SafeBeginInvoke rather than done directly in this browser
        /// event.
        /// </summary>
        void LoadHandler_OnLoadEnd(object sender, CfxOnLoadEndEventArgs e)
        {
            if (e.Frame.IsMain && e.Frame.Url != "about:blank")
            {
                this.SafeBeginInvoke(new InvokeCall(() =>
                {
                    mask.Hide();
                    Browser.Show();
                }));
            }
        }

        /// <summary>
        /// Mirrors OnLoadEnd, so a failed main-frame load still reveals the browser instead of
        /// leaving the mask up.
        /// </summary>
        private void LoadHandler_OnLoadError(object sender, CfxOnLoadErrorEventArgs e)
        {
            if (e.Frame.IsMain && e.Frame.Url != "about:blank")
            {
                this.SafeBeginInvoke(new InvokeCall(() =>
                {
                    mask.Hide();
                    Browser.Show();
                }));
            }
        }

        public Frm_Znsb_Tb(string url, IBrowser ParenBrowser, string title)
        {
            InitializeComponent();
            MaximumSize = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
            this.labelX1.Text = String.Format("<font color=\"#FFFFFF\">{0}</font>", title);
            this.Url = url;
            // The browser is added to the body before the mask. The mask is then shown and the
            // browser hidden until one of the load handlers swaps them.
            Browser = new CefBrowser(this);
            Browser.ParentBrowser = ParenBrowser;
            Pan_Body.Controls.Add(Browser);
            Browser.Dock = System.Windows.Forms.DockStyle.Fill;

            mask = new Mask();
            mask.Dock = System.Windows.Forms.DockStyle.Fill;
            Pan_Body.Controls.Add(mask);
            mask.Show();
            Browser.Hide();

            // The JavaScript functions are bound before LoadUrl is called, ahead of the page load.
            Chromium.WebBrowser.JSObject js = Browser.GlobalObject.AddObject("znsb");
            js.AddFunction("ForceClose").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Znsb_Tb_Execute);
            js.AddFunction("importCWBB").Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_ImprtCWBB);
            js.AddFunction("importJY").Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_importJY);
            js.AddFunction("importHkj").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Znsb_Tb_importHkj);
            js.AddFunction("xf").Execute += new CfrV8HandlerExecuteEventHandler(Frm_ZnsbLoc_XF);

            js.AddFunction("hsqjData").Execute+=new CfrV8HandlerExecuteEventHandler(Frm_HSQjData);

            Browser.LoadHandler.OnLoadEnd += new CfxOnLoadEndEventHandler(LoadHandler_OnLoadEnd);
            Browser.LoadHandler.OnLoadError += new CfxOnLoadErrorEventHandler(LoadHandler_OnLoadError);
            Browser.LoadUrl(Url);
            this.MaximumSize = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
            // Maximizing is capped by the MaximumSize above, so the form fills only the primary
            // screen's working area.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            if (!Vars.IsXP)
            {
                this.formButtons1.ReComputeHeadLocation();
            }
            App.CsptLog("艾易税", "打开填表页面","");
        }

        /// <summary>
        /// Adds up the signed numbers found in an expression after removing thousands commas; any
        /// other character is ignored. Example: "1,200.5-300+20" becomes "1200.5-300+20", which
        /// matches 1200.5, -300 and +20 for a total of 920.5. "2*3" gives 5, and an empty string
        /// gives 0.
        /// </summary>
        double ToData(string exp)
        {
            double val = 0;
            var exps = reg.Matches(exp.Replace(",",""));
            foreach (Match mat in exps)
            {
                char mark = mat.Groups[0].Value[0];
                if (mark == '-')
                {
                    val -= double.Parse(mat.Groups[0].Value.Substring(1));
                }
                else
                {
                    val += double.Parse(mat.Groups[0].Value);
                }
            }
            return val;
        }

        /// <summary>
        /// Reads the file path, column layout and rule list from page values and parses the Excel
        /// file into a dictionary keyed by code. For each rule it sums ToData over all of the
        /// rule's codes. It returns a JSON list made only from rules that have at least one code.
        /// On any exception the page gets no return value; only the file-in-use error is shown to
        /// the user.
        /// </summary>
        private void Frm_HSQjData(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string file = Browser.Get("hsqj_kyme_file");
                var col = SOLMEREN.Tools.JSON.Parse<ExcelInfo>(Browser.Get("hsqj_lie_rule"));
                // The header row is forced to 0, whatever the page sent.
                col.HeadRow = 0;
                var dict = new ParseExcel().GetDataDict(file, col);
                string ssss= Browser.Get("hsqj_rule");
                var rules = SOLMEREN.Tools.JSON.Parse<List<ExportRules>>(Browser.Get("hsqj_rule"));
                foreach (var item in rules)
                {
                    var rule = item;
                    if (rule.code.Count > 0)
                    {
                        foreach (var code in rule.code)
                        {
                            // A code that is missing from the sheet throws here, which aborts the
                            // whole call.
                            var it = dict[code];
                            var exp = rule.exp.Replace("{jie}",it.debit).Replace("{dai}",it.credit);
                            // The total starts from any val the page already put in the rule.
                            // Example: exp "{jie}-{dai}" with debit "1,000" and credit "400" gives
                            // "1,000-400", which adds 600.
                            rule.val = ((string.IsNullOrEmpty(rule.val) ? 0 : double.Parse(rule.val)) + ToData(exp)).ToString();
                        }
                    }
                }
                var list = new List<ExportItem>();
                foreach (var item in rules)
                {
                    var rule = item;
                    if (rule.code.Count > 0)
                    {
                        var export = new ExportItem();
                        export.sheet = rule.sheet;
                        export.name = rule.name;
                        export.index = rule.index;
                        export.val = rule.val;
                        list.Add(export);
                    }
                }
                e.SetReturnValue(CfrV8Value.CreateString(SOLMEREN.Tools.JSON.ToJSON(list)));
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
                if (ex.Message.Contains("Excel文件被占用"))
                {
                    UIHelper.SafeBeginInvoke(this, () =>
                    {
                        Msg.Error("您选择的科目余额表文件被其他程序打开占用\r\n\r\n无法读取，请关闭其他程序再试！");
                    });
                }
            }

        }

        /// <summary>
        /// Takes six page arguments, the sixth being the callback name. It starts the HKJ fetch on
        /// a thread-pool thread through the delegate's BeginInvoke and returns at once. The result
        /// arrives later through ReturnValueEvent.
        /// </summary>
        private void Frm_Znsb_Tb_importHkj(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string nsrsbh = App.GetCefArg(e, 0);
                string shxydm = App.GetCefArg(e, 1);
                string ssqlx = App.GetCefArg(e, 2);
                string rq = App.GetCefArg(e, 3);
                string sz = App.GetCefArg(e, 4);
                ImportCWBBCallBack = App.GetCefArg(e, 5);
                ImportCWBBCallBack = string.IsNullOrEmpty(ImportCWBBCallBack) ? "importCallBack" : ImportCWBBCallBack;

                HKJ obj = new HKJ();
                obj.ReturnValueEvent += new ReturnDelegate(Obj_ReturnValueEvent);
                Action act = () =>
                {
                    try
                    {
                        obj.GetHKJReportData(nsrsbh, shxydm, ssqlx, rq, sz, this.UID);
                    }
                    catch (Exception exx)
                    {
                        // The first argument is empty when the fetch throws, and the second
                        // carries the message for the page.
                        Browser.ExecuteJavascript(string.Format("{0}('{1}','{2}')", ImportCWBBCallBack, "", "获取好会计数据出错，请稍后再试"));
                        SOLMEREN.Tools.Log.Write(exx);
                    }
                };
                act.BeginInvoke(null, null);
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// Both strings are encoded with JavaScriptStringEncode so quotes or line breaks cannot
        /// break the single-quoted literals in the generated call.
        /// </summary>
        private void Obj_ReturnValueEvent(string returnValue, string errorMsg)
        {
            try
            {
                Browser.ExecuteJavascript(string.Format("{0}('{1}','{2}')", ImportCWBBCallBack, System.Web.HttpUtility.JavaScriptStringEncode(returnValue), System.Web.HttpUtility.JavaScriptStringEncode(errorMsg)));
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Joins the access token, user token and UID with '|', DES-encrypts the result with the
        /// configured password and URL-encodes it into the payment URL. A failure, such as
        /// AccessToken not being a dictionary, is only logged.
        /// </summary>
        private void Frm_ZnsbLoc_XF(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string nsrsbh = App.GetCefArg(e, 0);
                string token = string.Format("{0}|{1}|{2}", ((Dictionary<string, object>)Vars.AccessToken)["token"], Vars.UserToken, UID);
                string url = Config.OnlinePayUrl + "?p=" + System.Web.HttpUtility.UrlEncode(SOLMEREN.Tools.Safe.EncryptDES(token, Config.OnlinePayDesPassword)) + "&nsrsbh=" + nsrsbh;
                this.BeginInvoke(new Action<string>((u) =>
                {
                    App.OpenInBrowser(u, Browser);
                }), url);
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// Set by the code that opens the form. It is sent with the HKJ request and included in the
        /// payment token.
        /// </summary>
        public string UID { get; set; }
        /// <summary>
        /// Opens FrmImport modally on the UI thread with the page-supplied URL. The imported data
        /// comes back later through WriteExcelData.
        /// </summary>
        private void Frm_ZnsbLoc_ImprtCWBB(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string url = App.GetCefArg(e, 0);
                ImportCWBBCallBack = App.GetCefArg(e, 1);
                ImportCWBBCallBack = string.IsNullOrEmpty(ImportCWBBCallBack) ? "importCallBack" : ImportCWBBCallBack;
                this.BeginInvoke(new Action<string>((s) =>
                {
                    frm = new FrmImport(s);
                    frm.WriteExcelData += new WriteData(Frm_WriteExcelData);
                    frm.ShowDialog();
                }), url);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Unlike importHkj, the fetch runs on the UI thread through SafeBeginInvoke. errorMsg is
        /// filled by reference and sent as the callback's second argument. If GetData throws, the
        /// page gets no callback.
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
                ImportCWBBCallBack = string.IsNullOrEmpty(ImportCWBBCallBack) ? "importCallBack" : ImportCWBBCallBack;
                string errorMsg = "";
                this.SafeBeginInvoke(new InvokeCall(() =>
                {
                    try
                    {
                        string value = ImportXSMX.GetData(nsrsbh, shxydm, time_beg, time_end, name, ref errorMsg);
                        Browser.ExecuteJavascript(string.Format("{0}('{1}','{2}')", ImportCWBBCallBack, System.Web.HttpUtility.JavaScriptStringEncode(value), System.Web.HttpUtility.JavaScriptStringEncode(errorMsg)));
                    }
                    catch (Exception exx)
                    {
                        SOLMEREN.Tools.Log.Write(exx);
                    }
                }));
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// Closes the dialog first if it is still open. The callback receives the Excel data first
        /// and the report name second, where the other imports put the error message.
        /// </summary>
        void Frm_WriteExcelData(string reportName, string excelData)
        {           
            if (frm != null && !frm.IsDisposed)
            {
                frm.Close();
            }
            Browser.ExecuteJavascript(string.Format("{0}('{1}','{2}')", ImportCWBBCallBack, System.Web.HttpUtility.JavaScriptStringEncode(excelData), System.Web.HttpUtility.JavaScriptStringEncode(reportName)));            
        }

        /// <summary>
        /// Set once the page calls znsb.ForceClose; after that FormClosing no longer cancels
        /// closing.
        /// </summary>
        bool ForceClose = false;
        void Frm_Znsb_Tb_Execute(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ForceClose = true;
        }


        /// <summary>
        /// A press within 300 ms of the previous one is taken as the second half of a double-click
        /// and does not start a move. Example: presses at 0 ms and 250 ms start only one drag.
        /// </summary>
        private void Pan_Header_MouseDown(object sender, MouseEventArgs e)
        {
            DateTime nowClickTime = DateTime.Now;
            if ((nowClickTime - PreClickTime).TotalMilliseconds >= 300)
            {
                Win32.MoveWindow(this);
            }
            PreClickTime = nowClickTime;
        }

        private void Pan_Header_DoubleClick(object sender, EventArgs e)
        {

        }

        private void Frm_Znsb_Tb_Load(object sender, EventArgs e)
        {
            // The form is activated and pending messages are pumped during Load, which raises
            // Activated so the browser host gets focus.
            this.Activate();
            System.Windows.Forms.Application.DoEvents();
        }

        private void Frm_Znsb_Tb_Activated(object sender, EventArgs e)
        {
            if (Browser != null && Browser.Browser != null)
            {
                Browser.Browser.Host.SetFocus(true);
            }
        }

        /// <summary>
        /// Errors from closing the browser are ignored so the close can finish.
        /// </summary>
        private void Frm_Znsb_Tb_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Browser.CloseBrowser();
            }
            catch { }
        }

        /// <summary>
        /// Unless ForceClose is set, the close is always cancelled and the page's closeFn() is
        /// evaluated asynchronously. The form disposes itself if the script throws or returns
        /// anything other than "true". A null result with no exception, or an already disposed
        /// browser, leaves the form open.
        /// </summary>
        private void Frm_Znsb_Tb_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ForceClose)
            {
                if (!Browser.IsDisposed)
                {
                    Browser.EvaluateJavascript("closeFn();", (CfrV8Value arg1, CfrV8Exception arg2) =>
                    {
                        if (arg2 != null)
                        {
                            this.SafeInvoke(new ALLETRO.Controls.InvokeCall(() =>
                            {
                                this.Dispose();
                            }));
                        }

                        if (arg1 != null && arg1.StringValue != "true")
                        {
                            this.SafeInvoke(new ALLETRO.Controls.InvokeCall(() =>
                            {
                                this.Dispose();
                            }));
                        }
                    });
                }
            }
            if (!ForceClose)
            {
                e.Cancel = true;
            }
        }
    }
}
