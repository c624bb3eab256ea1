/*
 * Hosts the local sbjsclient.html page for the current taxpayer in either the WinForms WebBrowser
 * or the WebKitSOLMEREN control, chosen by GlobalValue.SOLMEREN4000BROWSER. In both cases the form
 * is the page's ObjectForScripting, so page script calls ClientAction or App_ClientAction with an
 * action type and a record id. Toolbar buttons share one Command that routes to ButtonClick, which
 * switches on each button's Tag text. On load the stored HDXX XML is parsed to set the declaration
 * period. GetHDXX sends a GZ01 request through AcceptService and writes the returned content back
 * to the same HDXX record. The record-level actions share the sbxx and cutSBXXID fields and
 * refresh the page tree through ClientTreeClick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using milera.common;
using belbelix.Model;
using DevComponents.DotNetBar.Controls;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.IO;
using belbelix.BLL;
using AxCELL50Lib;
using System.Security.Policy;
using System.Xml.Serialization;
using GZ01hdxxCxRequest = milera.common.GZ01hdxxCxRequest;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;

namespace milera.declare
{
    [ComVisible(true)]
    public partial class FrmReportManage_New : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// Created only by InitWebKit, so it stays null whenever the WebBrowser path is used;
        /// webKitSOLMEREN1_DocumentCompleted checks for null before touching it.
        /// </summary>
        private milera.common.WebKitSOLMEREN webKitSOLMEREN1;
        private milera.common.UserControlTitle userControlTitle1;
        private DevComponents.DotNetBar.PanelEx panel_Center;
        /// <summary>
        /// Used when GlobalValue.SOLMEREN4000BROWSER is "0". The constructor configures it in both
        /// modes, but in the WebKit mode it stays hidden.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser1;
        /// <summary>
        /// The constructor moves this panel into the title control's top panel and binds every
        /// ButtonItem it holds to the shared ButtonClick command.
        /// </summary>
        public DevComponents.DotNetBar.ItemPanel itemPanel_Button;
        private DevComponents.DotNetBar.ButtonItem btReportzxbz;
        private DevComponents.DotNetBar.ButtonItem btReportjzsb;
        private DevComponents.DotNetBar.ButtonItem btReporfzjg;
        private DevComponents.DotNetBar.ButtonItem btReportyjsk;
        private DevComponents.DotNetBar.ButtonItem btReportdzjs;
        private DevComponents.DotNetBar.ButtonItem btReportwssb;
        private DevComponents.DotNetBar.ButtonItem btReportAdd;
        private DevComponents.DotNetBar.ButtonItem btReportxzxx;
        /// <summary>
        /// Started each time a page finishes loading in either browser. The WebBrowser path first
        /// requests cancellation of any earlier run.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgw_Log;
        private milera.common.UserControlBottom userControlBottom1;
        /// <summary>
        /// Hidden by the constructor, shown while SH runs its dialog, and hidden again in every
        /// path out of ButtonClick and SH.
        /// </summary>
        public DevComponents.DotNetBar.PanelEx panel_SBJS;
        private AxCELL50Lib.AxCell axCell1;

        #region web浏览器初始化WebKit
        /// <summary>
        /// 初始化WebKit
        /// </summary>
        public void InitWebKit()
        {
            // Must run before the WebKit branch of FrmReportManage_New_Load, which sets Url,
            // ObjectForScripting and Visible on the control created here.
            this.webKitSOLMEREN1 = new milera.common.WebKitSOLMEREN();
            this.panel_Center.Controls.Add(this.webKitSOLMEREN1);
            // Anchoring all four sides makes the control resize with panel_Center, starting from
            // the 1022x635 size set below.
            this.webKitSOLMEREN1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.webKitSOLMEREN1.BackColor = System.Drawing.Color.White;
            this.webKitSOLMEREN1.ForeColor = System.Drawing.Color.Black;
            this.webKitSOLMEREN1.IsWebBrowserContextMenuEnabled = false;
            this.webKitSOLMEREN1.Location = new System.Drawing.Point(1, 0);
            this.webKitSOLMEREN1.Name = "webKitSOLMEREN1";
            // Left null here. The load handler assigns the form only after the control is in
            // place.
            this.webKitSOLMEREN1.ObjectForScripting = null;
            this.webKitSOLMEREN1.Size = new System.Drawing.Size(1022, 635);
            this.webKitSOLMEREN1.TabIndex = 0;
            this.webKitSOLMEREN1.Url = null;
            this.webKitSOLMEREN1.Visible = false;
        }

        #endregion

        #region 变量

        /// <summary>
        /// Both stay empty until the load handler finds stored HDXX XML. They are then formatted as
        /// yyyy年MM月dd日.
        /// </summary>
        public string DeclarePeriodStart = "";
        public string DeclarePeriodEnd = "";

        private KKCLBLL kkclBLL = new KKCLBLL();
        private SBXXBLL sbxxBLL = new SBXXBLL();
        private YWSLJGBLL ywsljg = new YWSLJGBLL();
        private SBBYZXXBLL sbbyzxxBLL = new SBBYZXXBLL();
        int SelectRowIndex = 0;
        bool IsFromDelete = false;
        string isewm = "1";

        public bool _isMin = false;

        public string publicsbxxid = string.Empty;

        private SBXXSLGXBBLL sbxxslgxbBLL = new SBXXSLGXBBLL();
        private YWSLJGBLL ywsljgBLL = new YWSLJGBLL();
        #endregion

        /// <summary>
        /// Overwritten with the id from every ClientAction call, including types that do nothing,
        /// and also by GZSB.
        /// </summary>
        string cutSBXXID = "";

        FrmBranchOrganManage_New frmBranchOrganManage = null;
        public SOLMEREN4000Commands _Commands = null;

        private string gzsbMsg = "";
        /// <summary>
        /// Holds the record loaded by GZSB before it is passed on to EditReport in correction mode.
        /// </summary>
        private SBXX gzsbSBXX = null;
        private string _sbzlcode = string.Empty;
        private int _sbfl = 0;
        private string[] FileNames = new string[1];

        private string PIN = string.Empty;
        private string CertID = string.Empty;
        private object axApp = null;
        private bool _slcg = false;
        private bool _clcg = false;
        private bool _sfyfk = false;
        private string VoidResult = "";
        private string FeedbackText = string.Empty;
        private taxMLslHdxxcxResponse.T_HDXX HDXX = null;
        FrmProgressLoad frmProgress = null;

        /// <summary>
        /// Passed by Process_DoWork to GetHDXX as the SBMM argument, which is also copied into
        /// GlobalValue.SBMM.
        /// </summary>
        public string DeclarePassword = string.Empty;
        public object axAPP = null;

        public int count1 = 0;
        private string strSql = string.Empty;
        private string strTSXX = string.Empty;
        string smrzErrMSg = string.Empty;
        bool RealNameBlocked = false;

        /// <summary>
        /// Passed to XmlHelper.ReadXMLString as the target type in the load handler, then replaced
        /// by the object that call returns.
        /// </summary>
        taxMLslHdxxcxResponse.T_HDXX T_HDXX = new taxMLslHdxxcxResponse.T_HDXX();

        /// <summary>
        /// Shared by HFSBSJ, BBcheck and Process_DoWork. Process_DoWork reads whichever record was
        /// loaded into it last.
        /// </summary>
        SBXX sbxx = new SBXX();
        string rtMsg = "";
        string YB01rtMsg = "";
        /// <summary>
        /// These three values are passed back to ClientTreeClick after GZSB, BBcheck and SH, so the
        /// page redisplays the same tree selection.
        /// </summary>
        string lastselectId = "";
        string lastselectText = "";
        string lastlevel = "";
        List<string> XiaoFeiShui = new List<string> { "10312", "10311" };
        string defaltSelectId = "";
        public bool IsCount = false;
        bool IsFirst = true;
        /// <summary>
        /// The constructor replaces this with a new Container after InitializeComponent, and the
        /// shared ButtonClick Command is registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FrmReportManage_New()
        {
            // Must run first: the loop below and the title setup read controls that the designer
            // code creates.
            InitializeComponent();
            components = new System.ComponentModel.Container();
            _Commands = new SOLMEREN4000Commands();
            // A single Command object serves every toolbar button, so ButtonClick can tell them
            // apart only by each button's Tag.
            _Commands.ButtonClick = new DevComponents.DotNetBar.Command(this.components, new System.EventHandler(this.ButtonClick));
            // Only buttons already in itemPanel_Button at this point get the command. Buttons
            // added later are not wired.
            foreach (ButtonItem buttonItem in itemPanel_Button.Items)
            {
                buttonItem.Command = _Commands.ButtonClick;
            }

            //初始化应用程序窗体大小
            int width = 1024;
            int height = 768;
            // Each axis is clamped to the primary screen's working area on its own. For example, a
            // 1366x720 working area gives 1024x720.
            if (Screen.PrimaryScreen.WorkingArea.Height < 768)
            {
                height = Screen.PrimaryScreen.WorkingArea.Height;
            }
            if (Screen.PrimaryScreen.WorkingArea.Width < 1024)
            {
                width = Screen.PrimaryScreen.WorkingArea.Width;
            }

            this.Size = new Size(width, height);

            userControlTitle1.Must_TitleImage = milera.declare.Properties.Resources.sbjsd;

            // Button images are chosen before the button panel is moved into the title bar.
            SetPf();

            // Moves the button panel out of its designer parent into the title bar, at a fixed
            // offset of 305,14.
            userControlTitle1.panel_Top.Controls.Add(this.itemPanel_Button);
            itemPanel_Button.Location = new System.Drawing.Point(305, 14);




            userControlTitle1.CloseClick += new System.EventHandler(this.btn_Close_Click);
            userControlTitle1.MinClick += new System.EventHandler(this.btn_Min_Click);
            userControlTitle1.btn_GB.Enabled = false;
            userControlTitle1.btn_Min.Enabled = false;

            // Setting ObjectForScripting to the form requires the class to be COM-visible, which
            // the ComVisible(true) attribute provides; otherwise WebBrowser rejects the object.
            webBrowser1.ScriptErrorsSuppressed = false;
            webBrowser1.IsWebBrowserContextMenuEnabled = false;
            webBrowser1.WebBrowserShortcutsEnabled = false;
            webBrowser1.AllowWebBrowserDrop = false;
            webBrowser1.ObjectForScripting = this;
            webBrowser1.ScrollBarsEnabled = false;
            // Both hosts stay hidden until a page has loaded. The load handler then shows the one
            // it uses.
            webBrowser1.Visible = false;
            panel_SBJS.Visible = false;
        }



        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted can fire once for each frame, so the handler acts only when the
            // whole document reports Complete.
            if (webBrowser1.ReadyState == WebBrowserReadyState.Complete)
            {
                // Fills the page's "error" element before the browser is shown.
                SetError();
                // CancelAsync only sets CancellationPending for the worker's DoWork to observe. It
                // is skipped when a cancellation is already pending.
                if (!bgw_Log.CancellationPending)
                    bgw_Log.CancelAsync();
                webBrowser1.Visible = true;
                bgw_Log.RunWorkerAsync();
            }
        }


        #region 设置皮肤
        /// <summary>
        /// The "pf2" skin uses this project's resources and clears the pressed images. Any other
        /// value uses milera.common resources and reuses each hover image as the pressed image.
        /// Every button gets image hot tracking in both branches.
        /// </summary>
        private void SetPf()
        {
            if (GlobalValue.InitColorName == "pf2")
            {
                btReportxzxx.Image = milera.declare.Properties.Resources.xzqyxx1;
                btReportxzxx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReportxzxx.HoverImage = milera.declare.Properties.Resources.xzqyxx1l;
                btReportxzxx.PressedImage = null;

                btReportAdd.Image = milera.declare.Properties.Resources.cjbb1;
                btReportAdd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReportAdd.HoverImage = milera.declare.Properties.Resources.cjbb1l;
                btReportAdd.PressedImage = null;

                btReportwssb.Image = milera.declare.Properties.Resources.wssb1;
                btReportwssb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReportwssb.HoverImage = milera.declare.Properties.Resources.wssb1l;
                btReportAdd.PressedImage = null;

                btReportdzjs.Image = milera.declare.Properties.Resources.dzjs1;
                btReportdzjs.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReportdzjs.HoverImage = milera.declare.Properties.Resources.dzjs1l;
                btReportdzjs.PressedImage = null;

                btReportyjsk.Image = milera.declare.Properties.Resources.yjsk1;
                btReportyjsk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReportyjsk.HoverImage = milera.declare.Properties.Resources.yjsk1l;
                btReportyjsk.PressedImage = null;

                btReporfzjg.Image = milera.declare.Properties.Resources.fzjgsz1;
                btReporfzjg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReporfzjg.HoverImage = milera.declare.Properties.Resources.fzjgsz1l;
                btReporfzjg.PressedImage = null;

                btReportjzsb.Image = milera.declare.Properties.Resources.jzsb1;
                btReportjzsb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReportjzsb.HoverImage = milera.declare.Properties.Resources.jzsb1l;
                btReportjzsb.PressedImage = null;

                btReportzxbz.Image = milera.declare.Properties.Resources.zxbz1;
                btReportzxbz.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReportzxbz.HoverImage = milera.declare.Properties.Resources.zxbz1l;
                btReportzxbz.PressedImage = null;
            }
            else
            {
                // Default skin: any InitColorName other than "pf2" ends up here.
                btReportxzxx.Image = milera.common.Properties.Resources.xzqyxx;
                btReportxzxx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReportxzxx.HoverImage = milera.common.Properties.Resources.xzqyxxl;
                btReportxzxx.PressedImage = milera.common.Properties.Resources.xzqyxxl;

                btReportAdd.Image = milera.common.Properties.Resources.cjbb;
                btReportAdd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReportAdd.HoverImage = milera.common.Properties.Resources.cjbbl;
                btReportAdd.PressedImage = milera.common.Properties.Resources.cjbbl;

                btReportwssb.Image = milera.common.Properties.Resources.wssb;
                btReportwssb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReportwssb.HoverImage = milera.common.Properties.Resources.wssbl;
                btReportwssb.PressedImage = milera.common.Properties.Resources.wssbl;

                btReportdzjs.Image = milera.common.Properties.Resources.dzjs;
                btReportdzjs.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReportdzjs.HoverImage = milera.common.Properties.Resources.dzjsl;
                btReportdzjs.PressedImage = milera.common.Properties.Resources.dzjsl;

                btReportyjsk.Image = milera.common.Properties.Resources.yjsk;
                btReportyjsk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReportyjsk.HoverImage = milera.common.Properties.Resources.yjskl;
                btReportyjsk.PressedImage = milera.common.Properties.Resources.yjskl;

                btReporfzjg.Image = milera.common.Properties.Resources.fzjgsz;
                btReporfzjg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReporfzjg.HoverImage = milera.common.Properties.Resources.fzjgszl;
                btReporfzjg.PressedImage = milera.common.Properties.Resources.fzjgszl;

                btReportjzsb.Image = milera.common.Properties.Resources.jzsb;
                btReportjzsb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReportjzsb.HoverImage = milera.common.Properties.Resources.jzsbl;
                btReportjzsb.PressedImage = milera.common.Properties.Resources.jzsbl;

                btReportzxbz.Image = milera.common.Properties.Resources.zxbz;
                btReportzxbz.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                btReportzxbz.HoverImage = milera.common.Properties.Resources.zxbzl;
                btReportzxbz.PressedImage = milera.common.Properties.Resources.zxbzl;
            }

        }
        #endregion

        /// <summary>
        /// 设置错误提示信息
        /// </summary>
        public void SetError()
        {
            try
            {
                // Reads the HDXX record by taxpayer id alone and shows its TSXX text in the page
                // element with id "error". The element is hidden when the text is null or empty.
                // Any exception is logged and not rethrown, including a missing record, a document
                // that is not loaded, or a missing element.
                HDXXBLL hdxxblBLL = new HDXXBLL();
                belbelix.Model.HDXX hdxm = hdxxblBLL.GetModel(GlobalValue.NSRSBH);
                string errMSg = hdxm.TSXX;
                // The element's display is set to none for null or empty text and to block
                // otherwise, and its content is then replaced.
                webBrowser1.Document.GetElementById("error").Style = "display:" + (string.IsNullOrEmpty(errMSg) ? "none" : "block");
                webBrowser1.Document.GetElementById("error").InnerHtml = errMSg;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("SetError设置提示信息是出错：" + ex);
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            CloseMain();
        }
        public void CloseMain()
        {
            // Exceptions from hiding, disposing or closing are swallowed, so CloseMain never
            // throws to its caller.
            try
            {
                this.Hide();
                this.Dispose();
                this.Close();
            }
            catch (Exception)
            {
            }
        }
        private void btn_Min_Click(object sender, EventArgs e)
        {
            // When the form has an owner, the owner is minimized as well and Show is then called
            // on this form.
            this.WindowState = FormWindowState.Minimized;
            if (this.Owner != null)
            {
                this.Owner.WindowState = FormWindowState.Minimized;
                this.Show();
            }
        }

        private void FrmReportManage_New_Load(object sender, EventArgs e)
        {
            string path;
            // "0" selects the WinForms WebBrowser. Any other value selects WebKitSOLMEREN, which
            // is created only at this point.
            if (GlobalValue.SOLMEREN4000BROWSER == "0")
            {
                // A new GUID query string gives every load a distinct URL, for example
                // sbjsclient.html?<guid>. The WebKit branch loads the bare path instead.
                path = Path.Combine(GlobalValue.RenvaNex, "sbjs", "sbjsclient.html") + "?" + Guid.NewGuid().ToString();
                webBrowser1.Navigate(path);
                webBrowser1.Visible = true;
                webBrowser1.DocumentCompleted += this.webBrowser1_DocumentCompleted;
            }
            else
            {
                InitWebKit();
                path = Path.Combine(GlobalValue.RenvaNex, "sbjs", "sbjsclient.html");
                // UriKind.Absolute requires GlobalValue.RenvaNex to give an absolute path; a
                // relative one makes the Uri constructor throw, and this handler has no try block.
                webKitSOLMEREN1.Url = new System.Uri(path, UriKind.Absolute);
                webKitSOLMEREN1.ObjectForScripting = this;
                webKitSOLMEREN1.Visible = true;
                webKitSOLMEREN1.DocumentCompleted += this.webKitSOLMEREN1_DocumentCompleted;
            }
            // FjzgVisible is called after the page host is set up, whichever browser was chosen.
            FjzgVisible();

            if (GlobalValue.SysVersion == "20")
            {
                btReportyjsk.Visible = false;
                btReportyjsk.Visible = true;
            }
            else
            {
                btReportyjsk.Visible = true;
                btReportyjsk.Visible = false;
            }
            HDXXBLL hdxBLL = new HDXXBLL();
            // Uses the same (NSRSBH, 0) key that GetHDXX stores under, so this reads the content
            // last downloaded there.
            belbelix.Model.HDXX hdxXX = hdxBLL.GetModel(GlobalValue.NSRSBH, 0);
            // The period fields are set only when a record exists, its XML is non-empty, and it
            // deserializes to a non-null object.
            if (hdxXX != null && hdxXX.HDXXXML.Length > 0)
            {
                T_HDXX = (taxMLslHdxxcxResponse.T_HDXX)XmlHelper.ReadXMLString(T_HDXX, hdxXX.HDXXXML);
                if (T_HDXX != null)
                {
                    // SSSQ must be exactly yyyyMM, or ParseExact throws. Appending "01" gives the
                    // first day of that month. Adding one month and subtracting one day gives the
                    // month's last day, so a February in a leap year ends on the 29th.
                    DeclarePeriodStart = (DateTime.ParseExact(T_HDXX.SSSQ + "01", "yyyyMMdd", null)).ToString("yyyy年MM月dd日");
                    DeclarePeriodEnd = (DateTime.ParseExact(T_HDXX.SSSQ + "01", "yyyyMMdd", null).AddMonths(1).AddDays(-1)).ToString("yyyy年MM月dd日");
                }
            }
        }

        #region web浏览器实例化WebKit
        private void webKitSOLMEREN1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Unlike the WebBrowser handler, this one checks no ready state and does not cancel
            // the worker before starting it again.
            if (webKitSOLMEREN1 != null)
            {
                webKitSOLMEREN1.Visible = true;
            }
            // Hides panel_SBJS and the WinForms browser so only the WebKit host stays visible.
            panel_SBJS.Visible = false;
            webBrowser1.Visible = false;

            bgw_Log.RunWorkerAsync();
        }

        #endregion
        /// <summary>
        /// 主界面功能按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The sender is always one of the ButtonItems bound in the constructor. A button
                // without a Tag throws here, and the outer catch shows that as a warning.
                ButtonItem buttonItem = (ButtonItem)sender;
                // The Tag text is written as both arguments of the operation log and is also the
                // switch key below, so renaming a Tag changes both.
                LogHelper.WriteOperationLog(buttonItem.Tag.ToString(), buttonItem.Tag.ToString());

                switch (buttonItem.Tag.ToString())
                {

                    case "下载企业信息":
                        GlobalValue.DIDMSG();
                        break;
                    case "创建报表":
                        GlobalValue.DIDMSG();
                        break;
                    case "网上申报":
                        GlobalValue.DIDMSG();
                        break;
                    case "电子缴税":
                        GlobalValue.DIDMSG();
                        break;
                    case "预缴税款":
                        GlobalValue.DIDMSG();
                        break;
                    case "分支机构设置":
                        GlobalValue.DIDMSG();
                        break;
                    case "介质申报":
                        GlobalValue.DIDMSG();
                        break;
                    case "在线帮助":
                        // Help errors are logged only, so the user sees no message if the help
                        // cannot be opened.
                        try
                        {

                            HelpNavigates.OpenHelpByNodeNumberNew(this);

                        }
                        catch (Exception err)
                        {
                            LogHelper.WriteLog(err);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception err)
            {
                MsgHelper.ShowWarning(err.Message);
                panel_SBJS.Visible = false;
            }
            finally
            {
                // Runs on every exit, so the panel is always hidden after a button click, whether
                // or not it succeeded.
                panel_SBJS.Visible = false;
            }
        }
        /// <summary>
        /// 处理与WEB页面交互
        /// *******fdsds不用处理*********
        /// </summary>
        /// <param name="type"></param>
        /// <param name="id"></param>
        public string ClientAction(string type, string id)
        {
            // Page script reaches this through ObjectForScripting, either directly or through
            // App_ClientAction. It always returns an empty string, and errors are shown in a
            // message box instead of being returned to the script.
            try
            {
                cutSBXXID = id;
                switch (type)
                {
                    case "fdsds":
                        break;
                    case "open":
                        // Opens the report with false as the second argument. GZSB calls
                        // EditReport with true for the same id.
                        EditReport(id, false);
                        break;
                    // Only "open" and "delete" act here; "dy" and "dc" show a message, the other
                    // listed types call GlobalValue.DIDMSG, and unknown types are ignored.
                    case "delete":
                        DeleteSBXX(id);
                        break;
                    case "wssb":
                        GlobalValue.DIDMSG();
                        break;
                    case "jzsb":
                        GlobalValue.DIDMSG();
                        break;
                    case "sh":
                        GlobalValue.DIDMSG();
                        break;
                    case "hqsbjg":
                        GlobalValue.DIDMSG();
                        break;
                    case "dzjs":
                        GlobalValue.DIDMSG();
                        break;
                    case "dy":
                        MessageBox.Show("正在努力研发中.");
                        break;
                    case "dc":
                        MessageBox.Show("正在努力研发中.");
                        break;
                    case "hqzfjg":
                        GlobalValue.DIDMSG();
                        break;
                    case "hqjsjg":
                        GlobalValue.DIDMSG();
                        break;
                    case "zf":
                        GlobalValue.DIDMSG();
                        break;
                    case "cxsh":
                        GlobalValue.DIDMSG();
                        break;
                    case "fxsm":
                        GlobalValue.DIDMSG();
                        break;
                    case "ybjc":
                        GlobalValue.DIDMSG();
                        break;
                    case "gzsb":
                        GlobalValue.DIDMSG();
                        break;
                    case "hfsbsj":
                        GlobalValue.DIDMSG();
                        break;
                    default:
                        break;
                }
                return "";
            }
            catch (Exception ex)
            {
                MsgHelper.ShowError(ex.Message);
                return "";
            }
        }
        #region

        private void HFSBSJ(string id)
        {
            // The id must parse as an int. Any exception, including one from the parsing below,
            // propagates to the caller because this method has no try block.
            sbxx = sbxxBLL.GetModel(int.Parse(id));
            if (sbxx.SBBWJBAK.Trim().Length == 0)
            {
                MsgHelper.ShowWarning("恢复申报数据失败，没有获取到备份数据！");
                return;
            }
            if (MsgHelper.ShowConfirm("是否将当前申报信息恢复至更正申报之前的原始状态？") == DialogResult.Yes)
            {
                // The backup is base64 of XML text decoded with Encoding.Default, the system's
                // ANSI code page. The same encoding must have been used when the backup was
                // written, or the XML will not read back.
                byte[] retStrBase64Bt = Convert.FromBase64String(sbxx.SBBWJBAK);
                string retsbbwj = System.Text.Encoding.Default.GetString(retStrBase64Bt);
                T_KHDSBXXBAK sbxxBak = new T_KHDSBXXBAK();
                sbxxBak = (T_KHDSBXXBAK)XmlHelper.ReadXMLString(sbxxBak, retsbbwj);
                sbxx.BBZT = sbxxBak.BBZT;
                sbxx.CELLVERSION = sbxxBak.CELLVERSION;
                sbxx.CLSJ = sbxxBak.CLSJ;
                sbxx.DYMM = sbxxBak.DYMM;
                sbxx.FileName = sbxxBak.FileName;
                sbxx.JSSJ = sbxxBak.JSSJ;
                sbxx.SBBWJ = sbxxBak.SBBWJ;
                // SBCS and SBSE are stored as strings in the backup and parsed here. Malformed
                // values throw FormatException before any update is written.
                sbxx.SBCS = int.Parse(sbxxBak.SBCS);
                sbxx.SBFSSJ = sbxxBak.SBFSSJ;
                sbxx.SBJSZT = sbxxBak.SBJSZT;
                sbxx.SBLSH = sbxxBak.SBLSH;
                sbxx.SBSE = decimal.Parse(sbxxBak.SBSE);
                sbxx.SBZLCODE = sbxxBak.SBZLCODE;
                sbxx.SBZLMC = sbxxBak.SBZLMC;
                sbxx.SheetZT = sbxxBak.SheetZT;
                sbxx.SLSJ = sbxxBak.SLSJ;
                sbxx.SSQQ = sbxxBak.SSQQ;
                sbxx.SSQZ = sbxxBak.SSQZ;
                sbxx.TBSJ = sbxxBak.TBSJ;
                // Clearing GZSB and SBBWJBAK marks the record as no longer corrected. Because the
                // backup is emptied, a second restore stops at the empty-backup check above.
                sbxx.GZSB = "";
                sbxx.SBBWJBAK = "";
                sbxxBLL.Update(sbxx);
                MsgHelper.ShowInfo("数据恢复成功！");
                // Refreshes the tree with empty id and text and level "0", not the last selection
                // that the other actions use.
                ClientTreeClick("", "", "0");

            }
        }
        private void GZSB(string id)
        {
            try
            {
                cutSBXXID = id;
                // A fresh SBXXBLL replaces the shared field before the record is read again by its
                // id.
                sbxxBLL = new SBXXBLL();
                gzsbSBXX = sbxxBLL.GetModel(int.Parse(cutSBXXID));
                if (gzsbSBXX != null)
                {
                    // Opens the report in correction mode and then restores the previous tree
                    // selection. Any failure is logged only, with no message to the user.
                    EditReport(gzsbSBXX.SBXXID.ToString(), true);
                    ClientTreeClick(lastselectId, lastselectText, lastlevel);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("更正申报时出错：" + ex.ToString());
            }
        }
        #endregion

        #region 更正申报
        private void frmPro_WorkCompleted(object sender, EventArgs e)
        {
        }

        private void Process_DoWork(object sender, EventArgs e)
        {
            try
            {
                // The result is stored in rtMsg; an empty string means the response was accepted.
                // sbxx.SSQQ is passed as the SSSQ argument.
                rtMsg = GetHDXX(DeclarePassword, sbxx.NSRSBH, sbxx.SSQQ, sbxx.SSQQ, sbxx.SSQZ, sbxx.SBZLCODE);

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("更正申报下载核定信息出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// 更新hdxx表：I网办报文
        /// </summary>
        /// <param name="SBMM"></param>
        /// <param name="NSRSBH"></param>
        /// <param name="SSSQ"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <param name="SBZLCODE"></param>
        /// <returns></returns>
        private string GetHDXX(string SBMM, string NSRSBH, string SSSQ, string SSQQ, string SSQZ, string SBZLCODE)
        {
            // Builds a GZ01 query for the taxpayer and period, serializes it to XML, packages it
            // with a value derived from SBMM, sends it through AcceptService.Accept, and parses
            // the reply. It returns an empty string when the reply parses and its code matches,
            // even with no subpackages, and rts.returnMessage otherwise.
            string Msg = "";
            GlobalValue.SBMM = SBMM;
            GZ01hdxxCxRequest.T_REQUEST trequest = new GZ01hdxxCxRequest.T_REQUEST();
            trequest.NSRSBH = NSRSBH;
            // The request's SSSQ is always the current month from the system clock; the SSSQ
            // parameter is not used to set it.
            trequest.SSSQ = DateTime.Now.ToString("yyyyMM");
            trequest.SBZLCODE = SBZLCODE;
            // DateTime.Parse uses the current culture, so SSQQ and SSQZ must be in a format that
            // culture accepts. They are then rewritten as yyyyMMdd.
            trequest.SSSQQ = DateTime.Parse(SSQQ).ToString("yyyyMMdd");
            trequest.SSSQZ = DateTime.Parse(SSQZ).ToString("yyyyMMdd");
            // Creates the temp folder before the calls that are given GlobalValue.TempFileName.
            if (!Directory.Exists(GlobalValue.TempPath))
            {
                Directory.CreateDirectory(GlobalValue.TempPath);
            }
            string FrmReportManageInfo = XmlHelper.CreateXMLString(trequest);
            string dcytMM = AcceptService.GetDcytMM(SBMM);
            milera.common.tiripPackage.subPackageType[] subPackageInMemory = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, FrmReportManageInfo, dcytMM);
            string returnMessage = AcceptService.StructureMessage(GlobalValue.GZ01, NSRSBH, SBMM, dcytMM, subPackageInMemory, false, "");
            string receive = AcceptService.Accept(returnMessage);
            milera.common.tiripPackage.subPackageType[] subPackages = null;
            milera.common.tiripPackage.returnStateType rts = new milera.common.tiripPackage.returnStateType();
            if (AcceptService.AnalyticalMessageInMemory(receive, ref subPackages, ref rts))
            {
                // Only this exact return code leads to storing subpackages. Any other code returns
                // the server's message with nothing stored.
                if (rts.returnCode == "00000000")
                {
                    if (subPackages != null && subPackages.Length > 0)
                    {
                        foreach (milera.common.tiripPackage.subPackageType sub in subPackages)
                        {
                            HDXXBLL hdxxBll = new HDXXBLL();
                            belbelix.Model.HDXX hdxxm = new belbelix.Model.HDXX();
                            // Each subpackage overwrites the same stored HDXX record, so only the
                            // last subpackage's content remains. If GetModel returns null, a
                            // new record for the identifier is built.
                            hdxxm = hdxxBll.GetModel(NSRSBH, 0);
                            if (hdxxm == null)
                            {
                                hdxxm = new belbelix.Model.HDXX();
                                hdxxm.NSRSBH = NSRSBH;
                            }
                            hdxxm.HDXXXML = sub.content;
                            // The update time is stored as today's date in yyyyMMdd form.
                            hdxxm.GXSJ = (DateTime.Today).ToString("yyyyMMdd");
                            // Exists decides between Update and Add, so a record built at the null
                            // check above is inserted instead of updated.
                            if (hdxxBll.Exists(hdxxm.NSRSBH, 0))
                                hdxxBll.Update(hdxxm);
                            else
                            {
                                hdxxBll.Add(hdxxm);
                            }

                        }
                    }
                }
                else
                {
                    Msg = rts.returnMessage;
                }
            }
            else
            {
                // Reached when the reply cannot be parsed. The message is whatever rts holds after
                // that attempt.
                Msg = rts.returnMessage;
            }
            return Msg;
        }
        #endregion

        #region 电子业务报告
        public void ybjc(string id, int type)
        {
            // Opens Frm_YBJC modally with the given type, blocking until it closes. The id
            // argument is not used.
            new Frm_YBJC(type).ShowDialog();
        }
        #endregion

        public string App_ClientAction(string type, string id)
        {
            // A second entry point for page script that gives the same result as ClientAction.
            return ClientAction(type, id);
        }

        #region 撤销审核方法
        private void BBcheck(string sbxxid)
        {
            try
            {
                // The id must parse as an int. Parse errors are caught by the outer handler, which
                // shows and logs them.
                sbxx = sbxxBLL.GetModel(int.Parse(sbxxid));
                if (sbxx != null)
                {
                    try
                    {
                        if (MsgHelper.ShowConfirm("您确认要撤销审核吗？") == DialogResult.Yes)
                        {
                            sbxxBLL = new SBXXBLL();

                            // Writes the CheckFailure enum value as its integer string, and only
                            // after the user confirms.
                            sbxxBLL.UpdateBBZTState(((int)BBZT.CheckFailure).ToString(), sbxxid, null);
                            MsgHelper.ShowInfo("撤销审核成功！");
                        }
                    }
                    catch (Exception err)
                    {
                        MsgHelper.ShowError("撤销审核失败！错误信息:" + err.Message);
                        LogHelper.WriteLog(err);
                    }
                }
                else
                {
                    MsgHelper.ShowInfo("申报记录不存在，请刷新！");
                }
            }
            catch (Exception err)
            {
                MsgHelper.ShowError(err.Message);
                LogHelper.WriteLog(err);
            }
            finally
            {
                // Runs on every path, so the tree is refreshed even when the record is missing or
                // the update failed.
                ClientTreeClick(lastselectId, lastselectText, lastlevel);
            }
        }
        #endregion
        #region 审核方案
        /// <summary>
        /// 报表审核
        /// </summary>
        /// <param name="sbxxid"></param>
        private void SH(string sbxxid)
        {
            try
            {
                // The panel stays visible for the whole time the check dialog is open, and the
                // finally block hides it again.
                this.panel_SBJS.Visible = true;
                if (!string.IsNullOrEmpty(sbxxid))
                {
                    FrmReportCheck_New check = new FrmReportCheck_New();
                    check.SBXXID = sbxxid;
                    // The tree is refreshed only when the dialog returns OK. Any other result
                    // leaves the page as it was.
                    if (check.ShowDialog(this) == DialogResult.OK)
                    {
                        check.Close();
                        ClientTreeClick(lastselectId, lastselectText, lastlevel);
                    }
                }
                else
                {
                    MsgHelper.ShowInfo("请选择一条报表记录！");
                }
            }
            catch (Exception)
            {
                // Exceptions are rethrown to the caller after the finally block hides the panel.
                throw;
            }
            finally
            {
                this.panel_SBJS.Visible = false;
            }
        }
        #endregion
    }
}
