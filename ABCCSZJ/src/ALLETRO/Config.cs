/*
 * Holds the program's service addresses and credentials as public static string fields, filled in
 * three layers when the class is first used. Field initializers run first. The static constructor
 * then applies one preset, chosen by the "config-type" value: fixed values from zs, or config.json
 * with hard-coded fallbacks from cs. Last, ApplySettings lets any appSettings key that equals a
 * field name overwrite that field. ApplySafe and ApplyNorm can later reset five addresses at
 * runtime, and they rerun ApplySettings so .config overrides stay on top.
 */
using System;using System.Collections.Generic;using System.IO;using System.Linq;using System.Reflection;using System.Text;using System.Threading.Tasks;
using SOLMEREN.Tools;
using Newtonsoft.Json.Linq;
using System.Windows;
using ALLETRO.Controls;
using System.Web;
using Newtonsoft.Json;
using ALLETRO.Domain;

namespace ALLETRO
{
    /// <summary>
    /// 程序所使用到的配置
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// 代理服务器IP
        /// </summary>
        public static string PROXY_SERVER = "www.vendor-proxy.example";
        /// <summary>
        /// 代理服务器端口
        /// </summary>
        public static string PROXY_PORT = "9090";
        /// <summary>
        /// 程序名称
        /// </summary>
        public static string AppName = "Contoso财税专家2019 V";
        /// <summary>
        /// 接口版本
        /// </summary>
        public static string APIVERSION = "1";
        /// <summary>
        /// 在线支付指定地址
        /// </summary>
        public static string OnlinePayUrl = "http://pay.vendor.example/OrderFWNF.aspx";
        /// <summary>
        /// 在线支付DES密钥
        /// </summary>
        public static string OnlinePayDesPassword = "<DES_KEY>";
        public static string DSURL = "http://wt.hnds.gov.cn/sword?ctrl=DZBSXTKJ022YhmMmDlCtrl_functionOpen";
        public static string HSQJURL = "";
        /// <summary>
        /// 安易申地址
        /// </summary>
        public static string AYSURL = "";
        /// <summary>
        /// 合规凭证采集地址
        /// </summary>
        public static string HGPZCJURL = "";
        public static string ZXSBCSURL = "";
        public static string GDZCJSZJURL = "";
        /// <summary>
        /// 第三方通知地址
        /// </summary>
        public static string SOAURL = "";
        /// <summary>
        /// 第三方账户
        /// </summary>
        public static string SOAUSER = "";
        /// <summary>
        /// 第三方密码
        /// </summary>
        public static string SOAPWD = "";
        /// <summary>
        /// 微平台地址
        /// </summary>
        public static string SNSURL = "";
        /// <summary>
        /// uc地址
        /// </summary>
        public static string UCURL = "";
        public static string WDURL = "";
        public static string SBURL = "";
        /// <summary>
        /// 图片服务器地址
        /// </summary>
        public static string IMGURL = "";
        /// <summary>
        /// 本地资源地址
        /// </summary>
        public static string SERVERURL = "";
        public static string FXSMURL = "";
        /// <summary>
        /// 安易票地址
        /// </summary>
        public static string AYPURL = "";
        /// <summary>
        /// 办事咨询地址
        /// </summary>
        public static string BSZXURL = "";
        /// <summary>
        /// Runs once, before the first access to any member of Config, and after all field
        /// initializers. The values assigned below therefore replace the initial ones.
        /// </summary>
        static Config()
        {

            // Only the exact value "cs" selects the cs preset; any other value falls through to
            // zs.
            if (Vars.Get<string>("config-type") != "cs")
            {
                zs();
            }
            else
            {
                cs();
            }
            // Runs after either preset so that entries in the .config file win over both the
            // presets and the initializers.
            ApplySettings();
        }
        /// <summary>
        /// 程序 .config 的 appSettings 中与字段同名的值（如 SOAURL）替换上面的地址
        /// </summary>
        private static void ApplySettings()
        {
            foreach (string key in System.Configuration.ConfigurationManager.AppSettings.AllKeys)
            {
                // The lookup is case-sensitive. A key "SOAURL" sets SOAURL, while "soaurl" matches
                // nothing and is skipped, as is any key that names no public static field.
                FieldInfo field = typeof(Config).GetField(key, BindingFlags.Static | BindingFlags.Public);
                if (field != null)
                {
                    // Every public static field here is a string, so assigning the raw appSettings
                    // text is type-compatible.
                    field.SetValue(null, System.Configuration.ConfigurationManager.AppSettings[key]);
                }
            }
        }
        /// <summary>
        /// Resets the same five addresses as ApplyNorm, differing only in HSQJURL. ApplySettings is
        /// called again because these assignments would otherwise discard .config overrides.
        /// </summary>
        public static void ApplySafe()
        {
            HSQJURL = "https://dzsb2.vendor.example/";
            AYSURL = "https://etax.hunan.chinatax.gov.cn/";
            HGPZCJURL = "https://etax.hunan.chinatax.gov.cn/";
            ZXSBCSURL = "https://etax.hunan.chinatax.gov.cn/";
            GDZCJSZJURL = "https://etax.hunan.chinatax.gov.cn/";
            ApplySettings();
        }
        public static void ApplyNorm()
        {
            HSQJURL = "https://etax.hunan.chinatax.gov.cn/";
            AYSURL = "https://etax.hunan.chinatax.gov.cn/";
            HGPZCJURL = "https://etax.hunan.chinatax.gov.cn/";
            ZXSBCSURL = "https://etax.hunan.chinatax.gov.cn/";
            GDZCJSZJURL = "https://etax.hunan.chinatax.gov.cn/";
            ApplySettings();
        }
        /// <summary>
        /// This preset leaves WDURL and SBURL at their initial empty values, since only cs assigns
        /// them.
        /// </summary>
        private static void zs()
        {
            BSZXURL = "http://bb.vendor.example/";
            FXSMURL = "https://etax.hunan.chinatax.gov.cn/";
            AYPURL = "https://ayp.vendor.example/";
            HSQJURL = "https://etax.hunan.chinatax.gov.cn/";
            AYSURL = "https://etax.hunan.chinatax.gov.cn/";
            HGPZCJURL = "https://etax.hunan.chinatax.gov.cn/";
            ZXSBCSURL = "https://etax.hunan.chinatax.gov.cn/";
            GDZCJSZJURL = "https://etax.hunan.chinatax.gov.cn/";
            SOAURL = "https://api.vendor.example/";
            SOAUSER = "<SOA_USER>";
            SOAPWD = "<SOA_PASSWORD>";

            SNSURL = "http://bb.vendor.example/";
            SERVERURL = "res://alletro-client/";
            UCURL = "https://uc.vendor.example/";
            IMGURL = "http://image.vendor.example/";
        }
        /// <summary>
        /// Reads config.json from the working directory first. It uses the hard-coded values at the
        /// end only when that file is absent or any step of reading or applying it throws.
        /// </summary>
        private static void cs()
        {
            string fpath = "./config.json";
            try
            {
                if (File.Exists(fpath))
                {
                    string fstr = File.ReadAllText(fpath);
                    var json = JSON.Parse<JavaScriptObject>(fstr);
                    var type = typeof(Config);
                    FieldInfo field;
                    // Each key is upper-cased before lookup, so "soaurl" in the file sets SOAURL.
                    // Unlike ApplySettings, the match therefore ignores case in the file.
                    foreach (var kv in (Dictionary<string, object>)json)
                    {
                        field = type.GetField(kv.Key.ToString().ToUpper(), BindingFlags.Static | BindingFlags.Public);
                        if (field != null)
                        {
                            // A null value throws here. The catch then drops to the fallbacks, and
                            // fields already set from earlier keys keep their file values unless
                            // the fallback block overwrites them.
                            field.SetValue(null, kv.Value.ToString());
                        }
                    }
                    // Returning skips the fallbacks entirely, so a field absent from the file
                    // keeps its initializer value, which is empty for most of them.
                    return;
                }
            }
            catch
            {
            }
            // Reached when the file is missing or parsing or applying it failed. Every field
            // assigned here replaces whatever the file set before the failure.
            HSQJURL = "http://testdzsb.vendor.example/";
            AYSURL = "http://203.0.113.209:6688/";
            HGPZCJURL = "http://testdzsb.vendor.example/";
            ZXSBCSURL = "http://testdzsb.vendor.example/";
            GDZCJSZJURL = "http://testdzsb.vendor.example/";
            SOAURL = "http://testsys.vendor.example/";
            SOAUSER = "<SOA_USER>";
            SOAPWD = "<SOA_TEST_PASSWORD>";

            SNSURL = "http://203.0.113.134:8087/VendorSNS/";
            UCURL = "http://203.0.113.134:8088/VendorUC/";
            WDURL = "http://testwww.vendor.example/";
            SBURL = "http://pay.vendor.example/";
            IMGURL = "http://testsys.vendor.example/";
            SERVERURL = "http://203.0.113.132:8080/";
            FXSMURL = "http://203.0.113.231:7708/";
            BSZXURL = "http://203.0.113.134:8087/VendorSNS/";
        }
    }
}
