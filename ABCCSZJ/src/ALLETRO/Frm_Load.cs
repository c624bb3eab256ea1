/*
 * Shows a fixed-size splash form while a BackgroundWorker prepares the application, then hides
 * itself and opens Frm_Main. Load starts the worker, and BackWork_DoWork runs the startup steps in
 * a fixed order on the worker thread; status text returns to the UI thread through ReportProgress
 * into BackWork_ProgressChanged. The steps share state through static holders such as Vars,
 * Config, DataBase and SOAConfig, so the database file and connection string must exist before the
 * schema update, login cleanup and token request use them. Most steps catch and log their own
 * exceptions, so one failing step does not stop the later ones.
 */
using RenvaNexFacade = ElvaBex.Common.Facade;
using SOLMEREN.Tools;
using ALLETRO.Controls;
using ALLETRO.Domain;
using ALLETRO.Properties;
using DevComponents.DotNetBar.Metro;
using IEProxyManagment;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ALLETRO
{
    /// <summary>
    /// Splash form whose only job is to run the startup sequence and then hand over to the main
    /// form.
    /// </summary>
    public class Frm_Load : MetroAppForm
    {
        /// <summary>
        /// Spinner that runs from Load until the worker completes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgress1;

        /// <summary>
        /// Status label; its text is set as HTML-like markup so it renders white over the
        /// background image.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX1;

        /// <summary>
        /// Runs BackWork_DoWork off the UI thread; its ProgressChanged and RunWorkerCompleted
        /// handlers run back on the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker BackWork;

        private DevComponents.DotNetBar.StyleManager styleManager1;

        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Designer container; Dispose releases it together with the components it owns, such as
        /// styleManager1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Frm_Load()
        {
            this.InitializeComponent();
            // If the version title cannot be built, the exception is ignored and the designer
            // title set in InitializeComponent stays.
            try
            {
                this.Text = App.GetVerTitle();
            }
            catch
            {
            }
        }

        private void Frm_Load_Load(object sender, EventArgs e)
        {
            // The spinner is started before the worker so it animates for the whole background
            // run.
            this.circularProgress1.IsRunning = true;
            // RunWorkerAsync returns at once; the rest of startup continues in BackWork_DoWork.
            this.BackWork.RunWorkerAsync();
            base.TopMost = true;
        }

        private void SetProxy()
        {
            try
            {
                // When the IE proxy is switched off, the process-wide default proxy is cleared so
                // later WebRequest calls connect directly instead of trying to resolve a proxy.
                if (!IEProxySetting.GetProxyStatus())
                {
                    WebRequest.DefaultWebProxy = null;
                }
            }
            catch
            {
            }
        }

        private void ApplyConfig()
        {
            // All settings share one try block, so an exception on any line skips every line after
            // it, including the token subscription and certificate setup.
            try
            {
                // Points the shared DataBase connection at the must.dll file that CreateDataBase
                // writes into the same folder earlier in BackWork_DoWork.
                SOLMEREN.Tools.DataBase.CONN = "Data Source=" + RenvaNexFacade.FileSavePath + "/must.dll;Version=3;Password=\"<db-password>\";Pooling=true;FailIfMissing=false;Read Only=false";
                SOLMEREN.Tools.SOAConfig.User = Config.SOAUSER;
                SOLMEREN.Tools.SOAConfig.Pwd = Config.SOAPWD;
                SOLMEREN.Tools.SOAConfig.Version = Config.APIVERSION;
                SOLMEREN.Tools.SOAConfig.SOAUrl = Config.SOAURL;
                SOLMEREN.Tools.SOAConfig.Http = App.CreateHttp();
                // Subscribes so every new token the client obtains is copied into
                // Vars.AccessToken; the subscription is made once per load.
                SOLMEREN.Tools.SOAClient.GetInstance("").OnGetNewAccessToken += new Action<JavaScriptObject>(this.Frm_Load_OnGetNewAccessToken);
                Safe.SetCertData(Resources.belbelix, "<cert-password>");
            }
            catch (System.Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// Called by the client's OnGetNewAccessToken event, for example during GetAccessToken, and
        /// stores the token object for the rest of the application.
        /// </summary>
        private void Frm_Load_OnGetNewAccessToken(JavaScriptObject obj)
        {
            Vars.AccessToken = obj;
        }

        private void CheckUpdate()
        {
            try
            {
                // Path of the updater executable under the application folder, handed to
                // AutoUpdate.
                string ResPath = System.Windows.Forms.Application.StartupPath + "\\update\\ALLETROUpdate.exe";
                AutoUpdate autoUpdate = new AutoUpdate(ResPath);
                // Update progress is forwarded through Auto_OnUpdateChange to the splash label.
                autoUpdate.OnUpdateChange += new OnUpdateChangeDelegate(this.Auto_OnUpdateChange);
                autoUpdate.Start();
            }
            catch (System.Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        private void Auto_OnUpdateChange(int step, string msg)
        {
            // ReportProgress marshals the step and message to BackWork_ProgressChanged on the UI
            // thread; it only works because InitializeComponent sets WorkerReportsProgress to
            // true.
            this.BackWork.ReportProgress(step, msg);
        }

        public void CheckSystem()
        {
            try
            {
                // Stores the Windows XP check for later code that reads Vars.IsXP.
                Vars.IsXP = App.ISXP();
            }
            catch (System.Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        public void SetSafeMode()
        {
            // The mode switch is skipped entirely when the config type is "cs".
            if (Vars.Get<string>("config-type") != "cs")
            {
                try
                {
                    // Only the value "1" selects safe mode; any other value, including the ""
                    // default for a missing setting, selects normal mode.
                    if (App.Get("", "Safe-Mode", "") == "1")
                    {
                        Config.ApplySafe();
                    }
                    else
                    {
                        Config.ApplyNorm();
                    }
                }
                catch (System.Exception ex)
                {
                    SOLMEREN.Tools.Log.Write(ex);
                }
            }
        }

        private void CheckProxy()
        {
            try
            {
                // Same check as SetProxy: a disabled IE proxy clears the default proxy and any
                // exception is ignored.
                if (!IEProxySetting.GetProxyStatus())
                {
                    WebRequest.DefaultWebProxy = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the worker thread, so it must not touch controls directly; UI updates go through
        /// ReportProgress or UIHelper.SafeInvoke.
        /// </summary>
        private void BackWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // 检查并升级
            this.CheckUpdate();
            //修复访问网福环境
            SetIeVersion("ABCCSZJ.exe");
            //修复webd打印环境环境
            SetIeVersion("CLodopPrint32.exe");
            //检查系统类型，WINXP
            this.CheckSystem();
            // 从资源里创建数据表
            belbelix.DBUtility.SQLiteHelper.connectionString = milera.common.SQLiteHelperRenvaNex.connectionString;
            // The SQLite connection string is copied before the JSON database is created, so that
            // creation uses it.
            RenvaNexFacade.CreatAppJsonDB();
            // The database file is written before ApplyConfig points the connection at it and
            // before UpdateDataBase and ClearUserLoginInfo run queries on it.
            this.CreateDataBase();
            // ApplyConfig also registers the token handler, so it has to run before
            // GetAccessToken.
            this.ApplyConfig();
            //更新表结构
            this.UpdateDataBase();
            //检查代理设置
            this.SetProxy();
            //设置运行模式：安全模式/正常模式
            this.SetSafeMode();
            // 从资源里加载资源到内存
            this.BackWork.ReportProgress(50, "正在加载系统资源...");
            // Progress value 50 is passed in both reports; only the message is shown, as
            // BackWork_ProgressChanged ignores the number.
            ResManager.Load();
            //生成Session 每次打开软件生成一个
            GenSessionId();
            //清除登陆信息
            ClearUserLoginInfo();
            // 修正md5加密限制问题
            this.FixMd5();
            // 获取Access_Token
            this.GetAccessToken();
            //清除cef缓存
            this.ClearCefCache(null);
            //修复华表环境
            RegeditHuaBiao();
            // After this report the method returns and RunWorkerCompleted opens the main form.
            this.BackWork.ReportProgress(50, "完成...");
        }

        /// <summary>
        /// 修复华标环境
        /// </summary>
        public void RegeditHuaBiao()
        {
            // Both controls are registered first; reFixHuaBiao then writes the COM registry
            // entries by hand only when the CLSID entry is still absent.
            try
            {
                var appPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                Win32DllWrap.Registe(System.IO.Path.Combine(appPath, "SOLMEREN4000\\CellCtrl\\CellCtrl5.ocx"));
                Win32DllWrap.Registe(System.IO.Path.Combine(appPath, "SOLMEREN4000\\CellCtrl\\YRWXls.ocx"));
                reFixHuaBiao(appPath);
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// Any registry exception here propagates to RegeditHuaBiao, which logs it; writing under
        /// HKEY_CLASSES_ROOT can fail without administrator rights.
        /// </summary>
        private static void reFixHuaBiao(string path)
        {
            var dllPath = System.IO.Path.Combine(path, "SOLMEREN4000\\CellCtrl\\CellCtrl5.ocx");
            var id = "01e85c96-0576-423c-aa35-4de078412088";
            // The braces are doubled so String.Format emits literal braces around the CLSID.
            var reg = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(String.Format("CLSID\\{{{0}}}\\InprocServer32", id));
            //不存在，写HKEY_CLASSES_ROOT
            if (reg == null)
            {
                SOLMEREN.Tools.Log.Write("start 通过写注册表注册华表");
                var regcell = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(String.Format("CLSID\\{{{0}}}", id.ToString()));
                regcell.SetValue(null, "Cell50Control(U)");
                Microsoft.Win32.RegistryKey childReg;
                childReg = regcell.CreateSubKey("Control");
                childReg.SetValue(null, "");

                // InprocServer32 points COM at the .ocx file and declares the Apartment threading
                // model, the key whose absence starts this block.
                childReg = regcell.CreateSubKey("InprocServer32");
                childReg.SetValue(null, dllPath);
                childReg.SetValue("ThreadingModel", "Apartment");

                childReg = regcell.CreateSubKey("MiscStatus");
                childReg.SetValue(null, "0");
                childReg = childReg.CreateSubKey("1");
                childReg.SetValue(null, "131473");

                childReg = regcell.CreateSubKey("ProgID");
                childReg.SetValue(null, "Cell.Cell50Ctrl.1");

                childReg = regcell.CreateSubKey("ToolboxBitmap32");
                childReg.SetValue(null, dllPath);

                childReg = regcell.CreateSubKey("TypeLib");
                childReg.SetValue(null, "{7802D41A-28B0-43C4-95EA-17B7E32337D1}");

                childReg = regcell.CreateSubKey("Version");
                childReg.SetValue(null, "1.0");
                regcell.Flush();

                // The ProgID key maps the name back to the same CLSID, so both name and CLSID
                // lookups resolve.
                regcell = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("Cell.Cell50Ctrl.1");
                regcell.SetValue(null, "Cell50Control(U)");

                regcell = regcell.CreateSubKey("CLSID");
                regcell.SetValue(null, "{01E85C96-0576-423C-AA35-4DE078412088}");

                regcell.Flush();
                SOLMEREN.Tools.Log.Write("end 通过写注册表注册华表");
            }
        }
        private void ClearCefCache(object o)
        {
            try
            {
                //清除CEF界面数据缓存
                var path = System.AppDomain.CurrentDomain.BaseDirectory;
                var completePath = System.IO.Path.Combine(path, "cef/caches");
                // Only files directly inside cef/caches are deleted; subfolders and their contents
                // are left in place.
                if (System.IO.Directory.Exists(completePath))
                {
                    var root = new DirectoryInfo(completePath);
                    var cacheFiles = root.GetFiles();
                    foreach (var cacheFile in cacheFiles)
                    {
                        // Each file has its own try so a file that is locked or in use is skipped
                        // without stopping the loop.
                        try
                        {
                            System.IO.File.Delete(cacheFile.FullName);
                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
            SOLMEREN.Tools.Log.Info("清除cef缓存成功");
        }

        private static int GetIEVersionEmulation()
        {
            // Stays 0 when no version value is found, which the mapping below turns into 8000.
            var svcVersion = 0;
            var key = Microsoft.Win32.Registry.LocalMachine;
            // OpenSubKey opens the key read-only. If the key is missing, the caller keeps 8000.
            key = key.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer");
            var svc = key.GetValue("svcVersion");
            var svc2 = key.GetValue("svcVersion");
            var verison = key.GetValue("Version");
            // The major version is the text before the first dot: for example "11.0.9600" gives 11
            // and maps to 11000.
            if (svc != null)
            {
                key.Close();
                svcVersion = int.Parse(svc.ToString().Split('.')[0]);
            }
            else if (svc2 != null)
            {
                key.Close();
                svcVersion = int.Parse(svc2.ToString().Split('.')[0]);
            }
            else if (verison != null)
            {
                key.Close();
                svcVersion = int.Parse(verison.ToString().Split('.')[0]);
            }
            // Versions below 9 map to 8000, 9 to 11 map to their value times 1000, and anything
            // above 11 falls through to return 0.
            if (svcVersion < 8)
                return 8000;
            else if (svcVersion == 8)
                return 8000;
            else if (svcVersion == 9)
                return 9000;
            else if (svcVersion == 10)
                return 10000;
            else if (svcVersion == 11)
                return 11000;

            return 0;
        }
        /// <summary>
        /// Writes the IE emulation value for the given executable name under the user's
        /// FEATURE_BROWSER_EMULATION key and, with administrator rights, under the machine key,
        /// then repeats both writes under the Wow6432Node path.
        /// </summary>
        public void SetIeVersion(string appname)
        {
            // 8000 is kept when GetIEVersionEmulation throws, for example when the Internet
            // Explorer key cannot be opened.
            var emulation = 8000;
            try
            {
                emulation = GetIEVersionEmulation();
            }
            catch
            {

            }
            try
            {
                // Opens the key writable, or creates it when it is missing.
                var keyCurent = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree) ?? Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");
                // The stored value is compared as text with the new number, so an existing value
                // is rewritten only when it differs.
                if (keyCurent != null && (keyCurent.GetValue(appname) == null || keyCurent.GetValue(appname).ToString() != emulation.ToString()))
                {
                    // Written as a DWORD, for example 11000 for IE 11.
                    keyCurent.SetValue(appname, emulation, Microsoft.Win32.RegistryValueKind.DWord);
                    keyCurent.Close();
                }
                // The machine-wide key is written only when running as administrator.
                if (SOLMEREN.Tools.Funs.IsAdmin())
                {
                    var keyLM = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree) ?? Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");
                    if (keyLM != null && (keyLM.GetValue(appname) == null || keyLM.GetValue(appname).ToString() != emulation.ToString()))
                    {
                        keyLM.SetValue(appname, emulation, Microsoft.Win32.RegistryValueKind.DWord);
                        keyLM.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
            // Separate try so a failure on the first path does not skip the Wow6432Node path.
            try
            {
                var keyCurent = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree) ?? Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");
                if (keyCurent != null && (keyCurent.GetValue(appname) == null || keyCurent.GetValue(appname).ToString() != emulation.ToString()))
                {
                    keyCurent.SetValue(appname, emulation, Microsoft.Win32.RegistryValueKind.DWord);
                    keyCurent.Close();
                }
                if (SOLMEREN.Tools.Funs.IsAdmin())
                {
                    var keyLM = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree) ?? Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");
                    if (keyLM != null && (keyLM.GetValue(appname) == null || keyLM.GetValue(appname).ToString() != emulation.ToString()))
                    {
                        keyLM.SetValue(appname, emulation, Microsoft.Win32.RegistryValueKind.DWord);
                        keyLM.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        public void FixMd5()
        {
            try
            {
                //本机是管理员权限运行
                if (SOLMEREN.Tools.Funs.IsAdmin())
                {
                    // FIPS algorithm policy key; while its Enabled value is non-zero, .NET's
                    // non-FIPS hash classes such as MD5 can throw when created.
                    var keyPath = @"SYSTEM\CurrentControlSet\Control\Lsa\FipsAlgorithmPolicy";
                    // Opened writable, or created when it does not exist.
                    var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyPath, true) ?? Microsoft.Win32.Registry.LocalMachine.CreateSubKey(keyPath);
                    var keyValue = key.GetValue("Enabled");
                    // Only an existing non-zero value is reset to 0; a missing value is left
                    // unset.
                    if (keyValue != null && keyValue.ToString() != "0")
                    {
                        key.SetValue("Enabled", 0);
                        SOLMEREN.Tools.Log.Info("修复md5加密成功");
                    }
                }
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        public void UpdateDataBase()
        {
            try
            {
                // Adds expired_time to older database files; DEFAULT 0 gives existing rows 0,
                // which ClearUserLoginInfo treats as never expiring.
                if (!DataBase.HasColumns("app_token", "expired_time"))
                {
                    // Both checks share one try, so a failure on app_token skips the app_store
                    // check.
                    DataBase.ExecuteNonQuery("alter table app_token add column expired_time INTEGER DEFAULT 0 ;");
                }
                if (!DataBase.HasColumns("app_store", "expired_time"))
                {
                    DataBase.ExecuteNonQuery("alter table app_store add column expired_time INTEGER DEFAULT 0 ;");
                }
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        public void GetAccessToken()
        {
            string newAccessToken;
            try
            {
                SOLMEREN.Tools.Log.Info("开始获取新accessToken");
                // Uses the user token held in Vars; a new token is also delivered to
                // Frm_Load_OnGetNewAccessToken through the subscription made in ApplyConfig.
                newAccessToken = SOLMEREN.Tools.SOAClient.GetInstance(Vars.UserToken).GetNewAccessToken();
                App.SetToken("", "0", newAccessToken, "", "");
                SOLMEREN.Tools.Log.Info("获取accessToken完成");
            }
            catch (System.Net.WebException ex)
            {
                // The message box must be shown on the UI thread, so it is marshalled through
                // SafeInvoke.
                UIHelper.SafeInvoke(this, new InvokeCall(() =>
                {
                    // TopMost is dropped while the message box is open so it is not hidden behind
                    // the splash, then restored.
                    base.TopMost = false;
                    Msg.Error("您的网络无法连接到服务器\r\n\r\n                            可能被安全软件阻止，请退出安全软件后重试！");
                    base.TopMost = true;
                }));
                SOLMEREN.Tools.Log.Write(ex);
            }
            catch (System.Exception ex2)
            {
                SOLMEREN.Tools.Log.Write(ex2);
            }
        }

        private void CreateDataBase()
        {
            try
            {
                // Same file the connection string in ApplyConfig points to.
                string file = string.Format("{0}/must.dll", RenvaNexFacade.FileSavePath);
                if (!System.IO.File.Exists(file))
                {
                    // A missing file is filled from the embedded database resource.
                    System.IO.File.WriteAllBytes(file, Resources.must);
                    SOLMEREN.Tools.Log.Info("创建数据库完成...");
                }
                else
                {
                    System.IO.FileInfo info = new FileInfo(file);
                    // A file under 1000 bytes is treated as an empty database and replaced with
                    // the embedded copy.
                    if (info.Length < 1000)
                    {
                        System.IO.File.Delete(file);
                        System.IO.File.WriteAllBytes(file, Resources.must);
                        SOLMEREN.Tools.Log.Warning("空数据库，重建数据库成功");
                    }
                }
            }
            catch (System.Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }
        /// <summary>
        /// 会话标识 每次软件启动将生成一个
        /// </summary>
        public static void GenSessionId()
        {
            // The "N" format gives 32 hex digits without hyphens; a new id is made on every start.
            var newid = Guid.NewGuid().ToString("N");
            Vars.SessionId = newid;
        }
        public static void ClearUserLoginInfo()
        {
            try
            {
                // Host of the configured server URL; throws for an invalid URL, which the catch
                // logs.
                var wwwHost = new Uri(Config.SERVERURL).DnsSafeHost;
                var now = SOLMEREN.Tools.Funs.GetTime1970(DateTime.Now.ToString());
                // Deletes stored entries whose expiry is set and already passed; rows with
                // expired_time 0 are kept.
                var updateStoreCmd = "delete from app_store where expired_time!=0 and expired_time<='" + now + "' ;\r\n";
                // Every stored token is removed on each start.
                var updateTokenCmd = "delete from app_token;\r\n";
                var updateSrotreCmd2 = string.Format("delete from app_store where name in('bind-dzsb','bind-hnds','bind-etax','access','dzswj-tmp-login','u','s','userInfoBszx'); ", wwwHost);
                // All three deletes are sent in one call, so they depend on the expired_time
                // column that UpdateDataBase adds earlier.
                DataBase.ExecuteNonQuery(updateStoreCmd + updateTokenCmd + updateSrotreCmd2);
                SOLMEREN.Tools.Log.Warning("清除登陆信息成功");
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }
        /// <summary>
        /// Each run of four hex digits is replaced by the character with that code; for example
        /// "0041" becomes "A", and other characters pass through unchanged.
        /// </summary>
        public static string Unicode2String(string source)
        {
            return new Regex(@"([0-9A-F]{4})", RegexOptions.Compiled | RegexOptions.IgnoreCase).Replace(source,
                x => string.Empty + Convert.ToChar(Convert.ToUInt16(x.Result("$1"), 16)));
        }
        /// <summary>
        /// Looks up the client's public IP and region from up to two JSON services and then adds
        /// the IP as the Client-Ip header on the shared client.
        /// </summary>
        private void GetIPInfo()
        {
            JavaScriptObject ipinfo;
            // The first service is queried only when no IP is known yet.
            if (string.IsNullOrEmpty(Vars.IP))
            {
                try
                {
                    ipinfo = App.CreateHttp().GetJSON(milera.common.GlobalValue.Setting("IpShareUrl", "http://ip.360.cn/IPShare/info"));
                    // The result is used only when it contains an "ip" key; the region comes from
                    // its "location" field.
                    if (ipinfo != null && ipinfo.ContainsKey("ip"))
                    {
                        Vars.IP = ipinfo["ip"].ToString();
                        Vars.Region = Unicode2String(ipinfo["location"].ToString());
                    }
                    SOLMEREN.Tools.Log.Warning("获取用户IP成功");
                }
                catch (Exception ex)
                {
                    SOLMEREN.Tools.Log.Write(ex);
                }
                SOLMEREN.Tools.Log.Warning("获取用户IP成功");
            }
            // The second service is tried only when the first left Vars.IP empty.
            if (string.IsNullOrEmpty(Vars.IP))
            {
                try
                {
                    ipinfo = App.CreateHttp().GetJSON(milera.common.GlobalValue.Setting("IpInfoUrl", "http://ip.taobao.com/service/getIpInfo.php?ip=myip"));
                    // That service marks success with code "0" and puts ip, country, region and
                    // city in a nested "data" object.
                    if (ipinfo["code"].ToString() == "0")
                    {
                        var ip = ipinfo["data"] as JavaScriptObject;
                        Vars.IP = ip["ip"].ToString();
                        Vars.Region = Unicode2String(ip["country"].ToString()) + Unicode2String(ip["region"].ToString()) + Unicode2String(ip["city"].ToString());
                    }
                    SOLMEREN.Tools.Log.Warning("获取用户IP成功");
                }
                catch (Exception ex)
                {
                    SOLMEREN.Tools.Log.Write(ex);
                }
            }
            try
            {
                // Runs even when both lookups failed, in which case the header gets whatever
                // Vars.IP holds.
                SOLMEREN.Tools.SOAClient.GetInstance("").SOAHeaders.Add("Client-Ip", Vars.IP);
            }
            catch (System.Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        private void BackWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs GetIPInfo on a thread-pool thread so the main form opens without waiting
                // for the network lookups.
                new Action(GetIPInfo).BeginInvoke(null, null);
            }
            catch
            {
            }
            SOLMEREN.Tools.Log.Info("初始化完成");
            this.Text = "solmeren";
            // The splash is hidden rather than closed, so the form object stays alive while the
            // main form runs.
            base.Hide();
            this.circularProgress1.IsRunning = false;
            Frm_Main frm = new Frm_Main();
            // The main form is stored in App.Main before it is shown.
            App.Main = frm;
            frm.SOLMERENShow();
        }

        private void BackWork_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // UserState is the message string passed to ReportProgress, either from
            // BackWork_DoWork or from update progress.
            var msg = e.UserState.ToString();
            // A message containing this update-failure text opens the modal update-error dialog
            // instead of changing the label.
            if (msg.Contains("连续3次升级失败"))
            {
                (new Frm_UpdateError()).ShowDialog();
            }
            else
                this.labelX1.Text = string.Format("<font color=\"#FFFFFF\">{0}...</font>", msg);
        }

        private void panel1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The panel fills the whole form, so dragging it is how the user moves the window.
            SOLMEREN.Tools.Win32.MoveWindow(this);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose call, not from
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup: wires the worker events, lays out the 600x340 panel with its
        /// background image, spinner and label, and fixes the form size by setting the minimum and
        /// maximum sizes to the same value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager RESManager = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Load));
            this.BackWork = new System.ComponentModel.BackgroundWorker();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.circularProgress1 = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.BackWork.WorkerReportsProgress = true;
            this.BackWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWork_DoWork);
            this.BackWork.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackWork_ProgressChanged);
            this.BackWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWork_RunWorkerCompleted);
            this.styleManager1.ManagerColorTint = System.Drawing.Color.Transparent;
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(0, 188, 213), System.Drawing.Color.Transparent);
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = Resources.财税专家启动页;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.circularProgress1);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 340);
            this.panel1.TabIndex = 2;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.circularProgress1.BackColor = System.Drawing.Color.Transparent;
            this.circularProgress1.BackgroundStyle.Class = "";
            this.circularProgress1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgress1.FocusCuesEnabled = false;
            this.circularProgress1.Location = new System.Drawing.Point(195, 289);
            this.circularProgress1.Name = "circularProgress1";
            this.circularProgress1.ProgressColor = System.Drawing.Color.White;
            this.circularProgress1.Size = new System.Drawing.Size(53, 40);
            this.circularProgress1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgress1.TabIndex = 0;
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(266, 303);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(66, 16);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "<font color=\"#FFFFFF\">开始启动...</font>";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            base.ClientSize = new System.Drawing.Size(600, 340);
            base.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            base.Icon = (System.Drawing.Icon)RESManager.GetObject("$this.Icon");
            this.MaximumSize = new System.Drawing.Size(600, 340);
            this.MinimumSize = new System.Drawing.Size(600, 340);
            base.Name = "Frm_Load";
            base.Padding = new System.Windows.Forms.Padding(0);
            base.Sizable = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "加载中...";
            base.Load += new System.EventHandler(this.Frm_Load_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
