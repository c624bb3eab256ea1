// Own code of 019 missing from the first commit, written from its callers in 019 (ActionLog) and 020 (Frm_Load,
// the login and service windows): the SOA service client and the settings it reads. The service is the vendor's
// (the calls of milera.common.CSPTClient): uc/app/login gives the app's access token, uc/v2/rsa/public the key
// that the taxpayer's password is sent under, uc/v2/admin/alletro/nsrlogin/shb the taxpayer's login.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Security;
using Newtonsoft.Json;

namespace SOLMEREN.Tools
{
    /// <summary>
    /// SOA 服务地址、应用账号与 HTTP 客户端，由程序启动时设置
    /// </summary>
    public static class SOAConfig
    {
        public static string SOAUrl = "";
        public static string User = "";
        public static string Pwd = "";
        public static string Version = "1";
        public static IHttp Http = new HttpSystemWebRequest();
    }

    /// <summary>
    /// 单例：SOAClient.GetInstance(userToken).Post(address, data)，address 为 SOAUrl 下的相对地址；
    /// Get/Put 取完整地址（App.BuildSOAUrl）
    /// </summary>
    public class SOAClient
    {
        private static SOAClient one;
        private string token;
        private string accessToken = "";

        /// <summary>
        /// 每次取得新的 accessToken 时通知（应答全文）
        /// </summary>
        public event Action<JavaScriptObject> OnGetNewAccessToken;

        /// <summary>
        /// 每个请求都带上的头（如 Client-Ip）
        /// </summary>
        public Dictionary<string, string> SOAHeaders = new Dictionary<string, string>();

        public static SOAClient GetInstance(string userToken)
        {
            if (one == null)
            {
                one = new SOAClient();
            }
            one.token = userToken;
            return one;
        }

        /// <summary>
        /// 以应用账号（SOAConfig.User/Pwd）换取新的 accessToken
        /// </summary>
        public string GetNewAccessToken()
        {
            JavaScriptObject info = new JavaScriptObject();
            info["name"] = SOAConfig.User;
            info["password"] = FormsAuthentication.HashPasswordForStoringInConfigFile(SOAConfig.Pwd, "MD5").ToLower();
            JavaScriptObject res = SOAConfig.Http.PostJSON(SOAConfig.SOAUrl + "uc/app/login", JSON.ToJSON(info), Heads());
            if (res != null && res["code"].ToString() == "2000")
            {
                accessToken = res["token"].ToString();
                if (OnGetNewAccessToken != null)
                {
                    OnGetNewAccessToken(res);
                }
            }
            return accessToken;
        }

        /// <summary>
        /// 纳税人登录：密码以服务器公钥加密后发送，应答 data.logintoken 为登录凭证
        /// </summary>
        public JavaScriptObject LoginBelbelix(string nsrsbhOrShxydm, string fwmm, string userId = "")
        {
            return Post("uc/v2/admin/alletro/nsrlogin/shb", LoginData(nsrsbhOrShxydm, fwmm, userId));
        }

        /// <summary>
        /// 纳税人子账号登录
        /// </summary>
        public JavaScriptObject LoginBelbelixZzh(string nsrsbhOrShxydm, string fwmm)
        {
            return Post("uc/v2/admin/alletro/nsrlogin/zzh", LoginData(nsrsbhOrShxydm, fwmm, ""));
        }

        private JavaScriptObject LoginData(string nsrsbhOrShxydm, string fwmm, string userId)
        {
            JavaScriptObject key = Get(SOAConfig.SOAUrl + "uc/v2/rsa/public");
            JavaScriptObject send = new JavaScriptObject();
            send["fwmm"] = Convert.ToBase64String(Safe.RsaCsharp(key["modulus"].ToString(), key["exponent"].ToString(), Encoding.UTF8.GetBytes(fwmm)));
            send["nsrsbhOrShxydm"] = nsrsbhOrShxydm;
            send["shxydm"] = nsrsbhOrShxydm;
            send["userId"] = userId;
            return send;
        }

        public JavaScriptObject Post(string address, JavaScriptObject data)
        {
            return Send("POST", SOAConfig.SOAUrl + address, data);
        }

        public JavaScriptObject Get(string url)
        {
            return Send("GET", url, null);
        }

        public JavaScriptObject Put(string url, JavaScriptObject data)
        {
            return Send("PUT", url, data);
        }

        /// <summary>
        /// 凭证无效（4001）时换取新的 accessToken 后重发一次
        /// </summary>
        private JavaScriptObject Send(string method, string url, JavaScriptObject data)
        {
            JavaScriptObject res = SendOnce(method, url, data);
            if (res != null && res.ContainsKey("code") && res["code"].ToString() == "4001")
            {
                GetNewAccessToken();
                res = SendOnce(method, url, data);
            }
            return res;
        }

        private JavaScriptObject SendOnce(string method, string url, JavaScriptObject data)
        {
            if (method == "GET")
            {
                return SOAConfig.Http.GetJSON(url, Heads());
            }
            if (method == "PUT")
            {
                return SOAConfig.Http.PutJSON(url, JSON.ToJSON(data), Heads());
            }
            return SOAConfig.Http.PostJSON(url, JSON.ToJSON(data), Heads());
        }

        private Dictionary<string, string> Heads()
        {
            Dictionary<string, string> heads = new Dictionary<string, string>(SOAHeaders);
            heads["Access-Token"] = accessToken ?? "";
            heads["version"] = SOAConfig.Version;
            heads["User-Token"] = token ?? "";
            return heads;
        }
    }
}
