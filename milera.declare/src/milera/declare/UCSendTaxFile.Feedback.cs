/*
 * Requests feedback for one NSRSBH and period from a remote exchange and stores the results in the
 * local SQLite database. GetFeedbackResult serializes a request to XML and packs it into an
 * encrypted sub-package. It wraps that package in a message whose type depends on IsCorrection,
 * sends it through AcceptService and unpacks the returned packages. Each package is sorted by the
 * tag in its name: SBHZ and SBFK are handled when ResultType is "SBFK", and KKHZ and KKFK when it
 * is "KKFK". For SBXX records listed in DeclarationIds, an SBCL or KKCL row is written and the
 * SBXX status is updated, each inside its own transaction. The method returns true once any such
 * transaction commits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;

using System.Data.SQLite;
using belbelix.DBUtility;
using belbelix.BLL;      //添加BLL层
using belbelix.Model;    //添加Model层
using milera.common;
using milera.common.tiripPackage;
using milera.common.sbhzxxResponse;
using milera.common.sbfkxxResponse;
using milera.common.kkcghzResponse;
using milera.common.kksbfkxxResponse;
using milera.common.taxMLslHdxxcxResponse;

namespace milera.declare
{
    public partial class UCSendTaxFile : UserControl
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted literal in the hand-built
        /// filter strings below, e.g. "a'b" becomes "a''b". A null input returns null, which
        /// string.Format renders as an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true if at least one SBCL or KKCL transaction committed during this call. It
        /// returns false when DeclarePassword is empty, when the reply cannot be unpacked, or when
        /// nothing matched. Committed SBHZ and SBFK file names are also appended to FileNames, so
        /// that member accumulates across calls until it is reset elsewhere. Any exception outside
        /// the per-row transactions ends the whole loop, shows a message box and is logged. Rows
        /// committed before the exception stay committed, and iResult keeps its value.
        /// </summary>
        public bool GetFeedbackResult(string NSRSBH, string SSSQ, string SBZLCODE,string ResultType,int SZFL)
        {
            // Only set to true right after a Commit succeeds. A later rollback for another package
            // never resets it.
            bool iResult = false;
            // Collects KKCL file names as a comma-terminated list while KKHZ and KKFK packages are
            // processed.
            string sZhxxZip = string.Empty;
            try
            {
                // Without a declaration password no request is built and the method returns false
                // at once. The password is needed both for the zip secret and for the message
                // itself.
                if (DeclarePassword.Length > 0)
                {
                    
                    // The period is sent as year and month only, so any day part of SSSQ is
                    // dropped. An unparseable SSSQ throws and lands in the outer catch.
                    milera.common.hqfkxxRequest.T_REQUEST hqfkxx = new milera.common.hqfkxxRequest.T_REQUEST();
                    hqfkxx.nsrsbh = NSRSBH;
                    hqfkxx.SSSQ = DateTime.Parse(SSSQ).ToString("yyyyMM");
                    // An empty SBZLCODE leaves SBZLDM unset, so the request carries no SBZLDM
                    // filter.
                    if (SBZLCODE.Length > 0) hqfkxx.SBZLDM = SBZLCODE;
                    // The temp directory is created before the packaging call, which is given
                    // GlobalValue.TempFileName.
                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }
                    //生成xml包
                    string DataContent = XmlHelper.CreateXMLString(hqfkxx);

                    //zip加密密码
                    string Secret = AcceptService.GetDcytMM(DeclarePassword);
                     
                    //创建单个zip包  
                     
                    subPackageType[] sps = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, DataContent, Secret);
                    
                    //创建与数据中心交换报文
                    string dycontent = "";
                    // IsCorrection selects the message type constant: GlobalValue.GZ03 when it is
                    // set and GlobalValue.SB05 otherwise. The remaining arguments are identical in
                    // both calls.
                    if( IsCorrection ){
                        dycontent = AcceptService.StructureMessage(GlobalValue.GZ03, NSRSBH, DeclarePassword, Secret, sps, false, "");
                    }else{
                        dycontent = AcceptService.StructureMessage(GlobalValue.SB05, NSRSBH, DeclarePassword, Secret, sps, false, "");
                    }
                    //报文与数据中心交换
                    string AcceptResult = AcceptService.Accept(dycontent, SZFL);
                    //解包
                    subPackageType[] sps1 = null;
                    // Filled by the unpacking call below. Its returnMessage is only read when
                    // unpacking fails.
                    returnStateType st = new returnStateType();

                    // On success sps1 holds the returned sub-packages. On failure only
                    // st.returnMessage is logged and the method returns false.
                    if (AcceptService.AnalyticalMessageInMemory(AcceptResult, ref sps1, ref st))
                    {  
                        // A single SBXXBLL instance serves every lookup and update in the loop.
                        SBXXBLL sbxxbll = new SBXXBLL();
                        // Each sub-package is handled on its own. A filtered or unmatched package
                        // is skipped, and a failed transaction only rolls back that one package's
                        // writes.
                        foreach (subPackageType sp1 in sps1)//处理单个zip包中的报文
                        {
                            //1.解析出反馈文件对象
                            string[] nameTel = sp1.paramList[0].value.Split('_');
                            // The first parameter value is split on underscores. Part 1 is the
                            // tag, part 2 the SBZLCODE, parts 3 and 4 are yyyyMMdd start and end
                            // dates, part 5 is the NSRSBH and part 7 an integer SBCS. A name with
                            // fewer than eight parts throws IndexOutOfRangeException once the
                            // later parts are read.
                            string SBDJLX = nameTel[1];
                            // LSH, sBMM and sNSE are only filled for SBHZ and SBFK. sBMM is only
                            // filled for SBHZ. For KKHZ and KKFK all three stay empty.
                            string LSH = string.Empty;
                            string sBMM = string.Empty;
                            string sNSE = string.Empty;

                            // This early parse only takes LSH, sBMM and SBSE for the SBXX update
                            // in the SBHZ branch. The switch below parses the same content again.
                            if (SBDJLX.Equals("SBHZ"))//申报回执
                            {
                                T_SBHZXX sbhzxx = new T_SBHZXX();
                                sbhzxx = (T_SBHZXX)XmlHelper.ReadXMLString(sbhzxx, sp1.content);
                                LSH = sbhzxx.JYLSH;
                                sBMM = sbhzxx.JMM;
                                sNSE = sbhzxx.SBHZ.SBSE.ToString();
                            }
                            else if (SBDJLX.Equals("SBFK"))//申报反馈
                            {
                                T_SBFKXX sbfkxx = new T_SBFKXX();
                                sbfkxx = (T_SBFKXX)XmlHelper.ReadXMLString(sbfkxx, sp1.content);
                                LSH = sbfkxx.JYLSH;
                                sNSE = sbfkxx.SBFK.SBSE.ToString();
                            } 
                            // Packages with any other tag are skipped before any database lookup
                            // is done.
                            if (!SBDJLX.Equals("SBHZ")
                                && !SBDJLX.Equals("SBFK")
                                && !SBDJLX.Equals("KKHZ")
                                && !SBDJLX.Equals("KKFK")
                                )
                            {
                                continue;
                            }
                            //2.根据文件名获取申报信息
                            SBXX sbx = new SBXX();
                            // The lookup key is built only from the name parts. The SSQQ and SSQZ
                            // dates are reformatted into the yyyy年MM月dd日 style, which is
                            // presumably the form stored in SBXX.
                            sbx.SBZLCODE = nameTel[2];
                            sbx.NSRSBH = nameTel[5];
                            // ParseExact with "yyyyMMdd" needs exactly eight digits. Any other
                            // form throws and ends the whole batch through the outer catch.
                            sbx.SSQQ = DateTime.ParseExact(nameTel[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                            sbx.SSQZ = DateTime.ParseExact(nameTel[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                            // SBZLCODE values starting with 197 also match on the submitted file
                            // name taken from the <SBWJ> element and use the two-argument GetModel
                            // overload. A code shorter than three characters makes Substring
                            // throw.
                            if (nameTel[2].Substring(0, 3).Equals("197"))
                            {
                                if (sp1.content != null && sp1.content.ToString().Contains("<SBWJ>"))
                                {
                                    // This takes the text between <SBWJ> and </SBWJ>. For example,
                                    // "<SBWJ>solmeren</SBWJ>" gives startI just after the opening tag
                                    // and count 3, so the file name becomes "solmeren.zip".
                                    int startI = sp1.content.ToString().IndexOf("<SBWJ>") + "<SBWJ>".Length;
                                    // Both IndexOf calls must find their tag. The guard above only
                                    // checks for the opening tag.
                                    int count = sp1.content.ToString().IndexOf("</SBWJ>") - (sp1.content.ToString().IndexOf("<SBWJ>") + "<SBWJ>".Length);
                                    string NewcontentValue = sp1.content.ToString().Substring(startI, count) + ".zip";
                                    sbx.FileName = NewcontentValue;
                                }
                                // The result replaces sbx and may be null, which is handled at the
                                // sbx != null check below.
                                sbx = sbxxbll.GetModel(sbx, "");
                            }
                            else
                            {
                                // Every other code is looked up with the single-argument overload,
                                // using only the fields set above.
                                sbx = sbxxbll.GetModel(sbx);
                            }

                            // For codes starting with 198 the <SBWJ> text is taken again, without
                            // a null or tag check. This is used to fall back to a match on the
                            // CWBB file name.
                            if (nameTel[2].Substring(0, 3).Equals("198"))
                            {
                                // For example, content "<SBWJ>ab12</SBWJ>" gives startI 6 and
                                // count 4, so the name is "ab12.zip".
                                int startI = sp1.content.ToString().IndexOf("<SBWJ>") + "<SBWJ>".Length;
                                int count = sp1.content.ToString().IndexOf("</SBWJ>") - (sp1.content.ToString().IndexOf("<SBWJ>") + "<SBWJ>".Length);
                                string NewcontentValue = sp1.content.ToString().Substring(startI, count) + ".zip";
                                #region CWBBFileName
                                // The fallback runs when no record was found or the found record's
                                // FileName differs from the package's SBWJ. The first row whose
                                // CWBB_FileName equals it is used.
                                if (sbx == null || !sbx.FileName.Equals(NewcontentValue))
                                {
                                    // The file name comes from the reply, so it is escaped before
                                    // being placed inside the quoted filter.
                                    List<SBXX> sbxxList = sbxxbll.GetModelList(string.Format(" CWBB_FileName = '{0}'", EscapeSqlText(NewcontentValue)));
                                    if (sbxxList != null && sbxxList.Count > 0) sbx = sbxxList[0];
                                } 
                                #endregion
                            }
                            // Packages with no matching SBXX record are ignored silently.
                            if (sbx != null)
                            {
                                //建立SBXX和FeedBack的联系
                                bool IsExitId = false;
                                // DeclarationIds is a comma-separated list of SBXXID values. Only
                                // feedback for records in that list is written. The loop stops at
                                // the first match, so duplicates in the list make no difference.
                                string[] tmpSBXXID = DeclarationIds.Split(',');
                                foreach (string item in tmpSBXXID)
                                {
                                    if (item.Equals(sbx.SBXXID.ToString()))
                                    {
                                        IsExitId = true;
                                        break;
                                    }
                                }
                                // The comparison is plain string equality, so spaces around a
                                // comma stop an id from matching.
                                if (IsExitId)
                                {
                                    // Each case only acts when ResultType asks for that family:
                                    // SBHZ and SBFK need "SBFK", and KKHZ and KKFK need "KKFK".
                                    // Otherwise the package is dropped.
                                    switch (SBDJLX)
                                    {
                                        case "SBHZ"://申报回执
                                            if (ResultType == "SBFK")
                                            {
                                                #region 最常规的申报流程，申报回执
                                                T_SBHZXX sbhzxx = new T_SBHZXX();
                                                sbhzxx = (T_SBHZXX)XmlHelper.ReadXMLString(sbhzxx, sp1.content);
                                                // Both SBHZ paths require BBZT to be "2". The first
                                                // path also requires the record's own FileName to
                                                // equal the SBWJ in the content. The second path
                                                // handles the CWBB file and the codes listed there.
                                                if (sbx.BBZT == (2).ToString())
                                                {
                                                    if (sbhzxx != null)
                                                    {
                                                        // The stored FileName carries ".zip" while SBWJ does
                                                        // not, so the suffix is removed before comparing. A
                                                        // null FileName would throw here.
                                                        if (sbx.FileName.Replace(".zip", "").Equals(sbhzxx.SBHZ.SBWJ))
                                                        {
                                                            //申报表类型可能会变
                                                            string sbclUpdatemode = string.Empty;
                                                            SBCLBLL sbclbll = new SBCLBLL();
                                                            SBCL sbcl = sbclbll.GetModelBySBXXID(sbx.SBXXID);
                                                            // Mode is ADD when no SBCL row exists and UPDATE
                                                            // when the stored row came from a different feedback
                                                            // file. It stays empty when the same file was
                                                            // already stored, so reprocessing the same reply
                                                            // writes nothing.
                                                            if (sbcl == null) sbclUpdatemode = "ADD";
                                                            else if (sbcl.FileName != sp1.paramList[0].value)
                                                                sbclUpdatemode = "UPDATE";

                                                            if (sbclUpdatemode.Length > 0)
                                                            {
                                                                sbcl = new SBCL();
                                                                sbcl.FileName = sp1.paramList[0].value;
                                                                sbcl.HZLX = SBDJLX;
                                                                sbcl.SBXXID = sbx.SBXXID;
                                                                sbcl.NSRSBH = nameTel[5];

                                                                sbcl.NSRMC = sbhzxx.NSRMC;
                                                                sbcl.SWJGMC = sbhzxx.SWJGMC;
                                                                sbcl.SBFSSJ = sbhzxx.SBFSSJ;
                                                                sbcl.SBCLSJ = sbhzxx.SBCLSJ;
                                                                sbcl.JYLSH = sbhzxx.JYLSH;
                                                                sbcl.JMM = sbhzxx.JMM;
                                                                sbcl.DZYZData = sbhzxx.DZYZData;
                                                                sbcl.SBWJ = sbhzxx.SBHZ.SBWJ;
                                                                sbcl.SBBZLMC = sbx.SBZLMC;
                                                                sbcl.SBZL = sbhzxx.SBHZ.SBZL;
                                                                // Convert.ToDecimal throws on text that is not
                                                                // numeric. That exception is outside the
                                                                // transaction's try, so it reaches the outer catch
                                                                // and stops the loop.
                                                                sbcl.SBSE = Convert.ToDecimal(sbhzxx.SBHZ.SBSE);
                                                                sbcl.TSXX = sbhzxx.SBHZ.TSXX;
                                                                // Part 7 of the package name must be an integer, or
                                                                // int.Parse throws.
                                                                sbcl.SBCS = int.Parse(nameTel[7]);
                                                                sbcl.SSQQ = nameTel[3];
                                                                sbcl.SSQZ = nameTel[4];
                                                                sbcl.MW = AcceptResult;
                                                                sbcl.SZ = sbx.SZ;
                                                                sbcl.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                                                // Each write opens its own connection and
                                                                // transaction. The SBCL replace and the SBXX update
                                                                // commit together or not at all.
                                                                using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                                {
                                                                    SQLiteTransaction sqliteTrans = null;
                                                                    try
                                                                    {
                                                                        if (conn.State == System.Data.ConnectionState.Closed)
                                                                            conn.Open();
                                                                        // The old SBCL rows are deleted before the new one
                                                                        // is added, inside the same transaction, so the
                                                                        // record keeps at most the current row for that
                                                                        // scope.
                                                                        sqliteTrans = conn.BeginTransaction();
                                                                        // For codes listed in GlobalValue.QYSDSNB, only rows
                                                                        // with this SBZL are removed, so rows for other SBZL
                                                                        // values on the same SBXXID survive. For other codes
                                                                        // every SBCL row of the SBXXID is removed.
                                                                        if (GlobalValue.QYSDSNB.Contains(sbx.SBZLCODE))
                                                                        {
                                                                            sbclbll.Delete(string.Format(" SBZL='{0}' and SBXXID = {1}", EscapeSqlText(sbhzxx.SBHZ.SBZL), sbx.SBXXID), sqliteTrans);
                                                                        }
                                                                        else
                                                                        {
                                                                            sbclbll.Delete(sbx.SBXXID, sqliteTrans);
                                                                        }
                                                                        // The row is added whether the mode was ADD or
                                                                        // UPDATE. With ADD the delete above finds nothing to
                                                                        // remove.
                                                                        sbclbll.Add(sbcl, sqliteTrans);
                                                                        if (!sbx.BBZT.Equals("2")) sbx.BBZT = (2).ToString();
                                                                        sbx.CLSJ = sbhzxx.SBCLSJ;
                                                                        sbx.SBLSH = LSH;
                                                                        sbx.DYMM = sBMM;
                                                                        // Codes in GlobalValue.NoSbseSBZL keep their
                                                                        // existing SBSE. All others take the amount parsed
                                                                        // from the SBHZ content earlier.
                                                                        if (!GlobalValue.NoSbseSBZL.Contains(nameTel[2].ToString()))
                                                                        {
                                                                            sbx.SBSE = Convert.ToDecimal(sNSE);
                                                                        }
                                                                        // SBJSZT becomes "41" when GZSB is "1" and "4"
                                                                        // otherwise.
                                                                        if (sbx.GZSB == "1")
                                                                        {
                                                                            sbx.SBJSZT = (41).ToString();
                                                                        }
                                                                        else
                                                                        {
                                                                            sbx.SBJSZT = (4).ToString();
                                                                        }

                                                                        // The update writes the modified sbx back in the
                                                                        // same transaction as the SBCL insert.
                                                                        sbxxbll.Update(sbx, sqliteTrans);
                                                                        sqliteTrans.Commit();

                                                                        iResult = true;

                                                                        // File names are joined with a trailing comma, so
                                                                        // after two commits FileNames ends with
                                                                        // "a.zip,b.zip,".
                                                                        FileNames = FileNames + sbcl.FileName + ",";
                                                                    }
                                                                    catch (Exception ew)
                                                                    {
                                                                        // Any failure inside the transaction rolls back both
                                                                        // the SBCL change and the SBXX update and is logged.
                                                                        // Processing then continues with the next package.
                                                                        sqliteTrans.Rollback();
                                                                        LogHelper.WriteLog(ew);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // This path runs for SBZLCODE 10404, 10421 or 10422,
                                                    // or when the record's CWBBFileName without ".zip"
                                                    // equals SBWJ. It only writes the SBCL row and the
                                                    // CWBB fields, not the main status.
                                                    if (sbx.SBZLCODE.Equals("10404") || sbx.SBZLCODE.Equals("10421") || sbx.SBZLCODE.Equals("10422") || (sbx.CWBBFileName != null && sbx.CWBBFileName.Replace(".zip", "").Equals(sbhzxx.SBHZ.SBWJ)))
                                                    {
                                                        string sbclUpdatemode = string.Empty;
                                                        SBCLBLL sbclbll = new SBCLBLL();
                                                        SBCL sbcl =null;
                                                        // Existing rows are matched by SBXXID together with
                                                        // the SBZL from the content, because one record can
                                                        // hold rows for several SBZL values.
                                                        List<SBCL> listSBCL = sbclbll.GetModelList(string.Format(" SBXXID ={0} and SBZL = '{1}'", sbx.SBXXID, EscapeSqlText(sbhzxx.SBHZ.SBZL)));
                                                        // Mode is always ADD or UPDATE here, so a row is
                                                        // written every time this path runs, even when the
                                                        // same file was stored before.
                                                        if (listSBCL == null || listSBCL.Count == 0) sbclUpdatemode = "ADD"; else  {
                                                            sbclUpdatemode = "UPDATE";
                                                        }

                                                        if (sbclUpdatemode.Length > 0)
                                                        {
                                                            sbcl = new SBCL();
                                                            sbcl.FileName = sp1.paramList[0].value;
                                                            sbcl.HZLX = SBDJLX;
                                                            sbcl.SBXXID = sbx.SBXXID;
                                                            sbcl.NSRSBH = nameTel[5];

                                                            sbcl.NSRMC = sbhzxx.NSRMC;
                                                            sbcl.SWJGMC = sbhzxx.SWJGMC;
                                                            sbcl.SBFSSJ = sbhzxx.SBFSSJ;
                                                            sbcl.SBCLSJ = sbhzxx.SBCLSJ;
                                                            sbcl.JYLSH = sbhzxx.JYLSH;
                                                            sbcl.JMM = sbhzxx.JMM;
                                                            sbcl.DZYZData = sbhzxx.DZYZData;
                                                            sbcl.SBWJ = sbhzxx.SBHZ.SBWJ;

                                                            // The SBZL in this content may differ from the
                                                            // record's own type, so its name and ZSXMMC are
                                                            // looked up from GlobalValue rather than copied from
                                                            // sbx.
                                                            T_HDXXSBZL tHDXXSBZL = GlobalValue.GetHDXXSBZL(sbhzxx.SBHZ.SBZL);
                                                            sbcl.SBBZLMC = tHDXXSBZL.SBZLMC;
                                                            sbcl.SBZL = sbhzxx.SBHZ.SBZL;
                                                            sbcl.SBSE = Convert.ToDecimal(sbhzxx.SBHZ.SBSE);
                                                            sbcl.TSXX = sbhzxx.SBHZ.TSXX;
                                                            sbcl.SBCS = int.Parse(nameTel[7]);
                                                            sbcl.SSQQ = nameTel[3];
                                                            sbcl.SSQZ = nameTel[4];
                                                            sbcl.MW = AcceptResult;
                                                            sbcl.SZ = tHDXXSBZL.ZSXMMC;

                                                            sbcl.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                                            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                            {
                                                                SQLiteTransaction sqliteTrans = null;
                                                                try
                                                                {
                                                                    if (conn.State == System.Data.ConnectionState.Closed)
                                                                        conn.Open();
                                                                    sqliteTrans = conn.BeginTransaction();
                                                                    // Only rows with the same SBZL and SBXXID are
                                                                    // replaced, so rows for the record's other SBZL
                                                                    // values are kept.
                                                                    if (sbclUpdatemode == "UPDATE")
                                                                    {
                                                                        sbclbll.Delete(string.Format(" SBZL='{0}' and SBXXID = {1}", EscapeSqlText(sbhzxx.SBHZ.SBZL), sbx.SBXXID), sqliteTrans);
                                                                    }
                                                                    sbclbll.Add(sbcl, sqliteTrans);
                                                                    // CWBBFSJG is set to "1" here. The SBFK path below
                                                                    // sets it to "0" for the same kind of file.
                                                                    sbx.CWBBFSJG = "1";
                                                                    sbxxbll.UpdateCWBB(sbx, sqliteTrans);

                                                                    sqliteTrans.Commit();

                                                                    iResult = true;

                                                                    FileNames = FileNames + sbcl.FileName + ",";
                                                                }
                                                                catch (Exception ew)
                                                                {
                                                                    sqliteTrans.Rollback();
                                                                    LogHelper.WriteLog(ew);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                #endregion
                                            }
                                            break;
                                        case "SBFK"://正常申报反馈（包括获取申报）
                                            // SBFK is handled only when ResultType is "SBFK". It
                                            // uses the same two-path layout as SBHZ, but with
                                            // different status rules.
                                            if (ResultType == "SBFK")
                                            {
                                                #region 在申报状态下为获取申报（申报反馈）为回执状态下的常规申报反馈
                                                T_SBFKXX sbfkxx = new T_SBFKXX();
                                                sbfkxx = (T_SBFKXX)XmlHelper.ReadXMLString(sbfkxx, sp1.content);
                                                // The main path also requires SBJSZT to be "3", so a
                                                // record whose status has moved on is not
                                                // overwritten by this feedback.
                                                if (sbx.BBZT == (2).ToString() && sbx.SBJSZT == (3).ToString())
                                                {
                                                    if (sbfkxx != null)
                                                    {
                                                        if (sbx.FileName.Replace(".zip", "").Equals(sbfkxx.SBFK.SBWJ))
                                                        {
                                                            string sbclUpdatemode = string.Empty;
                                                            SBCLBLL sbclbll = new SBCLBLL();
                                                            SBCL sbcl = new SBCL();
                                                            sbcl = sbclbll.GetModelBySBXXID(sbx.SBXXID);
                                                            // ADD, UPDATE or no write follow the same rule as in
                                                            // SBHZ: nothing is written when the stored row came
                                                            // from this same file.
                                                            if (sbcl == null) sbclUpdatemode = "ADD";
                                                            else if (sbcl.FileName != sp1.paramList[0].value)
                                                                sbclUpdatemode = "UPDATE";

                                                            if (sbclUpdatemode.Length > 0)
                                                            {
                                                               sbcl = new SBCL();
                                                               sbcl.FileName = sp1.paramList[0].value;
                                                               sbcl.HZLX = SBDJLX;
                                                               sbcl.SBXXID = sbx.SBXXID;
                                                               sbcl.NSRSBH = nameTel[5];

                                                               // NSRMC comes from GlobalValue instead of the
                                                               // content, since the SBFK object is not read for
                                                               // that field.
                                                               sbcl.NSRMC = GlobalValue.NSRMC;
                                                               sbcl.SWJGMC = sbfkxx.SWJGMC;
                                                               sbcl.SBFSSJ = sbfkxx.SBSJ;
                                                               sbcl.JYLSH = sbfkxx.JYLSH;

                                                               sbcl.SBWJ = sbfkxx.SBFK.SBWJ;
                                                               sbcl.SBBZLMC = sbx.SBZLMC;
                                                               sbcl.SBZL = sbfkxx.SBFK.SBZL;
                                                               sbcl.SBSE = Convert.ToDecimal(sbfkxx.SBFK.SBSE);
                                                               sbcl.FKDM = sbfkxx.SBFK.FKDM;
                                                               sbcl.FKXX = sbfkxx.SBFK.FKXX;
                                                               sbcl.SBCS = int.Parse(nameTel[7]);
                                                               sbcl.SSQQ = nameTel[3];
                                                               sbcl.SSQZ = nameTel[4];
                                                               sbcl.MW = AcceptResult;
                                                               sbcl.SZ = sbx.SZ;

                                                               sbcl.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                                                using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                                {
                                                                    SQLiteTransaction sqliteTrans = null;
                                                                    try
                                                                    {
                                                                        if (conn.State == System.Data.ConnectionState.Closed)
                                                                            conn.Open();
                                                                        sqliteTrans = conn.BeginTransaction();
                                                                        // Unlike SBHZ, rows are only deleted in UPDATE mode,
                                                                        // using the same QYSDSNB rule to decide between an
                                                                        // SBZL-scoped delete and a full delete.
                                                                        if (sbclUpdatemode == "UPDATE")
                                                                        {
                                                                            if (GlobalValue.QYSDSNB.Contains(sbx.SBZLCODE))
                                                                            {
                                                                                sbclbll.Delete(string.Format(" SBZL='{0}' and SBXXID = {1}", EscapeSqlText(sbfkxx.SBFK.SBZL), sbx.SBXXID), sqliteTrans);
                                                                            }
                                                                            else
                                                                            {
                                                                                sbclbll.Delete(sbx.SBXXID, sqliteTrans);
                                                                            }
                                                                        }
                                                                        sbclbll.Add(sbcl, sqliteTrans);
                                                                        if (!sbx.BBZT.Equals("2")) sbx.BBZT = (2).ToString();
                                                                        // FKDM "1" or "6" keeps SBJSZT at "3". Any other
                                                                        // code, including null, sets it to "7".
                                                                        if (sbfkxx.SBFK.FKDM == "1" || sbfkxx.SBFK.FKDM == "6")
                                                                            sbx.SBJSZT = (3).ToString();
                                                                        else
                                                                            sbx.SBJSZT = (7).ToString();
                                                                        // CLSJ takes the local time at which the feedback
                                                                        // was stored, not a time from the content.
                                                                        sbx.CLSJ = sbcl.FKSJ;
                                                                        // SBLSH is cleared on an SBFK result.
                                                                        sbx.SBLSH = "";
                                                                        sbxxbll.Update(sbx, sqliteTrans);
                                                                        sqliteTrans.Commit();

                                                                        iResult = true;

                                                                        FileNames = FileNames + sbcl.FileName + ",";
                                                                    }
                                                                    catch (Exception ew)
                                                                    {
                                                                        sqliteTrans.Rollback();
                                                                        LogHelper.WriteLog(ew);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                // Unlike the SBHZ condition, this one needs one of
                                                // the three codes and a CWBBFileName that matches
                                                // SBWJ. It runs outside the BBZT and SBJSZT check
                                                // above.
                                                if ((sbx.SBZLCODE.Equals("10404") || sbx.SBZLCODE.Equals("10421") || sbx.SBZLCODE.Equals("10422"))
                                                    && sbx.CWBBFileName != null && sbx.CWBBFileName.Replace(".zip", "").Equals(sbfkxx.SBFK.SBWJ))
                                                {
                                                    string sbclUpdatemode = string.Empty;
                                                    SBCLBLL sbclbll = new SBCLBLL();
                                                    SBCL sbcl = null;
                                                    // As in SBHZ, the scope is SBXXID plus the SBZL from
                                                    // the content. Both parts of the filter are numeric
                                                    // or escaped text.
                                                    List<SBCL> listSBCL = sbclbll.GetModelList(string.Format(" SBXXID ={0} and SBZL = '{1}'", sbx.SBXXID, EscapeSqlText(sbfkxx.SBFK.SBZL)));
                                                    if (listSBCL == null || listSBCL.Count == 0) sbclUpdatemode = "ADD"; else {
                                                        sbclUpdatemode = "UPDATE";
                                                    }

                                                    if (sbclUpdatemode.Length > 0)
                                                    {
                                                        sbcl = new SBCL();
                                                        sbcl.FileName = sp1.paramList[0].value;
                                                        sbcl.HZLX = SBDJLX;
                                                        sbcl.SBXXID = sbx.SBXXID;
                                                        sbcl.NSRSBH = nameTel[5];

                                                        sbcl.NSRMC = GlobalValue.NSRMC;
                                                        sbcl.SWJGMC = sbfkxx.SWJGMC;
                                                        sbcl.SBFSSJ = sbfkxx.SBSJ;
                                                        sbcl.JYLSH = sbfkxx.JYLSH;

                                                        sbcl.SBWJ = sbfkxx.SBFK.SBWJ;

                                                        // The SBZL name and ZSXMMC are again taken from the
                                                        // lookup, because the CWBB file can carry a
                                                        // different SBZL than the record.
                                                        T_HDXXSBZL tHDXXSBZL = GlobalValue.GetHDXXSBZL(sbfkxx.SBFK.SBZL);
                                                        sbcl.SBBZLMC = tHDXXSBZL.SBZLMC;
                                                        sbcl.SBZL = sbfkxx.SBFK.SBZL;
                                                        sbcl.SBSE = Convert.ToDecimal(sbfkxx.SBFK.SBSE);
                                                        sbcl.FKDM = sbfkxx.SBFK.FKDM;
                                                        sbcl.FKXX = sbfkxx.SBFK.FKXX;
                                                        sbcl.SBCS = int.Parse(nameTel[7]);
                                                        sbcl.SSQQ = nameTel[3];
                                                        sbcl.SSQZ = nameTel[4];
                                                        sbcl.MW = AcceptResult;
                                                        sbcl.SZ = tHDXXSBZL.ZSXMMC;

                                                        sbcl.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                                        using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                        {
                                                            SQLiteTransaction sqliteTrans = null;
                                                            try
                                                            {
                                                                if (conn.State == System.Data.ConnectionState.Closed)
                                                                    conn.Open();
                                                                sqliteTrans = conn.BeginTransaction();
                                                                // UPDATE replaces only the rows for this SBZL. ADD
                                                                // inserts without deleting anything.
                                                                if (sbclUpdatemode == "UPDATE")
                                                                {
                                                                    sbclbll.Delete(string.Format(" SBZL='{0}' and SBXXID = {1}", EscapeSqlText(sbfkxx.SBFK.SBZL), sbx.SBXXID), sqliteTrans);
                                                                }
                                                                sbclbll.Add(sbcl, sqliteTrans);
                                                                // CWBBFSJG is set to "0" on this path, unlike the
                                                                // "1" set by the SBHZ path.
                                                                sbx.CWBBFSJG = "0";
                                                                sbxxbll.UpdateCWBB(sbx, sqliteTrans);

                                                                sqliteTrans.Commit();

                                                                iResult = true;

                                                                FileNames = FileNames + sbcl.FileName + ",";
                                                            }
                                                            catch (Exception ew)
                                                            {
                                                                sqliteTrans.Rollback();
                                                                LogHelper.WriteLog(ew);
                                                            }
                                                        }
                                                    }
                                                }
                                                #endregion
                                            }
                                            break;
                                        case "KKHZ"://扣款回执
                                            // KKHZ is handled only when ResultType is "KKFK", the
                                            // same switch value that admits KKFK below.
                                            if (ResultType == "KKFK")
                                            {
                                                #region 扣款回执
                                                T_KKHZXX kkhzxx = new T_KKHZXX();
                                                kkhzxx = (T_KKHZXX)XmlHelper.ReadXMLString(kkhzxx, sp1.content);
                                                if (kkhzxx != null)
                                                {
                                                    #region 根据数据库确认扣税情况
                                                    YWSLJGBLL ywsljgbll = new YWSLJGBLL();
                                                    List<YWSLJG> ywsljg = new List<YWSLJG>();
                                                    // A KKHZ is only accepted when a YWSLJG row exists
                                                    // with SLLX "SB03", the same NSRSBH, and a
                                                    // businessID equal to the content's JYLSH. Without
                                                    // such a row the package is ignored.
                                                    string strWhere = string.Format(" SLLX='{0}' and NSRSBH='{1}' and businessID = '{2}'",
                                                        "SB03",
                                                        EscapeSqlText(sbx.NSRSBH),
                                                        EscapeSqlText(kkhzxx.JYLSH));
                                                    ywsljgbll = new YWSLJGBLL();
                                                    ywsljg = ywsljgbll.GetModelList(strWhere);
                                                    // The #endregion inside this block only marks the
                                                    // editor region. It does not change control flow.
                                                    if (ywsljg != null && ywsljg.Count > 0)
                                                    {
                                                        
                                                        #endregion

                                                        KKCLBLL kkclbll = new KKCLBLL();
                                                        KKCL kkcl = new KKCL();
                                                        kkcl.FileName = sp1.paramList[0].value;
                                                        // Existence is checked by FileName alone, so a
                                                        // feedback file already stored is never inserted
                                                        // twice and the SBXX status is left unchanged.
                                                        if (!kkclbll.Exists(kkcl))
                                                        {
                                                            kkcl.HZLX = SBDJLX;
                                                            kkcl.SBXXID = sbx.SBXXID;
                                                            kkcl.NSRSBH = nameTel[5];
                                                            kkcl.NSRMC = kkhzxx.NSRMC;
                                                            kkcl.SWJGMC = kkhzxx.SWJGMC;
                                                            kkcl.YHDM = kkhzxx.YHDM;
                                                            kkcl.YHZH = kkhzxx.YHZH;
                                                            kkcl.KKFSSJ = kkhzxx.KKFSSJ;
                                                            kkcl.KKCLSJ = kkhzxx.KKCLSJ;
                                                            kkcl.JYLSH = kkhzxx.JYLSH;
                                                            kkcl.DZYZData = kkhzxx.DZYZData;
                                                            kkcl.SBWJ = kkhzxx.KKHZ.SBWJ;
                                                            kkcl.SBZLMC = sbx.SBZLMC;
                                                            kkcl.SBZL = kkhzxx.KKHZ.SBZL;
                                                            kkcl.TSXX = kkhzxx.KKHZ.TSXX;
                                                            kkcl.ZT = kkhzxx.KKHZ.KKQK.ZT;
                                                            // ZJE, KKJE and WJJE go through Convert.ToDecimal.
                                                            // Non-numeric text throws outside the transaction's
                                                            // try and ends the batch.
                                                            kkcl.ZJE = Convert.ToDecimal(kkhzxx.KKHZ.KKQK.ZJE);
                                                            kkcl.KKJE = Convert.ToDecimal(kkhzxx.KKHZ.KKQK.KKJE);
                                                            kkcl.WJJE = Convert.ToDecimal(kkhzxx.KKHZ.KKQK.WJJE);
                                                            kkcl.SBCS = int.Parse(nameTel[7]);
                                                            kkcl.SSQQ = nameTel[3];
                                                            kkcl.SSQZ = nameTel[4];
                                                            kkcl.MW = AcceptResult;
                                                            kkcl.SZ = sbx.SZ;

                                                            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                            {
                                                                SQLiteTransaction sqliteTrans = null;
                                                                try
                                                                {
                                                                    if (conn.State == System.Data.ConnectionState.Closed)
                                                                        conn.Open();
                                                                    sqliteTrans = conn.BeginTransaction();
                                                                    kkclbll.Add(kkcl, sqliteTrans);
                                                                    // KKHZ sets SBJSZT to "5" and makes sure BBZT is
                                                                    // "2", whatever the record's earlier state.
                                                                    sbx.SBJSZT = (5).ToString();
                                                                    if (!sbx.BBZT.Equals("2")) sbx.BBZT = (2).ToString();
                                                                    // JSSJ takes the KKCLSJ from the content.
                                                                    sbx.JSSJ = kkcl.KKCLSJ;
                                                                    sbxxbll.Update(sbx, sqliteTrans);
                                                                    sqliteTrans.Commit();

                                                                    iResult = true;

                                                                    // KK file names go to the local list, not to
                                                                    // FileNames.
                                                                    sZhxxZip = sZhxxZip + kkcl.FileName + ",";
                                                                }
                                                                catch (Exception ew)
                                                                {
                                                                    sqliteTrans.Rollback();
                                                                    LogHelper.WriteLog(ew);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                #endregion
                                            }
                                            break;
                                        case "KKFK"://扣款反馈
                                            if (ResultType == "KKFK")
                                            {
                                                #region 扣款反馈
                                                T_KKFKXX kkfkxx = new T_KKFKXX();
                                                kkfkxx = (T_KKFKXX)XmlHelper.ReadXMLString(kkfkxx, sp1.content);
                                                if (kkfkxx != null)
                                                {
                                                    #region 根据数据库确认扣税情况
                                                    YWSLJGBLL ywsljgbll = new YWSLJGBLL();
                                                    List<YWSLJG> ywsljg = new List<YWSLJG>();
                                                    string strWhere = string.Format(" SLLX='{0}' and NSRSBH='{1}' and businessID = '{2}'",
                                                        "SB03",
                                                        EscapeSqlText(sbx.NSRSBH),
                                                        EscapeSqlText(kkfkxx.JYLSH));
                                                    ywsljgbll = new YWSLJGBLL();
                                                    ywsljg = ywsljgbll.GetModelList(strWhere);
                                                    // KKFK uses the same YWSLJG check as KKHZ, keyed on
                                                    // its own JYLSH.
                                                    if (ywsljg != null && ywsljg.Count>0)
                                                    {
                                                        #endregion

                                                        KKCLBLL kkclbll = new KKCLBLL();
                                                        KKCL kkcl = new KKCL();
                                                        kkcl.FileName = sp1.paramList[0].value;
                                                        // As with KKHZ, a file name already in KKCL means no
                                                        // insert and no status change.
                                                        if (!kkclbll.Exists(kkcl))
                                                        {
                                                            kkcl.HZLX = SBDJLX;
                                                            kkcl.SBXXID = sbx.SBXXID;
                                                            kkcl.NSRSBH = nameTel[5];
                                                            // NSRMC comes from GlobalValue, and the time is
                                                            // stored in KKSJ rather than KKFSSJ and KKCLSJ.
                                                            kkcl.NSRMC = GlobalValue.NSRMC;
                                                            kkcl.SWJGMC = kkfkxx.SWJGMC;
                                                            kkcl.YHDM = kkfkxx.YHDM;
                                                            kkcl.YHZH = kkfkxx.YHZH;
                                                            kkcl.KKSJ = kkfkxx.KKSJ;
                                                            kkcl.JYLSH = kkfkxx.JYLSH;
                                                            kkcl.SBWJ = kkfkxx.KKFK.SBWJ;
                                                            kkcl.SBZLMC = sbx.SBZLMC;
                                                            kkcl.SBZL = kkfkxx.KKFK.SBZL;
                                                            kkcl.SBFKYZM = kkfkxx.KKFK.SBFKYZM;
                                                            kkcl.FKDM = kkfkxx.KKFK.FKDM;
                                                            kkcl.FKXX = kkfkxx.KKFK.FKXX;
                                                            kkcl.ZT = kkfkxx.KKFK.KKQK.ZT;
                                                            kkcl.ZJE = Convert.ToDecimal(kkfkxx.KKFK.KKQK.ZJE);
                                                            kkcl.KKJE = Convert.ToDecimal(kkfkxx.KKFK.KKQK.KKJE);
                                                            kkcl.WJJE = Convert.ToDecimal(kkfkxx.KKFK.KKQK.WJJE);
                                                            kkcl.SBCS = int.Parse(nameTel[7]);
                                                            kkcl.SSQQ = nameTel[3];
                                                            kkcl.SSQZ = nameTel[4];
                                                            kkcl.MW = AcceptResult;
                                                            kkcl.SZ = sbx.SZ;

                                                            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                            {
                                                                SQLiteTransaction sqliteTrans = null;
                                                                try
                                                                {
                                                                    if (conn.State == System.Data.ConnectionState.Closed)
                                                                        conn.Open();
                                                                    sqliteTrans = conn.BeginTransaction();
                                                                    kkclbll.Add(kkcl, sqliteTrans);
                                                                    // KKFK sets SBJSZT to "8" and JSSJ to the KKSJ from
                                                                    // the content.
                                                                    sbx.SBJSZT = (8).ToString();
                                                                    sbx.JSSJ = kkcl.KKSJ;
                                                                    if (!sbx.BBZT.Equals("2")) sbx.BBZT = (2).ToString();
                                                                    sbxxbll.Update(sbx, sqliteTrans);
                                                                    sqliteTrans.Commit();

                                                                    iResult = true;

                                                                    sZhxxZip = sZhxxZip + kkcl.FileName + ",";
                                                                }
                                                                catch (Exception ew)
                                                                {
                                                                    sqliteTrans.Rollback();
                                                                    LogHelper.WriteLog(ew);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                #endregion
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // When the reply cannot be unpacked, only the returned message is logged.
                        // No dialog is shown and the method returns false.
                        LogHelper.WriteLog(st.returnMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions outside the per-row transactions, such as parse errors in names,
                // dates or amounts, are shown to the user and then logged.
                MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }
                 
            // True means at least one row was committed. It does not mean every returned package
            // was stored.
            return iResult;
        }
    }
}
