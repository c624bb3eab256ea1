/*
 * Holds process-wide static state for the client: the current taxpayer and session values, message
 * parameters, service URLs, report-type lists, and helpers over the current taxpayer's data. Most
 * settings are read from appSettings through Setting once, when the class is first used, with
 * built-in fallbacks. SetNetWorkURL later recomputes the URL group from the default server in the
 * network settings. Many helpers read NSRSBH, SBXX or HDXXSBZL, so those must be set, and
 * OpenDataFile called, before helpers that query the database are used.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common.taxMLslHdxxcxResponse;

namespace milera.common
{
    /// <summary>
    /// 全局变量：当前纳税人、会话、报文参数和各类设置。
    /// Settings are read from the appSettings of the running program's .config under the same
    /// names; the defaults below point every service address at this machine.
    /// </summary>
    public static class GlobalValue
    {
        #region 设置
        /// <summary>
        /// The appSettings value of key, or defaultValue when the key is not set.
        /// </summary>
        public static string Setting(string key, string defaultValue)
        {
            try
            {
                string value = ConfigurationManager.AppSettings[key];
                // AppSettings gives null only for a missing key, so a key present with an empty
                // value returns empty instead of the default.
                return value != null ? value : defaultValue;
            }
            catch (ConfigurationErrorsException)
            {
                // A malformed config file yields the default instead of an exception, so the
                // static initializers below that call Setting still complete.
                return defaultValue;
            }
        }
        #endregion

        #region 纳税人与会话
        /// <summary>
        /// This is the current taxpayer. dbFilePath, GetHDXX, TempSaveWarningInfo and
        /// UpdateBelbelixToken all read it, so changing it switches the data they work on.
        /// </summary>
        public static string NSRSBH = string.Empty;
        public static string NSRMC = string.Empty;
        public static string SHXYDM = string.Empty;
        public static string DALNSRSBH = string.Empty;
        public static string UserName = string.Empty;
        public static string Uid = string.Empty;
        public static string UserToken = string.Empty;
        public static string BelbelixToken = string.Empty;
        public static string AlletroAccessToken = string.Empty;
        public static string CertSN = string.Empty;
        public static string cutUKeyID = string.Empty;
        /// <summary>申报密码：最近一次校验或使用的申报密码</summary>
        public static string SBMM = string.Empty;
        /// <summary>法人实名认证结果（报文 SMZRJG）</summary>
        public static int FRSMZRZ = 0;
        /// <summary>密码错误次数（Table_MyRegedit 的 LoginSOLMEREN4000）</summary>
        public static string LoginSOLMEREN4000 = "0";
        public static string SysVersion = "10";
        /// <summary>专业版的版本号（ClientVersion.Version）</summary>
        public static string Professional = "20";
        public static string A4KYHLX = string.Empty;
        public static string NFZT = string.Empty;
        public static string YFZC = string.Empty;
        public static string QYHGDM = string.Empty;
        public static string fzjgSZ = string.Empty;
        public static string MSDM = string.Empty;
        public static string JSDM = string.Empty;
        public static string ErrInfo = string.Empty;
        public static string BottomText = string.Empty;
        public static string InitColorName = "pf1";
        public static string SOLMEREN4000SH = "N";
        public static string ELBELIASH = "N";
        /// <summary>网页控件："0" IE，其他 WebKit。IE 控件在 Mono 下不能加载页面，默认 WebKit</summary>
        public static string SOLMEREN4000BROWSER = "1";
        public static string ELBELIABROWSER = "0";
        public static string Sige = "0";
        public static bool SetHeight = false;
        public static bool SFWSBS = false;
        public static bool SFDK = true;
        public static bool BBCZ = false;
        public static bool CWBBInit = false;
        public static bool IsNewALLETROStart = false;
        /// <summary>已弹出的消息编号</summary>
        public static List<string> msgList = new List<string>();
        /// <summary>绑定的纳税人列表</summary>
        public static DataTable NSRBDList = new DataTable();
        /// <summary>当前打开的申报</summary>
        public static SBXX SBXX = null;
        /// <summary>当前打开报表的核定申报种类</summary>
        public static T_HDXXSBZL HDXXSBZL = null;
        /// <summary>UKey 校验开关，"1" 为开启</summary>
        public static string UKeyOpen = "1";
        /// <summary>免 UKey 校验的 UKey 编号：无</summary>
        public static string InvincibleUKey = string.Empty;
        /// <summary>客户端校验开关，"1" 为开启</summary>
        public static string ClientCheck = Setting("ClientCheck", "1");
        public static string PlatformId = Setting("PlatformId", string.Empty);
        #endregion

        #region 路径
        /// <summary>本地数据目录（纳税人数据库在其 dll 子目录下）</summary>
        public static string RenvaNex
        {
            get
            {
                // The value is resolved on first read and cached. A non-empty RenvaNex setting
                // wins; otherwise DataFileHelper.SetFileSavePath("") supplies the folder. Setting
                // null through the setter makes the next read resolve again.
                if (renvaNex == null)
                    renvaNex = Setting("RenvaNex", string.Empty).Length > 0 ? Setting("RenvaNex", string.Empty) : DataFileHelper.SetFileSavePath("");
                return renvaNex;
            }
            set { renvaNex = value; }
        }
        private static string renvaNex = null;
        /// <summary>临时目录：打包、解包报文时整个清空，只放临时文件</summary>
        public static string TempPath = Setting("TempPath", Path.Combine(Application.StartupPath, "temp"));
        /// <summary>临时报文文件</summary>
        public static string TempFileName
        {
            // The path is built from TempPath on every read, so changing TempPath also moves this
            // file.
            get { return Path.Combine(TempPath, "solmeren.xml"); }
        }
        /// <summary>当前纳税人的数据库文件（与 DataFileHelper.GetDataFilePath 同一路径）</summary>
        public static string dbFilePath
        {
            // Forward slashes are used here; for example, RenvaNex C:\data and NSRSBH 123 give
            // C:\data/dll/123.dll. SetNetWorkURL cuts this path at "/dll" to get back to the data
            // folder.
            get { return string.Format("{0}/dll/{1}.dll", RenvaNex, NSRSBH); }
        }
        /// <summary>纳税人数据库密码</summary>
        public static string SS = Setting("SS", "YOUR_DB_PASSWORD");
        /// <summary>打开纳税人的数据库文件（没有时由模板复制），此后的数据都存取于该文件</summary>
        public static void OpenDataFile(string nsrsbh)
        {
            // Points SQLiteHelper's shared static connection string at this taxpayer's file. Every
            // later SQLiteHelper call, and the connection TempSaveWarningInfo opens, use it. With
            // FailIfMissing=false, SQLite creates the file if nothing exists at that path.
            SQLiteHelper.connectionString = string.Format("Data Source={0};Password=\"{1}\";Pooling=true;FailIfMissing=false;Read Only=false", DataFileHelper.GetDataFilePath(nsrsbh, RenvaNex), SS);
        }
        #endregion

        #region 报文
        public static string version = "1.0";
        public static string channelId = Setting("channelId", "YOUR_CHANNEL_ID");
        public static string zip = "Zlib";
        public static string crypt = "SBMMJM";
        public static string code = "BASE64";
        /// <summary>北京CA</summary>
        public static string crypt2 = "BJCA";
        /// <summary>USB 证书（WQCA）</summary>
        public static string crypt3 = "ZJCA";
        public static string CATYPE = Setting("CATYPE", "BJCA");
        /// <summary>年费过期的返回码</summary>
        public static string NFGQ = "99998888";
        public static string WebServiceUrl = Setting("WebServiceUrl", "/belbelix-accept/services/AcceptService");
        public static string JRXTWebServiceUrl = Setting("JRXTWebServiceUrl", "/belbelix-accept/services/alletroService");

        /// <summary>
        /// These message type codes each hold their own field name as their value.
        /// </summary>
        public static string SB01 = "SB01";
        public static string SB02 = "SB02";
        public static string SB03 = "SB03";
        public static string SB04 = "SB04";
        public static string SB05 = "SB05";
        public static string SB07 = "SB07";
        public static string YSB03 = "YSB03";
        public static string TY01 = "TY01";
        public static string TY03 = "TY03";
        public static string GZ01 = "GZ01";
        public static string GZ02 = "GZ02";
        public static string GZ03 = "GZ03";
        public static string FZ01 = "FZ01";
        public static string FZ02 = "FZ02";
        public static string FZ04 = "FZ04";
        public static string JK01 = "JK01";
        public static string YB01 = "YB01";
        public static string XW01 = "XW01";
        public static string SM01 = "SM01";
        public static string DM01 = "DM01";
        #endregion

        #region 网址
        /// <summary>
        /// Default base for the URL group below; SetNetWorkURL replaces it with the default server
        /// from the network settings.
        /// </summary>
        private static string ServerBase = Setting("ServerBase", "http://127.0.0.1:8000");
        /// <summary>
        /// Static initializers run in textual order, so ServerBase must stay declared above these
        /// fields, or they would read null.
        /// </summary>
        public static string NetWorkURL = Setting("NetWorkURL", ServerBase);
        public static string NetWorkURL2 = Setting("NetWorkURL2", ServerBase);
        public static string NetWorkURL_New = Setting("NetWorkURL_New", ServerBase);
        public static string URL_SBCX = Setting("URL_SBCX", ServerBase + "/sbcx");
        public static string URL_SBCX_New = Setting("URL_SBCX_New", ServerBase + "/sbcx");
        public static string ZZS_JJDJ_URL = Setting("ZZS_JJDJ_URL", ServerBase + "/jjdj?nsrsbh=");
        public static string WLDZ = Setting("WLDZ", "http://127.0.0.1");
        public static string CSWDZ = Setting("CSWDZ", "http://127.0.0.1");

        /// <summary>
        /// 按网络设置中的默认服务器重设各网址（未单独设置的）。
        /// </summary>
        public static void SetNetWorkURL()
        {
            try
            {
                // The data folder is recovered by cutting dbFilePath at its first "/dll"; for
                // example, C:\data/dll/123.dll gives C:\data.
                DataSet ds = WLSZHelper.GetDataSet(dbFilePath.Substring(0, dbFilePath.IndexOf("/dll")));
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // The first row with SFMR "1" wins. If none is marked, or reading throws,
                    // ServerBase keeps its current value.
                    if (row["SFMR"].ToString().Trim().Equals("1"))
                    {
                        ServerBase = "http" + (row.Table.Columns.Contains("SFQYAQLJ") && row["SFQYAQLJ"].ToString().Equals("1") ? "s" : "") + "://" + row["FWQIP"].ToString().Trim() + ":" + row["FWQDK"].ToString().Trim();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            // These are recomputed after the try, so explicit appSettings values still win over
            // the network default. WLDZ and CSWDZ keep their startup values.
            NetWorkURL = Setting("NetWorkURL", ServerBase);
            NetWorkURL2 = Setting("NetWorkURL2", ServerBase);
            NetWorkURL_New = Setting("NetWorkURL_New", ServerBase);
            URL_SBCX = Setting("URL_SBCX", ServerBase + "/sbcx");
            URL_SBCX_New = Setting("URL_SBCX_New", ServerBase + "/sbcx");
            ZZS_JJDJ_URL = Setting("ZZS_JJDJ_URL", ServerBase + "/jjdj?nsrsbh=");
        }
        #endregion

        #region 申报种类
        /// <summary>企业所得税年报</summary>
        public static string QYSDSNB = Setting("QYSDSNB", "10403,10407,10408,10409,10421,10422,10423,10424,caltavo");
        /// <summary>财务报表</summary>
        public static string XBCWBB = Setting("XBCWBB", "19801,19802,19803,19804,19806,19809,19810,19811,19812,19817,19820,19823,19827,19840");
        /// <summary>不缴税的申报种类（SQL in 列表）</summary>
        public static string BNJS = Setting("BNJS", "'19801','19802','19803','19804','19806','19809','19810','19811','19812','19817','19820','19823','19827','19840'");
        /// <summary>回执中的税额不覆盖本地税额的申报种类</summary>
        public static string NoSbseSBZL = Setting("NoSbseSBZL", XBCWBB);
        /// <summary>只申报不缴税的申报种类</summary>
        private static string NoJSSBZL = Setting("NoJSSBZL", string.Empty);
        /// <summary>可更正申报的申报种类</summary>
        public static string GZSB_SBZL = Setting("GZSB_SBZL", string.Empty);
        public static string NoShowSBZL = Setting("NoShowSBZL", string.Empty);
        public static string FilterCode = Setting("FilterCode", string.Empty);
        /// <summary>地税申报种类</summary>
        public static string DSsbzl = Setting("DSsbzl", string.Empty);
        /// <summary>表格版本："申报种类-版本|..."，默认为随程序发布的表格模板的版本</summary>
        public static string CellVersion = Setting("CellVersion", "10424-1|10407-1|10408-1|10435-1|10421-1|10433-1|10403-1|10101-1|10104-1|19802-1|19803-1|10409-1|caltavo-1|10401-1|zensanex-1|19817-1|19820-1|19821-1|lanbetor-1|19823-v1.0|19827-1|20701-1|12101-1");
        /// <summary>各月申报期限，分号分隔，一月在前</summary>
        public static string sbqx = Setting("sbqx", "1日至15日;1日至15日;1日至15日;1日至15日;1日至15日;1日至15日;1日至15日;1日至15日;1日至15日;1日至15日;1日至15日;1日至15日");

        public static bool IsNoJS(string sbzl)
        {
            // True when sbzl occurs anywhere in the NoJSSBZL text. A null or empty code, or the
            // default empty setting, always gives false.
            return sbzl != null && sbzl.Length > 0 && NoJSSBZL.Contains(sbzl);
        }

        /// <summary>税种分类：0 国税，1 地税</summary>
        public static int ReturnSZFL(string sbzl)
        {
            // Uses the same substring test against DSsbzl; with the default empty setting every
            // code gives 0.
            return sbzl != null && sbzl.Length > 0 && DSsbzl.Contains(sbzl) ? 1 : 0;
        }

        /// <summary>是否为企业所得税年报（种类在 QYSDSNB 中，所属期为整年）</summary>
        public static bool IS_QYSDSNB(string sbzl, string ssqq, string ssqz)
        {
            if (sbzl == null || !QYSDSNB.Contains(sbzl))
                return false;
            DateTime q, z;
            if (!DateTime.TryParse(ssqq, out q) || !DateTime.TryParse(ssqz, out z))
                return false;
            // The code must occur in the QYSDSNB text. Both dates must parse with
            // DateTime.TryParse under the current culture, the start must be 1 January and the end
            // 31 December of the same year. An unparsable date gives false.
            return q.Month == 1 && q.Day == 1 && z.Month == 12 && z.Day == 31 && q.Year == z.Year;
        }
        #endregion

        #region 状态
        /// <summary>申报结束状态（SBXX.SBJSZT）</summary>
        public enum SBJSZT
        {
            /// <summary>申报已送达，等待结果</summary>
            SBJS = 3,
            /// <summary>申报成功</summary>
            XYSBCG = 4,
            /// <summary>发送异常</summary>
            SBYC = 6,
            /// <summary>申报失败</summary>
            SBSB = 7
        }

        public enum SBJSZTFlag
        {
            SBJSZT_FKCG = 3,
            SBJSZT_YHZDFK = 4,
            SBJSZT_FKSB = 7,
            SBJSZT_GZ_YHZDFK = 41
        }

        /// <summary>报表状态（SBXX.BBZT）</summary>
        public enum BBZTFlag
        {
            BBZT_YHZDJDFKC = 2
        }

        /// <summary>反馈代码（FKDM）</summary>
        public enum FKEnum
        {
            申报成功 = 1
        }
        #endregion

        #region 核定信息
        /// <summary>
        /// 当前纳税人的核定信息（HDXX 表中 SZFL 的记录），没有时为 null。
        /// </summary>
        public static T_HDXX GetHDXX(int szfl = 0)
        {
            // Looks up the HDXX record for NSRSBH and szfl through HDXXBLL and deserializes its
            // HDXXXML text. A missing record or empty XML gives null, which the lookups below
            // treat as no information.
            HDXX model = new HDXXBLL().GetModel(NSRSBH, szfl);
            if (model == null || string.IsNullOrEmpty(model.HDXXXML))
                return null;
            return XmlHelper.ReadXMLString(new T_HDXX(), model.HDXXXML) as T_HDXX;
        }

        /// <summary>核定信息中该申报种类的一项，没有时为 null。</summary>
        public static T_HDXXSBZL GetHDXXSBZL(string sbzl)
        {
            // Always uses szfl 0, and re-reads and re-parses the stored XML on every call; the
            // first item with a matching SBZLCODE is returned.
            T_HDXX hdxx = GetHDXX();
            if (hdxx == null || hdxx.SBZL == null)
                return null;
            foreach (T_HDXXSBZL item in hdxx.SBZL)
            {
                if (item.SBZLCODE == sbzl)
                    return item;
            }
            return null;
        }

        public static T_HDXXSBZLWSXX GetSbzlWSXX(T_HDXXSBZL sbzl, string code)
        {
            if (sbzl != null && sbzl.WSXXS != null)
            {
                foreach (T_HDXXSBZLWSXX item in sbzl.WSXXS)
                {
                    if (item.CODE == code)
                        return item;
                }
            }
            // A missing item yields a new placeholder with the requested CODE and an empty VALUE,
            // so callers can read VALUE without a null check. The placeholder is not added to
            // sbzl.
            return new T_HDXXSBZLWSXX { CODE = code, VALUE = string.Empty };
        }

        public static T_HDXXSBZLLSXX GetSbzlLSXX(T_HDXXSBZL sbzl, string code)
        {
            if (sbzl != null && sbzl.LSXXS != null)
            {
                foreach (T_HDXXSBZLLSXX item in sbzl.LSXXS)
                {
                    if (item.CODE == code)
                        return item;
                }
            }
            // Same placeholder rule as GetSbzlWSXX.
            return new T_HDXXSBZLLSXX { CODE = code, VALUE = string.Empty };
        }

        /// <summary>当前报表的核定种类中是否有这一项</summary>
        public static bool HasHdxx(string name)
        {
            // Looks only at the cached HDXXSBZL, not at the stored HDXX record.
            if (HDXXSBZL == null || HDXXSBZL.WSXXS == null)
                return false;
            foreach (T_HDXXSBZLWSXX item in HDXXSBZL.WSXXS)
            {
                if (item.CODE == name)
                    return true;
            }
            return false;
        }

        /// <summary>当前报表核定种类中的一项，没有时为 t</summary>
        public static T GetWSXX<T>(string name, T t)
        {
            if (!HasHdxx(name))
                return t;
            // WSXXS is scanned twice, here and in GetSbzlWSXX. The found VALUE is converted to T,
            // falling back to t when conversion fails.
            return ToValue(GetSbzlWSXX(HDXXSBZL, name).VALUE, t);
        }

        /// <summary>当前申报（SBXX）本身申报种类的核定项，没有时为 t</summary>
        public static T GetSBXX<T>(string name, T t)
        {
            if (SBXX == null)
                return t;
            // Unlike GetWSXX, this re-reads the stored HDXX for SBXX.SBZLCODE instead of using the
            // cached HDXXSBZL.
            T_HDXXSBZL sbzl = GetHDXXSBZL(SBXX.SBZLCODE);
            if (sbzl == null || sbzl.WSXXS == null)
                return t;
            foreach (T_HDXXSBZLWSXX item in sbzl.WSXXS)
            {
                if (item.CODE == name)
                    return ToValue(item.VALUE, t);
            }
            return t;
        }

        private static T ToValue<T>(string value, T t)
        {
            if (value == null)
                return t;
            try
            {
                // Converts the trimmed text with invariant culture. For example, T decimal with "
                // 1.5 " gives 1.5, while "abc" or "" falls back to t. For bool only "true" or
                // "false" in any case converts, so "1" returns t.
                return (T)Convert.ChangeType(value.Trim(), typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return t;
            }
        }

        /// <summary>服务器证书（下载企业信息时保存于 Table_MyRegedit 的 FWQZS），没有时为空</summary>
        public static string GetFWQZS(string nsrsbh)
        {
            // Reads the FWQZS entry for the given nsrsbh, which may differ from the current
            // NSRSBH.
            MyRegedit regedit = new MyRegedit().ReadOne("FWQZS", nsrsbh);
            return regedit.RegeditValue;
        }
        #endregion

        #region 申报
        /// <summary>
        /// 弹出申报密码校验，确定后 sbmm 为校验过的申报密码。
        /// </summary>
        public static DialogResult GetSBMM(ref string sbmm)
        {
            // Only OK stores the password, both in the caller's ref variable and in the global
            // SBMM that UpdateBelbelixToken later reuses. Any other result leaves both unchanged.
            using (DeclarationPasswordForm frm = new DeclarationPasswordForm())
            {
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    sbmm = frm.SBMM;
                    SBMM = frm.SBMM;
                }
                return dr;
            }
        }

        /// <summary>
        /// 打印密码：由纳税人识别号、表号和填表日期得出，同样的输入得出同样的密码。
        /// </summary>
        public static string GetPrintPassword(string nsrsbh, string bh, string tbrq)
        {
            using (MD5 md5 = MD5.Create())
            {
                // Hashes "nsrsbh|bh|tbrq" as UTF-8 with MD5 and keeps the first 4 bytes as 8
                // uppercase hex digits; for example, a hash starting 0a 1b 2c 3d gives "0A1B2C3D".
                // Any change to any part, even whitespace, gives a different password.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(string.Format("{0}|{1}|{2}", nsrsbh, bh, tbrq)));
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < 4; i++)
                    sb.Append(hash[i].ToString("X2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// 暂存报表的预警信息：替换该纳税人该申报种类该所属期申报的预警（SBBYZXX 类型 1）。
        /// </summary>
        public static void TempSaveWarningInfo(string sbzl, string ssqq, string ssqz, IList<SBBYZXX> warningList)
        {
            // The declaration is found by code, NSRSBH and period through SBXXBLL; with no such
            // record the warnings are dropped without notice.
            SBXX sbxx = new SBXXBLL().GetModel(new SBXX { SBZLCODE = sbzl, NSRSBH = NSRSBH, SSQQ = ssqq, SSQZ = ssqz });
            if (sbxx == null)
                return;
            // A connection of its own lets the delete and the adds share one transaction. Either
            // the type-1 warnings are fully replaced, or on any error everything is rolled back
            // and the old warnings stay.
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                conn.Open();
                SQLiteTransaction tran = conn.BeginTransaction();
                try
                {
                    SBBYZXXBLL bll = new SBBYZXXBLL();
                    bll.Delete(sbxx.SBXXID, "1", tran);
                    if (warningList != null)
                    {
                        foreach (SBBYZXX item in warningList)
                        {
                            // This sets SBXXID on the caller's objects, so the list passed in is
                            // modified.
                            item.SBXXID = sbxx.SBXXID;
                            bll.Add(item, tran);
                        }
                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // Errors are logged and not rethrown, so the caller gets no sign that the save
                    // failed.
                    tran.Rollback();
                    LogHelper.WriteLog(ex);
                }
            }
        }

        /// <summary>
        /// 更正申报的缴税提示：1 尚需缴税且有多缴，2 只有多缴，3 不需缴税，0 尚需缴税。
        /// </summary>
        public static int GZSBJSTS(double wjse, double yjse, double ybtse)
        {
            // dj means overpaid: yjse exceeds ybtse by at least 0.005. wj means an amount is still
            // owed. Example: wjse 0, yjse 100, ybtse 80 gives dj true and wj false, so the result
            // is 2. Example: wjse 50, yjse 80, ybtse 80 gives dj false and wj true, so the result
            // is 0.
            bool dj = Round(yjse - ybtse, 2, MidpointRounding.AwayFromZero) > 0;
            bool wj = Round(wjse, 2, MidpointRounding.AwayFromZero) > 0;
            if (wj && dj)
                return 1;
            if (dj)
                return 2;
            if (!wj)
                return 3;
            return 0;
        }

        /// <summary>按十进制舍入，避免二进制误差（如 2.675 舍入为 2.68）</summary>
        public static double Round(double value, int decimals, MidpointRounding mode = MidpointRounding.AwayFromZero)
        {
            // Converting to decimal keeps at most 15 significant digits of the double, so 2.675
            // becomes 2.675m and rounds to 2.68, where Math.Round on the double gives 2.67. NaN,
            // infinity and values beyond decimal's range throw OverflowException.
            return (double)Math.Round((decimal)value, decimals, mode);
        }

        /// <summary>登录令牌失效时重取（返回码不是成功码时）</summary>
        public static void UpdateBelbelixToken(string returnCode)
        {
            // A refresh happens only when a code is given, the code is not the success code
            // 00000000, and a password has been recorded in SBMM.
            if (returnCode != null && returnCode != "00000000" && SBMM.Length > 0)
                CSPTClient.UpdateBelbelixToken(NSRSBH, SBMM);
        }

        /// <summary>加计抵减确认记录：本版本没有提供它的服务，本地记录保持不变。</summary>
        public static void UpdateTzscyjqsb()
        {
            LogHelper.WriteLog("加计抵减确认信息：本版本不提供下载。");
        }
        #endregion

        #region 版本与提示
        /// <summary>该纳税人的软件版本（ClientVersion 表），没有时为空</summary>
        public static string GetVersion(string nsrsbh)
        {
            ClientVersion model = new ClientVersionBLL().GetModel(nsrsbh);
            return model != null && model.Version != null ? model.Version : string.Empty;
        }

        /// <summary>客户端程序的版本号，desc 为其说明</summary>
        public static string AssemblyVersion(out string desc)
        {
            // GetEntryAssembly is null when the call comes from unmanaged code, so the executing
            // assembly is used instead.
            Assembly asm = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            AssemblyDescriptionAttribute d = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyDescriptionAttribute));
            desc = d != null ? d.Description : string.Empty;
            return asm.GetName().Version.ToString();
        }

        /// <summary>本版本不提供的功能</summary>
        public static void DIDMSG()
        {
            MsgHelper.ShowInfo("当前版本不提供此功能！");
        }

        /// <summary>表格控件加载失败时的修复提示</summary>
        public static void XTXF()
        {
            MsgHelper.ShowError("表格控件加载失败，请修复或重新安装本系统后再试！");
        }
        #endregion

        #region 工具
        /// <summary>Table_MyRegedit 中该键的值，没有时为 null</summary>
        public static string GetDbKV(string key)
        {
            MyRegedit regedit = new MyRegedit().ReadOne(key);
            // An empty RegeditCode counts as no record, giving null instead of the stored value.
            return regedit.RegeditCode.Length > 0 ? regedit.RegeditValue : null;
        }

        /// <summary>Cell 控件的颜色值（0x00BBGGRR）</summary>
        public static int GetCellColorForRGB(int r, int g, int b)
        {
            // Red goes in the low byte; for example, (255, 128, 0) gives 0x0080FF = 33023. Each
            // input must be 0 to 255, because larger values spill into the next channel.
            return r | (g << 8) | (b << 16);
        }

        /// <summary>只留下汉字</summary>
        public static string GetChinese(string str)
        {
            StringBuilder sb = new StringBuilder();
            if (str != null)
            {
                foreach (char c in str)
                {
                    // Keeps only characters from U+4E00 to U+9FA5. Digits, Latin letters,
                    // punctuation and ideographs outside that range are dropped, and null gives an
                    // empty string.
                    if (c >= '\u4e00' && c <= '\u9fa5')
                        sb.Append(c);
                }
            }
            return sb.ToString();
        }

        public static T Parse<T>(string json) where T : class
        {
            // Null or empty JSON returns null without calling the parser.
            if (string.IsNullOrEmpty(json))
            {
                return default(T);
            }
            // When T is a type from the Newtonsoft.Json namespace, the untyped deserializer runs
            // and its result is cast to T, which throws InvalidCastException if the parsed value
            // is of another type. Otherwise the generic overload maps the JSON straight into T.
            if (typeof(T).Namespace == "Newtonsoft.Json")
            {
                return (T)Newtonsoft.Json.JavaScriptConvert.DeserializeObject(json);
            }
            return Newtonsoft.Json.JavaScriptConvert.DeserializeObject<T>(json);
        }
        #endregion
    }
}
