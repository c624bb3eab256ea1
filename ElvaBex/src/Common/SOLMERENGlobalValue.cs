/*
 * Holds process-wide mutable state that other code reads and writes in place. This covers the
 * current user's id, name and records, login flags and messages, app lists, theme colours, payment
 * links and version strings. Every member is a static field or property. The first access to the
 * class runs the initialisers, which load the youke resource image, read a setting and compute
 * assembly versions through Facade.
 */
namespace ElvaBex.Common
{
    using ElvaBex.Model;
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    public static class SOLMERENGlobalValue
    {
        /// <summary>
        /// Both app lists stay null until other code assigns them, so readers have to handle null.
        /// </summary>
        public static List<AppJsonClass> sysAppList = null;
        public static List<AppJsonClass> tuijianAppList = null;
        /// <summary>
        /// UID starts as the string 0 and UNAME as empty. Both are passed with every LogHelper call
        /// in WirteHtml.
        /// </summary>
        public static string UID = "0";
        public static string UNAME = "";
        public static SOLMERENUser solmerenUser = new SOLMERENUser();
        public static SOLMERENUserDB solmerenUserdb = new SOLMERENUserDB();
        /// <summary>
        /// This flag is kept as the strings true or false rather than as a bool.
        /// </summary>
        public static string IsAutoLogin = "false";
        public static Image userImage = ElvaBex.Properties.Resources.youke;
        public static string Loginfo = "";
        public static string InitColorName = "Default";
        public static Color CanvasColor = Color.FromArgb(0xe1, 0xf6, 0xff);
        public static Color BaseColor = Color.FromArgb(0x94, 0xe0, 0xff);
        public static string ALLETROLoginUrl = "";
        public static bool IsTestVersion = false;       //是否是测试版本
        public static string LoginMiss = "0";//0 为登录成功 1 服务器登录失败 2 无登录信息文件 3 登录信息被修改
        public static string tokenid = "";
        /// <summary>
        /// Read once at type initialisation from the ZXZF_YM setting, with a default address passed
        /// as the second argument.
        /// </summary>
        public static string ZXZF_YM = milera.common.GlobalValue.Setting("ZXZF_YM", "http://pay.taxservice.example");
        public static string PayUrl = "";       //电子税务局支付链接
        public static string DAHPayUrl = "";       //税档案在线支付链接，保存在abcgolbal.xml节点里
        public static bool IsOnline = true;

        /// <summary>
        /// 最后查询的纳税人号
        /// 生成zsxxkerquest时要填写纳税人识别号时取此值
        /// </summary>
        public static string LastSelectNSR = "";
        /// <summary>
        /// Rebuilt on every read by prefixing VersionCode, which is itself fixed once at type
        /// initialisation.
        /// </summary>
        public static string VersionName
        {
            get
            {
                try
                {
                    return "ABC财税专家" + VersionCode;
                }
                catch (Exception )
                {
                    return "ABC财税专家 V1.0.0";
                }
            }
        }

        public static string VersionCode = Facade.AssemblyVersion("");
        public static bool isHuoquNSRXX = true;
        public static bool IsExit = false;    //是否退出系统
        /// <summary>
        /// A second version string, obtained by passing 4000 to Facade.AssemblyVersion instead of
        /// the empty string used for VersionCode.
        /// </summary>
        public static string VersionCode4000 = Facade.AssemblyVersion("4000");
        public static string YHBH = "1000000";
    }
}
