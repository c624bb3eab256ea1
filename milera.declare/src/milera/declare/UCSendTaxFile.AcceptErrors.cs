/*
 * Queries the tax service for the feedback on each listed declaration, records the outcome in the
 * SBCL feedback table and the declaration row, and runs the background flow that sends files and
 * then polls for their results. ExceptionPro walks the comma-separated DeclarationIds. For each
 * one it builds a feedback query over either the password path or the certificate (CA) path, sends
 * it and parses the reply. Each outcome is written inside its own SQLite transaction. The flag
 * isSendSuccess is shared by all IDs; after the loop it decides whether a "not received" record is
 * written for the last declaration loaded. backgroundWorker1_DoWork calls SendFile first and, only
 * when that returns true, polls feedback for every SubPackage entry before handing the result to
 * the print routines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using milera.common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.IO;
using System.Collections;
using belbelix.Model;
using belbelix.BLL;
using belbelix.DBUtility;
using System.Data.SQLite;
using milera.infoquery;
namespace milera.declare
{
    public partial class UCSendTaxFile : UserControl
    {
        /// <summary>
        /// 申报请求异常处理-2014.9.10
        /// </summary>
        private void ExceptionPro(string AcceptResponseStr)
        {
            // Declared once for the whole method; it only gates the reply-parsing block further
            // down, so an ID whose query threw is never parsed.
            bool gotNull = false;
            bool gotResult = false;
            // One flag for all IDs, not one per declaration: every branch that records an outcome
            // sets it to true, the empty-reply branch sets it back to false, and only its final
            // value after the loop decides whether the "not received" record is written.
            bool isSendSuccess = false;

            // Kept outside the loop so it still holds the last loaded declaration afterwards, and
            // the after-loop block works on that one only. If the last ID's lookup returned null,
            // sbxx is null and nothing is written after the loop, even if an earlier ID left
            // isSendSuccess false.
            belbelix.Model.SBXX sbxx = null;

            // Split keeps empty entries, so "5,,7" yields an empty middle item; Int32.Parse then
            // throws, the outer catch logs it, and the remaining IDs are not processed.
            string[] arrSbxxids = DeclarationIds.Split(',');

            try
            {
                //返回信息中：申报状态、申报流水号
                for (int i = 0; i < arrSbxxids.Length; i++)
                {
                    sbxx = declarationBll.GetModel(Int32.Parse(arrSbxxids[i]));
                    if (sbxx != null)
                    {
                        // The query asks for feedback of kind "SB" for this taxpayer, period month
                        // and declaration kind; it carries no file name, which is why the reply is
                        // later matched to the declaration by file name.
                        milera.common.hqfkxxRequest.T_REQUEST reqhq = new milera.common.hqfkxxRequest.T_REQUEST();
                        reqhq.nsrsbh = GlobalValue.NSRSBH;
                        // Only year and month of the period start are sent. DateTime.Parse follows
                        // the current culture and throws on a malformed SSQQ, which ends the whole
                        // loop through the outer catch.
                        reqhq.SSSQ = DateTime.Parse(sbxx.SSQQ).ToString("yyyyMM");
                        reqhq.FKLXDM = "SB";
                        reqhq.SBZLDM = sbxx.SBZLCODE;

                        // The CA path writes the request to GlobalValue.TempFileName, so the temp
                        // directory has to exist first; the password path also passes that file
                        // name to GetSubPackageInMemory.
                        if (!Directory.Exists(GlobalValue.TempPath))
                        {
                            Directory.CreateDirectory(GlobalValue.TempPath);
                        }

                        string sqlReqhq = string.Empty;
                        string iobjSb05Str = string.Empty;

                        // A non-empty DeclarePassword selects the in-memory password path; an
                        // empty one selects the certificate path using PIN, axAPP and CertID. The
                        // reply parsing below makes the same choice on DeclarePassword.Trim().
                        if (DeclarePassword.Length > 0)
                        {
                            // The request is serialized to an XML string and packed in memory; the
                            // EncryptPassword field is overwritten on every iteration with the
                            // value derived from the declaration password.
                            sqlReqhq = XmlHelper.CreateXMLString(reqhq);
                            EncryptPassword = milera.common.AcceptService.GetDcytMM(DeclarePassword);
                            milera.common.tiripPackage.subPackageType[] subPackagesGetRQ = milera.common.AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, sqlReqhq, EncryptPassword);
                            // false and the empty string build a message without a certificate
                            // serial number; the CA branch passes true and GlobalValue.CertSN
                            // instead.
                            iobjSb05Str = common.AcceptService.StructureMessage(GlobalValue.SB05, GlobalValue.NSRSBH, DeclarePassword, EncryptPassword, subPackagesGetRQ, false, "");
                        }
                        else
                        {
                            // On this path the request goes through a file: it is written to
                            // GlobalValue.TempFileName and GetSubPackage_CA packs it from there,
                            // so each iteration overwrites the previous ID's request file.
                            XmlHelper.CreateXMLFile(reqhq, GlobalValue.TempFileName);
                            // EncryptPassword is derived from PIN here, since DeclarePassword is
                            // empty on this path.
                            EncryptPassword = milera.common.AcceptService.GetDcytMM(PIN);
                            milera.common.tiripPackage.subPackageType[] subPackagesGetRQ = milera.common.AcceptService.GetSubPackage_CA(GlobalValue.TempFileName, EncryptPassword, axAPP, CertID);
                            iobjSb05Str = common.AcceptService.StructureMessage(GlobalValue.SB05, GlobalValue.NSRSBH, DeclarePassword, EncryptPassword, subPackagesGetRQ, true, GlobalValue.CertSN);
                        }
                        gotNull = false;
                        try
                        {
                            // The method's parameter is reused as the reply buffer. If Accept
                            // throws, it keeps its previous value, which is the caller's argument
                            // for the first ID or the previous ID's reply later on. That value is
                            // what the error records store in MW.
                            AcceptResponseStr = milera.common.AcceptService.Accept(iobjSb05Str, TaxCategory);
                            // Set only when Accept returns. It is reset before each ID's query.
                            gotNull = true;
                        }
                        catch (Exception ex)
                        {
                            //申报请求时出异常
                            LogHelper.WriteLog("申报请求异常处理-发送SB05请求出现异常：" + ex.ToString());
                            // Records that acceptance is unknown and marks the declaration SBYC.
                            // An existing SBCL row is reused and overwritten field by field; when
                            // it already names the same FileName, addOrUpdate stays empty, the
                            // SBCL table is left untouched and only the declaration row changes.
                            belbelix.BLL.SBCLBLL sbcl = new belbelix.BLL.SBCLBLL();
                            string addOrUpdate = string.Empty;
                            belbelix.Model.SBCL model = sbcl.GetModelBySBXXID(sbxx.SBXXID);
                            if (model == null)
                            {
                                addOrUpdate = "ADD";
                                model = new belbelix.Model.SBCL();
                            }
                            else if (model.FileName != sbxx.FileName) addOrUpdate = "UPDATE";
                            model.FileName = sbxx.FileName;
                            model.HZLX = "SBFK";
                            model.SBXXID = sbxx.SBXXID;
                            model.NSRSBH = GlobalValue.NSRSBH;
                            model.NSRMC = GlobalValue.NSRMC;
                            model.SWJGMC = "";
                            model.SBFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            model.JYLSH = "";
                            model.SBWJ = "";
                            model.SBBZLMC = sbxx.SBZLMC;
                            model.SBZL = sbxx.SBZLCODE;
                            model.SBSE = 0;
                            model.FKDM = "";
                            model.FKXX = "申报失败，受理结果不明";
                            model.SBCS = 0;
                            // Period start and end are stored as yyyyMMdd here, whereas records
                            // built from reply file names copy those parts of the name as they
                            // are.
                            model.SSQQ = DateTime.Parse(sbxx.SSQQ).ToString("yyyyMMdd");
                            model.SSQZ = DateTime.Parse(sbxx.SSQZ).ToString("yyyyMMdd");
                            model.MW = AcceptResponseStr;
                            model.SZ = sbxx.SZ;
                            model.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                            {
                                SQLiteTransaction tx = null;
                                try
                                {
                                    if (conn.State == ConnectionState.Closed)
                                        conn.Open();

                                    // The SBCL change and the declaration status share one
                                    // transaction: an exception rolls both back, is only logged,
                                    // and the loop carries on with the next ID.
                                    tx = conn.BeginTransaction();
                                    if (addOrUpdate.Equals("UPDATE"))
                                        sbcl.Delete(sbxx.SBXXID, tx);
                                    if (addOrUpdate.Length > 0)
                                        sbcl.Add(model, tx);

                                    //申报信息更新
                                    sbxx.SBJSZT = ((int)milera.common.GlobalValue.SBJSZT.SBYC).ToString();//申报结束状态
                                    sbxx.SBLSH = "";

                                    // Setting the flag in this path keeps the after-loop block
                                    // from replacing the SBYC status with SBJS and the "not
                                    // received" message. It is assigned before Update and Commit,
                                    // so it stays true even when the commit fails and is rolled
                                    // back.
                                    isSendSuccess = true;
                                    declarationBll.Update(sbxx, tx);

                                    tx.Commit();
                                }
                                catch (Exception ex1)
                                {
                                    tx.Rollback();
                                    LogHelper.WriteLog(ex1);
                                }
                            }
                        }

                        // Parsing runs only when Accept returned; after a thrown query the code
                        // moves straight on to the next ID.
                        if (gotNull)
                        {
                            milera.common.tiripPackage.subPackageType[] spt = null;
                            // returnState is passed by ref to both parsers, but only the password
                            // path's message is read from it later; the CA path reports through
                            // a_msg_swx.
                            milera.common.tiripPackage.returnStateType returnState = new milera.common.tiripPackage.returnStateType();
                            bool blnAccept = false;
                            string a_msg_swx = string.Empty;
                            // The CA parser also receives axAPP and the server certificate that
                            // GetFWQZS returns for this taxpayer; the error branch below logs and
                            // stores the message that belongs to whichever parser ran here.
                            if (DeclarePassword.Trim().Length > 0)
                                blnAccept = milera.common.AcceptService.AnalyticalMessageInMemory(AcceptResponseStr, ref spt, ref returnState);
                            else
                            {
                                //CA
                                blnAccept = milera.common.AcceptService.AnalyticalMessageForCA(AcceptResponseStr, ref spt, axAPP, GlobalValue.GetFWQZS(GlobalValue.NSRSBH), ref returnState, ref a_msg_swx);
                            }
                            if (blnAccept)
                            {
                                // A parsed reply with no sub-packages counts as no feedback: the
                                // else branch clears isSendSuccess, undoing an earlier ID's
                                // success unless a later ID sets it again.
                                if (spt != null && spt.Length > 0)
                                {
                                    foreach (milera.common.tiripPackage.subPackageType myspt in spt)
                                    {
                                        //在申报信息列表中使用如下类型处理
                                        //SBHZ：申报回执信息（SBHZXX）
                                        //SBFK：申报反馈信息（SBFKXX）
                                        //JKTZ：缴款通知信息（JKTZXX）
                                        //SBWSCYZ：未申报完税费种信息（SBWSCYZXX）
                                        string a_lx = myspt.paramList[0].value;
                                        // The first parameter is a file name whose '_' fields
                                        // carry the metadata used below: [1] the feedback type,
                                        // [3] and [4] period start and end, [5] the taxpayer
                                        // number, [7] the declaration count. Example:
                                        // "a_SBFK_b_start_end_id_c_2" gives type SBFK, SSQQ
                                        // "start", SSQZ "end", NSRSBH "id" and SBCS 2. A name with
                                        // fewer than two fields throws here, and one with fewer
                                        // than eight throws when a record is built; either ends
                                        // the loop via the outer catch.
                                        string[] arrFileInfo = a_lx.Split('_');
                                        string mw_jylsh = arrFileInfo[1];
                                        string iobjJylsh = string.Empty;
                                        string iobjJMM = string.Empty;
                                        if (mw_jylsh.Equals("SBHZ") || mw_jylsh.Equals("SBFK"))
                                        {
                                            if (myspt.content != null && myspt.content.ToString().Contains("<JYLSH>"))
                                            {
                                                // Plain string search rather than XML parsing. For
                                                // content "<R><JYLSH>123</JYLSH></R>",
                                                // IndexOf("<JYLSH>") is 3, so the start is 3+7=10;
                                                // IndexOf("</JYLSH>") is 13, so the length is
                                                // 13-10=3 and the result is "123". Without the
                                                // closing tag IndexOf returns -1, the length goes
                                                // negative and Substring throws.
                                                int s1 = myspt.content.ToString().IndexOf("<JYLSH>") + "<JYLSH>".Length;
                                                int l1 = myspt.content.ToString().IndexOf("</JYLSH>") - (myspt.content.ToString().IndexOf("<JYLSH>") + "<JYLSH>".Length);
                                                iobjJylsh = myspt.content.ToString().Substring(s1, l1);//交易流水号
                                            }
                                            if (mw_jylsh.Equals("SBHZ"))
                                            {
                                                if (myspt.content != null && myspt.content.ToString().Contains("<JMM>"))
                                                {
                                                    // Same extraction for JMM: the start is just past
                                                    // the 5-character "<JMM>" and the length runs up to
                                                    // "</JMM>".
                                                    int s1 = myspt.content.ToString().IndexOf("<JMM>") + "<JMM>".Length;
                                                    int l1 = myspt.content.ToString().IndexOf("</JMM>") - (myspt.content.ToString().IndexOf("<JMM>") + "<JMM>".Length);
                                                    iobjJMM = myspt.content.ToString().Substring(s1, l1);//返回信息中的加密密码，主要用于举报上传使用
                                                }
                                            }
                                        }

                                        if (sbxx != null)
                                        {
                                            // Only SBHZ and SBFK are handled; a sub-package of any
                                            // other type falls through the switch and leaves no
                                            // trace.
                                            switch (mw_jylsh)
                                            {
                                                case "SBHZ":
                                                    milera.common.sbhzxxResponse.T_SBHZXX sbhz = new milera.common.sbhzxxResponse.T_SBHZXX();
                                                    // ReadXMLString returns the filled object; a null
                                                    // result skips this package without any write.
                                                    sbhz = (milera.common.sbhzxxResponse.T_SBHZXX)milera.common.XmlHelper.ReadXMLString(sbhz, myspt.content);
                                                    if (sbhz != null)
                                                    {
                                                        // Receipts for another filing in the same reply are
                                                        // skipped: the declaration's file name with ".zip"
                                                        // removed must equal the receipt's SBWJ. Replace
                                                        // removes every ".zip", not only a trailing one, and
                                                        // continue moves to the next sub-package of the
                                                        // foreach.
                                                        if (!sbxx.FileName.Replace(".zip", "").Equals(sbhz.SBHZ.SBWJ)) continue;
                                                        #region 数据库操作
                                                        string addOrUpdate = string.Empty;
                                                        belbelix.BLL.SBCLBLL sbcl = new belbelix.BLL.SBCLBLL();
                                                        belbelix.Model.SBCL model = sbcl.GetModelBySBXXID(sbxx.SBXXID);
                                                        // Unlike the error paths, a fresh model is built for
                                                        // both ADD and UPDATE. If the stored row already
                                                        // carries this package's file name, nothing is
                                                        // written: neither SBCL nor the declaration status
                                                        // changes, and this package does not set
                                                        // isSendSuccess.
                                                        if (model == null) addOrUpdate = "ADD";
                                                        else if (model.FileName != myspt.paramList[0].value) addOrUpdate = "UPDATE";

                                                        if (addOrUpdate.Length > 0)
                                                        {
                                                            model = new belbelix.Model.SBCL();
                                                            model.FileName = myspt.paramList[0].value;
                                                            model.HZLX = mw_jylsh;
                                                            model.SBXXID = sbxx.SBXXID;
                                                            // Taxpayer number, period and count come from the
                                                            // file-name fields; taxpayer name, tax office and
                                                            // times come from the receipt body.
                                                            model.NSRSBH = arrFileInfo[5];
                                                            model.NSRMC = sbhz.NSRMC;
                                                            model.SWJGMC = sbhz.SWJGMC;
                                                            model.SBFSSJ = sbhz.SBFSSJ;
                                                            model.SBCLSJ = sbhz.SBCLSJ;
                                                            model.JYLSH = sbhz.JYLSH;
                                                            model.JMM = sbhz.JMM;
                                                            model.DZYZData = sbhz.DZYZData;
                                                            model.SBWJ = sbhz.SBHZ.SBWJ;
                                                            model.SBBZLMC = sbxx.SBZLMC;
                                                            model.SBZL = sbhz.SBHZ.SBZL;
                                                            model.SBSE = (decimal)sbhz.SBHZ.SBSE;
                                                            model.TSXX = sbhz.SBHZ.TSXX;
                                                            model.SBCS = Int32.Parse(arrFileInfo[7]);
                                                            model.SSQQ = arrFileInfo[3];
                                                            model.SSQZ = arrFileInfo[4];
                                                            model.MW = AcceptResponseStr;
                                                            model.SZ = sbxx.SZ;
                                                            model.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                                            
                                                            using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                                            {
                                                                SQLiteTransaction tx = null;
                                                                try
                                                                {
                                                                    if (conn.State == ConnectionState.Closed)
                                                                        conn.Open();

                                                                    tx = conn.BeginTransaction();
                                                                    // The old row is removed by SBXXID before the new
                                                                    // one is added, so the replacement happens entirely
                                                                    // inside this transaction.
                                                                    if (addOrUpdate == "UPDATE")
                                                                    {
                                                                        sbcl.Delete(sbxx.SBXXID, tx);
                                                                    }
                                                                    sbcl.Add(model, tx);
                                                                   
                                                                    sbxx.SBJSZT = ((int)milera.common.GlobalValue.SBJSZT.XYSBCG).ToString();//无需继续申报，申报成功
                                                                    sbxx.SBFSSJ = sbhz.SBFSSJ;//申报回执中的申报发送时间
                                                                    sbxx.SLSJ = sbhz.SBFSSJ;//申报回执中的申报发送时间
                                                                    sbxx.CLSJ = sbhz.SBCLSJ;//申报回执中的申报接收时间
                                                                    // SBLSH receives the number found by the string
                                                                    // search above and DYMM the JMM value; either stays
                                                                    // empty when its tag was absent.
                                                                    sbxx.SBLSH = iobjJylsh;
                                                                    sbxx.DYMM = iobjJMM;//返回信息中的加密密码，主要用于举报上传使用

                                                                    declarationBll.Update(sbxx, tx);
                                                                    

                                                                    gotResult = true;
                                                                    isSendSuccess = true;
                                                                    tx.Commit();
                                                                }
                                                                catch (Exception ex)
                                                                {
                                                                    tx.Rollback();
                                                                    LogHelper.WriteLog(ex);
                                                                }
                                                            }
                                                        }
                                                        #endregion
                                                    }
                                                    break;
                                                case "SBFK":
                                                    milera.common.sbfkxxResponse.T_SBFKXX sbfk = new milera.common.sbfkxxResponse.T_SBFKXX();
                                                    sbfk = (milera.common.sbfkxxResponse.T_SBFKXX)milera.common.XmlHelper.ReadXMLString(sbfk, myspt.content);
                                                    if (sbfk != null)
                                                    {
                                                        string fkdm = string.Empty;
                                                        // A null FKDM is treated as empty, which fails the
                                                        // success test below and leads to the rejection
                                                        // branch.
                                                        if (sbfk.SBFK.FKDM != null) fkdm = sbfk.SBFK.FKDM;
                                                        // Success means the feedback code equals the decimal
                                                        // text of FKEnum's 申报成功 member; any other code,
                                                        // including an empty one, is handled as a rejected
                                                        // filing.
                                                        if (fkdm.Trim().Length > 0 &&
                                                            fkdm.Equals(((int)milera.common.GlobalValue.FKEnum.申报成功).ToString()))
                                                        {
                                                            #region 数据库操作
                                                            string addOrUpdate = string.Empty;
                                                            belbelix.BLL.SBCLBLL sbcl = new belbelix.BLL.SBCLBLL();
                                                            // The new object is replaced at once by the lookup
                                                            // result; the model that is actually written is
                                                            // created again inside the ADD/UPDATE block.
                                                            belbelix.Model.SBCL model = new belbelix.Model.SBCL();
                                                            model = sbcl.GetModelBySBXXID(sbxx.SBXXID);
                                                            if (model == null) addOrUpdate = "ADD";
                                                            else if (model.FileName != myspt.paramList[0].value) addOrUpdate = "UPDATE";
                                                            if (addOrUpdate.Length > 0)
                                                            {
                                                                model = new belbelix.Model.SBCL();
                                                                model.FileName = myspt.paramList[0].value;
                                                                model.HZLX = mw_jylsh;
                                                                model.SBXXID = sbxx.SBXXID;
                                                                model.NSRSBH = arrFileInfo[5];
                                                                // Unlike the receipt branch, the taxpayer name comes
                                                                // from GlobalValue rather than from the feedback
                                                                // body.
                                                                model.NSRMC = GlobalValue.NSRMC;
                                                                model.SWJGMC = sbfk.SWJGMC;
                                                                model.SBFSSJ = sbfk.SBSJ;
                                                                model.JYLSH = sbfk.JYLSH;
                                                                model.SBWJ = sbfk.SBFK.SBWJ;
                                                                model.SBBZLMC = sbxx.SBZLMC;
                                                                model.SBZL = sbfk.SBFK.SBZL;
                                                                model.SBSE = (decimal)sbfk.SBFK.SBSE;
                                                                // The service's feedback code and message are kept
                                                                // here; receipt records leave FKDM and FKXX unset.
                                                                model.FKDM = sbfk.SBFK.FKDM;
                                                                model.FKXX = sbfk.SBFK.FKXX;
                                                                model.SBCS = Int32.Parse(arrFileInfo[7]);
                                                                model.SSQQ = arrFileInfo[3];
                                                                model.SSQZ = arrFileInfo[4];
                                                                model.MW = AcceptResponseStr;
                                                                model.SZ = sbxx.SZ;
                                                                model.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                                                using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                                                {
                                                                    SQLiteTransaction tx = null;
                                                                    try
                                                                    {
                                                                        if (conn.State == ConnectionState.Closed)
                                                                            conn.Open();

                                                                        tx = conn.BeginTransaction();
                                                                        if (addOrUpdate == "UPDATE")
                                                                        {
                                                                            sbcl.Delete(sbxx.SBXXID, tx);
                                                                        }
                                                                        sbcl.Add(model, tx);
                                                                        //申报信息更新
                                                                        sbxx.SBJSZT = ((int)milera.common.GlobalValue.SBJSZT.SBJS).ToString();
                                                                        // An accepted feedback gives status SBJS and clears
                                                                        // SBLSH; CLSJ gets the local time just written into
                                                                        // FKSJ, not a time taken from the feedback.
                                                                        sbxx.SBLSH = "";
                                                                        sbxx.CLSJ = model.FKSJ;//将数据处理时间填入CLSJ字段之中
                                                                        sbxx.SBFSSJ = sbfk.SBSJ;//申报回执中的申报发送时间
                                                                        sbxx.SLSJ = sbfk.SBSJ;//申报回执中的申报发送时间
                                                                        declarationBll.Update(sbxx, tx);
                                                                        

                                                                        // The failure branch below also sets
                                                                        // isSendSuccess, so a failed feedback does not
                                                                        // trigger the "not received" record after the
                                                                        // loop.
                                                                        isSendSuccess = true;
                                                                        tx.Commit();
                                                                    }
                                                                    catch (Exception ex)
                                                                    {
                                                                        tx.Rollback();
                                                                        LogHelper.WriteLog(ex);
                                                                    }
                                                                }
                                                            }
                                                            #endregion
                                                        }

                                                        #region  申报失败处理
                                                        else
                                                        {
                                                            #region 数据库操作
                                                            // A rejected filing updates only the declaration row
                                                            // with SBSB; no SBCL record is added or changed, so
                                                            // whatever record it had before remains.
                                                            using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                                            {
                                                                SQLiteTransaction tx = null;
                                                                try
                                                                {
                                                                    if (conn.State == ConnectionState.Closed)
                                                                        conn.Open();

                                                                    tx = conn.BeginTransaction();

                                                                    //申报信息更新
                                                                    sbxx.SBJSZT = ((int)milera.common.GlobalValue.SBJSZT.SBSB).ToString();//申报结束状态
                                                                    sbxx.SBLSH = "";
                                                                    isSendSuccess = true;

                                                                    declarationBll.Update(sbxx, tx);
                                                                    
                                                                    tx.Commit();
                                                                }
                                                                catch (Exception ex)
                                                                {
                                                                    tx.Rollback();
                                                                    LogHelper.WriteLog(ex);
                                                                }
                                                            }
                                                            #endregion
                                                        }

                                                        #endregion
                                                    }
                                                    break;

                                            }
                                        }
                                    }
                                }

                                else
                                {
                                    isSendSuccess = false;
                                }
                            }
                            else
                            {
                                // An unparsable reply is logged with the message of the parser
                                // that ran, then stored as an SBCL feedback and the declaration
                                // set to SBJS. isSendSuccess is not touched here. If this was the
                                // last ID and the flag is still false after the loop, the
                                // after-loop block runs for the same declaration; once this commit
                                // succeeded, its SBCL row already has this FileName, so only the
                                // declaration row is rewritten.
                                if (DeclarePassword.Trim().Length > 0)
                                    LogHelper.WriteLog("申报请求异常处理-解析处理结果失败：" + returnState.returnMessage);
                                else
                                    LogHelper.WriteLog("申报请求异常处理-解析处理结果失败：" + a_msg_swx);

                                if (sbxx != null)
                                {
                                    belbelix.BLL.SBCLBLL sbcl = new belbelix.BLL.SBCLBLL();
                                    string addOrUpdate = string.Empty;
                                    belbelix.Model.SBCL model = sbcl.GetModelBySBXXID(sbxx.SBXXID);
                                    if (model == null)
                                    {
                                        addOrUpdate = "ADD";
                                        model = new belbelix.Model.SBCL();
                                    }
                                    else if (model.FileName != sbxx.FileName) addOrUpdate = "UPDATE";
                                    model.FileName = sbxx.FileName;
                                    model.HZLX = "SBFK";
                                    model.SBXXID = sbxx.SBXXID;
                                    model.NSRSBH = GlobalValue.NSRSBH;
                                    model.NSRMC = GlobalValue.NSRMC;
                                    model.SWJGMC = "";
                                    model.SBFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    model.JYLSH = "";
                                    model.SBWJ = "";
                                    model.SBBZLMC = sbxx.SBZLMC;
                                    model.SBZL = sbxx.SBZLCODE;
                                    model.SBSE = 0;
                                    model.FKDM = "";
                                    // Same selection as in the parse step:
                                    // returnState.returnMessage on the password path, a_msg_swx on
                                    // the CA path.
                                    model.FKXX = DeclarePassword.Trim().Length > 0 ? returnState.returnMessage : a_msg_swx;
                                    model.SBCS = 0;
                                    model.SSQQ = DateTime.Parse(sbxx.SSQQ).ToString("yyyyMMdd");
                                    model.SSQZ = DateTime.Parse(sbxx.SSQZ).ToString("yyyyMMdd");
                                    model.MW = AcceptResponseStr;
                                    model.SZ = sbxx.SZ;
                                    model.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                                    {
                                        SQLiteTransaction tx = null;
                                        try
                                        {
                                            if (conn.State == ConnectionState.Closed)
                                                conn.Open();

                                            tx = conn.BeginTransaction();
                                            if (addOrUpdate.Equals("UPDATE"))
                                                sbcl.Delete(sbxx.SBXXID, tx);
                                            if (addOrUpdate.Length > 0)
                                                sbcl.Add(model, tx);

                                            //申报信息更新
                                            sbxx.SBJSZT = ((int)milera.common.GlobalValue.SBJSZT.SBJS).ToString();//申报结束状态
                                            sbxx.SBLSH = "";
                                            declarationBll.Update(sbxx, tx);

                                            tx.Commit();
                                        }
                                        catch (Exception ex)
                                        {
                                            tx.Rollback();
                                            LogHelper.WriteLog(ex);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }//for
            }
            catch (Exception e)
            {
                // Anything not caught inside the loop is logged here and ends processing of the
                // remaining IDs. Such exceptions include a non-numeric ID, an unparsable date, a
                // malformed package name or a missing closing tag. The after-loop check still runs
                // with the flag and sbxx as they stood at that moment.
                LogHelper.WriteLog("申报请求异常处理中的异常：" + e.ToString());
            }

            // Example: with two IDs, the first stores a receipt and sets the flag, and the second
            // gets a reply without sub-packages and clears it. Only the second declaration, the
            // one still in sbxx, gets this record.
            if (!isSendSuccess)
            {
                //更新申报信息表中的申报状态
                //申明：这个申报信息存储的是申报未发生的错误，比如网络不通，40分钟未返回数据
                //该条申报信息是需要继续申报的
                if (sbxx != null)
                {
                    belbelix.BLL.SBCLBLL sbcl = new belbelix.BLL.SBCLBLL();
                    string addOrUpdate = string.Empty;
                    // Same reuse as in the other error paths: if the stored row already names the
                    // declaration's FileName, SBCL is left unchanged and only the status is
                    // written.
                    belbelix.Model.SBCL model = sbcl.GetModelBySBXXID(sbxx.SBXXID);
                    if (model == null)
                    {
                        addOrUpdate = "ADD";
                        model = new belbelix.Model.SBCL();
                    }
                    else if (model.FileName != sbxx.FileName) addOrUpdate = "UPDATE";
                    model.FileName = sbxx.FileName;
                    model.HZLX = "SBFK";
                    model.SBXXID = sbxx.SBXXID;
                    model.NSRSBH = GlobalValue.NSRSBH;
                    model.NSRMC = GlobalValue.NSRMC;
                    model.SWJGMC = "";
                    model.SBFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    model.JYLSH = "";
                    model.SBWJ = "";
                    model.SBBZLMC = sbxx.SBZLMC;
                    model.SBZL = sbxx.SBZLCODE;
                    model.SBSE = 0;
                    model.FKDM = "";
                    model.FKXX = "TDPS后台系统未收到申报请求";
                    model.SBCS = 0;

                    model.SSQQ = DateTime.Parse(sbxx.SSQQ).ToString("yyyyMMdd");
                    model.SSQZ = DateTime.Parse(sbxx.SSQZ).ToString("yyyyMMdd");
                    // MW keeps whatever AcceptResponseStr last held, which is the last reply
                    // received or the caller's argument if no query returned.
                    model.MW = AcceptResponseStr;
                    model.SZ = sbxx.SZ;
                    model.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                    {
                        SQLiteTransaction tx = null;
                        try
                        {
                            if (conn.State == ConnectionState.Closed)
                                conn.Open();

                            tx = conn.BeginTransaction();
                            if (addOrUpdate.Equals("UPDATE"))
                            {
                                sbcl.Delete(sbxx.SBXXID, tx);
                            }
                            if (addOrUpdate.Length > 0)
                                sbcl.Add(model, tx);

                            //申报信息更新
                            sbxx.SBJSZT = ((int)milera.common.GlobalValue.SBJSZT.SBJS).ToString();//申报结束状态
                            sbxx.SBLSH = "";
                            // The status update runs in the same transaction as the SBCL change,
                            // so a failure rolls back both and is only logged.
                            declarationBll.Update(sbxx, tx);
                            
                            tx.Commit();
                        }
                        catch (Exception ex)
                        {
                            tx.Rollback();
                            LogHelper.WriteLog(ex);
                        }
                    }
                }
            }
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before FindResult runs, so each Tick leads to one call and no
            // further ticks arrive until something re-enables it.
            timer1.Enabled = false;
            FindResult();
        }

        private void FindResult()
        {
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            #region 发送，处理返回包
            // SendFile receives the current retstate and its return replaces it; everything below
            // runs only when it is true, otherwise the worker ends without polling.
            retstate = SendFile(retstate);

            if (retstate)
            {
                FileNames = string.Empty;
                // ReportProgress passes the percentage and text to the ProgressChanged handler on
                // the UI thread; it throws InvalidOperationException unless WorkerReportsProgress
                // is enabled on backgroundWorker1.
                backgroundWorker1.ReportProgress(20, "申报请求已受理…… \r\n" + "\n");
                LogHelper.WriteLog("申报请求已受理……");
                bool gotResult = false;
              
                backgroundWorker1.ReportProgress(30, "申报请求处理中…… \r\n" + "\n");
                LogHelper.WriteLog("申报请求处理中……");
                // DeclarationIds is reduced to trimmed entries that parse as integers before being
                // spliced into the SQL text. Example: " 12, x,7" gives "12,7" and the condition "
                // SBXXID in(12,7)"; a null or entirely invalid list gives "in()".
                string safeIds = string.Join(",", (DeclarationIds ?? string.Empty).Split(',').Select(id => id.Trim()).Where(id => { int n; return int.TryParse(id, out n); }));
                List<SBXX> sbxx1 = declarationBll.GetModelList(" SBXXID in(" + safeIds + ")");

                // For normal filings the distinct SSQZ values are gathered for the printout;
                // ArrayList.Contains compares strings by value, so "a","a","b" leaves two entries.
                if (!IsCorrection)
                {
                    ArrayList sssq = new ArrayList();
                    //获取属期不同的属期
                    for (int i = 0; i < sbxx1.Count; i++)
                    {
                        if (!sssq.Contains(sbxx1[i].SSQZ))
                        {
                            sssq.Add(sbxx1[i].SSQZ);
                        }
                    }
                    if (DeclarePassword != null && DeclarePassword.Length > 0)
                    {
                        for (int i = 0; i < SubPackage.Length; i++)
                        {
                            // Each SubPackage entry supplies the file name to query in
                            // paramList[0] and a second name whose '_' field [3] is converted by
                            // Utils.GetDateByStrWithNoSplit; the ToString() text of that result is
                            // sent as the period.
                            string swf = SubPackage[i].paramList[0].value;
                            string[] workfiles = SubPackage[i].paramList[1].value.Split('_');
                            string ssqzz = workfiles[3];
                            ssqzz = Utils.GetDateByStrWithNoSplit(ssqzz).ToString();
                            // Up to three attempts per package with a five-second sleep after
                            // every failure, the third included, so a package that never answers
                            // costs about fifteen seconds; the sleep blocks only the worker
                            // thread.
                            for (int j = 0; j < 3; j++)
                            {
                                // gotResult is overwritten for each package, so the value handed
                                // to the printout reflects only the last package; with no packages
                                // it stays false.
                                gotResult = GetFeedbackResult(GlobalValue.NSRSBH, ssqzz, swf, "SBFK", TaxCategory);
                                if (!gotResult)
                                    Thread.Sleep(5000);
                                else
                                {
                                    break;
                                }
                            }
                        }
                        // DaYinJieGuo gets the last package's outcome together with the distinct
                        // end dates gathered above.
                        DaYinJieGuo(gotResult, sssq);
                    }
                    else
                    {
                        // Same loop as the password path, but the query goes through
                        // GetFeedbackResult_CA with PIN, CertID and axAPP.
                        for (int i = 0; i < SubPackage.Length; i++)
                        {
                            string swf = SubPackage[i].paramList[0].value;
                            string[] workfiles = SubPackage[i].paramList[1].value.Split('_');
                            string ssqzz = workfiles[3];
                            ssqzz = Utils.GetDateByStrWithNoSplit(ssqzz).ToString();
                            for (int j = 0; j < 3; j++)
                            {
                                gotResult = GetFeedbackResult_CA(GlobalValue.NSRSBH, ssqzz, swf, "SBFK", TaxCategory, PIN, CertID, axAPP);
                                if (!gotResult)
                                    Thread.Sleep(5000);
                                else
                                {
                                    break;
                                }
                            }
                        }
                        DaYinJieGuo(gotResult, sssq);
                    }
                }

                else
                {
                    // Correction filings sent with the password use the GZSB feedback query.
                    // Only the last package's gzsbjs is passed on for printing.
                    milera.common.T_GZSBJSXX gzsbjs = null;
                    // A null or empty DeclarePassword selects the certificate path below.
                    if (DeclarePassword != null && DeclarePassword.Length > 0)
                    {
                        for (int i = 0; i < SubPackage.Length; i++)
                        {
                            string swf = SubPackage[i].paramList[0].value;
                            string[] workfiles = SubPackage[i].paramList[1].value.Split('_');
                            string ssqzz = workfiles[3];
                            ssqzz = Utils.GetDateByStrWithNoSplit(ssqzz).ToString();
                            // Same retry pattern as for normal filings: three attempts and a
                            // five-second pause after each miss.
                            for (int j = 0; j < 3; j++)
                            {
                                gotResult = GetGZSBFeedbackResult(GlobalValue.NSRSBH, ssqzz, swf, "SBFK", TaxCategory, ref gzsbjs);
                                if (!gotResult)
                                    Thread.Sleep(5000);
                                else
                                {
                                    break;
                                }
                            }
                        }
                        GZSBDaYinJieGuo(gotResult, gzsbjs);
                    }
                    else
                    {
                        for (int i = 0; i < SubPackage.Length; i++)
                        {
                            string swf = SubPackage[i].paramList[0].value;
                            string[] workfiles = SubPackage[i].paramList[1].value.Split('_');
                            string ssqzz = workfiles[3];
                            ssqzz = Utils.GetDateByStrWithNoSplit(ssqzz).ToString();
                            for (int j = 0; j < 3; j++)
                            {
                                // The CA branch for corrections calls the normal feedback query,
                                // which brings no settlement figures, so gzsbjs stays null and the
                                // printout falls back to the declared tax.
                                gotResult = GetFeedbackResult_CA(GlobalValue.NSRSBH, ssqzz, swf, "SBFK", TaxCategory, PIN, CertID, axAPP);
                                if (!gotResult)
                                    Thread.Sleep(5000);
                                else
                                {
                                    break;
                                }
                            }
                        }
                        GZSBDaYinJieGuo(gotResult, gzsbjs);
                    }
                }


            }
            #endregion
        }
    }
}
