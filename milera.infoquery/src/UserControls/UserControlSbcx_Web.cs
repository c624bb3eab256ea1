/*
 * Shows a remote query page in a WinForms WebBrowser, with a second browser showing a local page
 * under RenvaNex until the remote document completes. Load_Browser picks the old or new query URL
 * by GlobalValue.IsNewALLETROStart and appends encrypted parameters from BuildPars plus a tick
 * count. The control is set as ObjectForScripting, so page script can call its public methods such
 * as Login and Open. Login obtains a credential through FrmSBMMNew when needed, then a Submit
 * overload fills the page's i and k fields and clicks submit. OnCancel is raised when the server
 * cannot be reached or the credential prompt is declined.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Timers;
using System.Web;

using milera.common;

namespace milera.infoquery.UserControls
{
    /// <summary>
    /// WebBrowser.ObjectForScripting only accepts a COM-visible object, so this attribute is needed
    /// for the assignment in the constructor.
    /// </summary>
    [ComVisible(true)]
    public class UserControlSbcx_Web : UserControl
    {
        public UserControlSbcx_Web()
        {
            InitializeComponent();
            webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
            webBrowser1.ObjectForScripting = this;
            webBrowser1.IsWebBrowserContextMenuEnabled = false;
            webBrowser1.ScriptErrorsSuppressed = false; //启动javascript错误提示
            Load_Browser();
        }

        /// <summary>
        /// Only documents whose URL contains "wssb/" are checked. A title with the
        /// navigation-cancelled or cannot-display text is taken as an unreachable server: loading
        /// stops, an error is shown and OnCancel is raised. Otherwise the local page is swapped for
        /// the loaded one.
        /// </summary>
        void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (e.Url.ToString().Contains("wssb/"))
            {
                string t = webBrowser1.DocumentTitle;
                if (t.Contains("导航已取消") || t.Contains("无法显示"))
                {
                    webBrowser1.Stop();
                    MsgHelper.ShowError("服务器无法访问，请稍后再试！");
                    if (OnCancel != null)
                    {
                        OnCancel("");
                    }
                }
                else
                {
                    webBrowser2.Hide();
                    webBrowser1.Show();
                }
            }
        }
        /// <summary>
        /// Builds "n=...&amp;k=...&amp;". n is NSRSBH encrypted with DES under a fresh 8-character
        /// key, and k is the RSA encryption of that key. Both are URL-encoded because Base64 can
        /// contain '+', '/' and '='. The trailing '&amp;' lets Load_Browser append the tick count
        /// directly.
        /// </summary>
        public string BuildPars()
        {
            string ser = RandString(8);

            string nsrsbh = milera.common.GlobalValue.NSRSBH;
            string device = EncryptDES(nsrsbh, ser);
            string sern = HttpUtility.UrlEncode(device);
            string secret = HttpUtility.UrlEncode(RSA.DataCertificate.RSAEncrypt(ser));
            return string.Format("n={0}&k={1}&", sern, secret);
        }
        /// <summary>
        /// The tick count appended after the parameters makes each URL differ between calls.
        /// </summary>
        void Load_Browser()
        {
            webBrowser2.Navigate(milera.common.GlobalValue.RenvaNex + "\\sbjs\\sbjsclient.html");
            string url = "";
            if (milera.common.GlobalValue.IsNewALLETROStart)
            {
                url = milera.common.GlobalValue.URL_SBCX_New + "?" + this.BuildPars() + DateTime.Now.Ticks;
            }
            else
            {
                url = milera.common.GlobalValue.URL_SBCX + "?" + this.BuildPars() + DateTime.Now.Ticks;
            }
            webBrowser1.Navigate(url);
            webBrowser1.IsWebBrowserContextMenuEnabled = false;
            webBrowser2.Show();
            webBrowser1.Hide();
        }
        /// <summary>
        /// Opens url in a modal Frm_Browser and blocks until that window closes.
        /// </summary>
        public void Open(string url, string msg)
        {
            Frm_Browser fb = new Frm_Browser(url);
            fb.ShowDialog();

        }
        public event Action<string> OnCancel;
        /// <summary>
        /// A msg of "null" or empty means no error; any other text is shown. On the new path a
        /// shown message also clears BelbelixToken, which forces the credential prompt. A token
        /// that is already present is submitted directly.
        /// </summary>
        public void Login(string msg)
        {
            if (milera.common.GlobalValue.IsNewALLETROStart)
            {
                if (msg != "null" && !string.IsNullOrEmpty(msg))
                {
                    GlobalValue.BelbelixToken = "";
                    MsgHelper.ShowError(msg);
                }
                if (milera.common.GlobalValue.BelbelixToken != null && milera.common.GlobalValue.BelbelixToken.Length > 0)
                {
                    Submit(milera.common.GlobalValue.NSRSBH, milera.common.GlobalValue.BelbelixToken, milera.common.GlobalValue.Uid);
                }
                else
                {
                    // The dialog is shown again while OK returns neither a token nor an ErrorMsg.
                    // The loop stops on a token, on an ErrorMsg, or on any result other than OK.
                    bool single = true;
                    DialogResult dr = DialogResult.No;
                    FrmSBMMNew frm = new FrmSBMMNew();
                    while (single)
                    {
                        dr = frm.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            if (milera.common.GlobalValue.BelbelixToken != null && milera.common.GlobalValue.BelbelixToken.Length > 0)
                            {
                                single = false;
                            }
                            else
                            {
                                if (frm.ErrorMsg != null && frm.ErrorMsg.Length > 0)
                                {

                                    single = false;
                                }
                                else { single = true; }
                            }
                        }
                        else
                        {
                            single = false;
                            if (OnCancel != null)
                            {
                                OnCancel("");
                            }
                        }
                    }
                    if (dr == DialogResult.OK)
                    {
                        // After the loop, OK with an empty ErrorMsg means a token was obtained;
                        // otherwise the error is shown and OnCancel is raised.
                        if (frm.ErrorMsg.Length == 0)
                            Submit(milera.common.GlobalValue.NSRSBH, milera.common.GlobalValue.BelbelixToken, milera.common.GlobalValue.Uid);
                        else
                        {
                            MsgHelper.ShowError(frm.ErrorMsg);
                            if (OnCancel != null)
                            {
                                OnCancel("");
                            }
                        }
                    }
                    else
                    {
                        if (OnCancel != null)
                        {
                            OnCancel("");
                        }
                    }
                }
            }
            else
            {
                // On the old path there is no token loop: the password typed into FrmSBMMNew
                // (SBMM) is submitted after one OK.
                if (msg != "null" && !string.IsNullOrEmpty(msg))
                {
                    MsgHelper.ShowError(msg);
                }

                FrmSBMMNew frm = new FrmSBMMNew();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.Submit(milera.common.GlobalValue.NSRSBH, frm.SBMM);
                }
                else
                {
                    if (OnCancel != null)
                    {
                        OnCancel("");
                    }
                }
            }
        }
        /// <summary>
        /// The page's sernum value, or "" when that element is absent, is passed to GetPars as its
        /// token. The i, k and submit elements must exist, because GetElementById returns null for
        /// a missing id and the next call would throw.
        /// </summary>
        public void Submit(string sbh, string sbmm)
        {
            HtmlElement e = webBrowser1.Document.GetElementById("sernum");
            string ser = string.Empty;
            if (e != null)
                ser = e.GetAttribute("value");
            string[] psw = GetPars(sbh, sbmm, ser);
            webBrowser1.Document.GetElementById("i").SetAttribute("value", psw[0]);
            webBrowser1.Document.GetElementById("k").SetAttribute("value", psw[1]);
            webBrowser1.Document.GetElementById("submit").InvokeMember("click");
        }
        /// <summary>
        /// Same as the two-argument overload, but the page serial goes into the token slot of the
        /// four-argument GetPars, so the key is sent RSA-encrypted with the serial.
        /// </summary>
        public void Submit(string sbh, string BelbelixToken, string Uid)
        {
            HtmlElement e = webBrowser1.Document.GetElementById("sernum");
            string ser = string.Empty;
            if (e != null)
                ser = e.GetAttribute("value");
            string[] psw = GetPars(sbh, ser, BelbelixToken, Uid);
            webBrowser1.Document.GetElementById("i").SetAttribute("value", psw[0]);
            webBrowser1.Document.GetElementById("k").SetAttribute("value", psw[1]);
            webBrowser1.Document.GetElementById("submit").InvokeMember("click");
        }
        /// <summary>
        /// The key must encode to exactly 8 UTF-8 bytes, as the 8-character output of RandString(8)
        /// does; a key of any other length makes the DES Key setter throw.
        /// </summary>
        public static string EncryptDES(string pToEncrypt, string key)
        {
            System.Security.Cryptography.DESCryptoServiceProvider descsp = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] inputByteArray = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(pToEncrypt);    //把字符串转换为byte类型数组

            descsp.Key = System.Text.Encoding.UTF8.GetBytes(key);
            descsp.IV = new byte[] { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, descsp.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            return Convert.ToBase64String(ms.ToArray());           //将加密后的byte数组进行base64编码
        }
        /// <summary>
        /// The first element is "nsrsbh----sbmm" encrypted with DES under a fresh 8-character key.
        /// The second is the RSA encryption of token followed by that key.
        /// </summary>
        public string[] GetPars(string nsrsbh, string sbmm, string token)
        {
            string ser = RandString(8);
            string info = "{0}----{1}";
            info = string.Format(info, nsrsbh, sbmm);
            string device = EncryptDES(info, ser);
            return new string[] { device, RSA.DataCertificate.RSAEncrypt(token + ser) };
        }

        /// <summary>
        /// Same layout as the three-argument overload, but the DES plaintext carries BelbelixToken
        /// and Uid instead of a password.
        /// </summary>
        public string[] GetPars(string nsrsbh, string token, string BelbelixToken, string Uid)
        {
            string ser = RandString(8);
            string info = "{0}----{1}----{2}";
            info = string.Format(info, nsrsbh, BelbelixToken, Uid);
            string device = EncryptDES(info, ser);
            return new string[] { device, RSA.DataCertificate.RSAEncrypt(token + ser) };
        }

        /// <summary>
        /// Each character comes from a byte below 222, reduced modulo 74 and offset by 48. A byte
        /// of 5, for example, gives code 53, '5'.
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
        /// Holds the remote query page; it stays hidden until DocumentCompleted accepts a "wssb/"
        /// document.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser1;
        /// <summary>
        /// Shows the local page from Load_Browser while webBrowser1 loads.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser2;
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
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(1024, 635);
            this.webBrowser1.TabIndex = 0;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = DockStyle.Fill;
            this.webBrowser2.Location = new Point(0, 0);
            this.webBrowser2.MinimumSize = new Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new Size(1024, 635);
            this.webBrowser2.TabIndex = 1;
            // 
            // UserControlSbcx_Web
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser2);
            this.Controls.Add(this.webBrowser1);
            this.Name = "UserControlSbcx_Web";
            this.Size = new Size(1024, 635);
            this.ResumeLayout(false);
        }
    }
}
