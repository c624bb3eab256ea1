/*
 * Runs the main window: after login it builds a row of app buttons from stored per-user app
 * records and a server-supplied list, and each button click either starts an external program or
 * opens a page in pageSlider_Main that holds a WebBrowser, or a NewUserControl for dianzishenbao.
 * PubButtonItem and PubWebBrowser track the app and browser now on screen. The refresh, back,
 * forward, home, context-menu and progress handlers all read these two fields, so they must be
 * assigned before those handlers run. Every page browser gets this form as ObjectForScripting,
 * which lets page script call the public methods here; that is why the class is ComVisible. A user
 * close only hides the window to the tray, CloseMain does the real shutdown, and logout clears the
 * session, shows Login and reloads through the static GetInstance form. App downloads run on
 * worker threads and report progress through a text file that GetPrcent reads back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Metro.ColorTables;
using ElvaBex.Common;
using ElvaBex.Model;
using milera.common;
using Linus.Lib;
using System.Drawing;

namespace RenvaNex
{
    [ComVisible(true)]
    public partial class ZZMainForm : MetroAppForm
    {
        /// <summary>
        /// Set to true by CloseMain just before the form is hidden, disposed and the application
        /// exits.
        /// </summary>
        public bool IsExit = false;
        /// <summary>
        /// True while a page is being torn down (uninstall in item_Click, or
        /// btn_ClosePageSd_Click). While it is set, pageSlider_Main_SelectedPageChanged does not
        /// reload PubButtonItem and PubWebBrowser from the newly selected page, so both keep
        /// pointing at the page being removed.
        /// </summary>
        public bool IsUnstall = false;

        /// <summary>
        /// Holds the Command objects created in ResgiterEvent; app buttons, theme items and the
        /// logout item send their clicks through these instead of direct Click handlers.
        /// </summary>
        public RenvaNexCommands _Commands = null;
        /// <summary>
        /// Icon cache keyed "btn" + Englishname and filled by GetImage, so each icon file is read
        /// from disk only once; LoadButton reads the button image back from here by the same key.
        /// </summary>
        public Dictionary<string, Image> MainImageList = new Dictionary<string, Image>();
        private int i = 0;

        /// <summary>
        /// Set while buttons are built to the button named wodeshouye; LoadForm clicks it so that
        /// page opens first, and logout resets it to null.
        /// </summary>
        public ButtonItem firstItemButtonItem = null; //第一个应用
        /// <summary>
        /// Browser of the page now shown, or null when that page holds a NewUserControl. Refresh,
        /// back/forward, home and menu-opening handlers dereference it directly, so it must be set
        /// first.
        /// </summary>
        public WebBrowser PubWebBrowser = null;
        public ButtonItem PubButtonItem = null;
        public List<WebBrowser> wbList = new List<WebBrowser>();
        /// <summary>
        /// Pages gathered during logout, so they can be disposed after the loop over
        /// pageSlider_Main.Controls has finished rather than while that collection is being
        /// enumerated.
        /// </summary>
        private List<Control> pspList = new List<Control>();
        /// <summary>
        /// Form instance handed out by GetInstance and reused after a logout and new login.
        /// </summary>
        private static ZZMainForm frmmain;
        /// <summary>
        /// Download percentage (0–100) computed in DownloadFile after each chunk; item_Click sets
        /// it back to -1 after an uninstall.
        /// </summary>
        private float schedule = -1f;

        private const int Band = 5;
        /// <summary>
        /// Together with MinHeight, the lower bound MyMouseMove enforces on the form size while
        /// dragging.
        /// </summary>
        private const int MinWidth = 10;
        private const int MinHeight = 10;
        #region 界面变量
        private NotifyIcon NotifyIcon;
        private System.Windows.Forms.ContextMenuStrip NicontextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Hide;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Show;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Aubot;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Exit;
        private StyleManager styleManager1;

        private DevComponents.DotNetBar.ItemPanel itemPanel_Hidden;
        private DevComponents.DotNetBar.Controls.CircularProgress MyCircularProgress;
        private DevComponents.DotNetBar.Controls.ReflectionImage MyReflectionImage;
        DevComponents.DotNetBar.ItemPanel itemPanel_Person;
        public PictureBox lbl_UserPhoto;
        private ButtonItem bt_ShowPerson;
        private ContextMenuStrip WebBrowser_Menu;
        private ToolStripMenuItem bt_Refresh;
        private ButtonItem bt_PersonCenter;
        private ButtonItem bt_Guanwang;
        private ButtonItem bt_LogOut;
        private ToolStripMenuItem btn_Xiaye;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem btn_GoFirst;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem btn_Shangye;
        private ToolStripMenuItem btn_ClosePageSd;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// When true, NewClientExecuted asks for confirmation before logging out; it is set back to
        /// true after every logout.
        /// </summary>
        private bool isShowLogoutDialog = true;
        private Point p2 = new Point();
        private Point p1 = new Point();
        /// <summary>
        /// Refreshed by MyMouseMove while no button is pressed and read while the left button is
        /// held, to decide whether the move drags the window.
        /// </summary>
        private EnumMousePointPosition m_MousePointPosition = new EnumMousePointPosition();// 鼠标拖动类别        
        /// <summary>
        /// The progress dialog of the current background job. Its DoWork/WorkCompleted handlers
        /// write its Tips, so only one job should use it at a time.
        /// </summary>
        private FrmProgress frmProgress = null;
        /// <summary>
        /// True until the app-management HTML has been generated once in this form's life; after a
        /// successful run the file at apppath is reused, unless it has gone missing.
        /// </summary>
        private bool isRestYingyongGuanli = true;
        /// <summary>
        /// HTML page written by WirteHtml.MakeHtml; AppButtonClickEvent uses it as the Ourl of the
        /// yingyongguanli app.
        /// </summary>
        private string apppath = Facade.FileSavePath + "\\apps\\appinfo.htm";
        /// <summary>
        /// msg and errMsg are written by frmProgress_DoWork and read after the progress dialog
        /// closes; AppButtonClickEvent clears both before each run.
        /// </summary>
        private string msg = ""; //提示用户的信息
        private string errMsg = ""; //异常信息
        /// <summary>
        /// msg1 and errMsg1 play the same role for frmProgress_DoWork1, the taxpayer-binding
        /// refresh.
        /// </summary>
        private string msg1 = ""; //提示用户的信息
        private string errMsg1 = ""; //异常信息
        #endregion

        /// <summary>
        /// Each page's Tag holds the ButtonItem of its app, and its first child control is either
        /// that app's WebBrowser or its NewUserControl; several handlers rely on this layout.
        /// </summary>
        public PageSlider pageSlider_Main;
        private PanelEx panelEx1;

        /// <summary>
        /// Two states only: MyMouseMove moves the window for MouseDrag and does nothing for
        /// MouseSizeNone.
        /// </summary>
        private enum EnumMousePointPosition { MouseSizeNone = 0, MouseDrag = 9 }
        /// <summary>
        /// Win32 style getter and setter; ZMainForm_Load and LoadZhuxiao read the value at index
        /// -16 and write it back with one extra bit ORed in.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowLong(HandleRef hWnd, int nIndex);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLong(HandleRef hWnd, IntPtr nIndex, int dwNewLong);

        /// <summary>
        /// 构造函数
        /// </summary>
        public ZZMainForm()
        {
            // Every constructor step sits in one try, so an exception anywhere
            // (InitializeComponent included) is only logged and the later steps are skipped.
            try
            {
                InitializeComponent();              
                // Called before this form creates any page browser, so it comes before every
                // Navigate made from here.
                Facade.SetWebBrowserProxy();
                DoubleBuffered = true;                
                // Caps the window at the primary screen's working area, so maximizing fills that
                // area instead of the whole screen.
                MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                // Must run after InitializeComponent, because the commands are registered in
                // components and bound to bt_LogOut, which InitializeComponent creates.
                ResgiterEvent();
                //设置主界面窗体是否最大化
                MyRegedit myrd = new MyRegedit();
                // Per-user setting. Only a value equal to "true" ignoring case maximizes the
                // window; a missing record or any other value leaves the normal size.
                myrd = myrd.ReadOne("isrenvanexstartmax", SOLMERENGlobalValue.UID);
                if (myrd != null && !string.IsNullOrEmpty(myrd.RegeditCode) && myrd.RegeditValue.ToLower().Equals("true"))
                {
                    this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                }
                myrd = new milera.common.MyRegedit();
                // Restores the last selected taxpayer into the global state, if a record exists.
                myrd = myrd.ReadOne("LastSelectNSR", SOLMERENGlobalValue.UID);
                if (myrd != null && myrd.RegeditCode != "")
                {
                    SOLMERENGlobalValue.LastSelectNSR = myrd.RegeditValue;
                }
                myrd = new milera.common.MyRegedit();
                // Read with "0" in place of a user id, so one value applies to all users.
                // btn_Close_Click uses it to choose between confirm-and-exit and hide-to-tray; a
                // value Convert.ToBoolean cannot parse is ignored.
                myrd = myrd.ReadOne("isExit", "0");
                if (myrd != null && myrd.RegeditCode != "")
                {
                    try
                    {
                        SOLMERENGlobalValue.IsExit = Convert.ToBoolean(myrd.RegeditValue);
                    }
                    catch (Exception ex){ }
                }
            }
            catch(Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, SOLMERENGlobalValue.UNAME);
            }
        }

        /// <summary>
        /// Creates the command set: theme items go to ChangeMetroThemeExecuted, app buttons to
        /// AppButtonClickEvent, New to logout and re-login, Close to shutdown; Save gets no
        /// handler. Binding bt_LogOut to New makes that item run NewClientExecuted.
        /// </summary>
        private void ResgiterEvent()
        {
            _Commands = new RenvaNexCommands();
            _Commands.ChangeMetroTheme = new Command(components, new EventHandler(ChangeMetroThemeExecuted));
            _Commands.AppButtonClick = new Command(components, new EventHandler(AppButtonClickEvent));
            _Commands.LoginCommands.New = new Command(components);
            _Commands.LoginCommands.New.Executed += new EventHandler(NewClientExecuted);
            _Commands.LoginCommands.Close = new Command(components);
            _Commands.LoginCommands.Close.Executed += new EventHandler(CloseClientExecuted);
            _Commands.LoginCommands.Save = new Command(components);
            _Commands.AppSettingClick = new Command(components, new EventHandler(AppSettingControl_Click));
            bt_LogOut.Command = _Commands.LoginCommands.New;
        }

        /// <summary>
        /// Builds the top button row from two sources in order: the per-user stored records,
        /// rewritten first by InsertAppJs, when a user is logged in, then the server's system list
        /// when online. LoadButton reuses a button with the same Appname, so the second pass
        /// updates Tags instead of adding duplicates. The last wodeshouye button seen becomes
        /// firstItemButtonItem.
        /// </summary>
        private void FillItemPanel_Button()
        {
            try
            {
                // The user name is Base64-encoded and then URL-encoded. The stored password is
                // DES-encrypted with the literal key shown and then URL-encoded, so both can go
                // into the payment URLs below.
                string uname = Facade.URLEncode(Facade.EncodeBase64("UTF-8", SOLMERENGlobalValue.UNAME));
                string pwd = Facade.URLEncode(Facade.DesEncrypt("18888888", SOLMERENGlobalValue.solmerenUserdb.password));
                // Fixed prefix plus the current time as HHmmss, then Base64, so each call yields a
                // new value; at 10:05:09 the text ends in "100509".
                string youknow = "CPFL20100108092049;;1;1;" + DateTime.Now.ToString("HHmmss");
                youknow = Facade.EncodeBase64("utf-8", youknow);
                // UID "0" marks a guest (logout sets it), so a guest gets no per-user records and
                // no payment URLs.
                if (SOLMERENGlobalValue.UID != "0")
                {
                    InsertAppJs();
                    AppJsonClass appJs = new AppJsonClass();
                    // Single quotes in the UID are doubled so the value stays inside the quoted
                    // literal of the filter text.
                    List<AppJsonClass> list = appJs.ReadList(" and UserId='" + SOLMERENGlobalValue.UID.Replace("'", "''") + "'");
                    foreach (AppJsonClass item in list)
                    {
                        // Only the zaixianzhifu record triggers this; both payment URLs carry the
                        // encoded name, password and time value built above.
                        if (item.Englishname == "zaixianzhifu")
                        {
                            SOLMERENGlobalValue.PayUrl = string.Format("{0}/OrderFWNF.aspx?UNAME={1}&PWD={2}&youknow={3}", SOLMERENGlobalValue.ZXZF_YM, uname, pwd, youknow);
                            SOLMERENGlobalValue.DAHPayUrl = string.Format("{0}/DAH_OrderInfoForRenvaNex.aspx?UNAME={1}&PWD={2}&ReqSource=RenvaNex&youknow={3}", SOLMERENGlobalValue.ZXZF_YM, uname, pwd, youknow);
                        }
                        ButtonItem btnItem = LoadButton(item, true);
                        if (btnItem.Name == "wodeshouye")
                        {
                            firstItemButtonItem = btnItem;
                        }
                    }
                }
                // The server list is sorted with Facade.Compare before use, so its buttons are
                // added in that order after any per-user buttons.
                if (SOLMERENGlobalValue.IsOnline)
                {
                    if (SOLMERENGlobalValue.sysAppList != null)
                    {
                        Comparison<AppJsonClass> cc = new Comparison<AppJsonClass>(Facade.Compare);
                        SOLMERENGlobalValue.sysAppList.Sort(cc);
                        foreach (AppJsonClass item in SOLMERENGlobalValue.sysAppList)
                        {
                            ButtonItem btnItem = LoadButton(item, true);
                            if (btnItem.Name == "wodeshouye")
                            {
                                firstItemButtonItem = btnItem;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, "FillItemPanel_Button");
            }
        }

        private void timer_JK_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Startup after login. A guest session (UID "0") calls CloseMain right away. The rest sets
        /// the window style, logs in to fill the UI, applies icons and theme, starts the helper
        /// service, and falls back when no page could be opened.
        /// </summary>
        private void ZMainForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (SOLMERENGlobalValue.UID == "0")
                {
                    CloseMain();
                }
                NotifyIcon.Visible = true;
                // ORs one bit into the style value read at index -16; the write only runs on
                // Win32NT platforms.
                int style = 0x00080000;// cs_dropshadow  
                int preStyle = GetWindowLong(new HandleRef(this, this.Handle), -16); //  gwl_style  
                if (Environment.OSVersion.Platform == PlatformID.Win32NT) // user32 has no SetWindowLong under Mono
                    SetWindowLong(new HandleRef(this, this.Handle), new IntPtr(-16), preStyle | style);
                // LogIn fills user info, fetches the server app list and builds the buttons, so
                // the ChangeButtonItemImage calls below can find them.
                LogIn();//登录
                #region 设置皮肤
                // With an empty suffix each button gets the resource named exactly like the
                // button; a missing button is skipped through the swallowed exception.
                ChangeButtonItemImage("wodeshouye", "");
                ChangeButtonItemImage("banshuidaohang", "");
                ChangeButtonItemImage("zaixianzhifu", "");
                ChangeButtonItemImage("yonghuzhongxin", "");
                ChangeButtonItemImage("kefuzhongxin", "");
                ChangeButtonItemImage("yingyongguanli", "");
                ChangeButtonItemImage("dianzishenbao", "");

                // Adds theme menu items for the first four predefined themes only: i counts 1 to
                // 4, and the loop breaks once i > 3. Each item carries its theme parameters as
                // CommandParameter, which ChangeMetroThemeExecuted reads.
                MetroColorGeneratorParameters[] themes = MetroColorGeneratorParameters.GetAllPredefinedThemes();
                int i = 0;
                foreach (MetroColorGeneratorParameters item in themes)
                {
                    ButtonItem buttonItem = new ButtonItem(item.ThemeName, Facade.GetCColorByEName(item.ThemeName));
                    buttonItem.Command = _Commands.ChangeMetroTheme;
                    buttonItem.CommandParameter = item;
                    colorThemeButton.SubItems.Add(buttonItem);
                    i++;
                    if (i > 3)
                    {
                        break;
                    }
                }
                try
                {
                    // Looks up the theme item by the saved InitColorName. An unknown name ends in
                    // an exception that is only logged, and the Metro colors set in
                    // InitializeComponent stay in force.
                    ButtonItem COLORbtn = (ButtonItem)colorThemeButton.SubItems[SOLMERENGlobalValue.InitColorName];
                    COLORbtn.Checked = true;
                    ChangeMetroThemeExecuted(COLORbtn, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, SOLMERENGlobalValue.UNAME);
                }
                #endregion
                try
                {
                    // A Win32Exception, which Process.Start raises when the helper program cannot
                    // be started, gets a warning box; any other failure is only logged.
                    Facade.RunHelperService();
                }
                catch (Win32Exception ex)
                {
                    MessageBoxEx.Show(this, "消息软件可能被安全软件拦截了!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LogHelper.WriteOperationLog1(ex.Message, "打开消息");
                }
                catch (Exception ex)
                {
                    LogHelper.WriteOperationLog1(ex.Message, "打开消息");
                }
                //加载应用
                if (pageSlider_Main.PageCount <= 0)
                {
                    if (SOLMERENGlobalValue.IsOnline)
                    {
                        SOLMERENGlobalValue.IsOnline = false;
                        LoadForm();
                        SOLMERENGlobalValue.IsOnline = true;
                    }
                    else
                    {
                        pageSlider_Main.Visible = false;
                        panelEx1.Visible = true;
                    }

                }
                // Brings the window to the front once loading is done.
                this.Activate();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, SOLMERENGlobalValue.UNAME);
            }
            
        }

        /// <summary>
        /// Re-initializes the reused form after a logout and new login. It follows ZMainForm_Load
        /// without the guest check, the button icon refresh, the platform check or the empty-slider
        /// fallback. Here theme errors are swallowed, and any non-Win32 helper failure shows an
        /// error box.
        /// </summary>
        private void LoadZhuxiao()
        {
            NotifyIcon.Visible = true;
            int style = 0x00080000;// cs_dropshadow  
            int preStyle = GetWindowLong(new HandleRef(this, this.Handle), -16); //  gwl_style  
            SetWindowLong(new HandleRef(this, this.Handle), new IntPtr(-16), preStyle | style);
            LogIn();//登录

            #region 设置皮肤

            MetroColorGeneratorParameters[] themes = MetroColorGeneratorParameters.GetAllPredefinedThemes();
            int i = 0;
            foreach (MetroColorGeneratorParameters item in themes)
            {
                ButtonItem buttonItem = new ButtonItem(item.ThemeName, Facade.GetCColorByEName(item.ThemeName));
                buttonItem.Command = _Commands.ChangeMetroTheme;
                buttonItem.CommandParameter = item;
                colorThemeButton.SubItems.Add(buttonItem);
                i++;
                if (i > 3)
                {
                    break;
                }
            }
            try
            {
                ButtonItem COLORbtn = (ButtonItem)colorThemeButton.SubItems[SOLMERENGlobalValue.InitColorName];
                COLORbtn.Checked = true;
                ChangeMetroThemeExecuted(COLORbtn, EventArgs.Empty);
            }
            catch (Exception ex)
            {
            }

            #endregion
            try
            {
                Facade.RunHelperService();
            }
            catch (Win32Exception ex)
            {
                MessageBoxEx.Show(this, "消息软件可能被安全软件拦截了!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LogHelper.WriteOperationLog1(ex.Message, "打开消息");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(this, "系统异常!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.WriteOperationLog1(ex.Message, "打开消息");
            }
            this.Activate();

        }

        /// <summary>
        /// Builds the buttons, then opens the wodeshouye page if such a button exists. Without it
        /// no page opens, and ZMainForm_Load checks for that case through PageCount.
        /// </summary>
        private void LoadForm()
        {
            FillItemPanel_Button();
            if (firstItemButtonItem != null)
                AppButtonClickEvent(firstItemButtonItem, EventArgs.Empty);
        }

        /// <summary>
        /// Fetches the server app list of both types named in the query (separated by ';'). It
        /// first tries with a 5000 ms timeout, then once more without that argument, keeping "" if
        /// both fail. The global lists are replaced only when a non-empty list arrives. Both keep
        /// the Facade.Compare order because the sort runs before the split by Type.
        /// </summary>
        private void SetSysAppList()
        {
            string url = Facade.AppResonseURL + "/RenvaNex.php?mod=appType&Type=system;tuijian";
            string jso = "";
            try
            {
                jso = Facade.GetWebJsonContentByHttpRequest(url, Encoding.UTF8, 5000);
            }
            catch (Exception ex)
            {
                try
                {
                    jso = Facade.GetWebJsonContentByHttpRequest(url, Encoding.UTF8);
                }
                catch (Exception ex2) { }
            }
            List<AppJsonClass> list = (List<AppJsonClass>)Newtonsoft.Json.JavaScriptConvert.DeserializeObject(jso, typeof(List<AppJsonClass>));
            if (list != null && list.Count > 0)
            {
                Comparison<AppJsonClass> cc = new Comparison<AppJsonClass>(Facade.Compare);
                list.Sort(cc);
                SOLMERENGlobalValue.sysAppList = list.FindAll(p => p.Type == "system");
                SOLMERENGlobalValue.tuijianAppList = list.FindAll(p => p.Type == "tuijian");
            }
        }

        /// <summary>
        /// Resets the cursor left as SizeAll by MyMouseDown when the pointer leaves TopPanel.
        /// </summary>
        private void MyMouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Stores the press point in TopPanel coordinates; MyMouseMove measures the drag against
        /// it. SizeAll stays until mouse-up or leave.
        /// </summary>
        private void MyMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                p2.X = e.X;
                p2.Y = e.Y;
                p1.X = e.X;
                p1.Y = e.Y;
                this.Cursor = Cursors.SizeAll;
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Uses the non-short-circuit | operator, so all four comparisons are evaluated, and any
        /// one that holds yields MouseDrag. Example: with Size 1024x768, the point (100, 50) gives
        /// 100 &gt;= -5 true, so MouseDrag.
        /// </summary>
        private EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
            if (e.X >= -5 | e.X <= size.Width | e.Y >= -5 | e.Y <= size.Height)
            {
                return EnumMousePointPosition.MouseDrag;
            }
            else
            {
                return EnumMousePointPosition.MouseSizeNone;
            }
        }

        /// <summary>
        /// While the left button is held in drag mode, moves the form by the pointer's offset from
        /// the press point. Example: pressed at (200, 10), now at (230, 15), so Left grows by 30
        /// and Top by 5. Since the panel moves with the form, the next event again measures against
        /// the same press point. Without a button pressed, the mode is re-evaluated.
        /// </summary>
        private void MyMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    switch (m_MousePointPosition)
                    {
                        default:
                            break;
                        case EnumMousePointPosition.MouseDrag:
                            this.Left = this.Left + e.X - p2.X;
                            this.Top = this.Top + e.Y - p2.Y;
                            break;
                    }
                    //最小尺寸控制
                    if (this.Width < MinWidth) this.Width = MinWidth;
                    // Together with the width check above, keeps the form at least MinWidth by
                    // MinHeight during a drag.
                    if (this.Height < MinHeight) this.Height = MinHeight;
                }
                else
                {
                    m_MousePointPosition = MousePointPosition(this.Size, e);
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Ends the drag feedback by restoring the arrow cursor.
        /// </summary>
        private void TopPanel_MouseUp(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// A user-initiated close (title-bar X, Alt+F4, or this.Close from btn_Close_Click) is
        /// cancelled and turned into hide-to-tray with a balloon tip. Any other reason, such as
        /// Application.Exit, lets the close go on and disposes the tray icon so it does not stay in
        /// the notification area.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
            {
                e.Cancel = true;
                NotifyIcon.Visible = true;
                NotifyIcon.ShowBalloonTip(300, "ABC财税专家", "ABC财税专家正在后台运行，单击此处恢复运行。", ToolTipIcon.Info);
                this.Hide();
            }
            else
            {
                NotifyIcon.Dispose();
            }
        }
        /// <summary>
        /// Finds the button named controlName and loads the resource named controlName + pix; with
        /// pix "" and "wodeshouye" both names are "wodeshouye". A missing resource sets Image to
        /// null, and a missing button throws into the empty catch.
        /// </summary>
        private void ChangeButtonItemImage(string controlName, string pix)
        {
            string controlname = controlName + pix;
            try
            {
                ButtonItem b1 = itemPanel_Button.Items[controlName] as ButtonItem;
                System.Drawing.Bitmap bitmap = RenvaNex.Properties.Resources.ResourceManager.GetObject(controlname) as System.Drawing.Bitmap;

                b1.Image = bitmap;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Toggles between maximized and normal. After restoring it centers on the primary working
        /// area: with 1920x1040 and a 1024x768 form, Top = (1040 - 768) / 2 = 136 and Left = (1920
        /// - 1024) / 2 = 448. The icons and tooltip switch to show the next action.
        /// </summary>
        private void btn_Max_Click(object sender, EventArgs e)
        {
            if (WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                WindowState = System.Windows.Forms.FormWindowState.Normal;
                Top = (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2;
                Left = (Screen.PrimaryScreen.WorkingArea.Width - Width) / 2;
                btn_Max.Image = RenvaNex.Properties.Resources.max1;
                btn_Max.HoverImage = RenvaNex.Properties.Resources.max2;
                btn_Max.PressedImage = RenvaNex.Properties.Resources.max2;
                btn_Max.Tooltip = "最大化";
            }
            else
            {
                WindowState = System.Windows.Forms.FormWindowState.Maximized;
                btn_Max.Image = RenvaNex.Properties.Resources.huanyuan1;
                btn_Max.HoverImage = RenvaNex.Properties.Resources.huanyuan2;
                btn_Max.PressedImage = RenvaNex.Properties.Resources.huanyuan2;
                btn_Max.Tooltip = "向下还原";
            }

        }

        /// <summary>
        /// The sender must be a theme ButtonItem whose CommandParameter is
        /// MetroColorGeneratorParameters, as set in ZMainForm_Load. It unchecks every theme item
        /// and checks this one. The four theme names below get their own title color, background
        /// images and canvas/base colors; other themes keep the generated colors. The result is
        /// applied app-wide, copied into the globals and saved per user.
        /// </summary>
        private void ChangeMetroThemeExecuted(object sender, EventArgs e)
        {
            ICommandSource source = (ICommandSource)sender;
            foreach (ButtonItem itembuttonItem in colorThemeButton.SubItems)
            {
                itembuttonItem.Checked = false;
            }
            ((ButtonItem)sender).Checked = true;
            MetroColorGeneratorParameters parameter = (MetroColorGeneratorParameters)source.CommandParameter;
            if (parameter.ThemeName == "Default")
            {
                lbl_tile.Text = "<font color=\"#55c5fd\">" + SOLMERENGlobalValue.VersionName + "</font>";
                TopPanel.Style.BackgroundImage = RenvaNex.Properties.Resources.lanse2;
                metroStatusBar1.BackgroundStyle.BackgroundImage = RenvaNex.Properties.Resources.lanse3;
                parameter.CanvasColor = Color.FromArgb(225, 246, 255);
                parameter.BaseColor = Color.FromArgb(60, 148, 224, 255);
            }
            if (parameter.ThemeName == "Brown")
            {
                lbl_tile.Text = "<font color=\"#ffe1e7\">" + SOLMERENGlobalValue.VersionName + "</font>";
                TopPanel.Style.BackgroundImage = RenvaNex.Properties.Resources.fense2;
                metroStatusBar1.BackgroundStyle.BackgroundImage = RenvaNex.Properties.Resources.fense3;
                parameter.CanvasColor = Color.FromArgb(255, 236, 238);
                parameter.BaseColor = Color.FromArgb(110, 248, 166, 175);
            }
            if (parameter.ThemeName == "Dark Red")
            {
                lbl_tile.Text = "<font color=\"#ffb8b8\">" + SOLMERENGlobalValue.VersionName + "</font>";
                TopPanel.Style.BackgroundImage = RenvaNex.Properties.Resources.hongse2;
                metroStatusBar1.BackgroundStyle.BackgroundImage = RenvaNex.Properties.Resources.hongse3;
                parameter.CanvasColor = Color.FromArgb(255, 210, 207);
                parameter.BaseColor = Color.FromArgb(60, 255, 140, 133);
            }
            if (parameter.ThemeName == "Orange")
            {
                lbl_tile.Text = "<font color=\"#63b601\">" + SOLMERENGlobalValue.VersionName + "</font>";
                TopPanel.Style.BackgroundImage = RenvaNex.Properties.Resources.lvse2;
                metroStatusBar1.BackgroundStyle.BackgroundImage = RenvaNex.Properties.Resources.lvse3;
                parameter.CanvasColor = Color.FromArgb(244, 255, 231);
                parameter.BaseColor = Color.FromArgb(60, 171, 225, 109);
            }
            // Redraws and re-lays out the button row before the new colors are applied below.
            this.itemPanel_Button.Refresh();
            this.itemPanel_Button.RecalcLayout();
            // Setting the static style parameters recolors Metro-styled controls throughout the
            // application, not only this form.
            DevComponents.DotNetBar.StyleManager.MetroColorGeneratorParameters = parameter;
            SOLMERENGlobalValue.InitColorName = parameter.ThemeName;
            SOLMERENGlobalValue.CanvasColor = parameter.CanvasColor;
            SOLMERENGlobalValue.BaseColor = parameter.BaseColor;
            pageSlider_Main.BackColor = parameter.CanvasColor;
            // Saved under the code DefaultSkin for the current user, so the choice outlives this
            // session.
            MyRegedit myrd = new MyRegedit();
            myrd.RegeditCode = "DefaultSkin";
            myrd.RegeditValue = SOLMERENGlobalValue.InitColorName;
            myrd.UserId = SOLMERENGlobalValue.UID;
            myrd.Update(myrd);
        }

        private void menuItem_Hide_Click(object sender, EventArgs e)
        {
            HideMain();
        }

        private void menuItem_Show_Click(object sender, EventArgs e)
        {
            ShowMain();
        }

        /// <summary>
        /// Modal About box owned by this form; shared with bt_Abouts_Click.
        /// </summary>
        private void menuItem_Aubot_Click(object sender, EventArgs e)
        {
            About frmAbout = new About();
            frmAbout.ShowDialog(this);
        }

        /// <summary>
        /// Tray Exit and the settings Exit item both end in the full shutdown of CloseMain.
        /// </summary>
        private void menuItem_Exit_Click(object sender, EventArgs e)
        {
            CloseMain();
        }

        /// <summary>
        /// Full shutdown. If any open form carries the title checked below, the user must confirm,
        /// and No cancels the exit. Then helper processes are killed, the tray icon is disposed so
        /// it disappears, the form is disposed and the application exits. Finally it kills a
        /// process named after the entry assembly, the text before the first comma of the
        /// assembly's full name.
        /// </summary>
        public void CloseMain()
        {
            try
            {
                bool hndsTax = false;
                foreach (Form item in Application.OpenForms)
                {
                    if (item.Text.Equals("湖南省地税网上办税厅"))
                    {
                        hndsTax = true;
                    }
                }
                if (hndsTax)
                {
                    DialogResult dr = MessageBox.Show(this, "退出财税专家将关闭湖南省地税网上办税厅客户端,是否继续?", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.No) return;
                }                
                GlobalValue.SFDK = false;
                Facade.KillProcesses();
                this.IsExit = true;
                this.Hide();
                NotifyIcon.Visible = false;
                NotifyIcon.Dispose();
                this.Dispose();
                this.Close();
                Application.Exit();
                //退出当前进程
                Process.GetProcessesByName(Assembly.GetEntryAssembly().FullName.Split(',')[0])[0].Kill();
            }
            catch (Exception ex)
            {
                // If any step above throws, the process kill is still attempted, so the exit
                // request still ends the program.
                try
                {
                    Process.GetProcessesByName(Assembly.GetEntryAssembly().FullName.Split(',')[0])[0].Kill();
                }
                catch (Exception ex1) { }
            }

        }

        /// <summary>
        /// Hides the window but keeps the tray icon, from which ShowMain or a click on NotifyIcon
        /// restores it.
        /// </summary>
        private void HideMain()
        {
            NotifyIcon.ShowBalloonTip(300, "ABC财税专家", "ABC财税专家正在后台运行，单击此处恢复运行。", ToolTipIcon.Info);
            this.Hide();
        }

        /// <summary>
        /// Shows the form and forces Normal state, which also undoes a maximized state, then
        /// activates it.
        /// </summary>
        private void ShowMain()
        {
            this.Show();
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Activate();
        }

        /// <summary>
        /// Drops TopMost whenever the window loses activation, so it does not stay above other
        /// windows.
        /// </summary>
        private void ZMainForm_Deactivate(object sender, EventArgs e)
        {
            this.TopMost = false;
        }

        /// <summary>
        /// A minimized window keeps a tray icon so it can be restored from there.
        /// </summary>
        private void ZMainForm_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                NotifyIcon.Visible = true;
            }
        }
        //用户中心
        private void lbl_UserPhoto_Click(object sender, EventArgs e)
        {
            // Finds the button whose text matches the literal shown, which InsertAppJs creates for
            // yonghuzhongxin. If none exists, the null sender makes AppButtonClickEvent throw, and
            // its catch logs and shows the message.
            ButtonItem btnItem = Facade.IsHaveButtonItem("用户中心", itemPanel_Button);
            AppButtonClickEvent(btnItem, e);
        }

        /// <summary>
        /// Runs whenever the visible page changes. Unless IsUnstall is set, it takes PubButtonItem
        /// from the page's Tag and PubWebBrowser from its first control; a NewUserControl page
        /// gives a null browser. It then sets which status-bar navigation buttons appear for that
        /// app.
        /// </summary>
        private void pageSlider_Main_SelectedPageChanged(object sender, EventArgs e)
        {
            try
            {
                // Refresh is shown by default; only the branch for the literal "电子申报" hides it.
                btn_refresh.Visible = true;
                if (!IsUnstall)
                {
                    PageSliderPage psp = pageSlider_Main.SelectedPage;
                    if (psp != null && psp.Tag != null)
                    {
                        ButtonItem bt = psp.Tag as ButtonItem;

                        PubButtonItem = bt;
                        PubWebBrowser = psp.Controls[0] as WebBrowser;
                    }
                }
                WebBrowser wb = PubWebBrowser;
                AppJsonClass ajc = new AppJsonClass();
                // Any exception here, such as no current button, is only logged by the outer
                // catch.
                ajc = PubButtonItem.Tag as AppJsonClass;
                if (ajc.Appname == "应用管理" || ajc.Appname == "我的首页")
                {
                    this.btn_left.Visible = false;
                    this.btn_right.Visible = false;
                    this.btn_Home.Visible = false;
                    this.metroStatusBar1.Refresh();

                }
                else if( ajc.Appname ==  "电子申报")
                {
                    this.btn_left.Visible = false;
                    this.btn_right.Visible = false;
                    this.btn_Home.Visible = false;
                    this.btn_refresh.Visible = false;
                    this.metroStatusBar1.Refresh();
                }
                else
                {
                    this.btn_left.Visible = true;
                    this.btn_right.Visible = true;
                    this.btn_Home.Visible = true;
                    this.btn_left.Enabled = PubWebBrowser.CanGoBack;
                    this.btn_right.Enabled = PubWebBrowser.CanGoForward;
                    // Home counts as available only when there is history, that is, when the page
                    // has moved away from its start address.
                    this.btn_Home.Enabled = PubWebBrowser.CanGoBack;
                    this.metroStatusBar1.Refresh();
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, SOLMERENGlobalValue.UNAME);
            }
        }

        /// <summary>
        /// The settings menu has ShowSubItems false, so clicking the button itself opens the
        /// submenu.
        /// </summary>
        private void btn_Set_Click(object sender, EventArgs e)
        {
            this.bt_Set.Expanded = true;
        }

        private void btn_SetUp_Click(object sender, EventArgs e)
        {
            // The dialog gets this form through P_MainForm, so it can call back into it.
            SytemSetFrom myFrom = new SytemSetFrom();
            myFrom.P_MainForm = this;
            myFrom.ShowDialog(this);
        }

        private void btn_Questions_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the forum page in Internet Explorer; any start failure is ignored.
                Process.Start("iexplore.exe", Facade.AppResonseURL + "/forum-163-1.html");
            }
            catch (Exception ex)
            {
            }
        }

        private void bt_Abouts_Click(object sender, EventArgs e)
        {
            this.menuItem_Aubot_Click(sender, e);
        }

        private void bt_UserCenter_Click(object sender, EventArgs e)
        {

        }

        private void bt_LogExit_Click(object sender, EventArgs e)
        {
            this.menuItem_Exit_Click(sender, e);
        }

        /// <summary>
        /// Online update is handled entirely by Facade.DoUpdate.
        /// </summary>
        private void btn_ItemOnline_Click(object sender, EventArgs e)
        {
            Facade.DoUpdate();
        }

        /// <summary>
        /// Attached in CreatePageSliderPage to pages of exe apps, which show the local
        /// information.html. DocumentCompleted can fire for each frame, so the ReadyState check
        /// waits for the whole document. It then calls the page's SetControlValue with the icon
        /// path (the same file GetImage loads), the app name and its brief.
        /// </summary>
        public void wb_DocumentCompletedExe(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser _this = (WebBrowser)sender;
            if (_this.ReadyState < WebBrowserReadyState.Complete)
            {
                return;
            }
            try
            {
                AppJsonClass ajc = _this.Tag as AppJsonClass;
                _this.Document.InvokeScript("SetControlValue",
                    new object[] { Facade.AppDownLoadImagePath + "\\" + ajc.Englishname + ".png", ajc.Appname, ajc.Brief });

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, SOLMERENGlobalValue.UNAME);
            }
        }

        /// <summary>
        /// Once the document is complete, a URL containing '#' is replaced by the local error.html
        /// from the program folder.
        /// </summary>
        public void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                WebBrowser _this = (WebBrowser)sender;
                if (_this.ReadyState < WebBrowserReadyState.Complete)
                {
                    return;
                }
                if (_this.Document.Url.OriginalString.Contains("#"))
                {
                    string path = Application.StartupPath + "\\error.html";
                    _this.Navigate(path);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, "wb_DocumentCompleted");
            }
        }
        /// <summary>
        /// Attached to URL-app browsers. A URL with '#' or the document type literal below counts
        /// as failed. The form-wide counter i counts these across all browsers: the first one
        /// retries the same URL, and every later one loads error.html. about:blank is skipped, so
        /// the blank loads of a new browser are not counted.
        /// </summary>
        private void wb_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            if (e.Url.OriginalString == "about:blank")
            {
                return;
            }
            try
            {

                WebBrowser _this = (WebBrowser)sender;
                if (_this.Document.Url.OriginalString.Contains("#") || _this.DocumentType == "文件")
                {
                    i++;
                    if (i > 1)
                    {
                        string path = Application.StartupPath + "\\error.html";
                        _this.Navigate(path);
                    }
                    else
                        _this.Navigate(_this.Url);
                }
                // Keeps back, forward and home in line with the history of the browser that just
                // navigated.
                btn_left.Enabled = _this.CanGoBack;
                btn_right.Enabled = _this.CanGoForward;
                btn_Home.Enabled = _this.CanGoBack;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, "wb_Navigated");
            }

        }

        public void wbFirst_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Loading indicators, driven only by the current browser, matched by name containment
        /// (substring, not equality). The reflection image stays visible until progress passes 1/20
        /// of the maximum: with a maximum of 10000, progress 400 shows it and 600 hides it. The
        /// spinner runs while both values are positive and is hidden once the document is complete.
        /// </summary>
        public void wb_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            if (PubWebBrowser != null)
            {
                WebBrowser wb = (WebBrowser)sender;
                if (!wb.Name.Contains(PubWebBrowser.Name))
                {
                    this.MyReflectionImage.Visible = false;
                    this.MyCircularProgress.IsRunning = false;
                    this.MyCircularProgress.Visible = false;
                }
                else
                {
                    if (wb.ReadyState != WebBrowserReadyState.Complete)
                    {
                        this.MyCircularProgress.Visible = true;
                    }

                    if (e.CurrentProgress > e.MaximumProgress / 20)
                    {
                        this.MyReflectionImage.Visible = false;
                    }
                    else
                    {
                        this.MyReflectionImage.Visible = true;
                    }
                    if (e.CurrentProgress > 0 && e.MaximumProgress > 0)
                    {
                        this.MyCircularProgress.IsRunning = true;
                    }
                    else if (wb.ReadyState == WebBrowserReadyState.Complete)
                    {
                        this.MyReflectionImage.Visible = false;
                        this.MyCircularProgress.IsRunning = false;
                        this.MyCircularProgress.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same idea as wb_ProgressChanged, but it matches the browser by PubButtonItem.Name (the
        /// Englishname, which "wb_" + Englishname contains) and makes the spinner visible on every
        /// event for the current page.
        /// </summary>
        public void wb_ProgressChangedBeiyong(object sender, WebBrowserProgressChangedEventArgs e)
        {
            if (PubWebBrowser != null)
            {
                WebBrowser wb = (WebBrowser)sender;
                if (!wb.Name.Contains(PubButtonItem.Name))
                {
                    this.MyReflectionImage.Visible = false;
                    this.MyCircularProgress.IsRunning = false;
                    this.MyCircularProgress.Visible = false;
                }
                else
                {
                    if (e.CurrentProgress > e.MaximumProgress / 20)
                    {
                        this.MyReflectionImage.Visible = false;
                    }
                    else
                    {
                        this.MyReflectionImage.Visible = true;
                    }
                    this.MyCircularProgress.Visible = true;
                    if (e.CurrentProgress > 0 && e.MaximumProgress > 0)
                    {
                        this.MyCircularProgress.IsRunning = true;
                    }
                    else if (wb.ReadyState == WebBrowserReadyState.Complete)
                    {
                        this.MyReflectionImage.Visible = false;
                        this.MyCircularProgress.IsRunning = false;
                        this.MyCircularProgress.Visible = false;
                    }
                }
            }

        }

        /// <summary>
        /// Hooked only to the app-management page; after each full load it attaches item_Click to
        /// every &lt;button&gt; element, which carries the app's attributes.
        /// </summary>
        public void wb_DocumentCompletedAppClick(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser _this = (WebBrowser)sender;
            if (_this.ReadyState < WebBrowserReadyState.Complete)
            {
                return;
            }
            try
            {
                HtmlElementCollection myCol = _this.Document.GetElementsByTagName("button");
                if (myCol != null)
                {
                    foreach (HtmlElement el in myCol)
                    {
                        el.Click += new HtmlElementEventHandler(item_Click);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, "wb_DocumentCompletedAppClick");
            }
        }

        /// <summary>
        /// Dispatches on the clicked button's inner text: open, add, upgrade or uninstall (the four
        /// literals below). The attributes appid, downloadUrl, isupdate and englishname come from
        /// the element.
        /// </summary>
        private void item_Click(object sender, HtmlElementEventArgs e)
        {
            try
            {
                HtmlElement el = (HtmlElement)sender;
                string filename = el.GetAttribute("appid"); //APP应用名id,也是应用安装时压缩包的文件名
                string downloadUrl = el.GetAttribute("downloadUrl"); //APP应用下载地址
                string isupdate = "";
                if (el.GetAttribute("isupdate") != null)
                {
                    isupdate = el.GetAttribute("isupdate");
                }
                if (el.InnerText == "打开应用")
                {
                    AppJsonClass ajc = new AppJsonClass();
                    // Looks for the appid in the recommended list first. If it is not there, the
                    // app must be a local package whose config.xml path resolves inside
                    // AppOpenLoadPath; an appid such as "..\x" fails that check and the click is
                    // ignored. Then the package is extracted and its config loaded.
                    if (SOLMERENGlobalValue.tuijianAppList != null && SOLMERENGlobalValue.tuijianAppList.Count > 0)
                        ajc = SOLMERENGlobalValue.tuijianAppList.Find(x => x.Appid == filename);
                    else
                        ajc = null;
                    if (ajc == null)
                    {
                        if (!IsInsideFolder(Facade.AppOpenLoadPath, Facade.AppOpenLoadPath + filename + "\\config.xml"))
                        {
                            return;
                        }
                        ajc = new AppJsonClass();
                        Facade.ExtractApps(filename);
                        string path = Facade.AppOpenLoadPath + filename + "\\config.xml";
                        ajc = Facade.LoadXml(path, typeof(AppJsonClass)) as AppJsonClass;
                    }
                    // false places a new button in the hidden panel, so an opened app gets a page
                    // without joining the visible top row; an existing button is reused.
                    ButtonItem btnItem = LoadButton(ajc, false);
                    // Replaces the placeholder with the app's extraction folder, then rejoins
                    // directory and file name, which turns '/' into '\'.
                    // "applicationPath/index.htm" becomes "<AppOpenLoadPath><appid>\index.htm".
                    if (ajc.Ourl.Contains("applicationPath"))
                    {
                        ajc.Ourl = ajc.Ourl.Replace("applicationPath", Facade.AppOpenLoadPath + filename + "\\");
                        ajc.Ourl = System.IO.Path.GetDirectoryName(ajc.Ourl) + "\\" + System.IO.Path.GetFileName(ajc.Ourl);
                    }
                    ajc.UserId = SOLMERENGlobalValue.UID;
                    LogHelper.WriteOperationLog1(ajc.Appname, "打开应用");
                    this.AppButtonClickEvent(btnItem, EventArgs.Empty);

                }

                // Tells the page to disable the control by calling el.Id + "Fun" (id "app12" calls
                // "app12Fun"), then downloads on a new thread so the UI stays responsive. Progress
                // is available through GetPrcent.
                if (el.InnerText == "添加")
                {
                    if (PubWebBrowser != null)
                    {
                        HtmlDocument doc = PubWebBrowser.Document;
                        doc.InvokeScript(el.Id + "Fun", new object[] { "false" });
                        ParameterizedThreadStart pts = new ParameterizedThreadStart(DownloadFile);
                        Thread t = new Thread(pts);
                        object[] objs = new object[] { downloadUrl, filename + ".zip", filename };
                        t.Start(objs);
                    }

                }
                // Upgrade follows the same path as add: the package is downloaded again under the
                // same folder and zip name.
                if (el.InnerText == "升级")
                {
                    string englishname = el.GetAttribute("englishname");
                    if (PubWebBrowser != null)
                    {
                        HtmlDocument doc = PubWebBrowser.Document;
                        doc.InvokeScript(el.Id + "Fun", new object[] { "false" });
                        ParameterizedThreadStart pts = new ParameterizedThreadStart(DownloadFile);
                        Thread t = new Thread(pts);
                        object[] objs = new object[] { downloadUrl, filename + ".zip", filename };
                        t.Start(objs);
                    }
                }
                // If the app has a button, it is opened first so that PubWebBrowser and the
                // selected page belong to it. After confirmation that page and button are
                // disposed, the stored record is deleted (by Appid, or by appid attribute when
                // there is no button), and the app-management page is reopened. Its script then
                // gets englishname + "UninstallFun".
                if (el.InnerText == "卸载")
                {
                    ButtonItem btnItem = null;
                    string englishname = el.GetAttribute("englishname");
                    if (itemPanel_Button.Items[englishname] != null)
                    {
                        btnItem = itemPanel_Button.Items[englishname] as ButtonItem;
                        this.AppButtonClickEvent(btnItem, EventArgs.Empty);
                    }
                    DialogResult result = MessageBoxEx.Show(this, "是否卸载此应用？", "提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.No)
                    {
                        this.AppButtonClickEvent(this.itemPanel_Button.Items["yingyongguanli"], EventArgs.Empty);
                        return;
                    }
                    // Set before selecting another page, so the SelectedPageChanged raised by that
                    // selection leaves PubWebBrowser on the app about to be disposed.
                    IsUnstall = true;
                    AppJsonClass ajc = btnItem != null ? btnItem.Tag as AppJsonClass : null;
                    if (btnItem != null)
                    {
                        // Index 1 is selected so the page being removed is no longer the selected
                        // one when it is disposed.
                        this.pageSlider_Main.SelectedPageIndex = 1;
                        Control parenthwwbs = PubWebBrowser.Parent;
                        PubWebBrowser.Dispose();
                        parenthwwbs.Controls.Remove(PubWebBrowser);
                        try
                        {
                            parenthwwbs.Dispose();
                        }

                        catch (Exception ex) { }
                        btnItem.Dispose();
                        this.itemPanel_Button.Items.Remove(btnItem);
                        this.itemPanel_Button.Refresh();
                        this.itemPanel_Button.RecalcLayout();
                        this.pageSlider_Main.Refresh();
                    }
                    AppJsonClass delAjc = new AppJsonClass();
                    delAjc.Delete(ajc != null ? ajc.Appid : filename, SOLMERENGlobalValue.UID);
                    LogHelper.WriteOperationLog1(ajc != null ? ajc.Appname : englishname, "添加应用");
                    IsUnstall = false;
                    this.AppButtonClickEvent(this.itemPanel_Button.Items["yingyongguanli"], EventArgs.Empty);
                    // Clears the last download percentage.
                    schedule = -1;
                    PubWebBrowser.Document.InvokeScript(englishname + "UninstallFun");
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, "item_Click");
            }
            finally
            {
                // Clears the flag on every exit path, including the early return and exceptions.
                IsUnstall = false;
            }
        }
        #region 命令事件
        /// <summary>
        /// Logout, followed by a new login. A logged-in session is optionally confirmed, then UID
        /// becomes "0" and the current page, browser, user model and buttons are cleared. All pages
        /// and their content are disposed. The window and tray icon hide and Login runs modally; on
        /// OK the shared form reloads through LoadZhuxiao and SingleInstance.Run.
        /// </summary>
        private void NewClientExecuted(object sender, EventArgs e)
        {
            DialogResult res;
            if (SOLMERENGlobalValue.UID != "0")
            {
                res = System.Windows.Forms.DialogResult.OK;
                if (this.isShowLogoutDialog)
                {
                    res = MessageBoxEx.Show(this, "是否注销当前登录用户？", "提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                if (res == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                LogHelper.WriteLog(SOLMERENGlobalValue.UNAME + "注销");
                isShowLogoutDialog = true;
                try
                {
                    SOLMERENGlobalValue.UID = "0";

                    this.PubButtonItem = null;
                    this.PubWebBrowser = null;
                    firstItemButtonItem = null;
                    SOLMERENGlobalValue.solmerenUser = new ElvaBex.Model.SOLMERENUser();
                    this.itemPanel_Button.Items.Clear();

                    //防止卸载的时候重新获取了ABCGlobalValue.UID 导致的新的UID下面参数被实例化卸载应用报错
                    foreach (Control item in pageSlider_Main.Controls)
                    {
                        // Matched by type name, so only PageSliderPage children are gathered;
                        // disposing inside this loop would change the collection being enumerated.
                        if (item.GetType().Name.Equals("PageSliderPage"))
                        {
                            pspList.Add(item);
                        }
                    }
                    foreach (PageSliderPage item in pspList)
                    {
                        if (item.Controls.Count > 0)
                            item.Controls[0].Dispose();
                        item.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, SOLMERENGlobalValue.UNAME);
                }
            }
            this.firstItemButtonItem = null;
            this.Hide();
            NotifyIcon.Visible = false;
            try
            {
                Login myLogin = new Login();
                if (myLogin.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Returns the stored static form; if none has been stored yet, GetInstance
                    // constructs a new one.
                    frmmain = GetInstance();
                    frmmain.LoadZhuxiao();
                    SingleInstance.Run(frmmain);
                }
            }
            catch(Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            // Helper processes are killed whether or not the new login succeeded.
            Facade.KillProcesses();
        }

        private void CloseClientExecuted(object sender, EventArgs e)
        {
            // The Close command leads to the same full shutdown as the tray Exit item.
            CloseMain();
        }
        #endregion

        /// <summary>
        /// Lazily creates the shared form on first call and returns the same instance afterwards.
        /// </summary>
        public static ZZMainForm GetInstance()
        {
            if (frmmain == null)
                frmmain = new ZZMainForm();
            return frmmain;
        }

        /// <summary>
        /// Order matters: user info first, then the server app list, which LoadForm needs to build
        /// the system buttons. labelItem1 is padded with spaces by message length to push
        /// lbl_Loginfo to the right: under 45 characters gets the longest padding, 45–47 the middle
        /// one, 48 or more the shortest. A 46-character message uses the middle one.
        /// </summary>
        public void LogIn()
        {
            lbl_Loginfo.Text = "";
            LoadUserInfo(SOLMERENGlobalValue.solmerenUser);
            SetSysAppList();
            LoadForm();
            lbl_Loginfo.ForeColor = Color.White;
            if (SOLMERENGlobalValue.Loginfo.Length < 45)
            {
                labelItem1.Text = "                                                                                                                                              ";
            }
            else if (SOLMERENGlobalValue.Loginfo.Length < 48)
            {
                labelItem1.Text = "                                                                                                                                          ";
            }
            else
            {
                labelItem1.Text = "                                                                                                                       ";
            }
            lbl_Loginfo.Text = SOLMERENGlobalValue.Loginfo;
        }

        /// <summary>
        /// Central handler for app buttons. yingyongguanli gets its HTML generated when needed and
        /// points Ourl at that file. Exe apps keep their real path in OOURL and show the local
        /// information page. Finally, exe apps other than dianzishenbao are launched by OpenExe,
        /// and everything else is shown as a page.
        /// </summary>
        private void AppButtonClickEvent(object sender, EventArgs e)
        {
            try
            {
                ButtonItem btnItem = (ButtonItem)sender;
                AppJsonClass ajc = (AppJsonClass)btnItem.Tag;
                if (ajc.Englishname == "yingyongguanli")
                {
                    msg = "";
                    errMsg = "";
                    bool isLoad = false;
                    // Generates when the file is missing, or on the first open in this form's life
                    // even if the file exists.
                    if (!File.Exists(apppath))
                    {
                        isLoad = true;
                    }
                    else if (isRestYingyongGuanli)
                    {
                        isLoad = true;
                    }
                    if (isLoad)
                    {
                        frmProgress = new FrmProgress();
                        frmProgress.Tips = "应用信息获取中，请稍候...";
                        frmProgress.DoWork += new EventHandler(frmProgress_DoWork);
                        frmProgress.WorkCompleted += new EventHandler(frmProgress_WorkCompleted);
                        // FrmProgress runs the DoWork handler; any result other than OK counts as
                        // failure, shows msg and stops without opening the page.
                        if (frmProgress.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            MessageBoxEx.Show(this, msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // Cleared only after success, so later clicks reuse the generated file.
                        isRestYingyongGuanli = false;
                    }
                    ajc.Ourl = apppath;
                }
                else
                {
                    if (ajc.Appclass == "exe")
                    {
                        ajc.OOURL = ajc.Ourl;
                        string url = Application.StartupPath + "\\information.html";
                        // A new GUID query string per click makes the URL different each time, for
                        // example information.html?renvaNex=<guid>.
                        url = url + "?renvaNex=" + Guid.NewGuid().ToString();
                        ajc.Ourl = url;
                    }
                    if (ajc.Englishname == "zaixianzhifu")
                    {
                        ajc.OOURL = ajc.Ourl;
                    }
                }
                btnItem.Tag = ajc;
                // dianzishenbao is exe-class but excluded here, so it always goes to
                // CreatePageSliderPage, which gives it a NewUserControl page.
                if (ajc.Appclass == "exe" && ajc.Englishname != "dianzishenbao")
                    OpenExe(ajc);
                else
                    CreatePageSliderPage(btnItem);
                LogHelper.WriteOperationLog(btnItem.Text, this.Name);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, SOLMERENGlobalValue.UNAME);
                MessageBoxEx.Show(ex.Message, "提示", MessageBoxButtons.OK);
            }
        }

        #region 处理下载
        /// <summary>
        /// Starts RunOther on a new thread and passes that thread to it inside an object array, so
        /// it can abort itself when done.
        /// </summary>
        private void RunInProgress()
        {
            ParameterizedThreadStart otherObj = new ParameterizedThreadStart(RunOther);
            Thread otherThread = new Thread(otherObj);
            object[] objOther = { otherThread };
            otherThread.Start(objOther);
        }

        //辅助功能：消息助手，发送消息
        private void RunOther(object ParObject)
        {
            object[] objArry = (object[])ParObject;
            Thread thisThread = objArry[0] as Thread;
            try
            {
                Facade.RunHelperService();
            }
            catch (Win32Exception ex)
            {
                MessageBoxEx.Show(this, "消息软件可能被安全软件拦截了!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LogHelper.WriteOperationLog1(ex.Message, "打开消息");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(this, "系统异常!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.WriteOperationLog1(ex.Message, "打开消息");
            }
            if (thisThread != null)
            {
                // Aborting the current thread raises ThreadAbortException in it, which ends
                // RunOther at this point.
                thisThread.Abort();
            }
        }

        /// <summary>
        /// Writes the app-management HTML for the current user to apppath; a failure leaves its
        /// text in msg and errMsg.
        /// </summary>
        public void frmProgress_DoWork(object sender, EventArgs e)
        {
            try
            {
                WirteHtml.MakeHtml(apppath, SOLMERENGlobalValue.UID);
            }
            catch (Exception ex)
            {
                msg = "应用管理打开失败!错误信息:" + ex.Message;
                errMsg = msg;
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Shows the error text in the dialog, or clears the tips on success.
        /// </summary>
        public void frmProgress_WorkCompleted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(errMsg))
                frmProgress.Tips = errMsg;
            else
                frmProgress.Tips = "";
        }

        /// <summary>
        /// 绑定纳税人信息加载
        /// </summary>
        public void frmProgress_DoWork1(object sender, EventArgs e)
        {
            // Fetches the user's bound taxpayers with message code AM01: the request holds the UID
            // and the Base64-decoded stored password, is serialized to XML, packed with the server
            // password, sent, and the reply unpacked. When the reply lists entries, all stored
            // ones for the user are deleted and each entry with a non-empty NSRMC is inserted. A
            // reply without entries leaves the stored records untouched and errMsg1 empty.
            errMsg1 = "";
            #region 个人身份认证获取账户信息
            try
            {
                ElvaBex.Common.AM01Request.T_REQUEST req = new ElvaBex.Common.AM01Request.T_REQUEST();
                req.YHBH = SOLMERENGlobalValue.UID;
                req.PASSWORD = Facade.DecodeBase64("UTF-8", SOLMERENGlobalValue.solmerenUserdb.password);
                req.ISJY = "1";
                req.SOLMEREN4000VER = "";
                req.RENVANEXVER = "";
                req.CLIENTLOGINTIME = "";
                string yzxml = XmlHelper.CreateXMLString(req);
                milera.common.tiripPackage.subPackageType[] subpaktyp = milera.common.RenvaNexAcceptService.GetSubPackage(yzxml, Facade.serverpassword);
                string reqs = milera.common.RenvaNexAcceptService.StructureMessage("AM01", req.YHBH, req.YHBH, subpaktyp);
                string res = milera.common.RenvaNexAcceptService.Accept(reqs);
                milera.common.tiripPackage.subPackageType[] subpakrscyzyz = null;
                milera.common.tiripPackage.returnStateType retype = new milera.common.tiripPackage.returnStateType();
                bool bo = milera.common.RenvaNexAcceptService.AnalyticalMessage(res, ref subpakrscyzyz, Facade.serverpassword, ref retype);
                if (bo)
                {
                    ElvaBex.Common.AM01Response.T_YHXXALL yhxxall = new ElvaBex.Common.AM01Response.T_YHXXALL();
                    yhxxall = (ElvaBex.Common.AM01Response.T_YHXXALL)XmlHelper.ReadXMLString(yhxxall, subpakrscyzyz[0].content);
                    if (yhxxall != null)
                    {
                        if (yhxxall.NSRXX != null && yhxxall.NSRXX.Length > 0)
                        {
                            NSRXX yx = new NSRXX();
                            yx.DeleteByUid(SOLMERENGlobalValue.UID);
                            string nsryes = "";
                            ElvaBex.Common.AM01Response.T_NSRXX nsrx;
                            for (int i = 0; i < yhxxall.NSRXX.Length; i++)
                            {
                                nsrx = yhxxall.NSRXX[i];
                                if (string.IsNullOrEmpty(nsrx.NSRMC))
                                {
                                    continue;
                                }

                                string nsrsbh = nsrx.NSRSBH;
                                string nsrmc = nsrx.NSRMC;
                                string swjgmc = nsrx.SWJGMC;
                                string zsswjgzzjgdm = "";
                                string bdsj = nsrx.BDSJ;
                                string dqr = nsrx.DQR;
                                string shxydm = nsrx.SHXYDM;
                                // Builds "sbh;name;" plus an always-empty third field and a comma
                                // per entry: (A1, N1) and (B2, N2) give "A1;N1;,B2;N2;," before
                                // trimming.
                                nsryes += nsrsbh + ";" + nsrmc + ";" + zsswjgzzjgdm + ",";
                                yx = new NSRXX();
                                yx.Nsrxxid = Guid.NewGuid().ToString();
                                yx.Bdsj = bdsj;
                                yx.Bdzt = "已绑定";
                                yx.Nsrmc = nsrmc;
                                yx.Nsrsbh = nsrsbh;
                                yx.Swjgmc = swjgmc;
                                yx.UID = SOLMERENGlobalValue.solmerenUser.uid;
                                // Each insert takes the next sequence number read from the stored
                                // records of this UID.
                                yx.Xuhao = yx.GetMaxXuhaoByUid(yx.UID);
                                if (!string.IsNullOrEmpty(dqr))
                                {
                                    // Normalizes the expiry date to yyyy-MM-dd; unparseable text
                                    // throws into the general catch, which reports it in errMsg1.
                                    dqr = Convert.ToDateTime(dqr).ToString("yyyy-MM-dd");
                                }
                                yx.SHXYDM = shxydm;
                                yx.Dqr = dqr;
                                yx.Insert(yx);
                            }
                            // Removes the trailing comma, giving "A1;N1;,B2;N2;" for the example
                            // above.
                            nsryes = nsryes.TrimEnd(new char[] { ',' });
                            SOLMERENGlobalValue.solmerenUser.nashuireninfo = nsryes;
                        }
                    }
                    else
                    {
                        msg1 = "获取纳税人信息失败!";
                        errMsg1 = msg1;
                    }
                }
                else
                {
                    msg1 = "获取纳税人信息失败!";
                    errMsg1 = msg1;
                }
            }
            catch (System.Net.WebException ex)
            {
                // A network failure gets its own short message; other errors carry the exception
                // text.
                LogHelper.WriteLog(ex);
                msg1 = "无法连接到远程服务器";
                errMsg1 = msg1;
            }
            catch (Exception ex)
            {
                msg1 = "获取纳税人信息失败!错误信息:" + ex.Message;
                errMsg1 = msg1;
                LogHelper.WriteLog(ex);

            }
            #endregion
        }

        /// <summary>
        /// Shows the binding error in the dialog, or clears the tips on success.
        /// </summary>
        public void frmProgress_WorkCompleted1(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(errMsg1))
                frmProgress.Tips = errMsg1;
            else
                frmProgress.Tips = "";
        }
        private void AppSettingControl_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on a worker thread with {url, zip name, folder}. The file goes to
        /// AppDownLoadPath\folder\name and is dropped if that path resolves outside
        /// AppDownLoadPath. The first path segment becomes a hidden folder if new. Whenever the
        /// rounded percentage changes, it is appended to "&lt;folder&gt;\&lt;name&gt;.txt" for
        /// GetPrcent.
        /// </summary>
        public void DownloadFile(object ParObject)
        {
            object[] objArry = (object[])ParObject;
            string downloadUrl = objArry[0].ToString();
            string filename = objArry[1].ToString();
            string folder = objArry[2].ToString();

            string vurl = Facade.AppDownLoadPath;

            filename = folder + "\\" + filename;

            string iPath = System.IO.Path.Combine(vurl, filename);
            if (!IsInsideFolder(vurl, iPath))
            {
                return;
            }

            string[] strPath = filename.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            if (!Directory.Exists(Facade.AppDownLoadPath + "\\" + strPath[0]))
            {
                Directory.CreateDirectory(Facade.AppDownLoadPath + "\\" + strPath[0]);
                File.SetAttributes(Facade.AppDownLoadPath + "\\" + strPath[0], FileAttributes.Hidden);
            }
            float percent = 0;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(downloadUrl);
                request.ServicePoint.ConnectionLimit = int.MaxValue;//设置为最大值
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                long totalBytes = response.ContentLength;
                Stream st = response.GetResponseStream();
                Stream so = new FileStream(iPath, FileMode.Create);
                long totalDownloadedByte = 0;
                // Buffer is 1% of Content-Length but at least 4096 bytes: 1,000,000 bytes gives
                // 10,000, and 200,000 gives 4096.
                byte[] by = new byte[Math.Max((int)(totalBytes / 100), 4096)];
                int osize = st.Read(by, 0, (int)by.Length);
                while (osize > 0)
                {

                    totalDownloadedByte = osize + totalDownloadedByte;
                    so.Write(by, 0, osize);
                    osize = st.Read(by, 0, (int)by.Length);
                    // Percentage of bytes written so far: 250,000 of 1,000,000 gives 25.
                    schedule = (float)totalDownloadedByte / (float)totalBytes * (float)100;
                    // Convert.ToInt64 rounds, so a record is written only when the whole-number
                    // percentage changes, for example from 24.6 (25) to 25.6 (26).
                    if (Convert.ToInt64(schedule) != Convert.ToInt64(percent))
                    {
                        percent = schedule;
                        Facade.Record(Facade.AppDownLoadPath, filename + ".txt", Math.Round(percent, 0).ToString());
                    }
                }
                so.Close();
                st.Close();
                LogHelper.WriteOperationLog1(filename, "添加/升级应用");
                response.Close();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, "DownloadFile");
            }
        }

        /// <summary>
        /// Both paths are made absolute, and the base gets exactly one trailing backslash, so
        /// "C:\apps" accepts "C:\apps\x" but not "C:\apps2\x". The comparison ignores case; an
        /// empty base means the current directory, and any path error returns false.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            try
            {
                string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder).TrimEnd('\\') + "\\";
                string full = System.IO.Path.GetFullPath(path);
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string GetPrcent(string file)
        {
            try
            {
                file = file + "\\" + file + ".zip.txt";
                string path = Facade.AppDownLoadPath;
                string fullPath = System.IO.Path.Combine(path, file);
                if (!IsInsideFolder(path, fullPath))
                {
                    return "0";
                }
                if (!System.IO.File.Exists(fullPath))
                {
                    return "0";
                }
                var datas = System.IO.File.ReadAllLines(fullPath);
                // An empty file makes the index -1, which throws and is caught, giving "0".
                string data = datas[datas.Length - 1];
                if (data == "100")
                {
                    try
                    {
                        System.IO.File.Delete(fullPath);
                    }
                    catch (Exception ex2)
                    {
                    }
                }
                return data;
            }
            catch (Exception ex)
            {
                return "0";
            }

        }

        #endregion

        #region 界面方法

        /// <summary>
        /// 页面的url方式打开页面或js调用url方式打开
        /// </summary>
        public void WebClickExe()
        {
            // Starts from an empty record, so a missing or non-AppJsonClass Tag (the cast failure
            // is logged) simply launches nothing.
            AppJsonClass ajc = new AppJsonClass();
            if (this.PubButtonItem != null && this.PubButtonItem.Tag != null)
            {
                try
                {
                    ajc = (AppJsonClass)this.PubButtonItem.Tag;
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, SOLMERENGlobalValue.UNAME);
                }
            }
            if (ajc.Appclass == "exe")
            {
                OpenExe(ajc);
            }

        }

        /// <summary>
        /// Refreshes taxpayer bindings at most once while isHuoquNSRXX is set. The flag is cleared
        /// even when the dialog fails, and that case shows a hint to update by hand. Afterwards the
        /// dianzishenbao page opens if its button exists.
        /// </summary>
        public void OpenSelectNSRXX()
        {
            if (SOLMERENGlobalValue.isHuoquNSRXX)
            {
                frmProgress = new FrmProgress();
                frmProgress.Tips = "纳税人绑定信息获取中，请稍候...";
                frmProgress.DoWork += new EventHandler(frmProgress_DoWork1);
                frmProgress.WorkCompleted += new EventHandler(frmProgress_WorkCompleted1);
                if (frmProgress.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    MessageBoxEx.Show(this, "纳税人绑定信息未更新，请在窗口中点击【更新绑定】按钮进行手动更新。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                SOLMERENGlobalValue.isHuoquNSRXX = false;
            }
            //弹出绑定页面
            if (itemPanel_Button.Items["dianzishenbao"] != null)
                AppButtonClickEvent(itemPanel_Button.Items["dianzishenbao"], EventArgs.Empty);
        }

        /// <summary>
        /// Opens the zaixianzhifu page when its button exists; any error is swallowed.
        /// </summary>
        public void ClickZXZF()
        {
            try
            {
                if (itemPanel_Button.Items["zaixianzhifu"] != null)
                    AppButtonClickEvent(itemPanel_Button.Items["zaixianzhifu"], EventArgs.Empty);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 刷新网页
        /// </summary>
        public string WebBrowserRefresh()
        {
            // Reloads the current page from Ourl, unlike bt_Refresh_Click which prefers OOURL.
            // Ourl must be absolute or the Uri constructor throws. Returns "" for script callers.
            WebBrowser wb = PubWebBrowser;
            AppJsonClass ajc = new AppJsonClass();
            ajc = PubButtonItem.Tag as AppJsonClass;
            string url = ajc.Ourl;
            wb.Navigate(new Uri(url, UriKind.Absolute));
            return "";
        }

        /// <summary>
        /// Joins the two URL parts directly, so "a/" + "b.htm" gives "a/b.htm", and shows them in a
        /// modal dialog. Returns "no" when the dialog ends with No, the exception text on failure,
        /// and "" otherwise.
        /// </summary>
        public string ShowWeb(string urlfirst, string url, string width, string height, string title)
        {
            try
            {
                url = urlfirst + url;
                ShowDialogFormNew dialogForm = new ShowDialogFormNew(url, width, height, title);
                dialogForm.P_MainForm = this;
                DialogResult result = dialogForm.ShowDialog(this);
                if (result == DialogResult.No)
                    return "no";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        #endregion

        /// <summary>
        /// Closes the selected page, except the page at index 0, which is never closed. IsUnstall
        /// is set during removal, then the previous index is selected: closing index 3 selects 2.
        /// </summary>
        private void btn_ClosePageSd_Click(object sender, EventArgs e)
        {
            try
            {
                PageSliderPage page1k = pageSlider_Main.SelectedPage;
                int i = pageSlider_Main.SelectedPageIndex;
                if (i == 0) return;
                IsUnstall = true;
                try
                { 
                    page1k.Controls.Clear();
                    page1k.Dispose();
                    pageSlider_Main.Controls.Remove(page1k);
                }
                catch (Exception ex) { }
                IsUnstall = false;
                pageSlider_Main.SelectedPageIndex = i - 1;
                this.pageSlider_Main.Refresh();
                this.pageSlider_Main.Update();
            }
            catch (Exception ex)
            {
            }
        }

        private void bt_ShowPerson_Click(object sender, EventArgs e)
        {
            // ShowSubItems is false, so the click opens the personal menu itself.
            this.bt_ShowPerson.Expanded = true;
        }

        private void bt_Guanwang_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the site's base address in Internet Explorer; failures are ignored.
                Process.Start("iexplore.exe", Facade.AppResonseURL);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 刷新页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Refresh_Click(object sender, EventArgs e)
        {
            // Shared by the context menu, the status bar and Ctrl+F5. Prefers OOURL, which keeps
            // the earlier Ourl for zaixianzhifu and exe apps, and falls back to Ourl.
            WebBrowser wb = PubWebBrowser;
            AppJsonClass ajc = new AppJsonClass();
            ajc = PubButtonItem.Tag as AppJsonClass;
            string url = !string.IsNullOrEmpty(ajc.OOURL) ? ajc.OOURL : ajc.Ourl;
            wb.Navigate(new Uri(url, UriKind.Absolute));
        }

        #region 创建界面元素

        /// <summary>
        /// Returns the cached image under "btn" + controlName, or loads
        /// AppDownLoadImagePath\controlName.png. A failed load is logged and not cached, so it is
        /// tried again next time. Image.FromFile keeps the file open while the image is alive.
        /// </summary>
        private Image GetImage(string controlName, string imageUrl, string type)
        {
            string filename = "";

            filename = controlName;
            filename += ".png";
            Image image = null;
            if (MainImageList.ContainsKey("btn" + controlName))//如果控件存在则返回"true",否则返回"false"；
            {
                image = MainImageList["btn" + controlName];
            }
            else
            {
                try
                {
                    string iconname = Facade.AppDownLoadImagePath + "\\" + filename;
                    image = System.Drawing.Image.FromFile(iconname);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, "GetImage获取图片出错");
                }
                if (image != null)
                    MainImageList.Add("btn" + controlName, image);
            }
            return image;
        }

        #endregion

        #region 功能函数

        /// <summary>
        /// Reuses a top-row button with the same Appname, replacing its Tag when Ourl has changed.
        /// A new button is named by Englishname, which lookups such as Items["zaixianzhifu"] depend
        /// on, sized 72x81, and routed through the AppButtonClick command. It goes to the visible
        /// or the hidden panel.
        /// </summary>
        private ButtonItem LoadButton(AppJsonClass item, bool isVisable)
        {
            ButtonItem btnItem = new ButtonItem();
            try
            {
                btnItem = Facade.IsHaveButtonItem(item.Appname, itemPanel_Button);
                if (btnItem != null)
                {
                    try
                    {
                        AppJsonClass ajc = btnItem.Tag as AppJsonClass;
                        if (ajc.Ourl != item.Ourl)
                        {
                            btnItem.Tag = item;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, "LoadButton");
                    }
                    return btnItem;
                }
                string controlname = item.Englishname;
                btnItem = new ButtonItem();
                btnItem.Name = controlname;
                btnItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                btnItem.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
                btnItem.ForeColor = System.Drawing.Color.White;
                btnItem.Text = item.Appname;
                btnItem.Tag = item;
                btnItem.ThemeAware = true;
                btnItem.FixedSize = new System.Drawing.Size(72, 81);
                btnItem.HotForeColor = System.Drawing.Color.White;
                btnItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;             
                this.GetImage(controlname, item.Buttonimage, item.Type);
                try
                {
                    btnItem.Image = this.MainImageList["btn" + controlname];
                }
                catch (Exception ex)
                {
                }
                btnItem.Command = _Commands.AppButtonClick;
                if (isVisable)
                {
                    this.itemPanel_Button.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { btnItem });
                }
                else
                {
                    this.itemPanel_Hidden.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { btnItem });
                }
                this.itemPanel_Button.Refresh();
                this.itemPanel_Hidden.Refresh();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, "LoadButton");
            }
            return btnItem;
        }

        /// <summary>
        /// Shows an app and makes it current. An existing page for the Englishname is reselected,
        /// except for dianzishenbao, which always takes the branch below. Otherwise the app gets a
        /// context-menu entry (once per Appname) and a new page: a NewUserControl for
        /// dianzishenbao, a WebBrowser for everything else. Each new page's Tag is the button.
        /// </summary>
        private void CreatePageSliderPage(ButtonItem btnItem)
        {
            try
            {
                AppJsonClass ajc = (AppJsonClass)btnItem.Tag;
                PageSliderPage ps = new PageSliderPage();                
                ps = Facade.IsHavePageSlider(ajc.Englishname, pageSlider_Main);
                PubButtonItem = btnItem;
                if (ps != null && ajc.Englishname != "dianzishenbao")
                {
                    pageSlider_Main.SelectedPage = ps;
                    PubWebBrowser = ps.Controls[0].GetType() == typeof(WebBrowser) ? ps.Controls[0] as WebBrowser : null;
                }
                else
                {
                    bool a = false;
                    foreach (System.Windows.Forms.ToolStripItem item in this.WebBrowser_Menu.Items)
                    {
                        if (item.GetType().Name == "ToolStripMenuItem")
                        {
                            if (item.Text == ajc.Appname)
                            {
                                a = true;
                                break;
                            }
                        }
                    }
                    if (!a)
                    {
                        ToolStripMenuItem newCreatedToolStrip = new ToolStripMenuItem(ajc.Appname, btnItem.Image, webMeunClick);
                        newCreatedToolStrip.Tag = btnItem;
                        this.WebBrowser_Menu.Items.Add(newCreatedToolStrip);
                    }
                    // An existing dianzishenbao page is reused but reset: its two inner views are
                    // hidden and its first panel shown again.
                    if (ajc.Englishname == "dianzishenbao")
                    {
                        if (ps != null)
                        {
                            pageSlider_Main.SelectedPage = ps;
                            NewUserControl c = ps.Controls[0] as NewUserControl;
                            if (c.uc != null)
                                c.uc.Visible = false;
                            if (c.uc1 != null)
                                c.uc1.Visible = false;
                            c.panelEx1.Visible = true;
                        }
                        else
                        {
                            NewUserControl nuc = new NewUserControl();                            
                            nuc.Dock = DockStyle.Fill;
                            nuc.Location = new System.Drawing.Point(0, 0);
                            nuc.MinimumSize = new System.Drawing.Size(20, 20);
                            nuc.Size = new System.Drawing.Size(956, 631);
                            nuc.Tag = ajc;
                            nuc.Name = "uc_" + ajc.Englishname;
                            nuc.ContextMenuStrip = WebBrowser_Menu;

                            PageSliderPage psp = new DevComponents.DotNetBar.Controls.PageSliderPage();
                            psp.Controls.Add(nuc);
                            psp.Location = new System.Drawing.Point(4, 8);
                            psp.Name = "pageSliderPage_" + ajc.Englishname;
                            psp.Size = new System.Drawing.Size(996, 616);
                            psp.Tag = btnItem;
                            this.pageSlider_Main.Controls.Add(psp);
                            this.pageSlider_Main.SelectedPage = psp;
                        }

                    }
                    else
                    {
                        WebBrowser wb = new WebBrowser();
                        //为了应用管理和主页的流畅效果，将滚动条隐藏起来
                        if (ajc.Englishname == "wodeshouye" || ajc.Englishname == "yingyongguanli")
                        {
                            wb.ScrollBarsEnabled = false;
                        }
                        wb.Dock = DockStyle.Fill;
                        wb.Location = new System.Drawing.Point(0, 0);
                        wb.MinimumSize = new System.Drawing.Size(20, 20);
                        wb.Size = new System.Drawing.Size(956, 631);
                        // Script errors are hidden and the browser's own menu is off, so
                        // WebBrowser_Menu appears instead. Shortcuts stay on only for the two apps
                        // named below.
                        wb.ScriptErrorsSuppressed = true;
                        wb.IsWebBrowserContextMenuEnabled = false;
                        wb.WebBrowserShortcutsEnabled = false;
                        if (ajc.Englishname == "zaixianzhifu")
                            wb.WebBrowserShortcutsEnabled = true;
                        else if (ajc.Englishname == "yonghuzhongxin")   
                            wb.WebBrowserShortcutsEnabled = true;
                        wb.AllowWebBrowserDrop = false;
                        // Page script reaches this form's public methods through window.external,
                        // which is why the class is ComVisible.
                        wb.ObjectForScripting = this;
                        wb.ContextMenuStrip = WebBrowser_Menu;
                        wb.Tag = ajc;
                        wb.Name = "wb_" + ajc.Englishname;
                        // zaixianzhifu navigates by string; the other apps need an absolute URI,
                        // and a relative one throws here, which is logged and leaves no page.
                        if (ajc.Englishname == "zaixianzhifu")
                        {
                            wb.Navigate(string.IsNullOrEmpty(ajc.OOURL) ? ajc.Ourl : ajc.OOURL);
                        }
                        else
                            wb.Url = new Uri(string.IsNullOrEmpty(ajc.OOURL) ? ajc.Ourl : ajc.OOURL, UriKind.Absolute);
                        PubWebBrowser = wb;
                        PageSliderPage psp = new DevComponents.DotNetBar.Controls.PageSliderPage();
                        psp.Controls.Add(wb);
                        psp.Location = new System.Drawing.Point(4, 8);
                        psp.Name = "pageSliderPage_" + ajc.Englishname;
                        psp.Size = new System.Drawing.Size(996, 616);
                        psp.Tag = btnItem; 

                        // Picks the load handler by app: button hooks for the app-management page,
                        // SetControlValue for exe apps, and failure handling on Navigated for the
                        // rest.
                        if (btnItem.Text == "应用管理")
                        {
                            wb.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wb_DocumentCompletedAppClick);
                        }
                        else
                        {
                            if (ajc.Appclass == "exe")
                                wb.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wb_DocumentCompletedExe);
                            else
                            {
                                wb.Navigated += new WebBrowserNavigatedEventHandler(wb_Navigated);
                            }
                        }
                        this.pageSlider_Main.Controls.Add(psp);
                        this.pageSlider_Main.SelectedPage = psp;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, "CreatePageSliderPage");
            }
        }

        /// <summary>
        /// The app's OOURL must be an existing file. For dianzishenbao this opens the binding
        /// dialog; other apps start only if no process with the file's name minus extension is
        /// running ("C:\x\tool.exe" checks for "tool"). When the file is missing, dianzishenbao
        /// shows a notice, and other apps offer to run
        /// AppOpenLoadPath\&lt;Appid&gt;\&lt;Appid&gt;.exe.
        /// </summary>
        private void OpenExe(AppJsonClass ajc)
        {
            if (System.IO.File.Exists(ajc.OOURL))
            {
                if (ajc.Appname == "电子申报")
                {
                    try
                    {
                        BindNSRXX bindNsrxx = new BindNSRXX(this);
                        bindNsrxx.ShowDialog(this);  
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, "绑定纳税人信息");
                    }
                }
                else
                {
                    try
                    {
                        string[] absExeName = ajc.OOURL.Split(new char[] { '.' });
                        Process[] _AddUserProccess = Process.GetProcessesByName(System.IO.Path.GetFileNameWithoutExtension(ajc.OOURL));
                        if (_AddUserProccess == null || _AddUserProccess.Length <= 0)
                        {
                            Process.Start(ajc.OOURL);
                        }
                    }
                    catch (Win32Exception ex)
                    {
                        // Win32Exception comes from Process.Start failing to launch, so the user
                        // gets a warning instead of a log entry only.
                        MessageBoxEx.Show(this, "软件可能被其他安全软件拦截了!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        LogHelper.WriteOperationLog1(ex.Message, "打开" + ajc.Englishname);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteOperationLog1(ex.Message, "打开" + ajc.Englishname);
                    }
                }
            }
            else
            {
                if (ajc.Appname == "电子申报")
                {
                    MessageBoxEx.Show(this, "您没有安装ABC4000电子申报软件无法使用该功能!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    DialogResult dr = MessageBoxEx.Show(this, "程序未安装是否现在安装？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Cancel) { return; }
                    try
                    {

                        string exepath = Facade.AppOpenLoadPath + ajc.Appid + "\\" + ajc.Appid + ".exe";
                        Process.Start(exepath);
                        
                        
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, "OpenExe未安装");
                    }
                }
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// Names longer than 18 by Facade.getStringLength are cut to their first 8 characters plus
        /// "..." and get the full name as a tooltip. The label uses DotNetBar markup with two
        /// leading non-breaking spaces. It also updates the global user name and the photo.
        /// </summary>
        public void LoadUserInfo(SOLMERENUser solmerenUser)
        {
            this.lbl_UserName.ForeColor = System.Drawing.Color.White;
            string name = solmerenUser.username;
            if (Facade.getStringLength(name) > 18)
            {
                name = solmerenUser.username.Substring(0, 8) + "...";
                this.superTooltip1.SetSuperTooltip(this.lbl_UserName, new DevComponents.DotNetBar.SuperTooltipInfo("全称", "", solmerenUser.username, null, null, DevComponents.DotNetBar.eTooltipColor.Blue));
            }
            this.lbl_UserName.Text = "<font color=\"#FFFFFF\">&nbsp;&nbsp;" + name + "</font>";
            this.label_GoupTitleName.Text = solmerenUser.grouptitle;
            SOLMERENGlobalValue.UNAME = solmerenUser.username;
            this.lbl_UserPhoto.Image = SOLMERENGlobalValue.userImage;
        }

        /// <summary>
        /// Deletes all stored app records of the user, then inserts six built-in ones. Their Ourls
        /// are built from the current base URLs and tokenid, so they refresh at each login.
        /// FillItemPanel_Button reads them back right after this.
        /// </summary>
        private void InsertAppJs()
        {
            try
            {
                AppJsonClass.DeleteAll(SOLMERENGlobalValue.UID);
            }
            catch (Exception ex) { }
            AppJsonClass appJs = new AppJsonClass();
            appJs.Appclass = "URL";
            appJs.Appid = "100015";
            appJs.Appname = "用户中心";
            appJs.Author = "solmeren";
            appJs.Backlogo = "";
            appJs.Brief = "用户中心";
            appJs.Downcount = "8";
            appJs.Durl = "";
            appJs.Englishname = "yonghuzhongxin";
            appJs.Flag = "Button";
            appJs.Icon = "";
            appJs.Info = "";
            appJs.IsLog = "0";
            appJs.Logo = "";
            // The token is embedded in the path, so this address is valid only for the current
            // session token.
            appJs.Ourl = SOLMERENGlobalValue.ALLETROLoginUrl + "/yhzx/api/alletro/topage/" + SOLMERENGlobalValue.tokenid+"/yhzx";
            appJs.Pubtime = "2011/8/30";
            appJs.SeqOrder = 0;
            appJs.Type = "system";
            appJs.UserId = SOLMERENGlobalValue.UID;
            appJs.Ver = "1.0";
            appJs.Insert(appJs);

            appJs = new AppJsonClass();
            appJs.Appclass = "URL";
            appJs.Appid = "100020";
            appJs.Appname = "在线支付";
            appJs.Author = "solmeren";
            appJs.Backlogo = "";
            appJs.Brief = "在线支付";
            appJs.Downcount = "8";
            appJs.Durl = "";
            appJs.Englishname = "zaixianzhifu";
            appJs.Flag = "Button";
            appJs.Icon = "";
            appJs.Info = "";
            appJs.IsLog = "0";
            appJs.Logo = "";
            appJs.Ourl = string.Format("{0}/logininput.aspx?tokenid={1}", SOLMERENGlobalValue.ZXZF_YM, SOLMERENGlobalValue.tokenid);
            appJs.Pubtime = "2011/8/30";
            appJs.SeqOrder = 2;
            appJs.Type = "system";
            appJs.UserId = SOLMERENGlobalValue.UID;
            appJs.Ver = "1.0";
            appJs.Insert(appJs);

            appJs = new AppJsonClass();
            appJs.Appclass = "URL";
            appJs.Appid = "100014";
            appJs.Appname = "客服中心";
            appJs.Author = "solmeren";
            appJs.Backlogo = "";
            appJs.Brief = "客服中心";
            appJs.Downcount = "8";
            appJs.Durl = "";
            appJs.Englishname = "kefuzhongxin";
            appJs.Flag = "Button";
            appJs.Icon = "";
            appJs.Info = "";
            appJs.IsLog = "0";
            appJs.Logo = "";
            appJs.Ourl = string.Format("{0}/mini/kfzx/", SOLMERENGlobalValue.ALLETROLoginUrl);
            appJs.Pubtime = "2011/8/30";
            appJs.SeqOrder = 3;
            appJs.Type = "system";
            appJs.UserId = SOLMERENGlobalValue.UID;
            appJs.Ver = "1.0";
            appJs.Insert(appJs);

            appJs = new AppJsonClass();
            appJs.Appclass = "URL";
            appJs.Appid = "100018";
            appJs.Appname = "办税导航";
            appJs.Author = "solmeren";
            appJs.Backlogo = "";
            appJs.Brief = "办税导航";
            appJs.Downcount = "8";
            appJs.Durl = "";
            appJs.Englishname = "banshuidaohang";
            appJs.Flag = "Button";
            appJs.Icon = "";
            appJs.Info = "";
            appJs.IsLog = "0";
            appJs.Logo = "";
            appJs.Ourl = string.Format("{0}/mini/bsdh/", SOLMERENGlobalValue.ALLETROLoginUrl);
            appJs.Pubtime = "2011/8/30";
            appJs.SeqOrder = 4;
            appJs.Type = "system";
            appJs.UserId = SOLMERENGlobalValue.UID;
            appJs.Ver = "1.0";
            appJs.Insert(appJs);

            // Exe-class with an empty Ourl; AppButtonClickEvent sends it to the NewUserControl
            // page instead of OpenExe.
            appJs = new AppJsonClass();
            appJs.Appclass = "exe";
            appJs.Appid = "100016";
            appJs.Appname = "电子申报";
            appJs.Author = "solmeren";
            appJs.Backlogo = "";
            appJs.Brief = "电子申报";
            appJs.Downcount = "8";
            appJs.Englishname = "dianzishenbao";
            appJs.Flag = "Button";
            appJs.Icon = "";
            appJs.Info = "";
            appJs.IsLog = "0";
            appJs.Logo = "";
            appJs.Ourl = "";
            appJs.Pubtime = "2011/8/30";
            appJs.SeqOrder = 5;
            appJs.Type = "system";
            appJs.UserId = SOLMERENGlobalValue.UID;
            appJs.Ver = "1.0";
            appJs.Insert(appJs);

            appJs = new AppJsonClass();
            appJs.Appclass = "URL";
            appJs.Appid = "100019";
            appJs.Appname = "我的首页";
            appJs.Author = "solmeren";
            appJs.Backlogo = "";
            appJs.Brief = "我的首页";
            appJs.Downcount = "8";
            appJs.Durl = "";
            appJs.Englishname = "wodeshouye";
            appJs.Flag = "Button";
            appJs.Icon = "";
            appJs.Info = "";
            appJs.IsLog = "0";
            appJs.Logo = "";
            appJs.Ourl = string.Format("{0}/mini/",SOLMERENGlobalValue.ALLETROLoginUrl);
            appJs.Pubtime = "2013/01/01";
            appJs.SeqOrder = 6;
            appJs.Type = "system";
            appJs.UserId = SOLMERENGlobalValue.UID;
            appJs.Ver = "1.0";
            appJs.Insert(appJs);


        }

        #endregion

        private void btn_Xiaye_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors, such as a null current browser, are ignored; the same handler serves the
                // menu item and the status-bar button.
                PubWebBrowser.GoForward();
            }
            catch (Exception ex) { }
        }

        private void btn_Shangye_Click(object sender, EventArgs e)
        {
            try
            {
                PubWebBrowser.GoBack();
            }
            catch (Exception ex) { }
        }

        private void btn_GoFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns the current browser to its app's start address kept in its Tag.
                AppJsonClass ajc = PubWebBrowser.Tag as AppJsonClass;
                PubWebBrowser.Navigate(ajc.Ourl);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Context-menu entries carry the app's button in Tag; clicking one makes it current and
        /// reselects its page if that page still exists.
        /// </summary>
        private void webMeunClick(object sender, EventArgs e)
        {
            ButtonItem btnItem = ((ToolStripMenuItem)sender).Tag as ButtonItem;
            if (btnItem != null)
            {
                AppJsonClass ajc = btnItem.Tag as AppJsonClass;
                if (ajc != null)
                {
                    PageSliderPage ps = new PageSliderPage();
                    ps = Facade.IsHavePageSlider(ajc.Englishname, pageSlider_Main);
                    PubButtonItem = btnItem;
                    if (ps != null)
                    {
                        pageSlider_Main.SelectedPage = ps;
                        PubWebBrowser = ps.Controls[0].GetType() == typeof(WebBrowser) ? ps.Controls[0] as WebBrowser : null;
                    }
                    else
                    {
                    }
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Before the menu shows, navigation items are hidden for the two app names below.
        /// Otherwise they are shown, and back, forward and home are enabled from the current
        /// browser's history. The third separator follows the refresh item's visibility.
        /// </summary>
        private void WebBrowser_Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            WebBrowser wb = PubWebBrowser;
            AppJsonClass ajc = new AppJsonClass();
            ajc = PubButtonItem.Tag as AppJsonClass;
            if (ajc.Appname == "应用管理" || ajc.Appname=="电子申报")
            {
                bt_Refresh.Visible = false;
                btn_Shangye.Visible = false;
                btn_Xiaye.Visible = false;
                btn_GoFirst.Visible = false;
                toolStripSeparator1.Visible = false;
                toolStripSeparator2.Visible = false;
            }
            else
            {
                toolStripSeparator1.Visible = true;
                toolStripSeparator2.Visible = true;
                bt_Refresh.Visible = true;
                btn_Shangye.Visible = true;
                btn_Xiaye.Visible = true;
                btn_GoFirst.Visible = true;
                btn_Shangye.Enabled = wb.CanGoBack;
                btn_Xiaye.Enabled = wb.CanGoForward;
                btn_GoFirst.Enabled = wb.CanGoBack;
            }
            toolStripSeparator3.Visible = bt_Refresh.Visible;
        }

        /// <summary>
        /// Same one-time binding refresh as OpenSelectNSRXX, but the binding dialog opens whether
        /// or not the refresh succeeded.
        /// </summary>
        private void btn_NSRXXManager_Click(object sender, EventArgs e)
        {
            if (SOLMERENGlobalValue.isHuoquNSRXX)
            {
                frmProgress = new FrmProgress();
                frmProgress.Tips = "纳税人绑定信息获取中，请稍候...";
                frmProgress.DoWork += new EventHandler(frmProgress_DoWork1);
                frmProgress.WorkCompleted += new EventHandler(frmProgress_WorkCompleted1);
                if (frmProgress.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    MessageBoxEx.Show(this, "纳税人信息获取打开失败,请稍候再试!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                BindNSRXX bindNsrxx = new BindNSRXX(this);
                bindNsrxx.ShowDialog(this);
                SOLMERENGlobalValue.isHuoquNSRXX = false;
            }
            else
            {
                BindNSRXX bindNsrxx = new BindNSRXX(this);
                bindNsrxx.ShowDialog(this);
            }
            
        }

        private void NotifyIcon_Click(object sender, EventArgs e)
        {
            // NotifyIcon supplies MouseEventArgs here. A right click is left to the tray menu, and
            // any other click restores the window only when it is hidden or minimized.
            MouseEventArgs me = (MouseEventArgs)e;
            if (me.Button != System.Windows.Forms.MouseButtons.Right)
            {
                if (Visible == false || WindowState == System.Windows.Forms.FormWindowState.Minimized)
                    ShowMain();
            }
        }

        private void bt_OnlineHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the help address through the shell; failures are ignored.
                Process.Start(Facade.AppResonseURL + "/help/RenvaNex/", "iexplore");
            }
            catch (Exception ex)
            {
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // When the global IsExit setting read in the constructor is true, the user confirms
            // and the app shuts down; otherwise Close leads to hide-to-tray through OnFormClosing.
            if (SOLMERENGlobalValue.IsExit)
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show(this, "是否退出财税专家?", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No) return;
                menuItem_Exit_Click(sender, e);
            }
            else
                this.Close();
        }
        #region 密码修改调用
        /// <summary>
        /// Starts a new instance of this executable with the literal argument shown, then kills the
        /// current process at once, without FormClosing or the CloseMain steps.
        /// </summary>
        public void XGMM()
        {
            Process proces = new Process();
            proces.StartInfo.FileName = Application.ExecutablePath.Trim();
            proces.StartInfo.Arguments = "注销";
            proces.Start();
            Process.GetCurrentProcess().Kill();

        }
        #endregion
        private void btn_Min_Click(object sender, EventArgs e)
        {
            // Minimizing triggers ZMainForm_SizeChanged, which keeps the tray icon visible.
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // Opens the message list modally, owned by this form.
            FrmMsgList fa = new FrmMsgList();
            fa.ShowDialog(this);
        }
    }
}
