// Own code of 020 missing from the first commit, written from its callers (Frm_Load, App, FormButtons and the
// service windows): the shell's main window. It shows the home page (Config.SERVERURL index.html) in its browser,
// asks for the login (Frm_Login) and keeps the user it returns, opens the addresses the windows hand it, and has a
// button for each service window, with the window's own picture; the help menu opens the settings, the
// feedback, the backup (FormButtons) and exits; at exit the logged-in user's EPP data is backed up (App.BackData).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALLETRO.Bszx;
using ALLETRO.CustomsVoucher;
using ALLETRO.Domain;
using ALLETRO.Fxsm;
using ALLETRO.Gdzcjszj;
using ALLETRO.Lsbbcx;
using ALLETRO.Properties;
using ALLETRO.Znsb;
using DevComponents.DotNetBar;
using Ui.Screens;

namespace ALLETRO
{
    public class Frm_Main : Frm_CefBrowser
    {
        private Frm_Login login;

        /// <summary>
        /// 登录页交回的用户（uid、snsrsbh、stoken、gsdjxh、dsdjxh、ver、gszzhbz、dszzhbz）
        /// </summary>
        private Dictionary<string, string> user = new Dictionary<string, string>();

        public Frm_Main() : base(App.BuildServerUrl("index.html"))
        {
            Text = App.GetVerTitle();
            setTitle(Text);
            formButtons1.ShowHelp = true;
            // The help menu (54 wide and its arrow) stands left of the window's buttons: the strip widens to the left.
            formButtons1.SetBounds(formButtons1.Left - 63, formButtons1.Top, formButtons1.Width + 63, formButtons1.Height);
            formButtons1.OnSet += () => new Frm_Set().ShowDialog();
            formButtons1.OnFeed += () => new Frm_FeedBack(App.BuildServerUrl("feedback.html"), null, Browser).Show();
            formButtons1.OnExit += Close;
            ItemPanel nav = new ItemPanel { Dock = DockStyle.Left, Width = 140, LayoutOrientation = eOrientation.Vertical };
            AddButton(nav, "办税中心", Resources.logo1, () => new Frm_Bszx("") { UID = U("uid"), Nsrsbh = U("snsrsbh"), BelbelixToken = U("stoken") }.Show());
            AddButton(nav, "小艾卫士", Resources.小艾卫士, () => new Frm_Fxsm("") { UID = U("uid"), Nsrsbh = U("snsrsbh"), BelbelixToken = U("stoken"), Ver = U("ver") }.Show());
            AddButton(nav, "固定资产加速折旧", null, () => new Frm_Gdzcjszj { sbh = U("snsrsbh"), belbelixToken = U("stoken"), uid = U("uid") }.Show());
            AddButton(nav, "海关完税凭证采集", Resources.hgwspzcjd, () => new CustomsVoucherForm { TaxpayerId = U("snsrsbh"), belbelixToken = U("stoken"), uid = U("uid") }.Show());
            AddButton(nav, "艾易税", Resources.ays_logo, () => new Frm_Znsb_Loc("") { UID = U("uid"), Nsrsbh = U("snsrsbh"), BelbelixToken = U("stoken"), Gsdjxh = U("gsdjxh"), Dsdjxh = U("dsdjxh"), Ver = U("ver"), Gszzhbz = U("gszzhbz"), Dszzhbz = U("dszzhbz") }.Show());
            AddButton(nav, "艾易票", Resources.艾易票_专业版, () => new Frm_AYP("") { UID = U("uid"), Nsrsbh = U("snsrsbh"), BelbelixToken = U("stoken"), Gsdjxh = U("gsdjxh"), Dsdjxh = U("dsdjxh"), Ver = U("ver"), Gszzhbz = U("gszzhbz"), Dszzhbz = U("dszzhbz") }.Show());
            AddButton(nav, "申报信息管理", Resources.sbxxcx, () => new Frm_Lsbbcx(U("snsrsbh")) { uid = U("uid"), belbelixToken = U("stoken") }.Show());
            AddButton(nav, "税收贷", Resources.税收贷, () => new TaxLoanForm(U("uid"), UserInfo()).Show());
            AddButton(nav, "易企开户", Resources.组62, () => new Frm_YQKH(U("uid"), UserInfo()).Show());
            AddButton(nav, "智能申报", null, () => new Frm_Znsb(Config.HSQJURL + "hsqj-accept/", U("uid"), U("snsrsbh"), U("stoken")).Show());
            AddButton(nav, "消息", null, () => new Frm_Notice(App.BuildServerUrl("notice.html")).AnimaShow());
            _pan_Body.Controls.Add(nav);
            FormClosed += (s, e) =>
            {
                // 每次退出时自动备份自然人税收扣缴客户端数据（备份按用户命名，须已登录）
                if (IsLogin())
                {
                    App.BackData();
                }
                Application.Exit();
            };
        }

        private void AddButton(ItemPanel nav, string text, Image image, Action open)
        {
            ButtonItem button = new ButtonItem { Text = text, Image = image, ImageFixedSize = new Size(48, 32), ImagePosition = eImagePosition.Top };
            button.Click += (s, e) => open();
            nav.Items.Add(button);
        }

        private string U(string key)
        {
            string value;
            return user.TryGetValue(key, out value) ? value ?? "" : "";
        }

        /// <summary>
        /// 登录页存入的用户信息
        /// </summary>
        private static string UserInfo()
        {
            return App.Get(new Uri(Config.SERVERURL).DnsSafeHost, "u", "") ?? "";
        }

        public void SOLMERENShow()
        {
            Show();
            Activate();
            if (!IsLogin())
            {
                Login();
            }
        }

        public bool IsLogin()
        {
            return !string.IsNullOrEmpty(Vars.UID);
        }

        /// <summary>
        /// 打开登录页；登录成功后记下用户与凭证
        /// </summary>
        public void Login()
        {
            if (login != null && !login.IsDisposed)
            {
                login.Activate();
                return;
            }
            login = new Frm_Login(null, null, Browser);
            login.Success += (logined) =>
            {
                user = logined;
                Vars.UID = U("uid");
                Vars.UserToken = App.GetToken(U("uid"), "1", "");
                Vars.BelbelixToken = U("stoken");
            };
            login.Show(this);
        }

        public void Logout()
        {
            Vars.UID = null;
            Vars.UserToken = null;
            Vars.BelbelixToken = null;
            user = new Dictionary<string, string>();
            App.ClearToken();
            Login();
        }

        /// <summary>
        /// 在浏览器窗口中打开地址
        /// </summary>
        public void OpenCwsUrl(string url, string isNew = "", string title = "")
        {
            App.OpenInBrowser(url, Browser);
        }
    }
}
