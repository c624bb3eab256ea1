/*
 * Static helpers for a WinForms desktop client. They open URLs in shared Chromium or IE tab
 * windows and register custom CEF schemes that serve content from gzip packs or the executable's
 * folder. They keep name/value rows and token rows, each with an optional expiry, in a local
 * database through DataBase. Other helpers apply a colour skin read from that store, write
 * action-log entries, and back up the data files of a client installed under apps\EPP into
 * timestamped .bak archives, deleting the oldest once there are more than 60. Every field is
 * static, so all callers share one browser window of each kind, the timer counters and the
 * main-form reference.
 */
using RenvaNexFacade = ElvaBex.Common.Facade;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Chromium;
using Chromium.Remote.Event;
using System.Drawing;
using SOLMEREN.Tools;
using System.Web;
using ChromiumBrowser;
using System.Timers;
using ALLETRO.Domain;
using System.IO;
using ALLETRO.Controls;
using System.Diagnostics;
using ALLETRO.Znsb;
using Ui.Screens;
using System.Security.Cryptography;
using Microsoft.Win32;
using milera.CWBBImport;
using System.Web.Security;
using DevComponents.DotNetBar;
using System.Data;
using System.Data.SQLite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevComponents.DotNetBar.Metro.ColorTables;
using System.Security.Principal;
using ALLETRO.Fxsm;

namespace ALLETRO
{
    public static class App
    {
        public static Frm_Fxsm Fxsm = null;
        public static Frm_AYP AYP = null;
        public static Ui.Screens.TaxLoanForm SSD = null;
        public static Ui.Screens.Frm_YQKH YQKH = null;
        /// <summary>
        /// The single Chromium tab window that OpenInBrowser reuses; it is rebuilt only when it is
        /// null or has been disposed.
        /// </summary>
        static Frm_CefTabs cefBrowser = null;
        public static Frm_Znsb_Loc Frm_znsb = null;
        public static Frm_Ays_Dzsj frm_zys = null;

        /// <summary>
        /// The single IE tab window that OpenInIeBrowser reuses, under the same rebuild rule as
        /// cefBrowser.
        /// </summary>
        static Frm_IETabs IEBrowser = null;

        public static void OpenInBrowser(string url, IBrowser parent)
        {
            // A new window gets the URL through its constructor, while a live one receives it
            // through Open, so repeated calls add to the same window rather than opening more.
            if (cefBrowser == null || cefBrowser.IsDisposed)
            {
                cefBrowser = new Frm_CefTabs(url, parent);
            }
            else
            {
                cefBrowser.Open(url, parent);
            }
            // Pumps pending window messages so the new or updated form is handled before its state
            // is changed and it is shown.
            Application.DoEvents();
            // A maximized window stays maximized; any other state, such as minimized, is restored
            // to Normal so the page becomes visible.
            if (cefBrowser.WindowState != FormWindowState.Maximized)
            {
                cefBrowser.WindowState = FormWindowState.Normal;
            }
            cefBrowser.Show();
            cefBrowser.Activate();
        }

        /// <summary>
        /// Ts is the number of timer ticks between server time fetches; with the one-second timer,
        /// 300 ticks is about five minutes. Curr counts ticks since the last fetch.
        /// </summary>
        static int Ts = 300;
        static int Curr = 0;

        public static void OpenInIeBrowser(string url, IBrowser parent, string postdata = "", Boolean model = false)
        {
            // The postdata argument goes to the constructor or to Open together with the URL, so
            // the page can be requested with a body; the default is an empty string.
            if (IEBrowser == null || IEBrowser.IsDisposed)
            {
                IEBrowser = new Frm_IETabs(url, parent, postdata);
            }
            else
            {
                IEBrowser.Open(url, parent, postdata);
            }
            Application.DoEvents();
            if (IEBrowser.WindowState != FormWindowState.Maximized)
            {
                IEBrowser.WindowState = FormWindowState.Normal;
            }
            // ShowDialog throws on a form that is already visible, so the window is hidden first;
            // the modal call then blocks the caller until the window closes.
            if (model)
            {//模态打开
                IEBrowser.Hide();
                IEBrowser.ShowDialog();
            }
            else
            {
                IEBrowser.Show();
                IEBrowser.Activate();
            }
        }

        /// <summary>
        /// Every read returns the local clock's current value.
        /// </summary>
        public static DateTime Time
        {
            get
            {
                return DateTime.Now;
            }
            set
            {
            }
        }

        /// <summary>
        /// Maps skin keys to "#rrggbb" colour strings for ApplySkin, which trims spaces and '#', so
        /// an entry written with a leading space still parses. The key "mr" is the fallback skin.
        /// </summary>
        public static Dictionary<string, string> SkinMap = new Dictionary<string, string>()
        {
             {"hx","#6daccf"},
             {"djdl","#af0000"},
             {"cz"," #fc8c02"},
             {"bjwlz","#777777"},
             {"zmfy","#e2a81b"},
             {"xctw","#900ed2"},
             {"xyxx","#316f96"},
             {"szly","#66a725"},
             {"smss","#7e7576"},
             {"sssc","#e527e1"},
             {"pgydzz","#4ec2db"},
             {"mhbl","#033357"},
             {"mt","#c99b67"},
             {"jhtx","#1ec6c7"},
             {"th","#7e929b"},
             {"mr","#00BCD5"}


        };

        public static void StartTimer()
        {
            // Elapsed fires about once per second on a thread-pool thread, not on the UI thread.
            System.Timers.Timer timer = new System.Timers.Timer(1000);
            timer.Elapsed += Timer_Elapsed;
            timer.Start();
        }


        public static string GetVerTitle()
        {
            // Reads an optional file next to the executable; when it exists, its first line is
            // appended to Config.AppName, and otherwise the bare name is returned.
            string path = System.Windows.Forms.Application.StartupPath + "/abccszj_sn.solmeren";
            string title = Config.AppName;
            if (File.Exists(path))
            {
                string[] lines = File.ReadAllLines(path);
                title += lines[0];
            }
            return title;
        }

        public static string GetCefArg(CfrV8HandlerExecuteEventArgs e, int i)
        {
            var arguments = e.Arguments;
            string arg = string.Empty;
            // Returns an empty string when the V8 call passed no arguments or fewer than i + 1, so
            // callers can read optional arguments without checking the count. For example, with
            // two arguments, i = 2 gives "".
            if (arguments != null && arguments.Length > i)
            {
                arg = arguments[i].StringValue;
            }
            return arg;
        }

        private static DateTime GetServerTime()
        {
            try
            {
                // The server's date page is fetched as plain text and parsed with
                // DateTime.TryParse. Unparsable text, as well as any exception (which is logged),
                // falls back to the local clock, so a caller always gets a value.
                string url = Config.HSQJURL + "hsqj-accept/wssb/system/date.html";
                string json = App.CreateHttp().Get(url, null);
                DateTime dt = DateTime.Now;
                if (DateTime.TryParse(json, out dt))
                {
                    return dt;
                }
                else
                {
                    return DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
            return DateTime.Now;
        }
        private static void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Once Curr reaches Ts, the server time is fetched and the counter restarts. Because
            // Curr is reset to 0 and then incremented, a fetch happens on every 300th tick after
            // the first one.
            if (Curr >= Ts || Time == DateTime.MinValue)
            {
                Time = GetServerTime();
                Curr = 0;
            }
            else
            {
                Time = Time.AddSeconds(1);
            }
            Curr++;
        }
        public static bool IsMyDomains(string url)
        {
            // new Uri throws UriFormatException for a malformed or relative string; any URL that
            // parses yields true.
            Uri uri = new Uri(url);
            return true;


        }

        private static string ResolveLocPath(string baseDir, string codePath)
        {
            // The root is normalised to end in exactly one separator, so "C:\app" matches
            // "C:\app\x.js" but not "C:\app2\x.js".
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath collapses ".." segments; a codePath such as "../other/x.txt" resolves
            // outside the root, fails the prefix check and is reported as FileNotFoundException.
            // The comparison ignores case, as Windows paths do.
            string full = Path.GetFullPath(baseDir + "/" + codePath);
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new FileNotFoundException("File not found.", codePath);
            }
            return full;
        }

        public static void Del(string domain, string name)
        {
            // DataBase fills the {n} placeholders from the string array in order, so {0} is name
            // and {1} is domain.
            string sql = "delete from app_store where name= '{0}' and domain='{1}';";
            DataBase.ExecuteNonQuery(sql, new string[] { name, domain });
        }

        public static void Set(string domain, string name, string value, string exp_time = "")
        {
            // The row is deleted and then inserted, which leaves one row per name and domain pair.
            // An empty exp_time is stored as 0, which Get and ClearExpDate treat as never
            // expiring.
            string sql = "delete from app_store where name= '{0}' and domain='{1}'; insert into app_store(name, domain, value,expired_time) values('{0}','{1}','{2}','{3}') ";
            DataBase.ExecuteNonQuery(sql, new string[] { name, domain, value, string.IsNullOrEmpty(exp_time) ? "0" : exp_time });
        }

        public static string Get(string domain, string name, string exp_time = "")
        {
            string value = null;
            // A row is returned when its expiry is 0 or is at least exp_time. With the default
            // exp_time of "0", every row with a non-negative expiry qualifies. If no row matches,
            // the result is whatever ExecuteScalar gives for an empty result.
            string sql = "select value from app_store where name='{0}' and domain='{1}' and  ( expired_time=0 or expired_time>='{2}' ) ";
            value = DataBase.ExecuteScalar<string>(sql, new string[] { name, domain, string.IsNullOrEmpty(exp_time) ? "0" : exp_time });
            return value;
        }

        public static void SetNoDomain(string name, string value, string exp_time = "")
        {
            // The delete matches the name in every domain, and the insert uses an empty domain, so
            // the name becomes global. Rows it writes can be read with Get("", name).
            string sql = "delete from app_store where name= '{0}'; insert into app_store(name, domain, value,expired_time) values('{0}','','{1}','{2}') ";
            DataBase.ExecuteNonQuery(sql, new string[] { name, value, string.IsNullOrEmpty(exp_time) ? "0" : exp_time });
        }

        public static string GetNoDomain(string name, string exp_time = "")
        {
            string value = null;
            // There is no domain filter, so any row with this name can match; if several exist,
            // ExecuteScalar decides which value is returned.
            string sql = "select value from app_store where name='{0}'  and  ( expired_time=0 or expired_time>='{1}' ) ";
            value = DataBase.ExecuteScalar<string>(sql, new string[] { name, string.IsNullOrEmpty(exp_time) ? "0" : exp_time });
            return value;
        }

        public static string GetToken(string uid, string type, string nsrsbh = "", string exp_time = "")
        {
            string token = null;
            // A null or empty nsrsbh is passed as "", so tokens saved without one are found by
            // calls that also omit it. The expiry rule is the same as in Get.
            string sql = "select token from app_token where uid='{0}' and type='{1}' and nsrsbh='{2}' and   ( expired_time=0 or  expired_time>='{3}') ";
            token = DataBase.ExecuteScalar<string>(sql, new string[] { uid, type, string.IsNullOrEmpty(nsrsbh) ? "" : nsrsbh, string.IsNullOrEmpty(exp_time) ? "0" : exp_time });
            return token;
        }

        public static void SetToken(string uid, string type, string token, string nsrsbh, string exp_time = "")
        {
            // Placeholder {3} here is nsrsbh, the fourth array element, so the delete is keyed on
            // uid, type and nsrsbh, and each combination keeps a single token.
            string sql = "delete from app_token where uid= '{0}' and type='{1}' and nsrsbh='{3}'; insert into app_token(uid, type, token,nsrsbh,expired_time) values('{0}','{1}','{2}','{3}','{4}') ";
            DataBase.ExecuteNonQuery(sql, new string[] { uid, type, token, string.IsNullOrEmpty(nsrsbh) ? "" : nsrsbh, string.IsNullOrEmpty(exp_time) ? "0" : exp_time });
        }

        public static void ClearToken()
        {
            string sql = "delete from app_token";
            DataBase.ExecuteNonQuery(sql, new string[] { });
        }

        public static void ClearExpDate()
        {
            // The current local time is converted by Funs.GetTime1970, and rows whose non-zero
            // expiry is at or before that value are removed from both tables. Rows with expiry 0
            // are kept.
            long time = Funs.GetTime1970(DateTime.Now.ToString());
            string strToken = "delete from app_token where expired_time!=0 and expired_time<='{0}'";
            string strStore = "delete from app_store where expired_time!=0 and expired_time<='{0}'";
            DataBase.ExecuteNonQuery(strToken, new string[] { time.ToString() });
            DataBase.ExecuteNonQuery(strStore, new string[] { time.ToString() });
        }

        public static void InitCef()
        {
            // The Chromium configuration is initialised before any scheme handler is registered
            // below.
            ChromiumConfig.Init(null);
            string dataname = "";
            dataname = "alletro.data";
            string dataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataname);
            GzipPack pack = new GzipPack(dataPath, true);
            SchemeHand resHandler = new SchemeHand();
            resHandler.GetCount = (string url) =>
            {
                string uri = url.Substring(6);
                // The pack returns the resource's size and bytes by this key, and the MIME type is
                // chosen from its file extension.
                string codePath = uri.Split(new char[] { '?' })[0].Split('#')[0].TrimEnd('#');
                return pack.GetCount(codePath);
            };

            resHandler.GetData = (string url) =>
            {
                string uri = url.Substring(6);
                string codePath = uri.Split(new char[] { '?' })[0].Split('#')[0].TrimEnd('#');
                byte[] bytes = pack.Get(codePath);

                return bytes;
            };

            resHandler.GetMimeType = (string url) =>
            {
                string uri = url.Substring(6);
                string codePath = uri.Split(new char[] { '?' })[0].Split('#')[0].TrimEnd('#');
                return MimeHelper.GetMimeType(Path.GetExtension(codePath));
            };

            SchemeHand locHandler = new SchemeHand();
            locHandler.GetCount = (string url) =>
            {
                string uri = url.Substring(6);
                string curDir = Path.GetDirectoryName(Application.ExecutablePath);
                string codePath = uri.Split(new char[] { '?' })[0].Split('#')[0].TrimEnd('#');
                return new System.IO.FileInfo(ResolveLocPath(curDir, codePath)).Length;
            };

            locHandler.GetData = (string url) =>
            {
                string curDir = Path.GetDirectoryName(Application.ExecutablePath);
                string uri = url.Substring(6);
                string codePath = uri.Split(new char[] { '?' })[0].Split('#')[0].TrimEnd('#');
                return File.ReadAllBytes(ResolveLocPath(curDir, codePath));
            };

            locHandler.GetMimeType = (string url) =>
            {
                string uri = url.Substring(6);
                string codePath = uri.Split(new char[] { '?' })[0].Split('#')[0].TrimEnd('#');
                return MimeHelper.GetMimeType(Path.GetExtension(codePath));
            };


            // Pages never receive content from this scheme: its length is 0 and its data is null.
            // Its MIME lookup is the hook that hands the URL to an external program.
            SchemeHand skipHandler = new SchemeHand();
            skipHandler.GetCount = (string url) =>
            {
                return 0;
            };
            skipHandler.GetData = (string url) =>
            {
                return null;
            };
            skipHandler.GetMimeType = (string url) =>
            {
                try
                {
                    // The program is read from the "URL Protocol" value of the ClassesRoot key
                    // named in the code and started with the full URL. A missing key or value, or
                    // a failed start, is ignored.
                    string val = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("Tencent").GetValue("URL Protocol").ToString();
                    Process.Start(val, url);
                }
                catch
                {

                }
                return "solmeren/skip";
            };

            string hsqjPackPath = System.AppDomain.CurrentDomain.BaseDirectory + "\\hsqj.data";
            if (File.Exists(hsqjPackPath))
            {
                GzipPack hsqj_pack = new GzipPack(hsqjPackPath, true);
                SchemeHand hsqjHandler = new SchemeHand();
                hsqjHandler.GetCount = (string url) =>
                {
                    string uri = url.Substring(7);
                    string codePath = uri.Split(new char[] { '?' })[0].Split('#')[0].TrimEnd('#');
                    return hsqj_pack.GetCount(codePath);
                };
                hsqjHandler.GetData = (string url) =>
                {
                    string uri = url.Substring(7);
                    string codePath = uri.Split(new char[] { '?' })[0].Split('#')[0].TrimEnd('#');
                    byte[] bytes = hsqj_pack.Get(codePath);
                    return bytes;
                };
                hsqjHandler.GetMimeType = (string url) =>
                {
                    string uri = url.Substring(7);
                    string codePath = uri.Split(new char[] { '?' })[0].Split('#')[0].TrimEnd('#');
                    return MimeHelper.GetMimeType(Path.GetExtension(codePath));
                };
                ChromiumBrowser.ChromiumConfig.RegisterScheme("hsqj", hsqjHandler);
            }
            ChromiumBrowser.ChromiumConfig.RegisterScheme("res", resHandler);
            ChromiumBrowser.ChromiumConfig.RegisterScheme("loc", locHandler);
            ChromiumBrowser.ChromiumConfig.RegisterScheme("tencent", skipHandler);
        }

        public static string BuildServerUrl(string address)
        {
            // The four Build*Url helpers join the base URL from Config and the address with no
            // separator added, so the slash must come from one of the two parts.
            return Config.SERVERURL + address;
        }

        public static string BuildSnsUrl(string address)
        {
            return Config.SNSURL + address;
        }

        public static string BuildUcUrl(string address)
        {
            return Config.UCURL + address;
        }

        public static string BuildSOAUrl(string address)
        {
            return Config.SOAURL + address;
        }

        public static void CloseCef()
        {
            try
            {
                // Errors during shutdown are logged and swallowed, so closing the application
                // continues.
                ChromiumConfig.Close();
            }
            catch (Exception e)
            {
                SOLMEREN.Tools.Log.Write(e);
            }
        }

        public static Boolean ISXP()
        {
            Version ver = Environment.OSVersion.Version;
            // True for OS versions below 6.0; for example, 5.1 gives true and 6.1 gives false.
            Boolean isXp = ver < new Version(6, 0);
            return isXp;
        }

        public static IHttp CreateHttp()
        {
            return new HttpSystemWebRequest();
        }

        public static void CsptLog(string appName, string feature, string ruleCode = "")
        {
            // The entry is a key/value object with a fixed Chrome browser string, and its date is
            // taken from Time. appName is assigned twice; the second assignment replaces the
            // literal with the caller's appName.
            JavaScriptObject logEntry = new JavaScriptObject();
            logEntry["appName"] = "财税客户端";
            logEntry["ruleCode"] = ruleCode;
            logEntry["pageUrl"] = "solmeren";
            logEntry["pageTitle"] = feature;
            logEntry["feature"] = feature;
            logEntry["appName"] = appName;
            logEntry["browseType"] = "Chrome";
            logEntry["browseVersion"] = "5.0 (Windows NT 10.0; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/57.0.3112.113 Safari/537.36";
            logEntry["device"] = "财税客户端";
            logEntry["ip"] = Vars.IP;
            logEntry["location"] = Vars.Region;
            logEntry["sessionId"] = Vars.SessionId;
            logEntry["userId"] = Vars.UID;
            logEntry["browseDate"] = Time.ToString("yyyy-MM-dd HH:mm:ss");
            // The entry is handed to the ActionLog instance returned for the current user token.
            SOLMEREN.Tools.ActionLog.GetInstance(Vars.UserToken).Write(logEntry);
        }




        static Frm_Main gi;

        public static Frm_Main Main { get => gi; set => gi = value; }

        /// <summary>
        /// Does nothing when no main form has been set. Exceptions raised by the form's logout are
        /// logged rather than passed to the caller.
        /// </summary>
        public static void Logout()
        {
            try
            {
                if (Main != null)
                {
                    Main.Logout();
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
            return;
        }

        private static DateTime GetDate(string name)
        {
            //solmeren-201184584-grsds-20150123233121.bak
            string[] items = Path.GetFileNameWithoutExtension(name).Split('-');
            string dateStr = string.Empty;
            // Manual backups end in "-u", so the timestamp is the segment before it. For example,
            // "solmeren-ab12cd34-grsds-<14 digits>-u" uses the digits, and without "-u" the last
            // segment is used.
            if (items[items.Length - 1] == "u")
            {
                dateStr = items[items.Length - 2];
            }
            else
            {
                dateStr = items[items.Length - 1];
            }
            DateTime date = DateTime.MinValue;
            // The segment must match exactly 14 digits in yyyyMMddHHmmss form; otherwise date
            // keeps MinValue and that file sorts first.
            DateTime.TryParseExact(dateStr, "yyyyMMddHHmmss", new System.Globalization.CultureInfo("zh-CN", true), System.Globalization.DateTimeStyles.None, out date);
            return date;
        }


        private static int compare(string a, string b)
        {
            //solmeren-201184584-grsds-20150123233121.bak
            DateTime datea = GetDate(a);
            DateTime dateb = GetDate(b);
            // Sorts ascending by timestamp, so after sorting the oldest backup comes first.
            return datea.CompareTo(dateb);
        }

        public static void Save60()
        {
            // Only backups of the current user are counted. Each call deletes at most one file,
            // the oldest, so after BackData adds a file the count settles at 61, and a larger
            // surplus shrinks by one per call.
            int saveCount = 60;
            string saveDir = Path.Combine(RenvaNexFacade.FileSavePath, "backup");
            if (!Directory.Exists(saveDir))
            {
                return;
            }
            List<string> items = new List<string>();
            // The pattern uses the first eight characters of the lowercased UID, so Vars.UID must
            // have at least eight characters. It is not anchored, so names that contain the
            // pattern also count.
            Regex reg = new Regex(string.Format("solmeren-{0}-grsds-\\d{{14}}(-u)?\\.bak", Vars.UID.ToLower().Substring(0, 8)));
            string[] paths = Directory.GetFiles(saveDir);
            foreach (string path in paths)
            {
                string name = Path.GetFileName(path);
                if (reg.IsMatch(name))
                {
                    items.Add(path);
                }
            }
            if (items.Count > saveCount)
            {
                items.Sort(compare);
                File.Delete(items[0]);
            }
        }

        public static void ApplySkin(Form form, PanelEx header, PanelEx footer, StyleManager manager = null)
        {
            try
            {
                // The skin is read as a global row, the kind SetNoDomain writes. An empty value,
                // or one starting with '#', falls back to "mr"; an unknown key returns without
                // changing any colours.
                string skinName = Get("", "skin", "");
                if (string.IsNullOrEmpty(skinName) || skinName != null && skinName.StartsWith("#"))
                {
                    skinName = "mr";
                }
                if (!SkinMap.ContainsKey(skinName))
                {
                    return;
                }
                string value = SkinMap[skinName];
                value = value.Trim().Trim('#');
                // Each pair of hex digits becomes one byte; for example, "112233" gives r = 0x11,
                // g = 0x22 and b = 0x33.
                byte r = SOLMEREN.Tools.Safe.FromHex(value.Substring(0, 2))[0];
                byte g = SOLMEREN.Tools.Safe.FromHex(value.Substring(2, 2))[0];
                byte b = SOLMEREN.Tools.Safe.FromHex(value.Substring(4, 2))[0];

                Color c = Color.FromArgb(r, g, b);
                form.BackColor = c;
                header.Style.BackColor1.Color = c;
                if (footer != null)
                {
                    footer.Style.BackColor1.Color = c;
                }
                if (manager != null)
                {
                    manager.MetroColorParameters = new MetroColorGeneratorParameters(c, c);
                    manager.ManagerColorTint = c;
                }
                // A bitmap resource with the same name as the skin becomes the header image;
                // without one, any earlier image is cleared.
                Object source = Properties.Resources.ResourceManager.GetObject(skinName);

                if (source != null)
                {
                    header.Style.BackgroundImage = (Bitmap)source;
                }
                else
                {
                    header.Style.BackgroundImage = null;
                }
                form.Refresh();
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        public enum KFQQ { BSZX, MFHSQJ, ALLETRO, XAWS, AYS, HSQJ, AYP };



        /// <summary>
        /// Maps each KFQQ value to a support chat URL, with unlisted values using the same URL as
        /// ALLETRO, and opens it in the shared Chromium window. Failures are ignored.
        /// </summary>
        public static void openKfQQ(KFQQ t)
        {
            string url = "";
            switch (t)
            {
                case KFQQ.BSZX:
                    url = "http://q.url.cn/cd8fYS?_type=wpa&qidian=true";
                    break;
                case KFQQ.MFHSQJ:
                    url = "http://q.url.cn/aboX8S?_type=wpa&qidian=true";
                    break;
                case KFQQ.ALLETRO:
                    url = " http://q.url.cn/abxCBS?_type=wpa&qidian=true";
                    break;
                case KFQQ.XAWS:
                    url = "http://q.url.cn/ABBbVS?_type=wpa&qidian=true";
                    break;
                case KFQQ.AYS:
                    url = "http://q.url.cn/cdm8TS?_type=wpa&qidian=true";
                    break;
                case KFQQ.HSQJ:
                    url = "http://q.url.cn/ABGzVS?_type=wpa&qidian=true";
                    break;
                case KFQQ.AYP:
                    url = "http://q.url.cn/CDhCrS?_type=wpa&qidian=true";
                    break;
                default:
                    url = " http://q.url.cn/abxCBS?_type=wpa&qidian=true";
                    break;
            }
            try
            {
                App.OpenInBrowser(url, null);
            }
            catch
            {
            }
        }



        /// <summary>
        /// Returns "" on success, and otherwise a message that is also logged. Backups are refused
        /// while a process with the name in the code is running, since its data files are the ones
        /// being copied.
        /// </summary>
        public static string BackData(bool isAuto = true)
        {
            try
            {
                if (Process.GetProcessesByName("EPPortalnew").Length > 0)
                {
                    Log.Write("自然人税收扣缴客户端正在运行，不能备份！");
                    return "自然人税收扣缴客户端正在运行，不能备份！";
                }
                string backPath = Path.Combine(RenvaNexFacade.FileSavePath, "backup");
                if (!Directory.Exists(backPath))
                {
                    Directory.CreateDirectory(backPath);
                }
                string tempBack = Path.Combine(backPath, "back_temp");
                if (!Directory.Exists(tempBack))
                {
                    Directory.CreateDirectory(tempBack);
                }
                // Files are collected into a temporary folder under backup, which is removed after
                // the archive is written.
                Backup bk = new Backup(tempBack);
                string gbdir = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), @"apps\EPP");
                if (!Directory.Exists(gbdir))
                {
                    Log.Write("自然人税收扣缴客户端未安装,无需备份！");
                    return "自然人税收扣缴客户端未安装,无需备份！";
                }
                // Three data folders of the installed client are scanned; only files whose
                // lowercased names start with the listed prefixes are added.
                string[] paths = Directory.GetFiles(Path.Combine(gbdir, "Data"));
                foreach (string d in paths)
                {
                    string name = Path.GetFileNameWithoutExtension(d).ToLower();
                    if (name.StartsWith("appdata") || name.StartsWith("epaccount"))
                    {
                        bk.AddFile(d);
                    }
                }
                paths = Directory.GetFiles(Path.Combine(gbdir, @"AppModules\GRSDS\Data"));
                foreach (string d in paths)
                {
                    string name = Path.GetFileNameWithoutExtension(d).ToLower();
                    if (name.StartsWith("data"))
                    {
                        bk.AddFile(d);
                    }
                }
                paths = Directory.GetFiles(Path.Combine(gbdir, @"AppModules\ITSKHD\Data"));
                foreach (string d in paths)
                {
                    string name = Path.GetFileNameWithoutExtension(d).ToLower();
                    if (name.StartsWith("itskhd"))
                    {
                        bk.AddFile(d);
                    }
                }

                // Format arguments are {2} for the first eight characters of the UID, {0} for the
                // timestamp and {1} for "-u" on manual runs. These match the names that Save60's
                // pattern and GetDate expect.
                string zipPath = Path.Combine(backPath, string.Format("solmeren-{2}-grsds-{0}{1}.bak",
                  DateTime.Now.ToString("yyyyMMddHHmmss"),
                  isAuto ? "" : "-u",
                  Vars.UID.ToLower().Substring(0, 8)));
                bk.Run(zipPath);
                Directory.Delete(tempBack, true);
                try
                {
                    // Pruning errors are logged only, so a backup that has already been written
                    // still reports success.
                    Save60();
                }
                catch (Exception x)
                {
                    Log.Write(x);
                }
                return "";
            }
            catch (Exception e)
            {
                Log.Write(e);
                return e.Message;
            }
        }

        public static string GetAYPLocation()
        {

            // The 32-bit registry view is checked first and then the native uninstall key.
            // Registry.GetValue returns null when a key is missing and "" when only the value is
            // missing, and both cases lead to "".
            object installLocation = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{907C5D39-CCD0-47A7-B012-FC9E0DA5AEE5}_is1", "InstallLocation", "");
            if (installLocation == null || string.IsNullOrEmpty(installLocation.ToString()))
            {
                installLocation = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{907C5D39-CCD0-47A7-B012-FC9E0DA5AEE5}_is1", "InstallLocation", "");
            }
            return installLocation == null ? "" : installLocation.ToString();
        }
    }
}
