/*
 * Processes reply packages for one return record (SBXX), dispatching on ResultType: ZFFK and ZFHZ
 * replies become SBZF records, and KKFK and KKHZ replies become KKCL records. Each storage handler
 * deserializes item.content from XML and fills a model from the reply, the SBXX and strarray. It
 * then deletes or skips an existing row and inserts the new one, and updates the SBXX status
 * inside one SQLite transaction. The overloads that take forDisplay or a DataTable write nothing
 * to the database; they put reply fields into a DataTable on FrmProcessResultTwo_New's static
 * properties. Successful KKCL writes append to the shared static KKFileNames.
 */
using System;
using System.Collections.Generic;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using milera.common.kksbfkxxResponse;
using System.Data;
using System.Data.SQLite;
using milera.common.sbzfsbfkResponse;
using belbelix.DBUtility;
using milera.common.tiripPackage;
using milera.common.sbzfcghzr;
using milera.common.kkcghzResponse;


namespace milera.infoquery
{
    public static partial class FeedbackResult
    {
        // 反馈
        #region 反馈
        /// <summary>
        /// 缴款反馈
        /// </summary>
        private static bool GetZFFK(string ResultType, bool retbool, string AcceptResponseStr, SBXXBLL sbxxBLL, subPackageType item, string[] strarray, string FKLX, SBXX sbxx)
        {
           
            // Any other ResultType, including null, does no work and returns retbool exactly as
            // the caller passed it in.
            if (ResultType != null && ResultType.Equals("ZFFK"))
            {
                //文件名并不唯一，有多易税户同用电脑申报一个税票情况
                T_SBZFFKXX zffk = new T_SBZFFKXX();
                // The deserialized object is cast and null-checked before any field is read; a
                // non-null reply is assumed to carry a non-null SBZFFK section.
                zffk = (T_SBZFFKXX)global::milera.common.XmlHelper.ReadXMLString(zffk, item.content);

                // A reply is matched to the return by file name with ".zip" removed, ignoring
                // case. So "SOLMEREN.zip" matches an SBWJ of "solmeren". A reply for another return is
                // ignored, and retbool comes back unchanged.
                if ((zffk != null) && (sbxx.FileName.Replace(".zip", "").ToUpper() == zffk.SBZFFK.SBWJ.ToUpper()))
                {
                    string oper = string.Empty;

                    //如果已经存在则先删除 再新增
                    SBZFBLL sbzfBLL = new SBZFBLL();
                    // The existing row is fetched only to choose between ADD and UPDATE; none of
                    // its fields are carried into the new record.
                    SBZF sbzf = sbzfBLL.GetModelBySBXXID(sbxx.SBXXID);

                    if (sbzf == null)
                        oper = "ADD";
                    else
                        oper = "UPDATE";

                    if (oper.Length > 0)
                    {
                        // A fresh SBZF replaces whatever was fetched, so every field comes from
                        // this reply, and the old row is removed by SBXXID inside the transaction.
                        sbzf = new SBZF();

                        //未对应上那种情况，就用文件名暂时
                        sbzf.FileName = item.paramList[0].value;
                        sbzf.HZLX = FKLX;

                        sbzf.SBXXID = sbxx.SBXXID;
                        // strarray supplies NSRSBH at index 5, SSQQ and SSQZ at 3 and 4, and SBCS
                        // at 7, so it needs at least eight elements. A non-numeric [7] makes
                        // int.Parse throw here, before the try block, so that exception leaves the
                        // method without being logged.
                        sbzf.NSRSBH = strarray[5];
                        // NSRMC comes from GlobalValue rather than from the reply, unlike GetZFHZ,
                        // which takes it from the reply.
                        sbzf.NSRMC = GlobalValue.NSRMC;
                        sbzf.SWJGMC = zffk.SWJGMC;
                        sbzf.SBZFSJ = zffk.SBZFSJ;
                        sbzf.JYLSH = zffk.JYLSH;
                        sbzf.SBWJ = zffk.SBZFFK.SBWJ;
                        sbzf.SBZLMC = sbxx.SBZLMC;
                        sbzf.SBZL = zffk.SBZFFK.SBZL;
                        sbzf.SBSJ = zffk.SBZFFK.SBSJ;
                        // A value Convert.ToDecimal cannot convert throws at this point, outside
                        // the try block, so no transaction is started.
                        sbzf.SBSE = Convert.ToDecimal(zffk.SBZFFK.SBSE);
                        sbzf.FKDM = zffk.SBZFFK.FKDM;
                        sbzf.FKXX = zffk.SBZFFK.FKXX;
                        sbzf.SBCS = int.Parse(strarray[7]);
                        sbzf.SSQQ = strarray[3];
                        sbzf.SSQZ = strarray[4];
                        // MW keeps the whole raw response string alongside the parsed fields.
                        sbzf.MW = AcceptResponseStr;
                        sbzf.SZ = sbxx.SZ;
                        sbzf.SBZFFSSJ = zffk.SBZFSJ;//因为电子税务局没有返回申报反馈时间   申报信息列表里面的申报反馈时间 以申报自反时间为准

                        // A new connection is opened per call and disposed by the using block,
                        // which also disposes an uncommitted transaction.
                        using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                        {
                            SQLiteTransaction sqlTran = null;

                            try
                            {
                                if (conn.State == ConnectionState.Closed)
                                {
                                    conn.Open();
                                }

                                // The delete, the insert and the status update share this
                                // transaction, so a failure in any of them rolls back all three
                                // and leaves the previous SBZF row and SBXX state in the database.
                                sqlTran = conn.BeginTransaction();

                                // 插入缴款信息
                                if (oper == "UPDATE")
                                    sbzfBLL.Delete(sbxx.SBXXID, sqlTran);
                                // Deleting by SBXXID before Add means a second reply for the same
                                // return replaces the first stored record instead of sitting
                                // beside it.
                                sbzfBLL.Add(sbzf, sqlTran);

                                //更新SBXX状态
                                sbxx.SBJSZT = ((int)EnumSBJSZT.YJ).ToString();
                                // sbxx is changed in memory before Update; if a later step throws,
                                // the database rolls back but this object keeps SBJSZT set to YJ.
                                sbxxBLL.Update(sbxx, sqlTran);

                                sqlTran.Commit();

                                // retbool becomes true only after a successful commit; on an
                                // exception it keeps the caller's value.
                                if (ResultType == "ZFFK")
                                    retbool = true;
                            }
                            catch (Exception err)
                            {
                                // sqlTran is still null when Open or BeginTransaction threw, and
                                // then there is nothing to roll back.
                                if (sqlTran != null)
                                    sqlTran.Rollback();
                                // The exception is logged and swallowed, so the method returns
                                // normally and the caller only sees the unchanged retbool.
                                global::milera.common.LogHelper.WriteLog(err);
                            }
                        }
                    }
                }
            }
            return retbool;
        }

        /// <summary>
        /// Builds a one-row, 13-column display table from the reply and hands it to
        /// FrmProcessResultTwo_New.VoidResults. Unlike the storage overload, it does not match the
        /// file name and touches no database, and retbool is not read. It returns true for any ZFFK
        /// reply, even one whose XML yields null, and false for every other ResultType.
        /// </summary>
        private static bool GetZFFK(string ResultType, bool retbool, string AcceptResponseStr, SBXXBLL sbxxBLL, subPackageType item, string[] strarray, string FKLX, SBXX sbxx,string forDisplay)
        {
            if (ResultType != null && ResultType.Equals("ZFFK"))
            {
                //文件名并不唯一，有多易税户同用电脑申报一个税票情况
                T_SBZFFKXX zffk = new T_SBZFFKXX();
                zffk = (T_SBZFFKXX)global::milera.common.XmlHelper.ReadXMLString(zffk, item.content);
                if (zffk != null)
                {
                    // A new table is built on every call, so VoidResults holds only the most
                    // recent reply's row, and GetZFHZ's display overload assigns the same
                    // property.
                    DataTable voidTable = new DataTable("t2");

                    #region 创建datatable列
                    voidTable.Columns.Add("NSRSBH", typeof(System.String));
                    voidTable.Columns.Add("NSRMC", typeof(System.String));
                    voidTable.Columns.Add("SZ", typeof(System.String));
                    voidTable.Columns.Add("SBZLMC", typeof(System.String));
                    voidTable.Columns.Add("SSQQ", typeof(System.String));
                    voidTable.Columns.Add("SSQZ", typeof(System.String));
                    voidTable.Columns.Add("SBZFFSSJ", typeof(System.String));
                    voidTable.Columns.Add("HZLX", typeof(System.String));
                    voidTable.Columns.Add("FKXX", typeof(System.String));
                    voidTable.Columns.Add("SBCS", typeof(System.String));
                    voidTable.Columns.Add("SBZFCLSJ", typeof(System.String));
                    voidTable.Columns.Add("SBSJ", typeof(System.String));
                    voidTable.Columns.Add("SWJGMC", typeof(System.String));
                    #endregion




                    #region 插入缴款信息到dt

                    DataRow voidRow = voidTable.NewRow();
                    // SSQQ and SSQZ come from sbxx here, not from strarray[3] and [4] as in the
                    // storage path. Columns left unassigned, such as SBCS and SBZFCLSJ, stay
                    // DBNull.
                    voidRow["NSRSBH"] = strarray[5];
                    voidRow["NSRMC"] = GlobalValue.NSRMC;
                    voidRow["SZ"] = sbxx.SZ;
                    voidRow["SBZLMC"] = sbxx.SBZLMC;
                    voidRow["SSQQ"] = sbxx.SSQQ;
                    voidRow["SSQZ"] = sbxx.SSQZ;
                    voidRow["SBZFFSSJ"] = zffk.SBZFSJ;
                    voidRow["HZLX"] = FKLX;
                    voidRow["FKXX"] = zffk.SBZFFK.FKXX;
                    voidRow["SBSJ"] = zffk.SBZFFK.SBSJ;
                    voidRow["SWJGMC"] = zffk.SWJGMC;
                    voidTable.Rows.Add(voidRow);
                    FrmProcessResultTwo_New.VoidResults = voidTable;
                    #endregion
                }
                // True is returned even when deserialization gave null and no table was set.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 重复缴款反馈
        /// </summary>
        private static bool GetZFHZ(string ResultType, bool retbool, string AcceptResponseStr, SBXXBLL sbxxBLL, subPackageType item, string[] strarray, string FKLX, SBXX sbxx)
        {
            // Mirrors GetZFFK for a ZFHZ reply, but it also stores SBZFCLSJ, DZYZData and TSXX. It
            // takes NSRMC and SBZFFSSJ from the reply and sets different SBXX status values.
            if (ResultType != null && ResultType.Equals("ZFHZ"))
            {
                //文件名并不唯一，有多易税户同用电脑申报一个税票情况
                T_SBZFHZXX zfhz = new T_SBZFHZXX();
                zfhz = (T_SBZFHZXX)global::milera.common.XmlHelper.ReadXMLString(zfhz, item.content);
                // Replace is case-sensitive, so only a lowercase ".zip" is stripped before the
                // uppercase comparison; "A.ZIP" compares as "A.ZIP" and does not match an SBWJ of
                // "A".
                if ((zfhz != null) && (sbxx.FileName.Replace(".zip", "").ToUpper() == zfhz.SBZFHZ.SBWJ.ToUpper()))
                {
                    string oper = string.Empty;

                    //如果已经存在则先删除 再新增
                    SBZFBLL sbzfBLL = new SBZFBLL();
                    SBZF sbzf = sbzfBLL.GetModelBySBXXID(sbxx.SBXXID);

                    if (sbzf == null)
                        oper = "ADD";
                    else
                        oper = "UPDATE";

                    if (oper.Length > 0)
                    {
                        // As in GetZFFK, the fetched SBZF only decides ADD or UPDATE, and a fresh
                        // object is filled from the reply.
                        sbzf = new SBZF();

                        //未对应上那种情况，就用文件名暂时
                        sbzf.FileName = item.paramList[0].value;
                        sbzf.HZLX = FKLX;

                        sbzf.SBXXID = sbxx.SBXXID;
                        sbzf.NSRSBH = strarray[5];
                        sbzf.NSRMC = zfhz.NSRMC;
                        sbzf.SWJGMC = zfhz.SWJGMC;
                        sbzf.SBZFFSSJ = zfhz.SBZFFSSJ;
                        sbzf.SBZFCLSJ = zfhz.SBZFCLSJ;
                        sbzf.JYLSH = zfhz.JYLSH;
                        sbzf.DZYZData = zfhz.DZYZData;
                        sbzf.SBWJ = zfhz.SBZFHZ.SBWJ;
                        sbzf.SBZLMC = sbxx.SBZLMC;
                        sbzf.SBZL = zfhz.SBZFHZ.SBZL;
                        sbzf.SBSJ = zfhz.SBZFHZ.SBSJ;
                        // A non-convertible SBSE or a non-numeric strarray[7] throws here, before
                        // the try block, so nothing is logged or written.
                        sbzf.SBSE = Convert.ToDecimal(zfhz.SBZFHZ.SBSE);
                        sbzf.TSXX = zfhz.SBZFHZ.TSXX;
                        sbzf.SBCS = int.Parse(strarray[7]);
                        sbzf.SSQQ = strarray[3];
                        sbzf.SSQZ = strarray[4];
                        sbzf.MW = AcceptResponseStr;
                        sbzf.SZ = sbxx.SZ;

                        using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                        {
                            SQLiteTransaction sqlTran = null;
                            try
                            {
                                if (conn.State == ConnectionState.Closed)
                                {
                                    conn.Open();
                                }

                                sqlTran = conn.BeginTransaction();

                                // 插入缴款信息
                                if (oper == "UPDATE")
                                    sbzfBLL.Delete(sbxx.SBXXID, sqlTran);
                                sbzfBLL.Add(sbzf, sqlTran);

                                //更新SBXX状态
                                sbxx.BBZT = "2";
                                //重复缴款同步到易申报sbjszt状态
                                sbxx.SBJSZT = ((int)EnumSBJSZT.SBCG).ToString();

                                // BBZT "2" is one of the two values the KKFK and KKHZ handlers
                                // accept, so after this commit a deduction reply for the return is
                                // no longer skipped because of BBZT.
                                sbxxBLL.Update(sbxx, sqlTran);

                                sqlTran.Commit();

                                // retbool is set only after the commit succeeds; a rolled-back
                                // write returns the caller's value.
                                if (ResultType == "ZFHZ")
                                    retbool = true;
                            }
                            catch (Exception err)
                            {
                                if (sqlTran != null)
                                    sqlTran.Rollback();
                                global::milera.common.LogHelper.WriteLog(err);
                            }
                        }
                    }
                }
            }

            return retbool;
        }
        /// <summary>
        /// Display counterpart of GetZFHZ: it builds a one-row, 16-column table and assigns it to
        /// the same VoidResults property as GetZFFK's display overload, so whichever runs last
        /// wins. It returns true for every ZFHZ reply, whether or not parsing produced an object.
        /// </summary>
        private static bool GetZFHZ(string ResultType, bool retbool, string AcceptResponseStr, SBXXBLL sbxxBLL, subPackageType item, string[] strarray, string FKLX, SBXX sbxx, string forDisplay)
        {
            if (ResultType != null && ResultType.Equals("ZFHZ"))
            {
                //文件名并不唯一，有多易税户同用电脑申报一个税票情况
                T_SBZFHZXX zfhz = new T_SBZFHZXX();
                zfhz = (T_SBZFHZXX)global::milera.common.XmlHelper.ReadXMLString(zfhz, item.content);
                if (zfhz != null)
                {
                    #region 创建datatable列
                    DataTable voidTable = new DataTable("t2");

                    voidTable.Columns.Add("NSRSBH", typeof(System.String));
                    voidTable.Columns.Add("NSRMC", typeof(System.String));
                    voidTable.Columns.Add("SZ", typeof(System.String));
                    voidTable.Columns.Add("SBZLMC", typeof(System.String));
                    voidTable.Columns.Add("SSQQ", typeof(System.String));
                    voidTable.Columns.Add("SSQZ", typeof(System.String));
                    voidTable.Columns.Add("SBZFFSSJ", typeof(System.String));
                    voidTable.Columns.Add("HZLX", typeof(System.String));
                    voidTable.Columns.Add("FKXX", typeof(System.String));
                    voidTable.Columns.Add("SBCS", typeof(System.String));
                    voidTable.Columns.Add("SBZFCLSJ", typeof(System.String));
                    voidTable.Columns.Add("SBSJ", typeof(System.String));
                    voidTable.Columns.Add("JMM", typeof(System.String));
                    voidTable.Columns.Add("SBLSH", typeof(System.String));
                    voidTable.Columns.Add("DYMM", typeof(System.String));
                    voidTable.Columns.Add("SWJGMC", typeof(System.String));

                    #endregion



                    #region 插入缴款信息到dt

                    DataRow voidRow = voidTable.NewRow();
                    // SBLSH takes the reply's JYLSH, and SBCS is copied as the raw strarray[7]
                    // text without parsing. JMM, DYMM and FKXX stay DBNull.
                    voidRow["NSRSBH"] = strarray[5];
                    voidRow["NSRMC"] = GlobalValue.NSRMC;
                    voidRow["SZ"] = sbxx.SZ;
                    voidRow["SBZLMC"] = sbxx.SBZLMC;
                    voidRow["SSQQ"] = sbxx.SSQQ;
                    voidRow["SSQZ"] = sbxx.SSQZ;
                    voidRow["SBZFFSSJ"] = zfhz.SBZFFSSJ;
                    voidRow["HZLX"] = FKLX;

                    voidRow["SBCS"] = strarray[7];
                    voidRow["SBSJ"] = zfhz.SBZFHZ.SBSJ;
                    voidRow["SBZFCLSJ"] = zfhz.SBZFCLSJ;
                    voidRow["SBLSH"] = zfhz.JYLSH;
                    voidRow["SWJGMC"] = zfhz.SWJGMC;
                    voidTable.Rows.Add(voidRow);
                    FrmProcessResultTwo_New.VoidResults = voidTable;
                    #endregion
                }
                return true;
            }

            return false;
        }
        /// <summary>
        /// 扣款反馈---
        /// </summary>
        private static bool GetKKFK(string ResultType, bool retbool, string AcceptResponseStr, SBXXBLL sbxxBLL, subPackageType item, string[] strarray, string FKLX, SBXX sbxx, ref string fkxx, bool SFJS)
        {

            // Stores a KKFK deduction reply as a KKCL row, but only for a known return state and
            // only when a matching YWSLJG record exists. Any earlier row with the same file name
            // is replaced.
            if (ResultType != null && ResultType.Equals("KKFK"))
            {
                bool skip;
                // Processing needs BBZT "2" or "0" and SBJSZT outside "14", "4", "5", "8" and
                // empty. For example, BBZT "2" with SBJSZT "5", the value GetKKHZ writes, is
                // skipped. A null SBJSZT passes, because every != test is true for null.
                if ((sbxx.BBZT == "2" || sbxx.BBZT == "0") && (sbxx.SBJSZT != "14" && sbxx.SBJSZT != "4" && sbxx.SBJSZT != "5" && sbxx.SBJSZT != "" && sbxx.SBJSZT != "8"))
                    skip = false;
                else
                    skip = true;

                if (!skip)
                {
                    T_KKFKXX kksbfk = new T_KKFKXX();
                    kksbfk = (T_KKFKXX)XmlHelper.ReadXMLString(kksbfk, item.content);
                    if (kksbfk != null)
                    {
                        YWSLJGBLL ywslGBLL = new YWSLJGBLL();
                        List<YWSLJG> ywslList = new List<YWSLJG>();
                        // A reply is stored only when YWSLJG has an SB03 row for this NSRSBH whose
                        // businessID equals the reply's JYLSH. Both values go through
                        // EscapeSqlValue because they are inlined into the filter text.
                        string strWhere = string.Format(" SLLX='{0}' and NSRSBH='{1}' and businessID = '{2}'", "SB03", EscapeSqlValue(sbxx.NSRSBH), EscapeSqlValue(kksbfk.JYLSH));
                        ywslGBLL = new YWSLJGBLL();
                        ywslList = ywslGBLL.GetModelList(strWhere);
                        if (ywslList != null && ywslList.Count > 0)
                        {
                            string oper = string.Empty;

                            //如果已经存在则先删除 再新增
                            KKCLBLL kkclBLL = new KKCLBLL();
                            KKCL kkcl = new KKCL();
                            kkcl.FileName = item.paramList[0].value;
                            int fid = 0;
                            // Exists is given a KKCL with only FileName set, so duplicates are
                            // found by file name, not by SBXXID. On UPDATE the first row matching
                            // that name supplies the FID to delete.
                            if (!kkclBLL.Exists(kkcl))
                            {
                                oper = "ADD";
                            }
                            else
                            {
                                oper = "UPDATE";
                                // Indexing [0] relies on GetModelList returning at least one row
                                // whenever Exists reported a match.
                                KKCL existingKkcl = kkclBLL.GetModelList(string.Format(" FileName='{0}'", EscapeSqlValue(item.paramList[0].value)))[0];
                                fid = existingKkcl.FID;
                            }
                            if (oper.Length > 0)
                            {
                                kkcl.HZLX = FKLX;
                                kkcl.SBXXID = sbxx.SBXXID;
                                kkcl.NSRSBH = strarray[5];
                                kkcl.SWJGMC = kksbfk.SWJGMC;
                                kkcl.YHDM = kksbfk.YHDM;
                                kkcl.YHZH = kksbfk.YHZH;
                                kkcl.JYLSH = kksbfk.JYLSH;
                                kkcl.SBWJ = kksbfk.KKFK.SBWJ;
                                kkcl.SBZLMC = sbxx.SBZLMC;
                                kkcl.SBZL = kksbfk.KKFK.SBZL;
                                kkcl.TSXX = kksbfk.KKFK.FKXX;
                                kkcl.ZT = kksbfk.KKFK.KKQK.ZT;
                                // ZJE comes from the stored sbxx.SBSE, while KKJE and WJJE are
                                // converted from the reply; a value Convert.ToDecimal cannot
                                // handle throws before the try block.
                                kkcl.ZJE = sbxx.SBSE;
                                kkcl.KKJE = Convert.ToDecimal(kksbfk.KKFK.KKQK.KKJE);
                                kkcl.WJJE = Convert.ToDecimal(kksbfk.KKFK.KKQK.WJJE);
                                kkcl.SBCS = int.Parse(strarray[7]);
                                kkcl.SSQQ = strarray[3];
                                kkcl.SSQZ = strarray[4];

                                kkcl.MW = AcceptResponseStr;
                                kkcl.SZ = sbxx.SZ;
                                kkcl.FKXX = kksbfk.KKFK.FKXX;
                                kkcl.KKCLSJ = kksbfk.KKSJ;

                                using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                {
                                    SQLiteTransaction sqlTran = null;
                                    try
                                    {
                                        if (conn.State == ConnectionState.Closed)
                                        {
                                            conn.Open();
                                        }

                                        // The delete by FID, the insert, and the status change to
                                        // YKK with JSSJ set to the reply's KKSJ commit or roll
                                        // back together.
                                        sqlTran = conn.BeginTransaction();

                                        // 插入缴款信息
                                        if (oper == "UPDATE")
                                            kkclBLL.Delete(fid, sqlTran);

                                        kkclBLL.Add(kkcl, sqlTran);

                                        //更新SBXX状态
                                        sbxx.SBJSZT = ((int)EnumSBJSZT.YKK).ToString();
                                        sbxx.JSSJ = kkcl.KKCLSJ;
                                        sbxxBLL.Update(sbxx, sqlTran);

                                        sqlTran.Commit();

                                        // if是处理按次点击（如按次做报表）响应速度慢的BUG
                                        if (ResultType == "KKFK")
                                        {
                                            if (SFJS)
                                            {
                                                if (oper != "UPDATE")
                                                {
                                                    fkxx = kksbfk.KKFK.FKXX;
                                                    retbool = true;
                                                }
                                            }
                                        }


                                        // Runs only after a commit. Names accumulate in the static
                                        // KKFileNames with a trailing comma, such as "a,b,",
                                        // across calls, and an UPDATE appends a name that may
                                        // already be listed.
                                        KKFileNames += kkcl.FileName + ",";
                                    }
                                    catch (Exception err)
                                    {
                                        // If BeginTransaction itself threw, sqlTran is still null
                                        // here and there is nothing to roll back.
                                        if (sqlTran != null)
                                            sqlTran.Rollback();
                                        LogHelper.WriteLog(err);
                                    }
                                }
                            }
                        }

                    }
                }
            }
            return retbool;
        }
        private static bool GetKKFK2(string ResultType, bool retbool, string AcceptResponseStr, SBXXBLL sbxxBLL, subPackageType item, string[] strarray, string FKLX, SBXX sbxx, ref string fkxx, bool SFJS)
        {

            // Same as GetKKFK without the YWSLJG lookup, so any KKFK reply passing the status
            // check is stored. Its retbool rule also differs: the method also returns true when
            // SFJS is false.
            if (ResultType != null && ResultType.Equals("KKFK"))
            {
                bool skip;
                // Same status gate as GetKKFK: BBZT must be "2" or "0", and SBJSZT must not be
                // "14", "4", "5", "8" or empty.
                if ((sbxx.BBZT == "2" || sbxx.BBZT == "0") && (sbxx.SBJSZT != "14" && sbxx.SBJSZT != "4" && sbxx.SBJSZT != "5" && sbxx.SBJSZT != "" && sbxx.SBJSZT != "8"))
                    skip = false;
                else
                    skip = true;

                if (!skip)
                {
                    T_KKFKXX kksbfk = new T_KKFKXX();
                    kksbfk = (T_KKFKXX)XmlHelper.ReadXMLString(kksbfk, item.content);
                    if (kksbfk != null)
                    {
                        string oper = string.Empty;

                        //如果已经存在则先删除 再新增
                        KKCLBLL kkclBLL = new KKCLBLL();
                        KKCL kkcl = new KKCL();
                        kkcl.FileName = item.paramList[0].value;
                        int fid = 0;
                        if (!kkclBLL.Exists(kkcl))
                        {
                            oper = "ADD";
                        }
                        else
                        {
                            oper = "UPDATE";
                            // On a repeated file name, the first stored row's FID is the one
                            // deleted inside the transaction below.
                            KKCL existingKkcl = kkclBLL.GetModelList(string.Format(" FileName='{0}'", EscapeSqlValue(item.paramList[0].value)))[0];
                            fid = existingKkcl.FID;
                        }
                        if (oper.Length > 0)
                        {
                            kkcl.HZLX = FKLX;
                            kkcl.SBXXID = sbxx.SBXXID;
                            kkcl.NSRSBH = strarray[5];
                            kkcl.SWJGMC = kksbfk.SWJGMC;
                            kkcl.YHDM = kksbfk.YHDM;
                            kkcl.YHZH = kksbfk.YHZH;
                            kkcl.JYLSH = kksbfk.JYLSH;
                            kkcl.SBWJ = kksbfk.KKFK.SBWJ;
                            kkcl.SBZLMC = sbxx.SBZLMC;
                            kkcl.SBZL = kksbfk.KKFK.SBZL;
                            kkcl.TSXX = kksbfk.KKFK.FKXX;
                            kkcl.ZT = kksbfk.KKFK.KKQK.ZT;
                            kkcl.ZJE = sbxx.SBSE;
                            kkcl.KKJE = Convert.ToDecimal(kksbfk.KKFK.KKQK.KKJE);
                            kkcl.WJJE = Convert.ToDecimal(kksbfk.KKFK.KKQK.WJJE);
                            kkcl.SBCS = int.Parse(strarray[7]);
                            kkcl.SSQQ = strarray[3];
                            kkcl.SSQZ = strarray[4];

                            kkcl.MW = AcceptResponseStr;
                            kkcl.SZ = sbxx.SZ;
                            kkcl.FKXX = kksbfk.KKFK.FKXX;
                            // fkxx is assigned before the database write, so the caller receives
                            // FKXX even when the transaction later rolls back.
                            fkxx = kksbfk.KKFK.FKXX;
                            kkcl.KKCLSJ = kksbfk.KKSJ;

                            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                            {
                                SQLiteTransaction sqlTran = null;
                                try
                                {
                                    if (conn.State == ConnectionState.Closed)
                                    {
                                        conn.Open();
                                    }

                                    sqlTran = conn.BeginTransaction();

                                    // 插入缴款信息
                                    if (oper == "UPDATE")
                                        kkclBLL.Delete(fid, sqlTran);

                                    kkclBLL.Add(kkcl, sqlTran);

                                    //更新SBXX状态
                                    sbxx.SBJSZT = ((int)EnumSBJSZT.YKK).ToString();
                                    sbxx.JSSJ = kkcl.KKCLSJ;
                                    sbxxBLL.Update(sbxx, sqlTran);

                                    sqlTran.Commit();

                                    // if是处理按次点击（如按次做报表）响应速度慢的BUG
                                    if (ResultType == "KKFK")
                                    {
                                        // With SFJS true, only a first-time file name returns
                                        // true; with SFJS false, every committed reply returns
                                        // true. For example, an UPDATE with SFJS false still
                                        // returns true.
                                        if (SFJS)
                                        {
                                            if (oper != "UPDATE")
                                            {
                                                retbool = true;
                                            }
                                        }
                                        else
                                        {
                                            retbool = true;
                                        }
                                    }


                                    // As in GetKKFK, the name is appended only after a successful
                                    // commit, and a repeated file adds a duplicate entry.
                                    KKFileNames += kkcl.FileName + ",";
                                }
                                catch (Exception err)
                                {
                                    if (sqlTran != null)
                                        sqlTran.Rollback();
                                    LogHelper.WriteLog(err);
                                }
                            }
                        }

                    }
                }
            }
            return retbool;
        }

        /// <summary>
        /// 扣款反馈---
        /// </summary>
        private static bool GetKKFK(string ResultType, bool retbool, string AcceptResponseStr, SBXXBLL sbxxBLL, subPackageType item, string[] strarray, string FKLX, SBXX sbxx, ref string fkxx, DataTable deductionTable)
        {

            // Display variant: it appends one row to the caller's deductionTable and publishes
            // that table as DeductionRecords, with no status gate, YWSLJG check or database write.
            // The table must already contain every column named below, or the DataRow indexer
            // throws ArgumentException. Rows accumulate across calls because the caller owns the
            // table.
            if (ResultType != null && ResultType.Equals("KKFK"))
            {
                T_KKFKXX kksbfk = new T_KKFKXX();
                kksbfk = (T_KKFKXX)XmlHelper.ReadXMLString(kksbfk, item.content);
                if (kksbfk != null)
                {
                    #region 插入扣款信息到dt
                    DataRow deductionRow = deductionTable.NewRow();
                    // FID and SBLSH both receive the reply's JYLSH, and KKSJ and KKCLSJ both
                    // receive its KKSJ; amounts are copied without conversion.
                    deductionRow["FID"] = kksbfk.JYLSH;
                    deductionRow["NSRSBH"] = strarray[5];
                    deductionRow["NSRMC"] = GlobalValue.NSRMC;

                    deductionRow["SZ"] = sbxx.SZ;
                    deductionRow["SBZLMC"] = sbxx.SBZLMC;
                    deductionRow["SSQQ"] = sbxx.SSQQ;
                    deductionRow["SSQZ"] = sbxx.SSQZ;
                    deductionRow["yhzh"] = kksbfk.YHZH;
                    deductionRow["yhdm"] = kksbfk.YHDM;
                    deductionRow["ZJE"] = kksbfk.KKFK.KKQK.ZJE;
                    deductionRow["WJJE"] = kksbfk.KKFK.KKQK.WJJE;
                    deductionRow["KKJE"] = kksbfk.KKFK.KKQK.KKJE;

                    deductionRow["HZLX"] = FKLX;
                    deductionRow["FKXX"] = kksbfk.KKFK.FKXX;
                    deductionRow["KKSJ"] = kksbfk.KKSJ;
                    deductionRow["SBCS"] = strarray[7];
                    deductionRow["SWJGMC"] = kksbfk.SWJGMC;
                    deductionRow["SBLSH"] = kksbfk.JYLSH;
                    deductionRow["KKCLSJ"] = kksbfk.KKSJ;
                    deductionTable.Rows.Add(deductionRow);
                    FrmProcessResultTwo_New.DeductionRecords = deductionTable;
                    #endregion
                }
                // Returns true for every KKFK reply, including one whose XML parses to null, in
                // which case no row is added.
                return true;
            }
            return false;
        }

        private static bool GetKKHZ(string ResultType, bool retbool, string AcceptResponseStr, SBXXBLL sbxxBLL, subPackageType item, string[] strarray, string FKLX, SBXX sbxx)
        {
            // Stores a KKHZ summary reply under the same status gate and YWSLJG match as GetKKFK,
            // but it only inserts and never replaces an existing KKCL row.
            if (ResultType != null && ResultType.Equals("KKHZ"))
            {
                bool skip;
                // Once this method commits SBJSZT "5", a later KKFK or KKHZ call for the same SBXX
                // fails this test and is skipped.
                if ((sbxx.BBZT == "2" || sbxx.BBZT == "0") && (sbxx.SBJSZT != "14" && sbxx.SBJSZT != "4" && sbxx.SBJSZT != "5" && sbxx.SBJSZT != "" && sbxx.SBJSZT != "8"))
                    skip = false;
                else
                    skip = true;

                if (!skip)
                {
                    T_KKHZXX kkcghz = new T_KKHZXX();
                    kkcghz = (T_KKHZXX)XmlHelper.ReadXMLString(kkcghz, item.content);
                    if (kkcghz != null)
                    {
                        YWSLJGBLL ywslGBLL = new YWSLJGBLL();
                        List<YWSLJG> ywslList = new List<YWSLJG>();
                        string strWhere = string.Format(" SLLX='{0}' and NSRSBH='{1}' and businessID = '{2}'", "SB03", EscapeSqlValue(sbxx.NSRSBH), EscapeSqlValue(kkcghz.JYLSH));
                        ywslGBLL = new YWSLJGBLL();
                        ywslList = ywslGBLL.GetModelList(strWhere);
                        if (ywslList != null && ywslList.Count > 0)
                        {
                            //已经存在则不再新增
                            KKCLBLL kkclBLL = new KKCLBLL();
                            KKCL kkcl = new KKCL();
                            kkcl.FileName = item.paramList[0].value;
                            // A file name already present in KKCL stops all work, so retbool comes
                            // back unchanged and KKFileNames is not extended.
                            if (!kkclBLL.Exists(kkcl))
                            {
                                kkcl.HZLX = FKLX;
                                kkcl.SBXXID = sbxx.SBXXID;
                                kkcl.NSRSBH = strarray[5];
                                kkcl.NSRMC = kkcghz.NSRMC;
                                kkcl.SWJGMC = kkcghz.SWJGMC;
                                kkcl.YHDM = kkcghz.YHDM;
                                kkcl.YHZH = kkcghz.YHZH;
                                kkcl.KKFSSJ = kkcghz.KKFSSJ;
                                kkcl.KKCLSJ = kkcghz.KKCLSJ;
                                kkcl.JYLSH = kkcghz.JYLSH;
                                kkcl.DZYZData = kkcghz.DZYZData;
                                kkcl.SBWJ = kkcghz.KKHZ.SBWJ;
                                kkcl.SBZLMC = sbxx.SBZLMC;
                                kkcl.SBZL = kkcghz.KKHZ.SBZL;
                                kkcl.TSXX = kkcghz.KKHZ.TSXX;
                                kkcl.ZT = kkcghz.KKHZ.KKQK.ZT;
                                // Unlike GetKKFK, ZJE is taken from the reply's KKQK rather than
                                // from sbxx.SBSE. All three amounts convert before the try block,
                                // so a bad value throws out of the method.
                                kkcl.ZJE = Convert.ToDecimal(kkcghz.KKHZ.KKQK.ZJE);
                                kkcl.KKJE = Convert.ToDecimal(kkcghz.KKHZ.KKQK.KKJE);
                                kkcl.WJJE = Convert.ToDecimal(kkcghz.KKHZ.KKQK.WJJE);
                                kkcl.SBCS = int.Parse(strarray[7]);
                                kkcl.SSQQ = strarray[3];
                                kkcl.SSQZ = strarray[4];
                                kkcl.MW = AcceptResponseStr;
                                kkcl.SZ = sbxx.SZ;

                                using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                {
                                    SQLiteTransaction sqlTran = null;
                                    try
                                    {
                                        if (conn.State == ConnectionState.Closed)
                                        {
                                            conn.Open();
                                        }

                                        sqlTran = conn.BeginTransaction();

                                        // 插入扣款信息
                                        kkclBLL.Add(kkcl, sqlTran);

                                        //更新扣款成功信息
                                        sbxx.SBJSZT = "5";
                                        // JSSJ takes the reply's KKCLSJ and is saved with the
                                        // status in the same transaction as the insert.
                                        sbxx.JSSJ = kkcl.KKCLSJ;
                                        sbxxBLL.Update(sbxx, sqlTran);

                                        sqlTran.Commit();

                                        // retbool turns true only after the commit; any failure is
                                        // logged and the caller's value is returned.
                                        if (ResultType == "KKHZ")
                                            retbool = true;

                                        KKFileNames += kkcl.FileName + ",";
                                    }
                                    catch (Exception err)
                                    {
                                        if (sqlTran != null)
                                            sqlTran.Rollback();
                                        LogHelper.WriteLog(err);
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
        /// Doubles each single quote so a value stays inside a '...' SQL literal; for example, A'B
        /// becomes A''B. Null passes through, and string.Format renders it as empty, giving a
        /// filter such as NSRSBH=''.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
