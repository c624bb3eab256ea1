/*
 * Runs a declaration-voiding job behind a borderless status form. The constructor stores the
 * request values and loads the SBXX row, and the Load handler starts a worker thread. That thread
 * submits the void request once (SBSL, message type SB04), then polls for the tax office's
 * feedback (CLJG, message type SB05) up to three times. Both steps build an XML request, package
 * it through AcceptService, send it, parse the reply and write what they get to SQLite inside
 * transactions. Progress text reaches the UI thread through AppendText, and the form closes itself
 * once polling ends but stays open when acceptance returns false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using milera.common;
using milera.common.tiripPackage;
using sbzfRequest = milera.common.sbzfRequest;
using hqfkxxRequest = milera.common.hqfkxxRequest;
using sbzfsbfkResponse = milera.common.sbzfsbfkResponse;
using sbzfcghzr=milera.common.sbzfcghzr;
using belbelix.BLL;
using belbelix.Model;
using sbslcgResponse = milera.common.sbslcgResponse;
using System.Data.SQLite;
using belbelix.DBUtility;

namespace milera.declare
{
    public partial class FrmShowStatus : Form
    {
        /// <summary>
        /// Request file names, passed unchanged into the QQWJ element of the void request.
        /// </summary>
        string[] _QQWJS;
        SBXXSLGXBBLL sbxxslgxbBLL = new SBXXSLGXBBLL();
        YWSLJGBLL ywsljgBLL = new YWSLJGBLL();
        SBXXBLL sbxxBLL = new SBXXBLL();
        /// <summary>
        /// Replaced in the constructor by the row for sbxxid. CLJG matches feedback file names
        /// against it and updates this same in-memory object, while SBSL works on its own freshly
        /// loaded copy, so the status SBSL writes is not seen here.
        /// </summary>
        SBXX sbxx = new SBXX();
        string _sbzlcode = String.Empty;
        int _sbfl = 0;
        string _SSSQ = String.Empty;
        string _sbxxid = String.Empty;
        string _SBMM = string.Empty;
        /// <summary>
        /// _slcg and _clcg hold the latest results of SBSL and CLJG for ProcessSteps.
        /// </summary>
        bool _slcg = false;
        bool _clcg = false;
        /// <summary>
        /// Public and left as set by the last CLJG call. It is reset to false for each parsed reply
        /// and set when a matching ZFHZ or ZFFK package passes the status guard.
        /// </summary>
        public bool feedbackReceivedFlag = false;

        public FrmShowStatus(String sbzlcode, int sbfl, string[] QQWJS, string SSSQ, string sbxxid, string SBMM)
        {
            InitializeComponent();
            _sbzlcode = sbzlcode;
            _sbfl = sbfl;
            _QQWJS = QQWJS;
            _SSSQ = SSSQ;
            _sbxxid = sbxxid;
            _SBMM = SBMM;

            // sbxxid must be a decimal integer string: Int32.Parse throws on anything else, and on
            // null, before the form is ever shown.
            sbxx = sbxxBLL.GetModel(Int32.Parse(sbxxid));
        }

        private void FrmShowStatus_Load(object sender, EventArgs e)
        {
            // The ring keeps spinning until the form closes, including when acceptance fails and
            // the form stays open.
            circularProgress1.IsRunning = true;

            textBoxX1.Text = textBoxX1.Text??"";
            textBoxX1.Text += "开始处理……";

            // Acceptance and polling run on a worker thread, so the form stays responsive. Any
            // exception from them is raised again on the UI thread.
            Thread worker = new Thread(ProcessInBackground);
            // IsBackground lets the process exit even while the worker is sleeping between polls.
            worker.IsBackground = true;
            worker.Start();
        }

        private void AppendText(string text)
        {
            // Invoke blocks the worker until the UI thread has appended the text, so messages
            // appear in the order they were sent.
            this.Invoke(new Action(() => textBoxX1.Text += text));
        }

        private void ProcessInBackground()
        {
            try
            {
                ProcessSteps();
            }
            catch (Exception ex)
            {
                // When the handle is not yet created or the form is already disposed, the
                // exception is dropped and nothing is reported.
                if (IsHandleCreated && !IsDisposed)
                    this.BeginInvoke(new Action(() => { throw ex; }));
            }
        }

        private void ProcessSteps()
        {
            // Acceptance runs once, and polling starts only when it returns true.
            _slcg = SBSL(_sbzlcode, _sbfl, _QQWJS, _SSSQ,_sbxxid,_SBMM);

            if (_slcg)
            {
                // Up to three polls follow, and each failed one sleeps 5 seconds. Even the last
                // failed poll sleeps before giving up, so the wait totals about 15 seconds plus
                // request time.
                AppendText("\r\n已受理，正在处理……");
                //15秒内查到返回结果
                for (int i = 0; i < 3; i++)
                {
                    //获取返回信息
                    _clcg = CLJG(_SSSQ, _sbfl,_SBMM);
                    if (_clcg)
                    {
                        AppendText("\r\n作废处理成功！");
                        // The one-second pause leaves the final message readable before Close is
                        // marshalled to the UI thread.
                        Thread.Sleep(1000);
                        this.Invoke(new Action(this.Close));
                        return;
                    }
                    else
                    {
                        Thread.Sleep(5000);
                    }
                }

                // Reached after three polls without a matching package; the form still closes a
                // second later.
                AppendText("\r\n处理系统繁忙，稍后点击获取最新处理结果按钮查看处理结果！");
                
                Thread.Sleep(1000);
                this.Invoke(new Action(this.Close));
            }
            else
            {
                // On this path the form stays open with the ring running. SBSL returns false only
                // when SBMM is empty, since every other failure throws.
                AppendText("\r\n受理失败！！！");
            }
        }

        /// <summary>
        /// 受理
        /// </summary>
        private bool SBSL(String sbzlcode,int sbfl, string[] QQWJS,string SSSQ,string sbxxid,string SBMM)
        {
            string messageContent = string.Empty;

            try
            {
                // An empty SBMM skips the whole request and returns false; a null SBMM throws
                // NullReferenceException here.
                if (SBMM.Length > 0)
                {
                    sbzfRequest.T_REQUEST sbzfrequest = new sbzfRequest.T_REQUEST();
                    sbzfrequest.NSRSBH = GlobalValue.NSRSBH;
                    sbzfrequest.SSSQ = SSSQ;//申报税期
                    sbzfrequest.QQWJ = QQWJS;//请求文件

                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }

                    String msg = XmlHelper.CreateXMLString(sbzfrequest);
                    // Packaging uses a password derived from SBMM by GetDcytMM, while
                    // StructureMessage receives both the raw and the derived value.
                    String sbmm = AcceptService.GetDcytMM(SBMM);
                    //签名，打包成四要素
                    subPackageType[] listpackage = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, msg, sbmm);

                    //合成发送消息   
                    messageContent = AcceptService.StructureMessage(GlobalValue.SB04, GlobalValue.NSRSBH, SBMM, sbmm, listpackage, false, "");

                    //调用数据上传接口
                    //返回消息流水号
                    String MW = AcceptService.Accept(messageContent, sbfl);

                    // MW is the raw reply from Accept; it is parsed below and also stored verbatim
                    // on the YWSLJG row.
                    subPackageType[] listPackageInfo = null;
                    returnStateType returnstate = new returnStateType();

                    // The acceptance record, the link row and the SBXX status change commit
                    // together; any exception inside rolls back and is rethrown.
                    using (SQLiteConnection cnn = new SQLiteConnection(SQLiteHelper.connectionString))
                    {
                        SQLiteTransaction sqlTran = null;
                        try
                        {
                            if (cnn.State == ConnectionState.Closed) cnn.Open();
                            sqlTran = cnn.BeginTransaction();

                            //解析响应结果并保存到数据库
                            YWSLJG ywsljg = new YWSLJG();

                            ywsljg.SLLX = GlobalValue.SB04;

                            ywsljg.KHDFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                            ywsljg.NSRSBH = GlobalValue.NSRSBH;

                            ywsljg.NSRMC = GlobalValue.NSRMC;

                            int FJZT = 0;

                            //解析响应结果
                            if (AcceptService.AnalyticalMessageInMemory(MW, ref listPackageInfo, ref returnstate))
                            {
                                // Every subpackage overwrites the same YWSLJG fields, so with
                                // several packages only the last one's values are saved. With
                                // none, FileName, businessID and the other reply fields stay
                                // unset.
                                foreach (subPackageType subpackage in listPackageInfo)
                                {
                                    FJZT = 3;
                                    // paramList[0] is read without a bounds check, so a package
                                    // with no parameters throws and the transaction rolls back.
                                    ywsljg.FileName = subpackage.paramList[0].value;

                                    milera.common.sbslcgResponse.T_dzhz model = new sbslcgResponse.T_dzhz();
                                    model = (sbslcgResponse.T_dzhz)XmlHelper.ReadXMLString(model, subpackage.content);

                                    ywsljg.businessID = model.businessID;

                                    ywsljg.jmm = model.jmm;

                                    // createTime arrives as yyyyMMddHHmmss and is rewritten as
                                    // yyyy-MM-dd HH:mm:ss. Any other layout makes ParseExact throw
                                    // FormatException and rolls everything back.
                                    ywsljg.createTime = DateTime.ParseExact(model.createTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");

                                    ywsljg.SWJGDM = model.swjgdm;

                                    ywsljg.swjgMc = model.swjgMc;

                                    ywsljg.JYSLXX = model.jyslxx;

                                    ywsljg.DZYZData = model.dzyzData;


                                }
                                // After a successful parse FJZT ends at 13 whatever the loop set,
                                // so the status update and the true return below both follow.
                                FJZT = 13;
                            }
                            else
                            {
                                // A failed parse throws with the server's returnMessage, and the
                                // catch below rolls back, so nothing is stored for this attempt.
                                throw new Exception("申报作废受理失败:" + returnstate.returnMessage);
                            }

                            ywsljg.MW = MW;
                            ywsljg.returnCode = returnstate.returnCode;
                            ywsljg.returnMessage = returnstate.returnMessage;

                            // The FID obtained here is reused as the key in the link row that ties
                            // this record to the SBXX row.
                            ywsljg.FID = ywsljgBLL.GetMaxFID();

                            ywsljgBLL.Add(ywsljg, sqlTran);

                            //业务受理--申报信息关系表
                            SBXXSLGXB sbxxslgxb = new SBXXSLGXB();
                            sbxxslgxb.FID = ywsljg.FID;
                            sbxxslgxb.SBXXID = Int32.Parse(sbxxid);

                            sbxxslgxbBLL.Add(sbxxslgxb, sqlTran);

                            if (FJZT > 0)
                            {
                                // A fresh copy of the SBXX row is loaded here, separate from the
                                // sbxx field, which keeps its old SBJSZT.
                                SBXX sbxx = sbxxBLL.GetModel(Int32.Parse(sbxxid));

                                // SBJSZT is stored as the decimal text of FJZT, here "13".
                                sbxx.SBJSZT = FJZT.ToString();
                                sbxx.SLSJ = ywsljg.createTime;

                                sbxxBLL.Update(sbxx, sqlTran);
                            }
                            sqlTran.Commit();

                            //受理成功时返回true
                            if (FJZT > 0)
                            {
                                // Always reached once the commit succeeds, because FJZT is 13 by
                                // then.
                                return true;
                            }
                        }
                        catch (Exception ex)
                        {
                            sqlTran.Rollback();
                            throw ex;
                        }
                    }
                }

                // Reached only when SBMM is empty.
                return false;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        /// <summary>
        /// Polls once for void feedback. It sends an SB05 request for the given period, parses the
        /// reply and stores each package whose file name matches the sbxx field. It returns true
        /// when any ZFHZ or ZFFK package passed the status guard, even if nothing new was written,
        /// and it throws with the server's returnMessage when the reply fails to parse.
        /// </summary>
        private bool CLJG(string SSQZ,int sbfl,string SBMM)
        {
            try
            {
                hqfkxxRequest.T_REQUEST sbzfrequest = new hqfkxxRequest.T_REQUEST();
                sbzfrequest.nsrsbh = GlobalValue.NSRSBH;
                // The period passed in as SSQZ is sent as SSSQ; ProcessSteps passes _SSSQ here.
                sbzfrequest.SSSQ = SSQZ;
          
                if (!Directory.Exists(GlobalValue.TempPath))
                {
                    Directory.CreateDirectory(GlobalValue.TempPath);
                }

                String msg = XmlHelper.CreateXMLString(sbzfrequest);
                String sbmm = AcceptService.GetDcytMM(SBMM);
                //签名，打包成四要素
                subPackageType[] listpackage = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, msg, sbmm);

                //合成发送消息   
                string messageContent = AcceptService.StructureMessage(GlobalValue.SB05, GlobalValue.NSRSBH, SBMM, sbmm, listpackage, false, "");

                //调用数据上传接口
                //返回消息流水号
                String MW = AcceptService.Accept(messageContent, sbfl);

                subPackageType[] listPackageInfo = null;
                returnStateType returnstate = new returnStateType();
                //解析响应结果
                if (AcceptService.AnalyticalMessageInMemory(MW, ref listPackageInfo, ref returnstate))
                {
                    // Reset for each parsed reply, so the result reflects only this poll's
                    // packages.
                    feedbackReceivedFlag = false;
                    foreach (subPackageType subpackage in listPackageInfo)
                    {
                        // File names are split on underscores: part 1 is the message type, 2 the
                        // declaration kind code, 3 and 4 the period start and end as yyyyMMdd, 5
                        // the taxpayer number and 7 the count. For a name shaped like
                        // a_ZFHZ_b_c_d_e_f_2 the type is ZFHZ and SBCS becomes 2. Fewer than six
                        // parts throws at the match, and fewer than eight throws when a package is
                        // stored.
                        string[] fileName = subpackage.paramList[0].value.Split(new char[] { '_' });
                        string messageType = fileName[1];
                        // The period parts are reformatted to yyyy年MM月dd日 because the comparison
                        // expects SSQQ and SSQZ in that form. Packages for another declaration
                        // kind, taxpayer or period are skipped without notice.
                        if (sbxx.SBZLCODE.Equals(fileName[2]) && sbxx.NSRSBH.Equals(fileName[5]) && sbxx.SSQQ.Equals(DateTime.ParseExact(fileName[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日")) && sbxx.SSQZ.Equals(DateTime.ParseExact(fileName[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日")))
                        {
                            switch (messageType)
                            {
                                case "ZFHZ":
                                    // The guard reads the in-memory sbxx, not the database:
                                    // feedback counts only while BBZT is 到达税务机关 and SBJSZT is not
                                    // yet 作废.
                                    if (sbxx.BBZT == ((int)SBXXBLL.BBZTEnum.到达税务机关).ToString() && sbxx.SBJSZT != ((int)SBXXBLL.SBJSZTEnum.作废).ToString())
                                    {
                                        feedbackReceivedFlag = true;

                                        sbzfcghzr.T_SBZFHZXX model = new sbzfcghzr.T_SBZFHZXX();
                                        model = (sbzfcghzr.T_SBZFHZXX)XmlHelper.ReadXMLString(model, subpackage.content);

                                        if (model != null)
                                        {
                                            string isDB = string.Empty;

                                            SBZFBLL SBZFbll = new SBZFBLL();
                                            SBZF sbzf = SBZFbll.GetModelBySBXXID(sbxx.SBXXID);
                                            // ADD when no void record exists, UPDATE when the
                                            // stored one came from a different file, and empty
                                            // when the same file is already stored. Empty skips
                                            // the write but still lets the method return true.
                                            if (sbzf == null)
                                                isDB = "ADD";
                                            else
                                            {
                                                if (sbzf.FileName != subpackage.paramList[0].value)
                                                    isDB = "UPDATE";
                                            }

                                            if (isDB.Length > 0)
                                            {
                                                // A new object is built even for UPDATE; the old row
                                                // is deleted by SBXXID and this one is added in the
                                                // same transaction.
                                                sbzf = new SBZF();

                                                sbzf.FileName = subpackage.paramList[0].value;
                                                sbzf.HZLX = messageType;
                                                sbzf.SBXXID = sbxx.SBXXID;
                                                sbzf.NSRSBH = fileName[5];
                                                sbzf.NSRMC = model.NSRMC;
                                                sbzf.SWJGMC = model.SWJGMC;
                                                sbzf.SBZFFSSJ = model.SBZFFSSJ;
                                                sbzf.SBZFCLSJ = model.SBZFCLSJ;
                                                sbzf.JYLSH = model.JYLSH;
                                                sbzf.DZYZData = model.DZYZData;
                                                sbzf.SBWJ = model.SBZFHZ.SBWJ;
                                                sbzf.SBZLMC = sbxx.SBZLMC;
                                                sbzf.SBZL = model.SBZFHZ.SBZL;
                                                sbzf.SBSJ = model.SBZFHZ.SBSJ;
                                                sbzf.SBSE = (decimal)model.SBZFHZ.SBSE;
                                                sbzf.TSXX = model.SBZFHZ.TSXX;
                                                // SBCS takes the eighth file-name part, and
                                                // Int32.Parse throws FormatException if it is not an
                                                // integer.
                                                sbzf.SBCS = Int32.Parse(fileName[7]);
                                                sbzf.SSQQ = fileName[3];
                                                sbzf.SSQZ = fileName[4];

                                                sbzf.MW = MW;
                                                sbzf.SZ = sbxx.SZ;


                                                using (SQLiteConnection cnn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                {
                                                    SQLiteTransaction sqlTran = null;
                                                    try
                                                    {
                                                        if (cnn.State == ConnectionState.Closed) cnn.Open();
                                                        sqlTran = cnn.BeginTransaction();

                                                        if (isDB == "UPDATE")
                                                            SBZFbll.Delete(sbxx.SBXXID, sqlTran);

                                                        SBZFbll.Add(sbzf, sqlTran);

                                                        //更新业务申报信息表中的业务状态
                                                        sbxx.BBZT = ((int)SBXXBLL.BBZTEnum.到达税务机关).ToString();
                                                        // BBZT is written back unchanged, since the guard
                                                        // already required 到达税务机关. Only SBJSZT moves, to
                                                        // 作废.
                                                        sbxx.SBJSZT = ((int)SBXXBLL.SBJSZTEnum.作废).ToString();
                                                        // After this update the in-memory SBJSZT is 作废, so
                                                        // any later ZFHZ or ZFFK package fails the guard.
                                                        sbxxBLL.Update(sbxx, sqlTran);

                                                        sqlTran.Commit();
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        sqlTran.Rollback();
                                                        throw ex;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                case "ZFFK":
                                    // Same guard as ZFHZ, but a rejection moves SBJSZT to 征收失败
                                    // rather than 作废, so a later ZFHZ can still pass it.
                                    if (sbxx.BBZT == ((int)SBXXBLL.BBZTEnum.到达税务机关).ToString() && sbxx.SBJSZT != ((int)SBXXBLL.SBJSZTEnum.作废).ToString())
                                    {
                                        feedbackReceivedFlag = true;

                                        sbzfsbfkResponse.T_SBZFFKXX model = new sbzfsbfkResponse.T_SBZFFKXX();
                                        model = (sbzfsbfkResponse.T_SBZFFKXX)XmlHelper.ReadXMLString(model, subpackage.content);

                                        if (model != null)
                                        {
                                            string isDB = string.Empty;

                                            SBZFBLL SBZFbll = new SBZFBLL();
                                            SBZF sbzf = SBZFbll.GetModelBySBXXID(sbxx.SBXXID);
                                            // Unlike ZFHZ, an existing record is always replaced,
                                            // even when it came from the same file.
                                            if (sbzf == null)
                                                isDB = "ADD";
                                            else
                                                isDB = "UPDATE";

                                            if (isDB.Length > 0)
                                            {
                                                sbzf = new SBZF();

                                                sbzf.FileName = subpackage.paramList[0].value;
                                                sbzf.HZLX = messageType;
                                                sbzf.SBXXID = sbxx.SBXXID;
                                                sbzf.NSRSBH = fileName[5];
                                                // NSRMC comes from GlobalValue here, while the ZFHZ
                                                // branch takes it from the reply.
                                                sbzf.NSRMC = GlobalValue.NSRMC;
                                                sbzf.SWJGMC = model.SWJGMC;
                                                sbzf.SBZFSJ = model.SBZFSJ;
                                                sbzf.JYLSH = model.JYLSH;
                                                sbzf.SBWJ = model.SBZFFK.SBWJ;
                                                sbzf.SBZLMC = sbxx.SBZLMC;
                                                sbzf.SBZL = model.SBZFFK.SBZL;
                                                sbzf.SBSJ = model.SBZFFK.SBSJ;
                                                sbzf.SBSE = (decimal)model.SBZFFK.SBSE;
                                                sbzf.FKDM = model.SBZFFK.FKDM;
                                                sbzf.FKXX = model.SBZFFK.FKXX;
                                                sbzf.SBCS = Int32.Parse(fileName[7]);
                                                sbzf.SSQQ = fileName[3];
                                                sbzf.SSQZ = fileName[4];

                                                sbzf.MW = MW;
                                                sbzf.SZ = sbxx.SZ;

                                                // SBZFFSSJ receives the same value as SBZFSJ.
                                                sbzf.SBZFFSSJ = model.SBZFSJ;


                                                using (SQLiteConnection cnn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                {
                                                    SQLiteTransaction sqlTran = null;
                                                    try
                                                    {
                                                        if (cnn.State == ConnectionState.Closed) cnn.Open();
                                                        sqlTran = cnn.BeginTransaction();

                                                        if (isDB == "UPDATE")
                                                            SBZFbll.Delete(sbxx.SBXXID, sqlTran);

                                                        SBZFbll.Add(sbzf, sqlTran);

                                                        //更新业务申报信息表中的业务状态
                                                        sbxx.SBJSZT = ((int)SBXXBLL.SBJSZTEnum.征收失败).ToString();
                                                        // Only SBJSZT changes here; BBZT keeps the value the
                                                        // guard found.
                                                        sbxxBLL.Update(sbxx, sqlTran);

                                                        sqlTran.Commit();
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        sqlTran.Rollback();
                                                        throw ex;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Other message types are ignored and leave the flag unchanged.
                                default:
                                    break;
                            }
                        }
                    }

                    // True when any package in this reply passed a status guard.
                    return feedbackReceivedFlag;
                }
                else
                {
                    // A reply that fails to parse throws instead of returning false. ProcessSteps
                    // then stops polling, and the exception is raised again on the UI thread.
                    throw new Exception(returnstate.returnMessage);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
