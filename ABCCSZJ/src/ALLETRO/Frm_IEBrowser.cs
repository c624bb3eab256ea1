/*
 * Shows a web page in a Metro window with a custom header bar holding back, forward and refresh
 * buttons and window buttons. The url constructor creates the IEBrowser, runs InitializeComponent,
 * wires the browser events and places the browser in Pan_Body. It then applies the optional pars
 * dictionary through LoadPars to size the window and hide buttons. Requests to open a new window
 * are redirected into a fresh instance of this form, and the header panel handles moving the
 * window and toggling the maximized state.
 */
using SOLMEREN;
using SOLMEREN.Tools;
using ALLETRO.Controls;
using ALLETRO.Domain;
using DevComponents.DotNetBar.Metro;
using Newtonsoft.Json;
using SevenZip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



namespace ALLETRO
{
    public class Frm_IEBrowser : MetroAppForm
    {
        /// <summary>
        /// Glass overlay, created at most once, the first time the form becomes visible when
        /// Vars.IsXP is set.
        /// </summary>
        Frm_Glass skin;
        Dictionary<string, string> pars;
        private IntPtr chromeWidgetHostHandle;
        /// <summary>
        /// Time of the previous header mouse press, compared against the next press in
        /// Pan_Header_MouseDown.
        /// </summary>
        private DateTime PreClickTime;

        private IEBrowser browser;
        private DevComponents.DotNetBar.PanelEx Pan_Header;
        private DevComponents.DotNetBar.LabelX labelX1;
        private FormButtons windowTools1;
        private System.Windows.Forms.Panel Pan_Body;
        private BrowserButtons browserButtons1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the designer layout; no browser is created on this path.
        /// </summary>
        public Frm_IEBrowser()
        {
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
          
            if (Visible == true &&Domain.Vars.IsXP)
            {
                if (!this.DesignMode && skin == null)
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
      

        string _url;

        public string URL
        {
            get
            {
                return _url;
            }

            set
            {
                _url = value;
            }
        }

        /// <summary>
        /// The browser is created before InitializeComponent but can only be added to Pan_Body
        /// afterwards, since Pan_Body is created there. Reading Handle creates the window handle
        /// before LoadPars runs.
        /// </summary>
        public Frm_IEBrowser(string url, Dictionary<string, string> pars = null, IBrowser parent = null)
        {
            this.URL = url;
            this.browser = new IEBrowser(this);
            browser.Dock = DockStyle.Fill;
            InitializeComponent();
            browser.Navigating += browser_Navigating;
            browser.ParentBrowser = parent;
            this.browser.Url = new System.Uri(url);
            this.pars = pars;
            this.Pan_Body.Controls.Add(this.browser);
            this.browser.Dock = DockStyle.Fill;
            this.browser.ScriptErrorsSuppressed = true;
            browser.DocumentCompleted += browser_DocumentCompleted;
            browser.NewWindow += browser_NewWindow;
            this.browser.DocumentTitleChanged += browser_DocumentTitleChanged;
            WindowHandle = this.Handle;
            LoadPars();
        }
        public void LoadPars()
        {
            int width = 0;
            int height = 0;

            // Null pars, as for windows opened from browser_NewWindow, keeps the designer
            // defaults.
            if (pars == null)
            {
                return;
            }

            // Size is applied only when both keys exist and both parse as integers; for example,
            // width "800" with height "auto" leaves the size unchanged.
            if (pars.ContainsKey("width") && Int32.TryParse(pars["width"], out width) && pars.ContainsKey("height") && Int32.TryParse(pars["height"], out height))
            {
                this.Width = width;
                this.Height = height;
            }
            // Comparisons are exact and case-sensitive, so only the literal strings "false" or
            // "true" take effect; "False" is ignored.
            if (pars.ContainsKey("isShowHeader") && pars["isShowHeader"] == "false")
            {
                this.Padding = new Padding(0, 0, 0, 0);
            }
            if (pars.ContainsKey("isFull") && pars["isFull"] == "true")
            {
                this.WindowState = FormWindowState.Maximized;
            }
            if (pars.ContainsKey("isShowMinBut") && pars["isShowMinBut"] == "false")
            {
                this.windowTools1.ShowMin = false;
            }



            if (pars.ContainsKey("isShowMaxBut") && pars["isShowMaxBut"] == "false")
            {
                this.windowTools1.ShowMax = false;
            }
            if (pars.ContainsKey("isShowCloseBtn") && pars["isShowCloseBtn"] == "false")
            {
                this.windowTools1.ShowClose = false;
            }
           
        }

        /// <summary>
        /// Cancels the browser's own new window and opens the address in browser.StatusText in a
        /// new form instead, with no pars and no parent. If StatusText is not an absolute URI,
        /// nothing opens.
        /// </summary>
        private void browser_NewWindow(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            Uri target;
            if (!Uri.TryCreate(browser.StatusText, UriKind.Absolute, out target))
            {
                return;
            }
            Frm_IEBrowser frm = new Frm_IEBrowser(browser.StatusText);
            frm.Show();
            frm.Activate();
        }

       

        public bool EndNav = true;
        private void browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted also fires for frames; matching the top document's Url limits
            // EndNav to completion of the main page.
            if (e.Url == browser.Document.Url)
            {
                this.EndNav = true;

            }

        }
        private IntPtr windowHandle;
        public IntPtr WindowHandle
        {
            get
            {
                return windowHandle;
            }

            set
            {
                windowHandle = value;
            }
        }

        private void browser_DocumentTitleChanged(object sender, EventArgs e)
        {

            this.chromeWidgetHostHandle = IntPtr.Zero;
        }

        private Uri preUrl;

        public Uri PreUrl
        {
            get
            {
                return preUrl;
            }

            set
            {
                preUrl = value;
            }
        }

        private void browser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
        }

        private void Pan_Header_MouseDown(object sender, MouseEventArgs e)
        {
            DateTime d = DateTime.Now;
            // Presses at least 300 ms apart call MoveWindow; for presses at 0 ms and 200 ms only
            // the first does, so a double click starts just one move.
            if ((d - this.PreClickTime).TotalMilliseconds >= 300)
            {
                Win32.MoveWindow(this);
            }
            this.PreClickTime = d;
           
        }

        private void Pan_Header_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            } else
            {
                
                // Before maximizing, MaximumSize is capped at the primary screen's working area,
                // which holds the maximized form to that area.
                this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

                this.WindowState = FormWindowState.Maximized;
               
            }
        }

        private void browserButtons1_OnBack()
        {
            browser.GoBack();
        }

        private void browserButtons1_OnForward()
        { 
            browser.GoForward();
        }

        private void browserButtons1_OnRefurbish()
        {

            browser.Refresh();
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
        /// Designer layout: a 34-pixel header docks at the top and Pan_Body fills the rest.
        /// Pan_Body is added before Pan_Header so the header is docked first and the body takes the
        /// remaining space. The labelX1 text uses DotNetBar markup to colour the title white.
        /// </summary>
        private void InitializeComponent()
        {
            this.Pan_Header = new DevComponents.DotNetBar.PanelEx();
            this.browserButtons1 = new BrowserButtons();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.windowTools1 = new FormButtons();
            this.Pan_Body = new System.Windows.Forms.Panel();
            this.Pan_Header.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_Header
            // 
            this.Pan_Header.CanvasColor = System.Drawing.Color.Transparent;
            this.Pan_Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Pan_Header.Controls.Add(this.browserButtons1);
            this.Pan_Header.Controls.Add(this.labelX1);
            this.Pan_Header.Controls.Add(this.windowTools1);
            this.Pan_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Header.Location = new System.Drawing.Point(0, 1);
            this.Pan_Header.Name = "Pan_Header";
            this.Pan_Header.Size = new System.Drawing.Size(1199, 34);
            this.Pan_Header.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Header.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.Pan_Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Header.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pan_Header.Style.GradientAngle = 90;
            this.Pan_Header.TabIndex = 1;
            this.Pan_Header.Click += new System.EventHandler(this.Pan_Header_Click);
            this.Pan_Header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pan_Header_MouseDown);
            // 
            // browserButtons1
            // 
            this.browserButtons1.BackColor = System.Drawing.Color.FromArgb(20, 185, 213);
            this.browserButtons1.ForeColor = System.Drawing.Color.Black;
            this.browserButtons1.Location = new System.Drawing.Point(117, 2);
            this.browserButtons1.Name = "browserButtons1";
            this.browserButtons1.Size = new System.Drawing.Size(101, 29);
            this.browserButtons1.TabIndex = 12;
            this.browserButtons1.OnForward += new System.Action(this.browserButtons1_OnForward);
            this.browserButtons1.OnBack += new System.Action(this.browserButtons1_OnBack);
            this.browserButtons1.OnRefurbish += new System.Action(this.browserButtons1_OnRefurbish);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(10, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(100, 23);
            this.labelX1.TabIndex = 11;
            this.labelX1.Text = "<font color=\"#FFFFFF\">ABC财税专家</font>";
            // 
            // windowTools1
            // 
            this.windowTools1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.windowTools1.ForeColor = System.Drawing.Color.Black;
            this.windowTools1.Location = new System.Drawing.Point(1042, 2);
            this.windowTools1.Name = "windowTools1";
            this.windowTools1.ShowClose = true;
            this.windowTools1.ShowHelp = false;
            this.windowTools1.ShowMax = true;
            this.windowTools1.ShowMin = true;
            this.windowTools1.ShowSkin = false;
            this.windowTools1.Size = new System.Drawing.Size(155, 31);
            this.windowTools1.TabIndex = 0;
            this.windowTools1.Win = this;
            // 
            // Pan_Body
            // 
            this.Pan_Body.BackColor = System.Drawing.Color.FromArgb(16, 151, 174);
            this.Pan_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Body.ForeColor = System.Drawing.Color.Black;
            this.Pan_Body.Location = new System.Drawing.Point(0, 35);
            this.Pan_Body.Name = "Pan_Body";
            this.Pan_Body.Size = new System.Drawing.Size(1199, 764);
            this.Pan_Body.TabIndex = 2;
            // 
            // Frm_IEBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderThickness = new DevComponents.DotNetBar.Metro.Thickness(0D, 0D, 0D, 1D);
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.Pan_Body);
            this.Controls.Add(this.Pan_Header);
            this.DoubleBuffered = true;
            this.Name = "Frm_IEBrowser";
            this.Text = "ABC财税专家";
            this.Pan_Header.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
