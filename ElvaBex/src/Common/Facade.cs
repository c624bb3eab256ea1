/*
 * Static helpers for a WinForms desktop client. They create and upgrade its password-protected
 * SQLite files and choose the local data folder. They also wrap HTTP GET and POST, apply proxy
 * settings to both HttpWebRequest and the WinINet-based browser, check and unpack app packages,
 * and control processes, registry entries and small encodings. The data folder is resolved once,
 * during static initialisation of FileSavePath, and every database, app and image path is built
 * from it, so those paths are fixed for the life of the process. Proxy settings come from one
 * stored MyRegedit record, which SetProxy reads again on every request. Most methods log failures
 * and return an empty or default value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using ElvaBex.Model;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ICSharpCode.SharpZipLib.Zip;
using System.Net;
using Microsoft.Win32;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Net.Mime;
using System.Collections;
using System.Web;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ElvaBex;
using System.Data.SQLite;

namespace ElvaBex.Common
{
    public static partial class Facade
    {
        public static string serverpassword = "SERVER_PASSWORD";
        /// <summary>
        /// 数据库密钥
        /// </summary>
        public static string dbPassWord = Crypt.DecryptDES("ENCRYPTED_DB_PASSWORD", "DES_KEY_");//密钥  
        //创建系统需要的数据库

        /// <summary>
        /// 计数 防止一个问题创建无数次
        /// </summary>
        private static int createcount = 0;
        /// <summary>
        /// Builds the main database file when it is missing, or upgrades and checks it when
        /// present, and rebuilds it when a step fails. Each CREATE TABLE runs in its own try, so
        /// one failure doesn't stop the rest, but any failure clears isCreateSributure and that
        /// triggers the delete-and-recurse block at the end. createcount counts calls for the whole
        /// process and nothing here resets it. With repeated failures the calls run with counts 1
        /// to 5, so there are at most four rebuilds after the first attempt.
        /// </summary>
        public static void CreatAppJsonDB()
        {
            createcount++;
            // Existence and size are judged by this path, while the connection is opened from
            // SQLiteHelper.connectionString; both must name the same file for the rebuild logic to
            // act on the right database.
            string dbPath = FileSavePath + "/renvanex.dll";
            bool isCreateSributure = true;
            try
            { 
                // A missing file means a fresh database: the password is set before Open so the
                // new file is created with dbPassWord, then the full table set is created one
                // statement at a time.
                if (!File.Exists(dbPath))
                {
                    //连接数据库
                    //创建连接
                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                    {
                        //设置密码
                        conn.SetPassword(dbPassWord);
                        //打开链接
                        conn.Open();
                        using (SQLiteCommand cmd = new SQLiteCommand())
                        {
                            // One command object is reused and only CommandText changes, so each
                            // statement runs on its own and a failure leaves the tables created
                            // before it in place.
                            cmd.Connection = conn;
                            
                            #region 创建表结构

                            //创建应用表
                            try
                            {
                                // The nvarchar(n) lengths are only declared types; SQLite does not
                                // enforce them, so longer values are stored as given.
                                cmd.CommandText = "CREATE TABLE [Table_AppInfo] (AppId nvarchar(50) not null, AppName nvarchar(50),Author nvarchar(20),Englishname nvarchar(20),Logo nvarchar(100),Icon nvarchar(50),Backlogo nvarchar(50),Ver nvarchar(20),Brief nvarchar(200),Type nvarchar(10),Size nvarchar(20),Flag nvarchar(10),Durl nvarchar(100),Pubtime nvarchar(50),seqorder INTEGER,Ourl nvarchar(100),Info nvarchar(200),Status nvarchar(10),Appclass nvarchar(200),Buttonimage nvarchar(200),Itemimage nvarchar(200),IsLog nvarchar(20),UserId nvarchar(20))";
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception e)
                            {
                                // Clearing the flag is what sends the method to the
                                // delete-and-retry block; the table name prefixed to the log text
                                // shows which statement failed.
                                isCreateSributure = false;
                                LogHelper.WriteLog("Table_AppInfo" + e.Message);
                            }
                            //创建注册信息表
                            try
                            {
                                cmd.CommandText = "CREATE TABLE [Table_MyRegedit] ( RegeditCode nvarchar(50),RegeditValue nvarchar(500),RegeditDate  nvarchar(50),UserId nvarchar(20))";
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception e)
                            {
                                isCreateSributure = false;
                                LogHelper.WriteLog("Table_MyRegedit" + e.Message);
                            }
                            //创建APP类型表
                            try
                            {
                                cmd.CommandText = "CREATE TABLE [Table_AppType] ( AppTypeCode nvarchar(50),AppTypeName nvarchar(50),AppCount nvarchar(50),Seqorder INTEGER)";
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception e)
                            {
                                isCreateSributure = false;
                                LogHelper.WriteLog("Table_AppType" + e.Message);
                            }
                            //创建APP在线表
                            try
                            {
                                cmd.CommandText = "CREATE TABLE [Table_AppConfig] ( AppId  nvarchar(50),AppChineseName nvarchar(50),AppEnglishName nvarchar(50),AppShowType nvarchar(50),AppUrl nvarchar(250),AppButtonImage nvarchar(250),AppItemImage nvarchar(250),AppOrder INTEGER,UserId nvarchar(20))";
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception e)
                            {
                                isCreateSributure = false;
                                LogHelper.WriteLog("Table_AppConfig" + e.Message);
                            }
                            //创建系统更新表
                            try
                            {
                                // Like the other tables here it has no primary key, so inserting
                                // the same row twice is accepted.
                                cmd.CommandText = "CREATE TABLE [XTSZ] ( XTBBH nvarchar(50),GXSJ nvarchar(50))";
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception e)
                            {
                                isCreateSributure = false;
                                LogHelper.WriteLog("XTSZ" + e.Message);
                            }
                            try
                            {
                                // Created without shxydm; that column is added by the ALTER
                                // statement that follows, the same one that upgrades existing
                                // files.
                                cmd.CommandText = @"CREATE TABLE [Table_NSRXX] (nsrxxid nvarchar(50)  not null,xuhao INTEGER not null, nsrsbh nvarchar(50),nsrmc nvarchar(200),bdsj nvarchar(20),
                                bdzt nvarchar(20),sbmm nvarchar(20),swjgmc nvarchar(200),uid nvarchar(20),dqr nvarchar(20))";
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception e)
                            {
                                isCreateSributure = false;
                                LogHelper.WriteLog("Table_NSRXX" + e.Message);
                            }
                            //增加纳税人信息统一社会信用代码2014-11-21
                            try
                            {
                                // The empty catch does not clear isCreateSributure, so a failure
                                // here, such as SQLite rejecting a column name that already
                                // exists, never triggers a rebuild.
                                cmd.CommandText = "ALTER TABLE Table_NSRXX ADD COLUMN shxydm  varchar(20)";
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception)
                            {
                            }
                            //创建登录用户表
                            try
                            {
                                cmd.CommandText = @"CREATE TABLE [Table_ABCUSER] (id nvarchar(50)  not null,uid INTEGER , uname nvarchar(50),password nvarchar(200),
isrememberpassword nvarchar(20),isautorun nvarchar(20),groupname nvarchar(50),photo nvarchar(200),lastLogin nvarchar(30),nashuirenxinxi nvarchar(500))";
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception e)
                            {
                                isCreateSributure = false;
                                LogHelper.WriteLog("Table_ABCUSER" + e.Message);
                            }
                            //创建消息表
                            try
                            {
                                // Same columns as the Table_MESSAGE created in the separate
                                // message file further down, but without its primary key, so
                                // duplicate id values are accepted in this copy.
                                cmd.CommandText = @"CREATE TABLE [Table_MESSAGE] (id nvarchar(50)  not null,uid nvarchar(50) , messageid nvarchar(50),messageType nvarchar(50),
messageContet nvarchar(500),messageUrl nvarchar(200),readDate nvarchar(50),isread nvarchar(10),messageTitle nvarchar(100))";
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception e)
                            {
                                isCreateSributure = false;
                                LogHelper.WriteLog("Table_MESSAGE" + e.Message);
                            }
                            #endregion
                        }
                        //修改数据库密码
                        conn.ChangePassword(dbPassWord);
                    }
                }
                else
                {
                    //连接数据库  升级用 版本号2.0.0.2
                    //创建连接
                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                    { 
                        //打开链接
                        conn.Open();
                        // An existing file only gets the shxydm upgrade. If opening it fails, the
                        // outer catch just logs, isCreateSributure stays true and no rebuild
                        // happens.
                        using (SQLiteCommand cmd = new SQLiteCommand())
                        {
                            cmd.Connection = conn;
                            //2.0.0.2增加纳税人信息统一社会信用代码2014-11-21
                            try
                            {
                                cmd.CommandText = "ALTER TABLE Table_NSRXX ADD COLUMN shxydm  varchar(20)";
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    //检测文件大小小于10K说明文件不存在
                    try
                    {
                        // The file is opened only to read its Length. Integer division makes
                        // anything under 11,264 bytes fail the check: 11,263 / 1024 = 10 marks the
                        // file for rebuild, while 11,264 / 1024 = 11 keeps it.
                        FileInfo s = new FileInfo(dbPath);
                        FileStream f = s.OpenRead();//打开
                        byte[] bytes = new byte[(int)f.Length];
                        f.Close();//关闭
                        if (bytes.Length / 1024 < 11)
                        {
                            isCreateSributure = false;
                        }
                    }
                    catch (Exception e)
                    {
                        // A failed size check is only logged; it does not mark the file for
                        // rebuild.
                        LogHelper.WriteLog("读取数据库失败," + e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog("创建数据库失败," + e.Message);
            }
            // Retry path: delete the file and run the method again. If File.Delete throws, for
            // example because the file is still open, the recursive call is skipped and only the
            // log entry remains.
            if (!isCreateSributure && createcount < 5)
            {
                try
                {
                    File.Delete(dbPath);
                    CreatAppJsonDB();
                }
                catch (Exception ex1)
                {
                    LogHelper.WriteLog("创建数据库失败/删除数据库失败," + ex1.Message);
                    LogHelper.WriteLog("创建数据库失败/删除数据库失败," + ex1.Message);
                }
            }
        }

        /// <summary>
        /// Call counter for CreatMsgDB, kept apart from createcount so each database file gets its
        /// own limit of five calls.
        /// </summary>
        private static int createcount1 = 0;
        /// <summary>
        /// Same create, check and retry pattern as CreatAppJsonDB, applied to the push-message file
        /// with a single table. Here an existing file is rejected only when it is zero bytes long,
        /// not when it is under 11 KB.
        /// </summary>
        public static void CreatMsgDB()
        {
            createcount1++;
            string dbPath = FileSavePath + "/renvanexMsg.dll";
            bool isCreateSributure = true;
            try
            {
                if (!File.Exists(dbPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.solmerenMsgconnectionString))
                    {
                        //设置密码
                        conn.SetPassword(dbPassWord);
                        //打开链接
                        conn.Open();
                        using (SQLiteCommand cmd = new SQLiteCommand())
                        {
                            cmd.Connection = conn;
                            //推送消息表
                            try
                            {
                                // Mid is the primary key, so inserting a message whose Mid already
                                // exists fails instead of adding a duplicate; CSZJSHOWTIME is the
                                // only INTEGER column.
                                cmd.CommandText = @"CREATE TABLE [T_NEWMSG] (Mid  TEXT(50) NOT NULL,XXBH  TEXT(50),MSGTITLE  TEXT(200),
MSGZY  TEXT(400),MSGCONTENT  TEXT(5000),FSSJ  TEXT(20),MSGYSQ_Q  TEXT(20),MSGYSQ_Z  TEXT(20),MSGGLURL  TEXT(200),related  TEXT(20),
SOURCEID  TEXT(20),SOURCEMSGID  TEXT(20),MessageType  TEXT(20),CSZJSHOWTYPE  TEXT(20),CSZJSHOWSIZE  TEXT(20),MSGSTATUS  TEXT(20),
CSZJSHOWTIME  INTEGER,ISMUSTREAD  TEXT(2),YHBH  TEXT(50),UID  TEXT(50),PRIMARY KEY (Mid ASC))";
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception e)
                            {
                                isCreateSributure = false;
                                LogHelper.WriteLog("T_NEWMSG" + e.Message);
                            }
                        }
                        //修改数据库密码
                        conn.ChangePassword(dbPassWord);
                    }
                }
                else
                {
                    //检测文件为空说明文件不可用
                    try
                    {
                        FileInfo s = new FileInfo(dbPath);
                        FileStream f = s.OpenRead();//打开
                        byte[] bytes = new byte[(int)f.Length];
                        f.Close();//关闭
                        // bytes.Length equals the file length, so this is true only for an empty
                        // file.
                        if (bytes.Length < 1)
                        {
                            isCreateSributure = false;
                        }
                    }
                    catch (Exception e)
                    {
                        LogHelper.WriteLog("读取数据库失败," + e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog("创建数据库失败," + e.Message);
            }
            if (!isCreateSributure && createcount1 < 5)
            {
                try
                {
                    File.Delete(dbPath);
                    CreatMsgDB();
                }
                catch (Exception ex1)
                {
                    LogHelper.WriteLog("创建数据库失败/删除数据库失败," + ex1.Message);
                    LogHelper.WriteLog("创建数据库失败/删除数据库失败," + ex1.Message);
                }
            }
        }

        /// <summary>
        /// Separate call counter for CreatSOLMEREN12366MsgDB, with the same limit of five calls per
        /// process.
        /// </summary>
        private static int createcount2 = 0;
        /// <summary>
        /// Third copy of the pattern, for a file holding one Table_MESSAGE keyed by id. UpdateDll
        /// treats this file's absence as its signal to run, so once this method has created the
        /// file, UpdateDll does nothing.
        /// </summary>
        public static void CreatSOLMEREN12366MsgDB()
        {
            createcount2++;
            string dbPath = FileSavePath + "/solmeren12366Msg.dll";
            bool isCreateSributure = true;
            try
            {
                if (!File.Exists(dbPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.solmeren12366MsgconnectionString))
                    {
                        //设置密码
                        conn.SetPassword(dbPassWord);
                        //打开链接
                        conn.Open();
                        using (SQLiteCommand cmd = new SQLiteCommand())
                        {
                            cmd.Connection = conn;
                            try
                            {
                                // Unlike Table_MESSAGE in the main file, id is the primary key
                                // here, so a second row with the same id is rejected.
                                cmd.CommandText = @"CREATE TABLE [Table_MESSAGE] (id  nvarchar(50) NOT NULL,uid  nvarchar(50),messageid  nvarchar(50),messageType  nvarchar(50),messageContet nvarchar(500),messageUrl  nvarchar(200),readDate  nvarchar(50),isread  nvarchar(10),messageTitle  nvarchar(100),PRIMARY KEY (id));";
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception e)
                            {
                                isCreateSributure = false;
                                LogHelper.WriteLog("T_NEWMSG" + e.Message);
                            }
                        }
                        //修改数据库密码
                        conn.ChangePassword(dbPassWord);
                    }
                }
                else
                {
                    //检测文件为空说明文件不可用
                    try
                    {
                        FileInfo s = new FileInfo(dbPath);
                        FileStream f = s.OpenRead();//打开
                        byte[] bytes = new byte[(int)f.Length];
                        f.Close();//关闭
                        if (bytes.Length < 1)
                        {
                            isCreateSributure = false;
                        }
                    }
                    catch (Exception e)
                    {
                        LogHelper.WriteLog("读取数据库失败," + e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog("创建数据库失败," + e.Message);
            }
            if (!isCreateSributure && createcount2 < 5)
            {
                try
                {
                    File.Delete(dbPath);
                    CreatSOLMEREN12366MsgDB();
                }
                catch (Exception ex1)
                {
                    LogHelper.WriteLog("创建数据库失败/删除数据库失败," + ex1.Message);
                    LogHelper.WriteLog("创建数据库失败/删除数据库失败," + ex1.Message);
                }
            }
        }

        /// <summary>
        /// Rebuilds Table_NSRXX in the main database by rename, create, copy and drop, and only
        /// while the file made by CreatSOLMEREN12366MsgDB is absent, so it has to be called before
        /// that method. The copy selects shxydm from the old table, so it depends on CreatAppJsonDB
        /// having added that column first. Any failure, including a missing column, is swallowed by
        /// the empty catch.
        /// </summary>
        public static void UpdateDll()
        {
            try
            {
                string dbPath = FileSavePath + "/solmeren12366Msg.dll";
                if (!File.Exists(dbPath))
                {
                    //创建连接
                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                    {
                        //设置密码
                        conn.SetPassword(dbPassWord);
                        //打开链接
                        conn.Open();
                        using (SQLiteCommand cmd = new SQLiteCommand())
                        {
                            cmd.Connection = conn;
                            // Renaming first frees the name Table_NSRXX for the new table, and the
                            // old rows stay reachable under the temporary name until the INSERT
                            // ... SELECT has copied them.
                            String sql = "ALTER TABLE Table_NSRXX RENAME TO _Table_NSRXX_old_20140206";
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            sql = @"CREATE TABLE Table_NSRXX ( 
nsrxxid  nvarchar(50) NOT NULL,xuhao  INTEGER NOT NULL,nsrsbh  nvarchar(50),nsrmc  nvarchar(200),bdsj  nvarchar(20),bdzt  nvarchar(20),sbmm  nvarchar(20),swjgmc  nvarchar(200),
uid  nvarchar(20),dqr  nvarchar(20),shxydm  varchar(20))";
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            sql = @"INSERT INTO Table_NSRXX (nsrxxid,xuhao, nsrsbh, nsrmc, bdsj, bdzt, sbmm, swjgmc, uid, dqr, shxydm) 
                                SELECT nsrxxid, xuhao, nsrsbh, nsrmc, bdsj, bdzt, sbmm, swjgmc, uid, dqr, shxydm FROM _Table_NSRXX_old_20140206";
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            // After the drop, the rows exist only in the new Table_NSRXX.
                            sql = "drop table _Table_NSRXX_old_20140206";
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                        }
                        //修改数据库密码
                        conn.ChangePassword(dbPassWord);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// WinINet import used by ProxyAuth and RefreshIESettings; with IntPtr.Zero as the handle,
        /// the option is set for the process rather than for one connection handle.
        /// </summary>
        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetSetOption(IntPtr hInternet, int dwOption,
        IntPtr lpBuffer, int lpdwBufferLength);
        //获得IE版本
        public static string GetIE()
        {
            // HKEY_LOCAL_MACHINE\software\microsoft\Internet Explorer
            RegistryKey myKey = Registry.LocalMachine;
            // CreateSubKey opens the key when it exists and creates it otherwise, and it asks for
            // write access to HKEY_LOCAL_MACHINE, so without that right it throws to the caller.
            // When there is no Version value the cast yields null and null is returned.
            myKey = myKey.CreateSubKey("software\\Microsoft\\Internet Explorer");
            string Version = (string)myKey.GetValue("Version");
            myKey.Close();

            return Version;
        }

        /// <summary>
        /// 非IE浏览模式的组件（WebKit 浏览器控件）能否创建
        /// </summary>
        public static bool NewWebKit()
        {
            // Probes whether the WebKit browser control can be constructed: an instance is created
            // and disposed at once, and any exception is logged and turned into false.
            try
            {
                using (new WebKit.WebKitBrowser())
                {
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.ToString());
                return false;
            }
        }

        public static void SetIE()
        {
            // Writes the browser-emulation value for the application's executable under
            // HKEY_CURRENT_USER only when no value exists yet, so an existing value is left as it
            // is. Every exception is swallowed, so a failed write is not reported.
            try
            {
                string HostName = System.Net.Dns.GetHostName();
                IPHostEntry ipHostEntry = System.Net.Dns.GetHostEntry(HostName);
                string OSVersion = System.Environment.OSVersion.VersionString;
                if (!RegistryHelper.IsRegistryValueExist(Registry.CurrentUser, @"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", "RenvaNex.exe"))
                    RegistryHelper.SetRegistryData(Registry.CurrentUser,
                        @"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", "RenvaNex.exe", "8000");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///设置代理服务器
        /// </summary>
        public struct Struct_INTERNET_PROXY_INFO
        {
            /// <summary>
            /// dwAccessType, proxy and proxyBypass follow the field order of WinINet's
            /// INTERNET_PROXY_INFO. Marshal.StructureToPtr copies them in this order, so reordering
            /// the fields would change what InternetSetOption reads.
            /// </summary>
            public int dwAccessType;
            public IntPtr proxy;
            public IntPtr proxyBypass;
        };

        //多应用排序启用 主要用于应用排序
        public static int Compare(AppJsonClass a1, AppJsonClass a2)
        {

            // Sort comparison for AppJsonClass items: orders by SeqOrder alone and returns
            // negative, zero or positive. CaseInsensitiveComparer ignores case for strings and
            // otherwise uses the values' own IComparable, so the order follows SeqOrder's type.
            // Items with equal SeqOrder have no defined relative order under List.Sort.
            int retval;

            CaseInsensitiveComparer Comparer = new CaseInsensitiveComparer();

            retval = Comparer.Compare(a1.SeqOrder, a2.SeqOrder);

            return retval;

        }


        /// <summary>
        /// Restarts the helper process. It stops one running instance, then starts
        /// helperservice.exe from the program folder with five space-separated arguments: UID,
        /// PayUrl, UNAME, YHBH and tokenid, in that order. A value containing a space becomes two
        /// arguments, and an empty value drops out; either way the later arguments shift.
        /// </summary>
        public static void RunHelperService()
        {
            //kill 进程
            Process[] ps = Process.GetProcessesByName("helperservice");
            // The break stops after the first process returned, so if several copies run only one
            // is killed; Kill is not wrapped in a try, and Start follows without waiting for the
            // old process to exit.
            foreach (Process p in ps)
            {
                p.Kill();
                break;
            }

            Process.Start(new ProcessStartInfo()
            {
                FileName = Path.Combine(Application.StartupPath, "helperservice.exe"),
                Arguments = SOLMERENGlobalValue.UID + @" " + SOLMERENGlobalValue.PayUrl + @" " + SOLMERENGlobalValue.UNAME + @" " + SOLMERENGlobalValue.YHBH + @" " + SOLMERENGlobalValue.tokenid
            });
        }

        /// <summary> 
        /// 设置程序开机启动 
        /// </summary> 
        /// <param name="isAutoRun">true：开机启动，false：不开机启 
        /// </param> 
        public static void SetAutoRun(bool isAutoRun)
        {
            // Enables or disables start-up through the machine-wide Run key, which needs
            // administrator rights. The value name is the lower-cased executable file name, and
            // when enabled its data is the lower-cased full path. When disabled, the value is kept
            // but set to false, which RegistryKey stores as the text False.
            string FileName = Application.ExecutablePath.ToLower();
            RegistryKey reg = null;
            try
            {
                if (!System.IO.File.Exists(FileName))
                    throw new Exception("该文件不存在!");
                String name = System.IO.Path.GetFileName(FileName);
                reg = Registry.LocalMachine.OpenSubKey(
                  @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                if (reg == null)
                    reg = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                if (isAutoRun)
                    reg.SetValue(name, FileName);
                else
                    reg.SetValue(name, false);
            }
            catch (Exception e)
            {
                // Any failure, including the missing-file case, is rethrown as a plain Exception
                // whose message is the full text of the original, so callers lose the original
                // exception type.
                throw new Exception(e.ToString());
            }
            finally
            {
                if (reg != null)
                    reg.Close();
            }
        }

        public static string GetSuffix(string pathOrUrl)
        {
            String result = "";
            pathOrUrl = pathOrUrl.Replace("''", "/").Replace("//", "/").Replace("\\", "/");
            string[] sepList = pathOrUrl.Split('/');
            result = sepList[sepList.Length - 1];
            return result;

        }

        /// <summary>
        /// 功能使用统计：每次使用一个功能写入操作日志（OpLogHelper 把它发给服务商）。
        /// </summary>
        public static void TongJiURL(string gnmc)
        {
            LogHelper.WriteOperationLog1(gnmc, "功能统计");
        }

        /// <summary>
        /// 静态图片文件夹地址
        /// </summary>
        public static string AppResonseURL = milera.common.GlobalValue.Setting("AppResonseURL", "http://www.taxportal.example");
        /// <summary>
        /// Images folder under the program directory, ending in a backslash so image names can be
        /// appended directly. It is not created here, so CreateImage throws when the folder is
        /// missing.
        /// </summary>
        public static string AppDownLoadImagePath = Application.StartupPath + "\\Images\\";

        /// <summary>
        /// Writes the string record as UTF-8 text to Images\imageName. FileMode.Create replaces any
        /// existing file of that name.
        /// </summary>
        public static void CreateImage(string imageName, String record)
        {
            string fileName = AppDownLoadImagePath + imageName;
            //创建文件
            FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            StreamWriter streamWriter = new StreamWriter(fs, Encoding.GetEncoding("UTF-8"));
            //写入Json字符创
            streamWriter.Write(record);
            streamWriter.Close();
            fs.Close();
        }


        /// <summary>
        /// Only reports whether the file exists; its content is neither read nor validated.
        /// </summary>
        public static bool ReadImage(string imageName)
        {
            string fileName = AppDownLoadImagePath + imageName;
            //读取内容
            FileInfo fileInfo = new FileInfo(fileName);
            return fileInfo.Exists;
        }

        /// <summary>
        /// Image.FromFile keeps the file locked until the returned Image is disposed, so
        /// CreateImage can't overwrite that file while the image is in use. A missing file gives
        /// null and an unreadable one throws.
        /// </summary>
        public static Image GetImage(string imageName)
        {
            string fileName = AppDownLoadImagePath + imageName;
            //读取内容
            FileInfo fileInfo = new FileInfo(fileName);
            if (fileInfo.Exists)
                return Image.FromFile(fileName);
            else
                return null;
        }

        /// <summary>
        /// Returns the first item whose exact runtime type is ButtonItem and whose Text equals name
        /// case-sensitively, or null when none does. Items of classes derived from ButtonItem are
        /// skipped because GetType().Equals compares exact types.
        /// </summary>
        public static ButtonItem IsHaveButtonItem(string name, ItemPanel itemPanel_OtherInfo)
        {
            foreach (BaseItem item in itemPanel_OtherInfo.Items)
            {
                if (item.GetType().Equals(typeof(ButtonItem)))
                    if (item.Text == name)
                        return (ButtonItem)item;
            }
            return null;
        }

        /// <summary>
        /// Unlike IsHaveButtonItem, this matches a substring of the control's Name, so name App
        /// also matches a page named MyApp1. The first match in Controls order wins, and null means
        /// none matched.
        /// </summary>
        public static PageSliderPage IsHavePageSlider(string name, PageSlider PageSlider_Main)
        {
            foreach (Control item in PageSlider_Main.Controls)
            {
                if (item.GetType().Equals(typeof(PageSliderPage)))
                    if (item.Name.Contains(name))
                        return item as PageSliderPage;
            }
            return null;
        }

        /// <summary>
        /// Maps an English colour-scheme name to its Chinese display label by exact, case-sensitive
        /// match. Any other input, null included, gives an empty string. Brown and Powder Red map
        /// to the same label, so a label can't be mapped back to one unique scheme name.
        /// </summary>
        public static string GetCColorByEName(string eName)
        {
            string cName = "";
            switch (eName)
            {
                case "Default":
                    cName = "默认蓝";

                    break;
                case "Brown":
                    cName = "粉红色";

                    break;
                case "Dark Red":
                    cName = "大红色";

                    break;
                case "Orange":
                    cName = "绿色";

                    break;
                case "Black Maroon":
                    cName = "黑栗色";

                    break;
                case "Black Sky":
                    cName = "黑色的天空";

                    break;
                case "Black Clouds":
                    cName = "乌云";

                    break;
                case "Black Lilac":
                    cName = "黑色紫丁香";

                    break;
                case "Bordeaux":
                    cName = "葡萄";
                    break;
                case "Rust":
                    cName = "青锈";
                    break;
                case "Espresso":
                    cName = "咖啡";
                    break;
                case "Powder Red":
                    cName = "粉红色";
                    break;
                case "Blueish Brown":
                    cName = "青蓝";
                    break;
                case "Silver Green":
                    cName = "银绿";
                    break;
                case "Maroon Silver":
                    cName = "栗色银";
                    break;
                case "Sky Green":
                    cName = "天空绿";
                    break;
                case "Dark Brown":
                    cName = "暗棕色";
                    break;
                case "Latte":
                    cName = "拿铁";
                    break;
                case "Cherry":
                    cName = "樱桃色";
                    break;
                case "Gray Orange":
                    cName = "灰橙色";
                    break;
                case "Early Red":
                    cName = "早红";
                    break;
                case "Early Maroon":
                    cName = "早期栗色";
                    break;
                case "Early Orange":
                    cName = "早期橙色";
                    break;
                case "Silver Blues":
                    cName = "银蓝色";
                    break;
                case "Retro Blue":
                    cName = "复古蓝";
                    break;
                case "Latte Red":
                    cName = "拿铁红";
                    break;
                case "Latte Dark Steel":
                    cName = "拿铁黑";
                    break;

                case "Simply Blue":
                    cName = "蓝色";
                    break;
                case "Washed Blue":
                    cName = "水洗蓝";
                    break;
                case "Washed White":
                    cName = "水洗白";
                    break;
                case "Napa Red":
                    cName = "纳帕红";
                    break;
            }

            return cName;
        }

        /// <summary>
        /// 优先使用已存在的RenvaNex目录，否则保存到空闲空间最大的非系统盘
        /// </summary>
        public static String SetFileSavePath()
        {
            // Picks the data folder. A folder with the data folder name already present on a fixed
            // NTFS or FAT drive wins at once. Otherwise the non-system drive with the most free
            // space is used, falling back to the system drive root. Example: with system drive C:,
            // D: at 50 GB free and E: at 200 GB free, and no folder anywhere, the result is E:\
            // plus the folder name. If the folder already exists on D:, D: is returned before E:
            // is looked at.
            string path = "";
            try
            {  
                string retpath = "";
                string cs = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
                // path starts as the system drive root, for example C:\, derived from the System
                // folder; it serves both as the fallback and as the marker for skipping the system
                // drive below.
                path = Path.GetPathRoot(cs + "/");
                try
                {
                    //得到所有的磁盘信息   
                    DriveInfo[] drives = DriveInfo.GetDrives();
                    String freetext = "";
                    long maxFreeSize = 0;
                    foreach (DriveInfo drive in drives)
                    {
                        if (drive.DriveType == DriveType.Fixed)
                        {
                            if (drive.DriveFormat == "NTFS" || drive.DriveFormat == "FAT32" || drive.DriveFormat == "FAT")
                            {
                                try
                                {
                                    // _maxFreeSize and freetext are overwritten for every
                                    // qualifying drive. After the loop they describe the last
                                    // drive looked at, or the drive where the folder was found,
                                    // not the drive with most free space. freetext gives free
                                    // space in whole megabytes by integer division.
                                    _maxFreeSize = drive.TotalFreeSpace;
                                    freetext = "系统检测到您的财税专家软件本地数据存储的磁盘分区为【" + drive.Name.Substring(0, 1) + "盘】当前空闲空间仅剩【" + drive.TotalFreeSpace / 1024 / 1024 + "M】，";

                                }
                                catch (Exception ex)
                                {
                                    LogHelper.WriteLog(ex);
                                }
                                String storepath = drive.Name + "RenvaNex";
                                if (Directory.Exists(storepath))
                                {
                                    retpath = storepath;
                                    break;
                                }
                                else
                                {
                                    // Contains(path) skips the system drive while path is its
                                    // root, since a drive named C:\ contains C:\. Once a larger
                                    // drive is chosen, path holds that drive's name instead. A
                                    // system drive listed after that point is compared like any
                                    // other drive and wins only if it has more free space.
                                    if (!drive.Name.Contains(path))
                                    {
                                        //获取磁盘空闲空间最大的磁盘的名称  
                                        if (drive.TotalFreeSpace > maxFreeSize)
                                        {
                                            maxFreeSize = drive.TotalFreeSpace;
                                            path = drive.Name;
                                        }
                                    }
                                }
                            }
                        }
                    } 
                    // CpTips is set even when no drive qualified, and is then an empty string.
                    CpTips = freetext;
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex);
                }
                // A found folder is used as is; otherwise the chosen drive root gets the folder
                // name appended, with C:\ as the last resort when path is empty.
                if (retpath != "")
                {
                    path = retpath;
                }
                else
                {
                    if (path == null || path == "")
                        path = "C:\\";
                    path = path + "RenvaNex";
                }
                // A newly created folder is marked hidden, and a failure to set that attribute is
                // ignored. A failure to create the folder is logged by the outer catch, and the
                // path is still returned.
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                    try
                    {
                        File.SetAttributes(path, FileAttributes.Hidden); //设置为隐藏目录 
                    }
                    catch (Exception)
                    {
                    }
                } 
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return path;
        }
        /// <summary>
        /// These two fields are declared above FileSavePath in this file, so their initializers run
        /// before SetFileSavePath fills them during static initialisation. If they were declared
        /// below it, they would reset the values it wrote.
        /// </summary>
        private static long _maxFreeSize = 0;
        private static string cpTips = "";
        public static long MaxFreeSize
        {
            get { return _maxFreeSize; }
            set { _maxFreeSize = value; }
        }
        /// <summary>
        /// Text about the data drive's free space set by SetFileSavePath; it ends with a comma, so
        /// callers append the rest of their message to it.
        /// </summary>
        public static string CpTips
        {
            get { return cpTips; }
            set { cpTips = value; }
        }
        /// <summary>
        /// Resolved once, at static initialisation. A non-empty stored setting is used as given;
        /// otherwise SetFileSavePath picks and creates a folder. The three app paths below are
        /// built from this value and end with a backslash so an app id can be appended. They rely
        /// on this field being initialised first, which its position above them ensures.
        /// </summary>
        public static string FileSavePath = milera.common.GlobalValue.Setting("RenvaNex", string.Empty).Length > 0 ? milera.common.GlobalValue.Setting("RenvaNex", string.Empty) : SetFileSavePath();
        public static string AppOpenLoadPath = FileSavePath + "\\apps\\SOLMERENApps\\";
        public static string AppDownLoadPath = FileSavePath + "\\apps\\SOLMERENDownLoad\\";
        public static string AppDSImage = FileSavePath + "\\apps\\AppDSImage\\";
        /// <summary>
        /// app标题图标存储地址
        /// </summary>
        public static string GetSupItemImagePath(String icoName)
        {
            return Facade.FileSavePath + "\\AppImages\\" + icoName;
        }
        /// <summary>
        /// Returns the stored value for name and uid, or an empty string when no record is found or
        /// the record's code is empty; how name and uid are matched is up to ReadOne.
        /// </summary>
        public static string GetMyRegeditValue(string name, string uid)
        {
            MyRegedit myregedit = new MyRegedit();
            myregedit = myregedit.ReadOne(name, uid);
            if (myregedit != null && myregedit.RegeditCode != "")
            {
                return myregedit.RegeditValue;
            }
            return "";
        }


        /// <summary>
        /// Inserts or updates a setting for the current SOLMERENGlobalValue.UID. An existing record
        /// only gets its value replaced and keeps its original RegeditDate. A new record is stamped
        /// with local time as yyyy-MM-dd HH:mm:ss. Records kept under another uid, such as the
        /// proxy record with an empty uid, are never written here.
        /// </summary>
        public static void InsertOrUpdateMyRegedit(String name, String value)
        {
            MyRegedit myregedit = new MyRegedit();
            myregedit = myregedit.ReadOne(name, SOLMERENGlobalValue.UID);
            if (myregedit != null && myregedit.RegeditCode != "")
            {
                myregedit.RegeditValue = value;
                myregedit.Update(myregedit);
            }
            else
            {
                myregedit.UserId = SOLMERENGlobalValue.UID;
                myregedit.RegeditCode = name;
                myregedit.RegeditDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                myregedit.RegeditValue = value;
                myregedit.Insert(myregedit);
            }
        }


        /// <summary>
        /// With isjr true, no request is made and the preset text 未知 is returned. Otherwise the
        /// client-IP endpoint under AppResonseURL is queried. GetWebContentByHttpRequest already
        /// turns network failures into an empty string, so a failed lookup gives "" rather than 未知.
        /// The catch here covers exceptions thrown before that method's own try, such as an invalid
        /// URL.
        /// </summary>
        public static string GetIPAddress(bool isjr)
        {
            string IPAddress = "未知";
            try
            {
                if (!isjr)
                {
                    IPAddress = GetWebContentByHttpRequest(AppResonseURL + "/RenvaNex.php?mod=getCilentIp", Encoding.UTF8);

                }
            }
            catch (Exception)
            {
                IPAddress = "";
            }
            return IPAddress;
        }


        /// <summary>
        /// Appends message as one UTF-8 line to dir\file, creating the file if needed. When file
        /// has exactly one backslash, as in sub\log.txt, the folder dir\sub is created first;
        /// deeper relative paths are not, and the write then ends in the empty catch. An empty
        /// message still creates or opens the file but writes nothing.
        /// </summary>
        public static void Record(string dir, string file, string message)
        {
            try
            {
                string path = Path.Combine(dir, file);
                string[] dd = file.Split(new Char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);//根据‘\’分割此实例中的子字符串，并返回数组
                if (dd.Length == 2)
                {
                    if (!Directory.Exists(dir + "\\" + dd[0]))
                    {
                        Directory.CreateDirectory(dir + "\\" + dd[0]);
                    }
                }
                object locker = new object();
                lock (locker)
                {
                    // FileShare.ReadWrite lets other code read or append to the same file while
                    // this stream is open.
                    FileStream inStream = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);//FileMode.Append 打开文件 搜寻到该文件的尾端的方式 如果文件不存在则创建一个新的文件。只能与 FileAccess.Write 一起使用 
                    long length = 0;
                    using (StreamWriter sw = new StreamWriter(inStream, Encoding.UTF8, 1024))
                    {
                        if (message != "")
                        {
                            sw.WriteLine("{0}", message);
                        }
                        sw.Flush();
                        length = inStream.Length;
                    }
                    inStream.Close();
                }
            }
            catch (Exception)
            {
            }

        }

        //截断文件，保留后半部分内容
        private static void TruncateFile(string filename)
        {
            // Keeps the second half of a text file by character count: a file of 1,000 characters
            // is rewritten with characters 500 to 999. The cut ignores line boundaries, so the
            // first kept line is usually partial; reading and writing both use UTF-8.
            FileStream sr = new FileStream(filename, FileMode.Open, FileAccess.ReadWrite);
            StreamReader fs_sr = null;
            StreamWriter sw = null;
            Encoding encoding = Encoding.UTF8;
            string contents = "";
            try
            {
                fs_sr = new StreamReader(sr, encoding);
                contents = fs_sr.ReadToEnd();
                fs_sr.Close();
                sr.Close();
            }
            catch
            {
                fs_sr.Close();
                sr.Close();
            }

            try
            {
                sw = new StreamWriter(filename, false, encoding);
                contents = contents.Substring(contents.Length / 2);
                sw.Write(contents);
                sw.Flush();
                sw.Close();
            }
            catch
            {
                sw.Close();
            }
        }

        public static string GetWebJsonContentByHttpRequest(string url, Encoding myencoding)
        {

            // DoEvents lets the UI process pending messages once before the request, which still
            // blocks the calling thread for up to its 10-second timeout. The Uri is built outside
            // the try, so a relative or malformed url throws to the caller.
            System.Windows.Forms.Application.DoEvents();
            Uri u = new Uri(url, UriKind.Absolute);
            string result = "";
            try
            {
                HttpWebRequest uReq = (HttpWebRequest)WebRequest.Create(u);
                // ConnectionLimit belongs to the ServicePoint shared by all requests to the same
                // host, so this raises the limit for every later request to that host as well.
                uReq.ServicePoint.ConnectionLimit = int.MaxValue;
                SetProxy(uReq);
                uReq.Method = "Get";
                uReq.Timeout = 10000;
                uReq.ContentType = "application/x-www-form-urlencoded";
                using (WebResponse myResp = uReq.GetResponse())
                {
                    StreamReader sr = new StreamReader(myResp.GetResponseStream(), myencoding);
                    result = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch (Exception ex)
            {
                result = "";
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, url);
            }
            if (result != "")
            {
                // Strips leading text before the JSON. When there is no '{', or '{' is the first
                // character, the text is kept. Otherwise, if a '[' appears before the first '{',
                // the cut is made at that '['. For cb([{"a":1}]), '{' is at 4 and '[' at 3, so cb(
                // is removed and [{"a":1}]) remains. Trailing text is not touched.
                int index = result.IndexOf('{');
                if (index > 0)
                {
                    string beg = result.Substring(0, index);
                    if (beg.Contains("["))
                        index = result.IndexOf('[');
                    result = result.Remove(0, index);

                }
                // TrimStart removes whitespace left at the start, including in responses that
                // needed no cut.
                return result.TrimStart();
            }
            else
                return "";
        }


        //日报获取HTTPJSON
        public static string GetWebJsonContentByHttpRequest(string url, Encoding myencoding, int timeOut)
        {
            // Same request as the two-argument version but without DoEvents or a Content-Type, and
            // with a caller timeout in milliseconds; zero or negative means 30 seconds. On failure
            // the result stays empty, passes through the trimming unchanged, and "" is returned.
            Uri u = new Uri(url, UriKind.Absolute);
            string result = "";
            try
            {
                HttpWebRequest uReq = (HttpWebRequest)WebRequest.Create(u);
                uReq.ServicePoint.ConnectionLimit = int.MaxValue;
                
                SetProxy(uReq);
                uReq.Method = "Get";
                if (timeOut > 0)
                    uReq.Timeout = timeOut;
                else
                    uReq.Timeout = 30000;
                using (WebResponse myResp = uReq.GetResponse())
                {
                    StreamReader sr = new StreamReader(myResp.GetResponseStream(), myencoding);

                    result = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, url);
            }

            int index = result.IndexOf('{');
            if (index > 0)
            {
                string beg = result.Substring(0, index);
                if (beg.Contains("["))
                    index = result.IndexOf('[');
                result = result.Remove(0, index);

            }
            return result.TrimStart();

        }

        /// <summary>
        /// 以get方式请求页面获取内容，并返回获取的内容字符串
        /// </summary>
        /// <param name="url">Get方式下的请求url</param>
        /// <returns>获取的内容</returns>
        public static string GetWebContentByHttpRequest(string url, Encoding myencoding)
        {
            // Tries twice: first on the parsed Uri with a 10-second timeout, then, after any
            // failure, on the raw url string with 20 seconds, so a caller can wait about 30
            // seconds before getting "". Only the second failure is logged. The Uri constructor
            // sits before the try, so an invalid url throws instead of being retried.
            Uri u = new Uri(url, UriKind.Absolute);
            System.Windows.Forms.Application.DoEvents();
            string result = "";
            try
            {

                HttpWebRequest uReq = (HttpWebRequest)WebRequest.Create(u);
                uReq.ServicePoint.ConnectionLimit = int.MaxValue;
                SetProxy(uReq);
                uReq.Method = "Get";
                uReq.Timeout = 10000;
                uReq.ContentType = "application/x-www-form-urlencoded";
                using (WebResponse myResp = uReq.GetResponse())
                {
                    StreamReader sr = new StreamReader(myResp.GetResponseStream(), myencoding);

                    result = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch (Exception)
            {
                try
                {
                    HttpWebRequest uReq = (HttpWebRequest)WebRequest.Create(url);
                    uReq.ServicePoint.ConnectionLimit = int.MaxValue;
                    SetProxy(uReq);
                    uReq.Method = "Get";
                    uReq.Timeout = 20000;
                    uReq.ContentType = "application/x-www-form-urlencoded";
                    using (WebResponse myResp = uReq.GetResponse())
                    {
                        StreamReader sr = new StreamReader(myResp.GetResponseStream(), myencoding);

                        result = sr.ReadToEnd();
                        sr.Close();
                    }
                }
                catch (Exception e)
                {
                    LogHelper.WriteLog(e, SOLMERENGlobalValue.UID, url);
                }
            }


            return result;

        }

        /// <summary>
        /// GET with a browser-like User-Agent and a caller-chosen timeout in milliseconds. Unlike
        /// the other GET helpers, it returns "" on any failure without logging.
        /// </summary>
        public static string GetDs(string url,Encoding myencoding,int timeout)
        {
            Uri u = new Uri(url, UriKind.Absolute);
            System.Windows.Forms.Application.DoEvents();
            string result = "";

            try
            {
                HttpWebRequest uReq = (HttpWebRequest)WebRequest.Create(u);
                uReq.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
                uReq.ServicePoint.ConnectionLimit = int.MaxValue;
                 
                SetProxy(uReq);
                uReq.Method = "Get";
                uReq.Timeout = timeout;
                uReq.ContentType = "application/x-www-form-urlencoded";
                using (WebResponse myResp = uReq.GetResponse())
                {
                    StreamReader sr = new StreamReader(myResp.GetResponseStream(), myencoding);

                    result = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch (Exception)
            {
                return "";
            }

            return result;

        }

        /// <summary>
        /// 以get方式请求页面获取内容，并返回获取的内容字符串
        /// </summary>
        /// <param name="url">Get方式下的请求url</param>
        /// <returns>获取的内容</returns>
        public static string GetWebContentByHttpRequest(string url, Encoding myencoding, int timeOut)
        {
            // Plain GET with a caller timeout, where zero or negative means 30 seconds. There is
            // no retry and no JSON trimming; failures are logged and give "".
            Uri u = new Uri(url, UriKind.Absolute);
            string result = "";
            try
            {
                HttpWebRequest uReq = (HttpWebRequest)WebRequest.Create(u);
                uReq.ServicePoint.ConnectionLimit = int.MaxValue;
                SetProxy(uReq);
                uReq.Method = "Get";
                if (timeOut > 0)
                    uReq.Timeout = timeOut;
                else uReq.Timeout = 30000;
                using (WebResponse myResp = uReq.GetResponse())
                {
                    StreamReader sr = new StreamReader(myResp.GetResponseStream(), myencoding);
                    result = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, url);
            }
            return result;

        }



        /// <summary>
        /// 以post方式请求编码为utf-8页面，并将结果以字符串返回
        /// <param name="url">post请求url</param>
        /// <param name="content">要post的字符串内容</param>
        /// <param name="myencoding">页面编码</param>
        /// <returns>页面返回字符串</returns>
        /// </summary>
        public static string PostWebContent(string url, string content, Encoding myencoding)
        {
            try
            {
                Uri u = new Uri(url, UriKind.Absolute);
                // ContentLength must be the encoded byte count, not the string length: in UTF-8
                // the body a=中 has 3 characters but 5 bytes. The same encoding is used for the
                // body and for decoding the response. Any failure, including an HTTP error status
                // that GetResponse raises as WebException, is logged and gives "".
                byte[] bs = myencoding.GetBytes(content);
                HttpWebRequest HRequest = (HttpWebRequest)WebRequest.Create(u);
                HRequest.ServicePoint.ConnectionLimit = int.MaxValue;
                // SetProxy runs before Accept is assigned, so text/html is still sent when a proxy
                // applies.
                SetProxy(HRequest);
                HRequest.Method = "POST";
                HRequest.ContentType = "application/x-www-form-urlencoded";
                HRequest.ContentLength = bs.Length;
                HRequest.Accept = "text/html";
                HRequest.Timeout = 30000;

                Stream hqs = HRequest.GetRequestStream();
                hqs.Write(bs, 0, bs.Length);
                hqs.Close();

                HttpWebResponse response = (HttpWebResponse)HRequest.GetResponse();
                Stream resStream = response.GetResponseStream();
                StreamReader sr1 = new StreamReader(resStream, myencoding);
                string result = sr1.ReadToEnd();
                response.Close();
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, url);
            }
            return "";
        }

        /// <summary>
        /// Applies the shared proxy setting stored under code DLSZ with an empty user id, read
        /// again on every request. The value is '&amp;'-separated: host, port, a flag, and, when
        /// the flag is "1", a user name and password. For example, host&amp;8080&amp;0 gives an
        /// unauthenticated proxy on port 8080. A value with too few fields throws inside the try;
        /// the error is logged and the request keeps its default proxy.
        /// </summary>
        public static void SetProxy(HttpWebRequest req)
        {
            try
            {
                MyRegedit myregedit = new MyRegedit();
                myregedit = myregedit.ReadOne("DLSZ", "");
                if (myregedit != null && myregedit.RegeditCode != "" && myregedit.RegeditValue != "")
                {
                    string ip = "";
                    string port = "";
                    string username = "";
                    string password = "";
                    string[] values = myregedit.RegeditValue.Split('&');
                    ip = values[0];
                    port = values[1];
                    string yhmmFlag = values[2];
                    if (yhmmFlag.Equals("1"))
                    {
                        username = values[3];
                        password = values[4];
                    }

                    // int.Parse throws on a non-numeric or out-of-range port, which lands in the
                    // catch and leaves req unchanged.
                    WebProxy proxy = new System.Net.WebProxy(ip, int.Parse(port));
                    proxy.BypassProxyOnLocal = true;
                    // Credentials are attached only when a user name is present, so flag "1" with
                    // an empty user name still gives an anonymous proxy.
                    if (username != "")
                    {
                        System.Net.NetworkCredential nc = new System.Net.NetworkCredential(username, password);
                        System.Net.ICredentials icre = (System.Net.ICredentials)nc;
                        proxy.Credentials = icre;
                    }
                    req.Accept = "*/*";
                    req.Proxy = proxy;

                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }



        /// <summary>
        /// Pushes the same DLSZ setting into the WinINet options used by the embedded browser.
        /// Without a stored setting, both calls still run, with an empty proxy string and empty
        /// credentials; a setting whose flag is not "1" likewise sends empty credentials.
        /// </summary>
        public static void SetWebBrowserProxy()
        {
            try
            {
                MyRegedit myregedit = new MyRegedit();
                myregedit = myregedit.ReadOne("DLSZ", "");
                string strproxy = "";
                string username = "";
                string password = "";
                if (myregedit != null && myregedit.RegeditCode != "" && myregedit.RegeditValue != "")
                {
                    string ip = "";
                    string port = "";
                    string[] values = myregedit.RegeditValue.Split('&');
                    ip = values[0];
                    port = values[1];
                    string yhmmFlag = values[2];
                    if (yhmmFlag.Equals("1"))
                    {
                        username = values[3];
                        password = values[4];
                    }
                    // strproxy takes the form host:port, for example host:8080, and is handed to
                    // WinINet as the proxy text.
                    strproxy = ip + ":" + port;
                }

                RefreshIESettings(strproxy);

                ProxyAuth(username, password);


            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        #region 加入SetMarkupviewNetProxy方法 是因为网上得到的填写用户名密码的方式不正确 20140109从markupnet的demo中得到

        //验证方法
        private static void ProxyAuth(string username, string password)
        {
            // Sets the proxy user name and password as ANSI strings through options 43 and 44,
            // passing their ASCII byte counts as the buffer lengths.
            IntPtr User = Marshal.StringToHGlobalAnsi(username);
            const int INTERNET_OPTION_PROXY_USERNAME = 43;
            // Set Proxy Username to use for Proxy Auth
            bool RetVal = InternetSetOption(IntPtr.Zero, INTERNET_OPTION_PROXY_USERNAME, User, System.Text.Encoding.ASCII.GetByteCount(username));

            IntPtr Pass = Marshal.StringToHGlobalAnsi(password);
            const int INTERNET_OPTION_PROXY_PASSWORD = 44;
            // Set Proxy Password to use for Proxy Auth
            RetVal = InternetSetOption(IntPtr.Zero, INTERNET_OPTION_PROXY_PASSWORD, Pass, System.Text.Encoding.ASCII.GetByteCount(password));
        }

        private static void RefreshIESettings(string strProxy)
        {
            // Fills the proxy structure with access type 3, the host:port text and the bypass list
            // local, copies it into unmanaged memory and passes it as option 38. The structure
            // holds only pointers, so both strings are copied to unmanaged memory first and the
            // structure then points at them.
            Struct_INTERNET_PROXY_INFO struct_IPI;
            const int INTERNET_OPTION_PROXY = 38;
            // Filling in structure
            struct_IPI.dwAccessType = 3;
            struct_IPI.proxy = Marshal.StringToHGlobalAnsi(strProxy);
            struct_IPI.proxyBypass = Marshal.StringToHGlobalAnsi("local");

            // Allocating memory
            IntPtr intptrStruct = Marshal.AllocCoTaskMem(Marshal.SizeOf(struct_IPI));

            // Converting structure to IntPtr
            Marshal.StructureToPtr(struct_IPI, intptrStruct, true);

            bool iReturn = InternetSetOption(IntPtr.Zero, INTERNET_OPTION_PROXY, intptrStruct, Marshal.SizeOf(struct_IPI));
        }

        #endregion


        /// <summary>
        /// 判断是否已经下载并返回是否存在
        /// </summary>
        /// <param name="appid"></param>
        /// <returns></returns>
        public static bool AppIsDownLoad(string appid)
        {
            // A package counts as downloaded when AppDownLoadPath\<appid>\<appid>.zip exists; for
            // appid A1 that is ...\A1\A1.zip. The zip's size and content are not checked.
            string appdownloadpath = Facade.AppDownLoadPath;
            appid = appid + "\\" + appid + ".zip";
            string filename = Path.Combine(appdownloadpath, appid);
            return File.Exists(filename);
        }

        public static bool AppIsOpenLoad(string appid)
        {
            // An app counts as extracted when its folder under AppOpenLoadPath exists and holds at
            // least one file or subfolder; an empty folder gives false.
            bool result = false;
            //判断文件夹是否存在
            string foldPath = Path.Combine(Facade.AppOpenLoadPath, appid + "\\");
            if (Directory.Exists(foldPath))
            {
                string[] foldList = Directory.GetFileSystemEntries(foldPath);
                if (foldList.Length > 0)
                {
                    result = true;
                }
            }
            return result;
        }


        /// <summary>
        /// Reads the app's zip fully into memory and writes every file entry flat into
        /// AppOpenLoadPath\&lt;appId&gt;\, dropping the folder structure inside the zip. Two
        /// entries with the same file name in different zip folders therefore end up as one file.
        /// Image files are also copied into the AppImages folder. A missing zip throws to the
        /// caller, since nothing here catches the error from ReadAllBytes.
        /// </summary>
        public static void ExtractApps(string appId)
        {
            string appImagesFilename = Facade.FileSavePath + "\\AppImages\\";
            String appdownloadpath = Facade.AppDownLoadPath;
            String fileName = Path.Combine(appdownloadpath, appId + "\\" + appId + ".zip");
            byte[] bytes = File.ReadAllBytes(fileName);
            MemoryStream ms = new MemoryStream(bytes);

            using (ZipInputStream zs_Install = new ZipInputStream(ms))
            {
                ZipEntry theEntry;

                String auditFilepath = Facade.AppOpenLoadPath + appId + "\\";
                List<byte[]> thumImageIds = new List<byte[]>();
                while ((theEntry = zs_Install.GetNextEntry()) != null)
                {
                    string directoryName = Path.GetDirectoryName(theEntry.Name);
                    string fileName_Install = Path.GetFileName(theEntry.Name);
                    // Directory entries have an empty file name and are skipped; only file entries
                    // are written.
                    if (fileName_Install != string.Empty && fileName_Install != "." && fileName_Install != "..")
                    {
                        byte[] mv_Data;
                        using (MemoryStream entryData = new MemoryStream())
                        {
                            byte[] buffer = new byte[4096];
                            int read;
                            // Read returns 0 at the end of the current entry, not of the archive,
                            // so each entry is collected in 4 KB chunks before moving on.
                            while ((read = zs_Install.Read(buffer, 0, buffer.Length)) > 0)
                                entryData.Write(buffer, 0, read);
                            mv_Data = entryData.ToArray();
                        }
                        FileStore.Write(auditFilepath, fileName_Install, mv_Data, false);

                        //如果是图片类型  则复制到指定目录下 会有相当部分的应用启动时打开dll文件加载库图片  只能这样处理 否则打开RenvaNex.exe会报错
                        int dotIndex = fileName_Install.LastIndexOf(".");
                        // The suffix includes the dot and is compared case-sensitively, so
                        // photo.png is copied but photo.PNG is not. A name without a dot gives an
                        // empty suffix. Copy failures are ignored, so a missing AppImages folder
                        // just skips the copy.
                        string suffix = dotIndex >= 0 ? fileName_Install.Substring(dotIndex) : "";
                        try
                        {
                            if (suffix == ".ico" || suffix == ".jpg" || suffix == ".png" || suffix == ".gif")
                                FileStore.Copy(auditFilepath + fileName_Install, appImagesFilename + fileName_Install);
                        }
                        catch (Exception)
                        {

                        }


                    }
                }
            }
            GC.Collect();
            GC.Collect(1);
        }
        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="obj"></param>
        /// <param name="type"></param>
        public static void SaveXml(string filePath, object obj, Type type)
        {
            // Serializes obj with XmlSerializer for type and overwrites filePath. obj must be of
            // that type, or of a derived type the serializer knows, or Serialize throws.
            using (StreamWriter streamWriter = new StreamWriter(filePath))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(type);
                xmlSerializer.Serialize(streamWriter, obj);
                streamWriter.Close();
            }
        }

        /// <summary>
        /// Returns null for a missing file, so callers must check before casting. Malformed XML or
        /// a type mismatch makes Deserialize throw InvalidOperationException.
        /// </summary>
        public static object LoadXml(string filePath, Type type)
        {
            if (!File.Exists(filePath))
                return null;
            using (StreamReader streamReader = new StreamReader(filePath))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(type);
                object loaded = xmlSerializer.Deserialize(streamReader);
                streamReader.Close();
                return loaded;
            }
        }

        /// <summary>
        /// Ends the helper and updater processes. Each name has its own try, so a failure on the
        /// first does not stop the second, and the break means only the first process of each name
        /// is killed.
        /// </summary>
        public static void KillProcesses()
        {
            try
            {
                Process[] ps = Process.GetProcessesByName("helperservice");
                foreach (Process p in ps)
                {
                    p.Kill();
                    break;
                }
            }
            catch (Exception)
            {

            }

            try
            {
                Process[] ps = Process.GetProcessesByName("RenvaNexUpdate");
                foreach (Process p in ps)
                {
                    p.Kill();
                    break;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same as KillProcesses, plus the main application's process name. If the caller is itself
        /// that process it is in the list too, and since only the first match is killed, which
        /// process ends depends on the order GetProcessesByName returns.
        /// </summary>
        public static void KillMainProcesses()
        {
            try
            {
                Process[] ps = Process.GetProcessesByName("helperservice");
                foreach (Process p in ps)
                {
                    p.Kill();
                    break;
                }
            }
            catch (Exception)
            {

            }

            try
            {
                Process[] ps = Process.GetProcessesByName("RenvaNexUpdate");
                foreach (Process p in ps)
                {
                    p.Kill();
                    break;
                }
            }
            catch (Exception)
            {

            }
            try
            {
                Process[] ps = Process.GetProcessesByName("RenvaNex");
                foreach (Process p in ps)
                {
                    p.Kill();
                    break;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// base64编码
        /// </summary>
        /// <param name="code_type">编码类型</param>
        /// <param name="code">编码内容</param>
        /// <returns></returns>
        public static string EncodeBase64(string code_type, string code)
        {
            // Encodes code with the named encoding, then as Base64: EncodeBase64("utf-8", "ab")
            // gives YWI=. GetEncoding runs outside the try, so an unknown code_type throws to the
            // caller; the fallback to the input text covers only the Convert call.
            string encode = "";
            byte[] bytes = Encoding.GetEncoding(code_type).GetBytes(code);
            try
            {
                encode = Convert.ToBase64String(bytes);
            }
            catch
            {
                encode = code;
            }
            return encode;
        }

        /// <summary>
        /// base64解码
        /// </summary>
        /// <param name="code_type">编码类型</param>
        /// <param name="code">解码内容</param>
        /// <returns></returns>
        public static string DecodeBase64(string code_type, string code)
        {
            // FromBase64String runs outside the try, so input that isn't valid Base64 throws
            // FormatException instead of being returned unchanged. Only a failure while decoding
            // the text falls back to returning code as given.
            string decode = "";
            byte[] bytes = Convert.FromBase64String(code);
            try
            {
                decode = Encoding.GetEncoding(code_type).GetString(bytes);
            }
            catch
            {
                decode = code;
            }
            return decode;
        }

        /// <summary>
        /// Starts the updater from the update subfolder with /NoReport, followed by any arguments
        /// stored under updateArgs for user id "0". A read failure just means no extra arguments,
        /// and a failed start is swallowed, so the caller never learns whether the updater ran.
        /// </summary>
        public static void DoUpdate()
        {
            string updateArgs = "";
            try
            {
                MyRegedit myregedit = new MyRegedit();
                myregedit = myregedit.ReadOne("updateArgs", "0");
                if (myregedit != null && !string.IsNullOrEmpty(myregedit.RegeditValue))
                {
                    updateArgs = myregedit.RegeditValue;
                }
            }
            catch (Exception)
            {
            } 
            try
            {
                Process.Start(
                    Path.Combine(Application.StartupPath, "update", "RenvaNexUpdate.exe")
                    , " /NoReport " + updateArgs);
            }
            catch (Exception)
            {
            }
        }

        public static void DoSOLMEREN4000Update()
        {
            // The stored updateArgs replace /SilentCheck entirely instead of being appended, so a
            // stored value has to contain that switch if it is still wanted.
            string updateArgs = "/SilentCheck";
            try
            {
                MyRegedit myregedit = new MyRegedit();
                myregedit = myregedit.ReadOne("updateArgs", "0");
                if (myregedit != null && !string.IsNullOrEmpty(myregedit.RegeditValue))
                {
                    updateArgs = myregedit.RegeditValue;
                }
            }
            catch (Exception)
            {
            } 
            try
            {
                Process.Start(
                  string.Format(@"{0}\SOLMEREN4000\update\SOLMEREN4000Upd.exe", Application.StartupPath)
                  ,  updateArgs);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 程序集版本（主程序和财小推）
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string AssemblyVersion(string name)
        {
            string result = "";
            try
            {
                StreamReader sr = new StreamReader(Application.StartupPath + "\\solmeren_sn.solmeren", Encoding.Default);
                result = sr.ReadLine();
                string[] ar = result.Split('&');
                if (name == "")
                {
                    string as1 = ar[0];
                    result = " V" + as1.Substring(0, as1.LastIndexOf('.'));
                }
                else
                {
                    if (name == "4000")
                    {
                        result = ar[1];
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// 字符串长度（中文一个字，英文半个）
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int getStringLength(string str)
        {
            // Counts display width, with non-ASCII characters counted as 2 and ASCII ones as 1.
            // ASCIIEncoding turns each non-ASCII character into '?', and each '?' is counted
            // twice. For "ab中" the bytes are 97, 98 and 63, giving 4. A literal '?' in the input
            // also counts 2, and null throws at the Equals call.
            if (str.Equals(string.Empty)) return 0;  //处理字符串为空，返回长度为0

            int strlen = 0;
            ASCIIEncoding strData = new ASCIIEncoding();
            //将字符串转换为ASCII编码的字节数字
            byte[] strBytes = strData.GetBytes(str);
            for (int i = 0; i <= strBytes.Length - 1; i++)
            {
                if (strBytes[i] == 63)  //中文都将编码为ASCII编码63,即"?"号
                    strlen++;           //中文则长度加1
                strlen++;               //不论中英文长度统一加1
            }
            return strlen;
        }

        /// <summary>
        /// Url编码
        /// </summary>
        /// <param name="str">编码前</param>
        /// <returns>编码后</returns>
        public static string URLEncode(string str)
        {
            // HttpUtility.UrlEncode uses UTF-8 and writes spaces as '+', not %20.
            return HttpUtility.UrlEncode(str);
        }
        /// <summary>
        /// c# DES加密
        /// </summary>
        /// <strCut name="cryptKey">加密密钥</strCut>
        /// <strCut name="inputString">需要加密的字符串传</strCut>
        /// <returns></returns>
        public static string DesEncrypt(string cryptKey, string inputString)
        {
            // DES using the first 8 characters of cryptKey as UTF-8 key bytes, with the default
            // CBC mode and PKCS7 padding, returned as Base64. A 5-byte input is padded to one
            // 8-byte block and gives 12 Base64 characters; an 8-byte input gets a second block and
            // gives 24. A key shorter than 8 characters, or one whose first 8 characters are not 8
            // UTF-8 bytes, fails, and the exception message is returned in place of the
            // ciphertext.
            byte[] keyBytes = null;
            byte[] IVBytes = new byte[8];

            string base64Str;

            try
            {
                keyBytes = System.Text.Encoding.UTF8.GetBytes(cryptKey.Substring(0, 8));
                DESCryptoServiceProvider desServiceProvider = new DESCryptoServiceProvider();

                byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(inputString);
                MemoryStream memStream = new MemoryStream();

                var cryptoStream = new CryptoStream(memStream, desServiceProvider.CreateEncryptor(keyBytes, IVBytes),
                    CryptoStreamMode.Write);

                cryptoStream.Write(inputBytes, 0, inputBytes.Length);
                cryptoStream.FlushFinalBlock();

                base64Str = System.Convert.ToBase64String(memStream.ToArray());
                cryptoStream.Close();
                memStream.Close();
            }
            catch (System.Exception e)
            {
                base64Str = e.Message;
            }

            return base64Str;
        }
    }
}
