/*
 * Asks the remote acceptance service for declaration processing results and matches each returned
 * result package to a local SQLite declaration record. GetGZSBFeedbackResult builds a query from
 * the taxpayer id, period and species code, sends it, and walks the response packages in the order
 * ArrSort leaves them. For each package it splits the first parameter into a type and key fields,
 * finds a local SBXX record by result file name or by key, and passes the package to a
 * type-specific handler. When no record is found it falls back to the caller's sbxx1, and it can
 * mark sbxx1 void once five minutes have passed since its send time. The two GetHISFeedbackResult
 * overloads send the same kind of request under another message code and hand back only the last
 * package. All three read the shared static DeclarationPassword and clear it on exit, so it must
 * be set before every call.
 */
using System;
using System.Windows.Forms;
using belbelix.Model;
using belbelix.BLL;
using milera.common;
using milera.common.tiripPackage;
using milera.common.kkcghzResponse;
using milera.common.hqfkxxRequest;
using milera.common.kksbfkxxResponse;
using milera.common.sbfkxxResponse;
using milera.common.sbhzxxResponse;
using System.IO;
using System.Data;
using milera.common.sbzfcghzr;
using milera.common.sbzfsbfkResponse;
using System.Data.SQLite;
using belbelix.DBUtility;

namespace milera.infoquery
{
    public static partial class FeedbackResult
    {
        /// <summary>
        /// The return value is whatever the last handler, or the timeout step, produced across all
        /// packages, not a combination of them: each handler receives the current isSuccess and its
        /// return value replaces it. tsxx carries user-facing messages out. Istop only decides
        /// whether a service error message is copied into tsxx. sbxx1 is the record the caller is
        /// waiting on; it serves both as a fallback target for packages and as the subject of the
        /// timeout check.
        /// </summary>
        public static bool GetGZSBFeedbackResult(string NSRSBH, string SSSQ, string SBZLCODE, string ResultType, int SZFL, int Istop, SBXX sbxx1,ref string tsxx)
        {
            // lastProcessTime is shared static state; clearing it here means the ZFHZ time filter
            // further down starts each call with no lower bound.
            lastProcessTime = "";
            tsxx = "";
            bool isSuccess = false;
            // FileNames and KKFileNames are shared static fields, reset per call so values from an
            // earlier call do not carry over.
            FileNames = string.Empty;
            KKFileNames = string.Empty;
            try
            {
                // With no declaration password set, nothing is sent and the method returns false
                // with tsxx empty. Because the finally block clears the password, the caller has
                // to set DeclarationPassword again before every call.
                if (DeclarationPassword.Length > 0)
                {
                    GlobalValue.SBMM = DeclarationPassword;
                    T_REQUEST tr = new T_REQUEST();
                    tr.nsrsbh = NSRSBH;
                    tr.SBZLDM = SBZLCODE;
                    // The species code sent is the one on sbxx1, which replaces the value assigned
                    // from SBZLCODE on the line above. sbxx1 is dereferenced here, so a null sbxx1
                    // ends in the catch block, which logs and rethrows.
                    tr.SBZLDM = sbxx1.SBZLCODE;
                    // The period is reduced to year and month digits. Any string DateTime.Parse
                    // accepts works and the day part is dropped; an unparsable string throws into
                    // the catch block.
                    tr.SSSQ = DateTime.Parse(SSSQ).ToString("yyyyMM");

                    // The temporary directory is made sure to exist before the request is packed,
                    // a step that is given GlobalValue.TempFileName.
                    if (!System.IO.Directory.Exists(GlobalValue.TempPath))
                    {
                        System.IO.Directory.CreateDirectory(GlobalValue.TempPath);
                    }
                    // Request pipeline: serialize the request object to XML, derive DcytMM from
                    // the password, wrap the XML into sub-packages with it, then build the full
                    // message under the GZ03 code. Both GetHISFeedbackResult overloads use the
                    // same sequence with another code.
                    string sqlXML = XmlHelper.CreateXMLString(tr);
                    string DcytMM = AcceptService.GetDcytMM(DeclarationPassword);
                    subPackageType[] subPkg = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, sqlXML, DcytMM);
                    // The password and DcytMM are both placed in the message. SZFL is then handed
                    // to Accept together with it.
                    string reqXML = AcceptService.StructureMessage(GlobalValue.GZ03, NSRSBH, DeclarationPassword, DcytMM, subPkg, false, "");

                    //发送申报数据查询请求
                    string respXML = AcceptService.Accept(reqXML, SZFL);
                    //解析等待处理的回文
                    subPackageType[] subPkgArr = null;
                    // rst receives the service's return code and message. It is read only when
                    // parsing fails, in the else branch at the end.
                    returnStateType rst = new returnStateType();
                    // A fresh DataTable has no columns, so this block runs on every call and adds
                    // 20 string columns. The same instance is passed to every GetKKHZ and GetKKFK
                    // call in the sbxx1 fallback dispatch during this call.
                    DataTable dtMx = new DataTable();
                    if (dtMx.Columns.Count == 0)
                    {
                        dtMx.Columns.Add("FID", typeof(System.String));
                        dtMx.Columns.Add("NSRSBH", typeof(System.String));
                        dtMx.Columns.Add("NSRMC", typeof(System.String));
                        dtMx.Columns.Add("SZ", typeof(System.String));
                        dtMx.Columns.Add("SBZLMC", typeof(System.String));
                        dtMx.Columns.Add("SSQQ", typeof(System.String));
                        dtMx.Columns.Add("SSQZ", typeof(System.String));
                        dtMx.Columns.Add("KKFSSJ", typeof(System.String));
                        dtMx.Columns.Add("yhzh", typeof(System.String));
                        dtMx.Columns.Add("yhdm", typeof(System.String));
                        dtMx.Columns.Add("ZJE", typeof(System.String));
                        dtMx.Columns.Add("WJJE", typeof(System.String));
                        dtMx.Columns.Add("KKJE", typeof(System.String));
                        dtMx.Columns.Add("KKCLSJ", typeof(System.String));
                        dtMx.Columns.Add("KKSJ", typeof(System.String));
                        dtMx.Columns.Add("HZLX", typeof(System.String));
                        dtMx.Columns.Add("FKXX", typeof(System.String));
                        dtMx.Columns.Add("SBCS", typeof(System.String));
                        dtMx.Columns.Add("SWJGMC", typeof(System.String));
                        dtMx.Columns.Add("SBLSH", typeof(System.String));
                    }
                    // A false result means the service answered with an error, handled by the last
                    // else branch. A true result with no packages means nothing was returned,
                    // which leads to the five-minute timeout branch.
                    if (AcceptService.AnalyticalMessageInMemory(respXML, ref subPkgArr, ref rst))
                    {


                        #region 
                        // One SBXXBLL instance serves all lookups and updates in the loop and in
                        // the timeout steps after it.
                        SBXXBLL sbxxBLL = new SBXXBLL();
                        if (subPkgArr != null && subPkgArr.Length > 0)
                        {
                            //按照申报成功时间倒序排列
                            ArrSort(ref subPkgArr);
                            // Each handler's return value replaces isSuccess, so the package
                            // handled last decides the result unless a timeout step after the loop
                            // overrides it.
                            foreach (subPackageType raPackage in subPkgArr)
                            {
                                // The first parameter holds underscore-separated fields. Index 1
                                // is the result type, 2 the species code, 3 and 4 the period start
                                // and end as yyyyMMdd, and 5 the taxpayer id;
                                // prefix_SBHZ_code_start_end_id gives raType SBHZ. A value with no
                                // underscore throws here, and a non-YJ package with fewer than six
                                // fields throws when the indexes are read below.
                                string[] fids = raPackage.paramList[0].value.Split('_');
                                string raType = fids[1];
                                //HZR _结果文件代码_期限_期限_纳税人识别号
                                string sbqq = string.Empty;
                                string sbqz = string.Empty;
                                // Only SBHZ and SBFK packages go through SetSBHeader, which fills
                                // sbqq and sbqz; for other types both stay empty. GetSBHZ later
                                // receives both values, GetSBFK only sbqq.
                                if (raType.Equals("SBHZ") || raType.Equals("SBFK"))
                                {
                                    SetSBHeader(raPackage, raType, ref sbqq, ref sbqz);
                                }
         
                                // YJHZ and YJFK packages go straight to their handlers. They get
                                // no local record lookup and skip both dispatch switches below.
                                if (raType == "YJHZ")
                                {
                                    //反馈预警申报
                                    isSuccess = GetYJCG(raType, isSuccess, respXML, raPackage, fids, raType);
                                }
                                else if (raType == "YJFK")
                                {
                                    isSuccess = GetYJFK(raType, isSuccess, respXML, raPackage, fids, raType);
                                }
                                else
                                {
                                    // Lookup key for the local record. The period dates are
                                    // converted from yyyyMMdd to the yyyy年MM月dd日 form, the same
                                    // form the key-based queries below use for SSQQ and SSQZ.
                                    // ParseExact throws on any other layout.
                                    SBXX sbxx = new SBXX();
                                    sbxx.SBZLCODE = fids[2];
                                    sbxx.NSRSBH = fids[5];
                                    sbxx.SSQQ = DateTime.ParseExact(fids[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                                    sbxx.SSQZ = DateTime.ParseExact(fids[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                                    // Each object is replaced by the deserialized content in its
                                    // own branch; only the branch for the package's type uses one
                                    // of them.
                                    T_KKFKXX kkfk = new T_KKFKXX();
                                    T_KKHZXX kkcghz = new T_KKHZXX();
                                    // KKHZ and KKFK records are found by result file name, which
                                    // is SBWJ from the content plus .zip. GetModel's result
                                    // replaces sbxx, so a miss leaves sbxx null. These two types
                                    // have no key-based fallback below and go straight to the
                                    // sbxx1 match.
                                    if (raType != null && raType.Equals("KKHZ"))
                                    {
                                        kkcghz = (T_KKHZXX)XmlHelper.ReadXMLString(kkcghz, raPackage.content);
                                        // If deserialization yields null, FileName stays unset
                                        // before the lookup.
                                        if (kkcghz != null) sbxx.FileName = kkcghz.KKHZ.SBWJ + ".zip";
                                        sbxx = sbxxBLL.GetModel(sbxx, string.Empty);
                                    }
                                    else if (raType != null && raType.Equals("KKFK"))
                                    {
                                        kkfk = (T_KKFKXX)XmlHelper.ReadXMLString(kkfk, raPackage.content);
                                        if (kkfk != null) sbxx.FileName = kkfk.KKFK.SBWJ + ".zip";
                                        sbxx = sbxxBLL.GetModel(sbxx, string.Empty);
                                    }
                                    else if (raType != null && raType.Equals("SBHZ"))
                                    {

                                        #region 申报结果
                                        // SBHZ records are found by result file name, the same way
                                        // as the other file-based types.
                                        T_SBHZXX sbhzcghz = new T_SBHZXX();
                                        sbhzcghz = (T_SBHZXX)XmlHelper.ReadXMLString(sbhzcghz, raPackage.content);
                                        if (sbhzcghz != null) sbxx.FileName = sbhzcghz.SBHZ.SBWJ + ".zip";
                                        sbxx = sbxxBLL.GetModel(sbxx, string.Empty);

                                        // Unless the species code is listed in NoSbseSBZL, the
                                        // declared tax amount from the summary overwrites SBSE on
                                        // the found record. This happens in its own transaction,
                                        // committed before any handler runs. A value
                                        // Convert.ToDecimal cannot convert ends the whole call in
                                        // the catch block.
                                        if (!GlobalValue.NoSbseSBZL.Contains(((string)fids[2]).ToString()))
                                        {
                                            if (sbxx != null)
                                            {
                                                // The connection exists only for this update; the
                                                // using block closes it after Commit.
                                                using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                {
                                                    SQLiteTransaction tran = null;
                                                    if (conn.State == ConnectionState.Closed) conn.Open();
                                                    tran = conn.BeginTransaction();
                                                    sbxx.SBSE = Convert.ToDecimal(sbhzcghz.SBHZ.SBSE);
                                                    sbxxBLL.Update(sbxx, tran);
                                                    tran.Commit();
                                                }
                                            }
                                        }

                                        // For species codes in XBCWBB, a record not found by SBWJ
                                        // is looked up by its CWBB_FileName column instead. Quotes
                                        // in the file name are doubled so the value stays a single
                                        // SQL string literal: a'b becomes a''b.zip.
                                        if (GlobalValue.XBCWBB.Contains(fids[2]))
                                        {
                                            if (sbxx == null)
                                            {
                                                var cwbbList = sbxxBLL.GetModelList(string.Format(" CWBB_FileName='{0}'", (sbhzcghz.SBHZ.SBWJ + ".zip").Replace("'", "''")));
                                                if (cwbbList != null && cwbbList.Count > 0)
                                                {
                                                    sbxx = cwbbList[0];
                                                }
                                                else
                                                {
                                                    // When no record carries that CWBB file name yet,
                                                    // the name is written onto sbxx1's record (matched
                                                    // by SBXXID) and the search is repeated. This links
                                                    // the summary to the record the caller is waiting
                                                    // on; if the repeat still finds nothing, sbxx stays
                                                    // null.
                                                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                    {
                                                        SQLiteTransaction tran = null;
                                                        if (conn.State == ConnectionState.Closed) conn.Open();
                                                        tran = conn.BeginTransaction();
                                                        SBXX model = new SBXX();
                                                        model.SBXXID = sbxx1.SBXXID;
                                                        model.CWBBFileName = sbhzcghz.SBHZ.SBWJ + ".zip";
                                                        // UpdateCWBB receives a model carrying only SBXXID
                                                        // and CWBBFileName.
                                                        sbxxBLL.UpdateCWBB(model, tran);
                                                        tran.Commit();
                                                        cwbbList = sbxxBLL.GetModelList(string.Format(" CWBB_FileName='{0}'", (sbhzcghz.SBHZ.SBWJ + ".zip").Replace("'", "''")));
                                                        if (cwbbList != null && cwbbList.Count > 0)
                                                        {
                                                            sbxx = cwbbList[0];
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        #endregion

                                    }
                                    else if (raType != null && raType.Equals("SBFK"))
                                    {
                                        #region 申报反馈

                                        // SBFK feedback is matched by file name only when FKDM
                                        // equals 4. Any other code, or a missing SBFK element,
                                        // clears sbxx, so the key-based fallback below can answer
                                        // with a retry message.
                                        T_SBFKXX sbcghz = new T_SBFKXX();
                                        sbcghz = (T_SBFKXX)XmlHelper.ReadXMLString(sbcghz, raPackage.content);
                                        //只取申报/缴款成功的反馈文件
                                        if (sbcghz.SBFK != null && sbcghz.SBFK.FKDM.Equals("4"))
                                        {
                                            if (sbcghz != null) sbxx.FileName = sbcghz.SBFK.SBWJ + ".zip";
                                            sbxx = sbxxBLL.GetModel(sbxx, string.Empty);
                                           
                                        }
                                        else
                                        {
                                            sbxx = null;
                                        }

                                        // The CWBB lookup runs whether or not FKDM was 4. For
                                        // XBCWBB species codes, feedback with another code can
                                        // therefore still find a record through its CWBB file
                                        // name.
                                        if (GlobalValue.XBCWBB.Contains(fids[2]))
                                        {
                                            if (sbxx == null)
                                            {
                                                var cwbbList = sbxxBLL.GetModelList(string.Format(" CWBB_FileName='{0}'", (sbcghz.SBFK.SBWJ + ".zip").Replace("'", "''")));
                                                if (cwbbList != null && cwbbList.Count > 0)
                                                {
                                                    sbxx = cwbbList[0];
                                                }
                                                else
                                                {
                                                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                    {
                                                        SQLiteTransaction tran = null;
                                                        if (conn.State == ConnectionState.Closed) conn.Open();
                                                        tran = conn.BeginTransaction();
                                                        SBXX model = new SBXX();
                                                        model.SBXXID = sbxx1.SBXXID;
                                                        model.CWBBFileName = sbcghz.SBFK.SBWJ + ".zip";
                                                        sbxxBLL.UpdateCWBB(model, tran);
                                                        tran.Commit();
                                                    }
                                                    // Unlike the SBHZ branch, the repeat search here
                                                    // runs after the connection has been disposed.
                                                    cwbbList = sbxxBLL.GetModelList(string.Format(" CWBB_FileName='{0}'", (sbcghz.SBFK.SBWJ + ".zip").Replace("'", "''")));
                                                    if (cwbbList != null && cwbbList.Count > 0)
                                                    {
                                                        sbxx = cwbbList[0];
                                                    }
                                                }
                                            }
                                        }
                                        #endregion

                                    }
                                    else if (raType != null && raType.Equals("ZFHZ"))
                                    {
                                        //作废申报汇总
                                        T_SBZFHZXX zfhz = new T_SBZFHZXX();
                                        // ZFHZ and ZFFK records are matched by file name like
                                        // KKHZ; only ZFHZ has a key-based fallback below.
                                        zfhz = (T_SBZFHZXX)XmlHelper.ReadXMLString(zfhz, raPackage.content);
                                        if (zfhz != null) sbxx.FileName = zfhz.SBZFHZ.SBWJ + ".zip";
                                        sbxx = sbxxBLL.GetModel(sbxx, string.Empty);

                                    }
                                    else if (raType != null && raType.Equals("ZFFK"))
                                    {
                                        //作废申报反馈
                                        T_SBZFFKXX zffk = new T_SBZFFKXX();
                                        zffk = (T_SBZFFKXX)XmlHelper.ReadXMLString(zffk, raPackage.content);
                                        if (zffk != null) sbxx.FileName = zffk.SBZFFK.SBWJ + ".zip";
                                        sbxx = sbxxBLL.GetModel(sbxx, string.Empty);
                                       
                                    }
                                    else
                                    {
                                        // Any other type sets no FileName, so this overload looks
                                        // the record up from the key fields alone.
                                        sbxx = sbxxBLL.GetModel(sbxx);
                                    }

                                    // Key-based fallback for SBHZ, SBFK and ZFHZ when the file
                                    // name found nothing. The first record with the same species
                                    // code, taxpayer id and period is checked against the package
                                    // before it is accepted. Setting sbxx to null with a message
                                    // in tsxx rejects that record.
                                    if (sbxx == null)
                                    {
                                        if (raType != null && raType.Equals("SBHZ"))
                                        {

                                            // Quotes are doubled in the species code and taxpayer
                                            // id. The dates go in as produced by the ParseExact
                                            // and ToString pair, in the stored yyyy年MM月dd日 form.
                                            var sbxxList = sbxxBLL.GetModelList(string.Format("SBZLCODE='{0}' and NSRSBH='{1}' and SSQQ='{2}' and SSQZ='{3}'", fids[2].Replace("'", "''"), fids[5].Replace("'", "''"), DateTime.ParseExact(fids[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日"), DateTime.ParseExact(fids[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日")));
                                            if (sbxxList != null && sbxxList.Count > 0)
                                            {
                                                SBXX sbxxx = new SBXX();
                                                // Only the first matching record is considered, even
                                                // when the query returns several.
                                                sbxxx = sbxxList[0];
                                                T_SBHZXX sbhzcghz = new T_SBHZXX();
                                                sbhzcghz = (T_SBHZXX)XmlHelper.ReadXMLString(sbhzcghz, raPackage.content);
                                                // The summary's tax amount must equal the local
                                                // SBSE. Otherwise the user sees both amounts, is
                                                // asked whether the local report is the declared
                                                // one, and isSuccess becomes false. For example,
                                                // 100.00 from the server against a local 90 rejects
                                                // the record.
                                                if (sbxxx.SBSE != Convert.ToDecimal(sbhzcghz.SBHZ.SBSE))
                                                {
                                                    sbxx = null;
                                                    tsxx = string.Format("{0}所属期：{1}-{2},申报成功的应补退税额为：{3}元，本地报表的应补退税额为：{4}元，请确认本地报表数据是否为申报数据！", sbxxx.SBZLMC, sbxxx.SSQQ, sbxxx.SSQZ, sbhzcghz.SBHZ.SBSE, sbxxx.SBSE);
                                                    isSuccess = false;
                                                }
                                                else if (sbxxx.BBZT == "11")
                                                {
                                                    // BBZT 11 rejects the record with a prompt to
                                                    // confirm the table was filled, yet isSuccess is set
                                                    // to true.
                                                    sbxx = null;
                                                    tsxx = string.Format("请确认该申报表是否填写！");
                                                    isSuccess = true;
                                                }
                                                else
                                                {
                                                    // The amount matched and BBZT is not 11, so this
                                                    // record goes on to the dispatch.
                                                    sbxx = sbxxx;
                                                }
                                            }
                                        }
                                        else if (raType != null && raType.Equals("SBFK"))
                                        {
                                            
                                            var sbxxList = sbxxBLL.GetModelList(string.Format("SBZLCODE='{0}' and NSRSBH='{1}' and SSQQ='{2}' and SSQZ='{3}'", fids[2].Replace("'", "''"), fids[5].Replace("'", "''"), DateTime.ParseExact(fids[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日"), DateTime.ParseExact(fids[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日")));
                                            if (sbxxList != null && sbxxList.Count > 0)
                                            {
                                                SBXX sbxxx = new SBXX();
                                                sbxxx = sbxxList[0];
                                                T_SBFKXX sbcghz = new T_SBFKXX();
                                                sbcghz = (T_SBFKXX)XmlHelper.ReadXMLString(sbcghz, raPackage.content);
                                                // Only FKDM 4 is accepted. Any other code, or a
                                                // missing SBFK element, rejects the record with the
                                                // retry-in-five-minutes message and isSuccess false.
                                                if (sbcghz.SBFK != null && sbcghz.SBFK.FKDM.Equals("4"))
                                                {
                                                    if (sbxxx.BBZT == "11")
                                                    {
                                                        sbxx = null;
                                                        tsxx = string.Format("请确认该申报表是否填写！");
                                                        isSuccess = true;
                                                    }
                                                    else
                                                        sbxx = sbxxList[0];
                                                }
                                                else
                                                {
                                                    sbxx = null;
                                                    tsxx = "未查询到最新处理结果，请过5分钟以后再试！";
                                                    isSuccess = false;
                                                }
                                            }
                                        }
                                        else if (raType != null && raType.Equals("ZFHZ"))
                                        {

                                            var sbxxList = sbxxBLL.GetModelList(string.Format("SBZLCODE='{0}' and NSRSBH='{1}' and SSQQ='{2}' and SSQZ='{3}'", fids[2].Replace("'", "''"), fids[5].Replace("'", "''"), DateTime.ParseExact(fids[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日"), DateTime.ParseExact(fids[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日")));
                                            if (sbxxList != null && sbxxList.Count > 0)
                                            {
                                                SBXX sbxxx = new SBXX();
                                                sbxxx = sbxxList[0];
                                                T_SBZFHZXX zfhz = new T_SBZFHZXX();
                                                zfhz = (T_SBZFHZXX)XmlHelper.ReadXMLString(zfhz, raPackage.content);
                                                // The package is accepted only when lastProcessTime
                                                // is empty or zfcljg is not earlier than it.
                                                // lastProcessTime is cleared at entry and never
                                                // assigned in this method, so the check only filters
                                                // if a handler called earlier in this loop has set
                                                // it. A package that fails the check leaves sbxx
                                                // null without a message.
                                                string zfcljg = zfhz.SBZFCLSJ;
                                                //只取最新的作废汇总文件，否则重复获取原来的作废汇总文件
                                                if (string.IsNullOrEmpty(lastProcessTime) || Convert.ToDateTime(zfcljg) >= Convert.ToDateTime(lastProcessTime))
                                                {
                                                    // As in the other fallbacks, BBZT 11 rejects the
                                                    // record with a prompt while reporting success.
                                                    if (sbxxx.BBZT == "11")
                                                    {
                                                        sbxx = null;
                                                        tsxx = string.Format("请确认该申报表是否填写！");
                                                        isSuccess = true;
                                                    }
                                                    else
                                                    {
                                                        sbxx = sbxxx;
                                                    }
                                                }

                                            }
                                        }
                                    }

                                    // Dispatch for a resolved local record. Each handler gets the
                                    // record, the response XML, the package and its fields, and
                                    // returns the new isSuccess. KKHZ goes to SaveKKSummary and
                                    // KKFK to GetKKFK2 with false, whereas the sbxx1 branch below
                                    // uses GetKKHZ and GetKKFK with the shared table.
                                    if (sbxx != null)
                                    {
                                        switch (raType)
                                        {
                                            case "SBHZ":
                                                {
                                                    // sbqq and sbqz from SetSBHeader travel with the
                                                    // record into the summary handler.
                                                    isSuccess = GetSBHZ(raType, isSuccess, respXML, sbxxBLL, raPackage, fids, raType, sbqq, sbqz,sbxx);
                                                }
                                                break;
                                            case "SBFK":
                                                {
                                                    isSuccess = GetSBFK(raType, isSuccess, respXML, sbxxBLL, raPackage, fids, raType, sbqq, sbxx);
                                                }
                                                break;
                                            case "KKHZ":
                                                {
                                                    isSuccess = SaveKKSummary(raType, isSuccess, respXML, sbxxBLL, raPackage, fids, raType, sbxx);
                                                }
                                                break;
                                            case "KKFK":
                                                {
                                                    // sbwj receives a value by ref, but nothing reads it
                                                    // after the call.
                                                    string sbwj = string.Empty;
                                                    isSuccess = GetKKFK2(raType, isSuccess, respXML, sbxxBLL, raPackage, fids, raType,sbxx,ref sbwj,false);
                                                }
                                                break;
                                            case "ZFHZ":
                                                {
                                                    isSuccess = GetZFHZ(raType, isSuccess, respXML, sbxxBLL, raPackage, fids, raType, sbxx);
                                                }
                                                break;
                                            case "ZFFK":
                                                {
                                                    isSuccess = GetZFFK(raType, isSuccess, respXML, sbxxBLL, raPackage, fids, raType, sbxx);
                                                }
                                                break;
                                            // Types other than the six listed are ignored here.
                                            default:
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Without a local record, the package is still processed
                                        // when it belongs to sbxx1: species code, taxpayer id and
                                        // period start must match, and the period end is not
                                        // compared. Packages rejected by the fallback above also
                                        // land here. A rejected SBHZ, SBFK or ZFHZ package that
                                        // matches sbxx1 is therefore still handled, and its return
                                        // value replaces the isSuccess set by the rejection; no
                                        // handler receives tsxx, so the rejection message stays.
                                        if (sbxx1.SBZLCODE == fids[2] && sbxx1.NSRSBH == fids[5] && sbxx1.SSQQ == DateTime.ParseExact(fids[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日"))
                                        {
                                            switch (raType)
                                            {
                                                case "SBHZ":
                                                    {
                                                        // The sbxx1 calls pass an extra string.Empty
                                                        // argument, which selects other overloads than the
                                                        // dispatch above.
                                                        isSuccess = GetSBHZ(raType, isSuccess, respXML, sbxxBLL, raPackage, fids, raType, sbqq, sbqz,sbxx1, string.Empty);
                                                    }
                                                    break;
                                                case "SBFK":
                                                    {
                                                        isSuccess = GetSBFK(raType, isSuccess, respXML, sbxxBLL, raPackage, fids, raType, sbqq, sbxx1, string.Empty);
                                                    }
                                                    break;
                                                case "KKHZ":
                                                    {
                                                        // dtMx is shared by every KKHZ and KKFK package
                                                        // handled through sbxx1 during this call.
                                                        isSuccess = GetKKHZ(raType, isSuccess, respXML, sbxxBLL, raPackage, fids, raType, sbxx1, dtMx);
                                                    }
                                                    break;
                                                case "KKFK":
                                                    {
                                                        string sbwj = string.Empty;
                                                        isSuccess = GetKKFK(raType, isSuccess, respXML, sbxxBLL, raPackage, fids, raType,sbxx1,ref sbwj, dtMx);
                                                    }
                                                    break;
                                                case "ZFHZ":
                                                    {
                                                        isSuccess = GetZFHZ(raType, isSuccess, respXML, sbxxBLL, raPackage, fids, raType,sbxx1, string.Empty);
                                                    }
                                                    break;
                                                case "ZFFK":
                                                    {
                                                        isSuccess = GetZFFK(raType, isSuccess, respXML, sbxxBLL, raPackage, fids, raType,sbxx1, string.Empty);
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                            //申报缴税超过一段时间还没应答，修改申报表为作废
                            if (GlobalValue.QYSDSNB.Contains(sbxx1.SBZLCODE))
                            {

                                // After all packages are handled, a QYSDSNB declaration still in
                                // SBJSZT 3 whose send time is more than five minutes old is marked
                                // void, and isSuccess becomes true. This runs even when a package
                                // for it was handled in the loop.
                                if (sbxx1 != null && sbxx1.SBFSSJ != null && sbxx1.SBFSSJ.Trim().Length > 0 && sbxx1.SBJSZT == "3")
                                {
                                    // Five minutes are added to the send time: a declaration sent
                                    // at 10:00 is voided only when this check runs after 10:05.
                                    // DateTime.Parse sits outside the inner try, so an unparsable
                                    // SBFSSJ reaches the outer catch.
                                    DateTime SBFSSJ = DateTime.Parse(sbxx1.SBFSSJ).AddMinutes(5);
                                    if (DateTime.Now > SBFSSJ)
                                    {
                                        using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                        {
                                            SQLiteTransaction tran = null;
                                            try
                                            {
                                                if (conn.State == ConnectionState.Closed) conn.Open();
                                                tran = conn.BeginTransaction();
                                                // The numeric values of the yzf and zf enum members
                                                // are stored as strings, the same form in which
                                                // SBJSZT is compared with "3" above.
                                                sbxx1.SBJSZT = ((int)SBXX.E_SBJSZT.yzf).ToString();
                                                sbxx1.BBZT = ((int)SBXX.E_BBZT.zf).ToString();
                                                sbxxBLL.Update(sbxx1, tran);
                                                isSuccess = true;
                                                tran.Commit();
                                            }
                                            catch (Exception ex)
                                            {
                                                // Database failures here are rolled back and logged
                                                // but not rethrown, so the method still returns.
                                                // isSuccess is already true if Commit was the step
                                                // that failed.
                                                if (tran != null)
                                                    tran.Rollback();
                                                LogHelper.WriteLog(ex);
                                            }
                                        }
                                    }

                                }

                            }

                        }
                        else
                        {
                            //超过5分钟后不再继续等待，设置为作废
                            if (sbxx1 != null && sbxx1.SBFSSJ != null && sbxx1.SBFSSJ.Trim().Length > 0)
                            {
                                // The response carried no packages. Regardless of species code or
                                // SBJSZT, a declaration whose send time is more than five minutes
                                // old is voided, a newer one gets the retry message, and one with
                                // no send time returns false with tsxx empty.
                                DateTime SBFSSJ = DateTime.Parse(sbxx1.SBFSSJ).AddMinutes(5);
                                if (DateTime.Now > SBFSSJ)
                                {
                                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                    {
                                        SQLiteTransaction tran = null;
                                        try
                                        {
                                            if (conn.State == ConnectionState.Closed) conn.Open();
                                            tran = conn.BeginTransaction();

                                            //等待处理过久，修改申报状态为已作废
                                            sbxx1.SBJSZT = ((int)SBXX.E_SBJSZT.yzf).ToString();
                                            sbxx1.BBZT = ((int)SBXX.E_BBZT.zf).ToString();
                                            sbxxBLL.Update(sbxx1, tran);
                                            // isSuccess is set before Commit, so a failing Commit
                                            // is logged and rolled back, and the method still
                                            // returns true.
                                            isSuccess = true;
                                            tran.Commit();
                                        }
                                        catch (Exception ex)
                                        {
                                            if (tran != null)
                                                tran.Rollback();
                                            // As above, the error is logged and swallowed.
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

                      #endregion

                    }
                    else
                    {
                        // Service error path: the return code goes to UpdateBelbelixToken and the
                        // method returns false. With Istop nonzero the error text is not copied,
                        // so tsxx stays empty.
                        GlobalValue.UpdateBelbelixToken(rst.returnCode);
                        if (Istop == 0)
                        {
                            tsxx = rst.returnMessage;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                isSuccess = false;
                // tsxx is a ref parameter, so this message is already in the caller's variable
                // when the rethrown exception arrives. isSuccess is lost because nothing is
                // returned.
                tsxx = "查询申报缴税处理结果时出现异常！";
                LogHelper.WriteLog(ex);
                throw ex;
            }
            finally
            {
                // The password is cleared on every exit, including the exception path, so each
                // setting of DeclarationPassword serves a single call.
                DeclarationPassword = string.Empty;
            }
            // With no password set, the initial false is returned untouched.
            return isSuccess;
        }
        /// <summary>
        /// 获取税收号历史消息
        /// </summary>
        /// <param name="NSRSBH"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <param name="SZFL"></param>
        /// <param name="Istop"></param>
        /// <param name="sbzlcode"></param>
        /// <param name="tsxx"></param>
        /// <returns></returns>
        public static bool GetHISFeedbackResult(string NSRSBH, string SSQQ, string SSQZ, int SZFL, int Istop,string sbzlcode,ref string tsxx, ref subPackageType refsubPackageType)
        {
            // Fetches history for a period under the FZ01 message code. Unlike
            // GetGZSBFeedbackResult it writes nothing to the local database and catches its own
            // exceptions. On success tsxx gets the service message and the method returns true; on
            // a service error the token is updated and false is returned.
            tsxx = "";
            bool isSuccess = false;
            FileNames = string.Empty;
            KKFileNames = string.Empty;
            try
            {
                // Without a password, the method returns false with tsxx empty, and the password
                // stays cleared.
                if (DeclarationPassword.Length > 0)
                {
                    GlobalValue.SBMM = DeclarationPassword;
                    milera.common.getLsxxRequest.T_REQUEST tr = new milera.common.getLsxxRequest.T_REQUEST();
                    tr.NSRSBH = NSRSBH;
                    tr.SBZLDM = sbzlcode;
                    // SSQQ and SSQZ are passed through unchanged, with no date parsing, unlike the
                    // single period of GetGZSBFeedbackResult.
                    tr.SSQQ = SSQQ;
                    tr.SSQZ = SSQZ;
                    if (!System.IO.Directory.Exists(GlobalValue.TempPath))
                    {
                        System.IO.Directory.CreateDirectory(GlobalValue.TempPath);
                    }
                    string sqlXML = XmlHelper.CreateXMLString(tr);
                    string DcytMM = AcceptService.GetDcytMM(DeclarationPassword);
                    subPackageType[] subPkg = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, sqlXML, DcytMM);
                    // FZ01 is the only difference from the other overload, which sends FZ02.
                    string reqXML = AcceptService.StructureMessage(GlobalValue.FZ01, NSRSBH, DeclarationPassword, DcytMM, subPkg, false, "");

                    //发送申报数据查询请求
                    string respXML = AcceptService.Accept(reqXML, SZFL);
                    //解析等待处理的回文
                    subPackageType[] subPkgArr = null;
                    returnStateType rst = new returnStateType();
                    if (AcceptService.AnalyticalMessageInMemory(respXML, ref subPkgArr, ref rst))
                    {
                        SBXXBLL sbxxBLL = new SBXXBLL();

                        // The service message is copied to tsxx on success as well as on failure.
                        tsxx = rst.returnMessage;
                        isSuccess = true;
                        // Each package overwrites refsubPackageType, so the caller receives only
                        // the last one. With no packages, the caller's value is left unchanged and
                        // the return is still true.
                        if (subPkgArr != null && subPkgArr.Length > 0)
                        {
                            foreach (subPackageType raPackage in subPkgArr)
                            {
                                refsubPackageType = raPackage;
                            }
                        }
                    }
                    else
                    {
                        // Same token update as in GetGZSBFeedbackResult, but the message is always
                        // copied regardless of Istop.
                        GlobalValue.UpdateBelbelixToken(rst.returnCode);
                        tsxx = rst.returnMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                isSuccess = false;
                // Exceptions are swallowed here: the caller sees false and the raw exception
                // message.
                tsxx =  ex.Message;
                LogHelper.WriteLog(ex);
            }
            finally
            {
                // Cleared on every exit, as in GetGZSBFeedbackResult.
                DeclarationPassword = string.Empty;
            }
            return isSuccess;
        }
        /// <summary>
        /// Same flow as the overload above except that the request is sent under the FZ02 message
        /// code. It resets the shared file-name fields, clears the password on exit and hands back
        /// only the last response package.
        /// </summary>
        public static bool GetHISFeedbackResult(string NSRSBH, string SSQQ, string SSQZ, int SZFL, int Istop, string sbzlcode, ref string tsxx, ref subPackageType refsubPackageType,string type)
        {
            tsxx = "";
            bool isSuccess = false;
            FileNames = string.Empty;
            KKFileNames = string.Empty;
            try
            {
                if (DeclarationPassword.Length > 0)
                {
                    GlobalValue.SBMM = DeclarationPassword;
                    milera.common.getLsxxRequest.T_REQUEST tr = new milera.common.getLsxxRequest.T_REQUEST();
                    tr.NSRSBH = NSRSBH;
                    tr.SBZLDM = sbzlcode;
                    tr.SSQQ = SSQQ;
                    tr.SSQZ = SSQZ;
                    if (!System.IO.Directory.Exists(GlobalValue.TempPath))
                    {
                        System.IO.Directory.CreateDirectory(GlobalValue.TempPath);
                    }
                    string sqlXML = XmlHelper.CreateXMLString(tr);
                    string DcytMM = AcceptService.GetDcytMM(DeclarationPassword);
                    subPackageType[] subPkg = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, sqlXML, DcytMM);
                    // FZ02 is the only difference from the FZ01 overload.
                    string reqXML = AcceptService.StructureMessage(GlobalValue.FZ02, NSRSBH, DeclarationPassword, DcytMM, subPkg, false, "");

                    //发送申报数据查询请求
                    string respXML = AcceptService.Accept(reqXML, SZFL);
                    //解析等待处理的回文
                    subPackageType[] subPkgArr = null;
                    returnStateType rst = new returnStateType();
                    if (AcceptService.AnalyticalMessageInMemory(respXML, ref subPkgArr, ref rst))
                    {
                        SBXXBLL sbxxBLL = new SBXXBLL();

                        tsxx = rst.returnMessage;
                        isSuccess = true;
                        if (subPkgArr != null && subPkgArr.Length > 0)
                        {
                            foreach (subPackageType raPackage in subPkgArr)
                            {
                                // Only the last package survives the loop; no packages leaves the
                                // caller's value unchanged.
                                refsubPackageType = raPackage;
                            }
                        }
                    }
                    else
                    {
                        GlobalValue.UpdateBelbelixToken(rst.returnCode);
                        // The token is updated from the return code and the service message
                        // reported, with false returned.
                        tsxx = rst.returnMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                isSuccess = false;
                // Exceptions are caught and reported through tsxx; nothing is rethrown.
                tsxx = ex.Message;
                LogHelper.WriteLog(ex);
            }
            finally
            {
                // The password must be set again before the next call.
                DeclarationPassword = string.Empty;
            }
            return isSuccess;
        }
    }
}
