/*
 * Hosts an embedded Chromium browser that loads a token login page and keeps it hidden behind a
 * white mask until a later main-frame load completes. The constructor registers script callbacks
 * on the page's global objects: loc.JM builds the encrypted field pair, external.Login runs
 * Submit, external.TokenTimeout asks for a new credential, and znsb.openTb opens a report window.
 * Submit injects script that reads the page's serial value, calls back into JM, fills the i and k
 * fields and clicks submit, so JM is reached from inside that script. UI work in the callbacks is
 * marshalled through UIHelper.SafeBeginInvoke, and OnCancel reports a failed login-page load or a
 * declined prompt.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Chromium.Remote;
using Chromium.Remote.Event;
using Chromium.WebBrowser;
using milera.common;
using System.Timers;
using Chromium;
using ALLETRO.Controls;

namespace milera.infoquery.UserControls
{
    public class UserControlSbcx_CefWeb : UserControl
    {
        /// <summary>
        /// OnNO is called, with an empty string, only on Windows XP or older when the registry
        /// value "lj_xp" is "1". In that case the constructor returns before InitializeComponent,
        /// so the browser and the mask are never created.
        /// </summary>
        public UserControlSbcx_CefWeb(Action<string> OnNO)
        {
            if (IsWindowsXp())
            {
                var up = Application.UserAppDataRegistry.GetValue("lj_xp");
                if (up != null && up.ToString() == "1")
                {
                    MsgHelper.ShowInfo("在线申报查询，请您去财税专家2018版历史申报查询中查看！");
                    OnNO("");
                    return;
                }
            }

            // InitializeComponent must run before the try block, because every step in that block
            // dereferences chromiumWebBrowser1.
            InitializeComponent();

            try
            {
                #region
                // UserControlSbcx_Web reads this shared flag in Load_Browser to choose
                // URL_SBCX_New over URL_SBCX.
                GlobalValue.IsNewALLETROStart = true;
                this.chromiumWebBrowser1.LoadUrl(GlobalValue.NetWorkURL_New + "/bbcxnew/wssb/bbcx/common/logintoken.html");
                // The browser stays hidden until LoadHandler_OnLoadEnd shows it, and the mask
                // added next covers the control in the meantime.
                this.chromiumWebBrowser1.Hide();

                mask = new Mask();
                mask.Dock = DockStyle.Fill;
                this.Controls.Add(mask);
                mask.BackColor = Color.White;
                mask.Show();
                
                
                // Any exception in this block is caught by the empty handler below, including one
                // caused by a null from these "as" casts. In that case every registration after
                // the failing step is skipped.
                JSObject loc_script_object = this.chromiumWebBrowser1.GlobalObject["loc"] as Chromium.WebBrowser.JSObject;
                loc_script_object.AddFunction("JM").Execute += Frm_Hgwspz_JM;

                JSObject external = this.chromiumWebBrowser1.GlobalObject["external"] as Chromium.WebBrowser.JSObject;
                external.AddFunction("Login").Execute += Frm_Hgwspz_Login;
                external.AddFunction("TokenTimeout").Execute += new CfrV8HandlerExecuteEventHandler(Frm_Lsbbcx_TokenTimeout);

                // Unlike loc and external, which are looked up, znsb is created here with
                // AddObject.
                var znsbLoc_script_object = this.chromiumWebBrowser1.GlobalObject.AddObject("znsb");
                znsbLoc_script_object.AddFunction("openTb").Execute += Frm_ZnsbLoc_openTb;
                this.chromiumWebBrowser1.LoadHandler.OnLoadEnd +=new Chromium.Event.CfxOnLoadEndEventHandler(LoadHandler_OnLoadEnd);
                this.chromiumWebBrowser1.LoadHandler.OnLoadError +=new Chromium.Event.CfxOnLoadErrorEventHandler(LoadHandler_OnLoadError);
                #endregion
            }
            catch (Exception)
            {
            }



        }

        /// <summary>
        /// Only a failure of the main frame while it loads the logintoken page counts here.
        /// OnCancel is called without a null check, both here and in the token-timeout handler, so
        /// a subscriber is expected to be attached before either fires.
        /// </summary>
        void LoadHandler_OnLoadError(object sender, Chromium.Event.CfxOnLoadErrorEventArgs e)
        {
            if(e.Frame.IsMain && e.Frame.Url.Contains("common/logintoken"))
            {
                UIHelper.SafeBeginInvoke(this, () => OnCancel(null));
            }
        }

        /// <summary>
        /// CanGoBack is false on the first page loaded. The mask therefore stays up until a
        /// main-frame load that follows at least one navigation, such as the page reached after the
        /// login form submits, and about:blank is excluded.
        /// </summary>
        void LoadHandler_OnLoadEnd(object sender, Chromium.Event.CfxOnLoadEndEventArgs e)
        {
            if (e.Frame.IsMain && e.Frame.Url != "about:blank" && e.Browser.CanGoBack)
            {
                UIHelper.SafeBeginInvoke(this, () =>
                {
                    mask.Hide();
                    this.chromiumWebBrowser1.Show();
                });

            }
        }
        /// <summary>
        /// Missing arguments become empty strings through GetCefArg, and an empty title falls back
        /// to the default caption. The delegate is started with BeginInvoke on a pool thread and
        /// then posts to the UI thread, so the script call returns without waiting for the modal
        /// dialog.
        /// </summary>
        void Frm_ZnsbLoc_openTb(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string url = GetCefArg(e,0);
                string title = GetCefArg(e, 1);
                new Action(() => {
                    UIHelper.SafeBeginInvoke(this, new InvokeCall(() =>
                    {
                        try
                        {
                            Frm_Tb frm = new Frm_Tb(url, string.IsNullOrEmpty(title) ? "报表" : title);
                            ParentForm.SendToBack();
                            frm.Owner = ParentForm;
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex);
                        }
                    })); }).BeginInvoke(null, null);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        public event Action<string> OnCancel;

        /// <summary>
        /// OK clears cancel and reloads the page ignoring the cache, so the login page runs again.
        /// Any other result sets cancel, which makes later Submit calls return at once, and then
        /// raises OnCancel.
        /// </summary>
        void Frm_Lsbbcx_TokenTimeout(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            UIHelper.SafeBeginInvoke(this, new InvokeCall(() =>
            {
                FrmSBMMNew frm = new FrmSBMMNew();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    cancel = false;
                    this.chromiumWebBrowser1.Browser.ReloadIgnoreCache();
                }
                else
                {
                    cancel = true;
                    OnCancel(null);
                }
            }));

        }
        void Frm_Hgwspz_Login(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            Submit();
        }

        private static int WM_MOVE = 0x0003;

        /// <summary>
        /// On WM_MOVE the browser host is told that a move or resize is starting. The null checks
        /// cover messages that arrive before the browser exists.
        /// </summary>
        protected override void WndProc(ref Message Msg)
        {
            if (Msg.Msg == WM_MOVE)
            {
                if (this.chromiumWebBrowser1 != null && this.chromiumWebBrowser1.BrowserHost != null)
                {
                    this.chromiumWebBrowser1.BrowserHost.NotifyMoveOrResizeStarted();
                }
            }
            base.WndProc(ref Msg);
        }
        /// <summary>
        /// Returns the StringValue of argument i, or "" when there are no arguments or fewer than
        /// i+1 of them. For example, a call with one argument read at index 1 gives "".
        /// </summary>
        public static string GetCefArg(CfrV8HandlerExecuteEventArgs e, int i)
        {

            CfrV8Value[] args = e.Arguments;
            string p0 = string.Empty;
            if (args != null && args.Length > i)
            {
                p0 = args[i].StringValue;
            }
            return p0;
        }
       
        /// <summary>
        /// Reached from Submit's script as loc.JM(ser). It returns the two GetPars results joined
        /// by "|", which the script splits back into the i and k values. On any exception no return
        /// value is set.
        /// </summary>
        void Frm_Hgwspz_JM(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            #region 
            try
            {
                string ser = GetCefArg(e, 0);
                string[] psw = GetPars(GlobalValue.NSRSBH, ser, GlobalValue.BelbelixToken, GlobalValue.Uid);
                e.SetReturnValue(CfrV8Value.CreateString(String.Join("|", psw)));
            }
            catch { };
            #endregion
        }

        /// <summary>
        /// Returns len characters, each drawn uniformly from codes 48 to 121. Bytes of 222 and
        /// above are rejected because 222 is 3×74, so each remainder comes from exactly three
        /// bytes. For example, byte 100 gives 100 % 74 = 26, which is code 74, 'J'.
        /// </summary>
        public string RandString(int len)
        {
            string code = "";
            byte[] buffer = new byte[1];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                for (int i = 0; i < len; i++)
                {
                    do { rng.GetBytes(buffer); } while (buffer[0] >= 222);
                    code += (char)(48 + buffer[0] % 74); //ascii code of 0-y
                }
            }
            return code;
        }
        /// <summary>
        /// Returns at once once cancel is set. When the page's msg field is not empty, the script
        /// alerts it and calls TokenTimeout, then still goes on to fill i and k and click submit.
        /// </summary>
        public void Submit()
        {
            if (cancel)
            {
                return;
            }

            string js = @"        
                    if($('#msg').val() != ''){
                        alert($('#msg').val());
                        external.TokenTimeout();
                    }

                    var ser = $('#sernum').val();
                    var info = loc.JM(ser);
                    var ps = info.split('|');
                    var i = ps[0];
                    var k  = ps[1];
                    $('#i').val(i);
                    $('#k').val(k);
                    $('#submit').click();                   
                ";

            this.chromiumWebBrowser1.ExecuteJavascript(js.Replace("#nsrsbh", GlobalValue.NSRSBH));
            
            
        }
        /// <summary>
        /// DES needs an 8-byte key, so key must encode to exactly 8 UTF-8 bytes, and RandString(8)
        /// gives 8 ASCII characters. The result is the Base64 of the padded ciphertext, so a
        /// 20-byte input pads to 24 bytes and gives 32 characters.
        /// </summary>
        public static string EncryptDES(string pToEncrypt, string key)
        {
            //把字符串转换为byte类型数组
            System.Security.Cryptography.DESCryptoServiceProvider descsp = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] inputByteArray = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(pToEncrypt);

            descsp.Key = System.Text.Encoding.UTF8.GetBytes(key);
            descsp.IV = new byte[] { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, descsp.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            return Convert.ToBase64String(ms.ToArray()); ;
        }
        /// <summary>
        /// The token parameter receives the page's serial value from JM. The first element is
        /// "nsrsbh----BelbelixToken----Uid" encrypted under a fresh 8-character key. The second is
        /// the RSA encryption of the serial with that key appended, so a new key is made on every
        /// call.
        /// </summary>
        public string[] GetPars(string nsrsbh, string token, string BelbelixToken, string Uid)
        {
            string ser = RandString(8);
            string info = "{0}----{1}----{2}";
            info = string.Format(info, nsrsbh, BelbelixToken, Uid);
            string device = EncryptDES(info, ser);

            return new string[] { device, RSA.DataCertificate.RSAEncrypt(token + ser) };
        }

        Mask mask;
        CefBrowser chromiumWebBrowser1;
        /// <summary>
        /// Any version below 6.0 is treated as Windows XP or older.
        /// </summary>
        public bool IsWindowsXp()
        {
            Version ver = Environment.OSVersion.Version;
            if (ver < new Version(6, 0))
                return true;
            else return false;
        }

        /// <summary>
        /// Set by the token-timeout prompt; while true, Submit does nothing.
        /// </summary>
        bool cancel = false;
        public bool TokenTimeOut = false;
        object obj = new object();

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chromiumWebBrowser1 = new CefBrowser();
            this.SuspendLayout();
            // 
            // chromiumWebBrowser1
            // 
            this.chromiumWebBrowser1.BackColor = Color.White;
            this.chromiumWebBrowser1.Dock = DockStyle.Fill;
            this.chromiumWebBrowser1.Location = new Point(0, 0);
            this.chromiumWebBrowser1.Name = "chromiumWebBrowser1";
            this.chromiumWebBrowser1.RemoteCallbackInvokeMode = JSInvokeMode.Inherit;
            this.chromiumWebBrowser1.Size = new Size(1024, 635);
            this.chromiumWebBrowser1.TabIndex = 0;
            this.chromiumWebBrowser1.Text = "chromiumWebBrowser1";
            // 
            // UserControlSbcx_CefWeb
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.chromiumWebBrowser1);
            this.Name = "UserControlSbcx_CefWeb";
            this.Size = new Size(1024, 635);
            this.ResumeLayout(false);
        }
    }
}
