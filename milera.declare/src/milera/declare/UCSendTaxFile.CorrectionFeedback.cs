/*
 * Queries the remote service for feedback on submitted declarations and writes what comes back
 * into the local SQLite records. GetGZSBFeedbackResult builds a request for one taxpayer and
 * period, packages and sends it with a key derived from the control's DeclarePassword, then walks
 * the returned sub-packages. Each sub-package's name, split on underscores, gives its kind and
 * locates the stored declaration it concerns, and only declarations whose ids are listed in
 * DeclarationIds are touched. For matching SBHZ and SBFK content, the feedback row is replaced and
 * the declaration's status fields are updated in one transaction, and the sub-package file name is
 * appended to FileNames.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using belbelix.Model;
using milera.common;
using belbelix.BLL;
using belbelix.DBUtility;
using milera.common.sbhzxxResponse;

namespace milera.declare
{
    public partial class UCSendTaxFile : UserControl
    {
        #region 方法
        /// <summary>
        /// Returns true once at least one sub-package has been committed to the database, and later
        /// failures do not reset it. The gzsbjsxx argument is overwritten by each GZSBJSXX
        /// sub-package in the reply, so with several the last one wins, and it keeps the caller's
        /// value when none arrives. ResultType gates the database writes: unless it equals "SBFK",
        /// SBHZ and SBFK content is parsed but never stored, while GZSBJSXX is still handed back.
        /// SZFL is only passed through to AcceptService.Accept.
        /// </summary>
        public bool GetGZSBFeedbackResult(string NSRSBH, string SSSQ, string SBZLCODE, string ResultType, int SZFL, ref T_GZSBJSXX gzsbjsxx)
        {
            // Set only after a transaction commits, so a false return covers an empty password, a
            // rejected reply, no matching declarations and failed writes alike.
            bool bljsxx = false;
            string id;
            try
            {
                // With no DeclarePassword nothing is sent and the method returns false, since the
                // password feeds both the key and the message built below.
                if (this.DeclarePassword.Length > 0)
                {
                    milera.common.hqfkxxRequest.T_REQUEST fkxxRequestInfo = new milera.common.hqfkxxRequest.T_REQUEST();
                    fkxxRequestInfo.nsrsbh = NSRSBH;
                    // The period is reduced to year and month: any string DateTime.Parse accepts
                    // becomes six digits, year first, and one it cannot parse throws into the
                    // outer catch.
                    fkxxRequestInfo.SSSQ = DateTime.Parse(SSSQ).ToString("yyyyMM");
                    if (SBZLCODE.Length > 0) fkxxRequestInfo.SBZLDM = SBZLCODE;
                    // The temp folder must exist before GlobalValue.TempFileName is handed to the
                    // packaging call below.
                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }
                    string xmlstring = XmlHelper.CreateXMLString(fkxxRequestInfo);
                    string keystring = AcceptService.GetDcytMM(this.DeclarePassword);
                    // The request XML is packaged with the key derived from the password; the
                    // resulting list goes into the GZ03 message built next, which also carries the
                    // password and the key.
                    var packageList = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, xmlstring, keystring);

                    string nsrGroupMessage = AcceptService.StructureMessage(GlobalValue.GZ03, NSRSBH, this.DeclarePassword, keystring, packageList, false, "");

                    // returnParam is the raw reply; besides being parsed here, the whole string is
                    // stored in the MW column of every feedback row written below.
                    string returnParam = AcceptService.Accept(nsrGroupMessage, SZFL);
                    milera.common.tiripPackage.subPackageType[] subList = null;
                    milera.common.tiripPackage.returnStateType returnInfo = new common.tiripPackage.returnStateType();
                    // When the reply cannot be analysed, only returnInfo.returnMessage is logged
                    // and false is returned; no exception is raised and no message is shown.
                    if (AcceptService.AnalyticalMessageInMemory(returnParam, ref subList, ref returnInfo))
                    {
                        SBXXBLL bll = new SBXXBLL();
                        foreach (var sub in subList)
                        {
                            // The first parameter of each sub-package is a file name whose
                            // underscore-separated parts drive everything below: part 1 is the
                            // content kind, 2 the SBZLCODE, 3 and 4 the period start and end as
                            // yyyyMMdd, 5 the NSRSBH and 7 a count parsed as an int. A name with
                            // fewer than two parts throws here, and an SBHZ or SBFK name with
                            // fewer than eight throws later; either escapes to the outer catch and
                            // stops the whole loop.
                            string[] filenames = sub.paramList[0].value.Split('_');
                            string objectType = filenames[1];
                            string jylsh = string.Empty;
                            string jmm = string.Empty;
                            string sbvalue = string.Empty;

                            // This first parse only captures jylsh, jmm and the amount as text for
                            // the later update; the switch below parses the same content again
                            // into the object it stores.
                            if (objectType.Equals("SBHZ"))
                            {
                                T_SBHZXX t_sbhzxx = new T_SBHZXX();
                                t_sbhzxx = (T_SBHZXX)milera.common.XmlHelper.ReadXMLString(t_sbhzxx, sub.content);
                                jylsh = t_sbhzxx.JYLSH;
                                jmm = t_sbhzxx.JMM;
                                sbvalue = t_sbhzxx.SBHZ.SBSE.ToString();
                            }
                            else if (objectType.Equals("SBFK"))
                            {
                                milera.common.sbfkxxResponse.T_SBFKXX sbfkxx = new milera.common.sbfkxxResponse.T_SBFKXX();
                                sbfkxx = (milera.common.sbfkxxResponse.T_SBFKXX)milera.common.XmlHelper.ReadXMLString(sbfkxx, sub.content);
                                jylsh = sbfkxx.JYLSH;
                                sbvalue = sbfkxx.SBFK.SBSE.ToString();
                            }
                            else if (objectType.Equals("GZSBJSXX"))
                            {
                                T_GZSBJSXX t_gzsbjsxx = new T_GZSBJSXX();
                                t_gzsbjsxx = (T_GZSBJSXX)XmlHelper.ReadXMLString(t_gzsbjsxx, sub.content);
                                // Hands the parsed object back through the ref parameter
                                // regardless of ResultType or DeclarationIds.
                                gzsbjsxx = t_gzsbjsxx;
                            }

                            // Only the two kinds that map to a stored declaration go on; GZSBJSXX
                            // and any other kind stop here.
                            if (!objectType.Equals("SBHZ") && !objectType.Equals("SBFK"))
                                continue;

                            SBXX sbxx = new SBXX();
                            sbxx.SBZLCODE = filenames[2];
                            sbxx.NSRSBH = filenames[5];
                            // The eight-digit dates are reformatted to the yyyy年MM月dd日 form
                            // because GetModel looks the record up by code, taxpayer and period in
                            // that form; a part that is not exactly yyyyMMdd throws.
                            sbxx.SSQQ = DateTime.ParseExact(filenames[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                            sbxx.SSQZ = DateTime.ParseExact(filenames[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                            // Sub-packages for declarations that are not stored locally are
                            // skipped silently.
                            sbxx = bll.GetModel(sbxx);
                            if (sbxx == null)
                                continue;

                            bool isSelected = false;
                            // DeclarationIds is compared entry by entry with exact string equality
                            // and no trimming, so "5,7" selects ids 5 and 7 but "5, 7" does not
                            // select 7.
                            foreach (string id1 in DeclarationIds.Split(','))
                            {
                                id = id1;
                                if (id.Equals(sbxx.SBXXID.ToString()))
                                {
                                    isSelected = true;
                                    break;
                                }
                            }
                            if (!isSelected) continue;

                            switch (objectType)
                            {
                                case "SBHZ":
                                    // continue here leaves the switch and moves to the next
                                    // sub-package, so with any ResultType other than "SBFK"
                                    // nothing is written for this item.
                                    if (ResultType == null || !ResultType.Equals("SBFK"))
                                        continue;
                                    // 申报回执
                                    milera.common.sbhzxxResponse.T_SBHZXX t_sbhzxx12 = new milera.common.sbhzxxResponse.T_SBHZXX();
                                    t_sbhzxx12 = (T_SBHZXX)XmlHelper.ReadXMLString(t_sbhzxx12, sub.content);

                                    // Only a declaration already in the BBZT_YHZDJDFKC state takes
                                    // an SBHZ result; records in other states are left as they
                                    // are.
                                    if (sbxx.BBZT == ((int)milera.common.GlobalValue.BBZTFlag.BBZT_YHZDJDFKC).ToString())
                                    {
                                        if (t_sbhzxx12 != null)
                                        {
                                            // The content must name the same file as the record,
                                            // compared after removing ".zip" from the stored name:
                                            // "A.zip" matches SBWJ "A", so a result for another
                                            // file of the same declaration is ignored.
                                            if (sbxx.FileName.Replace(".zip", "").Equals(t_sbhzxx12.SBHZ.SBWJ))
                                            {
                                                string operateType = string.Empty;
                                                SBCLBLL sbclbll = new SBCLBLL();
                                                SBCL sbcl = sbclbll.GetModelBySBXXID(sbxx.SBXXID);
                                                // operateType is "ADD" when no feedback row exists,
                                                // "UPDATE" when the stored row came from a different
                                                // sub-package file, and stays empty when the same
                                                // file was already recorded, which skips the write
                                                // and makes a repeated query of the same reply
                                                // change nothing.
                                                if (sbcl == null)
                                                    operateType = "ADD";
                                                else if (sbcl.FileName != sub.paramList[0].value)
                                                    operateType = "UPDATE";
                                                if (operateType.Length > 0)
                                                {
                                                    sbcl = new belbelix.Model.SBCL();
                                                    sbcl.FileName = sub.paramList[0].value;
                                                    sbcl.HZLX = objectType;
                                                    sbcl.SBXXID = sbxx.SBXXID;
                                                    sbcl.NSRSBH = filenames[5];

                                                    sbcl.NSRMC = t_sbhzxx12.NSRMC;
                                                    sbcl.SWJGMC = t_sbhzxx12.SWJGMC;
                                                    sbcl.SBFSSJ = t_sbhzxx12.SBFSSJ;
                                                    sbcl.SBCLSJ = t_sbhzxx12.SBCLSJ;
                                                    sbcl.JYLSH = t_sbhzxx12.JYLSH;
                                                    sbcl.JMM = t_sbhzxx12.JMM;
             
                                                    sbcl.DZYZData = t_sbhzxx12.DZYZData;
                                                    sbcl.SBWJ = t_sbhzxx12.SBHZ.SBWJ;
                                                    sbcl.SBBZLMC = sbxx.SBZLMC;
                                                    sbcl.SBZL = t_sbhzxx12.SBHZ.SBZL;
                                                    // Convert.ToDecimal throws on text that is not a
                                                    // number; this runs before the inner try, so the
                                                    // error ends the loop in the outer catch.
                                                    sbcl.SBSE = Convert.ToDecimal(t_sbhzxx12.SBHZ.SBSE);
                                                    sbcl.TSXX = t_sbhzxx12.SBHZ.TSXX;
                                                    // Part 7 of the file name becomes SBCS; for example
                                                    // a part 7 of "3" gives 3.
                                                    sbcl.SBCS = int.Parse(filenames[7]);
                                                    sbcl.SSQQ = filenames[3];
                                                    sbcl.SSQZ = filenames[4];
                                                    sbcl.MW = returnParam;
                                                    sbcl.SZ = sbxx.SZ;
                                                    sbcl.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                                    // Each write opens its own connection and
                                                    // transaction, so one sub-package's failure rolls
                                                    // back only its own delete, insert and update.
                                                    using (var conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                    {
                                                        SQLiteTransaction trans = null;
                                                        try
                                                        {
                                                            if (conn.State == ConnectionState.Closed) conn.Open();
                                                            trans = conn.BeginTransaction();
                                                            // For SBZL codes listed in QYSDSNB only rows with
                                                            // the same SBZL are removed, so several feedback
                                                            // rows with different SBZL can remain for one
                                                            // declaration; for other codes every row for the
                                                            // declaration is removed. Single quotes in SBZL are
                                                            // doubled so the value stays inside the SQL string
                                                            // literal.
                                                            if (milera.common.GlobalValue.QYSDSNB.Contains(sbxx.SBZLCODE))
                                                            {                                                         
                                                                sbclbll.Delete(string.Format(" SBZL='{0}' and SBXXID = {1}", (t_sbhzxx12.SBHZ.SBZL ?? "").Replace("'", "''"), sbxx.SBXXID), trans);
                                                            }
                                                            else
                                                            {
                                                                sbclbll.Delete(sbxx.SBXXID, trans);
                                                            }
                                                            // In this branch the delete runs for both ADD and
                                                            // UPDATE, so the new row always replaces what was
                                                            // there.
                                                            sbclbll.Add(sbcl, trans);

                                                            if (!sbxx.BBZT.Equals("2"))
                                                                sbxx.BBZT = ((int)milera.common.GlobalValue.BBZTFlag.BBZT_YHZDJDFKC).ToString();
                                                            sbxx.CLSJ = t_sbhzxx12.SBCLSJ;
                                                            sbxx.SBLSH = jylsh;
                                                            sbxx.DYMM = jmm;
                                                            // Codes listed in NoSbseSBZL keep their stored SBSE;
                                                            // for the others the amount captured in the first
                                                            // parse overwrites it.
                                                            if (!milera.common.GlobalValue.NoSbseSBZL.Contains(filenames[2].ToString()))
                                                            {
                                                                sbxx.SBSE = Convert.ToDecimal(sbvalue);
                                                            }
                                                            // Records with GZSB "1" get the GZ variant of the
                                                            // status.
                                                            if (sbxx.GZSB == "1")
                                                                sbxx.SBJSZT = ((int)milera.common.GlobalValue.SBJSZTFlag.SBJSZT_GZ_YHZDFK).ToString();
                                                            else
                                                                sbxx.SBJSZT = ((int)milera.common.GlobalValue.SBJSZTFlag.SBJSZT_YHZDFK).ToString();

                                                            bll.Update(sbxx, trans);
                                                            // bljsxx and FileNames change only after the commit
                                                            // succeeds; FileNames gets the sub-package file name
                                                            // plus a comma per commit, so two commits give
                                                            // "a,b,".
                                                            trans.Commit();
                                                            bljsxx = true;
                                                            FileNames = FileNames + sbcl.FileName +",";
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            // A failed write is rolled back and logged, and the
                                                            // loop continues with the next sub-package.
                                                            trans.Rollback();
                                                            LogHelper.WriteLog(ex);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;

                                case "SBFK":
                                    if (ResultType == null || !ResultType.Equals("SBFK"))
                                        continue;
                                    // 申报反馈信息
                                    milera.common.sbfkxxResponse.T_SBFKXX sbfkxx1 = new milera.common.sbfkxxResponse.T_SBFKXX();
                                    sbfkxx1 = (milera.common.sbfkxxResponse.T_SBFKXX)XmlHelper.ReadXMLString(sbfkxx1, sub.content);

                                    // SBFK content is applied only when the record is in
                                    // BBZT_YHZDJDFKC and its SBJSZT equals SBJSZT_FKCG; records in
                                    // other states are left unchanged.
                                    if (sbxx.BBZT == ((int)milera.common.GlobalValue.BBZTFlag.BBZT_YHZDJDFKC).ToString() && sbxx.SBJSZT == ((int)milera.common.GlobalValue.SBJSZTFlag.SBJSZT_FKCG).ToString())
                                    {
                                        if (sbfkxx1 != null)
                                        {
                                            if (sbxx.FileName.Replace(".zip", "").Equals(sbfkxx1.SBFK.SBWJ))
                                            {
                                                string operateType = string.Empty;
                                                SBCLBLL sbclbll = new SBCLBLL();
                                                SBCL sbcl = new SBCL();
                                                sbcl = sbclbll.GetModelBySBXXID(sbxx.SBXXID);
                                                // Same ADD/UPDATE rule as the SBHZ branch: a file
                                                // already recorded for this declaration is not
                                                // written again.
                                                if (sbcl == null)
                                                    operateType = "ADD";
                                                else if (sbcl.FileName != sub.paramList[0].value)
                                                    operateType = "UPDATE";

                                                if (operateType.Length > 0)
                                                {
                                                    sbcl = new belbelix.Model.SBCL();
                                                    sbcl.FileName = sub.paramList[0].value;
                                                    sbcl.HZLX = objectType;
                                                    sbcl.SBXXID = sbxx.SBXXID;
                                                    sbcl.NSRSBH = filenames[5];

                                                    // The taxpayer name comes from GlobalValue.NSRMC
                                                    // instead of the reply, and the row also keeps FKDM
                                                    // and FKXX from the content.
                                                    sbcl.NSRMC = GlobalValue.NSRMC;
                                                    sbcl.SWJGMC = sbfkxx1.SWJGMC;
                                                    sbcl.SBFSSJ = sbfkxx1.SBSJ;
                                                    sbcl.JYLSH = sbfkxx1.JYLSH;
                                                    sbcl.SBWJ = sbfkxx1.SBFK.SBWJ;
                                                    sbcl.SBBZLMC = sbxx.SBZLMC;
                                                    sbcl.SBZL = sbfkxx1.SBFK.SBZL;
                                                    sbcl.SBSE = Convert.ToDecimal(sbfkxx1.SBFK.SBSE);
                                                    sbcl.FKDM = sbfkxx1.SBFK.FKDM;
                                                    sbcl.FKXX = sbfkxx1.SBFK.FKXX;
                                                    sbcl.SBCS = int.Parse(filenames[7]);
                                                    sbcl.SSQQ = filenames[3];
                                                    sbcl.SSQZ = filenames[4];
                                                    sbcl.MW = returnParam;
                                                    sbcl.SZ = sbxx.SZ;
                                                    sbcl.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                                    using (var conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                    {
                                                        SQLiteTransaction trans = null;
                                                        try
                                                        {
                                                            if (conn.State == ConnectionState.Closed) conn.Open();
                                                            trans = conn.BeginTransaction();
                                                            // Unlike the SBHZ branch, existing rows are deleted
                                                            // only for UPDATE; for ADD no row exists to remove.
                                                            if (operateType == "UPDATE")
                                                            {
                                                                if (milera.common.GlobalValue.QYSDSNB.Contains(sbxx.SBZLCODE))
                                                                {
                                                                    sbclbll.Delete(string.Format(" SBZL='{0}' and SBXXID = {1}", (sbfkxx1.SBFK.SBZL ?? "").Replace("'", "''"), sbxx.SBXXID), trans);
                                                                }
                                                                else
                                                                {
                                                                    sbclbll.Delete(sbxx.SBXXID, trans);
                                                                }
                                                            }
                                                            sbclbll.Add(sbcl, trans);

                                                            if (!sbxx.BBZT.Equals("2"))
                                                                sbxx.BBZT = ((int)GlobalValue.BBZTFlag.BBZT_YHZDJDFKC).ToString();
                                                            // FKDM "1" or "6" gives SBJSZT_FKCG, and any other
                                                            // code or null gives SBJSZT_FKSB, after which later
                                                            // SBFK replies for this record fail the state check
                                                            // above.
                                                            if (sbfkxx1.SBFK.FKDM == "1" || sbfkxx1.SBFK.FKDM == "6")
                                                                sbxx.SBJSZT = ((int)GlobalValue.SBJSZTFlag.SBJSZT_FKCG).ToString();
                                                            else sbxx.SBJSZT = ((int)GlobalValue.SBJSZTFlag.SBJSZT_FKSB).ToString();
                                                            // The processing time becomes the local feedback
                                                            // time stamp, and SBLSH is cleared.
                                                            sbxx.CLSJ = sbcl.FKSJ;
                                                            sbxx.SBLSH = "";

                                                            bll.Update(sbxx, trans);
                                                            trans.Commit();
                                                            bljsxx = true;
                                                            FileNames = FileNames + sbcl.FileName + ",";
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            // As in the SBHZ branch, a failure rolls back only
                                                            // this sub-package and processing continues.
                                                            trans.Rollback();
                                                            LogHelper.WriteLog(ex);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    else
                        milera.common.LogHelper.WriteLog(returnInfo.returnMessage);
                }
            }
            catch (Exception ex)
            {
                // Any other exception, including malformed names, dates or amounts, is shown to
                // the user and logged; the loop stops, but rows committed before it stay and the
                // method still returns true if there were any.
                MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }
            return bljsxx;
        }
        #endregion

    }
}
