/*
 * Client for an HTTP JSON service. Every request goes through Send, which adds the Access-Token
 * and User-Token headers and uses GET when there is no body, otherwise a POST of the serialized
 * object. When the reply carries a code other than 2000, Send logs the app in again and repeats
 * the request once. The static constructor copies tokens and the user id from GlobalValue into
 * shared static fields. Passwords and tokens are RSA-encrypted with a public key fetched from the
 * server before they are sent. Log records and taxpayer syncs run on the thread pool, and their
 * failures are swallowed or logged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Threading;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.Utilities;

using Newtonsoft.Json;
using Org.BouncyCastle.Crypto.Digests;


namespace milera.common
{
    public static class CSPTClient
    {
        public const string NAME = "YOUR_APP_NAME";//用户名
        public const string PWD = "YOUR_APP_PASSWORD";//密码

        /// <summary>
        /// Read from the CSPTBaseUrl setting when the class initializes, with a local fallback;
        /// endpoint paths are appended directly, so the value must end with a slash.
        /// </summary>
        private static string BaseUrl = GlobalValue.Setting("CSPTBaseUrl", "http://127.0.0.1:8000/");//服务器地址
        /// <summary>
        /// Holds the last app-login reply from UpdateAccessToken; it stays null until the first
        /// re-login.
        /// </summary>
        public static JavaScriptObject AccessTokenInfo = null;//身份凭证 信息
        public static string NSRSBH = "";
        /// <summary>
        /// Becomes true only when the static constructor copied all four values from GlobalValue
        /// without an exception.
        /// </summary>
        public static Boolean IniOk = false;
        public static string BelbelixToken;
        public static string UserToken;
        public static string uid;
        /// <summary>
        /// 系统访问主体的唯一标识
        /// </summary>
        public static string AccessToken;

        public static string UCURL = GlobalValue.Setting("CSPTUCURL", "http://127.0.0.1:8000/");

        public static string IP = "";
        public static string Region = "";

        /// <summary>
        /// A new GUID per process, sent with every log record so that one run's entries share a
        /// session id.
        /// </summary>
        public static string SessionId = Guid.NewGuid().ToString();//当前会话编号

        /// <summary>
        /// The field initializers above run first, so BaseUrl and UCURL are already set. An
        /// exception from GlobalValue is swallowed, which leaves IniOk false and any token not yet
        /// copied null.
        /// </summary>
        static CSPTClient()
        {
            try
            {
                AccessToken = GlobalValue.AlletroAccessToken;
                BelbelixToken = GlobalValue.BelbelixToken;
                UserToken = GlobalValue.UserToken;
                uid = GlobalValue.Uid;

                IniOk = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 更新身份凭证
        /// </summary>
        static void UpdateAccessToken()
        {
            // HashPasswordForStoringInConfigFile returns uppercase hex, so ToLower sends the
            // lowercase MD5 digest of PWD.
            JavaScriptObject info = new JavaScriptObject();
            info["name"] = NAME;
            info["password"] = FormsAuthentication.HashPasswordForStoringInConfigFile(PWD, "MD5").ToLower();

            // Only a code of 2000 replaces AccessToken; on any other reply the previous token is
            // kept. Send does not retry the login URL, so a failed login cannot recurse.
            AccessTokenInfo = Send(BaseUrl + "uc/app/login", info);//获取Access-Token 的凭证
            if (AccessTokenInfo != null && AccessTokenInfo["code"].ToString() == "2000")
            {
                AccessToken = AccessTokenInfo["token"].ToString();
            }
        }

        public static JavaScriptObject GetBinds()
        {
            JavaScriptObject send = new JavaScriptObject();
            send["userId"] = uid;

            // Posts the current user id and returns the bound taxpayer list exactly as the server
            // sends it.
            return Send(BaseUrl + "uc/nsrbind/solmeren4000/list", send);
        }

        public static JavaScriptObject GetSBQX(string year)
        {
            // The null body makes Send use GET; page and size go out as zero, and year becomes the
            // sbnf query value.
            return Send(BaseUrl + "uc/user/bsrl?page=0&size=0" + "&sbnf=" + year, null);
        }

        public static void UpateLashLoginTime(JavaScriptObject send)
        {
            // Adds userid to the caller's own object before posting it; the reply is discarded.
            send["userid"] = GlobalValue.Uid;
            Send(BaseUrl + "uc/nsrbind/solmeren4000/update", send);
        }

        public static string GetCswLoginedUrl(string url)
        {
            // Fetches the server's RSA public key as hex modulus and exponent; a null reply makes
            // the indexer call throw here.
            JavaScriptObject JspInfo = Send(BaseUrl + "uc/v2/rsa/public", null);
            string modulus = JspInfo["modulus"].ToString();
            string exponent = JspInfo["exponent"].ToString();

            JavaScriptObject data = new JavaScriptObject();
            data["token"] = GlobalValue.UserToken;
            data["only"] = "csclient";
            // The plaintext is the UTF-8 JSON of token and only. PKCS#1 v1.5 accepts at most the
            // key size in bytes minus 11, so with a 1024-bit key anything over 117 bytes makes
            // DoFinal throw.
            string info = JavaScriptConvert.SerializeObject(data);
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(info);

            string msg = ToHexStr(RsaCsharp(modulus, exponent, bytes));


            // The ciphertext travels as uppercase hex, and the target url is URL-encoded so its
            // own query string survives inside this one.
            string urlInfo = UCURL + "client_currency_v2.html?data=" + msg + "&url=" + System.Web.HttpUtility.UrlEncode(url);

            return urlInfo;
        }





        /// <summary>
        /// Parses two characters per byte, so "0A1F" gives {0x0A, 0x1F}. Null, empty or odd-length
        /// input throws ArgumentException, and a pair that is not hex makes Convert.ToByte throw
        /// FormatException.
        /// </summary>
        public static byte[] FromHex(string hex)
        {
            if (String.IsNullOrEmpty(hex) || hex.Length % 2 != 0) throw new ArgumentException("not a hexidecimal string");
            var result = new List<byte>();
            for (int i = 0; i < hex.Length; i += 2)
            {
                result.Add(Convert.ToByte(hex.Substring(i, 2), 16));
            }
            return result.ToArray();
        }

        /// <summary>
        /// Builds a public key from the hex modulus and exponent and encrypts data as one block
        /// with PKCS#1 v1.5 padding through BouncyCastle. The padding is random, so the same input
        /// gives different ciphertext on each call.
        /// </summary>
        public static byte[] RsaCsharp(string modulus, string exponent, byte[] data)
        {
            RSAParameters rsaPara = new RSAParameters
            {
                Exponent = FromHex(exponent),
                Modulus = FromHex(modulus)
            };
            RsaKeyParameters rsaKeyParameters = DotNetUtilities.GetRsaPublicKey(rsaPara);

            IBufferedCipher cipher = CipherUtilities.GetCipher("RSA/ECB/PKCS1Padding");
            cipher.Init(true, rsaKeyParameters);
            var pdtBytes = cipher.DoFinal(data); 
            return pdtBytes;
        }

        /// <summary>
        /// Produces two uppercase hex digits per byte, so {0x0A, 0xFF} gives "0AFF"; null yields an
        /// empty string.
        /// </summary>
        public static string ToHexStr(byte[] bytes)
        {
            string hexStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    hexStr += bytes[i].ToString("X2");
                }
            }
            return hexStr;
        }







        /// <summary>
        /// Logs a taxpayer in and returns the raw reply. The service password is RSA-encrypted and
        /// then Base64-encoded, and the same identifier is sent as both nsrsbhOrShxydm and shxydm.
        /// </summary>
        public static JavaScriptObject LoginBelbelix(string nsrsbhOrShxydm, string fwmm)
        {
            JavaScriptObject JspInfo = Send(BaseUrl + "uc/v2/rsa/public", null);
            string modulus = JspInfo["modulus"].ToString();
            string exponent = JspInfo["exponent"].ToString();

            JavaScriptObject send = new JavaScriptObject();
            send["fwmm"] = Convert.ToBase64String(
                RsaCsharp(modulus, exponent, System.Text.Encoding.UTF8.GetBytes(fwmm)));
            send["nsrsbhOrShxydm"] = nsrsbhOrShxydm;
            send["shxydm"] = nsrsbhOrShxydm;
            send["userId"] = GlobalValue.Uid;

            JavaScriptObject res = Send(BaseUrl + "uc/v2/admin/alletro/nsrlogin/shb", send);


            // Copies the reply's data block into the field names the bind-update endpoint uses and
            // syncs them in the background. If data is missing or shaped differently, the lookup
            // throws and the sync is skipped silently.
            try
            {
                JavaScriptObject data2 = new JavaScriptObject();
                JavaScriptObject res2 = res["data"] as JavaScriptObject;
                data2["nsrsbh"] = res2["y_NSRSBH"];
                data2["shxydm"] = res2["shxydm"];
                data2["djxh"] = res2["djxh"];
                data2["swjgdm"] = res2["swjgdm"];
                data2["swjgmc"] = res2["swjgmc"];
                data2["frmc"] = res2["frxm"];
                data2["frzjh"] = res2["frzjh"];
                data2["nsrlx"] = res2["nsrlx"];
                data2["sfgtjzh"] = res2["sfgtjzh"];
                SyncLoginInfo(data2);
            }
            catch
            {
            }


            return res;
        }

        /// <summary>
        /// Posts the taxpayer id, the old and new passwords and the current user id, and returns
        /// the raw reply.
        /// </summary>
        public static JavaScriptObject UpdatePwd(string nsrsbhOrShxydm, string oldPwd, string newPwd)
        {
            JavaScriptObject JspInfo = Send(BaseUrl + "uc/v2/rsa/public", null);
            string modulus = JspInfo["modulus"].ToString();
            string exponent = JspInfo["exponent"].ToString();

            JavaScriptObject send = new JavaScriptObject();
            send["nsrsbh"] = nsrsbhOrShxydm;
            send["oldpwd"] = oldPwd;
            send["newpwd"] = newPwd;
            send["userId"] = GlobalValue.Uid;

            JavaScriptObject res = Send(BaseUrl + "uc/admin/shb/updatepassword", send);
            return res;
        }








        /// <summary>
        /// Returns true only for a reply code of 2000, after storing data.logintoken in
        /// GlobalValue.BelbelixToken. Any other code or any exception sets that global to an empty
        /// string; this class's own BelbelixToken field is not changed.
        /// </summary>
        public static bool UpdateBelbelixToken(string nsrsbhOrShxydm, string fwmm)
        {
            bool ok = false;
            try
            {
                JavaScriptObject res = LoginBelbelix(nsrsbhOrShxydm, fwmm);
                if (res != null && res["code"].ToString() == "2000")
                {
                    //返回的登录token，替换白名单中的税务token        
                    GlobalValue.BelbelixToken = (res["data"] as JavaScriptObject)["logintoken"].ToString();
                    ok = true;
                }
                else
                {
                    GlobalValue.BelbelixToken = "";
                }
            }
            catch
            {
                GlobalValue.BelbelixToken = "";
            }
            return ok;
        }


        /// <summary>
        /// 增加控制台同步
        /// </summary>
        /// <param name="data"></param>
        public static void SyncLoginInfo(JavaScriptObject data)
        {
            // Adds userid on the caller's thread, then hands the same object to a pool thread,
            // which later adds id to it as well.
            data["userid"] = GlobalValue.Uid;
            ThreadPool.QueueUserWorkItem(new WaitCallback(obj =>
            {
                try
                {
                    JavaScriptObject send = obj as JavaScriptObject;//获取当前对象
                    string id = "";

                    // Takes the id of the first bind row whose NSRSBH matches. With no match, id
                    // stays empty and the update is still sent; exceptions are logged rather than
                    // rethrown.
                    foreach (DataRow item in GlobalValue.NSRBDList.Rows)
                    {
                        if (item["NSRSBH"].ToString() == send["nsrsbh"].ToString())
                        {
                            id = item["id"].ToString();
                            break;
                        }
                    }
                    send["id"] = id;


                    Send(BaseUrl + "uc/nsrbind/solmeren4000/update", send);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex);
                }
            }), data);
        }



        public static string Unicode2String(string source)
        {
            return new Regex(
                "([0-9A-F]{4})", RegexOptions.IgnoreCase | RegexOptions.Compiled)
             .Replace(source, x => string.Empty + Convert.ToChar(Convert.ToUInt16(x.Result("$1"), 16)));
        }


        /// <summary>
        /// 发送日志
        /// </summary>
        /// <param name="title"></param>
        /// <param name="rule"></param>
        public static void SendLog(string title, string rule)
        {
            try
            {

                if (string.IsNullOrEmpty(GlobalValue.Uid))
                {
                    return;//用户未登录，跳过
                }

                // The record is built on the caller's thread, and fields with no real source carry
                // the fixed app tag; only the network work is deferred.
                JavaScriptObject send = new JavaScriptObject();
                send["pageTitle"] = title;
                send["ruleCode"] = rule;
                send["referer"] = "SOLMEREN4000";
                send["feature"] = "SOLMEREN4000";
                send["appName"] = "SOLMEREN4000";
                send["browseType"] = "SOLMEREN4000";
                send["browseVersion"] = "SOLMEREN4000";
                send["os"] = System.Environment.OSVersion.ToString();
                send["device"] = "SOLMEREN4000";
                send["pageUrl"] = title;
                send["sessionId"] = SessionId;
                send["userId"] = GlobalValue.Uid;
                send["browseDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                send["stayLong"] = 0;

                ThreadPool.QueueUserWorkItem(new WaitCallback(obj =>
                {
                    try
                    {
                        JavaScriptObject data = obj as JavaScriptObject;//获取当前对象

                        // IP and Region are looked up from the configured IP-info service and
                        // cached in static fields. Only a code of 0 fills them, so after a failed
                        // lookup they stay empty and the next log tries again.
                        if (IP == "")
                        {
                            JavaScriptObject ipobj = Http.GetJSON(GlobalValue.Setting("IpInfoUrl", "http://127.0.0.1:8000/service/getIpInfo.php?ip=myip"));
                            if (ipobj["code"].ToString() == "0")
                            {
                                JavaScriptObject ipd = ipobj["data"] as JavaScriptObject;
                                IP = ipd["ip"].ToString();
                                Region = Unicode2String(ipd["country"].ToString()) + Unicode2String(ipd["region"].ToString()) + Unicode2String(ipd["city"].ToString());
                            }
                        }

                        data["ip"] = IP;
                        data["region"] = Region;
                        Send(BaseUrl + "bangbang/system/record", data);
                    }
                    catch
                    {
                    }
                }), send);
            }
            catch
            {
            }
        }




        private static JavaScriptObject Send(string url, JavaScriptObject send = null)
        {
            try
            {
                Dictionary<string, string> heads = new Dictionary<string, string>();
                heads.Add("Access-Token", AccessToken);
                heads.Add("version", "1");
                heads.Add("User-Token", UserToken);

                JavaScriptObject res = null;
                // A null body means GET; any object, even an empty one, means a POST of its JSON.
                if (send == null)
                {
                    res = Http.GetJSON(url, heads);
                }
                else
                {
                    res = Http.PostJSON(url, JavaScriptConvert.SerializeObject(send), heads);
                }


                // A reply such as code 4001 from any URL except the login URL triggers
                // UpdateAccessToken. The new token goes into the headers and the same request is
                // repeated once, and the second reply is returned whatever its code.
                if (res["code"] != null && res["code"].ToString() != "2000" && url != BaseUrl + "uc/app/login")
                {
                    //状态更新
                    UpdateAccessToken();
                    heads["Access-Token"] = AccessToken;

                    if (send == null)
                    {
                        res = Http.GetJSON(url, heads);
                    }
                    else
                    {
                        res = Http.PostJSON(url, JavaScriptConvert.SerializeObject(send), heads);
                    }
                }
                return res;
            }
            catch (Exception ex)
            {
                // Exceptions reach the caller; SendLog and UpdateBelbelixToken catch them, while
                // the other public methods pass them on.
                throw ex;
            }
        }

        /// <summary>
        /// String constants grouped under RZJY; each value is its name with the underscore turned
        /// into a hyphen, though the letter case can differ (E_WSSB holds "E-wssb").
        /// </summary>
        public static class RZJY
        {
            public const string E_mrdl = "E-mrdl";
            public const string E_WSSB = "E-wssb";
            public const string E_yjsk = "E-yjsk";
            public const string E_xtxf = "E-xtxf";
            public const string E_smrz = "E-smrz";
            public const string E_mrwdsc = "E-mrwdsc";
            public const string E_qyxx = "E-qyxx";
            public const string E_mrwdfx = "E-mrwdfx";
            public const string E_mrfxrw = "E-mrfxrw";
            public const string E_BDSH = "E-bdsh";
            public const string E_mrsc = "E-mrsc";
            public const string E_KCXX1 = "E-KCXX1";
            public const string E_mrllzx = "E-mrllzx";
            public const string E_jssb = "E-jssb";
            public const string E_hg = "E-hg";
            public const string E_wslsb = "E-wslsb";
            public const string E_wsjs = "E-wsjs";
            public const string E_bbzf = "E-bbzf";
            public const string E_fzjg = "E-fzjg";
            public const string E_sbjg = "E-sbjg";
            public const string E_wspz = "E-wspz";
            public const string E_fwqsj = "E-fwqsj";
            public const string E_gdzc = "E-gdzc";
            public const string E_ZXJD = "E-ZXJD";
            public const string E_ZXTW = "E-ZXTW";
            public const string E_hdwt = "E-hdwt";       
        }
    }
}
