/*
 * Sends tax declaration data to a remote accept service and interprets the reply, in one of two
 * modes: a password mode, or a certificate mode that signs with a certificate serial. SendBBJYTJXX
 * takes the first matching declaration record and its statistic rows, serializes them as an XML
 * request, packs that into sub-packages and parses the reply. It returns the result directly.
 * SendCWBBFile sends financial statement sub-packages. In one SQLite transaction it then writes an
 * acceptance-result record and a row linking that record to the declaration ID. Both methods use
 * shared control members: the declaration BLL, GlobalValue settings, and axAPP in certificate
 * mode. SendCWBBFile also uses backgroundWorker1 for progress reports and cancellation requests,
 * and the retstate field for its result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using System.IO;
using milera.common;
using belbelix.BLL;
using belbelix.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using belbelix.ExcelUtil;
using milera.userinfo;

using System.Data.SQLite;
using belbelix.DBUtility;
using Newtonsoft.Json.Converters;
using milera.system;
using tiripPackage = milera.common.tiripPackage;

namespace milera.declare
{
    public partial class UCSendTaxFile : UserControl
    {
        /// <summary>
        /// 报表检验统计数据报送
        /// </summary>
        private bool SendBBJYTJXX(string sbxxids, string strSBMM, bool isCA)
        {
            // SendBBJYTJXX returns true only when the reply to the send is accepted; every other
            // path returns false.
            bool retValue = false;
            // sbxxModel stays null when no ID in the list has a matching code, and then nothing is
            // built or sent.
            belbelix.Model.SBXX sbxxModel = null;
            try
            {
                // Only the first ID whose SBZLCODE starts with "caltavo" is sent; all later IDs are
                // ignored. An empty or non-numeric entry in sbxxids makes int.Parse throw, which
                // is caught below and logged.
                foreach (var sbxxid in sbxxids.Split(','))
                {
                    // Each ID is parsed and looked up one at a time, in list order, until a match
                    // is found.
                    belbelix.Model.SBXX sbxx = declarationBll.GetModel(int.Parse(sbxxid));
                    //年报报表
                    if (sbxx.SBZLCODE.StartsWith("caltavo"))
                    {
                        sbxxModel = sbxx;
                        break;
                    }
                }
                // With no match, the whole build-and-send block is skipped and retValue keeps its
                // initial false.
                if (sbxxModel != null)
                {
                    #region XML生成
                    //设置单户纳税人信息
                    common.jsnbjyflRequest.T_REQUEST request = new common.jsnbjyflRequest.T_REQUEST();
                    // The request carries only the matched record's taxpayer ID, declaration type
                    // code and period bounds; the statistic rows are attached below.
                    request.NSRSBH = sbxxModel.NSRSBH;
                    request.SBZLDM = sbxxModel.SBZLCODE;
                    // SSQQ and SSQZ are stored as date text and rewritten as eight digits (year,
                    // month, day) with no separators; text that DateTime.Parse cannot read throws
                    // into the catch.
                    request.SSQQ = DateTime.Parse(sbxxModel.SSQQ).ToString("yyyyMMdd");
                    request.SSQZ = DateTime.Parse(sbxxModel.SSQZ).ToString("yyyyMMdd");
                    belbelix.BLL.BBJYTJBLL bll = new belbelix.BLL.BBJYTJBLL();
                    // The statistic rows are selected by a filter string formatted from the
                    // numeric SBXXID of the matched record.
                    DataSet ds = bll.GetList(string.Format(" SBXXID={0}", sbxxModel.SBXXID));
                    List<common.jsnbjyflRequest.TransactionCategoryItem> categoryItems = new List<common.jsnbjyflRequest.TransactionCategoryItem>();
                    // Each row becomes one category item: JYLXCOUNT parsed as a double for jycs
                    // and JYLXCODE as jyid. A count that double.Parse rejects throws into the
                    // catch.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        common.jsnbjyflRequest.TransactionCategoryItem categoryItem = new common.jsnbjyflRequest.TransactionCategoryItem();
                        categoryItem.jycs = double.Parse(dr["JYLXCOUNT"].ToString());
                        // jycsSpecified is set with every count so that the value is marked as
                        // present alongside jycs.
                        categoryItem.jycsSpecified = true;
                        categoryItem.jyid = dr["JYLXCODE"].ToString();
                        categoryItems.Add(categoryItem);
                    }
                    // When the query returns no rows, NBJYFLXX is left unassigned rather than set
                    // to an empty array.
                    if (categoryItems.Count > 0)
                    {
                        request.NBJYFLXX = categoryItems.ToArray();
                    }
                    //生成临时文件目录
                    if (!Directory.Exists(common.GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(common.GlobalValue.TempPath);
                    }
                    string xml = common.XmlHelper.CreateXMLString(request);
                    // GetDcytMM derives a second value from the password. Both the packaging call
                    // and the message construction receive it.
                    string sbmm_dcyt = common.AcceptService.GetDcytMM(strSBMM);
                    tiripPackage.subPackageType[] CWBBSubPackage = common.AcceptService.GetSubPackageInMemory(common.GlobalValue.TempFileName, xml, sbmm_dcyt);
                    #endregion

                    #region 发送
                    string msg = "";
                    // Both calls use the FZ04 code. They differ only in the signing flag and
                    // serial: password mode passes false and an empty string, certificate mode
                    // passes true and GlobalValue.CertSN.
                    if (!isCA)
                    {
                        msg = common.AcceptService.StructureMessage(common.GlobalValue.FZ04, common.GlobalValue.NSRSBH, strSBMM, sbmm_dcyt, CWBBSubPackage, false, "");
                    }
                    else
                    {
                        msg = common.AcceptService.StructureMessage(common.GlobalValue.FZ04, common.GlobalValue.NSRSBH, strSBMM, sbmm_dcyt, CWBBSubPackage, isCA, common.GlobalValue.CertSN);
                    }
                    // The reply is parsed to decide the result but is not stored.
                    string MW = milera.common.AcceptService.Accept(msg, 0);
                    tiripPackage.subPackageType[] subPackageDate = null;
                    tiripPackage.returnStateType returnState = new tiripPackage.returnStateType();
                    // The reply is parsed the same way it was sent. Password mode uses the plain
                    // in-memory parse; certificate mode also needs axAPP and the server
                    // certificate looked up for the taxpayer ID.
                    if (!isCA)
                    {
                        retValue = milera.common.AcceptService.AnalyticalMessageInMemory(MW, ref subPackageDate, ref returnState);
                    }
                    else
                    {
                        // fwqms is filled by the certificate-mode parse but is not read anywhere
                        // in this method.
                        string fwqms = string.Empty;
                        retValue = milera.common.AcceptService.AnalyticalMessageForCA(MW, ref subPackageDate, axAPP,
                            milera.common.GlobalValue.GetFWQZS(milera.common.GlobalValue.NSRSBH), ref returnState, ref fwqms);
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any failure in lookup, parsing, packaging, sending or reply parsing ends here,
                // is logged with its full text, and yields false.
                retValue = false;
                common.LogHelper.WriteLog("发送报表检验统计信息出错：" + ex.ToString());
            }
            return retValue;
        }
        /// <summary>
        /// 发送财务报表
        /// </summary>
        private bool SendCWBBFile(tiripPackage.subPackageType[] CWBBSubPackage, string sbxxid)
        {
            // A DeclarePassword with any non-whitespace text selects the password branch.
            // Otherwise the signing branch runs with PIN and the certificate serial. Both branches
            // send with the SB02 code.
            if (DeclarePassword != null && DeclarePassword.Trim().Length > 0)       //伪CA
            {
                string msg = milera.common.AcceptService.StructureMessage(milera.common.GlobalValue.SB02,
                            milera.common.GlobalValue.NSRSBH,
                            DeclarePassword,
                            EncryptPassword,
                            CWBBSubPackage,
                            false, "");
                // The result record is filled in stages: request-side fields here, reply fields
                // after parsing, and then it is saved together with a link row.
                belbelix.Model.YWSLJG ywsljgModel = new belbelix.Model.YWSLJG();
                ywsljgModel.SLLX = milera.common.GlobalValue.SB02;
                ywsljgModel.KHDFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                ywsljgModel.NSRSBH = milera.common.GlobalValue.NSRSBH;
                ywsljgModel.NSRMC = milera.common.GlobalValue.NSRMC;

                string MW = string.Empty;
                try
                {
                    // Only a failure of the send itself is caught here. Parsing and saving
                    // problems are handled inside the transaction block below.
                    MW = milera.common.AcceptService.Accept(msg, this.TaxCategory);
                }
                catch (Exception ex)
                {
                    // On a send failure the control reports progress 22 with promptMessage and
                    // sets retstate to false. It then sets the declaration's CWBBFSJG to "0" in
                    // its own transaction and returns false, without saving any result record.
                    LogHelper.WriteLog(ex);
                    this.backgroundWorker1.ReportProgress(22, this.promptMessage);
                    this.retstate = false;
                    using (var conn = new SQLiteConnection(SQLiteHelper.connectionString))
                    {
                        SQLiteTransaction tran = null;
                        try
                        {
                            if (conn.State == ConnectionState.Closed)
                                conn.Open();
                            tran = conn.BeginTransaction();
                            // An unparsable sbxxid throws inside this try, so the status update is
                            // rolled back and logged instead of escaping.
                            SBXX sbxxModel = this.declarationBll.GetModel(int.Parse(sbxxid));
                            if (sbxxModel != null)
                            {
                                sbxxModel.CWBBFSJG = "0";
                                this.declarationBll.Update(sbxxModel, tran);
                            }
                            tran.Commit();
                        }
                        catch (Exception ex1)
                        {
                            tran.Rollback();
                            LogHelper.WriteLog("网上申报异常处理：" + ex1.ToString());
                        }
                    }
                    // retstate was set to false a few lines above, so this send-failure path
                    // always returns false.
                    return retstate;
                }
                // Progress 10 is reported once the send returns, before the reply is examined.
                backgroundWorker1.ReportProgress(10, "财务报表年报报表已发送…… \r\n\n");

                string currentTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                tiripPackage.subPackageType[] subPackageDate = null;
                tiripPackage.returnStateType returnState = new tiripPackage.returnStateType();

                // A single transaction holds both inserts, so the result record and its link row
                // are committed together or rolled back together.
                using (var conn = new SQLiteConnection(SQLiteHelper.connectionString))
                {
                    SQLiteTransaction tran = null;
                    try
                    {
                        if (conn.State == ConnectionState.Closed)
                            conn.Open();
                        tran = conn.BeginTransaction();

                        // When the reply parses, each returned sub-package overwrites the same
                        // fields of ywsljgModel. With several sub-packages, only the last one's
                        // values are saved, and retstate becomes true.
                        if (milera.common.AcceptService.AnalyticalMessageInMemory(MW, ref subPackageDate, ref returnState))
                        {
                            foreach (tiripPackage.subPackageType subPackage in subPackageDate)
                            {
                                // The first parameter of the sub-package supplies the file name.
                                // An empty paramList throws and rolls back the transaction.
                                ywsljgModel.FileName = subPackage.paramList[0].value;
                                common.sbslcgResponse.T_dzhz dzhz = new common.sbslcgResponse.T_dzhz();
                                dzhz = (common.sbslcgResponse.T_dzhz)common.XmlHelper.ReadXMLString(dzhz, subPackage.content);
                                ywsljgModel.businessID = dzhz.businessID;
                                ywsljgModel.jmm = dzhz.jmm;
                                // The reply time arrives as fourteen compact digits and is stored
                                // with dashes, a space and colons. Text not exactly in that
                                // pattern throws, which rolls back both inserts.
                                ywsljgModel.createTime = DateTime.ParseExact(dzhz.createTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                                ywsljgModel.SWJGDM = dzhz.swjgdm;
                                ywsljgModel.swjgMc = dzhz.swjgMc;
                                ywsljgModel.JYSLXX = dzhz.jyslxx;
                                ywsljgModel.DZYZData = dzhz.dzyzData;

                                this.retstate = true;
                            }
                        }
                        else
                        {
                            #region 申报受理返回错误
                            // The NFGQ code gets an error dialog and a fixed progress text. Any
                            // other failure shows returnMessage in an info dialog. Both cases
                            // report progress 22.
                            if (returnState != null && returnState.returnCode != null && returnState.returnCode.Equals(milera.common.GlobalValue.NFGQ))
                            {
                                this.backgroundWorker1.ReportProgress(22, "申报受理失败：\r\n\n年费已到期！\r\n\n");
                                milera.common.LogHelper.WriteLog("申报受理失败：年费已过期！");
                                milera.common.MsgHelper.ShowError(returnState.returnMessage);
                            }
                            else
                            {
                                this.backgroundWorker1.ReportProgress(22, "申报受理失败：\r\n\n" + returnState.returnMessage + "\r\n\n");
                                milera.common.MsgHelper.ShowInfo(returnState.returnMessage);
                                milera.common.LogHelper.WriteLog("申报受理失败：" + returnState.returnMessage);
                            }
                            // CancelAsync only requests cancellation of the worker. Execution
                            // continues below, so a rejected reply is still recorded.
                            this.backgroundWorker1.CancelAsync();
                            this.retstate = false;
                            #endregion
                        }
                        // These reply fields are saved whether the reply parsed as accepted or
                        // not.
                        ywsljgModel.MW = MW;
                        ywsljgModel.returnCode = returnState.returnCode;
                        ywsljgModel.returnMessage = returnState.returnMessage;
                        // The FID from GetMaxFID is stored on the result record and reused as the
                        // link row's FID, which ties the declaration ID to this result.
                        ywsljgModel.FID = this.businessAcceptBll.GetMaxFID();

                        businessAcceptBll.Add(ywsljgModel, tran);

                        belbelix.Model.SBXXSLGXB sbxxslgxbModel = new belbelix.Model.SBXXSLGXB();
                        sbxxslgxbModel.FID = ywsljgModel.FID;
                        // sbxxid is parsed again here. An unparsable value throws and rolls back
                        // the result record inserted just above.
                        sbxxslgxbModel.SBXXID = int.Parse(sbxxid);
                        declarationAcceptLinkBll.Add(sbxxslgxbModel, tran);
                        tran.Commit();
                    }
                    catch (Exception ex1)
                    {
                        // Any exception in parsing, XML reading, date conversion or the inserts
                        // rolls back both rows, requests cancellation and sets retstate to false.
                        this.backgroundWorker1.ReportProgress(22, "申报失败：申报受理出现未知错误！");
                        this.backgroundWorker1.CancelAsync();
                        tran.Rollback();
                        milera.common.LogHelper.WriteLog(ex1);
                        this.retstate = false;
                    }
                }
            }
            else //签名
            {

                // The signing branch passes PIN in place of DeclarePassword, sets the signing flag
                // with GlobalValue.CertSN, and sends the SubPackage field rather than the
                // CWBBSubPackage parameter.
                string msg = milera.common.AcceptService.StructureMessage(milera.common.GlobalValue.SB02,
                               milera.common.GlobalValue.NSRSBH,
                                PIN,
                               EncryptPassword,
                               this.SubPackage,
                               true, milera.common.GlobalValue.CertSN);
                belbelix.Model.YWSLJG ywsljgModel = new belbelix.Model.YWSLJG();
                ywsljgModel.SLLX = milera.common.GlobalValue.SB02;
                ywsljgModel.KHDFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                ywsljgModel.NSRSBH = milera.common.GlobalValue.NSRSBH;
                ywsljgModel.NSRMC = milera.common.GlobalValue.NSRMC;

                string MW = string.Empty;
                try
                {
                    // The send-failure handling that follows matches the password branch: progress
                    // 22, retstate false, and CWBBFSJG set to "0" in a separate transaction.
                    MW = milera.common.AcceptService.Accept(msg, this.TaxCategory);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex);
                    this.backgroundWorker1.ReportProgress(22, this.promptMessage);
                    this.retstate = false;
                    using (var conn = new SQLiteConnection(SQLiteHelper.connectionString))
                    {
                        SQLiteTransaction tran = null;
                        try
                        {
                            if (conn.State == ConnectionState.Closed)
                                conn.Open();
                            tran = conn.BeginTransaction();
                            SBXX sbxxModel = this.declarationBll.GetModel(int.Parse(sbxxid));
                            if (sbxxModel != null)
                            {
                                sbxxModel.CWBBFSJG = "0";
                                this.declarationBll.Update(sbxxModel, tran);
                            }
                            tran.Commit();
                        }
                        catch (Exception ex1)
                        {
                            tran.Rollback();
                            LogHelper.WriteLog("网上申报异常处理：" + ex1.ToString());
                        }
                    }
                    return retstate;
                }
                backgroundWorker1.ReportProgress(10, "财务报表年报报表已发送…… \r\n\n");

                string currentTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                tiripPackage.subPackageType[] subPackageDate = null;
                tiripPackage.returnStateType returnState = new tiripPackage.returnStateType();

                using (var conn = new SQLiteConnection(SQLiteHelper.connectionString))
                {
                    SQLiteTransaction tran = null;
                    try
                    {
                        if (conn.State == ConnectionState.Closed)
                            conn.Open();
                        tran = conn.BeginTransaction();

                        int packageType = 0;
                        string fwqms = string.Empty;

                        // The certificate-mode parse also returns fwqms. The failure message below
                        // uses fwqms when the return code is all zeros.
                        if (milera.common.AcceptService.AnalyticalMessageForCA(MW, ref subPackageDate, axAPP,
                            milera.common.GlobalValue.GetFWQZS(milera.common.GlobalValue.NSRSBH), ref returnState, ref fwqms))
                        {
                            foreach (tiripPackage.subPackageType subPackage in subPackageDate)
                            {
                                packageType = 3;

                                // As in the password branch, each sub-package overwrites the same
                                // fields, so the last one's values are the ones saved.
                                ywsljgModel.FileName = subPackage.paramList[0].value;
                                common.sbslcgResponse.T_dzhz dzhz = new common.sbslcgResponse.T_dzhz();
                                dzhz = (common.sbslcgResponse.T_dzhz)common.XmlHelper.ReadXMLString(dzhz, subPackage.content);
                                ywsljgModel.businessID = dzhz.businessID;
                                ywsljgModel.jmm = dzhz.jmm;
                                ywsljgModel.createTime = DateTime.ParseExact(dzhz.createTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                                ywsljgModel.SWJGDM = dzhz.swjgdm;
                                ywsljgModel.swjgMc = dzhz.swjgMc;
                                ywsljgModel.JYSLXX = dzhz.jyslxx;
                                ywsljgModel.DZYZData = dzhz.dzyzData;
                                retstate = true;
                            }
                        }
                        else
                        {
                            packageType = 6;
                            #region 申报受理返回错误
                            string strReturnMessage = string.Empty;
                            // Unlike the password branch, returnState is not checked for null
                            // before returnCode is read. It is created above and passed by
                            // reference to the parse.
                            if (returnState.returnCode != null && returnState.returnCode.Equals(GlobalValue.NFGQ))
                            {
                                backgroundWorker1.ReportProgress(22, "申报受理失败：\r\n\n年费已到期！\r\n\n");
                                milera.common.MsgHelper.ShowError(returnState.returnMessage);
                                milera.common.LogHelper.WriteLog("申报受理失败：年费已到期！");
                            }
                            else
                            {
                                // With a return code of "00000000" on a failed parse, the user
                                // sees fwqms instead of returnMessage. The saved record still
                                // stores returnMessage.
                                if (returnState.returnCode != null && returnState.returnCode.Equals("00000000"))
                                {
                                    strReturnMessage = fwqms;
                                }
                                else
                                {
                                    strReturnMessage = returnState.returnMessage;
                                }
                                backgroundWorker1.ReportProgress(22, "申报受理失败：\r\n\n" + strReturnMessage + "\r\n\n");
                                milera.common.MsgHelper.ShowInfo(strReturnMessage);
                                milera.common.LogHelper.WriteLog("申报受理失败：" + strReturnMessage);
                            }
                            this.backgroundWorker1.CancelAsync();
                            this.retstate = false;
                            #endregion
                        }

                        // The reply, its code and its message are recorded for accepted and
                        // rejected replies alike, in the same transaction as the link row.
                        ywsljgModel.MW = MW;
                        ywsljgModel.returnCode = returnState.returnCode;
                        ywsljgModel.returnMessage = returnState.returnMessage;
                        ywsljgModel.FID = this.businessAcceptBll.GetMaxFID();

                        businessAcceptBll.Add(ywsljgModel, tran);

                        belbelix.Model.SBXXSLGXB sbxxslgxbModel = new belbelix.Model.SBXXSLGXB();
                        sbxxslgxbModel.FID = ywsljgModel.FID;
                        sbxxslgxbModel.SBXXID = int.Parse(sbxxid);
                        declarationAcceptLinkBll.Add(sbxxslgxbModel, tran);
                        tran.Commit();
                    }
                    catch (Exception ex1)
                    {
                        // This catch rolls back and sets retstate to false. Unlike the password
                        // branch, it reports progress without calling CancelAsync.
                        this.backgroundWorker1.ReportProgress(22, "申报失败：申报受理出现未知错误！");
                        tran.Rollback();
                        milera.common.LogHelper.WriteLog(ex1);
                        this.retstate = false;
                    }
                }
            }
            // retstate is a control field. A reply that parses as accepted but carries no
            // sub-packages leaves it at whatever value an earlier assignment gave it.
            return retstate;
        }
    }
}
