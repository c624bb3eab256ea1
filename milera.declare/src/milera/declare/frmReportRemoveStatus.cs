/*
 * Runs the cancellation of a filed return in a small progress window. Load starts a
 * BackgroundWorker whose DoWork sends a cancellation request with either a password or a
 * certificate, then polls up to three times for the outcome. For some return codes it then offers
 * to cancel a linked surcharge return through fjszf. Each step writes the server reply to the
 * local SQLite database inside its own transaction and moves the SBJSZT state of the shared sbxx
 * object, which DoWork reads back to choose its message. The worker reaches the UI only through
 * ReportProgress, where value 22 re-enables the close button that FormClosing checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using DevComponents.DotNetBar;
using belbelix.BLL;
using belbelix.Model;
using belbelix.DBUtility;
using milera.common;
using milera.common.tiripPackage;
using milera.common.sbzfRequest;

namespace milera.declare
{
    /// <summary>
    /// The caller sets the public fields (_sbzlcode, _sbfl, _QQWJS, _SSSQ, _sbxxid, and either
    /// _SBMM or PIN, CertID and axAPP) before the form is shown, because Load starts the worker
    /// straight away and DoWork reads those fields from the worker thread. The worker writes the
    /// _slcg, _clcg and _sfyfk flags, which describe how the run ended.
    /// </summary>
    public class FrmReportRemoveStatus : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        #region 控件声明
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// The one worker that does all network and database work. ReportProgress on it needs
        /// WorkerReportsProgress, which InitializeComponent sets; without that flag every progress
        /// report would throw InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private UserMinTitle userMinTitle1;
        #endregion

        #region 全局变量声明
        /// <summary>
        /// These business-layer objects are created with the form and used from the worker thread.
        /// sbxxBLL is replaced with a new instance before the surcharge search in DoWork, and every
        /// later sbxxBLL call in the same run, including those made through fjszf, goes to that new
        /// instance.
        /// </summary>
        SBXXBLL sbxxBLL = new SBXXBLL();
        SBBYZXXBLL sbbyzxxBLL = new SBBYZXXBLL();
        SBXXSLGXBBLL sbxxslgxbBLL = new SBXXSLGXBBLL();
        YWSLJGBLL ywsljgBLL = new YWSLJGBLL();
        public string _sbzlcode = string.Empty;
        public int _sbfl = 0;
        /// <summary>
        /// Request file names that go into T_REQUEST.QQWJ for the main return. The surcharge run
        /// does not use this field; it passes a one-element array built from the surcharge row's
        /// FileName instead.
        /// </summary>
        public string[] _QQWJS = new string[1];        
        public string _sbxxid = string.Empty;        
        /// <summary>
        /// Selects the path: DoWork and fjszf take the password methods when this is non-null and
        /// not just spaces, and otherwise the certificate methods with PIN, CertID and axAPP.
        /// </summary>
        public string _SBMM = string.Empty;
        /// <summary>
        /// _slcg holds the result of the most recent accept call and _clcg that of the most recent
        /// poll. Both are overwritten when fjszf runs for the surcharge return, so after a chained
        /// run they describe the surcharge and not the main return.
        /// </summary>
        public bool _slcg = false;
        public bool _clcg = false;
        /// <summary>
        /// The query methods return this value. It is reset to false each time a reply parses and
        /// set to true only after an SBZF write has been committed for a matching file.
        /// </summary>
        public bool _sfyfk = false;
        public string _SSSQ = string.Empty;
        /// <summary>
        /// Feedback text from the most recent ZFFK reply that passed the state check. It is
        /// assigned before the SBZF write, and DoWork and fjszf append it as the failure reason
        /// when SBJSZT ends at 10.
        /// </summary>
        private string _sbfk = string.Empty;

        /// <summary>
        /// Credentials for the certificate path. AcceptDeclarationRemovalWithCA has parameters with
        /// the same names that hide these fields inside it. QueryRemovalResultWithCA receives PIN
        /// and axAPP as arguments but reads CertID straight from the field. axAPP is only passed on
        /// to the AcceptService calls.
        /// </summary>
        public string PIN = string.Empty;
        public string CertID = string.Empty;
        public object axAPP = null;
        #endregion

        private DevComponents.DotNetBar.PanelEx pan_Main;
        /// <summary>
        /// The SBXX row being cancelled. Each accept call reloads it by id, and the query methods
        /// compare reply file names with its code, taxpayer and period and write their state
        /// changes back onto it. DoWork then reads its SBJSZT without reloading. Once the run
        /// starts, only the worker thread uses it.
        /// </summary>
        SBXX sbxx = new SBXX();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmReportRemoveStatus()
        {
            InitializeComponent();

            // These flags are set after InitializeComponent because userMinTitle1 is created there
            // and is null before that call. The window's own minimise and maximise boxes are
            // turned off inside InitializeComponent.
            userMinTitle1.Must_ShowMin = false;
            userMinTitle1.Must_ShowItemBt = false;
        }

        /// <summary>
        /// 申报作废受理
        /// </summary>
        /// <param name="sbzlcode"></param>
        /// <param name="sbfl"></param>
        /// <param name="QQWJS"></param>
        /// <param name="SSSQ"></param>
        /// <param name="sbxxid"></param>
        /// <param name="SBMM"></param>
        public bool AcceptDeclarationRemoval(string sbzlcode, int sbfl, string[] QQWJS, string SSSQ, string sbxxid, string SBMM)
        {
            // Cancellation request on the password path. The T_REQUEST XML is built in memory,
            // packaged with the value derived from SBMM, sent with AcceptService.Accept and
            // parsed. The reply, accepted or refused, then replaces earlier SB04 results for this
            // sbxxid in one transaction and sets SBJSZT to 13 or 10. An empty SBMM skips all of
            // this and returns false without any progress message, so in that case the caller's
            // own 22 unlocks the form.
            string reqXML = string.Empty;
            string reqMW = string.Empty;
            bool accepted = false;
            // Loaded before the try block, so a non-numeric sbxxid throws FormatException out to
            // DoWork. This also replaces the form's sbxx, which later steps read.
            sbxx = sbxxBLL.GetModel(int.Parse(sbxxid));
            try
            {
                // A null SBMM throws NullReferenceException here, inside the try, so it ends in
                // the general catch with a failure message and 22.
                if (SBMM.Length > 0)
                {
                    //组织申报请求的XML
                    T_REQUEST request = new T_REQUEST();
                    request.NSRSBH = GlobalValue.NSRSBH;
                    request.SSSQ = SSSQ;
                    request.QQWJ = QQWJS;

                    //如果请求文件目录不存在，就创建该目录
                    if (!System.IO.Directory.Exists(GlobalValue.TempPath))
                    {
                        System.IO.Directory.CreateDirectory(GlobalValue.TempPath);
                    }

                    reqXML = XmlHelper.CreateXMLString(request);
                    // The value returned by GetDcytMM is used twice, once to build the sub-package
                    // and once in StructureMessage, so both parts of the message come from the
                    // same call.
                    string dcytmm = AcceptService.GetDcytMM(SBMM);
                    subPackageType[] subPackage = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, reqXML, dcytmm);
                    // false and an empty string select the non-certificate message form; the
                    // certificate method passes true and GlobalValue.CertSN in the same two
                    // positions.
                    string message = AcceptService.StructureMessage(GlobalValue.SB04, GlobalValue.NSRSBH, SBMM, dcytmm, subPackage, false, string.Empty);
                    // Progress 5 is reported only after Accept returns; a network failure skips it
                    // and goes to the WebException handler.
                    string rtnStr = AcceptService.Accept(message,sbfl);

                    backgroundWorker1.ReportProgress(5, "作废处理请求已受理…… \r\n\n");

                    subPackageType[] subRtnPackage = null;
                    // A fresh returnStateType is created so that returnState is not null before
                    // parsing; its code and message are read further down on both the accepted and
                    // the refused path.
                    returnStateType returnState = new returnStateType();

                    // This write opens a connection of its own. Every BLL call below takes the
                    // same transaction, so the two deletes, the two inserts and the SBXX update
                    // are committed or rolled back together.
                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                    {
                        SQLiteTransaction transaction = null;
                        try
                        {
                            if (conn.State == ConnectionState.Closed)
                            {
                                conn.Open();
                            }
                            transaction = conn.BeginTransaction();

                            YWSLJG ywsljg = new YWSLJG();
                            ywsljg.SLLX = GlobalValue.SB04;
                            ywsljg.KHDFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            ywsljg.NSRSBH = GlobalValue.NSRSBH;
                            ywsljg.NSRMC = GlobalValue.NSRMC;
                            // slzt stays 0 when parsing fails, which selects SBJSZT 10 further
                            // down; on the parsed path it ends at 13. KHDFSSJ keeps the local send
                            // time, while createTime is replaced by the server's time whenever a
                            // sub-package is read.
                            int slzt = 0;
                            ywsljg.createTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                            //解析申报作废受理返回报文
                            if (AcceptService.AnalyticalMessageInMemory(rtnStr, ref subRtnPackage, ref returnState))
                            {
                                // A parsed reply with no sub-packages skips the loop but still
                                // reaches slzt = 13. The row is then stored without FileName and
                                // the server fields, and SLSJ comes from the local clock. A null
                                // subRtnPackage throws here and rolls the transaction back.
                                foreach (subPackageType subRtn in subRtnPackage)
                                {
                                    // A value of 3 is only a marker that at least one sub-package
                                    // was read; it is always replaced by 13 once the loop ends. If
                                    // several sub-packages come back, the fields of the last one
                                    // win.
                                    slzt = 3;
                                    // The first parameter of each sub-package carries its file
                                    // name; a sub-package with an empty paramList throws and rolls
                                    // the whole transaction back.
                                    ywsljg.FileName = subRtn.paramList[0].value;

                                    milera.common.sbslcgResponse.T_dzhz dzhz = new milera.common.sbslcgResponse.T_dzhz();
                                    dzhz = (milera.common.sbslcgResponse.T_dzhz)XmlHelper.ReadXMLString(dzhz, subRtn.content);
                                    ywsljg.businessID = dzhz.businessID;
                                    ywsljg.jmm = dzhz.jmm;
                                    // The server time comes as yyyyMMddHHmmss, for example
                                    // "20160315143005", and is stored as "2016-03-15 14:30:05". A
                                    // badly formed value throws, and the whole transaction is
                                    // rolled back.
                                    ywsljg.createTime = DateTime.ParseExact(dzhz.createTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                                    ywsljg.SWJGDM = dzhz.swjgdm;
                                    ywsljg.swjgMc = dzhz.swjgMc;
                                    ywsljg.JYSLXX = dzhz.jyslxx;
                                    ywsljg.DZYZData = dzhz.dzyzData;
                                }
                                // 13 means accepted and waiting for the result; the polling in
                                // DoWork requires SBJSZT 13 before it stores any reply.
                                slzt = 13;
                            }
                            else
                            {
                                // returnState may be replaced by the parser through ref. NFGQ is
                                // the one code that also shows an error box; the box is opened
                                // from the worker thread.
                                if (returnState != null && returnState.returnCode != null && returnState.returnCode.Equals(GlobalValue.NFGQ))
                                {
                                    backgroundWorker1.ReportProgress(10, "申报作废受理失败：年费已过期！\r\n\n");
                                    MsgHelper.ShowError(returnState.returnMessage);
                                }
                                else
                                {
                                    // If the parser left returnMessage null, the concatenation
                                    // treats it as empty and the text simply ends after the colon.
                                    backgroundWorker1.ReportProgress(10, "申报作废受理失败：" + returnState.returnMessage + "\r\n\n");                                    
                                }
                                // Reporting 22 here, inside the transaction, re-enables closing
                                // even though the refusal is still written below and committed.
                                backgroundWorker1.ReportProgress(22, "");
                                accepted = false;
                            }

                            // These three fields are filled on both paths, so a refused reply is
                            // stored too, with the raw reply in MW and the server's code and
                            // message kept for later display.
                            ywsljg.MW = rtnStr;
                            ywsljg.returnCode = returnState.returnCode;
                            ywsljg.returnMessage = returnState.returnMessage;
                            //删除上次受理结果消息
                            sbxxslgxbBLL.Delete(" FID in (select a.FID from YWSLJG a,SBXXSLGXB b where a.FID = b.FID and a.SLLX = 'SB04' and b.SBXXID in (" + sbxxid + "))", transaction);
                            ywsljgBLL.Delete(" FID in (select a.FID from YWSLJG a,SBXXSLGXB b where a.FID = b.FID and a.SLLX = 'SB04' and b.SBXXID in (" + sbxxid + "))", transaction);

                            // The FID is read inside the same transaction as the insert, so the
                            // link row below gets the same key.
                            ywsljg.FID = ywsljgBLL.GetMaxFID();
                            ywsljgBLL.Add(ywsljg, transaction);

                            SBXXSLGXB sbxxSLGXB = new SBXXSLGXB();
                            sbxxSLGXB.FID = ywsljg.FID;
                            sbxxSLGXB.SBXXID = int.Parse(sbxxid);
                            // The link row ties the new result to the return through the FID read
                            // above. It is added after the YWSLJG row, inside the same
                            // transaction.
                            sbxxslgxbBLL.Add(sbxxSLGXB, transaction);

                            //更新申报信息申报当前状态 
                            if (slzt != 0)
                            {
                                // Accepted: SBJSZT becomes 13 and SLSJ takes the server time
                                // converted above. On a refusal the else branch writes 10 with the
                                // local send time, because createTime was never overwritten.
                                sbxx.SBJSZT = slzt.ToString();
                                sbxx.SLSJ = ywsljg.createTime;
                                sbxxBLL.Update(sbxx, transaction);
                            }
                            else //如果发生异常
                            {
                                sbxx.SBJSZT = 10.ToString();
                                sbxx.SLSJ = ywsljg.createTime;
                                sbxxBLL.Update(sbxx, transaction);
                            }

                            transaction.Commit();

                            if (slzt != 0)
                            {
                                // true only after a successful commit of an accepted reply; a
                                // refusal returns false even though it was stored.
                                accepted = true;
                            }
                        }
                        catch (Exception exc)
                        {
                            backgroundWorker1.ReportProgress(10, "处理作废受理结果出现异常，作废受理失败！\r\n\n");
                            // transaction is still null if Open or BeginTransaction threw, and
                            // then Rollback raises a NullReferenceException, which the outer catch
                            // handles.
                            transaction.Rollback();
                            // The full exception goes to the log file while the user sees only the
                            // generic message; the 22 that follows lets the form close again.
                            LogHelper.WriteLog("解析作废受理结果异常：" + exc.ToString());
                            backgroundWorker1.ReportProgress(22, "");
                            accepted = false;
                        }
                    }

                }

                // Reached after the using block has disposed the connection. With an empty SBMM
                // the method arrives here directly, with accepted still false.
                return accepted;
            }
            catch (System.Net.WebException)
            {
                // A WebException from the send is handled apart from other errors. The return is
                // marked as waiting (SBJSZT 13) instead of failed, so a later result query can
                // still match a reply to it. This update runs without a transaction, and any error
                // it raises is ignored so that the message below is still reported. Errors raised
                // while handling the reply are caught inside and never arrive here.
                try
                {
                    // sbxx is always loaded at this point because GetModel runs before the try
                    // block. SLSJ takes the local time because no server time was received.
                    sbxx.SBJSZT = 13.ToString();
                    sbxx.SLSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    sbxxBLL.Update(sbxx);
                }
                catch (Exception)
                { }
                backgroundWorker1.ReportProgress(5, "发送作废受理网络异常，5分钟之后再获取作废结果！\r\n\n");
                LogHelper.WriteLog("发送作废受理网络异常,请稍候5分钟之后再获取作废结果！");
                backgroundWorker1.ReportProgress(22, "");
                return false;
            }
            catch (Exception exc)
            {
                // Covers failures outside the reply handling, such as building, packaging or
                // sending the request, and the exception from calling Rollback on a null
                // transaction. It reports a failure, logs the details, unlocks the form with 22
                // and returns false without touching the stored state.
                backgroundWorker1.ReportProgress(5, "发送作废受理出现异常，作废受理失败！\r\n\n");
                LogHelper.WriteLog("发送作废受理异常：" + exc.ToString());
                backgroundWorker1.ReportProgress(22, "");
                return false;
            }
        }

        /// <summary>
        /// 申报作废受理CA
        /// </summary>
        /// <param name="sbzlcode"></param>
        /// <param name="sbfl"></param>
        /// <param name="QQWJS"></param>
        /// <param name="SSSQ"></param>
        /// <param name="sbxxid"></param>
        /// <param name="PIN"></param>
        /// <param name="CertID"></param>
        /// <param name="axAPP"></param>
        public bool AcceptDeclarationRemovalWithCA(string sbzlcode, int sbfl, string[] QQWJS, string SSSQ, string sbxxid, string PIN, string CertID, object axAPP)
        {
            // Cancellation request on the certificate path. The request XML is written to
            // GlobalValue.TempFileName and packaged through axAPP with CertID. The message is
            // built with the certificate flag and GlobalValue.CertSN, and the reply is parsed with
            // a server certificate check; storing the result then follows the password method step
            // for step. There is no separate WebException handler, so a network failure is
            // reported as a general send failure and the return's state is left as it was.
            string reqXML = string.Empty;
            string reqMW = string.Empty;
            bool accepted = false;
            sbxx = sbxxBLL.GetModel(int.Parse(sbxxid));
            try
            {
                // PIN plays the role that SBMM plays on the password path: it is turned into
                // dcytmm and also passed to StructureMessage. An empty PIN returns false without
                // any message.
                if (PIN.Length > 0)
                {
                    //组织申报请求的XML
                    T_REQUEST request = new T_REQUEST();
                    request.NSRSBH = GlobalValue.NSRSBH;
                    request.SSSQ = SSSQ;
                    request.QQWJ = QQWJS;

                    //如果请求文件目录不存在，就创建该目录
                    if (!System.IO.Directory.Exists(GlobalValue.TempPath))
                    {
                        System.IO.Directory.CreateDirectory(GlobalValue.TempPath);
                    }

                    // This writes the temp file that GetSubPackage_CA reads on the next line, so
                    // the directory check above has to come first.
                    XmlHelper.CreateXMLFile(request, GlobalValue.TempFileName);
                    string dcytmm = AcceptService.GetDcytMM(PIN);
                    subPackageType[] subPackage = AcceptService.GetSubPackage_CA(GlobalValue.TempFileName, dcytmm, axAPP, CertID);
                    string message = AcceptService.StructureMessage(GlobalValue.SB04, GlobalValue.NSRSBH, PIN, dcytmm, subPackage, true, GlobalValue.CertSN);
                    string rtnStr = AcceptService.Accept(message,sbfl);

                    backgroundWorker1.ReportProgress(5, "作废处理请求已受理…… \r\n\n");

                    subPackageType[] subRtnPackage = null;
                    returnStateType returnState = new returnStateType();
                    string returnMessage = string.Empty;

                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                    {
                        SQLiteTransaction transaction = null;
                        try
                        {
                            if (conn.State == ConnectionState.Closed)
                            {
                                conn.Open();
                            }
                            transaction = conn.BeginTransaction();

                            YWSLJG ywsljg = new YWSLJG();
                            ywsljg.SLLX = GlobalValue.SB04;
                            ywsljg.KHDFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            ywsljg.NSRSBH = GlobalValue.NSRSBH;
                            ywsljg.NSRMC = GlobalValue.NSRMC;
                            int slzt = 0;
                            ywsljg.createTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                            //解析申报作废受理返回报文
                            returnMessage = string.Empty;
                            // Parsing here also receives axAPP and the server certificate that
                            // GlobalValue.GetFWQZS returns for the current taxpayer number. It
                            // fills returnMessage as well as returnState.
                            if (AcceptService.AnalyticalMessageForCA(rtnStr, ref subRtnPackage, axAPP, GlobalValue.GetFWQZS(GlobalValue.NSRSBH), ref returnState, ref returnMessage))
                            {
                                // From here to the commit the steps match the password method: the
                                // same fields are copied, the same SB04 rows are replaced, and
                                // SBJSZT becomes 13 or 10. A change to one method usually calls
                                // for the same change in the other.
                                foreach (subPackageType subRtn in subRtnPackage)
                                {
                                    slzt = 3;
                                    ywsljg.FileName = subRtn.paramList[0].value;

                                    milera.common.sbslcgResponse.T_dzhz dzhz = new milera.common.sbslcgResponse.T_dzhz();
                                    dzhz = (milera.common.sbslcgResponse.T_dzhz)XmlHelper.ReadXMLString(dzhz, subRtn.content);
                                    ywsljg.businessID = dzhz.businessID;
                                    ywsljg.jmm = dzhz.jmm;
                                    ywsljg.createTime = DateTime.ParseExact(dzhz.createTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                                    ywsljg.SWJGDM = dzhz.swjgdm;
                                    ywsljg.swjgMc = dzhz.swjgMc;
                                    ywsljg.JYSLXX = dzhz.jyslxx;
                                    ywsljg.DZYZData = dzhz.dzyzData;
                                }
                                slzt = 13;
                            }
                            else
                            {
                                if (returnState != null && returnState.returnCode != null && returnState.returnCode.Equals(GlobalValue.NFGQ))
                                {
                                    backgroundWorker1.ReportProgress(10, "申报作废受理失败：年费已过期！\r\n\n");
                                    MsgHelper.ShowError(returnState.returnMessage);
                                }
                                else
                                {
                                    // With return code "00000000" the refusal text comes from the
                                    // out parameter returnMessage and not from returnState, for
                                    // example when the transport succeeded but the signature or
                                    // content check failed.
                                    if (returnState.returnCode != null && returnState.returnCode.Equals("00000000"))
                                    {
                                        backgroundWorker1.ReportProgress(10, "申报作废受理失败：" + returnMessage + "\r\n\n");
                                    }
                                    else
                                    {
                                        backgroundWorker1.ReportProgress(10, "申报作废受理失败：" + returnState.returnMessage + "\r\n\n");
                                    }
                                }
                                backgroundWorker1.ReportProgress(22, "");
                                accepted = false;
                            }

                            ywsljg.MW = rtnStr;
                            ywsljg.returnCode = returnState.returnCode;
                            ywsljg.returnMessage = returnState.returnMessage;
                            //删除上次受理结果消息
                            sbxxslgxbBLL.Delete(" FID in (select a.FID from YWSLJG a,SBXXSLGXB b where a.FID = b.FID and a.SLLX = 'SB04' and b.SBXXID in (" + sbxxid + "))", transaction);
                            ywsljgBLL.Delete(" FID in (select a.FID from YWSLJG a,SBXXSLGXB b where a.FID = b.FID and a.SLLX = 'SB04' and b.SBXXID in (" + sbxxid + "))", transaction);

                            ywsljg.FID = ywsljgBLL.GetMaxFID();
                            ywsljgBLL.Add(ywsljg, transaction);

                            SBXXSLGXB sbxxSLGXB = new SBXXSLGXB();
                            sbxxSLGXB.FID = ywsljg.FID;
                            sbxxSLGXB.SBXXID = int.Parse(sbxxid);
                            sbxxslgxbBLL.Add(sbxxSLGXB, transaction);

                            //更新申报信息申报当前状态 
                            if (slzt != 0)
                            {
                                sbxx.SBJSZT = slzt.ToString();
                                sbxx.SLSJ = ywsljg.createTime;
                                sbxxBLL.Update(sbxx, transaction);
                            }
                            else //如果发生异常
                            {
                                sbxx.SBJSZT = 10.ToString();
                                sbxx.SLSJ = ywsljg.createTime;
                                sbxxBLL.Update(sbxx, transaction);
                            }

                            transaction.Commit();

                            if (slzt != 0)
                            {
                                accepted = true;
                            }
                        }
                        catch (Exception exc)
                        {
                            backgroundWorker1.ReportProgress(10, "处理作废受理结果出现异常，作废受理失败！\r\n\n");
                            transaction.Rollback();
                            LogHelper.WriteLog("解析作废受理结果异常：" + exc.ToString());
                            backgroundWorker1.ReportProgress(22, "");
                            accepted = false;
                        }
                    }
                }

                return accepted;
            }
            catch (Exception exc)
            {
                // Any exception from building, signing or sending the request ends here. That
                // includes network errors, which the password method instead handles separately by
                // setting SBJSZT to 13.
                backgroundWorker1.ReportProgress(5, "发送作废受理出现异常，作废受理失败！\r\n\n");
                LogHelper.WriteLog("发送作废受理异常：" + exc.ToString());
                backgroundWorker1.ReportProgress(22, "");
                return false;
            }
        }
        /// <summary>
        /// Polls the SB05 result for the period in SSQZ ("yyyyMM") with a password. It returns true
        /// when a ZFHZ receipt is stored or a ZFFK feedback reply matches the form's sbxx, and that
        /// return is in BBZT 2 / SBJSZT 13. It stores the reply in SBZF and sets SBJSZT to 9 (receipt) or 10
        /// (feedback). A parse failure throws with the server message. Any other exception is
        /// thrown again to the caller, so on the worker thread it reaches RunWorkerCompleted, which
        /// shows it and lets the form close.
        /// </summary>
        public bool QueryRemovalResult(string SSQZ, int sbfl, string SBMM)
        {
            try
            {
                #region 获取申报作废处理结果
                // The query request carries only the taxpayer number and a period and is not tied
                // to one sbxxid. The reply can therefore list files for several returns; each file
                // is matched against sbxx below and the others are passed over.
                milera.common.hqfkxxRequest.T_REQUEST request = new milera.common.hqfkxxRequest.T_REQUEST();

                request.nsrsbh = GlobalValue.NSRSBH;
                // SSQZ here is the yyyyMM text that DoWork builds from sbxx.SSQZ, and it is sent
                // in the request's SSSQ field.
                request.SSSQ = SSQZ;

                //如果请求文件目录不存在，就创建该目录
                if (!System.IO.Directory.Exists(GlobalValue.TempPath))
                {
                    System.IO.Directory.CreateDirectory(GlobalValue.TempPath);
                }                

                string reqXML = XmlHelper.CreateXMLString(request);
                string dcytmm = AcceptService.GetDcytMM(SBMM);
                subPackageType[] subPackage = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, reqXML, dcytmm);
                string message = AcceptService.StructureMessage(GlobalValue.SB05, GlobalValue.NSRSBH, SBMM, dcytmm, subPackage, false, string.Empty);
                string rtnStr = AcceptService.Accept(message,sbfl);

                subPackageType[] subRtnPackage = null;
                returnStateType returnState = new returnStateType();

                //解析申报处理结果返回报文
                if (AcceptService.AnalyticalMessageInMemory(rtnStr, ref subRtnPackage, ref returnState))
                {
                    _sfyfk = false;
                    foreach (subPackageType subRtn in subRtnPackage)
                    {
                        // Reply file names are read as underscore fields: [1] type, [2] return
                        // code, [3] period start yyyyMMdd, [4] period end, [5] taxpayer id, [7]
                        // filing count. A name with fewer than 8 fields throws IndexOutOfRange
                        // once it reaches the later fields.
                        string[] tzfile = subRtn.paramList[0].value.Split('_');

                        string lx = tzfile[1];
                        // Files of any other type in the reply are skipped without error and do
                        // not change the result.
                        if (lx.Equals("ZFHZ") || lx.Equals("ZFFK"))
                        {
                            // The reply belongs to this return only if code, taxpayer and both
                            // period dates agree; dates are turned into the stored form, for
                            // example "20160301" becomes "2016年03月01日".
                            if (sbxx.SBZLCODE.Equals(tzfile[2]) && sbxx.NSRSBH.Equals(tzfile[5]) && sbxx.SSQQ.Equals(DateTime.ParseExact(tzfile[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日")) && sbxx.SSQZ.Equals(DateTime.ParseExact(tzfile[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日")))
                            {
                                switch (lx)
                                {
                                    case "ZFHZ":
                                        // A reply is used only while the return is waiting (SBJSZT
                                        // 13). After it is set to 9 or 10, later polls ignore the
                                        // same reply and return false.
                                        if (sbxx.BBZT == 2.ToString() && sbxx.SBJSZT == 13.ToString())
                                        {

                                            milera.common.sbzfcghzr.T_SBZFHZXX sbzfhzxx = new milera.common.sbzfcghzr.T_SBZFHZXX();
                                            // XmlHelper.ReadXMLString fills a T_SBZFHZXX from the
                                            // sub-package content. A null result writes nothing
                                            // and leaves _sfyfk unchanged for this file.
                                            sbzfhzxx = (milera.common.sbzfcghzr.T_SBZFHZXX)XmlHelper.ReadXMLString(sbzfhzxx, subRtn.content);

                                            if (sbzfhzxx != null)
                                            {
                                                string slzt = string.Empty;
                                                SBZFBLL sbzfBLL = new SBZFBLL();

                                                // slzt is a text flag here, not the status number
                                                // used in the accept methods. It is ADD when the
                                                // return has no SBZF row, UPDATE when the stored row
                                                // came from a different file, and empty when this
                                                // same file was already stored. An empty flag writes
                                                // nothing, so a receipt seen twice is not written
                                                // twice.
                                                belbelix.Model.SBZF sbzfModel = sbzfBLL.GetModelBySBXXID(sbxx.SBXXID);
                                                if (sbzfModel == null)
                                                {
                                                    slzt = "ADD";
                                                }
                                                else if (sbzfModel.FileName != subRtn.paramList[0].value)
                                                {
                                                    slzt = "UPDATE";
                                                }

                                                if (slzt.Length > 0)
                                                {
                                                    // A new model is always built; when updating, the
                                                    // old row is deleted inside the same transaction
                                                    // before the insert, so each return has at most one
                                                    // SBZF row.
                                                    sbzfModel = new SBZF();
                                                    sbzfModel.FileName = subRtn.paramList[0].value;
                                                    sbzfModel.HZLX = lx;
                                                    sbzfModel.SBXXID = sbxx.SBXXID;
                                                    sbzfModel.NSRSBH = tzfile[5];
                                                    sbzfModel.NSRMC = sbzfhzxx.NSRMC;
                                                    sbzfModel.SWJGMC = sbzfhzxx.SWJGMC;
                                                    sbzfModel.SBZFFSSJ = sbzfhzxx.SBZFFSSJ;
                                                    sbzfModel.SBZFCLSJ = sbzfhzxx.SBZFCLSJ;
                                                    sbzfModel.JYLSH = sbzfhzxx.JYLSH;
                                                    sbzfModel.DZYZData = sbzfhzxx.DZYZData;
                                                    sbzfModel.SBWJ = sbzfhzxx.SBZFHZ.SBWJ;
                                                    sbzfModel.SBZLMC = sbxx.SBZLMC;
                                                    sbzfModel.SBZL = sbzfhzxx.SBZFHZ.SBZL;
                                                    sbzfModel.SBSJ = sbzfhzxx.SBZFHZ.SBSJ;
                                                    sbzfModel.SBSE = (decimal)sbzfhzxx.SBZFHZ.SBSE;
                                                    sbzfModel.TSXX = sbzfhzxx.SBZFHZ.TSXX;
                                                    // The eighth underscore field must parse as an
                                                    // integer. A FormatException here is raised before
                                                    // any database work and goes straight to the caller.
                                                    sbzfModel.SBCS = int.Parse(tzfile[7]);
                                                    // The SBZF row keeps the period dates in the
                                                    // file-name form, for example 20160301, while SBXX
                                                    // holds the yyyy年MM月dd日 form used for matching
                                                    // above.
                                                    sbzfModel.SSQQ = tzfile[3];
                                                    sbzfModel.SSQZ = tzfile[4];
                                                    // MW holds the entire reply string, including any
                                                    // sub-packages that belong to other returns, and not
                                                    // just this file.
                                                    sbzfModel.MW = rtnStr;
                                                    sbzfModel.SZ = sbxx.SZ;

                                                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                    {
                                                        SQLiteTransaction transaction = null;
                                                        try
                                                        {
                                                            if (conn.State == ConnectionState.Closed)
                                                            {
                                                                conn.Open();
                                                            }
                                                            transaction = conn.BeginTransaction();

                                                            if (slzt == "UPDATE") sbzfBLL.Delete(sbxx.SBXXID, transaction);
                                                            sbzfBLL.Add(sbzfModel, transaction);

                                                            sbxx.BBZT = 2.ToString();
                                                            // A cancelled return loses its filing serial number
                                                            // and the DYMM value; the certificate path keeps
                                                            // both.
                                                            sbxx.SBLSH = string.Empty;
                                                            sbxx.DYMM = string.Empty;
                                                            // DoWork checks for 9 to report success and to
                                                            // decide whether to look for a linked surcharge
                                                            // return.
                                                            sbxx.SBJSZT = 9.ToString();
                                                            sbxxBLL.Update(sbxx, transaction);

                                                            transaction.Commit();
                                                            _sfyfk = true;
                                                        }
                                                        catch (Exception exc)
                                                        {
                                                            transaction.Rollback();
                                                            // throw exc resets the stack trace of the original
                                                            // exception.
                                                            throw exc;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    case "ZFFK":
                                        if (sbxx.BBZT == 2.ToString() && sbxx.SBJSZT == 13.ToString())
                                        {

                                            milera.common.sbzfsbfkResponse.T_SBZFFKXX sbzffkxx = new milera.common.sbzfsbfkResponse.T_SBZFFKXX();
                                            sbzffkxx = (milera.common.sbzfsbfkResponse.T_SBZFFKXX)XmlHelper.ReadXMLString(sbzffkxx, subRtn.content);

                                            if (sbzffkxx != null)
                                            {
                                                // Each ZFFK reply that passes the state check
                                                // replaces this text. DoWork shows it only when the
                                                // poll returns true with SBJSZT 10.
                                                _sbfk = sbzffkxx.SBZFFK.FKXX;

                                                string slzt = string.Empty;
                                                SBZFBLL sbzfBLL = new SBZFBLL();

                                                belbelix.Model.SBZF sbzfModel = sbzfBLL.GetModelBySBXXID(sbxx.SBXXID);
                                                if (sbzfModel == null)
                                                {
                                                    slzt = "ADD";
                                                }
                                                else
                                                {
                                                    // A feedback reply always replaces the stored one,
                                                    // even with the same file name.
                                                    slzt = "UPDATE";
                                                }

                                                if (slzt.Length > 0)
                                                {
                                                    sbzfModel = new SBZF();
                                                    sbzfModel.FileName = subRtn.paramList[0].value;
                                                    sbzfModel.HZLX = lx;
                                                    sbzfModel.SBXXID = sbxx.SBXXID;
                                                    sbzfModel.NSRSBH = tzfile[5];
                                                    // The feedback row takes the taxpayer name from
                                                    // GlobalValue.NSRMC, while the receipt row takes it
                                                    // from the reply.
                                                    sbzfModel.NSRMC = GlobalValue.NSRMC;
                                                    sbzfModel.SWJGMC = sbzffkxx.SWJGMC;
                                                    sbzfModel.SBZFSJ = sbzffkxx.SBZFSJ;
                                                    sbzfModel.JYLSH = sbzffkxx.JYLSH;
                                                    sbzfModel.SBWJ = sbzffkxx.SBZFFK.SBWJ;
                                                    sbzfModel.SBZLMC = sbxx.SBZLMC;
                                                    sbzfModel.SBZL = sbzffkxx.SBZFFK.SBZL;
                                                    sbzfModel.SBSJ = sbzffkxx.SBZFFK.SBSJ;
                                                    sbzfModel.SBSE = (decimal)sbzffkxx.SBZFFK.SBSE;
                                                    sbzfModel.FKDM = sbzffkxx.SBZFFK.FKDM;
                                                    sbzfModel.FKXX = sbzffkxx.SBZFFK.FKXX;
                                                    sbzfModel.SBCS = int.Parse(tzfile[7]);
                                                    sbzfModel.SSQQ = tzfile[3];
                                                    sbzfModel.SSQZ = tzfile[4];
                                                    sbzfModel.MW = rtnStr;
                                                    sbzfModel.SZ = sbxx.SZ;
                                                    // Both SBZFSJ and SBZFFSSJ get the reply's SBZFSJ,
                                                    // whereas the receipt row fills SBZFFSSJ and
                                                    // SBZFCLSJ from two separate reply fields.
                                                    sbzfModel.SBZFFSSJ = sbzffkxx.SBZFSJ;

                                                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                    {
                                                        SQLiteTransaction transaction = null;
                                                        try
                                                        {
                                                            if (conn.State == ConnectionState.Closed)
                                                            {
                                                                conn.Open();
                                                            }
                                                            transaction = conn.BeginTransaction();

                                                            if (slzt == "UPDATE") sbzfBLL.Delete(sbxx.SBXXID, transaction);
                                                            sbzfBLL.Add(sbzfModel, transaction);

                                                            // 10 marks the cancellation as refused; DoWork shows
                                                            // _sbfk, set above, as the reason.
                                                            sbxx.SBJSZT = 10.ToString();
                                                            // Only SBJSZT changes on this path; BBZT, SBLSH and
                                                            // DYMM keep their values, unlike on the receipt
                                                            // branch.
                                                            sbxxBLL.Update(sbxx, transaction);

                                                            transaction.Commit();
                                                            _sfyfk = true;
                                                        }
                                                        catch (Exception exc)
                                                        {
                                                            transaction.Rollback();
                                                            throw exc;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    // Only the last matching reply decides the state, but _sfyfk stays true once any
                    // reply was taken.
                    return _sfyfk;
                }
                else
                {
                    // An unparsed reply becomes an exception carrying the server's message. DoWork
                    // does not catch it, so the remaining polls are not made.
                    throw new Exception(returnState.returnMessage);
                }
                #endregion
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// The certificate version of QueryRemovalResult, with the same matching rules and state
        /// changes. The receipt branch does not clear SBLSH or DYMM. With return code "00000000"
        /// the parser's returnMessage is what gets thrown.
        /// </summary>
        public bool QueryRemovalResultWithCA(string SSQZ, int sbfl, string PIN, object axAPP)
        {
            try
            {
                #region 获取申报作废处理结果
                milera.common.hqfkxxRequest.T_REQUEST request = new milera.common.hqfkxxRequest.T_REQUEST();

                request.nsrsbh = GlobalValue.NSRSBH;
                request.SSSQ = SSQZ;

                //如果请求文件目录不存在，就创建该目录
                if (!System.IO.Directory.Exists(GlobalValue.TempPath))
                {
                    System.IO.Directory.CreateDirectory(GlobalValue.TempPath);
                }

                // The request is written to the same temp file the accept step used and read back
                // by GetSubPackage_CA, so each certificate call overwrites what the previous one
                // left there.
                XmlHelper.CreateXMLFile(request, GlobalValue.TempFileName);
                string dcytmm = AcceptService.GetDcytMM(PIN);
                subPackageType[] subPackage = AcceptService.GetSubPackage_CA(GlobalValue.TempFileName, dcytmm, axAPP, CertID);
                // GlobalValue.SB05 selects the result query where the accept step sent
                // GlobalValue.SB04. The certificate flag and GlobalValue.CertSN are passed as in
                // the certificate accept call.
                string message = AcceptService.StructureMessage(GlobalValue.SB05, GlobalValue.NSRSBH, PIN, dcytmm, subPackage, true, GlobalValue.CertSN);
                string rtnStr = AcceptService.Accept(message,sbfl);

                subPackageType[] subRtnPackage = null;
                returnStateType returnState = new returnStateType();
                string returnMessage = string.Empty;

                //解析申报处理结果返回报文
                if (AcceptService.AnalyticalMessageForCA(rtnStr, ref subRtnPackage, axAPP, GlobalValue.GetFWQZS(GlobalValue.NSRSBH), ref returnState, ref returnMessage))
                {
                    _sfyfk = false;
                    foreach (subPackageType subRtn in subRtnPackage)
                    {
                        string[] tzfile = subRtn.paramList[0].value.Split('_');

                        string lx = tzfile[1];
                        if (lx.Equals("ZFHZ") || lx.Equals("ZFFK"))
                        {
                            if (sbxx.SBZLCODE.Equals(tzfile[2]) && sbxx.NSRSBH.Equals(tzfile[5]) && sbxx.SSQQ.Equals(DateTime.ParseExact(tzfile[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日")) && sbxx.SSQZ.Equals(DateTime.ParseExact(tzfile[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日")))
                            {
                                switch (lx)
                                {
                                    case "ZFHZ":
                                        if (sbxx.BBZT == 2.ToString() && sbxx.SBJSZT == 13.ToString())
                                        {

                                            milera.common.sbzfcghzr.T_SBZFHZXX sbzfhzxx = new milera.common.sbzfcghzr.T_SBZFHZXX();
                                            sbzfhzxx = (milera.common.sbzfcghzr.T_SBZFHZXX)XmlHelper.ReadXMLString(sbzfhzxx, subRtn.content);

                                            if (sbzfhzxx != null)
                                            {
                                                string slzt = string.Empty;
                                                SBZFBLL sbzfBLL = new SBZFBLL();

                                                belbelix.Model.SBZF sbzfModel = sbzfBLL.GetModelBySBXXID(sbxx.SBXXID);
                                                if (sbzfModel == null)
                                                {
                                                    slzt = "ADD";
                                                }
                                                else if (sbzfModel.FileName != subRtn.paramList[0].value)
                                                {
                                                    slzt = "UPDATE";
                                                }

                                                if (slzt.Length > 0)
                                                {
                                                    sbzfModel = new SBZF();
                                                    sbzfModel.FileName = subRtn.paramList[0].value;
                                                    sbzfModel.HZLX = lx;
                                                    sbzfModel.SBXXID = sbxx.SBXXID;
                                                    sbzfModel.NSRSBH = tzfile[5];
                                                    sbzfModel.NSRMC = sbzfhzxx.NSRMC;
                                                    sbzfModel.SWJGMC = sbzfhzxx.SWJGMC;
                                                    sbzfModel.SBZFFSSJ = sbzfhzxx.SBZFFSSJ;
                                                    sbzfModel.SBZFCLSJ = sbzfhzxx.SBZFCLSJ;
                                                    sbzfModel.JYLSH = sbzfhzxx.JYLSH;
                                                    sbzfModel.DZYZData = sbzfhzxx.DZYZData;
                                                    sbzfModel.SBWJ = sbzfhzxx.SBZFHZ.SBWJ;
                                                    sbzfModel.SBZLMC = sbxx.SBZLMC;
                                                    sbzfModel.SBZL = sbzfhzxx.SBZFHZ.SBZL;
                                                    sbzfModel.SBSJ = sbzfhzxx.SBZFHZ.SBSJ;
                                                    sbzfModel.SBSE = (decimal)sbzfhzxx.SBZFHZ.SBSE;
                                                    sbzfModel.TSXX = sbzfhzxx.SBZFHZ.TSXX;
                                                    sbzfModel.SBCS = int.Parse(tzfile[7]);
                                                    sbzfModel.SSQQ = tzfile[3];
                                                    sbzfModel.SSQZ = tzfile[4];
                                                    sbzfModel.MW = rtnStr;
                                                    sbzfModel.SZ = sbxx.SZ;

                                                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                    {
                                                        SQLiteTransaction transaction = null;
                                                        try
                                                        {
                                                            if (conn.State == ConnectionState.Closed)
                                                            {
                                                                conn.Open();
                                                            }
                                                            transaction = conn.BeginTransaction();

                                                            if (slzt == "UPDATE") sbzfBLL.Delete(sbxx.SBXXID, transaction);
                                                            sbzfBLL.Add(sbzfModel, transaction);

                                                            sbxx.BBZT = 2.ToString();
                                                            sbxx.SBJSZT = 9.ToString();
                                                            sbxxBLL.Update(sbxx, transaction);

                                                            transaction.Commit();
                                                            _sfyfk = true;
                                                        }
                                                        catch (Exception exc)
                                                        {
                                                            transaction.Rollback();
                                                            throw exc;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    case "ZFFK":
                                        if (sbxx.BBZT == 2.ToString() && sbxx.SBJSZT == 13.ToString())
                                        {

                                            milera.common.sbzfsbfkResponse.T_SBZFFKXX sbzffkxx = new milera.common.sbzfsbfkResponse.T_SBZFFKXX();
                                            sbzffkxx = (milera.common.sbzfsbfkResponse.T_SBZFFKXX)XmlHelper.ReadXMLString(sbzffkxx, subRtn.content);

                                            if (sbzffkxx != null)
                                            {
                                                _sbfk = sbzffkxx.SBZFFK.FKXX;

                                                string slzt = string.Empty;
                                                SBZFBLL sbzfBLL = new SBZFBLL();

                                                belbelix.Model.SBZF sbzfModel = sbzfBLL.GetModelBySBXXID(sbxx.SBXXID);
                                                if (sbzfModel == null)
                                                {
                                                    slzt = "ADD";
                                                }
                                                else
                                                {
                                                    slzt = "UPDATE";
                                                }

                                                if (slzt.Length > 0)
                                                {
                                                    sbzfModel = new SBZF();
                                                    sbzfModel.FileName = subRtn.paramList[0].value;
                                                    sbzfModel.HZLX = lx;
                                                    sbzfModel.SBXXID = sbxx.SBXXID;
                                                    sbzfModel.NSRSBH = tzfile[5];
                                                    sbzfModel.NSRMC = GlobalValue.NSRMC;
                                                    sbzfModel.SWJGMC = sbzffkxx.SWJGMC;
                                                    sbzfModel.SBZFSJ = sbzffkxx.SBZFSJ;
                                                    sbzfModel.JYLSH = sbzffkxx.JYLSH;
                                                    sbzfModel.SBWJ = sbzffkxx.SBZFFK.SBWJ;
                                                    sbzfModel.SBZLMC = sbxx.SBZLMC;
                                                    sbzfModel.SBZL = sbzffkxx.SBZFFK.SBZL;
                                                    sbzfModel.SBSJ = sbzffkxx.SBZFFK.SBSJ;
                                                    sbzfModel.SBSE = (decimal)sbzffkxx.SBZFFK.SBSE;
                                                    sbzfModel.FKDM = sbzffkxx.SBZFFK.FKDM;
                                                    sbzfModel.FKXX = sbzffkxx.SBZFFK.FKXX;
                                                    sbzfModel.SBCS = int.Parse(tzfile[7]);
                                                    sbzfModel.SSQQ = tzfile[3];
                                                    sbzfModel.SSQZ = tzfile[4];
                                                    sbzfModel.MW = rtnStr;
                                                    sbzfModel.SZ = sbxx.SZ;
                                                    sbzfModel.SBZFFSSJ = sbzffkxx.SBZFSJ;

                                                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                    {
                                                        SQLiteTransaction transaction = null;
                                                        try
                                                        {
                                                            if (conn.State == ConnectionState.Closed)
                                                            {
                                                                conn.Open();
                                                            }
                                                            transaction = conn.BeginTransaction();

                                                            if (slzt == "UPDATE") sbzfBLL.Delete(sbxx.SBXXID, transaction);
                                                            sbzfBLL.Add(sbzfModel, transaction);

                                                            sbxx.SBJSZT = 10.ToString();
                                                            sbxxBLL.Update(sbxx, transaction);

                                                            transaction.Commit();
                                                            _sfyfk = true;
                                                        }
                                                        catch (Exception exc)
                                                        {
                                                            transaction.Rollback();
                                                            throw exc;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    return _sfyfk;
                }
                else
                {
                    if (returnState.returnCode != null && returnState.returnCode.Equals("00000000"))
                    {
                        throw new Exception(returnMessage);
                    }
                    else
                    {
                        throw new Exception(returnState.returnMessage);
                    }
                }
                #endregion
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Load is the only trigger for the work; the worker starts with whatever values the public
        /// fields hold at that moment.
        /// </summary>
        private void FrmReportRemoveStatus_Load(object sender, EventArgs e)
        {
            try
            {
                userMinTitle1.lb_Tile.Text = "作废请求";
                // Progress values are not percentages; they are codes read by
                // backgroundWorker1_ProgressChanged (22 ends a step, 23 starts the surcharge
                // step). This message is reported before RunWorkerAsync, so it reaches the text
                // box before any message from the worker.
                backgroundWorker1.ReportProgress(1, "正在发送作废请求…… \r\n\n");
                progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
                backgroundWorker1.RunWorkerAsync();
                // The button stays disabled until the worker reports 22, which also keeps
                // FormClosing from letting the window close.
                buttonX1.Enabled = false;
            }
            catch (Exception exc)
            {
                // If the failure comes before or from RunWorkerAsync, the button is never disabled
                // and the form can still be closed. Only the message is logged, not the stack.
                LogHelper.WriteLog("申报作废出现异常: " + exc.Message);                
            }
        }

        #region 受理及处理方法
        /// <summary>
        /// Runs on the worker thread. A non-blank _SBMM selects the password path; otherwise the
        /// certificate path with PIN, CertID and axAPP is used. Each path first sends the
        /// cancellation (SB04), then polls for the outcome (SB05).
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Trim is used only for this test. A password made only of spaces counts as absent and
            // sends the run down the certificate path, while a non-blank password is passed on
            // untrimmed.
            if (_SBMM != null && _SBMM.Trim().Length > 0)
            {
                //申报受理步骤
                _slcg = AcceptDeclarationRemoval(_sbzlcode, _sbfl, _QQWJS, _SSSQ, _sbxxid, _SBMM);

                //申报受理成功后查询处理结果
                if (_slcg)
                {
                    // Progress 15 only adds text; the button stays disabled through the whole
                    // polling loop.
                    backgroundWorker1.ReportProgress(15, "正在查询处理结果…… \r\n\n");

                    //循环查询处理结果最多次数为3
                    for (int tryTime = 0; tryTime < 3; tryTime++)
                    {
                        // The query period is the end of the tax period as year and month, for
                        // example an SSQZ that parses to 2016-03-31 gives "201603". sbxx was
                        // loaded by the accept call, so this depends on that call having run
                        // first.
                        _clcg = QueryRemovalResult(DateTime.Parse(sbxx.SSQZ).ToString("yyyyMM"), _sbfl, _SBMM);
                        // _clcg is true only once a ZFHZ or ZFFK reply matching this return has
                        // been stored; until then the loop waits 5 seconds and retries, at most 3
                        // times, so about 10 seconds of waiting in total before giving up.
                        if (_clcg)
                        {
                            //如果处理时发生异常
                            if (sbxx.SBJSZT.Equals("10"))
                            {
                                // A committed ZFFK reply leaves SBJSZT at 10, and the feedback
                                // text held in _sbfk is appended as the reason.
                                backgroundWorker1.ReportProgress(20, "作废处理失败！\r\n\n失败原因：\r\n\n" + _sbfk);
                                backgroundWorker1.ReportProgress(22, "");
                            }
                            //如果作废处理成功
                            else if (sbxx.SBJSZT.Equals("9"))
                            {
                                string dgzftx = "";
                                // For codes 10104, 10105 and any 103 code there is a linked
                                // surcharge return. Substring(0, 3) throws if _sbzlcode is shorter
                                // than three characters, but that can only happen when the first
                                // two tests are false.
                                if (_sbzlcode == "10104" || _sbzlcode == "10105" || _sbzlcode.Substring(0, 3) == "103")
                                {
                                    List<SBXX> sbxxlist;
                                    if (_sbzlcode == "10104" || _sbzlcode == "10105")
                                    {
                                        // A fresh SBXXBLL replaces the shared field before the
                                        // search, and later calls in this run, including those
                                        // inside fjszf, use the new instance.
                                        sbxxBLL = new SBXXBLL();
                                        // Looks for a surcharge return of the same period (20101
                                        // for the 10104 and 10105 codes) in state BBZT 2 with
                                        // SBJSZT 4, 8 or 10. Single quotes are doubled because the
                                        // period strings go straight into the SQL text.
                                        sbxxlist = sbxxBLL.GetModelList(string.Format("SSQQ='{0}' and SSQZ='{1}' and SBZLCODE='20101' and BBZT=2 and SBJSZT in (4,8,10)", 
                                            sbxx.SSQQ.Replace("'", "''"), sbxx.SSQZ.Replace("'", "''")));
                                        // When several surcharge rows match, sbxxlist[0] is taken,
                                        // so which return is offered depends on the order in which
                                        // GetModelList returns them.
                                        if (sbxxlist != null && sbxxlist.Count > 0)
                                        {
                                            // The confirm dialog is opened from the worker thread;
                                            // the worker waits here until the user answers.
                                            if (MsgHelper.ShowConfirm(string.Format("“{0}”作废成功，是否继续作废附加税“{1}”？",sbxx.SBZLMC,sbxxlist[0].SBZLMC)) == System.Windows.Forms.DialogResult.Yes)
                                            {
                                                backgroundWorker1.ReportProgress(20, string.Format("{0}作废处理成功！\r\n\n", sbxx.SBZLMC));
                                                // Reporting 23 turns the close button off again,
                                                // because the earlier success path has not reported
                                                // 22 yet and fjszf will report its own 22 when it
                                                // ends.
                                                backgroundWorker1.ReportProgress(23, string.Format("\r\n\n正在处理附加税作废请求：\r\n\n", sbxx.SBZLMC));
                                                // The surcharge row's stored FileName becomes its
                                                // one-element request file list in place of _QQWJS
                                                // for the chained cancellation. _SSSQ is reused as
                                                // its period.
                                                string[] strsbwj = { sbxxlist[0].FileName };
                                                // Only the first matching surcharge return is
                                                // cancelled. fjszf overwrites _slcg and _clcg, and
                                                // the 22 that follows on line 950 is reported after
                                                // it returns.
                                                fjszf(sbxxlist[0].SBXXID.ToString(), sbxxlist[0].SBZLCODE, strsbwj, _SSSQ);
                                            }
                                            else
                                            {
                                                // When the user declines, the result still counts as
                                                // success and a reminder to cancel the surcharge
                                                // return separately is shown. The 22 reported after
                                                // this block unlocks the form.
                                                dgzftx = "请及时作废附加税“城建税、教育费附加、地方教育附加税（费）申报表（增值税）”！";
                                                backgroundWorker1.ReportProgress(20, string.Format("作废处理成功！{0}\r\n\n", dgzftx));
                                            }
                                        }
                                        else
                                        {
                                            // With no surcharge return in the searched states, the
                                            // user gets the same reminder as after declining the
                                            // prompt.
                                            dgzftx = "请及时作废附加税“城建税、教育费附加、地方教育附加税（费）申报表（增值税）”！";
                                            backgroundWorker1.ReportProgress(20, string.Format("作废处理成功！{0}\r\n\n", dgzftx));
                                        }
                                    }
                                    else
                                    {
                                        sbxxBLL = new SBXXBLL();
                                        // The same search as for the VAT codes, but for surcharge
                                        // code 20102, which goes with the 103 codes.
                                        sbxxlist = sbxxBLL.GetModelList(string.Format("SSQQ='{0}' and SSQZ='{1}' and SBZLCODE='20102' and BBZT=2 and SBJSZT in (4,8,10)",
                                            sbxx.SSQQ.Replace("'", "''"), sbxx.SSQZ.Replace("'", "''")));
                                        // Same prompt and chaining as for the VAT codes; only the
                                        // reminder text differs when no surcharge return is
                                        // cancelled.
                                        if (sbxxlist != null && sbxxlist.Count > 0)
                                        {
                                            if (MsgHelper.ShowConfirm(string.Format("“{0}”作废成功，是否继续作废附加税“{1}”？", sbxx.SBZLMC, sbxxlist[0].SBZLMC)) == System.Windows.Forms.DialogResult.Yes)
                                            {
                                                backgroundWorker1.ReportProgress(20, string.Format("{0}作废处理成功！\r\n\n", sbxx.SBZLMC));
                                                backgroundWorker1.ReportProgress(23, string.Format("\r\n\n正在处理附加税作废请求：\r\n\n", sbxx.SBZLMC));
                                                string[] strsbwj = { sbxxlist[0].FileName };
                                                fjszf(sbxxlist[0].SBXXID.ToString(), sbxxlist[0].SBZLCODE, strsbwj, _SSSQ);
                                            }
                                            else
                                            {
                                                dgzftx = "请及时作废附加税“城建税、教育费附加、地方教育附加税（费）申报表（消费税）”！";
                                                backgroundWorker1.ReportProgress(20, string.Format("作废处理成功！{0}\r\n\n", dgzftx));
                                            }
                                        }
                                        else
                                        {
                                            dgzftx = "请及时作废附加税“城建税、教育费附加、地方教育附加税（费）申报表（消费税）”！";
                                            backgroundWorker1.ReportProgress(20, string.Format("作废处理成功！{0}\r\n\n", dgzftx));
                                        }
                                    }                                        
                                }
                                else
                                {
                                    backgroundWorker1.ReportProgress(20, "作废处理成功！\r\n\n");
                                }
                                // Reported after every success branch, including after fjszf has
                                // returned; in that case it simply enables the button a second
                                // time.
                                backgroundWorker1.ReportProgress(22, "");
                                //记录申报统计日志
                                CSPTClient.SendLog("作废报表", "E-bbzf");
                            }
                            // Leaves the polling loop once any matching reply was stored, whether
                            // it was a receipt or a feedback message.
                            break;
                        }
                        // The sleep follows every poll that stored nothing, the third included, so
                        // three empty polls take three 5-second waits before the loop ends. An
                        // exception from a poll skips the rest and ends the worker.
                        System.Threading.Thread.Sleep(5000);
                    }
                    // After three polls without a matching reply the user is told to fetch the
                    // result later; the local record stays at SBJSZT 13 from the accept step.
                    if (!_clcg)
                    {
                        backgroundWorker1.ReportProgress(20, "处理系统繁忙，稍后点击获取最新处理结果按钮查看处理结果！\r\n\n");
                        backgroundWorker1.ReportProgress(22, "");
                    }
                }
                else
                {
                    // The accept method has already reported its failure and a 22 of its own; this
                    // extra 22 leaves the button enabled in every case.
                    backgroundWorker1.ReportProgress(22, "");
                }
            }
            else
            {
                //申报受理步骤
                _slcg = AcceptDeclarationRemovalWithCA(_sbzlcode, _sbfl, _QQWJS, _SSSQ, _sbxxid, PIN, CertID, axAPP);

                //申报受理成功后查询处理结果
                if (_slcg)
                {
                    backgroundWorker1.ReportProgress(15, "正在查询处理结果…… \r\n\n");

                    //循环查询处理结果最多次数为3
                    for (int tryTime = 0; tryTime < 3; tryTime++)
                    {
                        // The certificate query signs with the CertID field, not with a parameter.
                        _clcg = QueryRemovalResultWithCA(DateTime.Parse(sbxx.SSQZ).ToString("yyyyMM"), _sbfl, PIN, axAPP);
                        if (_clcg)
                        {
                            //如果处理时发生异常
                            if (sbxx.SBJSZT.Equals("10"))
                            {
                                backgroundWorker1.ReportProgress(20, "作废处理失败！\r\n\n失败原因：\r\n\n" + _sbfk);
                                backgroundWorker1.ReportProgress(22, "");
                            }
                            //如果作废处理成功
                            else if (sbxx.SBJSZT.Equals("9"))
                            {
                                string dgzftx = "";
                                // On the certificate path no surcharge search or prompt is made
                                // for these codes; only the reminder text is shown.
                                if (_sbzlcode == "10104" || _sbzlcode == "10105" || _sbzlcode.Substring(0, 3) == "103")
                                {
                                    if (_sbzlcode == "10104" || _sbzlcode == "10105")
                                    {
                                        dgzftx = "请及时作废附加税“城建税、教育费附加、地方教育附加税（费）申报表（增值税）”！";
                                        backgroundWorker1.ReportProgress(20, string.Format("作废处理成功！{0}\r\n\n", dgzftx));
                                    }
                                    else
                                    {
                                        dgzftx = "请及时作废附加税“城建税、教育费附加、地方教育附加税（费）申报表（消费税）”！";
                                        backgroundWorker1.ReportProgress(20, string.Format("作废处理成功！{0}\r\n\n", dgzftx));
                                    }
                                }
                                else
                                {
                                    backgroundWorker1.ReportProgress(20, "作废处理成功！\r\n\n");
                                }
                                backgroundWorker1.ReportProgress(22, "");
                                //记录申报统计日志
                                CSPTClient.SendLog("作废报表", "E-bbzf");
                            }
                            break;
                        }
                        System.Threading.Thread.Sleep(5000);
                    }
                    if (!_clcg)
                    {
                        backgroundWorker1.ReportProgress(20, "处理系统繁忙，稍后点击获取最新处理结果按钮查看处理结果！\r\n\n");
                        backgroundWorker1.ReportProgress(22, "");
                    }
                }
                else
                {
                    // An empty PIN makes the accept method return false without reporting
                    // anything, so in that case this 22 is what unlocks the form.
                    backgroundWorker1.ReportProgress(22, "");
                }
            }
        }

        /// <summary>
        /// 附加税作废
        /// </summary>
        /// <param name="fjssbxxid"></param>
        /// <param name="fjssbzlcode"></param>
        /// <param name="fjssbwj"></param>
        /// <param name="fjssq"></param>
        private void fjszf(string fjssbxxid, string fjssbzlcode, string[] fjssbwj, string fjssq)
        {
            // Cancels the surcharge return with the same credentials as the main return, using its
            // own sbxxid, code and file name. AcceptDeclarationRemoval reloads the sbxx field for
            // that id, so after this call sbxx is the surcharge return and no longer the main one.
            if (_SBMM != null && _SBMM.Trim().Length > 0)
            {
                //申报受理步骤
                _slcg = AcceptDeclarationRemoval(fjssbzlcode, _sbfl, fjssbwj, fjssq, fjssbxxid, _SBMM);

                //申报受理成功后查询处理结果
                if (_slcg)
                {
                    // fjszf reports its own 15, 20 and 22 messages, so the surcharge result
                    // appears in the text box after the main return's success message.
                    backgroundWorker1.ReportProgress(15, "正在查询处理结果…… \r\n\n");

                    //循环查询处理结果最多次数为3
                    for (int tryTime = 0; tryTime < 3; tryTime++)
                    {
                        // sbxx now refers to the surcharge return, so its own period is queried.
                        _clcg = QueryRemovalResult(DateTime.Parse(sbxx.SSQZ).ToString("yyyyMM"), _sbfl, _SBMM);
                        if (_clcg)
                        {
                            //如果处理时发生异常
                            if (sbxx.SBJSZT.Equals("10"))
                            {
                                backgroundWorker1.ReportProgress(20, "作废处理失败！\r\n\n失败原因：\r\n\n" + _sbfk);
                                backgroundWorker1.ReportProgress(22, "");
                            }
                            //如果作废处理成功
                            else if (sbxx.SBJSZT.Equals("9"))
                            {
                                // Only 20101 and 20102 reach here; anything that is not 20101 is
                                // reported with the consumption-tax wording.
                                if (fjssbzlcode == "20101")
                                {
                                    backgroundWorker1.ReportProgress(20, "附加税“城建税、教育费附加、地方教育附加税（费）申报表（增值税）”作废处理成功！\r\n\n");
                                }
                                else
                                {
                                    backgroundWorker1.ReportProgress(20, "附加税“城建税、教育费附加、地方教育附加税（费）申报表（消费税）”作废处理成功！\r\n\n");
                                }

                                backgroundWorker1.ReportProgress(22, "");
                            }
                            break;
                        }
                        System.Threading.Thread.Sleep(5000);
                    }
                    // The busy message here concerns the surcharge return; the main return's state
                    // was already committed as 9 before fjszf started.
                    if (!_clcg)
                    {
                        backgroundWorker1.ReportProgress(20, "处理系统繁忙，稍后点击获取最新处理结果按钮查看处理结果！\r\n\n");
                        backgroundWorker1.ReportProgress(22, "");
                    }
                }
                else
                {
                    backgroundWorker1.ReportProgress(22, "");
                }
            }
            else
            {
                // The same sequence with the certificate methods, chosen by the same _SBMM test as
                // in DoWork. The accept call again reloads sbxx for the surcharge id.
                _slcg = AcceptDeclarationRemovalWithCA(fjssbzlcode, _sbfl, fjssbwj, fjssq, fjssbxxid, PIN, CertID, axAPP);
                if (_slcg)
                {
                    backgroundWorker1.ReportProgress(15, "正在查询处理结果…… \r\n\n");
                    for (int tryTime = 0; tryTime < 3; tryTime++)
                    {
                        _clcg = QueryRemovalResultWithCA(DateTime.Parse(sbxx.SSQZ).ToString("yyyyMM"), _sbfl, PIN, axAPP);
                        if (_clcg)
                        {
                            //如果处理时发生异常
                            if (sbxx.SBJSZT.Equals("10"))
                            {
                                backgroundWorker1.ReportProgress(20, "作废处理失败！\r\n\n失败原因：\r\n\n" + _sbfk);
                                backgroundWorker1.ReportProgress(22, "");
                            }
                            //如果作废处理成功
                            else if (sbxx.SBJSZT.Equals("9"))
                            {
                                if (fjssbzlcode == "20101")
                                {
                                    backgroundWorker1.ReportProgress(20, "附加税“城建税、教育费附加、地方教育附加税（费）申报表（增值税）”作废处理成功！\r\n\n");
                                }
                                else
                                {
                                    backgroundWorker1.ReportProgress(20, "附加税“城建税、教育费附加、地方教育附加税（费）申报表（消费税）”作废处理成功！\r\n\n");
                                }

                                backgroundWorker1.ReportProgress(22, "");
                            }
                            break;
                        }
                        System.Threading.Thread.Sleep(5000);
                    }
                    if (!_clcg)
                    {
                        backgroundWorker1.ReportProgress(20, "处理系统繁忙，稍后点击获取最新处理结果按钮查看处理结果！\r\n\n");
                        backgroundWorker1.ReportProgress(22, "");
                    }
                }
                else
                {
                    backgroundWorker1.ReportProgress(22, "");
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs on the UI thread because RunWorkerAsync was called from Load on that thread. It is
        /// the only place where the worker's messages reach the controls.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Every ReportProgress call carries a string, so UserState is never null here; text is
            // only ever appended, so the log keeps the whole run in order.
            textBoxX1.Text += e.UserState.ToString();
            // Progress value 22 is used as the "step finished" signal: it re-enables the close
            // button and stops the marquee. Every exit path of DoWork and fjszf reports 22 so the
            // form can be closed again.
            if (e.ProgressPercentage == 22)
            {
                this.buttonX1.Enabled = true;
                this.progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
            }
            // Progress value 23 is sent when the surcharge return's cancellation starts after an
            // earlier 22, so the close button is disabled again until that second run reports 22.
            if (e.ProgressPercentage == 23)
            {
                buttonX1.Enabled = false;
            }
            // Focus is requested on the button after each message; while the button is disabled,
            // the request has no effect.
            buttonX1.Focus();
        }

        /// <summary>
        /// The click is logged with the button and form captions before closing. FormClosing lets
        /// the close through because the button can be clicked only while it is enabled.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.buttonX1.Text, this.Text);

            this.Close();
        }

        private void FrmReportRemoveStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while the button is disabled, which is the whole time the worker
            // is running, so the form cannot be torn down under the background thread.
            if (!buttonX1.Enabled)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Results and errors are shown through ProgressChanged; an exception thrown out of DoWork
        /// is shown here and the form can be closed again.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                LogHelper.WriteLog("申报作废出现异常: " + e.Error.ToString());
                // Only the message goes into the text box, while the log gets the full exception.
                // An exception out of DoWork means its last 22 may never have been reported, so
                // the button and the bar are reset directly here.
                textBoxX1.Text += "作废处理出现异常：" + e.Error.Message + "\r\n\n";
                this.buttonX1.Enabled = true;
                this.progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
            }
        }

        #region 组件生成代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here only the base class disposal
            // does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The title control is added last and docked Top, so WinForms docks it
        /// first and the Fill panel takes the remaining 215 pixels of the 245-pixel client area.
        /// The worker's WorkerReportsProgress flag and its three handlers, along with Load and
        /// FormClosing, are hooked up here; these hookups connect the handlers in this class to the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportRemoveStatus));
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.pan_Main = new DevComponents.DotNetBar.PanelEx();
            this.pan_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBarX1
            // 
            this.progressBarX1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.progressBarX1.BackgroundStyle.Class = "";
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.ForeColor = System.Drawing.Color.Black;
            this.progressBarX1.Location = new System.Drawing.Point(83, 16);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(444, 23);
            this.progressBarX1.TabIndex = 4;
            this.progressBarX1.Text = "progressBarX1";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(7, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(72, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "处理进度：";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(7, 47);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(72, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "处理详情：";
            // 
            // textBoxX1
            // 
            this.textBoxX1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.ForeColor = System.Drawing.Color.Black;
            this.textBoxX1.Location = new System.Drawing.Point(83, 49);
            this.textBoxX1.Multiline = true;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxX1.Size = new System.Drawing.Size(444, 123);
            this.textBoxX1.TabIndex = 3;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Image = ((System.Drawing.Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.Location = new System.Drawing.Point(452, 178);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "关闭";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(541, 30);
            this.userMinTitle1.TabIndex = 5;
            // 
            // pan_Main
            // 
            this.pan_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.pan_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pan_Main.Controls.Add(this.labelX1);
            this.pan_Main.Controls.Add(this.labelX2);
            this.pan_Main.Controls.Add(this.progressBarX1);
            this.pan_Main.Controls.Add(this.textBoxX1);
            this.pan_Main.Controls.Add(this.buttonX1);
            this.pan_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_Main.Location = new System.Drawing.Point(0, 30);
            this.pan_Main.Name = "pan_Main";
            this.pan_Main.Size = new System.Drawing.Size(541, 215);
            this.pan_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pan_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pan_Main.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pan_Main.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.pan_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pan_Main.Style.GradientAngle = 90;
            this.pan_Main.TabIndex = 6;
            // 
            // FrmReportRemoveStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 245);
            this.Controls.Add(this.pan_Main);
            this.Controls.Add(this.userMinTitle1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReportRemoveStatus";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "申报作废";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmReportRemoveStatus_FormClosing);
            this.Load += new System.EventHandler(this.FrmReportRemoveStatus_Load);
            this.pan_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
