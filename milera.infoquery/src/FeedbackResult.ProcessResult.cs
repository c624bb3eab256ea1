/*
 * Asks the remote service for the processing results of one declaration and applies each returned
 * package to the local SQLite records, returning whether a result was obtained and a user message
 * through tsxx. A request with NSRSBH, the declaration code and the period is serialized, wrapped
 * with the declaration password and sent; the reply is split into sub-packages whose first
 * parameter names their file type. Each package is matched to a local SBXX row, first by returned
 * file name, then by code, NSRSBH and period, and finally to the caller's sbxx1, then passed to
 * the handler for its type. DeclarationPassword must be set before each call, as it is cleared on
 * exit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Data;
using belbelix.Model;
using milera.common;

namespace milera.infoquery
{
    /// <summary>
    /// 获得反馈结果
    /// </summary>
    public static partial class FeedbackResult
    {
        /// <summary>
        /// 获取申报缴税处理结果
        /// </summary>
        /// <param name="NSRSBH"></param>
        /// <param name="SSSQ"></param>
        /// <param name="ResultType"></param>
        /// <param name="SZFL"></param>
        /// <param name="Istop"></param>
        /// <param name="sbxx1"></param>
        /// <returns></returns>
        public static bool GetFeedbackResult(string NSRSBH, string SSSQ, string ResultType, int SZFL, int Istop, SBXX sbxx1,ref string tsxx)
        {
            // Resets the static fields lastProcessTime, FileNames and KKFileNames on every call,
            // so nothing from an earlier call carries into this one; tsxx starts empty and the
            // result starts false.
            lastProcessTime = "";
            tsxx = "";
            bool resultObtained = false;
            FileNames = string.Empty;
            KKFileNames = string.Empty;
            try
            {
                // With an empty DeclarationPassword nothing is sent: the method returns false with
                // tsxx empty, and the finally block still runs.
                if (DeclarationPassword.Length > 0)
                {
                    // Copies the password into GlobalValue.SBMM before the request is built and
                    // sent.
                    GlobalValue.SBMM = DeclarationPassword;
                    milera.common.hqfkxxRequest.T_REQUEST hqfkxxRequest = new milera.common.hqfkxxRequest.T_REQUEST();
                    hqfkxxRequest.nsrsbh = NSRSBH;
                    hqfkxxRequest.SBZLDM = sbxx1.SBZLCODE;
                    // SSSQ may be any text DateTime.Parse accepts under the current culture; only
                    // year and month are sent, as six digits in yyyyMM form. Text that does not
                    // parse throws here and ends in the catch block below.
                    hqfkxxRequest.SSSQ = DateTime.Parse(SSSQ).ToString("yyyyMM");
                    // Creates GlobalValue.TempPath if it is missing, before the sub-package step
                    // that is given GlobalValue.TempFileName; CreateDirectory also builds any
                    // missing parent folders.
                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }
                    // The request object is serialized to XML text; together with the value
                    // GetDcytMM derives from the password, it becomes the sub-package array that
                    // StructureMessage wraps.
                    string Request = milera.common.XmlHelper.CreateXMLString(hqfkxxRequest);
                    string sm = milera.common.AcceptService.GetDcytMM(DeclarationPassword);

                    milera.common.tiripPackage.subPackageType[] subPackageType = milera.common.AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, Request,sm);
                    string tiripPackage = "";
                    // A GZSB of exactly "1" on the caller's record selects the GZ03 message code;
                    // any other value, including null, selects SB05. Both calls pass the same
                    // password, derived value and sub-packages.
                    if (sbxx1.GZSB == "1")
                    {
                        tiripPackage = milera.common.AcceptService.StructureMessage(GlobalValue.GZ03, NSRSBH, DeclarationPassword, sm, subPackageType, false, "");
                    }
                    else
                    {
                        tiripPackage = milera.common.AcceptService.StructureMessage(GlobalValue.SB05, NSRSBH, DeclarationPassword, sm, subPackageType, false, "");
                    }
                    // Accept sends the wrapped package using SZFL and returns the reply text.
                    // Despite its name, sendxml holds that reply, which is parsed below and also
                    // handed unchanged to every handler.
                    string sendxml = milera.common.AcceptService.Accept(tiripPackage, SZFL);
                    milera.common.tiripPackage.subPackageType[] hqPackageTypes = null;
                    milera.common.tiripPackage.returnStateType returnStateType;
                    DataTable dt;

                    returnStateType = new milera.common.tiripPackage.returnStateType();
                    // The table gets 20 string columns and no rows here. It is used only by
                    // GetKKHZ and GetKKFK in the sbxx1 fallback further down, and a fresh table is
                    // built on each call.
                    dt = new DataTable();
                    #region 创建Table
                    if (dt.Columns.Count == 0)
                    {
                        dt.Columns.Add("FID", System.Type.GetType("System.String"));
                        dt.Columns.Add("NSRSBH", System.Type.GetType("System.String"));
                        dt.Columns.Add("NSRMC", System.Type.GetType("System.String"));
                        dt.Columns.Add("SZ", System.Type.GetType("System.String"));
                        dt.Columns.Add("SBZLMC", System.Type.GetType("System.String"));
                        dt.Columns.Add("SSQQ", System.Type.GetType("System.String"));
                        dt.Columns.Add("SSQZ", System.Type.GetType("System.String"));
                        dt.Columns.Add("KKFSSJ", Type.GetType("System.String"));
                        dt.Columns.Add("yhzh", Type.GetType("System.String"));
                        dt.Columns.Add("yhdm", Type.GetType("System.String"));
                        dt.Columns.Add("ZJE", Type.GetType("System.String"));
                        dt.Columns.Add("WJJE", Type.GetType("System.String"));
                        dt.Columns.Add("KKJE", Type.GetType("System.String"));
                        dt.Columns.Add("KKCLSJ", Type.GetType("System.String"));
                        dt.Columns.Add("KKSJ", Type.GetType("System.String"));
                        dt.Columns.Add("HZLX", Type.GetType("System.String"));
                        dt.Columns.Add("FKXX", Type.GetType("System.String"));
                        dt.Columns.Add("SBCS", Type.GetType("System.String"));
                        dt.Columns.Add("SWJGMC", Type.GetType("System.String"));
                        dt.Columns.Add("SBLSH", Type.GetType("System.String"));
                    }
                    #endregion                    
                    // On success the parser fills hqPackageTypes and returnStateType through their
                    // ref arguments. A successful parse can still leave hqPackageTypes null or
                    // empty, which takes the five-minute timeout branch instead of the package
                    // loop.
                    if (milera.common.AcceptService.AnalyticalMessageInMemory(sendxml, ref hqPackageTypes, ref returnStateType))
                    {
                        #region                        
                        // One SBXXBLL instance serves every package in the loop and the timeout
                        // updates after it; the writes in this method each open their own SQLite
                        // connection and transaction.
                        belbelix.BLL.SBXXBLL bll = new belbelix.BLL.SBXXBLL();
                        if (hqPackageTypes!=null&&hqPackageTypes.Length>0)
                        {
                            // Packages are handled in the order ArrSort leaves them. resultObtained and tsxx
                            // are overwritten by later packages, so the returned value and message
                            // come from the last package that set them.
                            ArrSort(ref hqPackageTypes);
                            foreach (milera.common.tiripPackage.subPackageType tt in hqPackageTypes)
                            {
                                // Only the first parameter of each package is read. It needs at
                                // least two '_'-separated parts for paramInfo[1], and six for the
                                // non-YJ branch, which reads up to index 5. Fewer parts throw an
                                // IndexOutOfRangeException and end the whole call in the catch
                                // block.
                                string[] paramInfo = tt.paramList[0].value.Split('_');//包类型_文件类型_申报指令代码_税款所属期始_税款所属期止_纳税人识别号
                                string AppSBZL = paramInfo[1];
                                string pzxh = string.Empty;
                                string pzcs = string.Empty;
                                // SetSBHeader fills pzxh and pzcs only for SBHZ and SBFK packages;
                                // every other type keeps both as empty strings. pzcs reaches
                                // GetSBHZ only, while pzxh reaches GetSBHZ and GetSBFK.
                                if (AppSBZL.Equals("SBHZ") || AppSBZL.Equals("SBFK"))
                                {
                                    SetSBHeader(tt, AppSBZL, ref pzxh, ref pzcs);
                                }
                                // YJHZ and YJFK packages skip all local matching below. They go
                                // straight to GetYJCG or GetYJFK with the current resultObtained,
                                // and the value returned replaces it.
                                if (AppSBZL == "YJHZ")
                                {
                                    resultObtained = GetYJCG(AppSBZL, resultObtained, sendxml, tt, paramInfo, AppSBZL);
                                }
                                else if (AppSBZL == "YJFK")
                                {
                                    resultObtained = GetYJFK(AppSBZL, resultObtained, sendxml, tt, paramInfo, AppSBZL);
                                }
                                else
                                {
                                    #region 申报信息
                                    // A fresh SBXX is built from the package itself, not from
                                    // sbxx1, so a reply covering another code, taxpayer or period
                                    // is looked up on its own terms before any fallback.
                                    SBXX sbxx = new SBXX();
                                    sbxx.SBZLCODE = paramInfo[2];
                                    sbxx.NSRSBH = paramInfo[5];
                                    // Period dates arrive as yyyyMMdd text and are rewritten in
                                    // the yyyy年MM月dd日 form that the SSQQ/SSQZ filters below also
                                    // use. ParseExact throws on any other layout, which ends the
                                    // call in the catch block.
                                    sbxx.SSQQ = DateTime.ParseExact(paramInfo[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                                    sbxx.SSQZ = DateTime.ParseExact(paramInfo[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日");

                                    milera.common.kksbfkxxResponse.T_KKFKXX T_KKFK = new milera.common.kksbfkxxResponse.T_KKFKXX();
                                    milera.common.kkcghzResponse.T_KKHZXX T_KKHZ = new milera.common.kkcghzResponse.T_KKHZXX();
                                    #endregion
                                    // For KKHZ, KKFK, SBHZ, ZFHZ and ZFFK, the returned SBWJ plus
                                    // ".zip" becomes the FileName, and bll.GetModel(sbxx, "")
                                    // replaces sbxx with its result. That result may be null,
                                    // which leads to the fallbacks. If deserialization yields
                                    // null, the lookup still runs without a FileName.
                                    if (AppSBZL!=null&&AppSBZL.Equals("KKHZ"))
                                    {
                                        T_KKHZ = (milera.common.kkcghzResponse.T_KKHZXX)milera.common.XmlHelper.ReadXMLString(T_KKHZ, tt.content);
                                        if (T_KKHZ!=null)
                                        sbxx.FileName = T_KKHZ.KKHZ.SBWJ + ".zip";
                                        sbxx = bll.GetModel(sbxx, "");
                                    }
                                    else if (AppSBZL!=null&&AppSBZL.Equals("KKFK"))
                                    {
                                        T_KKFK = (milera.common.kksbfkxxResponse.T_KKFKXX)milera.common.XmlHelper.ReadXMLString(T_KKFK, tt.content);
                                        if (T_KKFK!=null) sbxx.FileName = T_KKFK.KKFK.SBWJ + ".zip";
                                        sbxx = bll.GetModel(sbxx, "");
                                    }
                                    else if (AppSBZL!=null&&AppSBZL.Equals("SBHZ"))
                                    {
                                        milera.common.sbhzxxResponse.T_SBHZXX T_SBHZ = new milera.common.sbhzxxResponse.T_SBHZXX();
                                        T_SBHZ = (milera.common.sbhzxxResponse.T_SBHZXX)milera.common.XmlHelper.ReadXMLString(T_SBHZ, tt.content);
                                        if (T_SBHZ!=null) sbxx.FileName = T_SBHZ.SBHZ.SBWJ + ".zip";
                                        sbxx = bll.GetModel(sbxx, "");
                                        // Unless the code is listed in GlobalValue.NoSbseSBZL, a
                                        // matched record has its SBSE overwritten with the amount
                                        // returned in the summary. The change is saved in a
                                        // separate committed transaction before GetSBHZ runs
                                        // further down.
                                        if (!GlobalValue.NoSbseSBZL.Contains(paramInfo[2].ToString()))
                                        {
                                            if (sbxx != null)
                                            {
                                                using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                                {
                                                    SQLiteTransaction tran = null;
                                                    if (conn.State == ConnectionState.Closed) conn.Open();
                                                    tran = conn.BeginTransaction();
                                                    sbxx.SBSE = Convert.ToDecimal(T_SBHZ.SBHZ.SBSE);
                                                    bll.Update(sbxx, tran);                                                                                                        
                                                    tran.Commit();
                                                }
                                            }
                                        }

                                        // Applies to codes in GlobalValue.XBCWBB that had no
                                        // file-name match. The returned file name is searched in
                                        // CWBB_FileName, with single quotes doubled inside the
                                        // filter. If nothing matches, the name is written as
                                        // CWBBFileName onto the caller's row (sbxx1.SBXXID) and
                                        // the query is repeated, so the row just written can be
                                        // found.
                                        if (GlobalValue.XBCWBB.Contains((paramInfo[2])))
                                        {
                                            if (sbxx ==null)
                                            {
                                               List< SBXX> sbxxs = bll.GetModelList($" CWBB_FileName='{(T_SBHZ.SBHZ.SBWJ + ".zip").Replace("'", "''")}'");
                                                if (sbxxs !=null&&sbxxs.Count>0)
                                                {
                                                    sbxx = sbxxs[0];
                                                }
                                                else
                                                {
                                                    using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                                    {
                                                        SQLiteTransaction tran = null;
                                                        if (conn.State == ConnectionState.Closed) conn.Open();
                                                        tran = conn.BeginTransaction();
                                                        SBXX cwbbRecord = new SBXX();
                                                        cwbbRecord.SBXXID = sbxx1.SBXXID;
                                                        cwbbRecord.CWBBFileName = (T_SBHZ.SBHZ.SBWJ + ".zip");
                                                        bll.UpdateCWBB(cwbbRecord, tran);
                                                        tran.Commit();
                                                        sbxxs = bll.GetModelList($" CWBB_FileName='{(T_SBHZ.SBHZ.SBWJ + ".zip").Replace("'", "''")}'");
                                                        if (sbxxs != null && sbxxs.Count > 0)
                                                        {
                                                            sbxx = sbxxs[0];
                                                        }
                                                    }
                                                }

                                            }

                                        }

                                            
                                    }
                                    else if (AppSBZL!= null && AppSBZL.Equals("SBFK"))
                                    {
                                        milera.common.sbfkxxResponse.T_SBFKXX T_SBFK = new milera.common.sbfkxxResponse.T_SBFKXX();
                                        T_SBFK = (milera.common.sbfkxxResponse.T_SBFKXX)milera.common.XmlHelper.ReadXMLString(T_SBFK, tt.content);
                                        // Only feedback with FKDM "4" is looked up by file name.
                                        // Any other code forces sbxx to null, so the package can
                                        // then be matched only through the CWBB path, the
                                        // code-and-period fallback or sbxx1.
                                        if (T_SBFK.SBFK!=null&&T_SBFK.SBFK.FKDM.Equals("4"))
                                        {
                                            if (T_SBFK!=null)sbxx.FileName = T_SBFK.SBFK.SBWJ + ".zip";
                                            sbxx = bll.GetModel(sbxx, "");
                                        }
                                        else
                                        {
                                            sbxx = null;
                                        }
                                        
                                    
                                        // Follows the SBHZ CWBB_FileName search and write-back,
                                        // using the feedback's SBWJ instead.
                                        if (GlobalValue.XBCWBB.Contains(paramInfo[2]))
                                        {
                                            if (sbxx == null)
                                            {
                                                List<SBXX> sbxxs = bll.GetModelList($" CWBB_FileName='{(T_SBFK.SBFK.SBWJ + ".zip").Replace("'", "''")}'");
                                                if (sbxxs != null && sbxxs.Count > 0)
                                                {
                                                    sbxx = sbxxs[0];
                                                }
                                                else
                                                {
                                                    using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                                    {
                                                        SQLiteTransaction tran = null;
                                                        if (conn.State == ConnectionState.Closed) conn.Open();
                                                        tran = conn.BeginTransaction();
                                                        var cwbbRecord = new SBXX();
                                                        cwbbRecord.SBXXID = sbxx1.SBXXID;
                                                        cwbbRecord.CWBBFileName = (T_SBFK.SBFK.SBWJ + ".zip");
                                                        bll.UpdateCWBB(cwbbRecord, tran);
                                                        tran.Commit();
                                                    }
                                                    sbxxs = bll.GetModelList($" CWBB_FileName='{(T_SBFK.SBFK.SBWJ + ".zip").Replace("'", "''")}'");
                                                    if (sbxxs != null && sbxxs.Count > 0)
                                                    {
                                                        sbxx = sbxxs[0];
                                                    }

                                                }
                                            }
                                        }
                                    }
                                    else if (AppSBZL!= null && AppSBZL.Equals("ZFHZ"))
                                    {
                                        // ZFHZ and ZFFK packages are matched by their SBWJ file
                                        // name the same way, with no SBSE update and no CWBB path.
                                        milera.common.sbzfcghzr.T_SBZFHZXX T_SBZFHZ = new milera.common.sbzfcghzr.T_SBZFHZXX();
                                        T_SBZFHZ = (milera.common.sbzfcghzr.T_SBZFHZXX)milera.common.XmlHelper.ReadXMLString(T_SBZFHZ, tt.content);
                                        if (T_SBZFHZ!=null)sbxx.FileName = T_SBZFHZ.SBZFHZ.SBWJ + ".zip";
                                        sbxx = bll.GetModel(sbxx, "");
                                    }
                                    else if (AppSBZL!= null && AppSBZL.Equals("ZFFK"))
                                    {
                                        milera.common.sbzfsbfkResponse.T_SBZFFKXX T_SBZFFK = new milera.common.sbzfsbfkResponse.T_SBZFFKXX();
                                        T_SBZFFK = (milera.common.sbzfsbfkResponse.T_SBZFFKXX)milera.common.XmlHelper.ReadXMLString(T_SBZFFK, tt.content);
                                        if (T_SBZFFK!=null) sbxx.FileName = T_SBZFFK.SBZFFK.SBWJ + ".zip";
                                        sbxx = bll.GetModel(sbxx, "");
                                    }
                                    else
                                    {
                                        // Any other file type is looked up with the one-argument
                                        // GetModel overload and no FileName, since no content is
                                        // parsed for it.
                                        sbxx = bll.GetModel(sbxx);
                                    }
                                    // The second match covers SBHZ, SBFK and ZFHZ only. It queries
                                    // by SBZLCODE, NSRSBH, SSQQ and SSQZ and takes the first row
                                    // returned; other types go on with sbxx null. A miss here also
                                    // leaves sbxx null, and the package then falls to the sbxx1
                                    // check below.
                                    if (sbxx == null)
                                    {
                                        #region 如果sbxx为null，且解析包类型包含批量申报反馈信息，申报反馈信息或者反馈信息且与当前窗体类型一致，则为【查看反馈结果】
                                        if (AppSBZL!=null&&AppSBZL.Equals("SBHZ"))
                                        {
                                            // Code and NSRSBH have single quotes doubled before
                                            // they go into the filter text; the two dates come
                                            // from ParseExact formatting and so contain no quotes.
                                            List<SBXX> sbxxs = bll.GetModelList(string.Format("SBZLCODE='{0}' and NSRSBH='{1}' and SSQQ='{2}' and SSQZ='{3}'", paramInfo[2].Replace("'", "''"), paramInfo[5].Replace("'", "''"), DateTime.ParseExact(paramInfo[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日"), DateTime.ParseExact(paramInfo[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日")));
                                            if (sbxxs != null && sbxxs.Count > 0)
                                            {
                                                SBXX localRecord = sbxxs[0];
                                                milera.common.sbhzxxResponse.T_SBHZXX T_SBHZ = new milera.common.sbhzxxResponse.T_SBHZXX();
                                                T_SBHZ = (milera.common.sbhzxxResponse.T_SBHZXX)milera.common.XmlHelper.ReadXMLString(T_SBHZ, tt.content);
                                                // An amount that differs from the local SBSE rejects
                                                // the match and tells the user both amounts, with
                                                // resultObtained false. A form at BBZT "11" is also rejected,
                                                // but with resultObtained true. Only otherwise is the local
                                                // record adopted and given the returned file name.
                                                if (localRecord.SBSE != Convert.ToDecimal(T_SBHZ.SBHZ.SBSE))
                                                {
                                                    sbxx = null;
                                                    tsxx = string.Format("{0}所属期：{1}-{2},申报成功的应补退税额为：{3}元，本地报表的应补退税额为：{4}元，请确认本地报表数据是否为申报数据！", localRecord.SBZLMC, localRecord.SSQQ, localRecord.SSQZ, T_SBHZ.SBHZ.SBSE, localRecord.SBSE);
                                                    resultObtained = false;
                                                }
                                                else if (localRecord.BBZT == "11")
                                                {
                                                    sbxx = null;
                                                    tsxx = string.Format("请确认该申报表是否填写！");
                                                    resultObtained = true;
                                                }
                                                else
                                                {
                                                    sbxx = localRecord;
                                                    sbxx.FileName = T_SBHZ.SBHZ.SBWJ + ".zip";
                                                }
                                            }
                                        }
                                        else if (AppSBZL!=null&&AppSBZL.Equals("SBFK"))
                                        {
                                            List<SBXX> sbxxs = bll.GetModelList(string.Format("SBZLCODE='{0}' and NSRSBH='{1}' and SSQQ='{2}' and SSQZ='{3}'", paramInfo[2].Replace("'", "''"), paramInfo[5].Replace("'", "''"), DateTime.ParseExact(paramInfo[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日"), DateTime.ParseExact(paramInfo[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日")));
                                            if (sbxxs != null && sbxxs.Count > 0)
                                            {
                                                SBXX localRecord = sbxxs[0];
                                                milera.common.sbfkxxResponse.T_SBFKXX T_SBFK = new milera.common.sbfkxxResponse.T_SBFKXX();
                                                T_SBFK = (milera.common.sbfkxxResponse.T_SBFKXX)milera.common.XmlHelper.ReadXMLString(T_SBFK, tt.content);
                                                // Without FKDM "4" the local row is not used. The
                                                // user is told to retry in five minutes and
                                                // resultObtained becomes false, though a later
                                                // package in the loop can set it again.
                                                if (T_SBFK.SBFK != null && T_SBFK.SBFK.FKDM.Equals("4"))
                                                {
                                                    if (localRecord.BBZT == "11")
                                                    {
                                                        sbxx = null;
                                                        tsxx = string.Format("请确认该申报表是否填写！");
                                                        resultObtained = true;
                                                    }
                                                    else
                                                    {
                                                        sbxx = sbxxs[0]; sbxx.FileName = T_SBFK.SBFK.SBWJ + ".zip";
                                                    }
                                                    
                                                }
                                                else
                                                {
                                                    sbxx = null;
                                                    tsxx = "未查询到最新处理结果，请过5分钟以后再试！";
                                                    resultObtained = false;
                                                }
                                            }
                                        }
                                        else if (AppSBZL!=null&&AppSBZL.Equals("ZFHZ"))
                                        {
                                            List<SBXX> sbxxs = bll.GetModelList(string.Format("SBZLCODE='{0}' and NSRSBH='{1}' and SSQQ='{2}' and SSQZ='{3}'", paramInfo[2].Replace("'", "''"), paramInfo[5].Replace("'", "''"), DateTime.ParseExact(paramInfo[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日"), DateTime.ParseExact(paramInfo[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日")));
                                            if (sbxxs != null && sbxxs.Count > 0)
                                            {
                                                SBXX currZFFK = sbxxs[0];
                                                milera.common.sbzfcghzr.T_SBZFHZXX T_SBZFHZ = new milera.common.sbzfcghzr.T_SBZFHZXX();
                                                T_SBZFHZ = (milera.common.sbzfcghzr.T_SBZFHZXX)milera.common.XmlHelper.ReadXMLString(T_SBZFHZ, tt.content);
                                                var 作废处理时间_测 = T_SBZFHZ.SBZFCLSJ;
                                                // While lastProcessTime is empty, as this method
                                                // sets it at its start, the time test passes without
                                                // parsing SBZFCLSJ. Otherwise the returned
                                                // processing time must be at or after
                                                // lastProcessTime. Failing the test leaves sbxx
                                                // null.
                                                if (string.IsNullOrEmpty(lastProcessTime) || Convert.ToDateTime(作废处理时间_测) >= Convert.ToDateTime(lastProcessTime))
                                                {
                                                    // BBZT "11" on the local row gives the same prompt
                                                    // and true result as in the SBHZ and SBFK cases; any
                                                    // other state adopts the row with the returned file
                                                    // name.
                                                    if (currZFFK.BBZT == "11")
                                                    {
                                                        sbxx = null;
                                                        tsxx = string.Format("请确认该申报表是否填写！");
                                                        resultObtained = true;
                                                    }
                                                    else { sbxx = sbxxs[0]; sbxx.FileName = T_SBZFHZ.SBZFHZ.SBWJ + ".zip"; }
                                                }
                                                
                                            }
                                        }
                                        #endregion
                                    }
                                    // A matched row goes to the handler for its type; each handler
                                    // receives the running resultObtained, and its return replaces
                                    // it. KKHZ uses SaveKKSummary, and KKFK uses GetKKFK2 with
                                    // false as its last argument; the text GetKKFK2 writes into
                                    // result is not used afterwards. A type with no case leaves
                                    // resultObtained unchanged.
                                    if (sbxx != null)
                                    {
                                        switch (AppSBZL)
                                        {
                                            case "SBHZ":
                                                resultObtained = GetSBHZ(AppSBZL, resultObtained, sendxml, bll, tt, paramInfo, AppSBZL, pzxh, pzcs, sbxx);
                                                break;
                                            case "SBFK":
                                                resultObtained = GetSBFK(AppSBZL, resultObtained, sendxml, bll, tt, paramInfo, AppSBZL, pzxh, sbxx);
                                                break;
                                            case "KKHZ":
                                                resultObtained = SaveKKSummary(AppSBZL, resultObtained, sendxml, bll, tt, paramInfo, AppSBZL, sbxx);
                                                break;
                                            case "KKFK":
                                                string 
                                                    result = string.Empty;
                                                resultObtained = GetKKFK2(AppSBZL, resultObtained, sendxml, bll, tt, paramInfo, AppSBZL, sbxx, ref result, false);
                                                break;
                                            case "ZFHZ":
                                                resultObtained = GetZFHZ(AppSBZL, resultObtained, sendxml, bll, tt, paramInfo, AppSBZL, sbxx);
                                                break;
                                            case "ZFFK":
                                                resultObtained = GetZFFK(AppSBZL, resultObtained, sendxml, bll, tt, paramInfo, AppSBZL, sbxx);
                                                break;
                                        }
                                    }
                                    else
                                    {
                                       // Without a matched row, the package is applied to the
                                       // caller's sbxx1 only when its code, NSRSBH and period
                                       // start equal sbxx1's; the period end is not compared.
                                       // Packages rejected above with a message, such as an SBSE
                                       // mismatch, also reach this check and can still be handled
                                       // with sbxx1.
                                       if (sbxx1.SBZLCODE==paramInfo[2] && sbxx1.NSRSBH==paramInfo[5] && sbxx1.SSQQ== DateTime.ParseExact(paramInfo[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日"))
                                        {
                                            // The fallback handlers are the overloads with an
                                            // extra "" argument. The KK types use GetKKHZ and
                                            // GetKKFK with the empty table dt instead of
                                            // SaveKKSummary and GetKKFK2.
                                            switch (AppSBZL)
                                            {
                                                case "SBHZ":
                                                    resultObtained = GetSBHZ(AppSBZL, resultObtained, sendxml, bll, tt, paramInfo, AppSBZL, pzxh, pzcs, sbxx1, "");
                                                    break;
                                                case "SBFK":
                                                    resultObtained = GetSBFK(AppSBZL, resultObtained, sendxml, bll, tt, paramInfo, AppSBZL, pzxh, sbxx1, "");
                                                    break;
                                                case "KKHZ":
                                                    resultObtained = GetKKHZ(AppSBZL, resultObtained, sendxml, bll, tt, paramInfo, AppSBZL, sbxx1, dt);
                                                    break;
                                                case "KKFK":
                                                    var result = string.Empty;
                                                    resultObtained = GetKKFK(AppSBZL, resultObtained, sendxml, bll, tt, paramInfo, AppSBZL, sbxx1, ref result, dt);
                                                    break;
                                                case "ZFHZ":
                                                    resultObtained = GetZFHZ(AppSBZL, resultObtained, sendxml, bll, tt, paramInfo, AppSBZL, sbxx1, "");
                                                    break;
                                                case "ZFFK":
                                                    resultObtained = GetZFFK(AppSBZL, resultObtained, sendxml, bll, tt, paramInfo, AppSBZL, sbxx1, "");
                                                    break;
                                            }
                                        }
                                    }
                                }

                            }
                            // For codes in QYSDSNB, a filing still at SBJSZT "3" is marked SBJSZT
                            // "7" and BBZT "2" once more than five minutes have passed since
                            // SBFSSJ, whatever the packages said. For example, SBFSSJ at 10:00 is
                            // marked at 10:05 plus any amount. This also sets resultObtained to true.
                            if (GlobalValue.QYSDSNB.Contains(sbxx1.SBZLCODE))
                            {
                                // sbxx1.SBFSSJ must hold text DateTime.Parse accepts, and the
                                // five-minute limit is measured against local DateTime.Now. In
                                // this branch only a filing still at SBJSZT "3" is eligible.
                                if (sbxx1 is object && sbxx1.SBFSSJ is object&&sbxx1.SBFSSJ.Trim().Length>0&&sbxx1.SBJSZT=="3")
                                {
                                    DateTime now_s = DateTime.Parse(sbxx1.SBFSSJ).AddMinutes(5);
                                    if (DateTime.Now > now_s)
                                    {
                                        using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                        {
                                            SQLiteTransaction tran = null;
                                            try
                                            {
                                                if (conn.State == ConnectionState.Closed) conn.Open();
                                                tran = conn.BeginTransaction();
                                                // The new states are written onto sbxx1 itself, so
                                                // the caller's object shows SBJSZT "7" and BBZT "2"
                                                // after the call even when the update is rolled
                                                // back.
                                                sbxx1.SBJSZT = (7).ToString();
                                                sbxx1.BBZT = (2).ToString();
                                                bll.Update(sbxx1, tran);
                                                resultObtained = true;
                                                tran.Commit();
                                            }
                                            catch (Exception ex)
                                            {
                                                // A database failure rolls back and is only logged.
                                                // It does not reach the outer catch, so the call
                                                // still returns normally.
                                                if (tran != null)
                                                    tran.Rollback();
                                                milera.common.LogHelper.WriteLog(ex);
                                            }
                                        }
                                    }
                                }

                            }
                        }
                        else
                        {
                            // With no packages in a parsed reply, the five-minute rule applies to
                            // any code and any SBJSZT, as long as SBFSSJ is non-blank. A blank
                            // SBFSSJ leaves the result false and tsxx empty.
                            if (sbxx1 is object && sbxx1.SBFSSJ is object&&sbxx1.SBFSSJ.Trim().Length>0)
                            {
                                DateTime now_s = DateTime.Parse(sbxx1.SBFSSJ).AddMinutes(5);
                                if (DateTime.Now > now_s)
                                {
                                    using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                    {
                                        SQLiteTransaction tran = null;
                                        try
                                        {
                                            if (conn.State == ConnectionState.Closed) conn.Open();
                                            tran = conn.BeginTransaction();
                                            sbxx1.SBJSZT = (7).ToString();
                                            sbxx1.BBZT = (2).ToString();
                                            bll.Update(sbxx1, tran);
                                            resultObtained = true;
                                            tran.Commit();
                                        }
                                        catch (Exception ex)
                                        {
                                            if (tran != null)
                                                tran.Rollback();
                                            milera.common.LogHelper.WriteLog(ex);
                                        }
                                    }
                                }
                                else
                                {
                                    // Within five minutes of SBFSSJ nothing is written; the result
                                    // stays false and the user is asked to try again later.
                                    tsxx = "未查询到最新处理结果，请过5分钟以后再试！";
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // When the reply cannot be parsed, the return code is passed to
                        // UpdateBelbelixToken. The service's message reaches the user only when Istop
                        // is 0.
                        milera.common.GlobalValue.UpdateBelbelixToken(returnStateType.returnCode);
                        // Istop 0 copies returnMessage into tsxx; any other value leaves tsxx
                        // empty, though the token update above has already run.
                        if (Istop == 0)
                        {
                            tsxx = returnStateType.returnMessage;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // tsxx is a ref parameter, so the caller's variable already holds this message
                // when the exception is rethrown. The exception is logged and then leaves the
                // method, so the return below is not reached.
                resultObtained = false;
                tsxx = "查询申报缴税处理结果时出现异常！";
                milera.common.LogHelper.WriteLog(ex);
                throw ex;
            }
            finally
            {
                // Runs on every exit, including the empty-password path and a rethrown exception.
                // The next call therefore needs DeclarationPassword set again, or it returns false
                // at once.
                DeclarationPassword = string.Empty;
            }
            // The value is whatever the last step that assigned it left: a handler, a BBZT "11" or
            // FKDM check, or the five-minute update.
            return resultObtained;
        }
    }
}
