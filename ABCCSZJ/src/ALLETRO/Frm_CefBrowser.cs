/*
 * Hosts a Chromium browser in a form whose size, caption and header buttons are set from a
 * parameter dictionary. The constructor builds the form and applies the parameters through
 * LoadPars. It then creates the browser in AddCef, which wires load, title, popup and context-menu
 * handlers, loads the start URL and exposes loc.OpenCwsUrl to the page. Handlers that touch
 * controls post their work to the form's thread with SafeBeginInvoke or BeginInvoke. Popups that
 * the form takes over are queued in pendingUrls and opened one per tick of timer1. The header
 * panel works both as a drag handle and as a maximize toggle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Chromium.Event;
using Chromium;
using ALLETRO.Controls;
using Chromium.WebBrowser;
using Newtonsoft.Json;
using Chromium.Remote.Event;
using SOLMEREN.Tools;

namespace ALLETRO
{
    /// <summary>
    /// 基本的Cef浏览器
    /// </summary>
    public class Frm_CefBrowser : Frm_Base
    {
        /// <summary>
        /// This is the parameter dictionary read by LoadPars; it is never null once LoadPars has
        /// run.
        /// </summary>
        Dictionary<string, string> pars;
        
        /// <summary>
        /// 浏览器
        /// </summary>
        public CefBrowser Browser;
        /// <summary>
        /// AddCef loads this URL; it is empty when none is given.
        /// </summary>
        string initUrl = "";
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Holds the time of the previous header press. It starts as DateTime.MinValue, so the
        /// first press never counts as a double click.
        /// </summary>
        DateTime PreClickTime;
        
        public bool LbtDown = false;
        private static InvokeCall<string> dn;

        /// <summary>
        /// 浏览器
        /// </summary>
        /// <param name="initUrl">初次打开时加载的网址</param>
        /// <param name="pars">参数，除url外的所有GET参数键值对组成的字典</param>
        public Frm_CefBrowser(string initUrl = "",Dictionary<string, string> pars = null,IBrowser parent = null)
        {
            this.initUrl = initUrl;
            this.InitializeComponent();
            this.pars = pars;
            LoadPars();
            // AddCef runs last, so the browser starts loading only after size and header options
            // have been applied from pars.
            AddCef(parent);
        }

        /// <summary>
        /// 浏览器
        /// </summary>
        public Frm_CefBrowser()
        {
            // This constructor only builds the form: no parameters are applied and Browser stays
            // null, a case WndProc allows for.
            this.InitializeComponent();
        }

        /// <summary>
        /// 加载传入网页的参数
        /// </summary>
        public void LoadPars()
        {
            // A missing dictionary becomes an empty one, so every key check below fails and the
            // defaults apply.
            if (pars == null)
            {
                pars = new Dictionary<string, string>();
            }
            int w = 0;
            int h = 0;
            // Size changes only when both values exist and parse as integers; width=800 with
            // height=solmeren leaves the size unchanged.
            if (pars.ContainsKey("width") && int.TryParse(pars["width"], out w) && pars.ContainsKey("height") && int.TryParse(pars["height"], out h))
            {//宽高参数
                this.Width = w;
                this.Height = h;
             
            }
            if (pars.ContainsKey("title") && pars["title"] != null)
            {//标题参数
                this.Text = pars["title"].ToString();
            }
            // Any value other than exactly "true" hides the header, including "false" or "True";
            // an absent key leaves the header shown.
            if (pars.ContainsKey("isShowHeader") && pars["isShowHeader"] != "true")
            {//是否显示导航条
                _Pan_Head.Hide();
                this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            }
            if (pars.ContainsKey("isFull") && pars["isFull"] == "true")
            {//是否全屏
                // Maximizing is capped at the primary screen's working area, so a maximized window
                // leaves the taskbar visible.
                this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                // A one-shot 300 ms timer maximizes the form, shows panel1 and restarts progress
                // on its first tick, then stops itself; panel1 stays hidden until that tick.
                System.Windows.Forms.Timer time = new System.Windows.Forms.Timer();
                time.Interval = 300;
                time.Tick += (a, b) =>
                {//加载最大化的页面
                    this.WindowState = FormWindowState.Maximized;
                     this.panel1.Show();
                    this.StartProgress();
                    time.Stop();
                };
                time.Start();
            }
            else
            {
                this.panel1.Show();//不是全屏的）显示标题条
            }

            // Each of the three button flags acts only on the exact string "false"; any other
            // value keeps the button.
            if (pars.ContainsKey("isShowMinBut") && pars["isShowMinBut"] == "false")
            {//隐藏最小化按钮
                formButtons1.ShowMin = false;
            }
            if (pars.ContainsKey("isShowMaxBut") && pars["isShowMaxBut"] == "false")
            {//隐藏最大化按钮
                formButtons1.ShowMax = false;
            }
            if (pars.ContainsKey("isShowCloseBtn") && pars["isShowCloseBtn"] == "false")
            {//隐藏关闭按钮
                formButtons1.ShowClose = false;
            }
        }

        /// <summary>
        /// 加载Cef浏览器
        /// </summary>
        public void AddCef(IBrowser parent)
        {
            // Progress starts before the browser exists and is stopped later by a load end or a
            // title change.
            StartProgress();
            CefBrowser c = new CefBrowser(this);
            c.ParentBrowser = parent;
            this.Browser = c;
            this.Browser.Dock = DockStyle.Fill;
            this._pan_Body.Controls.Add(Browser);

            this.Browser.LifeSpanHandler.OnBeforePopup += LifeSpanHandler_OnBeforePopup;
            this.Browser.DisplayHandler.OnTitleChange += DisplayHandler_OnTitleChange;
            this.Browser.ContextMenuHandler.OnBeforeContextMenu += ContextMenuHandler_OnBeforeContextMenu;
            this.Browser.LoadHandler.OnLoadStart += LoadHandler_OnLoadStart;
            this.Browser.LoadHandler.OnLoadEnd += LoadHandler_OnLoadEnd;
            // The handlers are attached before LoadUrl so that events from the first load reach
            // them.
            this.Browser.LoadUrl(initUrl);
            //添加让网页调用窗体方法
          
            var loc = this.Browser.GlobalObject["loc"] as JSObject;
            // Registering only when the key is absent avoids adding a second OpenCwsUrl function
            // to a loc object that already has one.
            if (loc.ContainsKey("OpenCwsUrl") == false)
            {
                JSValue OpenCwsUrl = loc.AddFunction("OpenCwsUrl");
                OpenCwsUrl.Execute += this.Frm_CefBrowser_Execute;
            }
        }

        private void Frm_CefBrowser_Execute(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // The URL is the first argument (index 0) of the page's OpenCwsUrl call; it is opened
            // through App.Main on the form's thread.
            string url = App.GetCefArg(e, 0);
            UIHelper.SafeBeginInvoke(this, (u) =>
            {
                App.Main.OpenCwsUrl(u, "true", "");
            }, url);
            
        }

        private void LoadHandler_OnLoadEnd(object sender, CfxOnLoadEndEventArgs e)
        {
            // Only the main frame ends progress, and about:blank is ignored. The label is set from
            // the window title here and OnTitleChange writes it.
            if (e.Frame.IsMain && e.Frame.Url != "about:blank")
            {
                UIHelper.SafeBeginInvoke(this, () =>
                {
                    _Lab_Title.Text = "<font color=\"#FFFFFF\">" + this.Text + "</font>";
                    StopProgress();
                });
            }
        }

        private void LoadHandler_OnLoadStart(object sender, CfxOnLoadStartEventArgs e)
        {
            // Subframe loads are ignored, so an iframe cannot restart the progress indicator.
            if (e.Frame.IsMain)
            {
                UIHelper.SafeBeginInvoke(this, () =>
                {
                    StartProgress();
                });
            }
        }
        private void ContextMenuHandler_OnBeforeContextMenu(object sender, CfxOnBeforeContextMenuEventArgs e)
        {
            e.Model.Clear();//不显示右键菜单
        }

        private void DisplayHandler_OnTitleChange(object sender, CfxOnTitleChangeEventArgs e)
        {
            if (e.Browser.MainFrame.IsMain)
            {
                // The title is copied before posting. The post is skipped once the form is
                // disposed, because BeginInvoke on a disposed control throws.
                var title = e.Title;
                if (!IsDisposed)
                {
                    base.BeginInvoke(new Action<string>((t) =>
                    {
                        // Titles of about:blank are dropped; any other title sets both the label
                        // and the window text and ends progress.
                        if (t != "about:blank")
                        {
                            _Lab_Title.Text = "<font color=\"#FFFFFF\">" + t + "</font>";
                            this.Text = t;
                            StopProgress();
                        }

                    }), title);
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            // On WM_MOVE the browser host is notified before default handling. The null checks
            // cover forms built without a browser and forms whose host does not exist yet.
            if (m.Msg == 3)//WM_MOVE
            {
                if (Browser != null && Browser.BrowserHost != null)
                {
                    Browser.BrowserHost.NotifyMoveOrResizeStarted();
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Popup URLs wait here for timer1. This class touches the Queue only on the form's thread,
        /// enqueueing through SafeBeginInvoke and dequeueing in timer1_Tick.
        /// </summary>
        public Queue pendingUrls = new Queue();
        private void LifeSpanHandler_OnBeforePopup(object sender, CfxOnBeforePopupEventArgs e)
        {
            string url = e.TargetUrl;
            int dt = e.PopupFeatures.Dialog;
            bool returnValueSet = false;
            try
            {
                try
                {
                    // Reads the event's private returnValueSet flag by reflection; if a return
                    // value has already been set, this handler does nothing. A failed lookup
                    // leaves the flag false.
                    returnValueSet = (bool)e.GetType().GetField("returnValueSet", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(e);
                }
                catch
                {
                   
                }
                if (returnValueSet)
                {
                    return;
                }
                // NewWindow targets return false at once and are not queued.
                if (e.TargetDisposition == CfxWindowOpenDisposition.NewWindow)
                {
                    e.SetReturnValue(false);//不使用新页打开
                    return;
                }

                #region 新页面加载，展示新页面
                // Other dispositions are queued and true is returned, which tells CEF not to
                // create the popup itself; timer1 opens the URL later.
                UIHelper.SafeBeginInvoke(this, (u) =>
                {
                    pendingUrls.Enqueue(u);
                }, e.TargetUrl);

                e.SetReturnValue(true);
                #endregion
            }
            catch
            {
            }
        }

        private void ShowDevTools()
        {
            // Opens DevTools for this browser in its own 800x600 top-level window, since
            // ParentWindow is zero.
            CfxWindowInfo windowInfo = new CfxWindowInfo();
            windowInfo.Style = Chromium.WindowStyle.WS_OVERLAPPEDWINDOW |
                               Chromium.WindowStyle.WS_CLIPCHILDREN |
                               Chromium.WindowStyle.WS_CLIPSIBLINGS |
                               Chromium.WindowStyle.WS_VISIBLE;
            windowInfo.ParentWindow = IntPtr.Zero;
            windowInfo.Height = 600;
            windowInfo.Width = 800;
            windowInfo.WindowName = "Dev Tools";
            this.Browser.BrowserHost.ShowDevTools(windowInfo, new CfxClient(), new CfxBrowserSettings(), null);

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // At most one queued URL is opened per tick, in arrival order, at the timer's default
            // 100 ms interval; three queued popups take three ticks.
            if (pendingUrls.Count > 0)
            {
                App.OpenInBrowser(pendingUrls.Dequeue().ToString(), this.Browser);
            }
        }

        private void Frm_CefBrowser_Load(object sender, EventArgs e)
        {
            this.Activate();
            
        }

        private void _Pan_Head_MouseDown(object sender, MouseEventArgs e)
        {
           DateTime thisClickTime = DateTime.Now;
           // Presses less than 300 ms apart toggle the window state; otherwise the press starts a
           // window drag. PreClickTime is updated on every press, so presses at 0, 250 and 400 ms
           // toggle twice.
           double totalMilliseconds = (thisClickTime - PreClickTime).TotalMilliseconds;
            if (totalMilliseconds < 300)//小于0.3认为是双击事件
            {
                _Pan_Head_DoubleClick(null, null);
            }
            else
            {
                SOLMEREN.Tools.Win32.MoveWindow(this);
            }
            PreClickTime = thisClickTime;
        }
        private void _Pan_Head_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
            	// Pending messages are processed before the window state changes, in both
            	// branches.
            	Application.DoEvents();
            	
            	this.WindowState = FormWindowState.Normal;
            }
            else
            {
            	Application.DoEvents();
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This container owns timer1, so Dispose also disposes the popup timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this._Pan_Head.SuspendLayout();
            this.panel_progress.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Pan_Head
            // 
            this._Pan_Head.Size = new System.Drawing.Size(1198, 36);
            this._Pan_Head.DoubleClick += new System.EventHandler(this._Pan_Head_DoubleClick);
            this._Pan_Head.MouseDown += new System.Windows.Forms.MouseEventHandler(this._Pan_Head_MouseDown);
            // 
            // _Lab_Title
            // 
            this._Lab_Title.BackgroundStyle.Class = "";
            this._Lab_Title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._Lab_Title.Size = new System.Drawing.Size(61, 18);
            this._Lab_Title.Text = "<font color=\"#FFFFFF\">加载中...</font>";
            // 
            // panel_progress
            // 
            this.panel_progress.Style.BackColor1.Color = System.Drawing.Color.White;
            // 
            // formButtons1
            // 
            this.formButtons1.BackColor = System.Drawing.Color.Transparent;
            this.formButtons1.Location = new System.Drawing.Point(1105, 3);
            this.formButtons1.Size = new System.Drawing.Size(91, 31);
            // 
            // panel1
            // 
            this.panel1.Visible = false;
          
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Frm_CefBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BorderThickness = new DevComponents.DotNetBar.Metro.Thickness(0D, 0D, 0D, 1D);
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "Frm_CefBrowser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CEF基本浏览器";
            this.Load += new System.EventHandler(this.Frm_CefBrowser_Load);
            this._Pan_Head.ResumeLayout(false);
            this._Pan_Head.PerformLayout();
            this.panel_progress.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Same title handling as the lambda in DisplayHandler_OnTitleChange, but it runs directly,
        /// so it must be called on the form's thread.
        /// </summary>
        void ds(string t)
        {
            if (t != "about:blank")
            {
                this._Lab_Title.Text = "<font color=\"#FFFFFF\">" + t + "</font>";
                this.Text = t;
                StopProgress();
            }
        }

        #endregion
    }
}
