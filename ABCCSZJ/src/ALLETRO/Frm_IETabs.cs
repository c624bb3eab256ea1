/*
 * A tabbed browser window: a borderless form with a custom header in which each tab hosts one
 * embedded IE browser. Every new tab goes through AddIE, whether it comes from the constructor,
 * Open, a shortcut button or a browser's NewWindow event. Each browser's Tag points back to its
 * TabItem, and each tab panel holds that browser as its first control, which is how the title,
 * navigation and close handlers find the active page. addBut rebuilds the shortcut bar on
 * construction and on every Resize, moving buttons that do not fit into the "more" drop-down.
 * Closing a tab or the form runs a configured script callback in the parent page of the selected
 * tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SOLMEREN.Tools;
using ALLETRO.Controls;
using SHDocVw;
using WebBrowser = System.Windows.Forms.WebBrowser;

namespace ALLETRO
{
    public partial class Frm_IETabs : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// Null until the form first becomes visible on XP outside the designer. It is then created
        /// once and kept for the form's lifetime.
        /// </summary>
        private Frm_Glass skin;

        /// <summary>
        /// Set only by the url constructor. The parameterless constructor leaves it IntPtr.Zero.
        /// </summary>
        public IntPtr WinHandle;
        /// <summary>
        /// Time of the previous header press, compared in Pan_Header_MouseDown. It starts at
        /// DateTime.MinValue, so the very first press can never count as a double click.
        /// </summary>
        private DateTime PreClickTime;

        private bool TabChange = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the layout. No browser tab exists until Open or AddIE is called, and
        /// shortcut buttons appear only once a Resize runs addBut.
        /// </summary>
        public Frm_IETabs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both branches call the base method, so the VisibleChanged event is raised every time.
        /// Only the skin creation depends on XP and design mode.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The glass skin is only used on XP. It is created once and owned by this form, so
            // later visibility changes do not create more.
            if (Visible && Domain.Vars.IsXP)
            {
                if (!DesignMode)
                {
                    if (skin == null)
                    {
                        skin = new Frm_Glass(this);
                        // Show(this) makes the skin an owned window of this form, so it stays
                        // above the form and closes with it.
                        skin.Show(this);
                    }
                }

                base.OnVisibleChanged(e);
            }
            else
            {
                base.OnVisibleChanged(e);
            }
        }
        private DevComponents.DotNetBar.PanelEx Pan_Header;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.TabControl Tab_Browsers;
        private Controls.FormButtons windowTools1;
        private DevComponents.DotNetBar.LabelX Lab_Title;
        private Controls.BrowserButtons browserButtons1;
        /// <summary>
        /// Panel that holds the shortcut ButtonX controls. addBut clears and refills it.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx fp;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        /// <summary>
        /// Drop-down that holds the overflowing shortcuts as ButtonItem entries. addBut hides it
        /// when it has none.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX But_More;
        /// <summary>
        /// Maps the codes from Direction to resize cursors. Code 1 leaves the current cursor
        /// unchanged, and unknown codes reset it to the default.
        /// </summary>
        public void SetCursor(int dir)
        {
            // Example: Direction returning 16 for the bottom-left band gives SizeNESW, and 17 for
            // bottom-right gives SizeNWSE.
            switch (dir)
            {
                // 1 is the "inside" code, so the pointer keeps whatever cursor the control under
                // it set.
                case 1:
                    break;
                case 10:
                    Cursor.Current = Cursors.SizeWE;
                    break;
                case 11:
                    Cursor.Current = Cursors.SizeWE;
                    break;
                case 12:
                    Cursor.Current = Cursors.SizeNS;
                    break;
                case 15:
                    Cursor.Current = Cursors.SizeNS;
                    break;
                case 16:
                    Cursor.Current = Cursors.SizeNESW;
                    break;
                case 14:
                    Cursor.Current = Cursors.SizeNESW;
                    break;
                case 17:
                    Cursor.Current = Cursors.SizeNWSE;
                    break;
                case 13:
                    Cursor.Current = Cursors.SizeNWSE;
                    break;
                default:
                    Cursor.Current = Cursors.Default;
                    break;
            }
        }

        /// <summary>
        /// Hit-tests a 6 px band along the edges and returns a code: 16 bottom-left, 17
        /// bottom-right, 14 top-right, 10 left, 11 right, 15 bottom, 1 inside. Corners are checked
        /// before edges, so a corner point is never reported as a plain edge. The top edge and
        /// top-left corner are not detected.
        /// </summary>
        protected virtual int Direction(int x, int y)
        {
            // Worked example on a 1200×700 form: (1197, 698) has x > 1194 and y > 694, so it gives
            // 17, while (3, 300) matches only x < 6 and gives 10.
            int dir = 1;
            // All tests are strict. On a 1200 px wide form the left band is x 0–5 and the right
            // band is x 1195–1199.
            int padding = 6;
            if (x < padding && y > Height - padding)
            {
                dir = 16;
            }
            else if (x > Width - padding && y > Height - padding)
            {
                dir = 17;
            }
            else if (x > Width - padding && y > 0 && y < padding)
            {
                dir = 14;
            }
            else if (x < padding)
            {
                dir = 10;
            }
            else if (x > (Width - padding))
            {
                dir = 11;
            }
            else if (y > (Height - padding))
            {
                dir = 15;
            }

            return dir;
        }
        /// <summary>
        /// postdata goes straight to AddIE. A non-empty value makes the first tab a POST request
        /// and maximizes the window.
        /// </summary>
        public Frm_IETabs(string url, IBrowser parent, string postdata = "")
        {
            // This must run before AddIE, because AddIE adds to Tab_Browsers and may call
            // windowTools1, and both are created here.
            InitializeComponent();
            // Reading Handle forces the native window to exist before the first browser is created
            // and the buttons are measured.
            WinHandle = Handle;
            AddIE(url, parent, postdata);
            // Buttons are laid out after the first tab is added, using the form's width at that
            // point.
            addBut();
        }

        void addBut()
        {
            // addBut runs on every Resize, so both containers are emptied first. Otherwise each
            // resize would add another copy of every shortcut.
            fp.Controls.Clear();
            But_More.SubItems.Clear();

            // Keys are the button labels and values are the URLs stored in Tag. A repeated key
            // would make Add throw.
            Dictionary<string, string> dicButtonUrls = new Dictionary<string, string>();
            dicButtonUrls.Add("湖南省电子税务局", @"https://etax.hunan.chinatax.gov.cn/wsbs/");
            dicButtonUrls.Add("自然人代开发票", @"https://etax.hunan.chinatax.gov.cn/wsbs/zrrfp/view_invoiceAgentZrr");
            dicButtonUrls.Add("发票勾选认证", @"https://fpdk.hunan.chinatax.gov.cn/");
            dicButtonUrls.Add("单位纳税人登记", @"https://etax.hunan.chinatax.gov.cn/wsbs/unitTaxpayer/view_unitTaxInfoCheck.do?rsv_idx=FU086");
            dicButtonUrls.Add("临时税务登记", @"https://etax.hunan.chinatax.gov.cn/wsbs/lsswdj/view_taxtemp.do?rsv_idx=YD309");

            // The loops walk an array of dictionaries. Another group of shortcuts can be added as
            // another element and goes through the same width test, sharing the same running edge.
            Dictionary<string, string>[] diczs =
            {
                dicButtonUrls
            };

            int i = 0;
            // Used only to measure the label text with MeasureString.
            var g = CreateGraphics();
            // Running x position where the next button starts. It is a double so the fractional
            // text widths add up without rounding.
            double preRight = 4;
            foreach (var dicButtonUrlz in diczs)
            {
                foreach (var projectItem in dicButtonUrlz)
                {
                    var btn = new DevComponents.DotNetBar.ButtonX();
                    btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                    btn.BackColor = System.Drawing.Color.Transparent;
                    btn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
                    btn.FocusCuesEnabled = true;
                    btn.Image = global::ALLETRO.Properties.Resources.fpgxrz_favicon;
                    // One counter serves both branches, so bar buttons and menu items get distinct
                    // names.
                    btn.Name = "btn__" + i++;
                    btn.AutoSize = true;
                    btn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                    btn.TabIndex = 0;
                    btn.Text = projectItem.Key;
                    btn.TextColor = System.Drawing.Color.Black;
                    btn.Tag = projectItem.Value;
                    btn.MouseEnter += buttx_MouseEnter;
                    btn.MouseLeave += buttx_MouseLeave;
                    btn.Click += buttx_Click;

                    // The cast truncates the running total, so an edge of 140.6 puts the next
                    // button at x 140.
                    btn.Left = (int)preRight;
                    btn.Top = 4;

                    SizeF s1 = g.MeasureString(projectItem.Key, btn.Font);
                    // The 36 px added to the measured text width is the room counted for the icon
                    // and padding around the label. The AutoSize button may end up a different
                    // width, so this is only an estimate of the right edge.
                    preRight = preRight + (s1.Width + 36f);


                    // A button stays on the bar only while the running right edge is at most Width
                    // - 210, which leaves room for the right-anchored buttons. On the 1200 px
                    // default form the limit is 990. preRight starts at 4, so a label measuring
                    // 100 px moves it to 140. Once one button goes past the limit, preRight keeps
                    // growing, so every later button also goes into the "more" menu.
                    if (preRight <= Width - 210)
                    {
                        fp.Controls.Add(btn);
                    }
                    else
                    {
                        // An overflow entry copies the label, icon and URL Tag, but uses white
                        // text and subscribes only to Click.
                        DevComponents.DotNetBar.ButtonItem sub = new DevComponents.DotNetBar.ButtonItem();
                        sub.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                        sub.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
                        sub.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                        sub.Image = global::ALLETRO.Properties.Resources.fpgxrz_favicon;
                        sub.Name = "btn__" + i++;
                        sub.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;

                        sub.Text = projectItem.Key;

                        sub.Tag = projectItem.Value;
                        sub.Click += buttx_Click;
                        sub.ForeColor = System.Drawing.Color.White;
                        But_More.SubItems.Add(sub);
                    }
                }

            }
            // The "more" button is shown only when at least one shortcut overflowed.
            But_More.Visible = But_More.SubItems.Count > 0;
        }


        /// <summary>
        /// Shortcut tabs are opened with a null parent browser.
        /// </summary>
        void buttx_Click(object sender, EventArgs e)
        {
            // Overflowed shortcuts are ButtonItem menu entries, not ButtonX controls. Both kinds
            // keep the target URL in Tag.
            DevComponents.DotNetBar.ButtonX btn = sender as DevComponents.DotNetBar.ButtonX;
            if (btn == null)
            {
                // Tag + "" turns the Tag into a string. A null Tag gives an empty URL instead of
                // throwing.
                AddIE((sender as DevComponents.DotNetBar.ButtonItem).Tag + "", null);
            }
            else
            {
            AddIE((btn).Tag + "", null);
            }
        }

        void buttx_MouseLeave(object sender, EventArgs e)
        {
            // Only ButtonX buttons subscribe to the hover handlers, so sender is always a ButtonX
            // here.
            DevComponents.DotNetBar.ButtonX btn = sender as DevComponents.DotNetBar.ButtonX;
            btn.TextColor = System.Drawing.Color.Black;
            btn.BackColor = Color.Transparent;
        }
        /// <summary>
        /// Hover shows white text on the form's own background colour, and MouseLeave restores
        /// black on transparent.
        /// </summary>
        void buttx_MouseEnter(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btn = sender as DevComponents.DotNetBar.ButtonX;
            btn.TextColor = System.Drawing.Color.White;
            btn.BackColor = BackColor;

        }

        /// <summary>
        /// Thin public wrapper over AddIE that discards the returned browser.
        /// </summary>
        public void Open(string url, IBrowser parent, string postData = "")
        {
            AddIE(url, parent, postData);
        }
        public void ReSizeTab(int i)
        {
        
        }
        /// <summary>
        /// Builds a tab item and a filled panel, creates an IEBrowser for this form, starts
        /// navigation (GET, or POST when postData is set), wires the title and popup handlers, and
        /// then shows the tab unless the URL is about:blank. It returns the browser either way.
        /// </summary>
        public WebBrowser AddIE(string url, IBrowser parent, string postData = "")
        {
            var TabItem1 = new DevComponents.DotNetBar.TabItem();

            // Placeholder text. Ie_DocumentCompleted replaces it with the page title.
            TabItem1.Text = "加载中...";
            DevComponents.DotNetBar.TabControlPanel TabPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            TabPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            // Location and Size are superseded by Dock = Fill once the panel is added to the tab
            // control.
            TabPanel1.Location = new System.Drawing.Point(0, 33);
            TabPanel1.Name = "tabControlPanel1";
            TabPanel1.Padding = new System.Windows.Forms.Padding(1);
            TabPanel1.Size = new System.Drawing.Size(1110, 751);
            TabPanel1.Style.BackColor1.Color = System.Drawing.Color.White;
            TabPanel1.Style.BackColor2.Color = System.Drawing.Color.White;
            TabPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            TabPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            // The panel gets left, right and bottom borders only, with no top border.
            TabPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            TabPanel1.Style.GradientAngle = 90;
            TabPanel1.TabIndex = 5;

            // The panel is linked to its tab item here. The reverse link, AttachedControl, is set
            // only when the tab is actually shown.
            TabPanel1.TabItem = TabItem1;
            TabChange = true;
            ReSizeTab(1);
            // The browser is given this form and docked to fill its tab panel.
            IEBrowser NetBrowse = new IEBrowser(this)
            {
                Dock = DockStyle.Fill
            };

            if (string.IsNullOrEmpty(postData))
            {
                // Without post data this is a plain GET and the window state is left alone.
                NetBrowse.Navigate(url);
            }
            else
            {
                // A POST request is sent as UTF-8 form data. The window is then maximized, and the
                // header buttons are repositioned for the new size.
                NetBrowse.Navigate(url, "", Encoding.UTF8.GetBytes(postData), "Content-Type: application/x-www-form-urlencoded");
                WindowState = FormWindowState.Maximized;
                windowTools1.ReComputeHeadLocation();
            }
            NetBrowse.NewWindow += Ie_NewWindow;
            NetBrowse.DocumentCompleted += Ie_DocumentCompleted;

            // Tag links each browser back to its TabItem. The panel's first control is assumed to
            // be that browser by the handlers below.
            NetBrowse.Tag = TabItem1;
            // Records the opener passed in by the caller. Shortcut clicks pass null, and popups
            // pass the selected tab's browser.
            NetBrowse.ParentBrowser = parent;
            // Script errors from portal pages are kept from showing IE dialogs.
            NetBrowse.ScriptErrorsSuppressed = true;
            // An about:blank browser gets no tab, but it is still returned to the caller.
            if (url!= "about:blank")
            {
            // The order matters: the tab is added, the panel attached, the browser made the
            // panel's only control (so it is Controls[0]), the tab selected, and then the panel
            // added to the tab control.
            Tab_Browsers.Tabs.Add(TabItem1);
            TabItem1.AttachedControl = TabPanel1;
            TabPanel1.Controls.Add(NetBrowse);
            Tab_Browsers.SelectedTab = TabItem1;
            Tab_Browsers.Controls.Add(TabPanel1);
            }
            // Callers such as A_NewWindow3 use the returned browser to reach its ActiveX instance.
            return NetBrowse;
        }

        /// <summary>
        /// The signature matches the NewWindow3 event of the IE WebBrowser control, which passes
        /// the target URL in bstrUrl.
        /// </summary>
        void A_NewWindow3(ref object ppDisp, ref bool Cancel, uint dwFlags, string bstrUrlContext, string bstrUrl)
        {

            try
            {
                // The popup's tab records the currently selected tab's browser as its parent, so
                // closing it can notify that page.
                var newBro = AddIE(bstrUrl, Tab_Browsers.SelectedTab.AttachedControl.Controls[0] as IBrowser);
                // Returning the new tab's ActiveX application through ppDisp makes IE load the
                // popup into that tab instead of a separate IE window. RegisterAsBrowser must be
                // set before it is handed back.
                SHDocVw.WebBrowser pos = newBro.ActiveXInstance as SHDocVw.WebBrowser;
                pos.RegisterAsBrowser = true;

                ppDisp = pos.Application;
            }
            catch (Exception ex)
            {
                // On any failure, such as no selected tab or a browser without an ActiveX
                // instance, the error is logged and ppDisp and Cancel stay as IE passed them.
                Log.Write(ex);
            }
        }

        void Ie_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The tab (the browser's Tag) takes the page's title.
            var browser = sender as WebBrowser;
            var tab = browser.Tag as DevComponents.DotNetBar.TabItem;
            if (tab != null)
            {
                // DocumentCompleted can fire more than once for a page with frames. Each time the
                // tab takes the top document's title, which may be empty.
                tab.Text = browser.DocumentTitle;
            }
        }

        void Ie_NewWindow(object sender, CancelEventArgs e)
        {
            try
            {
                var browder = sender as WebBrowser;
                // While NewWindow fires, StatusText holds the link being opened. Only values
                // starting with "http" become a new tab and cancel the default window. Anything
                // else falls through to IE's own handling.
                string url = browder.StatusText;
                if (url.StartsWith("http"))
                {
                    // The new tab's parent is the browser of the selected tab, which is not
                    // necessarily the sender.
                    AddIE(url, Tab_Browsers.SelectedTab.AttachedControl.Controls[0] as IBrowser);
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and e.Cancel stays false, so IE goes on with its default new
                // window.
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Example: presses at 0 ms and 250 ms are 250 ms apart, so the second one starts no drag.
        /// </summary>
        private void Pan_Header_MouseDown(object sender, MouseEventArgs e)
        {
            DateTime checkTime = DateTime.Now;
            // A press within 300 ms of the previous one counts as the second half of a double
            // click. It starts no drag, so Pan_Header_DoubleClick can toggle the maximized state.
            if ((checkTime - PreClickTime).TotalMilliseconds < 300)
            {
            }
            else
            {
                // Dragging is skipped while the window is maximized.
                if (WindowState != FormWindowState.Maximized)
                {
                    Win32.MoveWindow(this);
                }
            }

            // Every press is recorded. With presses at 0, 250 and 500 ms, the third is also
            // treated as a second click.
            PreClickTime = checkTime;
        }
        private void Tab_Browsers_TabItemClose(object sender, DevComponents.DotNetBar.TabStripActionEventArgs e)
        {
            try
            {
                // The callback name comes from the shared vars. The "window['x'] &&" guard keeps
                // the parent page from erroring when it defines no such function. Failures are
                // swallowed so the tab still closes.
                string cb = Domain.Vars.Get<string>("IEBrowserCloseCallBack");
                if (!string.IsNullOrEmpty(cb))
                {
                    if (Tab_Browsers.SelectedTab.AttachedControl.Controls[0] is IBrowser)
                    {
                        (Tab_Browsers.SelectedTab.AttachedControl.Controls[0] as IBrowser).ExeJsInParent(string.Format("window['{0}'] && window['{0}']()", cb));
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // Closing the last tab closes the whole window.
            if (Tab_Browsers.Tabs.Count == 1)
            {
                // Close raises FormClosing, and its handler sends the same parent callback again.
                Close();
            }
            TabChange = true;
            ReSizeTab(0);
        }

        private void Frm_CefTabs_ResizeEnd(object sender, EventArgs e)
        {
            ReSizeTab(0);
        }
        private void Pan_Header_DoubleClick(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                // MaximumSize stays at the working-area size after restoring, so manual resizing
                // cannot go past it either.
                WindowState = FormWindowState.Normal;
            }
            else
            {
                // The maximum size is capped at the primary screen's working area, so the
                // borderless window does not cover the taskbar when maximized.
                MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// The selected tab's browser is the first control of its attached panel, as placed by
        /// AddIE.
        /// </summary>
        private void browserButtons1_OnBack()
        {
            var browser = Tab_Browsers.SelectedTab.AttachedControl.Controls[0] as WebBrowser;
            // Back and forward are only issued when history allows them.
            if (browser.CanGoBack)
            {
                browser.GoBack();
            }
        }

        private void browserButtons1_OnForward()
        {
            var browser = Tab_Browsers.SelectedTab.AttachedControl.Controls[0] as WebBrowser;
            if (browser.CanGoForward)
            {
                browser.GoForward();
            }
        }

        /// <summary>
        /// A refresh is done by navigating to the same URL.
        /// </summary>
        private void browserButtons1_OnRefurbish()
        {
            var browser = Tab_Browsers.SelectedTab.AttachedControl.Controls[0] as WebBrowser;
            // Assigning the current Url back navigates to it again, which reloads the page.
            browser.Url = browser.Url;
        }

        /// <summary>
        /// If no tab is selected, the lookup throws and the empty catch still lets the form close.
        /// </summary>
        private void Frm_IETabs_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Same parent-page notification as for a closed tab, sent when the whole window
                // closes. Errors must not block closing.
                string cb = Domain.Vars.Get<string>("IEBrowserCloseCallBack");
                if (!string.IsNullOrEmpty(cb))
                {
                    if (Tab_Browsers.SelectedTab.AttachedControl.Controls[0] is IBrowser)
                    {
                        (Tab_Browsers.SelectedTab.AttachedControl.Controls[0] as IBrowser).ExeJsInParent(string.Format("window['{0}'] && window['{0}']()", cb));
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            App.openKfQQ(App.KFQQ.BSZX);
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // The settings button opens its drop-down on click instead of waiting for the arrow.
            buttonX2.Expanded = true;
        }

        /// <summary>
        /// Resize fires repeatedly while the size changes, and each time addBut throws away and
        /// recreates all shortcut buttons at the new width.
        /// </summary>
        private void Frm_IETabs_Resize(object sender, EventArgs e)
        {
            addBut();
        }

        /// <summary>
        /// Clicking the button body opens the overflow list, the same as the arrow.
        /// </summary>
        private void But_More_Click(object sender, EventArgs e)
        {
            But_More.Expanded = true;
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
        /// Builds the header panel (navigation buttons, title and window buttons) and the content
        /// panel (shortcut bar, "more" and service buttons, and the closable tab control). It also
        /// wires the header mouse handlers, the tab-close handler and the form's Resize and
        /// ResizeEnd handlers, on a 1200×700 client area with an 800×600 minimum size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_IETabs));
            this.Pan_Header = new DevComponents.DotNetBar.PanelEx();
            this.browserButtons1 = new ALLETRO.Controls.BrowserButtons();
            this.Lab_Title = new DevComponents.DotNetBar.LabelX();
            this.windowTools1 = new ALLETRO.Controls.FormButtons();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.But_More = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.fp = new DevComponents.DotNetBar.PanelEx();
            this.Tab_Browsers = new DevComponents.DotNetBar.TabControl();
            this.Pan_Header.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_Browsers)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_Header
            // 
            this.Pan_Header.CanvasColor = System.Drawing.Color.Transparent;
            this.Pan_Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Header.Controls.Add(this.browserButtons1);
            this.Pan_Header.Controls.Add(this.Lab_Title);
            this.Pan_Header.Controls.Add(this.windowTools1);
            this.Pan_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Header.Location = new System.Drawing.Point(1, 1);
            this.Pan_Header.Name = "Pan_Header";
            this.Pan_Header.Size = new System.Drawing.Size(1198, 34);
            this.Pan_Header.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Header.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.Pan_Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Header.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pan_Header.Style.GradientAngle = 90;
            this.Pan_Header.TabIndex = 0;
            this.Pan_Header.DoubleClick += new System.EventHandler(this.Pan_Header_DoubleClick);
            this.Pan_Header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pan_Header_MouseDown);
            // 
            // browserButtons1
            // 
            this.browserButtons1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.browserButtons1.ForeColor = System.Drawing.Color.Black;
            this.browserButtons1.Location = new System.Drawing.Point(132, 1);
            this.browserButtons1.Name = "browserButtons1";
            this.browserButtons1.Size = new System.Drawing.Size(101, 29);
            this.browserButtons1.TabIndex = 12;
            this.browserButtons1.OnForward += new System.Action(this.browserButtons1_OnForward);
            this.browserButtons1.OnBack += new System.Action(this.browserButtons1_OnBack);
            this.browserButtons1.OnRefurbish += new System.Action(this.browserButtons1_OnRefurbish);
            // 
            // Lab_Title
            // 
            this.Lab_Title.BackgroundStyle.Class = "";
            this.Lab_Title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lab_Title.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Title.ForeColor = System.Drawing.Color.Black;
            this.Lab_Title.Location = new System.Drawing.Point(8, 7);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(100, 20);
            this.Lab_Title.TabIndex = 11;
            this.Lab_Title.Text = "<font color=\"#FFFFFF\">ABC财税专家IE</font>";
            // 
            // windowTools1
            // 
            this.windowTools1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.windowTools1.ForeColor = System.Drawing.Color.Black;
            this.windowTools1.Location = new System.Drawing.Point(1041, 1);
            this.windowTools1.Name = "windowTools1";
            this.windowTools1.ShowClose = true;
            this.windowTools1.ShowHelp = false;
            this.windowTools1.ShowMax = true;
            this.windowTools1.ShowMin = true;
            this.windowTools1.ShowSkin = false;
            this.windowTools1.Size = new System.Drawing.Size(155, 30);
            this.windowTools1.TabIndex = 0;
            this.windowTools1.Win = this;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.Tab_Browsers);
            this.panelEx2.Controls.Add(this.But_More);
            this.panelEx2.Controls.Add(this.buttonX2);
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Controls.Add(this.fp);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(1, 35);
            this.panelEx2.Margin = new System.Windows.Forms.Padding(0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1198, 664);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BackgroundImage = global::ALLETRO.Properties.Resources.nav_bg1;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            this.panelEx2.Text = "panelEx2";
            // 
            // But_More
            // 
            this.But_More.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.But_More.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.But_More.BackgroundImage = global::ALLETRO.Properties.Resources.nav_bg1;
            this.But_More.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.But_More.EnableMarkup = false;
            this.But_More.FocusCuesEnabled = false;
            this.But_More.Location = new System.Drawing.Point(985, 9);
            this.But_More.Name = "But_More";
            this.But_More.Size = new System.Drawing.Size(52, 28);
            this.But_More.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.But_More.SubItemsExpandWidth = 18;
            this.But_More.TabIndex = 10;
            this.But_More.Text = "更多";
            this.But_More.TextColor = System.Drawing.Color.Black;
            this.But_More.Click += new System.EventHandler(this.But_More_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.EnableMarkup = false;
            this.buttonX2.FocusCuesEnabled = false;
            this.buttonX2.Image = global::ALLETRO.Properties.Resources.设置2;
            this.buttonX2.Location = new System.Drawing.Point(1122, 9);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(72, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.buttonItem2});
            this.buttonX2.TabIndex = 9;
            this.buttonX2.Text = "设置";
            this.buttonX2.TextColor = System.Drawing.Color.White;
            this.buttonX2.Visible = false;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.ForeColor = System.Drawing.Color.White;
            this.buttonItem1.GlobalItem = false;
            this.buttonItem1.Image = global::ALLETRO.Properties.Resources.自动;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "自动登录";
            // 
            // buttonItem2
            // 
            this.buttonItem2.ForeColor = System.Drawing.Color.White;
            this.buttonItem2.GlobalItem = false;
            this.buttonItem2.Image = global::ALLETRO.Properties.Resources.收藏夹;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "编辑收藏夹";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.EnableMarkup = false;
            this.buttonX1.FocusCuesEnabled = false;
            this.buttonX1.Image = global::ALLETRO.Properties.Resources.客服;
            this.buttonX1.Location = new System.Drawing.Point(1115, 9);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(78, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "小艾客服";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // fp
            // 
            this.fp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.fp.Location = new System.Drawing.Point(0, 0);
            this.fp.Name = "fp";
            this.fp.Padding = new System.Windows.Forms.Padding(4);
            this.fp.Size = new System.Drawing.Size(980, 45);
            this.fp.TabIndex = 2;
            // 
            // Tab_Browsers
            // 
            this.Tab_Browsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Tab_Browsers.AutoCloseTabs = true;
            this.Tab_Browsers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.Tab_Browsers.CanReorderTabs = true;
            this.Tab_Browsers.CloseButtonOnTabsVisible = true;
            this.Tab_Browsers.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.Tab_Browsers.CloseButtonVisible = true;
            this.Tab_Browsers.ColorScheme.TabBackground = System.Drawing.Color.WhiteSmoke;
            this.Tab_Browsers.ColorScheme.TabBackground2 = System.Drawing.Color.WhiteSmoke;
            this.Tab_Browsers.ColorScheme.TabBorder = System.Drawing.Color.Gainsboro;
            this.Tab_Browsers.ColorScheme.TabItemBackground = System.Drawing.Color.WhiteSmoke;
            this.Tab_Browsers.ColorScheme.TabItemBorder = System.Drawing.Color.Gainsboro;
            this.Tab_Browsers.ColorScheme.TabItemHotBackground = System.Drawing.Color.White;
            this.Tab_Browsers.ColorScheme.TabItemHotText = System.Drawing.Color.Black;
            this.Tab_Browsers.ColorScheme.TabItemSelectedBackground = System.Drawing.Color.White;
            this.Tab_Browsers.ColorScheme.TabItemSelectedBorder = System.Drawing.Color.Silver;
            this.Tab_Browsers.ColorScheme.TabItemSelectedText = System.Drawing.Color.Black;
            this.Tab_Browsers.ColorScheme.TabItemSeparator = System.Drawing.Color.White;
            this.Tab_Browsers.ColorScheme.TabItemSeparatorShade = System.Drawing.Color.White;
            this.Tab_Browsers.ColorScheme.TabItemText = System.Drawing.Color.Gray;
            this.Tab_Browsers.ColorScheme.TabPanelBackground = System.Drawing.Color.Transparent;
            this.Tab_Browsers.ColorScheme.TabPanelBackground2 = System.Drawing.Color.Transparent;
            this.Tab_Browsers.ColorScheme.TabPanelBorder = System.Drawing.Color.Transparent;
            this.Tab_Browsers.FixedTabSize = new System.Drawing.Size(200, 28);
            this.Tab_Browsers.ForeColor = System.Drawing.Color.Black;
            this.Tab_Browsers.Location = new System.Drawing.Point(0, 0);
            this.Tab_Browsers.Margin = new System.Windows.Forms.Padding(0);
            this.Tab_Browsers.Name = "Tab_Browsers";
            this.Tab_Browsers.SelectedTabFont = new System.Drawing.Font("宋体", 9F);
            this.Tab_Browsers.SelectedTabIndex = 3;
            this.Tab_Browsers.Size = new System.Drawing.Size(1198, 664);
            this.Tab_Browsers.Style = DevComponents.DotNetBar.eTabStripStyle.VS2008Dock;
            this.Tab_Browsers.TabIndex = 1;
            this.Tab_Browsers.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.Tab_Browsers.Text = "tabControl1";
            this.Tab_Browsers.TabItemClose += new DevComponents.DotNetBar.TabStrip.UserActionEventHandler(this.Tab_Browsers_TabItemClose);
            // 
            // Frm_IETabs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.BorderThickness = new DevComponents.DotNetBar.Metro.Thickness(0D, 0D, 0D, 1D);
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.Pan_Header);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Frm_IETabs";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ABC财税专家";
            this.ResizeEnd += new System.EventHandler(this.Frm_CefTabs_ResizeEnd);
            this.Resize += new System.EventHandler(this.Frm_IETabs_Resize);
            this.Pan_Header.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tab_Browsers)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
