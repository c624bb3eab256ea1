/*
 * Sets up the local databases, offers the accounts saved on this machine, checks the typed account
 * with the portal and then records the session. On load, SQLiteHelper is pointed at three SQLite
 * files under Facade.FileSavePath, and the account box is filled from the saved users. Picking an
 * account restores its remember flag and, if that flag is set, its password. A login builds an
 * AM01 request as XML, packs it with Facade.serverpassword, sends it through RenvaNexAcceptService
 * and unpacks the reply. The first returned package is handed to SetLoginInfo. The dialog closes
 * with OK only after that succeeds; any failure leaves it open with the reason in lbl_Tips.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using belbelix.DBUtility;
using ElvaBex.Common;
using ElvaBex.Model;
using milera.common;

namespace RenvaNex
{
    /// <summary>
    /// 登录：the account and password are checked by the portal (AM01, identity check and account
    /// information); on success the session in SOLMERENGlobalValue is filled for ZZMainForm and the
    /// user is kept in Table_ABCUSER.
    /// </summary>
    public class Login : DevComponents.DotNetBar.Metro.MetroForm
    {
        private LabelX lbl_User;
        private ComboBoxEx cmb_User;
        private LabelX lbl_Password;
        private TextBoxX txt_Password;
        private CheckBoxX chk_Remember;
        private LabelX lbl_Tips;
        private ButtonX btn_Login;
        private ButtonX btn_Cancel;
        /// <summary>
        /// Kept in the same order as cmb_User.Items, so a combo index is also an index into this
        /// list, which cmb_User_SelectedIndexChanged relies on.
        /// </summary>
        private List<SOLMERENUserDB> users;

        public Login()
        {
            InitializeComponent();
        }

        private void Login_Load(object sender, EventArgs e)
        {
            // 本地数据库：应用/设置/用户/纳税人，推送消息，12366消息；与 MyRegedit 的设置库同一目录、同一密码
            string db = "Data Source={0};Password=\"{1}\";Pooling=true;FailIfMissing=false;Read Only=false";
            // The connection strings must be set before the Creat* calls and the user read below.
            // FailIfMissing=false lets SQLite create a file that does not exist yet.
            SQLiteHelper.connectionString = string.Format(db, Path.Combine(Facade.FileSavePath, "renvanex.dll"), Facade.dbPassWord);
            SQLiteHelper.solmerenMsgconnectionString = string.Format(db, Path.Combine(Facade.FileSavePath, "renvanexMsg.dll"), Facade.dbPassWord);
            SQLiteHelper.solmeren12366MsgconnectionString = string.Format(db, Path.Combine(Facade.FileSavePath, "solmeren12366Msg.dll"), Facade.dbPassWord);
            Facade.CreatAppJsonDB();
            Facade.CreatMsgDB();
            Facade.CreatSOLMEREN12366MsgDB();
            // Users who logged in on this machine, the last one first.
            users = new SOLMERENUserDB().ReadList();
            foreach (SOLMERENUserDB user in users)
            {
                cmb_User.Items.Add(user.id);
            }
            if (cmb_User.Items.Count > 0)
            {
                // Moving the index from -1 to 0 raises SelectedIndexChanged, so the first user's
                // remember flag and password are filled in right away.
                cmb_User.SelectedIndex = 0;
            }
        }

        private void cmb_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when nothing is selected; the fields are then left as they are.
            if (cmb_User.SelectedIndex < 0)
            {
                return;
            }
            SOLMERENUserDB user = users[cmb_User.SelectedIndex];
            // SetLoginInfo stores the flag as bool.ToString(), that is "True" or "False", hence
            // the lower-case comparison.
            chk_Remember.Checked = user.isrememberpassword.ToLower() == "true";
            // SetLoginInfo saves the password as Base64 of its UTF-8 bytes. It is decoded only
            // when the flag is set and the stored value is not empty; otherwise the box is
            // cleared.
            txt_Password.Text = chk_Remember.Checked && user.password != "" ? Facade.DecodeBase64("UTF-8", user.password) : "";
        }

        private void btn_Login_Click(object sender, EventArgs e)
        {
            // The account comes from the combo's Text, so an account typed in that is not in the
            // list also works. The password is not trimmed.
            string yhbh = cmb_User.Text.Trim();
            string password = txt_Password.Text;
            if (yhbh == "" || password == "")
            {
                lbl_Tips.Text = "请输入账号和密码!";
                return;
            }
            lbl_Tips.Text = "正在登录，请稍候...";
            // Lets the label repaint before the network call, which blocks the UI thread.
            Application.DoEvents();
            try
            {
                ElvaBex.Common.AM01Request.T_REQUEST req = new ElvaBex.Common.AM01Request.T_REQUEST();
                req.YHBH = yhbh;
                req.PASSWORD = password;
                req.ISJY = "1";
                req.SOLMEREN4000VER = SOLMERENGlobalValue.VersionCode4000;
                req.RENVANEXVER = SOLMERENGlobalValue.VersionCode;
                req.CLIENTLOGINTIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string yzxml = XmlHelper.CreateXMLString(req);
                // The request XML is packed with Facade.serverpassword. AnalyticalMessage below
                // unpacks the reply with the same password.
                milera.common.tiripPackage.subPackageType[] subpaktyp = RenvaNexAcceptService.GetSubPackage(yzxml, Facade.serverpassword);
                string reqs = RenvaNexAcceptService.StructureMessage("AM01", req.YHBH, req.YHBH, subpaktyp);
                string res = RenvaNexAcceptService.Accept(reqs);
                milera.common.tiripPackage.subPackageType[] subpakrs = null;
                milera.common.tiripPackage.returnStateType retype = new milera.common.tiripPackage.returnStateType();
                if (!RenvaNexAcceptService.AnalyticalMessage(res, ref subpakrs, Facade.serverpassword, ref retype))
                {
                    // On a rejected reply, the portal's returnMessage is appended when a return
                    // state came back.
                    lbl_Tips.Text = "登录失败!" + (retype == null ? "" : retype.returnMessage);
                    return;
                }
                ElvaBex.Common.AM01Response.T_YHXXALL yhxxall = new ElvaBex.Common.AM01Response.T_YHXXALL();
                // Only the first package is read. A reply with no packages throws here and is
                // reported by the general catch.
                yhxxall = (ElvaBex.Common.AM01Response.T_YHXXALL)XmlHelper.ReadXMLString(yhxxall, subpakrs[0].content);
                SetLoginInfo(yhxxall, password);
            }
            catch (WebException ex)
            {
                // A failure to reach the server gets its own message; every other exception shows
                // its own text. Both leave the form open for another try.
                LogHelper.WriteLog(ex);
                lbl_Tips.Text = "无法连接到远程服务器";
                return;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                lbl_Tips.Text = "登录失败!" + ex.Message;
                return;
            }
            // Reached only after SetLoginInfo has returned without an exception, so the caller can
            // treat OK as a completed login.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Fills the session that ZZMainForm reads and keeps the user in Table_ABCUSER.
        /// </summary>
        private void SetLoginInfo(ElvaBex.Common.AM01Response.T_YHXXALL yhxxall, string password)
        {
            SOLMERENGlobalValue.UID = yhxxall.YHBH;
            SOLMERENGlobalValue.YHBH = yhxxall.YHBH;
            SOLMERENGlobalValue.UNAME = yhxxall.YHMC;
            SOLMERENGlobalValue.tokenid = yhxxall.TOKENID;
            SOLMERENGlobalValue.IsOnline = true;
            // NewUserControl's Load checks this flag and fetches the taxpayer bindings from the
            // portal when it is true.
            SOLMERENGlobalValue.isHuoquNSRXX = true;
            // 用户中心/我的首页等页面所在的地址
            SOLMERENGlobalValue.ALLETROLoginUrl = GlobalValue.Setting("ALLETROLoginUrl", Facade.AppResonseURL);
            SOLMERENUser solmerenUser = new SOLMERENUser();
            solmerenUser.uid = yhxxall.YHBH;
            solmerenUser.username = yhxxall.YHMC;
            solmerenUser.grouptitle = yhxxall.YHZ;
            SOLMERENGlobalValue.solmerenUser = solmerenUser;

            // Convert.ToInt32 throws for a non-numeric account, and btn_Login_Click's catch
            // reports that as a failed login. Global values set above this line stay set in that
            // case.
            SOLMERENUserDB userdb = new SOLMERENUserDB().ReadOne(Convert.ToInt32(yhxxall.YHBH));
            bool isNew = userdb.id == "";
            SOLMERENGlobalValue.Loginfo = "欢迎您，" + yhxxall.YHMC + "！" + (isNew ? "" : "上次登录时间：" + userdb.lastLogin);
            userdb.id = yhxxall.YHBH;
            userdb.uid = Convert.ToInt32(yhxxall.YHBH);
            userdb.uname = yhxxall.YHMC;
            userdb.groupname = yhxxall.YHZ;
            // The password is saved even when "remember" is unchecked; the load side restores it
            // only when the flag is true.
            userdb.password = Facade.EncodeBase64("UTF-8", password);
            userdb.isrememberpassword = chk_Remember.Checked.ToString();
            userdb.lastLogin = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            if (isNew)
                userdb.Insert(userdb);
            else
                userdb.Update(userdb);
            SOLMERENGlobalValue.solmerenUserdb = userdb;
        }

        /// <summary>
        /// Enter triggers btn_Login through AcceptButton. btn_Cancel closes the dialog through its
        /// DialogResult without any handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_User = new LabelX();
            this.cmb_User = new ComboBoxEx();
            this.lbl_Password = new LabelX();
            this.txt_Password = new TextBoxX();
            this.chk_Remember = new CheckBoxX();
            this.lbl_Tips = new LabelX();
            this.btn_Login = new ButtonX();
            this.btn_Cancel = new ButtonX();
            this.SuspendLayout();
            this.lbl_User.Location = new System.Drawing.Point(40, 30);
            this.lbl_User.Size = new System.Drawing.Size(60, 23);
            this.lbl_User.Text = "账号";
            this.cmb_User.Location = new System.Drawing.Point(100, 30);
            this.cmb_User.Name = "cmb_User";
            this.cmb_User.Size = new System.Drawing.Size(200, 23);
            this.cmb_User.SelectedIndexChanged += new EventHandler(this.cmb_User_SelectedIndexChanged);
            this.lbl_Password.Location = new System.Drawing.Point(40, 65);
            this.lbl_Password.Size = new System.Drawing.Size(60, 23);
            this.lbl_Password.Text = "密码";
            this.txt_Password.Location = new System.Drawing.Point(100, 65);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(200, 23);
            this.chk_Remember.Location = new System.Drawing.Point(100, 98);
            this.chk_Remember.Size = new System.Drawing.Size(120, 23);
            this.chk_Remember.Text = "记住密码";
            this.lbl_Tips.ForeColor = System.Drawing.Color.Red;
            this.lbl_Tips.Location = new System.Drawing.Point(40, 128);
            this.lbl_Tips.Name = "lbl_Tips";
            this.lbl_Tips.Size = new System.Drawing.Size(280, 23);
            this.btn_Login.Location = new System.Drawing.Point(100, 160);
            this.btn_Login.Name = "btn_Login";
            this.btn_Login.Size = new System.Drawing.Size(90, 28);
            this.btn_Login.Text = "登录";
            this.btn_Login.Click += new EventHandler(this.btn_Login_Click);
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(210, 160);
            this.btn_Cancel.Size = new System.Drawing.Size(90, 28);
            this.btn_Cancel.Text = "取消";
            this.AcceptButton = this.btn_Login;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(360, 210);
            this.Controls.Add(this.lbl_User);
            this.Controls.Add(this.cmb_User);
            this.Controls.Add(this.lbl_Password);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.chk_Remember);
            this.Controls.Add(this.lbl_Tips);
            this.Controls.Add(this.btn_Login);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Login";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ABC财税专家 登录";
            this.Load += new EventHandler(this.Login_Load);
            this.ResumeLayout(false);
        }
    }
}
