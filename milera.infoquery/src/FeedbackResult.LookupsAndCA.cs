/*
 * Calls a remote service for three lookups and one certificate-based result query, then keeps what
 * comes back in shared static state or in local SQLite SBXX records. Every call follows one path:
 * build a request body, derive a package password with GetDcytMM, wrap the body into sub-packages
 * and a message, send it with Accept, analyse the reply, and act only on return code 00000000. The
 * lookups build their bodies in memory. GetFeedbackResult_CA writes an XML request to
 * GlobalValue.TempFileName and matches each returned package, ordered by ArrSort, to a local
 * record or to the caller's sbxx1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.IO;
using belbelix.Model;
using belbelix.BLL;
using System.Collections;
using milera.common;
namespace milera.infoquery
{
    /// <summary>
    /// 反馈结果信息查询
    /// </summary>
    public static partial class FeedbackResult
    {

        #region 获取减免性质代码
        /// <summary>
        /// 获取减免性质代码
        /// </summary>
        /// <param name="NSRSBH">纳税人识别号</param>
        /// <param name="SZFL">税种分类  0-默认（增值税和附加税） 1-增值税</param>
        /// <returns>是否获取成功</returns>
        public static bool GetReliefNatureCodes(string NSRSBH, int SZFL)
        {
            // Returns true once the service answers with code 00000000, even if one or both parse
            // blocks below fail. Any other code, a reply that cannot be analysed, or an exception
            // gives false.
            bool result = false;
            // FileNames and KKFileNames are static fields shared across this partial class; they
            // are cleared here and in GetFeedbackResult_CA, so each call discards names an earlier
            // call left.
            FileNames = string.Empty;
            KKFileNames = string.Empty;
            try
            {
                // The request asks for both the zzs and fjs sections, and the reply JSON is read
                // below by those same two keys.
                string SBZL = "[{'sz':'zzs'},{'sz':'fjs'}]";
                if (!Directory.Exists(GlobalValue.TempPath))
                {
                    Directory.CreateDirectory(GlobalValue.TempPath);
                }

                // The package password comes from the fixed string SOLMEREN4000 rather than a user
                // PIN, and the same string is passed again to HQJMXZDMBW.
                string JMMM = AcceptService.GetDcytMM("SOLMEREN4000");
                milera.common.tiripPackage.subPackageType[] spt = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, SBZL, JMMM);

                // The message is built for service code GlobalValue.DM01 and carries
                // GlobalValue.NSRSBH as its identifier.
                string sxml = AcceptService.HQJMXZDMBW(GlobalValue.DM01, GlobalValue.NSRSBH, "SOLMEREN4000", JMMM, spt);
                // SZFL is passed unchanged to Accept and is used nowhere else in this method.
                string dxml = AcceptService.Accept(sxml, SZFL);

                milera.common.tiripPackage.subPackageType[] transPackageList = null;
                milera.common.tiripPackage.returnStateType returnState = new milera.common.tiripPackage.returnStateType();
                // AnalyticalMessageInMemory fills transPackageList and returnState; when it
                // returns false no parsing happens and result stays false.
                if (AcceptService.AnalyticalMessageInMemory(dxml, ref transPackageList, ref returnState))
                {
                    if (returnState.returnCode == "00000000")
                    {
                        // Both holders are replaced before parsing, so a section missing from the
                        // reply leaves an empty JMDM instead of codes from a previous call.
                        JMXZDM.zzsjmdm = new JMDM();
                        JMXZDM.fjsjmdm = new JMDM();
                        // Only the first returned package is read, and its content is parsed as a
                        // JSON object.
                        string sContent = transPackageList[0].content;
                        Newtonsoft.Json.JavaScriptObject json = Parse<Newtonsoft.Json.JavaScriptObject>(sContent);

                        //解析得到增值税减免代码
                        try
                        {
                            // Each section has its own try, so a failure while reading zzs is
                            // logged and the fjs section is still attempted; the cast throws if
                            // zzs is not a JSON object.
                            Newtonsoft.Json.JavaScriptObject zhizzs = (Newtonsoft.Json.JavaScriptObject)json["zzs"];
                            if (zhizzs != null)
                            {
                                Newtonsoft.Json.JavaScriptArray jsdm = (Newtonsoft.Json.JavaScriptArray)zhizzs["JSXM"];
                                Newtonsoft.Json.JavaScriptArray msdm = (Newtonsoft.Json.JavaScriptArray)zhizzs["MSXM"];

                                if (jsdm != null)
                                {
                                    string strjsdm = "";
                                    foreach (object p in jsdm)
                                    {
                                        // The codes are joined with '&' and the trailing '&' is
                                        // dropped, so ["a","b"] becomes "a&b". An empty array
                                        // leaves the string empty.
                                        strjsdm += p.ToString() + "&";
                                    }
                                    if (strjsdm.Length > 0)
                                        strjsdm = strjsdm.Substring(0, strjsdm.Length - 1);
                                    GlobalValue.JSDM = strjsdm;
                                    // The label is joined with the same separator, so ["a","b"] is
                                    // stored here as 减税:&a&b while GlobalValue.JSDM keeps just
                                    // a&b.
                                    JMXZDM.zzsjmdm.jsdm = "减税:&" + strjsdm;
                                }

                                if (msdm != null)
                                {
                                    string strmsdm = "";
                                    foreach (object q in msdm)
                                    {
                                        strmsdm += q.ToString() + "&";
                                    }
                                    strmsdm = strmsdm.Substring(0, strmsdm.Length - 1);
                                    // GlobalValue.MSDM set here is overwritten by the fjs block
                                    // below whenever that block finds a JMXZ array, so after a
                                    // full run it holds the fjs codes if present.
                                    GlobalValue.MSDM = strmsdm;
                                    JMXZDM.zzsjmdm.msdm = "免税:&" + strmsdm;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog("增值税减免代码获取失败：" + ex.ToString());
                        }

                        //解析得到附加税减免代码
                        try
                        {
                            // The fjs section carries a single JMXZ list and, unlike the zzs
                            // lists, is stored without a label prefix.
                            Newtonsoft.Json.JavaScriptObject zhifjs = (Newtonsoft.Json.JavaScriptObject)json["fjs"];
                            if (zhifjs != null)
                            {
                                Newtonsoft.Json.JavaScriptArray msdm = (Newtonsoft.Json.JavaScriptArray)zhifjs["JMXZ"];

                                if (msdm != null)
                                {
                                    string strmsdm = "";
                                    foreach (object q in msdm)
                                    {
                                        strmsdm += q.ToString() + "&";
                                    }
                                    strmsdm = strmsdm.Substring(0, strmsdm.Length - 1);
                                    GlobalValue.MSDM = strmsdm;
                                    JMXZDM.fjsjmdm.msdm = strmsdm;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog("附加税减免代码获取失败：" + ex.ToString());
                        }
                        // Set after both parse blocks whatever their outcome, so a parse failure
                        // is visible only in the log.
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                result = false;
                LogHelper.WriteLog("获取减免性质代码失败：" + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Queries service GlobalValue.SM01 for one identifier and returns the reply's code, its
        /// smbz text in jjdjsm and its msg through the ref parameters. Returns true whenever the
        /// envelope code is 00000000, even if reading the JSON fails; msg then holds a fixed
        /// failure text. Every other outcome returns false with the same text.
        /// </summary>
        public static bool GetAdditionalDeductionStatement(string nsrsbh, ref string jjdjsm, ref string code, ref string msg)
        {
            bool result = false;
            try
            {
                // The body carries the nsrsbh argument, while the message envelope built below
                // uses GlobalValue.NSRSBH.
                string strcjsj = "{'nsrsbh':'" + nsrsbh + "'}";
                if (!Directory.Exists(GlobalValue.TempPath))
                {
                    Directory.CreateDirectory(GlobalValue.TempPath);
                }

                string JMMM = AcceptService.GetDcytMM("SOLMEREN4000");
                milera.common.tiripPackage.subPackageType[] spt = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, strcjsj, JMMM);

                string sxml = AcceptService.HQJMXZDMBW(GlobalValue.SM01, GlobalValue.NSRSBH, "SOLMEREN4000", JMMM, spt);
                // Always sent with SZFL 0.
                string dxml = AcceptService.Accept(sxml, 0);

                milera.common.tiripPackage.subPackageType[] transPackageList = null;
                milera.common.tiripPackage.returnStateType returnState = new milera.common.tiripPackage.returnStateType();
                if (AcceptService.AnalyticalMessageInMemory(dxml, ref transPackageList, ref returnState))
                {
                    if (returnState.returnCode == "00000000")
                    {
                        try
                        {
                            string sContent = transPackageList[0].content;
                            LogHelper.WriteLog("SM01接口反馈内容：" + sContent);
                            Newtonsoft.Json.JavaScriptObject json = Parse<Newtonsoft.Json.JavaScriptObject>(sContent);
                            // The reads run in the order code, smbz, msg. An exception after an
                            // earlier read leaves that ref already updated, and msg is then
                            // replaced by the failure text.
                            code = json["code"].ToString();
                            jjdjsm = json["smbz"].ToString();
                            msg = json["msg"].ToString();
                        }
                        catch (Exception ex)
                        {
                            msg = "加计抵减声明获取失败!";
                            LogHelper.WriteLog("加计抵减声明获取失败：" + ex.ToString());
                        }
                        result = true;
                    }
                    else
                    {
                        msg = "加计抵减声明获取失败!";
                        result = false;
                    }
                }
                else
                {
                    msg = "加计抵减声明获取失败!";
                    result = false;
                }
            }
            catch (Exception ex)
            {
                result = false;
                msg = "加计抵减声明获取失败!";
                LogHelper.WriteLog("获取加计抵减声明失败：" + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Sends the period dates and line amounts to service GlobalValue.XW01 and returns the
        /// service's code string, with its message in Msg. On a 00000000 envelope both come from
        /// the reply JSON. On another envelope code, or when the reply cannot be analysed, both
        /// come from returnState. Any exception returns SOLMEREN4000 with a retry message.
        /// </summary>
        public static string XW01(string nsrsbh, string SSQQ, string SSQZ, string sbzlcode, double h9, double h15, double h12, string xw, ref string Msg)
        {
            string result = "";
            try
            {
                string sz = "";
                string strcjsj = "";
                // Declaration kind 10435 sends sz A with h9 and h15; every other kind sends sz B
                // with h12 alone, so each branch ignores the other branch's amounts.
                if (sbzlcode == "10435")
                {
                    sz = "A";
                    // SSQQ and SSQZ are reparsed with DateTime.Parse and written as yyyy-MM-dd.
                    // The doubles use their default ToString. xw goes in unquoted after an
                    // unquoted key, so it must already be text the parser accepts as a value.
                    strcjsj = "{'djxh':'','nsrsbh':'" + nsrsbh + "','skssqq':'" + DateTime.Parse(SSQQ).ToString("yyyy-MM-dd") + "','skssqz':'" + DateTime.Parse(SSQZ).ToString("yyyy-MM-dd") + "','sz':'" + sz + "','h9':'" + h9 + "','h15':'" + h15 + "',xw:" + xw + "}";
                }
                else
                {
                    sz = "B";
                    strcjsj = "{'djxh':'','nsrsbh':'" + nsrsbh + "','skssqq':'" + DateTime.Parse(SSQQ).ToString("yyyy-MM-dd") + "','skssqz':'" + DateTime.Parse(SSQZ).ToString("yyyy-MM-dd") + "','sz':'" + sz + "','h12':'" + h12 + "',xw:" + xw + "}";
                }

                if (!Directory.Exists(GlobalValue.TempPath))
                {
                    Directory.CreateDirectory(GlobalValue.TempPath);
                }

                string JMMM = AcceptService.GetDcytMM("SOLMEREN4000");
                milera.common.tiripPackage.subPackageType[] spt = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, strcjsj, JMMM);

                string sxml = AcceptService.HQJMXZDMBW(GlobalValue.XW01, GlobalValue.NSRSBH, "SOLMEREN4000", JMMM, spt);
                string dxml = AcceptService.Accept(sxml, 0);

                milera.common.tiripPackage.subPackageType[] transPackageList = null;
                milera.common.tiripPackage.returnStateType returnState = new milera.common.tiripPackage.returnStateType();
                // When analysis fails, result and Msg still come from returnState, which holds
                // whatever AnalyticalMessageInMemory left in it.
                if (AcceptService.AnalyticalMessageInMemory(dxml, ref transPackageList, ref returnState))
                {
                    if (returnState.returnCode == "00000000")
                    {
                        string sContent = transPackageList[0].content;
                        LogHelper.WriteLog("XW01接口反馈内容：" + sContent);
                        Newtonsoft.Json.JavaScriptObject json = Parse<Newtonsoft.Json.JavaScriptObject>(sContent);
                        // If code or msg is missing, reading it throws, and the catch below
                        // returns SOLMEREN4000.
                        result = json["code"].ToString();
                        Msg = json["msg"].ToString();
                    }
                    else
                    {
                        result = returnState.returnCode;
                        Msg = returnState.returnMessage;
                    }
                }
                else
                {
                    result = returnState.returnCode;
                    Msg = returnState.returnMessage;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("校验小微状态出现错误：" + ex.ToString());
                // "SOLMEREN4000" is returned as the code when any exception occurs, including a date
                // that DateTime.Parse rejects.
                result = "SOLMEREN4000";
                Msg = "校验小微状态出现错误，请重试！";
            }

            return result;
        }
        /// <summary>
        /// Null or empty text returns null, the default for a class type.
        /// </summary>
        static T Parse<T>(string json) where T : class
        {
            if (string.IsNullOrEmpty(json))
            {
                return default(T);
            }
            // Types in the Newtonsoft.Json namespace, such as JavaScriptObject, go through the
            // untyped DeserializeObject and a cast, which throws InvalidCastException if the
            // top-level JSON is of another kind. Every other type uses the generic overload.
            if (typeof(T).Namespace == "Newtonsoft.Json")
            {
                return (T)Newtonsoft.Json.JavaScriptConvert.DeserializeObject(json);
            }
            else
            {
                return Newtonsoft.Json.JavaScriptConvert.DeserializeObject<T>(json);
            }
        }
        #endregion

        #region 申报处理结果、申报扣款结果、申报作废处理结果-CA
        /// <summary>
        /// 申报处理结果、申报扣款处理结果、申报作废处理结果
        /// </summary>
        /// <param name="NSRSBH">纳税人识别号</param>
        /// <param name="SSSQ">时间格式：2017-04-01</param>
        /// <param name="ResultType">反馈类型(SBHZ1-YJHZ2-YJFK3-SBFK4-KKHZ或RKHZ5-KKFK或RKFK6-ZFHZ7-ZFFK8-XZHZ9-XZFK)</param>
        /// <param name="SZFL">税种分类  0-默认（增值税和附加税） 1-增值税</param>
        /// <returns>是否处理成功，提示信息通过tsxx返回</returns>
        public static bool GetFeedbackResult_CA(string NSRSBH, string SSSQ, string ResultType, int SZFL, int Istop, SBXX sbxx1, string PIN, string CertID, object axAPP, ref string tsxx)
        {
            // tsxx carries every user-facing message from this method; it starts empty and is set
            // only on the specific paths below.
            tsxx = "";
            bool result = false;
            FileNames = string.Empty;
            KKFileNames = string.Empty;
            try
            {
                // With an empty PIN nothing is sent and the method returns false with tsxx empty.
                // The PIN both derives the package password and is passed into StructureMessage.
                if (PIN.Length > 0)
                {
                    //组织XML数据
                    milera.common.hqfkxxRequest.T_REQUEST request = new milera.common.hqfkxxRequest.T_REQUEST();
                    request.nsrsbh = NSRSBH;
                    // Only year and month are kept, so yyyy-MM-dd input becomes yyyyMM and any day
                    // in the month gives the same request. Text that DateTime.Parse rejects throws
                    // into the outer catch.
                    request.SSSQ = DateTime.Parse(SSSQ).ToString("yyyyMM");

                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }
                    // Unlike the lookups above, the request is written as an XML file at
                    // GlobalValue.TempFileName. GetSubPackage_CA then builds the sub-package from
                    // that path using axAPP and CertID.
                    XmlHelper.CreateXMLFile(request, GlobalValue.TempFileName);
                    string JMMM = AcceptService.GetDcytMM(PIN);
                    milera.common.tiripPackage.subPackageType[] spt = AcceptService.GetSubPackage_CA(GlobalValue.TempFileName, JMMM, axAPP, CertID);
                    //组织报文
                    string sxml = AcceptService.StructureMessage(GlobalValue.SB05, NSRSBH, PIN, JMMM, spt, true, GlobalValue.CertSN);
                    //提交服务器
                    string dxml = AcceptService.Accept(sxml, SZFL);

                    milera.common.tiripPackage.subPackageType[] transPackageList = null;
                    milera.common.tiripPackage.returnStateType returnState = new milera.common.tiripPackage.returnStateType();

                    // dt is new on each call, so the column check always passes and all twenty
                    // columns are added. The table is handed only to GetKKHZ and GetKKFK in the
                    // branch that falls back to sbxx1.
                    DataTable dt = new DataTable();
                    if (dt.Columns.Count == 0)
                    {
                        dt.Columns.Add("FID", typeof(string));
                        dt.Columns.Add("NSRSBH", typeof(string));
                        dt.Columns.Add("NSRMC", typeof(string));
                        dt.Columns.Add("SZ", typeof(string));
                        dt.Columns.Add("SBZLMC", typeof(string));
                        dt.Columns.Add("SSQQ", typeof(string));
                        dt.Columns.Add("SSQZ", typeof(string));
                        dt.Columns.Add("KKFSSJ", typeof(string));
                        dt.Columns.Add("yhzh", typeof(string));
                        dt.Columns.Add("yhdm", typeof(string));
                        dt.Columns.Add("ZJE", typeof(string));
                        dt.Columns.Add("WJJE", typeof(string));
                        dt.Columns.Add("KKJE", typeof(string));
                        dt.Columns.Add("KKCLSJ", typeof(string));
                        dt.Columns.Add("KKSJ", typeof(string));
                        dt.Columns.Add("HZLX", typeof(string));
                        dt.Columns.Add("FKXX", typeof(string));
                        dt.Columns.Add("SBCS", typeof(string));
                        dt.Columns.Add("SWJGMC", typeof(string));
                        dt.Columns.Add("SBLSH", typeof(string));
                    }

                    // Filled by AnalyticalMessageForCA. It is shown in tsxx only when analysis
                    // fails while the envelope code is still 00000000.
                    string divide_data = string.Empty;

                    // GetFWQZS is called with GlobalValue.NSRSBH, and its result is passed with
                    // axAPP into the analysis of the reply.
                    if (AcceptService.AnalyticalMessageForCA(dxml, ref transPackageList, axAPP, GlobalValue.GetFWQZS(GlobalValue.NSRSBH), ref returnState, ref divide_data))
                    {
                        SBXXBLL dal = new SBXXBLL();
                        if (transPackageList != null && transPackageList.Length > 0)
                        {
                            // ArrSort moves one SBHZ or SBFK package to the front, so it is
                            // processed before the remaining packages.
                            ArrSort(ref transPackageList);

                            foreach (milera.common.tiripPackage.subPackageType sbk in transPackageList)
                            {
                                // Each package is keyed by paramList[0].value split on '_'. Token
                                // 1 is the package type, token 2 the kind code, tokens 3 and 4 the
                                // period start and end as yyyyMMdd, and token 5 the identifier.
                                // For example, a_SBHZ_10435_<start>_<end>_n gives strName SBHZ,
                                // kind 10435 and identifier n.
                                string[] strsplit = sbk.paramList[0].value.Split('_');
                                string strName = strsplit[1];

                                string nsrmc = string.Empty; string swjgmc = string.Empty;
                                // Only SBHZ and SBFK packages fill header fields; for other types
                                // nsrmc and swjgmc stay empty.
                                if (strName.Equals("SBHZ") || strName.Equals("SBFK"))
                                {
                                    SetSBHeader(sbk, strName, ref nsrmc, ref swjgmc);
                                }

                                // YJHZ and YJFK packages are handled only by GetYJCG and GetYJFK
                                // and skip all local-record matching below.
                                if (strName == "YJHZ")
                                {
                                    result = GetYJCG(strName, result, dxml, sbk, strsplit, strName);
                                }
                                else if (strName == "YJFK")
                                {
                                    result = GetYJFK(strName, result, dxml, sbk, strsplit, strName);
                                }
                                else
                                {
                                    // dbdata starts with only the key fields. Most cases below add
                                    // FileName as the package's SBWJ plus .zip, then replace
                                    // dbdata with what GetModel returns, which may be null.
                                    SBXX dbdata = new SBXX();
                                    dbdata.SBZLCODE = strsplit[2];
                                    dbdata.NSRSBH = strsplit[5];
                                    // The yyyy年MM月dd日 form must match the fallback queries and the
                                    // sbxx1 comparison below, which build the same text from these
                                    // tokens.
                                    dbdata.SSQQ = DateTime.ParseExact(strsplit[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                                    dbdata.SSQZ = DateTime.ParseExact(strsplit[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日");

                                    milera.common.kksbfkxxResponse.T_KKFKXX kkx = new milera.common.kksbfkxxResponse.T_KKFKXX();
                                    milera.common.kkcghzResponse.T_KKHZXX kkz = new milera.common.kkcghzResponse.T_KKHZXX();
                                    switch (strName)
                                    {
                                        case "KKHZ": //扣款回执
                                            kkz = (milera.common.kkcghzResponse.T_KKHZXX)XmlHelper.ReadXMLString(kkz, sbk.content);
                                            if (kkz != null) dbdata.FileName = kkz.KKHZ.SBWJ + ".zip";
                                            dbdata = dal.GetModel(dbdata, "");
                                            break;
                                        case "KKFK": //扣款反馈
                                            kkx = (milera.common.kksbfkxxResponse.T_KKFKXX)XmlHelper.ReadXMLString(kkx, sbk.content);
                                            if (kkx != null) dbdata.FileName = kkx.KKFK.SBWJ + ".zip";
                                            dbdata = dal.GetModel(dbdata, "");
                                            break;
                                        case "SBHZ":
                                            milera.common.sbhzxxResponse.T_SBHZXX sbhz = new milera.common.sbhzxxResponse.T_SBHZXX();
                                            sbhz = (milera.common.sbhzxxResponse.T_SBHZXX)XmlHelper.ReadXMLString(sbhz, sbk.content);
                                            if (sbhz != null) dbdata.FileName = sbhz.SBHZ.SBWJ + ".zip";
                                            dbdata = dal.GetModel(dbdata, "");
                                            // Kinds listed in NoSbseSBZL skip this update. For
                                            // other kinds, a record matched by file name takes the
                                            // receipt's SBSE in its own transaction before GetSBHZ
                                            // runs. The amount comparison further down applies
                                            // only when no record matched.
                                            if (!GlobalValue.NoSbseSBZL.Contains(strsplit[2].ToString()))
                                            {
                                                if (dbdata != null)
                                                {
                                                    using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                                    {
                                                        SQLiteTransaction trans = null;
                                                        if (conn.State == ConnectionState.Closed)
                                                            conn.Open();
                                                        trans = conn.BeginTransaction();
                                                        // If SBSE cannot be converted to decimal, the
                                                        // exception is thrown before Commit and reaches the
                                                        // outer catch.
                                                        dbdata.SBSE = Convert.ToDecimal(sbhz.SBHZ.SBSE);
                                                        dal.Update(dbdata, trans);
                                                        trans.Commit();
                                                    }
                                                }
                                            }
                                            break;
                                        case "SBFK":
                                            milera.common.sbfkxxResponse.T_SBFKXX sbfk = new milera.common.sbfkxxResponse.T_SBFKXX();
                                            sbfk = (milera.common.sbfkxxResponse.T_SBFKXX)XmlHelper.ReadXMLString(sbfk, sbk.content);
                                            // Only feedback code 4 is matched to a local record;
                                            // any other code sets dbdata to null, so the fallback
                                            // below decides.
                                            if (sbfk.SBFK != null && sbfk.SBFK.FKDM.Equals("4"))
                                            {
                                                if (sbfk != null) dbdata.FileName = sbfk.SBFK.SBWJ + ".zip";
                                                dbdata = dal.GetModel(dbdata, "");
                                            }
                                            else
                                            {
                                                dbdata = null;
                                            }

                                            break;
                                        case "ZFHZ"://申报正废回执
                                            milera.common.sbzfcghzr.T_SBZFHZXX sbzfcghz = new milera.common.sbzfcghzr.T_SBZFHZXX();
                                            sbzfcghz = (milera.common.sbzfcghzr.T_SBZFHZXX)XmlHelper.ReadXMLString(sbzfcghz, sbk.content);
                                            if (sbzfcghz != null) dbdata.FileName = sbzfcghz.SBZFHZ.SBWJ + ".zip";
                                            dbdata = dal.GetModel(dbdata, "");
                                            break;
                                        case "ZFFK":
                                            milera.common.sbzfsbfkResponse.T_SBZFFKXX sbzffk = new milera.common.sbzfsbfkResponse.T_SBZFFKXX();
                                            sbzffk = (milera.common.sbzfsbfkResponse.T_SBZFFKXX)XmlHelper.ReadXMLString(sbzffk, sbk.content);
                                            if (sbzffk != null) dbdata.FileName = sbzffk.SBZFFK.SBWJ + ".zip";
                                            dbdata = dal.GetModel(dbdata, "");
                                            break;
                                        // All other types use the single-argument GetModel
                                        // overload, without setting FileName.
                                        default:
                                            dbdata = dal.GetModel(dbdata); //单据已查,已存在本地表
                                            break;
                                    }
                                    // When no record matched by file name, SBHZ and SBFK retry by
                                    // kind, identifier and period. Other types go straight to the
                                    // sbxx1 comparison.
                                    if (dbdata == null)
                                    {
                                        if (strName != null && strName.Equals("SBHZ"))
                                        {

                                            // Single quotes in the kind code and identifier are
                                            // doubled for the SQL literals; the dates come from
                                            // ParseExact output, so they contain no quotes.
                                            List<SBXX> model = dal.GetModelList(string.Format("SBZLCODE='{0}' and NSRSBH='{1}' and SSQQ='{2}' and SSQZ='{3}'", strsplit[2].Replace("'", "''"), strsplit[5].Replace("'", "''"), DateTime.ParseExact(strsplit[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日"), DateTime.ParseExact(strsplit[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日")));
                                            if (model != null && model.Count > 0)
                                            {
                                                SBXX sbxx = new SBXX();
                                                sbxx = model[0];
                                                milera.common.sbhzxxResponse.T_SBHZXX sbhz = new milera.common.sbhzxxResponse.T_SBHZXX();
                                                sbhz = (milera.common.sbhzxxResponse.T_SBHZXX)XmlHelper.ReadXMLString(sbhz, sbk.content);
                                                // The first matching record is used only if its SBSE
                                                // equals the receipt's. For example, a local 100.00
                                                // against a receipt of 120.00 puts both amounts into
                                                // tsxx and sets result false. dbdata stays null, so
                                                // the package still runs if it matches sbxx1.
                                                if (sbxx.SBSE != Convert.ToDecimal(sbhz.SBHZ.SBSE))
                                                {
                                                    dbdata = null;
                                                    tsxx = string.Format("{0}所属期：{1}-{2},申报成功的应补退税额为：{3}元，本地报表的应补退税额为：{4}元，请确认本地报表数据是否为申报数据！", sbxx.SBZLMC, sbxx.SSQQ, sbxx.SSQZ, sbhz.SBHZ.SBSE, sbxx.SBSE);
                                                    result = false;
                                                }
                                                else
                                                {
                                                    dbdata = sbxx;
                                                }

                                            }
                                        }
                                        else if (strName != null && strName.Equals("SBFK"))
                                        {
                                            List<SBXX> model = dal.GetModelList(string.Format("SBZLCODE='{0}' and NSRSBH='{1}' and SSQQ='{2}' and SSQZ='{3}'", strsplit[2].Replace("'", "''"), strsplit[5].Replace("'", "''"), DateTime.ParseExact(strsplit[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日"), DateTime.ParseExact(strsplit[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日")));
                                            if (model != null && model.Count > 0)
                                            {
                                                milera.common.sbfkxxResponse.T_SBFKXX sbfk = new milera.common.sbfkxxResponse.T_SBFKXX();
                                                sbfk = (milera.common.sbfkxxResponse.T_SBFKXX)XmlHelper.ReadXMLString(sbfk, sbk.content);
                                                // Feedback code 4 takes the first matching record.
                                                // Any other code tells the user to retry in five
                                                // minutes and sets result false, again leaving the
                                                // sbxx1 comparison to run.
                                                if (sbfk.SBFK != null && sbfk.SBFK.FKDM.Equals("4"))
                                                {
                                                    dbdata = model[0];
                                                }
                                                else
                                                {
                                                    dbdata = null;
                                                    tsxx = "未查询到最新处理结果，请过5分钟以后再试！";
                                                    result = false;
                                                }
                                            }
                                        }
                                    }

                                    // result is threaded through every handler, each receiving the
                                    // current value and returning the next, so the method returns
                                    // what the last handled package left.
                                    if (dbdata != null)
                                    {
                                        switch (strName)
                                        {
                                            case "SBHZ"://申报回执
                                                result = GetSBHZ(strName, result, dxml, dal, sbk, strsplit, strName, nsrmc, swjgmc, dbdata);
                                                break;
                                            case "SBFK"://申报反馈
                                                result = GetSBFK(strName, result, dxml, dal, sbk, strsplit, strName, nsrmc, dbdata);
                                                break;
                                            case "KKHZ": //扣款回执
                                                // With a matched record, KKHZ uses SaveKKSummary and
                                                // KKFK uses GetKKFK2 with false. The sbxx1 fallback
                                                // calls GetKKHZ and GetKKFK with dt instead.
                                                result = SaveKKSummary(strName, result, dxml, dal, sbk, strsplit, strName, dbdata);
                                                break;
                                            case "KKFK": //扣款反馈
                                                string fkxx = string.Empty;
                                                result = GetKKFK2(strName, result, dxml, dal, sbk, strsplit, strName, dbdata, ref fkxx, false);
                                                break;
                                            case "ZFHZ":
                                                result = GetZFHZ(strName, result, dxml, dal, sbk, strsplit, strName, dbdata);
                                                break;
                                            case "ZFFK":
                                                result = GetZFFK(strName, result, dxml, dal, sbk, strsplit, strName, dbdata);
                                                break;
                                            default: break;
                                        }
                                    }
                                    else
                                    {
                                        // Falls back to the caller's sbxx1 when no local record
                                        // matched. sbxx1 must agree with the package on kind code,
                                        // identifier and start date; the end date is not compared.
                                        if (sbxx1.SBZLCODE == strsplit[2] && sbxx1.NSRSBH == strsplit[5] && sbxx1.SSQQ == DateTime.ParseExact(strsplit[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日"))
                                        {
                                            switch (strName)
                                            {
                                                case "SBHZ"://申报回执
                                                    result = GetSBHZ(strName, result, dxml, dal, sbk, strsplit, strName, nsrmc, swjgmc, sbxx1, "");
                                                    break;
                                                case "SBFK"://申报反馈
                                                    result = GetSBFK(strName, result, dxml, dal, sbk, strsplit, strName, nsrmc, sbxx1, "");
                                                    break;
                                                case "KKHZ": //扣款回执
                                                    result = GetKKHZ(strName, result, dxml, dal, sbk, strsplit, strName, sbxx1, dt);
                                                    break;
                                                case "KKFK": //扣款反馈
                                                    string fkxx = string.Empty;
                                                    result = GetKKFK(strName, result, dxml, dal, sbk, strsplit, strName, sbxx1, ref fkxx, dt);
                                                    break;
                                                case "ZFHZ":
                                                    result = GetZFHZ(strName, result, dxml, dal, sbk, strsplit, strName, sbxx1, "");
                                                    break;
                                                case "ZFFK":
                                                    result = GetZFFK(ResultType, result, dxml, dal, sbk, strsplit, strName, sbxx1, "");
                                                    break;
                                                default: break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An empty package list means no result has arrived. With a recorded
                            // send time, five minutes is the cut-off: six minutes after sending,
                            // sbxx1 is marked as a declaration error and reset to a local report;
                            // three minutes after, the user is told to retry later.
                            if (sbxx1 != null && sbxx1.SBFSSJ != null && sbxx1.SBFSSJ.Trim().Length > 0)
                            {
                                //申报何时返回结果，是否超时
                                var ktime = DateTime.Parse(sbxx1.SBFSSJ).AddMinutes(5);
                                if (DateTime.Now > ktime)
                                {
                                    using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                    {
                                        SQLiteTransaction trans = null;
                                        try
                                        {
                                            if (conn.State == ConnectionState.Closed)
                                                conn.Open();
                                            trans = conn.BeginTransaction();
                                            // Both status fields are stored as the integer text of
                                            // their enum members.
                                            sbxx1.SBJSZT = ((int)SBJSZTType.申报错误).ToString();
                                            sbxx1.BBZT = ((int)BZLXType.本地报表).ToString();
                                            dal.Update(sbxx1, trans);
                                            trans.Commit();
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed status update is rolled back and logged,
                                            // not rethrown, so the method still returns false with
                                            // an empty tsxx.
                                            if (trans != null)
                                                trans.Rollback();
                                            LogHelper.WriteLog(ex);
                                        }
                                    }
                                }
                                else
                                {
                                    tsxx = "未查询到最新处理结果，请过5分钟以后再试！";
                                }
                            }
                        }

                    }
                    else
                    {
                        // When analysis fails, a message is produced only if Istop is 0; otherwise
                        // tsxx stays empty and false is returned.
                        if (Istop == 0)
                        {
                            // A 00000000 envelope whose content could not be analysed is explained
                            // by divide_data; any other code shows the service's own message.
                            if (returnState.returnCode != null && returnState.returnCode.Equals("00000000"))
                            {
                                tsxx = "获取最新处理结果失败！错误信息:" + divide_data;
                            }
                            else
                            {
                                tsxx = returnState.returnMessage;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // result and tsxx are set before the rethrow. Because tsxx is a ref parameter, a
                // caller that catches the exception still sees the message.
                result = false;
                tsxx = "查询申报缴税处理结果时出现异常！";
                LogHelper.WriteLog(exception);
                throw exception;
            }
            finally
            {
                // DeclarationPassword is a static field of this class. It is cleared on every
                // exit, including the rethrow, so no value from this call survives it.
                DeclarationPassword = string.Empty;
            }

            return result;
        }
        #endregion


        /// <summary>
        /// 申报表、申报缴款书、扣款信息的先行处理,已防业务单据没有处理前的异常查询
        /// </summary>
        /// <param name="arr"></param>
        public static void ArrSort(ref milera.common.tiripPackage.subPackageType[] arr)
        {
            // Moves at most one element. The first SBHZ or SBFK package goes first, and the other
            // packages follow in their original order; for example [KKHZ, SBFK, SBHZ] becomes
            // [SBFK, KKHZ, SBHZ].
            ArrayList arlist = new ArrayList();
            for (int i = 0; i < arr.Length; i++)
            {
                // Each paramList[0].value needs at least two '_' tokens, otherwise indexing
                // strsplit throws.
                string[] strsplit = arr[i].paramList[0].value.Split('_');
                string strName = strsplit[1];
                if (strName == "SBHZ" || strName == "SBFK")
                {
                    arlist.Add(arr[i]);
                    break;
                }
            }
            for (int i = 0; i < arr.Length; i++)
            {
                // Contains uses Equals, so it skips the element already placed first and any
                // element equal to one added earlier.
                if (!arlist.Contains(arr[i]))
                {
                    arlist.Add(arr[i]);
                }
            }
            // If an element was skipped as a duplicate, the counts differ and arr keeps its
            // original order. Otherwise arr is replaced by a new array, and the caller sees it
            // through ref.
            if (arlist.Count == arr.Length)
            {
                arr = new milera.common.tiripPackage.subPackageType[arlist.Count];
                arlist.CopyTo(arr, 0);
            }

        }
    }
}
