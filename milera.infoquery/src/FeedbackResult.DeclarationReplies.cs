/*
 * Turns reply sub-packages into local records and declaration status changes. Each handler
 * receives one subPackageType whose content is XML and reads it into a reply object with
 * XmlHelper.ReadXMLString. It then does one of two things. It can save the reply to the SQLite
 * tables KKCL, SBCL or YJSCL, where the KK and SB handlers also update the SBXX declaration row in
 * the same transaction. Or it can build DataTable rows and publish them through static properties
 * of FrmProcessResultTwo_New for display. The save handlers return the retbool they were given,
 * set to true after a successful write, and the KK and SB save handlers append each committed file
 * name to the shared KKFileNames or FileNames strings. The BBZT and SBJSZT values that GetSBHZ
 * writes are among the states SaveKKSummary requires before it will store a KKHZ reply.
 */
using AxCELL50Lib;
using DotNetBarcode;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO.Compression;
using System.Linq;

using belbelix.BLL;
using belbelix.Model;
using milera.common;
using milera.common.kkcghzResponse;
using milera.common.sbfkxxResponse;
using milera.common.sbhzxxResponse;
using milera.common.taxMLslHdxxcxResponse;
using milera.common.tiripPackage;
using milera.common.yjcghzResponse;
using milera.common.yjsbfkxxResponse;
using DevComponents.DotNetBar;
using System.Timers;
using System.Windows.Forms;
using System.Web;

namespace milera.infoquery
{
    public static partial class FeedbackResult
    {
        /// <summary>
        /// Stores a KKHZ reply for the declaration sbxx. It acts only when ResultType is "KKHZ",
        /// BBZT is 已申报 or 正常申报, and SBJSZT is 已扣款, 已申报, 已缴款, 已申报UUID or empty. In every other case
        /// it writes nothing and returns retbool unchanged. A second reply is still ignored because
        /// its file name already has a KKCL row, even though 已缴款 (the state written here) passes
        /// the state check again.
        /// </summary>
        private static bool SaveKKSummary(string ResultType, bool retbool, string AcceptResponseStr, SBXXBLL sbxxBLL,
            subPackageType item, string[] strarray, string FKLX, SBXX sbxx)
        {
            if (ResultType!=null&&ResultType.Equals("KKHZ"))
            {
                //正常申报报文处理完成（已申报）
                bool skip =( sbxx.BBZT == ((int)SbbbztEnum.已申报).ToString()
                    || sbxx.BBZT == ((int)SbbbztEnum.正常申报).ToString());
                if (skip)
                {
                    //异常申报状态 自动扣款完成（已扣款）
                    skip = !((sbxx.SBJSZT == ((int)SbzttzEnum.已扣款).ToString() || 
                              sbxx.SBJSZT == ((int)SbzttzEnum.已申报).ToString()) || 
                              sbxx.SBJSZT == ((int)SbzttzEnum.已缴款).ToString() ||
                              sbxx.SBJSZT==""  || 
                        sbxx.SBJSZT == ((int)SbzttzEnum.已申报UUID).ToString());
                }
                else
                {
                    // Any other BBZT skips the reply, whatever SBJSZT holds.
                    skip = true;
                }

                if (!skip)
                {

                    milera.common.kkcghzResponse.T_KKHZXX t = new milera.common.kkcghzResponse.T_KKHZXX();

                    // The result is cast back to T_KKHZXX. A null result ends the method with
                    // retbool as passed in.
                    t = (milera.common.kkcghzResponse.T_KKHZXX)milera.common.XmlHelper.ReadXMLString(t, item.content);
                    if (t!=null)
                    {
                        //申报信息处理
                        KKCLBLL kKCLBLL = new KKCLBLL();

                        KKCL kKCL = new KKCL();
                        // paramList[0].value is the reply's file name. It is the only field set
                        // when Exists runs, so it serves as the duplicate key for KKCL rows.
                        kKCL.FileName = item.paramList[0].value;
                        if (!kKCLBLL.Exists(kKCL))
                        {
                            kKCL.HZLX = FKLX;
                            kKCL.SBXXID = sbxx.SBXXID;
                            // strarray is positional here: 5 is the taxpayer number, 3 and 4 are
                            // the period bounds, and 7 is the count.
                            kKCL.NSRSBH = strarray[5];
                            kKCL.NSRMC = t.NSRMC;
                            kKCL.SWJGMC = t.SWJGMC;
                            kKCL.YHDM = t.YHDM;
                            kKCL.YHZH = t.YHZH;
                            kKCL.KKFSSJ = t.KKFSSJ;
                            kKCL.KKCLSJ = t.KKCLSJ;
                            kKCL.JYLSH = t.JYLSH;
                            kKCL.DZYZData = t.DZYZData;
                            kKCL.SBWJ = t.KKHZ.SBWJ;
                            kKCL.SBZLMC = sbxx.SBZLMC;
                            kKCL.SBZL = t.KKHZ.SBZL;
                            kKCL.TSXX = t.KKHZ.TSXX;
                            kKCL.ZT = t.KKHZ.KKQK.ZT;
                            kKCL.ZJE = (decimal)(t.KKHZ.KKQK.ZJE);
                            kKCL.KKJE = (decimal)(t.KKHZ.KKQK.KKJE);
                            kKCL.WJJE = (decimal)(t.KKHZ.KKQK.WJJE);
                            // int.Parse runs before the transaction is opened, so a non-numeric
                            // strarray[7] throws out of this method instead of being logged below.
                            kKCL.SBCS = int.Parse(strarray[7]);
                            kKCL.SSQQ = strarray[3];
                            kKCL.SSQZ = strarray[4];
                            kKCL.MW = AcceptResponseStr;
                            kKCL.SZ = sbxx.SZ;
                            //在事务中进行操作
                            using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                            {
                                // tx stays null if Open or BeginTransaction throws, which is why
                                // the catch block checks it before rolling back.
                                SQLiteTransaction tx = null;
                                try
                                {
                                    if (conn.State == ConnectionState.Closed)
                                        conn.Open();

                                    // The KKCL insert and the SBXX update share tx, so either both
                                    // are stored or neither is.
                                    tx = conn.BeginTransaction();

                                    kKCLBLL.Add(kKCL,tx);
                                    //修改申报表状态
                                    sbxx.SBJSZT = ((int)SbzttzEnum.已缴款).ToString();
                                    // SBJSZT (set just above) and JSSJ change on the caller's sbxx
                                    // object before Update runs. After a rollback, the object
                                    // keeps the new values while the database does not.
                                    sbxx.JSSJ = kKCL.KKCLSJ;
                                    sbxxBLL.Update(sbxx,tx);
                                    tx.Commit();
                               
                                    // ResultType is already "KKHZ" here because of the entry
                                    // check, so every commit sets retbool.
                                    if (ResultType == "KKHZ")
                                        retbool = true;
                                    // Names are comma-terminated, so commits for files A and then
                                    // B leave "A,B," appended.
                                    KKFileNames += kKCL.FileName+",";
                                }
                                catch (Exception ex)
                                {
                                    if (tx != null)
                                        tx.Rollback();
                                    // Errors are logged and swallowed. The caller only sees that
                                    // retbool was not changed.
                                    LogHelper.WriteLog(ex);
                                }
                            }

                        }
                    }
                }
            }
            return retbool;
        }
        /// <summary>
        /// Builds a display row for a KKHZ reply in the caller's deductionTable and publishes that
        /// table as FrmProcessResultTwo_New.DeductionRecords. It writes nothing to the database and
        /// does not check any SBXX state. deductionTable must already have every column named
        /// below, otherwise the DataRow indexer throws. It returns true for a KKHZ ResultType even
        /// when the XML gives null, and false otherwise. The incoming retbool plays no part in the
        /// result.
        /// </summary>
        private static bool GetKKHZ(string ResultType, bool retbool, string AcceptResponseStr, SBXXBLL sbxxBLL,
          subPackageType item, string[] strarray, string FKLX, SBXX sbxx,DataTable deductionTable)
        {
            if (ResultType!=null&&ResultType.Equals("KKHZ"))
            {
                milera.common.kkcghzResponse.T_KKHZXX t = new milera.common.kkcghzResponse.T_KKHZXX();
                t = (milera.common.kkcghzResponse.T_KKHZXX)milera.common.XmlHelper.ReadXMLString(t, item.content);
                if (t!=null)
                {
                    DataRow dr=deductionTable.NewRow();
                    //反馈数据插入数据
                    dr["FID"] = t.JYLSH;
                    dr["NSRSBH"] = strarray[5];
                    dr["NSRMC"] =GlobalValue.NSRMC;
                    dr["SZ"] = sbxx.SZ;
                    dr["SBZLMC"] = sbxx.SBZLMC;
                    dr["SSQQ"] = sbxx.SSQQ;
                    dr["SSQZ"] = sbxx.SSQZ;
                    dr["KKFSSJ"] = t.KKFSSJ;
                    dr["yhzh"] = t.YHZH;
                    dr["yhdm"] = t.YHDM;
                    dr["ZJE"] = t.KKHZ.KKQK.ZJE;
                    dr["WJJE"] = t.KKHZ.KKQK.WJJE;
                    dr["KKJE"] = t.KKHZ.KKQK.KKJE;
                    dr["HZLX"] = FKLX;
                    dr["KKCLSJ"] =t.KKFSSJ;
                    dr["KKFSSJ"] = t.KKFSSJ;
                    dr["KKSJ"] = t.KKCLSJ;
                    dr["SBCS"] = strarray[7];
                    dr["SWJGMC"] = t.SWJGMC;
                    dr["SBLSH"] = t.JYLSH;
                    // The same table is passed in and assigned on every call, so rows accumulate
                    // across KKHZ replies. The property refers to the caller's table object, so
                    // rows added to it later are visible through the property as well.
                    deductionTable.Rows.Add(dr);
                    FrmProcessResultTwo_New.DeductionRecords = deductionTable;
                }
                return true;
            }
            return false;
        }      
           /// <summary>
           /// Stores an SBFK reply for sbxx, but only when the reply's SBWJ names sbxx's file.
           /// There are two paths. When the sub-type pair is listed in GlobalValue, it keeps one
           /// SBCL row per SBXXID and SBZL and only sets CWBBFSJG to "0". Otherwise it replaces the
           /// declaration's SBCL row and moves SBXX to 缴款已返回政务处理中心端. A mismatched file or a null
           /// parse returns retbool unchanged.
           /// </summary>
           private static bool GetSBFK(string ResultType, bool retbool, string AcceptResponseStr, SBXXBLL sbxxBLL,
            subPackageType item, string[] strarray, string FKLX, string strJYLSH, SBXX sbxx)
        {
            if (ResultType!=null&&ResultType.Equals("SBFK"))
            {
                T_SBFKXX t_SBFK = new T_SBFKXX();
                t_SBFK = (T_SBFKXX)milera.common.XmlHelper.ReadXMLString(t_SBFK, item.content);
                if (t_SBFK!=null)
                {
                    // The match test below removes every ".zip" from sbxx.FileName and compares
                    // case-insensitively. For example, FileName "Abc_1.zip" matches SBWJ "ABC_1".
                    string oper = string.Empty;
                    //处理申报返回信息 成功、失败
                    if (sbxx.FileName.Replace(".zip", "").ToUpper() == t_SBFK.SBFK.SBWJ.ToUpper())
                    {
                        //更新申报处理表所有数据
                        SBCLBLL sBCLBLL = new SBCLBLL();
                        // This path applies when sbxx.SBZLCODE is in GlobalValue.QYSDSNB and the
                        // reply's SBZL is in GlobalValue.XBCWBB. A declaration can then have
                        // several SBCL rows, one per SBZL, so both the lookup and the delete key
                        // on SBXXID and SBZL together.
                        if (GlobalValue.QYSDSNB.Contains(sbxx.SBZLCODE) && 
                            GlobalValue.XBCWBB.Contains(t_SBFK.SBFK.SBZL))
                        {
                            belbelix.Model.SBCL sBCL = null;
                            // SBZL sits inside a quoted filter literal, hence EscapeSqlText.
                            List<SBCL> existingRows = sBCLBLL.GetModelList(string.Format(" SBXXID ={0} and SBZL = '{1}'", sbxx.SBXXID, EscapeSqlText(t_SBFK.SBFK.SBZL)));
                            if (existingRows == null || existingRows.Count == 0)
                                oper = "ADD";
                            else
                            {
                                oper = "UPDATE";
                            }
                            // oper is always ADD or UPDATE by this point, so this block always
                            // runs.
                            if (oper.Length>0)
                            {
                                // A new SBCL is built for both ADD and UPDATE. UPDATE is carried
                                // out below as a delete followed by an insert inside the
                                // transaction, not as an in-place change.
                                sBCL = new belbelix.Model.SBCL();
                                sBCL.FileName = item.paramList[0].value;
                                sBCL.HZLX = FKLX;
                                sBCL.SBXXID = sbxx.SBXXID;
                                sBCL.NSRSBH = strarray[5];
                                sBCL.NSRMC = GlobalValue.NSRMC;
                                sBCL.SWJGMC = t_SBFK.SWJGMC;
                                sBCL.SBFSSJ = t_SBFK.SBSJ;
                                sBCL.JYLSH = t_SBFK.JYLSH;
                                sBCL.SBWJ = t_SBFK.SBFK.SBWJ;
                                // In this path SBBZLMC is looked up from the reply's SBZL through
                                // GlobalValue, whereas the other path copies sbxx.SBZLMC.
                                T_HDXXSBZL tT_HDXXSBZL = GlobalValue.GetHDXXSBZL(t_SBFK.SBFK.SBZL);
                                
                                sBCL.SBBZLMC = tT_HDXXSBZL.SBZLMC;
                                sBCL.SBZL = t_SBFK.SBFK.SBZL;
                                sBCL.SBSE = (decimal)t_SBFK.SBFK.SBSE;
                                sBCL.FKDM = t_SBFK.SBFK.FKDM;
                                sBCL.FKXX = t_SBFK.SBFK.FKXX;
                                sBCL.SBCS = int.Parse(strarray[7]);
                                sBCL.SSQQ = strarray[3];
                                sBCL.SSQZ = strarray[4];
                                sBCL.MW = AcceptResponseStr;
                                sBCL.SZ = sbxx.SZ;

                                // FKSJ is local processing time, not a time taken from the reply.
                                sBCL.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                //在事务中进行操作
                                using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                {
                                    SQLiteTransaction tx = null;
                                    try
                                    {
                                        if (conn.State == ConnectionState.Closed)
                                            conn.Open();

                                        tx = conn.BeginTransaction();
                                        // The delete and the insert share tx, so if Add fails the
                                        // rollback restores the deleted rows.
                                        if (oper == "UPDATE")
                                        {
                                            sBCLBLL.Delete(string.Format(" SBZL='{0}' and SBXXID = {1}",EscapeSqlText(t_SBFK.SBFK.SBZL),sbxx.SBXXID), tx);
                                        }
                                        sBCLBLL.Add(sBCL, tx);
                                        // In this path CWBBFSJG is the only SBXX field written,
                                        // through UpdateCWBB. GetSBHZ writes "1" on its matching
                                        // path. SBJSZT is not touched here.
                                        sbxx.CWBBFSJG = "0";
                                        sbxxBLL.UpdateCWBB(sbxx, tx);
                                        tx.Commit();
                                        retbool = true;
                                        // Same comma-terminated accumulation as KKFileNames, but
                                        // into FileNames.
                                        FileNames += sBCL.FileName + ",";
                                    }
                                    catch (Exception ex)
                                    {
                                        if (tx != null)
                                            tx.Rollback();
                                        LogHelper.WriteLog(ex);
                                    }
                                }
                            }

                        }
                        //金三体制
                        else
                        {
                            belbelix.Model.SBCL sBCL = new belbelix.Model.SBCL();
                            // Here existence is tested by SBXXID alone. The SBCL created on the
                            // line above is replaced by the lookup result, which may be null.
                            sBCL = sBCLBLL.GetModelBySBXXID(sbxx.SBXXID);
                            //数据存在 更新 不存在 添加
                            if (sBCL == null)
                                oper = "ADD";
                            else
                                oper = "UPDATE";

                            if (oper.Length>0)
                            {
                                //数据
                                sBCL = new belbelix.Model.SBCL();
                                sBCL.FileName = item.paramList[0].value;
                                sBCL.HZLX = FKLX;
                                sBCL.SBXXID = sbxx.SBXXID;
                                sBCL.NSRSBH = strarray[5];
                                sBCL.NSRMC = GlobalValue.NSRMC;
                                sBCL.SWJGMC = t_SBFK.SWJGMC;
                                sBCL.SBFSSJ = t_SBFK.SBSJ;
                                sBCL.JYLSH = t_SBFK.JYLSH;
                                sBCL.SBWJ = t_SBFK.SBFK.SBWJ;
                                // This path copies the declaration's SBZLMC into SBBZLMC instead
                                // of using the GlobalValue lookup.
                                sBCL.SBBZLMC = sbxx.SBZLMC;
                                sBCL.SBZL = t_SBFK.SBFK.SBZL;
                                sBCL.SBSE = (decimal)t_SBFK.SBFK.SBSE;
                                sBCL.FKDM = t_SBFK.SBFK.FKDM;
                                sBCL.FKXX = t_SBFK.SBFK.FKXX;
                                sBCL.SBCS = int.Parse(strarray[7]);
                                sBCL.SSQQ = strarray[3];
                                sBCL.SSQZ = strarray[4];
                                sBCL.MW = AcceptResponseStr;
                                sBCL.SZ = sbxx.SZ;

                                sBCL.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                {//在事务中进行操作
                                    SQLiteTransaction tx = null;
                                    try
                                    {
                                        if (conn.State == ConnectionState.Closed)
                                            conn.Open();

                                        tx = conn.BeginTransaction();
                                        if (oper == "UPDATE")
                                        {
                                            sBCLBLL.Delete(string.Format(" SBZL='{0}' and SBXXID = {1}", EscapeSqlText(t_SBFK.SBFK.SBZL),sbxx.SBXXID), tx);
                                        }
                                        sBCLBLL.Add(sBCL, tx);
                                        //申报表 状态修改
                                        sbxx.SBJSZT = ((int)SbzttzEnum.缴款已返回政务处理中心端).ToString();
                                        // SBJSZT (set just above), CLSJ, SBLSH and FileName change
                                        // on sbxx before Update. FileName is rebuilt from the
                                        // reply, so SBWJ "ABC_1" gives "ABC_1.zip", and later
                                        // replies for the same SBWJ still pass the match test.
                                        // After a rollback, the caller's sbxx keeps these values.
                                        sbxx.CLSJ = sBCL.FKSJ;
                                        sbxx.SBLSH = "";
                                        sbxx.FileName = t_SBFK.SBFK.SBWJ + ".zip";
                                        sbxxBLL.Update(sbxx, tx);

                                        tx.Commit();
                                        // ResultType is "SBFK" by the entry check, so a commit
                                        // always sets retbool.
                                        if (ResultType == "SBFK")
                                            retbool = true;
                                        FileNames += sBCL.FileName + ",";
                                    }
                                    catch (Exception ex)
                                    {
                                        if (tx != null)
                                            tx.Rollback();
                                        LogHelper.WriteLog(ex);
                                    }
                                }

                            }

                        }

                    }
                }
            }
            return retbool;
        }
            /// <summary>
            /// This overload takes an extra string parameter only to select screen-row building
            /// instead of saving. It replaces FrmProcessResultTwo_New.DeclarationResults with a new one-row table
            /// each time.
            /// </summary>
            private static bool GetSBFK(string ResultType, bool retbool, string AcceptResponseStr, SBXXBLL sbxxBLL,
            subPackageType item, string[] strarray, string FKLX, string strJYLSH, SBXX sbxx,string forDisplay)
        {
            // The method returns true for any SBFK ResultType, even when the XML gives null, and
            // false otherwise. Nothing is written to the database.
            if (ResultType!=null&&ResultType.Equals("SBFK"))
            {
                T_SBFKXX t_SBFK = new T_SBFKXX();
                t_SBFK = (T_SBFKXX)milera.common.XmlHelper.ReadXMLString(t_SBFK, item.content);
                if (t_SBFK!=null)
                {
                    // SBCS and SBCLSJ are declared, but the row leaves them DBNull. SSQQ and SSQZ
                    // come from sbxx, and NSRMC comes from GlobalValue.
                    DataTable declarationTable = new DataTable("t1");
                    declarationTable.Columns.Add("NSRSBH", typeof(string));
                    declarationTable.Columns.Add("NSRMC", typeof(string)); 
                    declarationTable.Columns.Add("SZ", typeof(string));
                    declarationTable.Columns.Add("SBBZLMC", typeof(string));
                    declarationTable.Columns.Add("SSQQ", typeof(string));
                    declarationTable.Columns.Add("SSQZ", typeof(string));
                    declarationTable.Columns.Add("SBFSSJ", typeof(string));
                    declarationTable.Columns.Add("HZLX", typeof(string));
                    declarationTable.Columns.Add("FKXX", typeof(string));
                    declarationTable.Columns.Add("SBCS", typeof(string));
                    declarationTable.Columns.Add("SBCLSJ", typeof(string));

                    DataRow dr = declarationTable.NewRow();
                    dr["NSRSBH"] = strarray[5];
                    dr["NSRMC"] = GlobalValue.NSRMC;
                    dr["SZ"] = sbxx.SZ;
                    dr["SBBZLMC"] = sbxx.SBZLMC;
                    dr["SSQQ"] = sbxx.SSQQ;
                    dr["SSQZ"] = sbxx.SSQZ;
                    dr["SBFSSJ"] = t_SBFK.SBSJ;
                    dr["HZLX"] = FKLX;
                    dr["FKXX"] = t_SBFK.SBFK.FKXX;

                    declarationTable.Rows.Add(dr);
                   FrmProcessResultTwo_New.DeclarationResults=declarationTable;
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// Stores an SBHZ reply for sbxx, using the same file-name match and the same two paths as
        /// the SBFK save handler. On the GlobalValue-listed path it sets CWBBFSJG to "1". On the
        /// other path it marks the declaration as declared and stores the caller's strJYLSH and
        /// strJMM on it. Unlike the SBFK handler, it copies NSRMC, SBCLSJ, JMM, DZYZData and TSXX
        /// from the reply and records lastProcessTime.
        /// </summary>
        private static bool GetSBHZ(string ResultType, bool retbool, string AcceptResponseStr, SBXXBLL sbxxBLL,
            subPackageType item, string[] strarray, string FKLX, string strJYLSH, string strJMM, SBXX sbxx)
        {
            if (ResultType!=null&&ResultType.Equals("SBHZ"))
            {
                T_SBHZXX t_SBHZ = new T_SBHZXX();
                t_SBHZ = (T_SBHZXX)milera.common.XmlHelper.ReadXMLString(t_SBHZ, item.content);
                if (t_SBHZ!=null)
                {
                    // The SBWJ comparison below works as in GetSBFK: every ".zip" is removed from
                    // sbxx.FileName and the test ignores case.
                    string oper = string.Empty;
                    //申报返回信息 成功失败处理
                    if (sbxx.FileName.Replace(".zip", "").ToUpper() == t_SBHZ.SBHZ.SBWJ.ToUpper())
                    {
                        //更新本地数据库
                        SBCLBLL sBCLBLL = new SBCLBLL();
                        //企业所得税年报走更新路线
                        if (GlobalValue.QYSDSNB.Contains(sbxx.SBZLCODE) && 
                            GlobalValue.XBCWBB.Contains(t_SBHZ.SBHZ.SBZL))
                        {
                            belbelix.Model.SBCL sBCL = null;
                            // The pair of GlobalValue lists selects this per-SBZL path, so the
                            // lookup and the delete key on SBXXID and SBZL.
                            List<SBCL> existingRows = sBCLBLL.GetModelList(string.Format(" SBXXID ={0} and SBZL = '{1}'", sbxx.SBXXID, EscapeSqlText(t_SBHZ.SBHZ.SBZL)));
                            if (existingRows == null || existingRows.Count == 0)
                                oper = "ADD";
                            else
                            {
                                oper = "UPDATE";
                            }

                            if (oper.Length>0)
                            {
                                sBCL = new belbelix.Model.SBCL();
                                sBCL.FileName = item.paramList[0].value;
                                sBCL.HZLX = FKLX;
                                sBCL.SBXXID = sbxx.SBXXID;
                                sBCL.NSRSBH = strarray[5];
                                // NSRMC is taken from the reply here, whereas GetSBFK uses
                                // GlobalValue.NSRMC.
                                sBCL.NSRMC = t_SBHZ.NSRMC;
                                sBCL.SWJGMC = t_SBHZ.SWJGMC;
                                sBCL.SBFSSJ = t_SBHZ.SBFSSJ;
                                sBCL.SBCLSJ = t_SBHZ.SBCLSJ;
                                sBCL.JYLSH = t_SBHZ.JYLSH;
                                sBCL.JMM = t_SBHZ.JMM;
                                sBCL.DZYZData = t_SBHZ.DZYZData;
                                sBCL.SBWJ = t_SBHZ.SBHZ.SBWJ;
                                T_HDXXSBZL tT_HDXXSBZL = GlobalValue.GetHDXXSBZL(t_SBHZ.SBHZ.SBZL);
                                sBCL.SBBZLMC = tT_HDXXSBZL.SBZLMC;
                                sBCL.SBZL = t_SBHZ.SBHZ.SBZL;
                                sBCL.SBSE = (decimal)t_SBHZ.SBHZ.SBSE;
                                sBCL.TSXX = t_SBHZ.SBHZ.TSXX;
                                sBCL.SBCS = int.Parse(strarray[7]);
                                sBCL.SSQQ = strarray[3];
                                sBCL.SSQZ = strarray[4];
                                sBCL.MW = AcceptResponseStr;
                                sBCL.SZ = sbxx.SZ;

                                sBCL.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                // lastProcessTime is assigned before the transaction opens, so it
                                // advances even if the save below rolls back.
                                lastProcessTime = t_SBHZ.SBCLSJ;
                                using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                {
                                    SQLiteTransaction tx = null;
                                    try
                                    {
                                        if (conn.State == ConnectionState.Closed)
                                            conn.Open();

                                        tx = conn.BeginTransaction();
                                        if (oper == "UPDATE")
                                        {
                                            sBCLBLL.Delete(string.Format(" SBZL='{0}' and SBXXID = {1}", EscapeSqlText(t_SBHZ.SBHZ.SBZL),sbxx.SBXXID), tx);
                                        }
                                        sBCLBLL.Add(sBCL, tx);
                                        // CWBBFSJG "1" is written here, where the SBFK handler
                                        // writes "0". This flag is the only SBXX field this path
                                        // changes.
                                        sbxx.CWBBFSJG = "1";
                                        sbxxBLL.UpdateCWBB(sbxx, tx);
                                        tx.Commit();
                                        retbool = true;
                                        FileNames += sBCL.FileName + ",";
                                    }
                                    catch (Exception ex)
                                    {
                                        if (tx != null)
                                            tx.Rollback();
                                        LogHelper.WriteLog(ex);
                                    }
                                }
                            }

                        }
                        else
                        {
                            // Existence is tested by SBXXID alone. The row found is not reused,
                            // because a new SBCL replaces it below.
                            belbelix.Model.SBCL sBCL = sBCLBLL.GetModelBySBXXID(sbxx.SBXXID);
                            //插入数据 事务制
                            if (sBCL == null)
                                oper = "ADD";
                            else
                                oper = "UPDATE";

                            if (oper.Length>0)
                            {
                                sBCL = new belbelix.Model.SBCL();
                                sBCL.FileName = item.paramList[0].value;
                                sBCL.HZLX = FKLX;
                                sBCL.SBXXID = sbxx.SBXXID;
                                sBCL.NSRSBH = strarray[5];
                                sBCL.NSRMC = t_SBHZ.NSRMC;
                                sBCL.SWJGMC = t_SBHZ.SWJGMC;
                                sBCL.SBFSSJ = t_SBHZ.SBFSSJ;
                                sBCL.SBCLSJ = t_SBHZ.SBCLSJ;
                                sBCL.JYLSH = t_SBHZ.JYLSH;
                                sBCL.JMM = t_SBHZ.JMM;
                                sBCL.DZYZData = t_SBHZ.DZYZData;
                                sBCL.SBWJ = t_SBHZ.SBHZ.SBWJ;
                                sBCL.SBBZLMC = sbxx.SBZLMC;
                                sBCL.SBZL = t_SBHZ.SBHZ.SBZL;
                                sBCL.SBSE = (decimal)t_SBHZ.SBHZ.SBSE;
                                sBCL.TSXX = t_SBHZ.SBHZ.TSXX;
                                sBCL.SBCS = int.Parse(strarray[7]);
                                sBCL.SSQQ = strarray[3];
                                sBCL.SSQZ = strarray[4];
                                sBCL.MW = AcceptResponseStr;
                                sBCL.SZ = sbxx.SZ;

                                sBCL.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                lastProcessTime = t_SBHZ.SBCLSJ;
                                using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                {
                                    SQLiteTransaction tx = null;
                                    try
                                    {
                                        if (conn.State == ConnectionState.Closed)
                                            conn.Open();

                                        tx = conn.BeginTransaction();
                                        // UPDATE deletes the rows for this SBZL and SBXXID before
                                        // the insert, all inside tx.
                                        if (oper == "UPDATE")
                                        {
                                            sBCLBLL.Delete(string.Format(" SBZL='{0}' and SBXXID = {1}", EscapeSqlText(t_SBHZ.SBHZ.SBZL),sbxx.SBXXID), tx);
                                        }
                                        sBCLBLL.Add(sBCL, tx);

                                        //状态修改
                                        if (sbxx.GZSB != "1")//正常申报状态置为已申报 
                                        {
                                            // GZSB "1" selects 高级版工作室业务办理中, and any other value
                                            // (including empty or null) selects 已申报. For example,
                                            // GZSB "0" gives SBJSZT 已申报 and BBZT 已申报, which
                                            // SaveKKSummary later accepts. GZSB "1" gives a state
                                            // missing from SaveKKSummary's list, so KKHZ replies
                                            // for that declaration are skipped.
                                            sbxx.SBJSZT = ((int)SbzttzEnum.已申报).ToString();
                                        }
                                        else//工作室申报状态置为业务办理中
                                        {
                                            sbxx.SBJSZT = ((int)SbzttzEnum.高级版工作室业务办理中).ToString();//扩展高级版工作室业务办理中
                                        }
                                        // BBZT becomes 已申报 whichever SBJSZT was chosen.
                                        sbxx.BBZT = ((int)SbbbztEnum.已申报).ToString();
                                        sbxx.FileName = t_SBHZ.SBHZ.SBWJ + ".zip";
                                        sbxx.SBFSSJ = t_SBHZ.SBFSSJ;
                                        sbxx.CLSJ = t_SBHZ.SBCLSJ;
                                        // SBLSH and DYMM come from the caller's strJYLSH and
                                        // strJMM, while the SBCL row holds the reply's own JYLSH
                                        // and JMM. All of these SBXX changes stay on the caller's
                                        // object if the transaction rolls back.
                                        sbxx.SBLSH = strJYLSH;
                                        sbxx.DYMM = strJMM;
                                        sbxxBLL.Update(sbxx, tx);

                                        tx.Commit();
                                        // ResultType is "SBHZ" by the entry check, so a commit
                                        // always sets retbool.
                                        if (ResultType == "SBHZ")
                                            retbool = true;
                                        FileNames += sBCL.FileName + ",";
                                    }
                                    catch (Exception ex)
                                    {
                                        if (tx != null)
                                            tx.Rollback();
                                        LogHelper.WriteLog(ex);
                                    }
                                }
                            }

                        }

                    }
                }
                
            }
            return retbool;
        }
            /// <summary>
            /// Builds a one-row, 16-column display table for an SBHZ reply and replaces
            /// FrmProcessResultTwo_New.DeclarationResults with it, so only the latest reply is
            /// shown. Nothing is saved to the database. It returns true for any SBHZ ResultType,
            /// even when the XML gives null, and false otherwise.
            /// </summary>
            private static bool GetSBHZ(string ResultType, bool retbool, string AcceptResponseStr, SBXXBLL sbxxBLL,
            subPackageType item, string[] strarray, string FKLX, string strJYLSH, string strJMM, SBXX sbxx,string forDisplay)
        {
            if (ResultType!=null&&ResultType.Equals("SBHZ"))
            {
                T_SBHZXX t_SBHZ = new T_SBHZXX();
                t_SBHZ = (T_SBHZXX)milera.common.XmlHelper.ReadXMLString(t_SBHZ, item.content);
                if (t_SBHZ!=null)
                {
                    DataTable declarationTable = new DataTable("t1");

                    declarationTable.Columns.Add("NSRSBH", typeof(string));
                    declarationTable.Columns.Add("NSRMC", typeof(string));
                    declarationTable.Columns.Add("SZ", typeof(string));
                    declarationTable.Columns.Add("SBBZLMC", typeof(string));
                    declarationTable.Columns.Add("SSQQ", typeof(string));
                    declarationTable.Columns.Add("SSQZ", typeof(string));
                    declarationTable.Columns.Add("SBFSSJ", typeof(string));
                    declarationTable.Columns.Add("HZLX", typeof(string));
                    declarationTable.Columns.Add("FKXX", typeof(string));
                    declarationTable.Columns.Add("SBCS", typeof(string));
                    declarationTable.Columns.Add("SWJGMC", typeof(string));
                    declarationTable.Columns.Add("SBCLSJ", typeof(string));
                    declarationTable.Columns.Add("JMM", typeof(string));
                    declarationTable.Columns.Add("SBLSH", typeof(string));
                    declarationTable.Columns.Add("DYMM", typeof(string));
                    declarationTable.Columns.Add("SBSE", typeof(string));


                    // FKXX is declared but left DBNull. SBCS and the caller's strJYLSH and strJMM
                    // fill their columns, while the other values come from the reply or sbxx.
                    DataRow dr = declarationTable.NewRow();
                    dr["NSRSBH"] = strarray[5];
                    dr["NSRMC"] = t_SBHZ.NSRMC;
                    dr["SZ"] = sbxx.SZ;
                    dr["SBBZLMC"] = sbxx.SBZLMC;
                    // The period bounds are parsed from the third and fourth '_'-separated parts
                    // of SBWJ, so SBWJ "P_Q_R_S" passes "R" and "S" to
                    // Utils.GetDateByStrWithNoSplit. An SBWJ with fewer than four parts throws
                    // IndexOutOfRangeException, and nothing here catches it.
                    dr["SSQQ"] = Utils.GetDateByStrWithNoSplit(t_SBHZ.SBHZ.SBWJ.Split('_')[2]).ToString("yyyy-MM-dd");
                    dr["SSQZ"] = Utils.GetDateByStrWithNoSplit(t_SBHZ.SBHZ.SBWJ.Split('_')[3]).ToString("yyyy-MM-dd");
                    dr["SBFSSJ"] = t_SBHZ.SBFSSJ;
                    dr["HZLX"] = FKLX;
                    dr["SBCS"] = strarray[7];
                    dr["SBCLSJ"] = t_SBHZ.SBCLSJ;
                    dr["SWJGMC"] = t_SBHZ.SWJGMC;
                    dr["JMM"] = t_SBHZ.JMM;
                    dr["SBLSH"] = strJYLSH;
                    dr["DYMM"] = strJMM;
                    dr["SBSE"] = t_SBHZ.SBHZ.SBSE;

                    declarationTable.Rows.Add(dr);
                   FrmProcessResultTwo_New.DeclarationResults=declarationTable;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores a YJFK reply in YJSCL. The handler has no ResultType gate, so every call reads
        /// the content as T_YJFKXX. A file name already present in YJSCL is ignored. The write is a
        /// single Add with no transaction and no SBXX change. retbool becomes true only when the
        /// Add succeeds and ResultType is "YJFK".
        /// </summary>
        private static bool GetYJFK(string ResultType, bool retbool, string AcceptResponseStr,
            subPackageType item, string[] strarray, string FKLX)
        {
            T_YJFKXX t_YJFK = new T_YJFKXX();
            t_YJFK = (T_YJFKXX)milera.common.XmlHelper.ReadXMLString(t_YJFK, item.content);
            if (t_YJFK!=null)
            {
                //插入数据
                YJSCLBLL yJSCLBLL = new YJSCLBLL();
                belbelix.Model.YJSCL yJSCL = new belbelix.Model.YJSCL();
                yJSCL.FileName = item.paramList[0].value;
                if (!yJSCLBLL.Exists(yJSCL.FileName))
                {
                    yJSCL.HZLX = FKLX;
                    // The YJ handlers read the taxpayer number from strarray[6], not from index 5
                    // as the KK and SB handlers do.
                    yJSCL.NSRSBH = strarray[6];
                    yJSCL.NSRMC = t_YJFK.NSRMC;
                    yJSCL.SWJGMC = t_YJFK.SWJGMC;
                    yJSCL.YHDM = t_YJFK.YHDM;
                    yJSCL.YHZH = t_YJFK.YHZH;
                    yJSCL.YJFSSJ = t_YJFK.YJFSSJ;
                    yJSCL.JYLSH = t_YJFK.JYLSH;
                    yJSCL.YJCLSJ = t_YJFK.YJCLSJ;
                    // When YJFK is null, the tax item, amount, period and feedback fields keep
                    // their defaults, but the row is still stored.
                    if (t_YJFK.YJFK != null)
                    {
                        yJSCL.ZSPM_DM = t_YJFK.YJFK.ZSPM_DM;
                        yJSCL.ZSPM_MC = t_YJFK.YJFK.ZSPM_MC;
                        yJSCL.ZSXM_DM = t_YJFK.YJFK.ZSXM_DM;
                        yJSCL.ZSXM_MC = t_YJFK.YJFK.ZSXM_MC;
                        yJSCL.SL = (decimal)t_YJFK.YJFK.SL;
                        yJSCL.YJJE = (decimal)t_YJFK.YJFK.YJQK.JE;
                        yJSCL.SSQQ = t_YJFK.YJFK.SSQQ;
                        yJSCL.SSQZ = t_YJFK.YJFK.SSQZ;
                        yJSCL.SBFKYZM = t_YJFK.YJFK.SBFKYZM;
                        yJSCL.FKDM = t_YJFK.YJFK.FKDM;
                        yJSCL.FKXX = t_YJFK.YJFK.FKXX;
                    }
                    yJSCL.MW = AcceptResponseStr;
                    try
                    {
                        // An exception from Add is logged and leaves retbool as passed in.
                        yJSCLBLL.Add(yJSCL);
                        if (ResultType == "YJFK")
                            retbool = true;
                    }
                    catch (Exception e)
                    {
                        LogHelper.WriteLog(e);
                    }
                }
            }
            return retbool;
        }

        /// <summary>
        /// Stores a YJHZ reply in YJSCL the same way as GetYJFK. It adds DZYZData and TSXX but
        /// stores no SBFKYZM, FKDM or FKXX. Both handlers share YJSCLBLL.Exists on the file name,
        /// so a YJHZ and a YJFK reply with the same file name produce one row, stored by whichever
        /// comes first. retbool becomes true only when ResultType is "YJHZ".
        /// </summary>
        private static bool GetYJCG(string ResultType, bool retbool, string AcceptResponseStr, subPackageType item,
            string[] strarray, string FKLX)
        {
            T_YJHZXX t_YJHZ = new T_YJHZXX();
            t_YJHZ = (T_YJHZXX)milera.common.XmlHelper.ReadXMLString(t_YJHZ, item.content);
            if (t_YJHZ!=null)
            {
                //插入数据
                YJSCLBLL yJSCLBLL = new YJSCLBLL();
                YJSCL yJSCL = new YJSCL();
                yJSCL.FileName = item.paramList[0].value;
                if (!yJSCLBLL.Exists(yJSCL.FileName))
                {
                    yJSCL.HZLX = FKLX;
                    yJSCL.NSRSBH = strarray[6];
                    yJSCL.NSRMC = t_YJHZ.NSRMC;
                    yJSCL.SWJGMC = t_YJHZ.SWJGMC;
                    yJSCL.YHDM = t_YJHZ.YHDM;
                    yJSCL.YHZH = t_YJHZ.YHZH;
                    yJSCL.YJFSSJ = t_YJHZ.YJFSSJ;
                    yJSCL.YJCLSJ = t_YJHZ.YJCLSJ;
                    yJSCL.JYLSH = t_YJHZ.JYLSH;
                    yJSCL.DZYZData = t_YJHZ.DZYZData;
                    // When YJHZ is null, the detail fields keep their defaults and the row is
                    // still added.
                    if (t_YJHZ.YJHZ != null)
                    {
                        yJSCL.ZSPM_DM = t_YJHZ.YJHZ.ZSPM_DM;
                        yJSCL.ZSPM_MC = t_YJHZ.YJHZ.ZSPM_MC;
                        yJSCL.ZSXM_DM = t_YJHZ.YJHZ.ZSXM_DM;
                        yJSCL.ZSXM_MC = t_YJHZ.YJHZ.ZSXM_MC;
                        yJSCL.SL = (decimal)t_YJHZ.YJHZ.SL;
                        yJSCL.TSXX = t_YJHZ.YJHZ.TSXX;
                        yJSCL.YJJE = (decimal)t_YJHZ.YJHZ.YJQK.JE;
                        yJSCL.SSQQ = t_YJHZ.YJHZ.SSQQ;
                        yJSCL.SSQZ = t_YJHZ.YJHZ.SSQZ;
                    }
                    yJSCL.MW = AcceptResponseStr;
                    try
                    {
                        // A failed Add is logged, and retbool is returned as it came in.
                        yJSCLBLL.Add(yJSCL);
                        if (ResultType == "YJHZ")
                            retbool = true;
                    }
                    catch (Exception e)
                    {
                        LogHelper.WriteLog(e);
                    }
                }
            }
            return retbool;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '…' literal in the
        /// string.Format filters above, so "A'B" becomes "A''B". A null value returns null, which
        /// string.Format renders as empty, giving SBZL=''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }

}
