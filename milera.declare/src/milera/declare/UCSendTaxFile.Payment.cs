/*
 * Sends a tax payment request for one or more declarations to a remote acceptance service and
 * records the outcome in a local SQLite database. Each SendTaxPayment variant builds a T_KKXX
 * object from the declarations and an optional pipe-separated account string, serializes it to
 * XML, packages it, sends it through AcceptService.Accept and parses the reply. Inside one
 * transaction it deletes earlier SB03 acceptance data linked to the same declarations, inserts a
 * new YWSLJG record plus SBXXSLGXB link rows, and, when the reply parses, updates each
 * declaration's SBJSZT and SLSJ. Status text goes through backgroundWorker1, whose ProgressChanged
 * handler appends it to txtmessage, and any exception message is shown with MsgHelper.ShowError in
 * the finally block.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using milera.common;
using System.IO;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common.taxMLSlKkRequest;
using milera.common.tiripPackage;
using milera.common.sbslcgResponse;

namespace milera.declare
{
    public partial class UCSendTaxFile : UserControl
    {
        /// <summary>
        /// Builds one request holding an item for every entry in sbclList, but the database rows
        /// are keyed by the comma-separated DeclarationIds field, which this method does not check
        /// against the list. Returns true only when the reply parses and holds at least one
        /// subpackage, and the transaction commits.
        /// </summary>
        public bool SendTaxPayment(string SBMM, string YHZH, List<SBCL> sbclList)
        {
            bool result = false;
            // Both catch blocks fill strMessage, and the finally block shows a dialog only when it
            // is non-empty, so a plain parse failure reports progress without a dialog.
            string strMessage = string.Empty;
            try
            {
                T_KKXX t_kkxx_responseSL = new T_KKXX();
                t_kkxx_responseSL.NSRSBH = GlobalValue.NSRSBH;

                List<T_KKXXKKSKK> kkskkList = new List<T_KKXXKKSKK>();
                // One kkyh instance is shared by every payment item, so all items carry the same
                // account data.
                YH kkyh = new YH();
                if (YHZH != null)
                {
                    // Expects "type|code|account", for example "A|B|C" gives YHZL=A, YHDM=B,
                    // YHZH=C; parts beyond the third are ignored, fewer than three throws
                    // IndexOutOfRangeException, caught by the outer catch. A null YHZH leaves the
                    // fields at their defaults.
                    string[] arrYH = YHZH.Split('|');
                    kkyh.YHZL = arrYH[0];
                    kkyh.YHDM = arrYH[1];
                    kkyh.YHZH = arrYH[2];
                }
                // An empty sbclList yields an empty KK array, and the request is still sent.
                foreach (SBCL sbcl in sbclList)
                {
                    T_KKXXKKSKK kkskk = new T_KKXXKKSKK();
                    kkskk.SBZL = sbcl.SBZL;
                    // The amount is converted through its string form, so formatting and parsing
                    // both follow the current culture.
                    kkskk.JE = Double.Parse(sbcl.SBSE.ToString());
                    kkskk.SBWJ = sbcl.SBWJ;
                    kkskk.KKYH = kkyh;
                    kkskkList.Add(kkskk);
                }
                T_KKXXKKSKK[] kksArray = new T_KKXXKKSKK[kkskkList.Count];
                kkskkList.CopyTo(kksArray);
                T_KKXXKKS kkss = new T_KKXXKKS();
                kkss.KK = kksArray;
                t_kkxx_responseSL.KKS = kkss;
                // The temp directory must exist before packaging is handed
                // GlobalValue.TempFileName.
                if (!Directory.Exists(GlobalValue.TempPath))
                {
                    Directory.CreateDirectory(GlobalValue.TempPath);
                }
                string xml = XmlHelper.CreateXMLString(t_kkxx_responseSL);
                string MMKey = AcceptService.GetDcytMM(SBMM);
                milera.common.tiripPackage.subPackageType[] arrSubPackageType = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, xml, MMKey);
                // The non-CA path passes false and an empty string where the _CA variant passes
                // true and the certificate serial number.
                string XMLStrforAcceptInMemory = AcceptService.StructureMessage(GlobalValue.SB03, GlobalValue.NSRSBH, SBMM, MMKey, arrSubPackageType, false, "");
                //外网调用
                string rtxml = AcceptService.Accept(XMLStrforAcceptInMemory, TaxCategory);
                // Any exception from packaging or Accept has already gone to the outer catch, so
                // nothing is written locally when sending fails.
                milera.common.tiripPackage.subPackageType[] subPackage = null;

                // returnState starts as an empty object so its code and message can be stored even
                // when parsing does not fill them.
                milera.common.tiripPackage.returnStateType returnState = new milera.common.tiripPackage.returnStateType();

                using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                {
                    // tran is declared outside the try so the inner catch can roll back every
                    // delete and insert made under it.
                    SQLiteTransaction tran = null;
                    try
                    {
                        if (conn.State == ConnectionState.Closed)
                            conn.Open();
                        tran = conn.BeginTransaction();

                        YWSLJG slgx = new YWSLJG();
                        slgx.SLLX = GlobalValue.SB03;
                        slgx.KHDFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        slgx.NSRSBH = GlobalValue.NSRSBH;
                        slgx.NSRMC = GlobalValue.NSRMC;

                        // 0 means declarations are left unchanged; after a successful parse it
                        // ends as 14, since the 3 set inside the loop is replaced once the loop
                        // finishes.
                        int sbjszt = 0;
                        if (AcceptService.AnalyticalMessageInMemory(rtxml, ref subPackage, ref returnState))
                        {
                            // Each subpackage overwrites the same slgx fields, so with several the
                            // last one's values are stored; with none, result stays false and
                            // createTime stays unset while sbjszt still becomes 14.
                            foreach (var item in subPackage)
                            {
                                sbjszt = 3;
                                // A subpackage with an empty paramList throws here, which rolls
                                // back the whole transaction.
                                slgx.FileName = item.paramList[0].value;
                                T_dzhz Message = new T_dzhz();
                                Message = (T_dzhz)XmlHelper.ReadXMLString(Message, item.content);
                                slgx.businessID = Message.businessID;
                                slgx.jmm = Message.jmm;
                                // A 14-digit yyyyMMddHHmmss value is reformatted as yyyy-MM-dd
                                // HH:mm:ss; any other shape throws FormatException and rolls back.
                                slgx.createTime = DateTime.ParseExact(Message.createTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                                slgx.SWJGDM = Message.swjgdm;
                                slgx.swjgMc = Message.swjgMc;
                                slgx.JYSLXX = Message.jyslxx;
                                slgx.DZYZData = Message.dzyzData;
                                result = true;
                            }
                            sbjszt = 14;
                        }
                        else
                        {
                            // On a failed parse the acceptance record is still written with the
                            // raw reply and return state, but no declaration status is changed.
                            backgroundWorker1.ReportProgress(60, "缴税受理失败:" + returnState.returnMessage);
                            result = false;
                        }
                        // The raw reply is stored whether or not parsing succeeded.
                        slgx.MW = rtxml;
                        slgx.returnCode = returnState.returnCode;
                        slgx.returnMessage = returnState.returnMessage;

                        // Each id goes through int.Parse and back to text, so " 7" becomes "7"; an
                        // empty or non-numeric entry throws FormatException, and the inner catch
                        // rolls back before anything is written.
                        string safeIds = string.Join(",", DeclarationIds.Split(',').Select(id => int.Parse(id).ToString()));
                        // Both deletes target earlier SB03 acceptance data tied to these
                        // declaration ids, so a resend replaces the previous result instead of
                        // adding to it.
                        declarationAcceptLinkBll.Delete(" FID in (select a.FID from YWSLJG a,SBXXSLGXB b where a.FID = b.FID and a.SLLX = 'SB03' and b.SBXXID in (" + safeIds + "))", tran);
                        businessAcceptBll.Delete("FID in (select a.FID from YWSLJG a,SBXXSLGXB b where a.FID = b.FID and a.SLLX = 'SB03' and b.SBXXID in (" + safeIds + "))", tran);
                        // The FID from GetMaxFID keys the new record and is copied into every link
                        // row added below in the same transaction.
                        slgx.FID = businessAcceptBll.GetMaxFID();
                        businessAcceptBll.Add(slgx, tran);
                        // DeclarationIds is split again here, and each entry is parsed again for
                        // the link row and the declaration lookup.
                        string[] newSbxxids = DeclarationIds.Split(',');

                        foreach (string x in newSbxxids)
                        {
                            SBXXSLGXB slgxb = new SBXXSLGXB();
                            slgxb.FID = slgx.FID;
                            slgxb.SBXXID = int.Parse(x);
                            declarationAcceptLinkBll.Add(slgxb, tran);

                            // Only a parsed reply (sbjszt non-zero) updates the declaration's
                            // status and acceptance time.
                            if (sbjszt != 0)
                            {
                                belbelix.Model.SBXX sbxx = declarationBll.GetModel(int.Parse(x));
                                sbxx.SBJSZT = sbjszt.ToString();
                                // SLSJ takes createTime from the last subpackage read; if the
                                // reply had none, it takes whatever createTime slgx already holds.
                                sbxx.SLSJ = slgx.createTime;
                                declarationBll.Update(sbxx, tran);
                            }
                        }
                        // Committing only after all deletes, inserts and updates keeps the record,
                        // links and declaration states consistent.
                        tran.Commit();

                    }
                    catch (Exception ex)
                    {
                        strMessage = ex.Message;
                        // The rollback discards the deletes too, so the previous acceptance data
                        // stays in place after an error.
                        tran.Rollback();
                        LogHelper.WriteLog(ex);
                        backgroundWorker1.ReportProgress(60, "缴税受理失败，缴税受理出现未知错误！");
                        result = false;
                    }

                }

            }
            catch (Exception ex)
            {
                // Reached for errors while building, packaging or sending the request, before any
                // transaction exists.
                strMessage = ex.Message;
                LogHelper.WriteLog(ex);
                result = false;
            }
            finally
            {
                // Runs for both catch paths, so exactly one dialog appears per failed call that
                // set a message.
                if (strMessage.Length > 0)
                    MsgHelper.ShowError(strMessage);
            }
            return result;
        }
        /// <summary>
        /// Single-declaration overload: the same flow, but links and deletes use sbcl.SBXXID
        /// instead of DeclarationIds, and failure messages are prefixed with SBBZLMC.
        /// </summary>
        public bool SendTaxPayment(string SBMM, string YHZH, SBCL sbcl)
        {
            bool result = false;
            string strMessage = string.Empty;
            try
            {
                T_KKXX t_kkxx_responseSL = new T_KKXX();
                t_kkxx_responseSL.NSRSBH = GlobalValue.NSRSBH;

                List<T_KKXXKKSKK> kkskkList = new List<T_KKXXKKSKK>();
                YH kkyh = new YH();
                if (YHZH != null)
                {
                    // Same "type|code|account" format as the list overload, with the same
                    // exception when fewer than three parts are present.
                    string[] arrYH = YHZH.Split('|');
                    kkyh.YHZL = arrYH[0];
                    kkyh.YHDM = arrYH[1];
                    kkyh.YHZH = arrYH[2];
                }

                // Exactly one payment item is built, so the KK array always has length one.
                T_KKXXKKSKK kkskk = new T_KKXXKKSKK();
                kkskk.SBZL = sbcl.SBZL;
                kkskk.JE = Double.Parse(sbcl.SBSE.ToString());
                kkskk.SBWJ = sbcl.SBWJ;
                kkskk.KKYH = kkyh;
                kkskkList.Add(kkskk);

                T_KKXXKKSKK[] kksArray = new T_KKXXKKSKK[kkskkList.Count];
                kkskkList.CopyTo(kksArray);
                T_KKXXKKS kkss = new T_KKXXKKS();
                kkss.KK = kksArray;
                t_kkxx_responseSL.KKS = kkss;
                if (!Directory.Exists(GlobalValue.TempPath))
                {
                    Directory.CreateDirectory(GlobalValue.TempPath);
                }
                string xml = XmlHelper.CreateXMLString(t_kkxx_responseSL);
                string MMKey = AcceptService.GetDcytMM(SBMM);
                milera.common.tiripPackage.subPackageType[] arrSubPackageType = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, xml, MMKey);
                string XMLStrforAcceptInMemory = AcceptService.StructureMessage(GlobalValue.SB03, GlobalValue.NSRSBH, SBMM, MMKey, arrSubPackageType, false, "");
                //外网调用
                string rtxml = AcceptService.Accept(XMLStrforAcceptInMemory, TaxCategory);
                milera.common.tiripPackage.subPackageType[] subPackage = null;

                milera.common.tiripPackage.returnStateType returnState = new milera.common.tiripPackage.returnStateType();
                using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                {
                    SQLiteTransaction tran = null;
                    try
                    {
                        if (conn.State == ConnectionState.Closed)
                            conn.Open();
                        tran = conn.BeginTransaction();

                        YWSLJG slgx = new YWSLJG();
                        slgx.SLLX = GlobalValue.SB03;
                        slgx.KHDFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        slgx.NSRSBH = GlobalValue.NSRSBH;
                        slgx.NSRMC = GlobalValue.NSRMC;

                        // Same status rule: 0 on a failed parse, 14 after a successful one.
                        int sbjszt = 0;
                        if (AcceptService.AnalyticalMessageInMemory(rtxml, ref subPackage, ref returnState))
                        {
                            // With several subpackages the last one's fields are kept; with none,
                            // result stays false.
                            foreach (var item in subPackage)
                            {
                                sbjszt = 3;
                                slgx.FileName = item.paramList[0].value;
                                T_dzhz Message = new T_dzhz();
                                Message = (T_dzhz)XmlHelper.ReadXMLString(Message, item.content);
                                slgx.businessID = Message.businessID;
                                slgx.jmm = Message.jmm;
                                slgx.createTime = DateTime.ParseExact(Message.createTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                                slgx.SWJGDM = Message.swjgdm;
                                slgx.swjgMc = Message.swjgMc;
                                slgx.JYSLXX = Message.jyslxx;
                                slgx.DZYZData = Message.dzyzData;
                                result = true;
                            }
                            sbjszt = 14;
                        }
                        else
                        {
                            // Unlike the list overload, the failure is also written to the log,
                            // prefixed with the declaration's SBBZLMC.
                            backgroundWorker1.ReportProgress(60, sbcl.SBBZLMC + "缴税受理失败:" + returnState.returnMessage);
                            LogHelper.WriteLog(sbcl.SBBZLMC + "缴税受理失败:" + returnState.returnMessage);
                            result = false;
                        }
                        slgx.MW = rtxml;
                        slgx.returnCode = returnState.returnCode;
                        slgx.returnMessage = returnState.returnMessage;

                        // SBXXID is concatenated straight into the IN clause, so the subquery
                        // matches acceptance data for this one declaration.
                        declarationAcceptLinkBll.Delete(" FID in (select a.FID from YWSLJG a,SBXXSLGXB b where a.FID = b.FID and a.SLLX = 'SB03' and b.SBXXID in (" + sbcl.SBXXID + "))", tran);
                        businessAcceptBll.Delete("FID in (select a.FID from YWSLJG a,SBXXSLGXB b where a.FID = b.FID and a.SLLX = 'SB03' and b.SBXXID in (" + sbcl.SBXXID + "))", tran);
                        // The new FID is reused for the single link row below.
                        slgx.FID = businessAcceptBll.GetMaxFID();
                        businessAcceptBll.Add(slgx, tran);

                        SBXXSLGXB slgxb = new SBXXSLGXB();
                        slgxb.FID = slgx.FID;
                        slgxb.SBXXID = sbcl.SBXXID;
                        declarationAcceptLinkBll.Add(slgxb, tran);

                        // Only a parsed reply updates this declaration's SBJSZT and SLSJ.
                        if (sbjszt != 0)
                        {
                            belbelix.Model.SBXX sbxx = declarationBll.GetModel(sbcl.SBXXID);
                            sbxx.SBJSZT = sbjszt.ToString();
                            sbxx.SLSJ = slgx.createTime;
                            declarationBll.Update(sbxx, tran);
                        }

                        // Commit happens after the record, the link and the optional status update
                        // are all written.
                        tran.Commit();

                    }
                    catch (Exception ex)
                    {
                        strMessage = ex.Message;
                        // Rollback restores the earlier acceptance data removed by the deletes.
                        tran.Rollback();
                        LogHelper.WriteLog(ex);
                        backgroundWorker1.ReportProgress(60, sbcl.SBBZLMC + "缴税受理失败，缴税受理出现未知错误！");
                        result = false;
                    }

                }

            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
                LogHelper.WriteLog(ex);
                result = false;
            }
            finally
            {
                if (strMessage.Length > 0)
                    MsgHelper.ShowError(strMessage);
            }
            return result;
        }
        /// <summary>
        /// Certificate variant for one declaration: PIN takes the place of SBMM when the key is
        /// derived, the request XML is written to the temp file, and packaging and reply parsing go
        /// through the _CA and ForCA methods of AcceptService with certificate data.
        /// </summary>
        public bool SendTaxPayment_CA(string PIN, string YHZH, SBCL sbcl, string CertID, object axApp)
        {
            bool result = false;
            string strMessage = string.Empty;
            try
            {
                T_KKXX t_kkxx_responseSL = new T_KKXX();
                t_kkxx_responseSL.NSRSBH = GlobalValue.NSRSBH;

                List<T_KKXXKKSKK> kkskkList = new List<T_KKXXKKSKK>();
                YH kkyh = new YH();
                if (YHZH != null)
                {
                    string[] arrYH = YHZH.Split('|');
                    kkyh.YHZL = arrYH[0];
                    kkyh.YHDM = arrYH[1];
                    kkyh.YHZH = arrYH[2];
                }

                T_KKXXKKSKK kkskk = new T_KKXXKKSKK();
                kkskk.SBZL = sbcl.SBZL;
                kkskk.JE = Double.Parse(sbcl.SBSE.ToString());
                kkskk.SBWJ = sbcl.SBWJ;
                kkskk.KKYH = kkyh;
                kkskkList.Add(kkskk);

                T_KKXXKKSKK[] kksArray = new T_KKXXKKSKK[kkskkList.Count];
                kkskkList.CopyTo(kksArray);
                T_KKXXKKS kkss = new T_KKXXKKS();
                kkss.KK = kksArray;
                t_kkxx_responseSL.KKS = kkss;
                if (!Directory.Exists(GlobalValue.TempPath))
                {
                    Directory.CreateDirectory(GlobalValue.TempPath);
                }
                // The XML is written to GlobalValue.TempFileName, and packaging receives that file
                // path instead of an in-memory string.
                XmlHelper.CreateXMLFile(t_kkxx_responseSL, GlobalValue.TempFileName);
                string MMKey = AcceptService.GetDcytMM(PIN);
                // CertID is handed to packaging together with the key from GetDcytMM(PIN).
                milera.common.tiripPackage.subPackageType[] arrSubPackageType = AcceptService.GetSubPackage_CA(GlobalValue.TempFileName, MMKey, axAPP, CertID);//获取被加密的报文
                // true and GlobalValue.CertSN are passed here, where the other overloads pass
                // false and an empty string.
                string XMLStrforAccept = AcceptService.StructureMessage(GlobalValue.SB03, GlobalValue.NSRSBH, PIN, MMKey, arrSubPackageType, true, GlobalValue.CertSN);//构建业务受理报文
                //外网调用
                string rtxml = AcceptService.Accept(XMLStrforAccept, TaxCategory);
                milera.common.tiripPackage.subPackageType[] subPackage = null;

                milera.common.tiripPackage.returnStateType returnState = new milera.common.tiripPackage.returnStateType();
                using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                {
                    SQLiteTransaction tran = null;
                    try
                    {
                        if (conn.State == ConnectionState.Closed)
                            conn.Open();
                        tran = conn.BeginTransaction();

                        YWSLJG slgx = new YWSLJG();
                        slgx.SLLX = GlobalValue.SB03;
                        slgx.KHDFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        slgx.NSRSBH = GlobalValue.NSRSBH;
                        slgx.NSRMC = GlobalValue.NSRMC;
                        int sbjszt = 0;
                        string returnMessageCA = string.Empty;
                        // The reply is checked against the certificate returned by
                        // GlobalValue.GetFWQZS for the current taxpayer id, and the call may also
                        // fill returnMessageCA.
                        if (AcceptService.AnalyticalMessageForCA(rtxml, ref subPackage, axAPP, GlobalValue.GetFWQZS(GlobalValue.NSRSBH), ref returnState, ref returnMessageCA))
                        {
                            foreach (var item in subPackage)
                            {
                                // Same status rule as the other overloads: 14 after a successful
                                // parse, 0 otherwise.
                                sbjszt = 3;
                                slgx.FileName = item.paramList[0].value;
                                T_dzhz Message = new T_dzhz();
                                Message = (T_dzhz)XmlHelper.ReadXMLString(Message, item.content);
                                slgx.businessID = Message.businessID;
                                slgx.jmm = Message.jmm;
                                slgx.createTime = DateTime.ParseExact(Message.createTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                                slgx.SWJGDM = Message.swjgdm;
                                slgx.swjgMc = Message.swjgMc;
                                slgx.JYSLXX = Message.jyslxx;
                                slgx.DZYZData = Message.dzyzData;
                                result = true;
                            }
                            sbjszt = 14;
                        }
                        else
                        {
                            string returnmsg = string.Empty;

                            // If returnCode equals "00000000", the CA message is reported; a null
                            // or different code reports returnState.returnMessage instead.
                            if (returnState.returnCode != null && returnState.returnCode.Equals("00000000"))
                            {
                                returnmsg = returnMessageCA;
                            }
                            else
                            {
                                returnmsg = returnState.returnMessage;
                            }
                            backgroundWorker1.ReportProgress(60, sbcl.SBBZLMC + "缴税受理失败:" + returnmsg);
                            LogHelper.WriteLog(sbcl.SBBZLMC + "缴税受理失败:" + returnmsg);
                            result = false;
                        }
                        // The stored record keeps returnState's code and message, not the chosen
                        // returnmsg, so a CA-side message appears only in progress text and the
                        // log.
                        slgx.MW = rtxml;
                        slgx.returnCode = returnState.returnCode;
                        slgx.returnMessage = returnState.returnMessage;
                        // Same per-declaration delete of earlier SB03 acceptance data as the
                        // single-declaration overload.
                        declarationAcceptLinkBll.Delete(" FID in (select a.FID from YWSLJG a,SBXXSLGXB b where a.FID = b.FID and a.SLLX = 'SB03' and b.SBXXID in (" + sbcl.SBXXID + "))", tran);
                        businessAcceptBll.Delete("FID in (select a.FID from YWSLJG a,SBXXSLGXB b where a.FID = b.FID and a.SLLX = 'SB03' and b.SBXXID in (" + sbcl.SBXXID + "))", tran);
                        slgx.FID = businessAcceptBll.GetMaxFID();
                        businessAcceptBll.Add(slgx, tran);

                        SBXXSLGXB slgxb = new SBXXSLGXB();
                        slgxb.FID = slgx.FID;
                        slgxb.SBXXID = sbcl.SBXXID;
                        declarationAcceptLinkBll.Add(slgxb, tran);

                        // Only a parsed and verified reply updates the declaration's status.
                        if (sbjszt != 0)
                        {
                            belbelix.Model.SBXX sbxx = declarationBll.GetModel(sbcl.SBXXID);
                            sbxx.SBJSZT = sbjszt.ToString();
                            sbxx.SLSJ = slgx.createTime;
                            declarationBll.Update(sbxx, tran);
                        }

                        tran.Commit();

                    }
                    catch (Exception ex)
                    {
                        strMessage = ex.Message;
                        // Rollback leaves the previous acceptance data and declaration status
                        // untouched.
                        tran.Rollback();
                        LogHelper.WriteLog(ex);
                        backgroundWorker1.ReportProgress(60, sbcl.SBBZLMC + "缴税受理失败，缴税受理出现未知错误！");
                        result = false;
                    }

                }
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
                LogHelper.WriteLog(ex);
                result = false;
            }
            finally
            {
                if (strMessage.Length > 0)
                    MsgHelper.ShowError(strMessage);
            }
            return result;
        }


        /// <summary>
        /// Runs for each ReportProgress call on backgroundWorker1; messages are appended with no
        /// separator, and a null UserState would throw on ToString.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            txtmessage.Text += e.UserState.ToString();

            // Only progress value 22 resets the wizard's cancel button to Auto; the payment
            // methods report 60, so they never change the button.
            if (e.ProgressPercentage == 22)
            {

                _page.CancelButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.Auto;
            }
        }

    }
}
