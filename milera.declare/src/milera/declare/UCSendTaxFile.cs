/*
 * Submits a prepared tax declaration package to the acceptance service and records the outcome in
 * the local SQLite database. SendTaxFile clears the message box and starts backgroundWorker1 with
 * the wizard page, while SendFile does the blocking work. SendFile takes a password path when
 * DeclarePassword is non-blank and a PIN and certificate path otherwise. Each path builds the
 * request with AcceptService.StructureMessage, sends it with AcceptService.Accept, parses the
 * reply and, in one transaction, writes an acceptance record (YWSLJG), links it to each
 * declaration id (SBXXSLGXB) and updates each declaration's status. SubPackage, DeclarationIds and
 * the credential fields must be set before SendTaxFile runs, and progress text reaches the UI
 * through ReportProgress.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using belbelix.BLL;

using belbelix.DBUtility;
using belbelix.Model;
using milera.common;
using milera.common.sbslcgResponse;
using System.Data.SQLite;
using milera.common.tiripPackage;
using milera.userinfo;
using milera.infoquery;

namespace milera.declare
{
    public partial class UCSendTaxFile : UserControl
    {
        /// <summary>
        /// Wizard page passed to SendTaxFile; it is stored here and also handed to the background
        /// worker as its argument.
        /// </summary>
        private DevComponents.DotNetBar.WizardPage _page = null;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmessage;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private AxCELL50Lib.AxCell axCell1;
        private int taxTypeCode = 0;
        /// <summary>
        /// Wraps taxTypeCode; its value is the second argument of both AcceptService.Accept calls
        /// in SendFile.
        /// </summary>
        public int TaxCategory { get { return taxTypeCode; } set { taxTypeCode = value; } }

        public UCSendTaxFile()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Subpackages carried in the request. SendTaxFile does nothing when the array is empty,
        /// and a null value throws inside its try block, where the exception is only shown and
        /// logged.
        /// </summary>
        public common.tiripPackage.subPackageType[] SubPackage=null;//报表包
        /// <summary>
        /// SendFile uses a cleaned copy from ToIdList in the SQL IN clauses, but splits and
        /// int.Parses this raw string when it updates rows, so each entry needs to be a plain
        /// integer.
        /// </summary>
        public string DeclarationIds = string.Empty;//申报信息id
        /// <summary>
        /// A non-blank value selects the password path of SendFile; a null or blank value selects
        /// the PIN and certificate path.
        /// </summary>
        public string DeclarePassword = string.Empty;//申报密码
        public string TaxPeriod = string.Empty;
        /// <summary>
        /// Passed to AcceptService.StructureMessage on both paths.
        /// </summary>
        public string EncryptPassword = string.Empty;
        /// <summary>
        /// Used as the credential only on the PIN and certificate path.
        /// </summary>
        public string PIN = string.Empty;//登录密码
        public string CertID = string.Empty;
        /// <summary>
        /// Passed to AnalyticalMessageForCA only when CATYPE equals crypt2.
        /// </summary>
        public object axAPP = null;//ca实例化对象
        List<KKCL> kkclList = null;//扣款处理类型
        List<SBCL> declarationItems = null;
        public bool successful = false;//申报是否失败成功的标记（用于退税申请判断是否申报成功再开发退税申请）
        private belbelix.BLL.SBXXBLL declarationBll = new SBXXBLL();
        private belbelix.BLL.SBXXSLGXBBLL declarationAcceptLinkBll = new SBXXSLGXBBLL();
        private belbelix.BLL.YWSLJGBLL businessAcceptBll = new YWSLJGBLL();
        private belbelix.BLL.SBCLBLL declarationItemBll = new SBCLBLL();
        /// <summary>
        /// When true, a failed send replaces promptMessage with a variant that adds an item saying
        /// no payment request was made.
        /// </summary>
        public bool SettlementMode = false;//是否立即申报缴税    
        public string BankAccountNumber = string.Empty;
        /// <summary>
        /// Default text reported when the send call throws. SendFile can overwrite it, and the new
        /// text stays on this instance for later sends.
        /// </summary>
        private string promptMessage = "申报请求已受理,请您在半小时之后,选择以下方式之一获取最新的处理结果,并根据处理结果进行后续操作或重新申报: \r\n\n" +
        "1、在【申报缴税】列表中点击操作列中的【获取申报结果】按钮，获取最新的处理结果;\r\n\n" +
        "2、在【信息查询】功能模块中选择【申报查询】中的【获取服务器数据】按钮，获取最新的处理结果;\r\n\n" +
        "3、在【系统管理】功能模块中选择【网络设置】更改【服务器地址】;\r\n\n";
        /// <summary>
        /// SendFile has a parameter of the same name that hides this field, so in this code only
        /// SendTaxFile's catch block writes it.
        /// </summary>
        bool retstate = false;
        /// <summary>
        /// Set to true when a single declaration carries GZSB "1". Nothing here resets it, so it
        /// stays true for later sends on the same instance.
        /// </summary>
        private bool IsCorrection = false;
        private string correctionNotice = "";
        /// <summary>
        /// Six report form codes held in one comma-separated string.
        /// </summary>
        private string FinancialReportCodes = "19811,19812,19813,19814,19815,19816"; //财务报表表样Id
        belbelix.BLL.SPXXBLL approvalInfoBll = new belbelix.BLL.SPXXBLL();
        /// <summary>
        /// Result templates share a "{0}({1}-{2})" header, and &lt;color&gt; wraps the headline.
        /// Most put a suffix or detail in {3}, but paymentFailedMessage takes the detail in {3} and
        /// the suffix in {4}.
        /// </summary>
        private string declaredNoPaymentMessage = "{0}({1}-{2})：\r\n<color>申报成功{3}！未进行电子缴税！</color>  \r\n为避免产生滞纳金，请及时通过【电子缴税】功能模块进行缴税操作。";
        private string correctionSuccessMessage = "{0}({1}-{2})：\r\n<color>更正申报成功！</color>  \r\n{3}";
        private string declaredAndPaidMessage = "{0}({1}-{2})：\r\n<color>申报成功{3}！缴税成功！</color>";
        private string paymentFailedMessage = "{0}({1}-{2})：\r\n<color>申报成功{4}！电子缴税失败！</color>  \r\n{3}";
        private string declarationFailedMessage = "{0}({1}-{2})：\r\n<color>电子申报失败！</color>  \r\n申报失败原因：{3}。";
        private string declaredSuccessMessage = "{0}({1}-{2})：\r\n<color>申报成功{3}！</color>";
        private string reportsDeclaredMessage = "{0}({1}-{2})：\r\n<color>申报成功！</color>  \r\n您财务报表已申报成功，请等10分钟再申报所得税年报。";
        private string declarationPendingMessage = "{0}({1}-{2})：\r\n<color>申报受理中！</color>  \r\n申报失败原因：{3}。";
        /// <summary>
        /// Maps each relief item name to an array of three or four integers. Keys must be distinct,
        /// because a Dictionary initializer throws on a duplicate key when the control is
        /// constructed.
        /// </summary>
        private Dictionary<string, int[]> reliefCatalogMain = new Dictionary<string, int[]>()
        {
            { "小型微利企业普惠性所得税减免优惠", new int[] { 3, 9, 5 } },
            { "固定资产加速折旧优惠", new int[] { 0, 12, 16 } },
            { "高新技术企业减免企业所得税", new int[] { 3, 9, 6 } },
            { "国债利息免税收入", new int[] { 1, 6, 6 } },
            { "符合条件股息红利等免税收入", new int[] { 1, 6, 7 } },
            { "符合条件的非营利组织免税收入", new int[] { 1, 6, 10 } },
            { "符合条件的非营利组织（科技企业孵化器）免税收入", new int[] { 1, 6, 11 } },
            { "符合条件的非营利组织（国家大学科技园）免税收入", new int[] { 1, 6, 12 } },
            { "中国清洁发展机制基金取得的免税收入", new int[] { 1, 6, 13 } },
            { "投资者从证券投资基金分配中取得的免税收入", new int[] { 1, 6, 14 } },
            { "地方政府债券利息免税收入", new int[] { 1, 6, 15 } },
            { "中国保险保障基金有限责任公司取得的保险保障基金等收入免征企业所得税", new int[] { 1, 6, 16 } },
            { "综合利用资源生产产品减计收入", new int[] { 1, 6, 21 } },
            { "金融、保险等机构取得的涉农利息、保费减计收入", new int[] { 1, 6, 22 } },
            { "铁路债券利息收入减半征收企业所得税", new int[] { 1, 6, 26 } },
            { "安置残疾人员所支付的工资加计扣除", new int[] { 1, 6, 32 } },
            { "其他免税收入、减计收入、加计扣除优惠", new int[] { 1, 6, 19, 27 } },
            { "农、林、牧、渔业项目所得减免", new int[] { 1, 6, 34 } },
            { "国家重点扶持的公共基础设施项目所得减免", new int[] { 1, 6, 37 } },
            { "符合条件的环境保护、节能节水项目所得减免", new int[] { 1, 6, 38 } },
            { "符合条件的技术转让项目所得减免", new int[] { 1, 6, 39 } },
            { "实施清洁机制发展项目所得减免", new int[] { 1, 6, 40 } },
            { "符合条件的节能服务公司实施合同能源管理项目所得减免", new int[] { 1, 6, 41 } },
            { "线宽小于130纳米的集成电路生产项目", new int[] { 1, 6, 42 } },
            { "线宽小于65纳米或投资额超过150亿元的集成电路生产项目", new int[] { 1, 6, 43 } },
            { "其他所得减免", new int[] { 1, 6, 44 } },
            { "动漫企业减免企业所得税", new int[] { 3, 9, 9 } },
            { "线宽小于0.8微米（含）的集成电路生产企业减免企业所得税", new int[] { 3, 9, 10 } },
            { "线宽小于0.25微米的集成电路生产企业减免企业所得税", new int[] { 3, 9, 11, 13 } },
            { "投资额超过80亿元的集成电路生产企业减免企业所得税", new int[] { 3, 9, 12, 14 } },
            { "新办集成电路设计企业减免企业所得税", new int[] { 3, 9, 17 } },
            { "国家规划布局内集成电路设计企业可减免企业所得税", new int[] { 3, 9, 18 } },
            { "符合条件的软件企业减免企业所得税", new int[] { 3, 9, 19 } },
            { "国家规划布局内重点软件企业可减按10%的税率征收企业所得税", new int[] { 3, 9, 20 } },
            { "符合条件的集成电路封装、测试企业定期减免企业所得税", new int[] { 3, 9, 21 } },
            { "符合条件的集成电路关键专用材料生产企业、集成电路专用设备生产企业定期减免企业所得税", new int[] { 3, 9, 22 } },
            { "经营性文化事业单位转制企业免征企业所得税", new int[] { 3, 9, 23 } },
            { "生产和装配伤残人员专门用品免征企业所得税", new int[] { 3, 9, 24 } },
            { "技术先进型服务企业减免企业所得税", new int[] { 3, 9, 25 } },
            { "服务贸易创新发展试点地区符合条件的技术先进型服务企业减免企业所得税", new int[] { 3, 9, 26 } },
            { "设在西部地区的鼓励类产业企业减免企业所得税", new int[] { 3, 9, 27 } },
            { "其他减免税额", new int[] { 3, 9, 32 } }
        };
        /// <summary>
        /// Same key style as the main table, with five relief names, each mapped to three integers
        /// that begin 0, 5.
        /// </summary>
        private Dictionary<string, int[]> reliefCatalogShort = new Dictionary<string, int[]>()
        {
            { "小型微利企业普惠性所得税减免优惠", new int[] { 0, 5, 24 } },
            { "国债利息免税收入", new int[] { 0, 5, 13 } },
            { "符合条件股息红利等免税收入", new int[] { 0, 5, 14 } },
            { "投资者从证券投资基金分配中取得的免税收入", new int[] { 0, 5, 17 } },
            { "地方政府债券利息免税收入", new int[] { 0, 5, 18 } }
        };
        private int promptLevel = -1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 电子申报
        /// </summary>
        /// <param name="page"></param>
        public void SendTaxFile(DevComponents.DotNetBar.WizardPage page)
        {
            // Kept on the control before the worker starts, so the page of the current run stays
            // reachable.
            _page = page;
            try
            {
                // Cleared first so text from an earlier run does not mix with this one.
                this.txtmessage.Text = "";
                if (SubPackage.Length > 0)
                {
                    // RunWorkerAsync throws if the worker is still busy; that exception lands in
                    // the catch below and no second send starts.
                    backgroundWorker1.RunWorkerAsync(page);//发送开始
                    // Progress values in this control are 5 here, 10 once the send call returns,
                    // and 22 for failure text.
                    backgroundWorker1.ReportProgress(5, "正在发送报表…… \r\n\n");
                    // Switches the bar to an indeterminate marquee while the request is in flight.
                    progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;//发送中      

                }
            }
            catch (Exception ex)
            {
                // Exceptions raised while starting the worker are appended to the message box and
                // logged, not rethrown.
                txtmessage.AppendText("发生异常: " + ex.Message + "\r\n");
                milera.common.LogHelper.WriteLog(ex);
                retstate = false;

            }
        }

        /// <summary>
        /// 将逗号分隔的申报信息id整理为只含整数的列表
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> result = new List<string>();
            if (!string.IsNullOrEmpty(ids))
            {
                foreach (string id in ids.Split(','))
                {
                    int value;
                    // Entries that do not parse as integers are dropped, and re-formatting the
                    // parsed value normalises the rest. For example, " 12, x,007" becomes "12,7".
                    if (int.TryParse(id.Trim(), out value))
                    {
                        result.Add(value.ToString());
                    }
                }
            }
            // Null or empty input gives an empty string.
            return string.Join(",", result.ToArray());
        }

        /// <summary>
        /// 发送电子申报报表
        /// </summary>
        /// <param name="retstate"></param>
        /// <returns></returns>
        private bool SendFile(bool retstate)
        {
            // Cleaned id list, used only inside the SQL IN clauses below.
            string idList = ToIdList(DeclarationIds);
            // A non-blank declare password picks this branch. Otherwise the else block sends with
            // PIN and the certificate serial.
            if (DeclarePassword != null && DeclarePassword.Trim().Length > 0)
            {
                //组织报文字符串
                string strMessageToSend = "";
                SBXXBLL SBXXBLL = new SBXXBLL();
                List<SBXX> sbxxlist = new List<SBXX>();
                // Loads the declarations to choose the message type. More than one row always gets
                // SB02, and a single row is checked for the correction flag.
                sbxxlist = SBXXBLL.GetModelList(string.Format(" sbxxid in({0})", idList));//查询数量,为1表示单户发送
                if (sbxxlist.Count > 1)
                {
                    strMessageToSend = AcceptService.StructureMessage(milera.common.GlobalValue.SB02, milera.common.GlobalValue.NSRSBH, DeclarePassword, EncryptPassword, SubPackage, false, "");
                }
                else
                {
                    // Only a single-declaration send can become a correction; the GZ02 type is
                    // used only then.
                    if (sbxxlist[0].GZSB == "1")//更正申报标记为1时，报文业务类型使用GZ02
                    {
                        IsCorrection = true;
                        strMessageToSend = AcceptService.StructureMessage(milera.common.GlobalValue.GZ02, milera.common.GlobalValue.NSRSBH, DeclarePassword, EncryptPassword, SubPackage, false, "");
                    }
                    else
                    {
                        strMessageToSend = AcceptService.StructureMessage(milera.common.GlobalValue.SB02, milera.common.GlobalValue.NSRSBH, DeclarePassword, EncryptPassword, SubPackage, false, "");
                    }

                }
                sbxxlist = null;
                // The acceptance record is built in memory now and saved later inside the
                // transaction. Its SLLX stays SB02 even for a GZ02 message, so it falls within the
                // SB02 filter of the delete statements.
                YWSLJG YWSLJG = new YWSLJG();
                YWSLJG.SLLX = milera.common.GlobalValue.SB02;
                // Client send time, formatted as yyyy-MM-dd HH:mm:ss.
                YWSLJG.KHDFSSJ = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                YWSLJG.NSRSBH = milera.common.GlobalValue.NSRSBH;
                YWSLJG.NSRMC = milera.common.GlobalValue.NSRMC;
                string mw = string.Empty;
                try
                {
                    // Blocking network call. Any exception here is handled below and ends SendFile
                    // early with false.
                    mw = AcceptService.Accept(strMessageToSend, TaxCategory);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex);
                    // With SettlementMode on, the prompt gains an item saying no payment request
                    // was made, ahead of the server-address item.
                    if (SettlementMode)
                    {
                        promptMessage = "申报请求已受理,请您在半小时之后,选择以下方式之一获取最新的处理结果,并根据处理结果进行后续操作或重新申报: \r\n\n" +
                        "1、在【申报缴税】列表中点击操作列中的【获取申报结果】按钮，获取最新的处理结果;\r\n\n" +
                        "2、在【信息查询】功能模块中选择【申报查询】中的【获取服务器数据】按钮，获取最新的处理结果;\r\n\n" +
                        "3、本次没有发起缴税申请，如需进行缴税请点击【电子缴税】按钮进行缴税。\r\n\n" +
                        "4、在【系统管理】功能模块中选择【网络设置】更改【服务器地址】;\r\n\n";
                    }
                    LogHelper.WriteLog(promptMessage);
                    // Progress 22 carries failure text to the UI.
                    backgroundWorker1.ReportProgress(22, promptMessage);
                    retstate = false;
                    // The send failed, yet every declaration is still marked status 3 with fresh
                    // send and accept times, in a transaction of its own. That is the same status
                    // later written for an accepted reply.
                    using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                    {
                        SQLiteTransaction SqlTran = null;
                        try
                        {
                            if (conn.State == ConnectionState.Closed) conn.Open();
                            SqlTran = conn.BeginTransaction();
                            foreach (string sbxxid in DeclarationIds.Split(','))
                            {
                                SBXX sbxxmodel = declarationBll.GetModel(int.Parse(sbxxid));
                                if (sbxxmodel != null)
                                {
                                    sbxxmodel.SBJSZT = 3 + "";
                                    sbxxmodel.SBFSSJ = System.DateTime.Now.ToString();
                                    sbxxmodel.SLSJ = System.DateTime.Now.ToString();
                                    // The send counter grows by one; a null counter stays null.
                                    sbxxmodel.SBCS = sbxxmodel.SBCS == null ? default(int?) : sbxxmodel.SBCS + 1;
                                    declarationBll.Update(sbxxmodel, SqlTran);
                                }
                            }
                            SqlTran.Commit();
                        }
                        catch (Exception ex2)
                        {
                            // Any error while marking rolls back every row of this pass and is
                            // only logged; SendFile still returns false.
                            SqlTran.Rollback();
                            milera.common.LogHelper.WriteLog("网上申报异常处理：" + ex2.ToString());
                        }
                    }
                    // Returns the local retstate, which is false at this point.
                    return retstate;
                }

                // Reached only when Accept returned normally; progress 10 marks the request as
                // sent.
                backgroundWorker1.ReportProgress(10, "报表已发送…… \r\n\n");


                // One send timestamp, shared by every declaration updated below.
                string sbsj = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                subPackageType[] pac = null;
                // Starts as an empty state object, so the failure branch can read returnCode and
                // returnMessage.
                returnStateType rts = new returnStateType();

                //解析报文字符串，并写入数据库
                using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                {
                    SQLiteTransaction SqlTran = null;
                    try
                    {
                        if (conn.State == ConnectionState.Closed) conn.Open();
                        SqlTran = conn.BeginTransaction();
                        // m becomes the status written to each declaration: 3 when the reply
                        // parses, 6 when it does not. It stays 0 if the reply parses with no
                        // subpackages.
                        int m = 0;
                        // Parses the reply in memory into subpackages and a return state; true
                        // leads into the acceptance branch.
                        if (AcceptService.AnalyticalMessageInMemory(mw, ref pac, ref rts))
                        {

                            foreach (subPackageType pak in pac)
                            {
                                m = 3;
                                // The file name comes from the first parameter of the subpackage.
                                YWSLJG.FileName = pak.paramList[0].value;
                                T_dzhz model = new T_dzhz();
                                // Each subpackage's XML content is deserialised into a receipt.
                                // With several subpackages, the fields of the last one remain on
                                // the record.
                                model = (T_dzhz)XmlHelper.ReadXMLString(model, pak.content);
                                YWSLJG.businessID = model.businessID;
                                YWSLJG.jmm = model.jmm;
                                // createTime arrives as yyyyMMddHHmmss and is rewritten as
                                // yyyy-MM-dd HH:mm:ss. A value in any other form makes ParseExact
                                // throw, and the outer catch then rolls back the transaction.
                                YWSLJG.createTime = DateTime.ParseExact(model.createTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                                YWSLJG.SWJGDM = model.swjgdm;
                                YWSLJG.swjgMc = model.swjgMc;

                                YWSLJG.JYSLXX = model.jyslxx;
                                YWSLJG.DZYZData = model.dzyzData;
                                retstate = true;
                            }
                        }
                        else
                        {
                            m = 6;
                            // Replaces rts if the parser set it to null through the ref parameter.
                            if (rts == null) rts = new returnStateType();
                            //申报失败
                            if (rts.returnCode != null && rts.returnCode.Equals(milera.common.GlobalValue.NFGQ))
                            {
                                backgroundWorker1.ReportProgress(22, "申报受理失败：\r\n\n年费已到期！\r\n\n");
                                LogHelper.WriteLog("申报受理失败：年费已过期！");
                                milera.common.MsgHelper.ShowError(rts.returnMessage);
                            }
                            else
                            {
                                backgroundWorker1.ReportProgress(22, "申报受理失败：\r\n\n" + rts.returnMessage + "\r\n\n");
                                // Other failures show the returned message in FrmSendMsg_New, and
                                // answering No opens FrmZHMMTS. Both dialogs are modal, so
                                // SendFile waits until they close.
                                FrmSendMsg_New fn = new FrmSendMsg_New();
                                fn.MSG = rts.returnMessage;
                                if (fn.ShowDialog() == DialogResult.No)
                                {
                                    FrmZHMMTS f = new FrmZHMMTS();
                                    f.ShowDialog();
                                }

                                LogHelper.WriteLog("申报受理失败：" + rts.returnMessage);
                            }
                            // CancelAsync only sets CancellationPending, so the rest of this
                            // method still runs and the failure is still written to the database.
                            backgroundWorker1.CancelAsync();
                            retstate = false;

                        }
                        // The raw reply and return state are stored on the record whether parsing
                        // succeeded or not.
                        YWSLJG.MW = mw;
                        YWSLJG.returnCode = rts.returnCode;
                        YWSLJG.returnMessage = rts.returnMessage;
                        //添加受理结果相关表：YWSLJG SBXXSLGXB
                        declarationAcceptLinkBll.Delete(" FID in (select a.FID from YWSLJG a,SBXXSLGXB b where a.FID = b.FID and a.SLLX = 'SB02' and b.SBXXID in (" + idList + "))", SqlTran);
                        businessAcceptBll.Delete("FID in (select a.FID from YWSLJG a,SBXXSLGXB b where a.FID = b.FID and a.SLLX = 'SB02' and b.SBXXID in (" + idList + "))", SqlTran);
                        // The new FID is read from GetMaxFID before Add, and the link rows below
                        // reuse it.
                        YWSLJG.FID = businessAcceptBll.GetMaxFID();
                        businessAcceptBll.Add(YWSLJG, SqlTran);

                        // Every id in DeclarationIds gets a link row to the new record. int.Parse
                        // needs each entry to be an integer; a bad entry throws into the catch and
                        // rolls back all writes.
                        foreach (string sbxxid in DeclarationIds.Split(','))
                        {
                            SBXXSLGXB sbxxGxb = new SBXXSLGXB();
                            sbxxGxb.FID = YWSLJG.FID;
                            sbxxGxb.SBXXID = int.Parse(sbxxid);
                            declarationAcceptLinkBll.Add(sbxxGxb, SqlTran);


                            SBXX sbxxmodel = declarationBll.GetModel(int.Parse(sbxxid));

                            // Declarations whose SBZLCODE is not in QYSDSNB always take the new
                            // status, send time, accept time and counter.
                            if (!milera.common.GlobalValue.QYSDSNB.Contains(sbxxmodel.SBZLCODE))
                            {
                                sbxxmodel.SBJSZT = m + "";
                                sbxxmodel.SBFSSJ = sbsj;
                                sbxxmodel.SLSJ = YWSLJG.createTime;
                                sbxxmodel.SBCS = sbxxmodel.SBCS == null ? default(int?) : sbxxmodel.SBCS + 1;
                                declarationBll.Update(sbxxmodel, SqlTran);
                            }
                            else
                            {
                                //企业所得税年报：已处于4、5、8、14状态时不修改申报状态
                                if (!sbxxmodel.SBJSZT.Equals("4") && !sbxxmodel.SBJSZT.Equals("5") && !sbxxmodel.SBJSZT.Equals("8") && !sbxxmodel.SBJSZT.Equals("14"))
                                {
                                    // For example, an annual return already at status 5 keeps it,
                                    // while one at status 2 takes m.
                                    sbxxmodel.SBJSZT = m + "";
                                    sbxxmodel.SBFSSJ = sbsj;
                                    sbxxmodel.SLSJ = YWSLJG.createTime;
                                    sbxxmodel.SBCS = sbxxmodel.SBCS == null ? default(int?) : sbxxmodel.SBCS + 1;
                                    declarationBll.Update(sbxxmodel, SqlTran);
                                }
                            }
                        }
                        // Commit makes the record, the links and the status updates visible
                        // together.
                        SqlTran.Commit();

                    }
                    catch (Exception e)
                    {
                        // Any exception above, XML or date parsing included, reports a generic
                        // failure, cancels the worker, rolls back this pass and returns false.
                        backgroundWorker1.ReportProgress(22, "申报失败：申报受理出现未知错误！");
                        backgroundWorker1.CancelAsync();
                        SqlTran.Rollback();
                        LogHelper.WriteLog(e);
                        retstate = false;
                    }
                }
                // Runs after the transaction on both outcomes, uploading check statistics with the
                // declare password and false as the last argument.
                SendBBJYTJXX(DeclarationIds, DeclarePassword, false);//报表检验统计信息上传
            }
            else
            {
                //组织报文字符串
                string strMessageToSend = AcceptService.StructureMessage(milera.common.GlobalValue.SB02, milera.common.GlobalValue.NSRSBH, PIN, EncryptPassword, SubPackage, true, milera.common.GlobalValue.CertSN);
                // This branch builds the request from PIN, passing true and GlobalValue.CertSN.
                // The acceptance record is then prepared as in the password branch.
                YWSLJG YWSLJG = new YWSLJG();
                YWSLJG.SLLX = milera.common.GlobalValue.SB02;
                YWSLJG.KHDFSSJ = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                YWSLJG.NSRSBH = milera.common.GlobalValue.NSRSBH;
                YWSLJG.NSRMC = milera.common.GlobalValue.NSRMC;
                string mw = string.Empty;
                try
                {
                    mw = AcceptService.Accept(strMessageToSend, TaxCategory);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex);
                    // Same handling as the password branch, but the SettlementMode prompt has
                    // three items and no server-address item.
                    if (SettlementMode)
                    {
                        promptMessage = "申报请求已受理,请您在半小时之后,选择以下方式之一获取最新的处理结果,并根据处理结果进行后续操作或重新申报: \r\n\n" +
                        "1、在【申报缴税】列表中点击操作列中的【获取申报结果】按钮，获取最新的处理结果;\r\n\n" +
                        "2、在【信息查询】功能模块中选择【申报查询】中的【获取服务器数据】按钮，获取最新的处理结果;\r\n\n" +
                        "3、本次没有发起缴税申请，如需进行缴税请点击【电子缴税】按钮进行缴税。\r\n\n";
                    }
                    LogHelper.WriteLog(promptMessage);
                    backgroundWorker1.ReportProgress(22, promptMessage);
                    retstate = false;
                    using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                    {
                        SQLiteTransaction SqlTran = null;
                        try
                        {
                            if (conn.State == ConnectionState.Closed) conn.Open();
                            SqlTran = conn.BeginTransaction();
                            // As in the password branch, each declaration is marked status 3 with
                            // new times, even though the send failed.
                            foreach (string sbxxid in DeclarationIds.Split(','))
                            {
                                SBXX sbxxmodel = declarationBll.GetModel(int.Parse(sbxxid));
                                if (sbxxmodel != null)
                                {
                                    sbxxmodel.SBJSZT = 3 + "";
                                    sbxxmodel.SBFSSJ = System.DateTime.Now.ToString();
                                    sbxxmodel.SLSJ = System.DateTime.Now.ToString();
                                    sbxxmodel.SBCS = sbxxmodel.SBCS == null ? default(int?) : sbxxmodel.SBCS + 1;
                                    declarationBll.Update(sbxxmodel, SqlTran);
                                }
                            }
                            SqlTran.Commit();
                        }
                        catch (Exception ex2)
                        {
                            SqlTran.Rollback();
                            milera.common.LogHelper.WriteLog("网上申报异常处理：" + ex2.ToString());
                        }
                    }
                    // Ends early with false.
                    return retstate;
                }

                backgroundWorker1.ReportProgress(10, "报表已发送…… \r\n\n");
                string sbsj = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                subPackageType[] pac = null;
                returnStateType rts = new returnStateType();

                //解析报文字符串，并写入数据库
                using (SQLiteConnection conn = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                {
                    SQLiteTransaction SqlTran = null;
                    try
                    {
                        if (conn.State == ConnectionState.Closed) conn.Open();
                        SqlTran = conn.BeginTransaction();
                        int m = 0;
                        string strScan = string.Empty;
                        bool parsed = false;
                        // When CATYPE equals crypt2, the reply goes through AnalyticalMessageForCA
                        // with axAPP and the server certificate for NSRSBH, which also fills
                        // strScan. Otherwise it is parsed in memory, as in the password branch.
                        if (milera.common.GlobalValue.CATYPE == milera.common.GlobalValue.crypt2)
                        {
                            parsed = AcceptService.AnalyticalMessageForCA(mw, ref pac, axAPP, milera.common.GlobalValue.GetFWQZS(milera.common.GlobalValue.NSRSBH), ref rts, ref strScan);
                        }
                        else
                        {
                            parsed = AcceptService.AnalyticalMessageInMemory(mw, ref pac, ref rts);
                        }
                        if (parsed)
                        {
                            foreach (subPackageType pak in pac)
                            {
                                m = 3;
                                YWSLJG.FileName = pak.paramList[0].value;
                                T_dzhz model = new T_dzhz();
                                model = (T_dzhz)XmlHelper.ReadXMLString(model, pak.content);
                                YWSLJG.businessID = model.businessID;
                                YWSLJG.jmm = model.jmm;
                                YWSLJG.createTime = DateTime.ParseExact(model.createTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                                YWSLJG.SWJGDM = model.swjgdm;
                                YWSLJG.swjgMc = model.swjgMc;

                                YWSLJG.JYSLXX = model.jyslxx;
                                YWSLJG.DZYZData = model.dzyzData;
                                retstate = true;
                            }
                        }
                        else
                        {
                            m = 6;//申报受理失败
                            string strmessage = string.Empty;
                            if (rts.returnCode != null && rts.returnCode.Equals(milera.common.GlobalValue.NFGQ))
                            {
                                backgroundWorker1.ReportProgress(22, "申报受理失败：\r\n\n年费已到期！\r\n\n");                               
                                milera.common.MsgHelper.ShowError(rts.returnMessage);
                                LogHelper.WriteLog("申报受理失败：年费已到期！");
                            }
                            else
                            {
                                // On a failed parse, a returnCode of "00000000" shows strScan from
                                // the CA parser instead of returnMessage. With the in-memory
                                // parser, strScan is still empty.
                                if (rts.returnCode != null && rts.returnCode.Equals("00000000"))
                                {
                                    strmessage = strScan;
                                }
                                else
                                {
                                    strmessage = rts.returnMessage;
                                }
                                backgroundWorker1.ReportProgress(22, "申报受理失败：\r\n\n" + strmessage + "\r\n\n");                                
                                // Failures here use an information box instead of the dialogs of
                                // the password branch.
                                milera.common.MsgHelper.ShowInfo(strmessage);
                                LogHelper.WriteLog("申报受理失败：" + strmessage);
                            }
                            // Only flags cancellation; the status and acceptance rows below are
                            // still written.
                            backgroundWorker1.CancelAsync();
                            retstate = false;
                        }
                        YWSLJG.MW = mw;
                        YWSLJG.returnCode = rts.returnCode;
                        YWSLJG.returnMessage = rts.returnMessage;
                        //添加受理结果相关表：YWSLJG SBXXSLGXB
                        declarationAcceptLinkBll.Delete(" FID in (select a.FID from YWSLJG a,SBXXSLGXB b where a.FID = b.FID and a.SLLX = 'SB02' and b.SBXXID in (" + idList + "))", SqlTran);
                        businessAcceptBll.Delete("FID in (select a.FID from YWSLJG a,SBXXSLGXB b where a.FID = b.FID and a.SLLX = 'SB02' and b.SBXXID in (" + idList + "))", SqlTran);
                        YWSLJG.FID = businessAcceptBll.GetMaxFID();
                        businessAcceptBll.Add(YWSLJG, SqlTran);

                        // Unlike the password branch, every declaration takes the new status here,
                        // with no QYSDSNB or existing-status check.
                        foreach (string sbxxid in DeclarationIds.Split(','))
                        {
                            SBXXSLGXB sbxxGxb = new SBXXSLGXB();
                            sbxxGxb.FID = YWSLJG.FID;
                            sbxxGxb.SBXXID = int.Parse(sbxxid);
                            declarationAcceptLinkBll.Add(sbxxGxb, SqlTran);

                            SBXX sbxxmodel = declarationBll.GetModel(int.Parse(sbxxid));
                            sbxxmodel.SBJSZT = m + "";
                            sbxxmodel.SBFSSJ = sbsj;
                            sbxxmodel.SLSJ = YWSLJG.createTime;
                            sbxxmodel.SBCS = sbxxmodel.SBCS == null ? default(int?) : sbxxmodel.SBCS + 1;
                            declarationBll.Update(sbxxmodel, SqlTran);
                        }
                        SqlTran.Commit();
                    }
                    catch (Exception e)
                    {
                        // This catch reports, rolls back, logs and returns false, but does not
                        // call CancelAsync.
                        backgroundWorker1.ReportProgress(22, "申报失败：申报受理出现未知错误！");
                        SqlTran.Rollback();
                        LogHelper.WriteLog(e);
                        retstate = false;
                    }
                }
                // Check statistics are uploaded with PIN and true as the last argument.
                SendBBJYTJXX(DeclarationIds, PIN, true);//报表检验统计信息上传
            }                       
            // True only when a reply parsed with at least one subpackage and the transaction
            // committed. With zero subpackages on the password path, the value passed in by the
            // caller is returned.
            return retstate;
        }

      
    }
}
