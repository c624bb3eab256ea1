/*
 * Hosts a CefBrowser in the body panel that loads the yiqikaihu.html page built by
 * App.BuildServerUrl, plus a header row of four image buttons. The constructor adds
 * script-callable functions to the browser's "loc" object. TabTo highlights a header button,
 * OpenCwsUrl opens a URL through App.Main, and GetUID and GetNsrxx return the strings given to the
 * constructor. Handlers that touch the UI run through SafeBeginInvoke. The Load handler, which
 * ReLogin also calls, reloads the page and highlights the first button.
 */
using ALLETRO;
using ALLETRO.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ui.Screens
{
    public partial class Frm_YQKH: DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// Address loaded by the Load handler and by ReLogin.
        /// </summary>
        public string Url;
        public ALLETRO.Controls.CefBrowser Browser;
        /// <summary>
        /// Overlay created at most once, on the first visible change under XP.
        /// </summary>
        private SOLMEREN.Tools.Frm_Glass skin;
        /// <summary>
        /// Time of the last header mouse-down. It starts as DateTime.MinValue, so the first press
        /// always begins a move.
        /// </summary>
        private DateTime PreClickTime;
        string nsrxx =  "";
         string uid =  "";
        public string Nsrxx
        {
            get
            {
                return nsrxx;
            }

            set
            {
                nsrxx = value;
            }
        }

        public string UID
        {
            get
            {
                return uid;
            }

            set
            {
                uid = value;
            }
        }

        public string XFURL = "";

        public Frm_YQKH(string id, string nsrxx)
        {
            UID = id;
            Nsrxx = nsrxx;
            InitializeComponent();

            Url = App.BuildServerUrl("yiqikaihu.html");
            
            // Pan_Body exists only after InitializeComponent, so the browser is added after that
            // call. DockStyle.Fill makes it cover the body.
            Browser = new CefBrowser(this);
            Browser.Dock = DockStyle.Fill;
            this.Pan_Body.Controls.Add(Browser);
            // Caps the size at the primary screen's working area, so maximizing stays inside that
            // area.
            MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            var loc = Browser.GlobalObject["loc"] as Chromium.WebBrowser.JSObject;
            
            loc.AddFunction("TabTo").Execute += Frm_Fxsm_Execute;
            // Registers OpenCwsUrl only when loc lacks it, so an existing entry is not replaced.
            if(loc.ContainsKey("OpenCwsUrl") == false)
            loc.AddFunction("OpenCwsUrl").Execute += Frm_CefBrowser_Execute;//新开浏览器窗口打开URL
            loc.AddFunction("GetUID").Execute += Frm_YQKH_GetUID;

            loc.AddFunction("GetNsrxx").Execute += Frm_YQKH_GetNsrxx;

            SetSkin();
            // Maximizes the form once, 400 ms after construction. The timer stops itself inside
            // Tick, so it fires a single time.
            var time = new Timer();
            time.Interval = 400;
            time.Tick += (a, b) => { this.WindowState = FormWindowState.Maximized; time.Stop(); };
            time.Start();
        }

        /// <summary>
        /// Returns UID to page script as a string. Any exception is swallowed, and the call then
        /// ends with no return value set.
        /// </summary>
        private void Frm_YQKH_GetUID(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                e.SetReturnValue(Chromium.Remote.CfrV8Value.CreateString(this.UID));
            }
            catch (Exception ex)
            {
            }    
        }
        private void Frm_YQKH_GetNsrxx(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                e.SetReturnValue(Chromium.Remote.CfrV8Value.CreateString(Nsrxx));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The first script argument is the URL. It is passed to App.Main.OpenCwsUrl on the form's
        /// thread, with "true" and "" as the other two arguments.
        /// </summary>
        private void Frm_CefBrowser_Execute(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            var url = App.GetCefArg(e, 0);
            this.SafeBeginInvoke(u =>
            {
                App.Main.OpenCwsUrl(u, "true", "");
            }, url);//不要忘了在主线程运行啊亲 
        }

        /// <summary>
        /// The first script argument picks which header button to highlight. Setpos changes images,
        /// so it runs through SafeBeginInvoke.
        /// </summary>
        private void Frm_Fxsm_Execute(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var pos = App.GetCefArg(e, 0);
                this.SafeBeginInvoke(p =>
                {
                    Setpos(p);
                }, pos);
            }
            catch (Exception ex)
            { }
        }

        public void ReLogin()
        {
            Frm_ZnsbLoc_Load(null, null);
        }

        /// <summary>
        /// Resets all four buttons first and then gives the matching one the image it also uses as
        /// its HoverImage. For "msyh", Btn_Msyh turns highlighted and the other three stay plain.
        /// An unknown key leaves every button plain.
        /// </summary>
        private void Setpos(string pos)
        {

            ResetImages();
            switch (pos)
            {
                case "xyyh":
                    Btn_Xyyh.Image = ALLETRO.Properties.Resources.兴业银行;
                    Item_Nav.RecalcLayout();
                    break;
                case "msyh":
                    Btn_Msyh.Image = ALLETRO.Properties.Resources.民生银行_1;
    
                    Item_Nav.RecalcLayout();
                    break;
                case "zsyh":
                    Btn_Zsyh.Image = ALLETRO.Properties.Resources.招商银行_1_1;
    
                    Item_Nav.RecalcLayout();
                    break;
                case "csyh":
                    Btn_Csyh.Image = ALLETRO.Properties.Resources.长沙银行_;
                    Item_Nav.RecalcLayout();
                    break;
                 
            }
        }

        public void SetSkin()
        {
            App.ApplySkin(this, Pan_Header, Pan_Footer, null);
        }

        /// <summary>
        /// Under XP, the first time the form becomes visible it creates a Frm_Glass owned by this
        /// form. The null check stops later visibility changes from creating another. Both branches
        /// still call the base method.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (base.Visible && ALLETRO.Domain.Vars.IsXP)
            {
                if (!DesignMode && skin == null)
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
        /// Loads Url and pumps pending messages with DoEvents before highlighting the first button.
        /// Exceptions from Setpos are ignored.
        /// </summary>
        private void Frm_ZnsbLoc_Load(object sender, EventArgs e)
        {
            string url = Url;
            Browser.LoadUrl(url);
            Application.DoEvents();

            try
            {
                Setpos("xyyh");
            }
            catch (Exception ex)
            { }

        }

        /// <summary>
        /// A press starts a window move only if at least 300 ms have passed since the previous
        /// press. With presses at 0 ms and 200 ms, only the first moves the window, which leaves
        /// the second free to become the DoubleClick.
        /// </summary>
        private void Pan_Header_MouseDown(object sender, MouseEventArgs e)
        {
            DateTime now = DateTime.Now;
            if ((now - this.PreClickTime).TotalMilliseconds >= 300.0)
            {
                SOLMEREN.Tools.Win32.MoveWindow(this);
            }
            this.PreClickTime = now;
        }

        /// <summary>
        /// Toggles between Maximized and Normal. Any other state, such as Minimized, goes to
        /// Maximized.
        /// </summary>
        private void Pan_Header_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                return;
            }
            this.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Restores each button's default image and recalculates the panel layout so the new images
        /// are laid out.
        /// </summary>
        private void ResetImages()
        { 
            this.Btn_Xyyh.Image = ALLETRO.Properties.Resources.兴业银行1;
            this.Btn_Msyh.Image = ALLETRO.Properties.Resources.民生银行;
            this.Btn_Zsyh.Image = ALLETRO.Properties.Resources.招商银行1;
            this.Btn_Csyh.Image = ALLETRO.Properties.Resources.长沙银行1;
            this.Item_Nav.RecalcLayout();
        }
        /// <summary>
        /// Reloads the same page as the constructor, highlights this button as Setpos("xyyh")
        /// would, and logs the click through App.CsptLog.
        /// </summary>
        private void Btn_Xy_Click(object sender, EventArgs e)
        {
            string url = App.BuildServerUrl("yiqikaihu.html");


            Browser.LoadUrl(url);
            ResetImages();
              Btn_Xyyh.Image = ALLETRO.Properties.Resources.兴业银行;
            
            Item_Nav.RecalcLayout();
            App.CsptLog("易企开户", "兴业银行", "");

        }

        /// <summary>
        /// Only recalculates the layout and logs the click. The page and the highlighted button
        /// stay as they are.
        /// </summary>
        private void Btn_Zzssb_Click(object sender, EventArgs e)
        {
            Item_Nav.RecalcLayout();
            App.CsptLog("易企开户", "民生银行", "");
        }

        private void Btn_Xfssb_Click(object sender, EventArgs e)
        {
            Item_Nav.RecalcLayout();

            App.CsptLog("易企开户", "招商银行", "");
        }

        /// <summary>
        /// Like the two handlers above, it only recalculates and logs, but it passes a different
        /// category to App.CsptLog.
        /// </summary>
        private void Btn_Cwbbbs_Click(object sender, EventArgs e)
        {
            Item_Nav.RecalcLayout();

            App.CsptLog("艾易票", "点击服务咨询", "");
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

        private void buttonX1_Click(object sender, EventArgs e)
        {
            App.openKfQQ(App.KFQQ.AYP);
        }

        private void Pan_Body_Click(object sender, EventArgs e)
        {

        }

        
    }
}
