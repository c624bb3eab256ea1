/*
 * Drives the login form hosted in an embedded WebBrowser. Login decides whether a token held in
 * GlobalValue can be reused or the password dialog must be shown. One of the Submit overloads then
 * reads the page's serial value, builds two encrypted fields through GetPars and clicks the page's
 * submit button. Each request gets a fresh 8-character random key from RandString: the payload is
 * DES-encrypted with that key, and the key travels RSA-encrypted next to the page serial. Login
 * reads and clears shared state in GlobalValue, and BuildPars produces the same key scheme as a
 * URL query fragment.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Web;
using System.Windows.Forms;
using milera.common;

namespace milera.infoquery
{
    public class WebAccess
    {

        /// <summary>
        /// 登录系统
        /// </summary>
        public void Login(string msg, WebBrowser webBrowser)
        {
            #region 改进登录方式

            // There are two flows. The newer one works from a token kept in GlobalValue and asks
            // for the password only when no token is held. The older one asks every time and
            // submits the typed password itself.
            if (GlobalValue.IsNewALLETROStart)//增加判断
            {
                #region 第二版只有当sessionID失效或token失效的时候才需要输入申报密码
                // A literal "null" string is treated like no message. A real message means the
                // previous token was rejected, so it is cleared here, which sends the code below
                // into the prompt branch.
                if (msg != "null" && !string.IsNullOrEmpty(msg))
                {
                    GlobalValue.BelbelixToken = "";
                    MsgHelper.ShowError(msg);
                }

                if (GlobalValue.BelbelixToken != null && GlobalValue.BelbelixToken.Length > 0)
                {
                    Submit(GlobalValue.NSRSBH, GlobalValue.BelbelixToken, GlobalValue.Uid, webBrowser);
                }
                else
                {
                    bool Isw = true;
                    DialogResult diagresult = DialogResult.Cancel;
                    FrmSBMMNew frmLogin = null;
                    // A fresh dialog is shown on every pass until a token appears, the user
                    // cancels, or an error other than a wrong password comes back. A wrong
                    // password shows a message and loops again, and an OK with neither a token nor
                    // an error message also loops.
                    while (Isw)
                    {
                        frmLogin = new FrmSBMMNew();
                        diagresult = frmLogin.ShowDialog();

                        if (diagresult == DialogResult.OK)
                        {
                            if (GlobalValue.BelbelixToken != null && GlobalValue.BelbelixToken.Length > 0)
                            {
                                Isw = false;
                            }
                            else
                            {
                                if (frmLogin.ErrorMsg != null && frmLogin.ErrorMsg.Length > 0)
                                {
                                    if (frmLogin.ErrorMsg.Contains("密码错误"))
                                    {
                                        MsgHelper.ShowError("申报密码错误，请重新输入！");
                                    }
                                    else
                                    {
                                        Isw = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            Isw = false;
                        }
                    }

                    // Only an OK result with an empty ErrorMsg submits. Any other error is shown
                    // and then handled like a cancel.
                    if (diagresult == DialogResult.OK)
                    {
                        if (frmLogin.ErrorMsg.Length == 0)
                        {
                            Submit(GlobalValue.NSRSBH, GlobalValue.BelbelixToken, GlobalValue.Uid, webBrowser);
                        }
                        else
                        {
                            MsgHelper.ShowError(frmLogin.ErrorMsg);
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
                #endregion
            }
            else
            {
                if (msg != "null" && !string.IsNullOrEmpty(msg))
                {
                    MsgHelper.ShowError(msg);
                }

                // In the older flow the password typed in the dialog, not a token, is sent through
                // the three-argument Submit.
                FrmSBMMNew frmLogin = new FrmSBMMNew();
                if (frmLogin.ShowDialog() == DialogResult.OK)
                {
                    Submit(GlobalValue.NSRSBH, frmLogin.SBMM, webBrowser);
                }
                else
                {
                    if (OnCancel != null)
                    {
                        OnCancel("");
                    }
                }
            }
            #endregion 改进登录方式
        }

        /// <summary>
        /// Raised with an empty string whenever the login dialog is cancelled or ends in a
        /// non-password error, so subscribers learn that no submit will follow.
        /// </summary>
        public event Action<string> OnCancel;
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="sbh">税号</param>
        /// <param name="sbmm">申报密码</param>
        /// <param name="webBrowser">嵌入式浏览器</param>
        public void Submit(string sbh, string sbmm, WebBrowser webBrowser)
        {
            // The page may carry a hidden element holding a serial value. When it is absent an
            // empty string is used, so the RSA field then carries only the random key.
            HtmlElement tempImg = webBrowser.Document.GetElementById("sernum");
            string sernum = string.Empty;
            if (tempImg != null)
            {
                sernum = tempImg.GetAttribute("value");
            }

            string[] pars = GetPars(sbh, sbmm, sernum);
            // The loaded page must contain elements with ids i, k and submit; the click sends the
            // filled values through the page's own form.
            webBrowser.Document.GetElementById("i").SetAttribute("value", pars[0]);
            webBrowser.Document.GetElementById("k").SetAttribute("value", pars[1]);
            webBrowser.Document.GetElementById("submit").InvokeMember("click");
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="sbh">税号</param>
        /// <param name="BelbelixToken">登录令牌</param>
        /// <param name="Uid">客户端唯一标识</param>
        /// <param name="webBrowser">嵌入式浏览器</param>
        public void Submit(string sbh, string BelbelixToken, string Uid, WebBrowser webBrowser)
        {
            HtmlElement tempImg = webBrowser.Document.GetElementById("sernum");
            string sernum = string.Empty;
            if (tempImg != null)
            {
                sernum = tempImg.GetAttribute("value");
            }

            // The page serial is passed in the token slot of GetPars, so it is joined with the
            // random key in the RSA field, while the tax number, token and Uid go into the DES
            // field.
            string[] pars = GetPars(sbh, sernum, BelbelixToken, Uid);
            webBrowser.Document.GetElementById("i").SetAttribute("value", pars[0]);
            webBrowser.Document.GetElementById("k").SetAttribute("value", pars[1]);
            webBrowser.Document.GetElementById("submit").InvokeMember("click");
        }

        /// <summary>
        /// 组参数
        /// </summary>
        public string[] GetPars(string nsrsbh, string sbmm, string token)
        {
            // For example, tax number A and password B give the plaintext "A----B", which is
            // DES-encrypted under the fresh key rstr, while token + rstr is RSA-encrypted as the
            // second element.
            string rstr = RandString(8);
            string strValue = "{0}----{1}";
            strValue = string.Format(strValue, nsrsbh, sbmm);//待加密密文

            string i = EncryptDES(strValue, rstr);

            return new string[] { i, RSA.DataCertificate.RSAEncrypt(token + rstr) };
        }

        /// <summary>
        /// 组参数
        /// </summary>
        public string[] GetPars(string nsrsbh, string token, string BelbelixToken, string Uid)
        {
            string rstr = RandString(8);
            string strValue = "{0}----{1}----{2}";
            strValue = string.Format(strValue, nsrsbh, BelbelixToken, Uid);//待加密密文

            string i = EncryptDES(strValue, rstr);

            return new string[] { i, RSA.DataCertificate.RSAEncrypt(token + rstr) };
        }

        /// <summary>
        /// Returns "n=…&amp;k=…&amp;", with the encrypted tax number and the RSA-encrypted key both
        /// URL-encoded because Base64 can contain +, / and =. The trailing &amp; lets a caller
        /// append further parameters directly.
        /// </summary>
        public string BuildPars()
        {

            string rstr = RandString(8);
            string s1 = EncryptDES(GlobalValue.NSRSBH, rstr);

            string url = string.Format("n={0}&k={1}&", HttpUtility.UrlEncode(s1), HttpUtility.UrlEncode(RSA.DataCertificate.RSAEncrypt(rstr)));
            return url;
        }

        /// <summary>
        /// DESCryptoServiceProvider加密操作
        /// </summary>
        /// <param name="pToEncrypt">注意：加密解密字符串,必须是UTF-8编码</param>
        public static string EncryptDES(string pToEncrypt, string key)
        {
            // DES needs an 8-byte key, so key must encode to exactly 8 UTF-8 bytes; strings from
            // RandString(8) are ASCII and meet this. The ciphertext is padded to whole 8-byte
            // blocks, so 15 input bytes give 16 cipher bytes and 24 Base64 characters.
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            //System.Text.Encoding.GetEncoding("UTF-8") 将加密的字符串解析成"UTF-8"编码
            byte[] inputByteArray = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(pToEncrypt);

            //建立加密对象的密钥和偏移量
            des.Key = System.Text.Encoding.UTF8.GetBytes(key);
            des.IV = new byte[] { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };

            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);

            cs.Write(inputByteArray, 0, inputByteArray.Length);

            // This writes the final padded block; without it the last block would be missing from
            // ms.
            cs.FlushFinalBlock();
            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// 随机生成指定长度的字符串密码
        /// </summary>
        public string RandString(int len)
        {
            string s = "";
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[1];
                for (int i = 0; i < len; i++)
                {
                    // Bytes of 222 and above are redrawn because 222 is 3 × 74, so the remaining
                    // values spread evenly over the 74 residues. Each character is one of 74
                    // consecutive characters from '0' to 'y'; for example, byte 100 gives 100 % 74
                    // = 26 and character 74, which is 'J'.
                    do
                    {
                        rng.GetBytes(buffer);
                    } while (buffer[0] >= 222);
                    s += (char)(48 + buffer[0] % 74);
                }
            }
            return s;
        }
    }
}
