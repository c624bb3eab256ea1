/*
 * Shows the tax owed, paid and still unpaid for one declaration, lets the user pick a deduction
 * bank account, and submits a tax-payment (deduction) request in the background. The host sets the
 * public fields first (Sbxxids, SZFL, and either SBMM or PIN, CertID and axAPP), then calls a
 * DataLoad overload, then SendTaxPayment. DataLoad fills the account combo from the local bank
 * table and the amount labels, and it stores the declarations the worker will process.
 * SendTaxPayment validates the input, copies the chosen account into static fields and starts the
 * worker. The worker sends the request by the password route or the certificate route, records the
 * acceptance and the links to each declaration in one SQLite transaction, queries the deduction
 * receipts and reports progress text, while the completion handler resets the wizard buttons from
 * SendState and kkfk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using milera.common;
using milera.infoquery;
using belbelix.Model;
using belbelix.BLL;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using belbelix.DBUtility;
using milera.common.sbslcgResponse;
using taxMLSlKkRequest = milera.common.taxMLSlKkRequest;
using tiripPackage = milera.common.tiripPackage;

namespace milera.declare
{
    /// <summary>
    /// 网上缴税控件
    /// </summary>
    public partial class UcTaxPaymentInfo : UserControl
    {
        //申报信息ID集合
        public string Sbxxids = string.Empty;
        //缴税银行账号资料
        private static string YHZL = string.Empty;
        /// <summary>
        /// These static fields are filled by ValidateInfo from the '|'-separated value of the
        /// selected account and read by the worker thread. Being static, they are shared by every
        /// instance of this control.
        /// </summary>
        private static string YHDM = string.Empty;
        private static string YHZH = string.Empty;
        //申报信息表BLL
        belbelix.BLL.SBXXBLL sbxxBLL = new belbelix.BLL.SBXXBLL();
        //申报信息受理关系表
        belbelix.BLL.SBXXSLGXBBLL sbxxslgxbBLL = new belbelix.BLL.SBXXSLGXBBLL();
        //业务受理结果表
        belbelix.BLL.YWSLJGBLL ywsljgBLL = new belbelix.BLL.YWSLJGBLL();
        //国税卡款银行BLL
        belbelix.BLL.GSKHYHBLL gskhyhBLL = new belbelix.BLL.GSKHYHBLL();
        //地税卡款银行BLL
        belbelix.BLL.DSKHYHBLL dskhyhBLL = new belbelix.BLL.DSKHYHBLL();

        //帐号
        private ComboBox cbxYH = new ComboBox();

        /// <summary>
        /// The declarations the worker links to the acceptance result and checks for receipts. The
        /// list overload of DataLoad replaces it with the caller's list, while the other overload
        /// appends one model to it on each call.
        /// </summary>
        List<belbelix.Model.SBCL> declarations = new List<belbelix.Model.SBCL>();
        //税种分类（消费税、增值税、企业所得税、个人所得税...）
        public string SZFL = string.Empty;
        //申报税期
        public string SSQ = string.Empty;
        //服务器返回信息 数据
        private string strMsg=string.Empty;
        
        //锁定密码
        public string SBMM = string.Empty;
        //PIN码
        public string PIN = string.Empty;
        //CA证书ID
        public string CertID = string.Empty;
        //控件
        public object axAPP = null;
        /// <summary>
        /// Assigned only in the Load handler. SendTaxPayment and ValidateInfo dereference it, so
        /// they need the control to have been loaded on a wizard page.
        /// </summary>
        DevComponents.DotNetBar.WizardPage wizardPayment = null;
        /// <summary>
        /// Reset to false when the worker starts and set to true once any receipt, success or
        /// failure, is matched. The completion handler chooses the button layout from it.
        /// </summary>
        private bool SendState = false;
        /// <summary>
        /// True from the start of DoWork until RunWorkerCompleted clears it.
        /// </summary>
        public bool isSend = false;
        /// <summary>
        /// Holds the last deduction-failure message from the current run. When it is non-empty, the
        /// completion handler re-enables the inputs so the payment can be retried.
        /// </summary>
        private string kkfk=string.Empty;
        private string FileNames = string.Empty;
        /// <summary>
        /// Set to true when a successful deduction receipt is matched. Nothing in this class sets
        /// it back to false.
        /// </summary>
        public bool IsKK = false;   //是否还在进行发送中
        
        public UcTaxPaymentInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal in the
        /// concatenated SQL filters, for example a'b becomes a''b. A null input comes back as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 页面加载事件
        /// </summary>
        private void UcTaxPaymentInfo_Load(object sender, EventArgs e)
        {
            // A direct cast, so it throws InvalidCastException if the control is hosted anywhere
            // but a WizardPage.
            wizardPayment = (DevComponents.DotNetBar.WizardPage)this.Parent;
        }

        /// <summary>
        /// 加载缴税信息
        /// </summary>
        private void LoadTaxPaymentInfo()
        {
            txtBCJSJE.Enabled = true;
            txtYHZH.Enabled = true;
            chkBoxFCJS.Enabled = true;
            txtmessage.Text = "";

            // Keeps only digits and commas so the IN list can hold nothing but numbers, for
            // example "12, 34x" becomes "12,34".
            string ids = new string((Sbxxids ?? string.Empty).Where(c => char.IsDigit(c) || c == ',').ToArray());
            // For each summary declaration row, YJJE sums the KKHZ deduction rows, and WJJE and
            // BCJSSE are SBSE minus that sum. For example, SBSE 1000 with KKHZ rows of 300 and 200
            // gives YJJE 500 and WJJE 500.
            string sql = "SELECT SBXXID,SZ,SBBZLMC,SBZL,SSQQ,SSQZ,SBSE,(SELECT ifnull(sum(KKCL.KKJE),0) FROM KKCL WHERE KKCL.HZLX='KKHZ' AND  KKCL.SBXXID =SBCL.SBXXID ) as YJJE,(SELECT SBCL.SBSE - ifnull(sum(KKCL.KKJE),0) FROM KKCL WHERE KKCL.HZLX='KKHZ' AND  KKCL.SBXXID =SBCL.SBXXID ) as WJJE,(SELECT CAST(SBCL.SBSE - ifnull(sum(KKCL.KKJE),0) as text) FROM KKCL WHERE KKCL.HZLX='KKHZ' AND  KKCL.SBXXID =SBCL.SBXXID ) as BCJSSE,SBWJ FROM SBCL WHERE HZLX = 'SBHZ' and SBXXID in (" + ids + ")";
            
            DataSet ds = sbxxBLL.GetListBySQL(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                string s1 = string.Format("{0}({1}至{2})", ds.Tables[0].Rows[0]["SBBZLMC"].ToString(), ds.Tables[0].Rows[0]["SSQQ"].ToString(), ds.Tables[0].Rows[0]["SSQZ"].ToString());
                lblYingJiaoSE.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["SBSE"].ToString()).ToString();//应缴税额
                lblYiJiaoSE.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["YJJE"].ToString()).ToString();//已缴税额
                lblWJSE.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["WJJE"].ToString()).ToString();  //未缴税额
                txtBCJSJE.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["BCJSSE"].ToString()).ToString();//本次缴税额
            }
        }

        /// <summary>
        /// Fills the labels from the supplied payment-info items. Each item overwrites the same
        /// labels, so with several items the last one is what stays on screen.
        /// </summary>
        private void LoadTaxPaymentInfo(List<T_GZSBJSXX> gzsbJsxx, string sbzlmc, string ssqq, string ssqz)
        {
            txtYHZH.Enabled = true;
            txtmessage.Text = "";
            if (gzsbJsxx != null && gzsbJsxx.Count > 0)
            {
                foreach (var item in gzsbJsxx)
                {
                    UCTaxPaymentElement ucTaxPaymentElem = new UCTaxPaymentElement();

                    ucTaxPaymentElem.SBZL = sbzlmc;
                    ucTaxPaymentElem.SSQQ = ssqq;
                    ucTaxPaymentElem.SSQZ = ssqz;

                    string s1 = string.Format("{0}({1}至{2})", sbzlmc, ssqq, ssqz);
                    grp.Text = s1;
                    // "#,#.00" with the invariant culture turns 1234.5 into "1,234.50" but turns 0
                    // into ".00" and 0.5 into ".50", because # drops the leading zero. The Enter
                    // and Leave handlers later prefix such text with 0. A value that will not
                    // parse throws, and DataLoad catches and reports it.
                    lblYingJiaoSE.Text = double.Parse(item.YBTSE).ToString("#,#.00",System.Globalization.CultureInfo.InvariantCulture);//应缴税额
                    lblYiJiaoSE.Text = double.Parse(item.YJSE).ToString("#,#.00", System.Globalization.CultureInfo.InvariantCulture);//已缴税额
                    lblWJSE.Text = double.Parse(item.WJSE).ToString("#,#.00", System.Globalization.CultureInfo.InvariantCulture);  //未缴税额
                    txtBCJSJE.Text = double.Parse(item.WJSE).ToString("#,#.00", System.Globalization.CultureInfo.InvariantCulture);//本次缴税额
                    lblSBZL.Text = item.SBZL;  //申报种类
                    lblSBWJ.Text = item.SBWJ;  //申报文件
                    //判断是否支持分次缴税功能
                    string SysVer = GlobalValue.GetVersion(GlobalValue.NSRSBH);
                    if (SysVer != null && SysVer.Trim().Equals("20"))
                    {
                        if (item.SBZL.Substring(0, 1) == "2")
                        {
                            chkBoxFCJS.Enabled = false;
                        }
                        else
                        {
                            chkBoxFCJS.Enabled = true;
                        }
                    }
                    else
                    {
                        chkBoxFCJS.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the display from declaration rows and deduction rows: ReturnJE supplies the
        /// unpaid amount, and paid is SBSE minus unpaid. For example, SBSE 1000 with a matching
        /// deduction row whose WJJE is 400 shows 1,000.00 owed, 600.00 paid, and 400.00 as both
        /// unpaid and this payment.
        /// </summary>
        private void LoadTaxPaymentInfo(List<belbelix.Model.SBCL> sblist, List<belbelix.Model.KKCL> kklist)
        {
            txtYHZH.Enabled = true;
            txtmessage.Text = "";
            if (sblist != null && sblist.Count > 0)
            {
                foreach (var item in sblist)
                {
                    double ysjs = 0;
                    double wjjs = 0;

                    UCTaxPaymentElement ucTaxPaymentElem = new UCTaxPaymentElement();

                    // ReturnJE writes only its last argument, so ysjs stays 0 and the paid figure
                    // is derived below instead.
                    ReturnJE(item, kklist, ref ysjs, ref wjjs);

                    ucTaxPaymentElem.SBZL = item.SBBZLMC;
                    ucTaxPaymentElem.SSQQ = item.SSQQ;
                    ucTaxPaymentElem.SSQZ = item.SSQZ;

                    string s1 = string.Format("{0}({1}至{2})", item.SBBZLMC, item.SSQQ, item.SSQZ);
                    grp.Text = s1;
                    lblYingJiaoSE.Text = double.Parse(item.SBSE.ToString()).ToString("#,#.00", System.Globalization.CultureInfo.InvariantCulture);//应缴税额
                    lblYiJiaoSE.Text = (double.Parse(item.SBSE.ToString()) - wjjs).ToString("#,#.00", System.Globalization.CultureInfo.InvariantCulture);//已缴税额
                    lblWJSE.Text = wjjs.ToString("#,#.00", System.Globalization.CultureInfo.InvariantCulture);  //未缴税额
                    txtBCJSJE.Text = wjjs.ToString("#,#.00", System.Globalization.CultureInfo.InvariantCulture);//本次缴税额
                    lblSBZL.Text = item.SBZL;  //申报种类
                    lblSBWJ.Text = item.SBWJ;  //申报文件
                    //判断是否支持分次缴税功能
                    string SysVer = GlobalValue.GetVersion(GlobalValue.NSRSBH);
                    if (SysVer != null && SysVer.Trim().Equals("20"))
                    {
                        if (item.SBZL.Substring(0, 1) == "2")
                        {
                            chkBoxFCJS.Enabled = false;
                        }
                        else
                        {
                            chkBoxFCJS.Enabled = true;
                        }
                    }
                    else
                    {
                        chkBoxFCJS.Enabled = false;
                    }
                }
            }
        }   
        
        /// <summary>
        /// Starts from the declared tax SBSE and replaces it with the WJJE of the first deduction
        /// row that has the same declaration kind code. Without a match, or with a null or empty
        /// list, the full SBSE counts as unpaid. The yjje argument is left untouched.
        /// </summary>
        private void ReturnJE(belbelix.Model.SBCL sbcl, List<belbelix.Model.KKCL> kkclList, ref double yjje, ref double wjje)
        {
            double ybtse=double.Parse(sbcl.SBSE.ToString());
            if (kkclList != null && kkclList.Count > 0)
            {
                for (int i = 0; i < kkclList.Count; i++)
                {
                    // The match uses the kind code only, and break keeps the first matching row
                    // even if later rows have the same code.
                    if (sbcl.SBZL.Equals(kkclList[i].SBZL))
                    {
                        ybtse = Convert.ToDouble(kkclList[i].WJJE);
                        break;
                    }
                }
            }
            wjje = ybtse;
        }

        /// <summary>
        /// 加载缴税银行账号
        /// </summary>
        private void LoadJSYHZH(string szfl)
        {
            // Reads this taxpayer's bank rows in anum order into a two-column table. It shows a
            // masked account, and its value "KHYHZL|KHYH|KHZH" is later split on '|' by
            // ValidateInfo and the default-account handler.
            DataSet ds = null;
            strMsg = "";
            // The taxpayer number is escaped because the filter is built by string concatenation.
            ds = gskhyhBLL.GetList(" NSRSBH ='" + SqlEscape(GlobalValue.NSRSBH) + "' order by anum asc");
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                int i = 0;
                int l = 0;
                DataTable DT = new DataTable();
                DT.Columns.Add("YHZH", Type.GetType("System.String"));
                DT.Columns.Add("KHZH", Type.GetType("System.String"));
                string ss = string.Empty;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Keeps the first and last four characters: a 19-character account shows four,
                    // eleven stars and four, and a 16-character or shorter one shows four, eight
                    // stars and four. An account shorter than four characters makes Substring
                    // throw.
                    if (dr["KHZH"].ToString().Length > 16)
                    {
                        ss = dr["KHZH"].ToString().Substring(0, 4) + "***********" + dr["KHZH"].ToString().Substring(dr["KHZH"].ToString().Length - 4, 4);
                    }
                    else
                    {
                        ss = dr["KHZH"].ToString().Substring(0, 4) + "********" + dr["KHZH"].ToString().Substring(dr["KHZH"].ToString().Length - 4, 4);
                    }

                    DT.Rows.Add(new string[] { dr["KHYHZLMC"].ToString() + ":" + ss, dr["KHYHZL"].ToString() + "|" + dr["KHYH"].ToString() + "|" + dr["KHZH"].ToString() });
                    // Records the index of the row flagged as default. If several rows are flagged
                    // the last one wins, and with none flagged the index stays 0.
                    if (dr["IsDefault"].ToString() == "1")
                    {
                        i = l;
                        cboxSFMR.Checked = true;
                    }
                    l++;
                }
                txtYHZH.DataSource = DT;
                txtYHZH.DisplayMember = "YHZH";
                txtYHZH.ValueMember = "KHZH";
                txtYHZH.SelectedIndex = i;
            }
            else
            {
                // With no bank rows the combo is cleared and the default checkbox disabled. The
                // message is returned to the caller by DataLoad.
                txtYHZH.DataSource = null;
                cboxSFMR.Enabled = false;
                strMsg = "没有缴税银行账号信息！";
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public string DataLoad(List<belbelix.Model.SBCL> sblist, List<belbelix.Model.KKCL> kklist)
        {
            // Returns an empty string on success, the no-account message from LoadJSYHZH, or the
            // text of any exception, which also overwrites that message. With an empty Sbxxids
            // nothing is loaded and declarations keeps its old contents.
            strMsg = "";
            try
            {
                if (Sbxxids.Length != 0)
                {
                    LoadJSYHZH(Sbxxids.Substring(0, 1));
                    LoadTaxPaymentInfo(sblist, kklist);
                    // Stores the caller's list itself, so later changes to that list are seen by
                    // the worker.
                    declarations = sblist;
                }
            }
            catch (Exception ex)
            {
                strMsg = "发生异常：" + ex.Message;
                //错误日志记录
                LogHelper.WriteLog(ex);
            }

            return strMsg;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public string DataLoad(List<T_GZSBJSXX> gzsbjsxx, string sbzlmc,string ssqq,string ssqz,int sbxxid)
        {
            // This overload has no length check on Sbxxids, so an empty value makes Substring
            // throw, and the exception comes back as the returned message.
            strMsg = "";
            try
            {
                LoadJSYHZH(Sbxxids.Substring(0, 1));
                LoadTaxPaymentInfo(gzsbjsxx, sbzlmc, ssqq, ssqz);
                belbelix.BLL.SBCLBLL sbclBLL = new belbelix.BLL.SBCLBLL();
                belbelix.Model.SBCL sbclModel = sbclBLL.GetModelBySBXXID(sbxxid);
                // Appends rather than replaces, so calling this overload again adds another
                // declaration to the same send.
                declarations.Add(sbclModel);
            }
            catch (Exception ex)
            {
                strMsg = "发生异常：" + ex.Message;
                //错误日志记录
                LogHelper.WriteLog(ex);
            }

            return strMsg;
        }

        /// <summary>
        /// 发送缴税申请
        /// </summary>
        public void SendTaxPayment()
        {
            // Validation runs outside the try block, so only errors from the UI changes and
            // RunWorkerAsync are caught here. RunWorkerAsync throws InvalidOperationException
            // while a previous run is still busy.
            string errMsg = string.Empty;
            if (ValidateInfo())
            {
                try
                {
                    // The marquee and the disabled inputs stay in that state until
                    // RunWorkerCompleted restores them.
                    progressState.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
                    txtBCJSJE.Enabled = false;
                    txtYHZH.Enabled = false;
                    chkBoxFCJS.Enabled = false;
                    cbxYH.Enabled = false;
                    cboxSFMR.Enabled = false;

                    backgroundWorker1.RunWorkerAsync();
                }
                catch (Exception ex)
                {
                    errMsg = ex.Message;
                    //错误日志记录
                    LogHelper.WriteLog(ex);
                }
                finally
                {
                    if (errMsg.Length > 0)
                        MsgHelper.ShowError(errMsg);
                }
            }
            else
            {
                // On failed validation the Finish button goes back to automatic state so the user
                // can try again.
                wizardPayment.FinishButtonEnabled = eWizardButtonState.Auto;
            }
        }

        /// <summary>
        /// Collects every problem into one warning and returns true only when none were found. It
        /// also copies bank type, bank code and account number into the static fields, so it must
        /// run before the worker starts.
        /// </summary>
        private bool ValidateInfo()
        {
            bool focusSet = false;
            StringBuilder strErr = new StringBuilder();

            if (txtYHZH.SelectedValue != null)
            {

                // Expects at least three '|'-separated parts, as built by LoadJSYHZH.
                string[] yhzhs = txtYHZH.SelectedValue.ToString().Split('|');
                YHZL = yhzhs[0];
                YHDM = yhzhs[1];
                YHZH = yhzhs[2];
            }
            else
            {
                strErr.AppendFormat("没有可以选择的银行账号信息！");
                // Setting focusSet here keeps focus from moving to the amount box when the account is
                // missing.
                focusSet = true;
            }

            // Empty text stops at the length test, while text that is not a number makes
            // double.Parse throw out of this method. Text such as "1,234.50" parses because
            // double.Parse accepts group separators by default.
            if (txtBCJSJE.Text.Trim().Length == 0 || double.Parse(txtBCJSJE.Text) == 0)
            {
                strErr.AppendFormat("{0}申报缴税金额不能为0，请填写本次申报缴税金额。\r\n", lblSBZL.Text.Trim());
                wizardPayment.BackButtonEnabled = eWizardButtonState.Auto;
                if (!focusSet)
                {
                    txtBCJSJE.Focus();
                    focusSet = true;
                }
            }

            // For example, 500.00 against an unpaid 400.00 adds the too-large message. Both values
            // are parsed from the displayed text.
            if (txtBCJSJE.Text.Trim().Length > 0 && double.Parse(txtBCJSJE.Text) > double.Parse(lblWJSE.Text))
            {
                strErr.AppendFormat("{0}本次缴税金额{1}不能大于未缴税额{2}，请修改本次申报缴税金额。\r\n", lblSBZL.Text.Trim(), txtBCJSJE.Text.Trim(), lblWJSE.Text.Trim());
                wizardPayment.BackButtonEnabled = eWizardButtonState.Auto;
                if (!focusSet)
                {
                    txtBCJSJE.Focus();
                    focusSet = true;
                }
            }
            if (strErr.Length > 0) MsgHelper.ShowWarning(strErr.ToString());

            return strErr.Length == 0;
        }

        /// <summary>
        /// 设置默认银行账号
        /// </summary>
        private void cboxSFMR_Click(object sender, EventArgs e)
        {
            // Inside one transaction it first clears the default flag on all of this taxpayer's
            // accounts. If Checked reads false at this point it then marks the selected account as
            // default; otherwise only the clearing is committed and reported as a cancel.
            string strmsg = string.Empty;

            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))//连接数据库
            {
                SQLiteTransaction sqliteTran = null;
                try
                {
                    //开启事务
                    if (conn.State == ConnectionState.Closed) conn.Open();
                    sqliteTran = conn.BeginTransaction();

                    gskhyhBLL.CancelSFMR(GlobalValue.NSRSBH, sqliteTran);

                    if (!cboxSFMR.Checked)
                    {
                        // The third '|' part of the selected value is the account number that
                        // identifies the row.
                        belbelix.Model.GSKHYH model = gskhyhBLL.GetModel(GlobalValue.NSRSBH, txtYHZH.SelectedValue.ToString().Split('|')[2]);
                        if (model != null)
                        {
                            model.IsDefault = 1;
                            gskhyhBLL.Update(model, sqliteTran);
                            strmsg = "设置默认成功!";
                        }
                    }
                    else
                        strmsg = "取消默认成功!";

                    // Commit happens before the message, so the message box only appears after a
                    // successful save.
                    sqliteTran.Commit();
                    MsgHelper.ShowInfo(strmsg);
                }
                catch (Exception ex)
                {
                    sqliteTran.Rollback();
                    MsgHelper.ShowError("发生异常:" + ex.Message);
                    //错误日志记录
                    LogHelper.WriteLog(ex);
                }
            }
        }

        /// <summary>
        /// backgroundWorker1_DoWork()
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. It reports its text through ReportProgress, and the
            // completion handler relies on the three fields reset just below to describe only this
            // run.
            try
            {
                isSend = true;
                SendState = false;
                kkfk = string.Empty;

                // The percentage values are used as codes only, because ProgressChanged shows
                // nothing but the UserState text.
                backgroundWorker1.ReportProgress(1, "缴税申请发送中……");
                //定义数据实体
                taxMLSlKkRequest.T_KKXX t_KKXX = new taxMLSlKkRequest.T_KKXX();
                t_KKXX.NSRSBH = GlobalValue.NSRSBH;

                List<taxMLSlKkRequest.T_KKXXKKSKK> lstKKSKK = new List<taxMLSlKkRequest.T_KKXXKKSKK>();

                taxMLSlKkRequest.YH yh = new taxMLSlKkRequest.YH();
                yh.YHZL = YHZL;
                yh.YHDM = YHDM;
                yh.YHZH = YHZH;

                // Builds the single deduction item from the kind code, the amount typed or
                // computed, the declaration file and the bank chosen in ValidateInfo.
                taxMLSlKkRequest.T_KKXXKKSKK kkskk = new taxMLSlKkRequest.T_KKXXKKSKK();
                kkskk.SBZL = lblSBZL.Text.Trim(); //申报种类一律传申报种类代码
                // Parses the displayed text, which may contain group separators such as
                // "1,234.50".
                kkskk.JE = Double.Parse(txtBCJSJE.Text.Trim());
                kkskk.SBWJ = lblSBWJ.Text.Trim();
                kkskk.KKYH = yh; //扣款银行

                lstKKSKK.Add(kkskk);
                // The request type takes an array, so the list is copied into one of the same
                // length.
                taxMLSlKkRequest.T_KKXXKKSKK[] paramT_KKXXKKSKKs = new taxMLSlKkRequest.T_KKXXKKSKK[lstKKSKK.Count];
                lstKKSKK.CopyTo(paramT_KKXXKKSKKs);

                taxMLSlKkRequest.T_KKXXKKS t_KKXXKKS = new taxMLSlKkRequest.T_KKXXKKS();
                t_KKXXKKS.KK = paramT_KKXXKKSKKs;
                t_KKXX.KKS = t_KKXXKKS;

                //获取密文
                if (SBMM != null && SBMM.Trim().Length > 0)
                {
                    // Both routes need the temporary directory to exist before packaging.
                    if (!System.IO.Directory.Exists(common.GlobalValue.TempPath))
                    {
                        System.IO.Directory.CreateDirectory(common.GlobalValue.TempPath);
                    }

                    // Password route: the request is serialised to XML, a key is derived from
                    // SBMM, and the package is built in memory and wrapped as an SB03 message.
                    // Accept gets channel 1 when SZFL is "1" and 0 otherwise.
                    string mw = XmlHelper.CreateXMLString(t_KKXX);
                    string dcytMM = AcceptService.GetDcytMM(SBMM);
                    tiripPackage.subPackageType[] subpackages;
                    subpackages = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, mw, dcytMM);
                    string xml = AcceptService.StructureMessage(GlobalValue.SB03, GlobalValue.NSRSBH, SBMM, dcytMM, subpackages, false,"");
                    var ret = AcceptService.Accept(xml, SZFL == "1" ? 1 : 0);
                    int n = 0;
                    // Makes the first call plus up to three retries, pausing 2 milliseconds
                    // between them. If all four return empty the busy message is reported and
                    // nothing is recorded.
                    while (string.IsNullOrEmpty(ret))
                    {
                        if (n == 3)
                        {
                            backgroundWorker1.ReportProgress(3, "服务器忙，请稍后查询缴税结果，如没有缴税成功请再次发起缴税。");
                            break;
                        }
                        backgroundWorker1.ReportProgress(2, "缴税申请受理中……");
                        Thread.Sleep(2);
                        ret = AcceptService.Accept(xml, SZFL == "1" ? 1 : 0);
                        n++;
                    }

                    if (!string.IsNullOrEmpty(ret))
                    {
                        // Only an accepted response leads to the receipt query below, and an
                        // exception in the transaction clears it again.
                        bool accepted = false;
                        tiripPackage.subPackageType[] mmsubpackages = null;
                        tiripPackage.returnStateType state = new tiripPackage.returnStateType();
                        using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))//连接数据库
                        {
                            SQLiteTransaction sqliteTran = null;
                            try
                            {
                                //开启事务
                                if (conn.State == ConnectionState.Closed) conn.Open();
                                sqliteTran = conn.BeginTransaction();

                                // One acceptance-result row is written per send, stamped with the
                                // SB03 type and the client send time.
                                belbelix.Model.YWSLJG ywsljg = new belbelix.Model.YWSLJG();
                                ywsljg.SLLX = GlobalValue.SB03;
                                ywsljg.KHDFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                ywsljg.NSRSBH = GlobalValue.NSRSBH;
                                ywsljg.NSRMC = GlobalValue.NSRMC;

                                int DZYZ_FKZT = 0;
                                // Each returned subpackage overwrites the same result fields, so
                                // the last subpackage wins. DZYZ_FKZT is set to 14 after the loop
                                // however many subpackages there were, but accepted becomes true only
                                // if at least one was read.
                                if (AcceptService.AnalyticalMessageInMemory(ret, ref mmsubpackages, ref state))
                                {
                                    // createTime must be fourteen digits in yyyyMMddHHmmss order.
                                    // Anything else makes ParseExact throw, which rolls back the
                                    // whole transaction.
                                    foreach (var item1 in mmsubpackages)
                                    {
                                        var vMMsubPackage = item1;
                                        DZYZ_FKZT = 3;
                                        // The first parameter of each subpackage is taken as the
                                        // file name of the result.
                                        ywsljg.FileName = vMMsubPackage.paramList[0].value;
                                        T_dzhz t_dzhz = new T_dzhz();
                                        t_dzhz = (T_dzhz)XmlHelper.ReadXMLString(t_dzhz, vMMsubPackage.content);
                                        ywsljg.businessID = t_dzhz.businessID;
                                        ywsljg.jmm = t_dzhz.jmm;
                                        ywsljg.createTime = DateTime.ParseExact(t_dzhz.createTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                                        ywsljg.SWJGDM = t_dzhz.swjgdm;
                                        ywsljg.swjgMc = t_dzhz.swjgMc;
                                        ywsljg.JYSLXX = t_dzhz.jyslxx;
                                        ywsljg.DZYZData = t_dzhz.dzyzData;
                                        accepted = true;
                                    }
                                    DZYZ_FKZT = 14;
                                    backgroundWorker1.ReportProgress(2, "缴税申请已受理......");
                                }
                                else
                                {
                                    backgroundWorker1.ReportProgress(2, "缴税申请受理失败，" + state.returnMessage);
                                    common.LogHelper.WriteLog("缴税申请受理失败，" + state.returnMessage);
                                    accepted = false;
                                }

                                // The raw response and return state are stored whether or not it
                                // could be parsed, so a rejected send still leaves a result row.
                                ywsljg.MW = ret;   //保存ret全部xml成功信息
                                ywsljg.returnCode = state.returnCode;
                                ywsljg.returnMessage = state.returnMessage;
                                // The FID is fetched before the insert and reused for every
                                // relation row below, tying each declaration to this result.
                                ywsljg.FID = ywsljgBLL.GetMaxFID();
                                ywsljgBLL.Add(ywsljg, sqliteTran);  //保存业务受理结果表

                                // Each declaration is matched to a local record by period start
                                // and end, formatted like 2020年01月01日, kind code, and the file
                                // name with ".zip" added. Only the first match is linked.
                                foreach (var model in declarations)
                                {
                                    List<belbelix.Model.SBXX> lstSBXX = sbxxBLL.GetModelList(string.Format(@" SSQQ='{0}' and SSQZ='{1}' and SBZLCODE='{2}' and FileName='{3}'", Utils.GetDateByStrWithNoSplit(model.SSQQ).ToString("yyyy年MM月dd日"), Utils.GetDateByStrWithNoSplit(model.SSQZ).ToString("yyyy年MM月dd日"), SqlEscape(model.SBZL), SqlEscape(model.SBWJ + ".zip")));
                                    if (lstSBXX != null && lstSBXX.Count > 0)
                                    {
                                        var sbxx = lstSBXX[0];
                                        if (sbxx != null)
                                        {
                                            belbelix.Model.SBXXSLGXB sbxxslgxbmodel = new SBXXSLGXB();
                                            sbxxslgxbmodel.FID = ywsljg.FID;
                                            sbxxslgxbmodel.SBXXID = sbxx.SBXXID;
                                            sbxxslgxbBLL.Add(sbxxslgxbmodel, sqliteTran);  //保存申报信息受理关系表

                                            // The status is updated only when the response parsed,
                                            // at which point DZYZ_FKZT is 14.
                                            if (DZYZ_FKZT != 0)
                                            {
                                                sbxx.SBJSZT = DZYZ_FKZT.ToString();
                                                sbxx.SLSJ = ywsljg.createTime;
                                                sbxxBLL.Update(sbxx, sqliteTran);  //修改申报信息-征收平台反馈验证结果
                                            }
                                        }

                                        // For the listed monthly kinds, SSQ becomes the year and
                                        // month of the period end. The receipt query then appends
                                        // "01日" to it.
                                        string sbzlMonth = "10403,10404,10421,10422";
                                        if (sbzlMonth.Contains(model.SBZL))
                                        {
                                            SSQ = Utils.GetDateByStrWithNoSplitMonth(model.SSQZ).ToString("yyyy年MM月");
                                        }
                                    }
                                }

                                // The result row, the relation rows and the status updates are
                                // committed together. On any exception they are all rolled back
                                // and accepted is cleared, so the feedback query below is skipped.
                                sqliteTran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Every insert and update made in this transaction is undone
                                // together.
                                sqliteTran.Rollback();
                                //错误日志记录
                                LogHelper.WriteLog(ex);
                                backgroundWorker1.ReportProgress(5, "获取缴税结果异常：" + ex.Message);
                                accepted = false;
                            }
                        }
                        
                        if (accepted)
                        {
                            // The receipt query reuses the declaration password set here.
                            FeedbackResult.DeclarationPassword = SBMM;
                            // int.Parse(SZFL) throws when SZFL is empty or not a number, and the
                            // outer catch then reports the exception.
                            tiripPackage.subPackageType[] subpackages2 = FeedbackResult.GetResponseResult(GlobalValue.NSRSBH, SSQ + "01日", int.Parse(SZFL), ref ret);
                            if (subpackages2 != null)
                            {
                                string msg = string.Empty;
                                StringBuilder strFKXX = new StringBuilder();
                                int fkfk = 0;
                                int kkchg = 0;
                                // For each declaration with a local record, a failure receipt
                                // (KKFK) is checked before a success receipt (KKHZ). Without a
                                // local record, the deduction rows from GetKKCLResult with the
                                // same kind code are scanned instead.
                                foreach (var item in declarations)
                                {
                                    belbelix.Model.SBCL model = item;
                                    belbelix.Model.SBXX hisDeclare = null;
                                    List<belbelix.Model.SBXX> lstSBXX = sbxxBLL.GetModelList(string.Format(@" SSQQ='{0}' and SSQZ='{1}' and SBZLCODE='{2}' and FileName='{3}'", Utils.GetDateByStrWithNoSplit(model.SSQQ).ToString("yyyy年MM月dd日"), Utils.GetDateByStrWithNoSplit(model.SSQZ).ToString("yyyy年MM月dd日"), SqlEscape(model.SBZL), SqlEscape(model.SBWJ + ".zip")));
                                    if (lstSBXX != null && lstSBXX.Count > 0) hisDeclare = lstSBXX[0];
                                    // The declaration name is written first so the outcome text
                                    // appended next completes its line.
                                    strFKXX.AppendFormat("{0}",model.SBBZLMC);
                                    if (hisDeclare != null)
                                    {
                                        if (FeedbackResult.GetResponseResultByBackType("KKFK", subpackages2, ref msg, ret, model.SBZL, true))
                                        {
                                            string failMsg = string.Format("缴税扣款失败！{0}。\n", msg);
                                            strFKXX.Append(failMsg);
                                            failMsg = failMsg.Length > 50 ? failMsg.Substring(0, 45) + "……" : failMsg;
                                            
                                            // Only the last failure message is kept, and it
                                            // decides in the completion handler whether the inputs
                                            // reopen.
                                            kkfk = msg;
                                            fkfk++;
                                            SendState = true;
                                        }
                                        else
                                        {
                                            if (FeedbackResult.GetResponseResultByBackType("KKHZ", subpackages2, ref msg, ret, model.SBZL, true))
                                            {
                                                strFKXX.Append("缴税扣款成功！\n");
                                                SendState = true;

                                                kkchg++;
                                                IsKK = true;
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // Every matching row is counted, so several receipts for
                                        // one kind code can push the counts above one.
                                        List<belbelix.Model.KKCL> list_Response = FeedbackResult.GetKKCLResult(model.NSRSBH, model.SSQQ, 0);
                                        foreach (var kkResponse in list_Response)
                                        {
                                            belbelix.Model.KKCL kkModel = kkResponse;
                                            if (kkModel.SBZL.Equals(model.SBZL) && kkModel.HZLX.Equals("KKFK"))
                                            {
                                                string failMsg = string.Format("缴税扣款失败！{0}。\n", kkModel.FKXX);
                                                strFKXX.Append(failMsg);
                                                failMsg = failMsg.Length > 50 ? failMsg.Substring(0, 45) + "……" : failMsg;
                                                
                                                kkfk = kkModel.FKXX;
                                                fkfk++;
                                                SendState = true;
                                            }
                                            else if (kkModel.SBZL.Equals(model.SBZL) && kkModel.HZLX.Equals("KKHZ"))
                                            {
                                                strFKXX.Append("缴税扣款成功！\n");
                                                SendState = true;

                                                kkchg++;
                                                IsKK = true;
                                            }
                                        }
                                    }
                                }
                                // With at most one success and one failure, the detailed text is
                                // shown; otherwise a summary such as two successes and one failure
                                // is shown. With no declarations strFKXX is empty, Remove throws,
                                // and the outer catch reports it.
                                if (fkfk <= 1 && kkchg <= 1)
                                {
                                    // Drops the last character, which is the trailing newline when
                                    // the last declaration got an outcome, or the last character
                                    // of its name when it matched no receipt.
                                    string fkxx1 = strFKXX.ToString().Remove(strFKXX.Length - 1, 1);
                                    if (kkchg > 0)
                                    {
                                        fkxx1 += "注：您可在【信息查询】模块下选择【申报缴税结果查询】查看到申报缴税回执信息。";
                                    }
                                    backgroundWorker1.ReportProgress(3, fkxx1);
                                }
                                else
                                {
                                    string fkxx = string.Format("缴税扣款成功{0}笔，失败{1}笔。", kkchg, fkfk);
                                    backgroundWorker1.ReportProgress(5, fkxx);
                                }
                            }
                        }
                    }
                }
                else
                {
                    
                    // Certificate route: the request goes to a temporary file, a key is derived
                    // from PIN, and the package is signed through axAPP with CertID and sent with
                    // the certificate serial number.
                    if (!System.IO.Directory.Exists(common.GlobalValue.TempPath))
                    {
                        System.IO.Directory.CreateDirectory(common.GlobalValue.TempPath);
                    }
                    XmlHelper.CreateXMLFile(t_KKXX, Path.Combine(common.GlobalValue.TempFileName));
                    string dcytMM = AcceptService.GetDcytMM(PIN);
                    tiripPackage.subPackageType[] subpackages = AcceptService.GetSubPackage_CA(GlobalValue.TempFileName, dcytMM, axAPP, CertID);
                    string xml = AcceptService.StructureMessage(GlobalValue.SB03, GlobalValue.NSRSBH, PIN, dcytMM, subpackages, true, GlobalValue.CertSN);
                    //提交数据交换平台
                    var ret = AcceptService.Accept(xml, SZFL == "1" ? 1 : 0);
                    int n = 0;
                    while (string.IsNullOrEmpty(ret))
                    {
                        if (n == 3)
                        {
                            backgroundWorker1.ReportProgress(3, "服务器忙，请稍后查询缴税结果，如没有缴税成功请再次发起缴税。");
                            break;
                        }
                        backgroundWorker1.ReportProgress(2, "缴税申请受理中……");
                        Thread.Sleep(2);
                        ret = AcceptService.Accept(xml, SZFL == "1" ? 1 : 0);
                        n++;
                    }

                    if (!string.IsNullOrEmpty(ret))
                    {
                        bool accepted = false;
                        tiripPackage.subPackageType[] mmsubpackages = null;
                        tiripPackage.returnStateType state = new tiripPackage.returnStateType();
                        using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))//连接数据库
                        {
                            SQLiteTransaction sqliteTran = null;
                            try
                            {
                                //开启事务
                                if (conn.State == ConnectionState.Closed) conn.Open();
                                sqliteTran = conn.BeginTransaction();

                                belbelix.Model.YWSLJG ywsljg = new belbelix.Model.YWSLJG();
                                ywsljg.SLLX = GlobalValue.SB03;
                                ywsljg.KHDFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                ywsljg.NSRSBH = GlobalValue.NSRSBH;
                                ywsljg.NSRMC = GlobalValue.NSRMC;

                                int DZYZ_FKZT = 0;
                                string errmsgfwq = string.Empty;
                                // Parsing here also checks the response against the server
                                // certificate stored for this taxpayer.
                                if (AcceptService.AnalyticalMessageForCA(ret, ref mmsubpackages, axAPP, GlobalValue.GetFWQZS(GlobalValue.NSRSBH), ref state, ref errmsgfwq))
                                {
                                    foreach (var item1 in mmsubpackages)
                                    {
                                        var vMMsubPackage = item1;
                                        DZYZ_FKZT = 3;
                                        ywsljg.FileName = vMMsubPackage.paramList[0].value;
                                        T_dzhz t_dzhz = new T_dzhz();
                                        t_dzhz = (T_dzhz)XmlHelper.ReadXMLString(t_dzhz, vMMsubPackage.content);
                                        ywsljg.businessID = t_dzhz.businessID;
                                        ywsljg.jmm = t_dzhz.jmm;
                                        ywsljg.createTime = DateTime.ParseExact(t_dzhz.createTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                                        ywsljg.SWJGDM = t_dzhz.swjgdm;
                                        ywsljg.swjgMc = t_dzhz.swjgMc;
                                        ywsljg.JYSLXX = t_dzhz.jyslxx;
                                        ywsljg.DZYZData = t_dzhz.dzyzData;
                                        accepted = true;
                                    }
                                    DZYZ_FKZT = 14;
                                    backgroundWorker1.ReportProgress(2, "缴税申请已受理......");
                                }
                                else
                                {
                                    string sErrMsg = string.Empty;
                                    // When the return code is all zeros but parsing still failed,
                                    // the checking error text is shown instead of the server's
                                    // message.
                                    if (state.returnCode != null && state.returnCode.Equals("00000000"))
                                    {
                                        sErrMsg = errmsgfwq;
                                    }
                                    else
                                    {
                                        sErrMsg = state.returnMessage;
                                    }
                                    backgroundWorker1.ReportProgress(2, "缴税申请受理失败，" + sErrMsg);
                                    common.LogHelper.WriteLog("缴税申请受理失败，" + sErrMsg);
                                    accepted = false;
                                }

                                ywsljg.MW = ret;   //保存ret全部xml成功信息
                                ywsljg.returnCode = state.returnCode;
                                ywsljg.returnMessage = state.returnMessage;
                                ywsljg.FID = ywsljgBLL.GetMaxFID();
                                ywsljgBLL.Add(ywsljg, sqliteTran);  //保存业务受理结果表

                                foreach (var model in declarations)
                                {
                                    // This route matches the local record by FileName with ".zip"
                                    // added, where the password route uses SBWJ. It also does not
                                    // set SSQ, so the receipt query uses SSQ as the caller left
                                    // it.
                                    List<belbelix.Model.SBXX> lstSBXX = sbxxBLL.GetModelList(string.Format(@" SSQQ='{0}' and SSQZ='{1}' and SBZLCODE='{2}' and FileName='{3}'",  Utils.GetDateByStrWithNoSplit(model.SSQQ).ToString("yyyy年MM月dd日"), Utils.GetDateByStrWithNoSplit(model.SSQZ).ToString("yyyy年MM月dd日"), SqlEscape(model.SBZL), SqlEscape(model.FileName + ".zip")));
                                    if (lstSBXX != null && lstSBXX.Count > 0)
                                    {
                                        var sbxx = lstSBXX[0];
                                        if (sbxx != null)
                                        {
                                            belbelix.Model.SBXXSLGXB sbxxslgxbmodel = new SBXXSLGXB();
                                            sbxxslgxbmodel.FID = ywsljg.FID;
                                            sbxxslgxbmodel.SBXXID = sbxx.SBXXID;
                                            sbxxslgxbBLL.Add(sbxxslgxbmodel, sqliteTran);  //保存申报信息受理关系表

                                            if (DZYZ_FKZT != 0)
                                            {
                                                sbxx.SBJSZT = DZYZ_FKZT.ToString();

                                                sbxx.SLSJ = ywsljg.createTime;
                                                sbxxBLL.Update(sbxx, sqliteTran);  //修改申报信息-征收平台反馈验证结果
                                            }
                                        }
                                    }
                                }

                                sqliteTran.Commit();
                            }
                            catch (Exception ex)
                            {
                                sqliteTran.Rollback();
                                //错误日志记录
                                LogHelper.WriteLog(ex);
                                backgroundWorker1.ReportProgress(5, "获取缴税结果异常：" + ex.Message);
                                accepted = false;
                            }
                        }
                        
                        if (accepted)
                        {
                            // Same receipt handling as the password route, except that the query
                            // goes through the certificate and each success also sends a usage log
                            // entry.
                            tiripPackage.subPackageType[] subpackages1 = FeedbackResult.GetResponseResult_CA(GlobalValue.NSRSBH, SSQ + "01日", int.Parse(SZFL), ref ret, PIN, CertID, axAPP);
                            if (subpackages1 != null)
                            {
                                string msg = string.Empty;
                                StringBuilder strFKXX = new StringBuilder();
                                int fkfk = 0;
                                int kkchg = 0;
                                foreach (var item in declarations)
                                {
                                    belbelix.Model.SBCL model = item;
                                    belbelix.Model.SBXX hisDeclare = null;
                                    List<belbelix.Model.SBXX> lstSBXX = sbxxBLL.GetModelList(string.Format(@" SSQQ='{0}' and SSQZ='{1}' and SBZLCODE='{2}' and FileName='{3}'", Utils.GetDateByStrWithNoSplit(model.SSQQ).ToString("yyyy年MM月dd日"), Utils.GetDateByStrWithNoSplit(model.SSQZ).ToString("yyyy年MM月dd日"), SqlEscape(model.SBZL), SqlEscape(model.FileName + ".zip")));
                                    if (lstSBXX != null && lstSBXX.Count > 0) hisDeclare = lstSBXX[0];
                                    strFKXX.AppendFormat("{0}",model.SBBZLMC);
                                    if (hisDeclare != null)
                                    {
                                        if (FeedbackResult.GetResponseResultByBackType("KKFK", subpackages1, ref msg, ret, model.SBZL, true))
                                        {
                                            string failMsg = string.Format("缴税扣款失败！{0}。\n", msg);
                                            strFKXX.Append(failMsg);
                                            failMsg = failMsg.Length > 50 ? failMsg.Substring(0, 45) + "……" : failMsg;
                                            kkfk = msg;
                                            fkfk++;
                                            SendState = true;
                                        }
                                        else
                                        {
                                            if (FeedbackResult.GetResponseResultByBackType("KKHZ", subpackages1, ref msg, ret, model.SBZL, true))
                                            {
                                                strFKXX.Append("缴税扣款成功！\n");
                                                SendState = true;

                                                kkchg++;
                                                IsKK = true;
                                                CSPTClient.SendLog("网上缴税", "E-wsjs");
                                            }
                                        }

                                    }
                                    else
                                    {
                                        List<belbelix.Model.KKCL> list_Response = FeedbackResult.GetKKCLResult(model.NSRSBH, model.SSQQ, 0);
                                        foreach (var kkResponse in list_Response)
                                        {
                                            belbelix.Model.KKCL kkModel = kkResponse;
                                            if (kkModel.SBZL.Equals(model.SBZL) && kkModel.HZLX.Equals("KKFK"))
                                            {
                                                string failMsg = string.Format("缴税扣款失败！{0}。\n", kkModel.FKXX);
                                                strFKXX.Append(failMsg);
                                                failMsg = failMsg.Length > 50 ? failMsg.Substring(0, 45) + "……" : failMsg;
                                                kkfk = kkModel.FKXX;
                                                fkfk++;
                                                SendState = true;
                                            }
                                            else if (kkModel.SBZL.Equals(model.SBZL) && kkModel.HZLX.Equals("KKHZ"))
                                            {
                                                strFKXX.Append("缴税扣款成功！\n");
                                                SendState = true;

                                                kkchg++;
                                                IsKK = true;
                                                CSPTClient.SendLog("网上缴税", "E-wsjs");
                                            }
                                        }
                                    }
                                }
                                if (fkfk <= 1 && kkchg <= 1)
                                {
                                    string fkxx1 = strFKXX.ToString().Remove(strFKXX.Length - 1,1);
                                    if (kkchg > 0)
                                    {
                                        fkxx1 += "注：您可在【信息查询】模块下选择【申报缴税结果查询】查看到申报缴税回执信息。";
                                    }
                                    backgroundWorker1.ReportProgress(3, fkxx1);
                                }
                                else
                                {
                                    // The summary also gets the query hint when at least one
                                    // deduction succeeded.
                                    string fkxx = string.Empty;
                                    if (kkchg > 0)
                                    {
                                        fkxx = string.Format("缴税扣款成功{0}笔，失败{1}笔。 注：您可在【信息查询】模块下选择【申报缴税结果查询】查看到申报缴税回执信息。", kkchg, fkfk);
                                    }
                                    else
                                    {
                                        fkxx = string.Format("缴税扣款成功{0}笔，失败{1}笔。", kkchg, fkfk);
                                    }
                                    
                                    backgroundWorker1.ReportProgress(5, fkxx);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Any exception not caught deeper, including failures while building or packaging
                // the request, ends the run with only this message.
                backgroundWorker1.ReportProgress(55, "发生异常：" + ex.Message);
                //错误日志记录
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// backgroundWorker1_ProgressChanged()
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread and replaces the previous message, so only the latest report
            // stays visible.
            txtmessage.Text = e.UserState.ToString();
        }

        /// <summary>
        /// backgroundWorker1_RunWorkerCompleted()
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Assumes the control's grandparent is the Wizard, and the cast throws otherwise.
            Wizard wizard = (Wizard)this.Parent.Parent;
            isSend = false;
            progressState.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;

            if (wizardPayment != null)
            {
                wizardPayment.FinishButtonEnabled = eWizardButtonState.Auto;
                wizardPayment.CancelButtonEnabled = eWizardButtonState.Auto;
                // When any receipt was matched, Back is enabled. A failure message reopens the
                // inputs for another try; otherwise Finish is relabelled and Cancel shown. Without
                // any receipt (busy, rejected or an error), the inputs stay disabled and Back
                // returns to automatic.
                if (SendState)
                {
                    wizardPayment.BackButtonEnabled = eWizardButtonState.True;
                    if (kkfk.Length > 0)
                    {
                        txtBCJSJE.Enabled = true;
                        txtYHZH.Enabled = true;
                        chkBoxFCJS.Enabled = true;
                        cbxYH.Enabled = true;
                        cboxSFMR.Enabled = true;
                    }
                    else
                    {
                        wizard.FinishButtonText = "完成";
                        wizardPayment.CancelButtonVisible = eWizardButtonState.True;
                        wizardPayment.FinishButtonEnabled = eWizardButtonState.Auto;
                    }
                }
                else
                    wizardPayment.BackButtonEnabled = eWizardButtonState.Auto;
            }
        }

        /// <summary>
        /// 回执详情事件
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            // Shows the receipt file names that FeedbackResult collected.
            FrmTaxPaymentResult_New frm = new FrmTaxPaymentResult_New();
            frm.FileNames = FeedbackResult.KKFileNames;
            frm.ShowDialog();
        }    

        private void txtBCJSJE_KeyDown(object sender, KeyEventArgs e)
        {
            // Allows top-row digits without Shift (48–57), Backspace (8), Enter (13), arrows
            // (37–40) and keypad digits (96–105). Every other key except the decimal point is
            // suppressed.
            if ((e.KeyValue >= 48 && e.KeyValue <= 57 && !e.Shift) || e.KeyValue == 8 || e.KeyValue == 13 || (e.KeyValue >= 37 && e.KeyValue <= 40) || (e.KeyValue >= 96 && e.KeyValue <= 105))
            {
                e.SuppressKeyPress = false;
            }
            else
            {
                // The keypad (110) or main (190) decimal point is allowed when the text has no '.'
                // yet, or when the selection contains the '.', since typing replaces it. A second
                // point is blocked.
                if (e.KeyValue == 110 || e.KeyValue == 190)
                {
                    if (txtBCJSJE.SelectedText.IndexOf('.') > -1)
                    {
                        e.SuppressKeyPress = false;
                    }
                    else if (txtBCJSJE.Text.Trim().IndexOf('.') > -1)
                        e.SuppressKeyPress = true;
                    else
                        e.SuppressKeyPress = false;
                }
                else
                    e.SuppressKeyPress = true;
            }
        }

        private void txtBCJSJE_Enter(object sender, EventArgs e)
        {
            // ".5" becomes "0.5" and a lone "." becomes "0.00". Text without a comma is rounded to
            // two places and regrouped, for example "1234.567" gives "1,234.57", while "0.5" gives
            // ".50", which the next pass turns into "0.50".
            if (txtBCJSJE.Text.Length > 0)
            {
                if (txtBCJSJE.Text.IndexOf('.') == 0)
                {
                    if (txtBCJSJE.Text.Length == 1)
                        txtBCJSJE.Text = "0.00";
                    else
                        txtBCJSJE.Text = string.Format("0{0}", txtBCJSJE.Text);
                }
                else if (txtBCJSJE.Text.IndexOf(',') == -1)
                {
                    txtBCJSJE.Text = Math.Round(double.Parse(txtBCJSJE.Text), 2).ToString("#,#.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        private void txtBCJSJE_Leave(object sender, EventArgs e)
        {
            // Same normalisation as on entry, so the value left in the box is what ValidateInfo
            // and the worker parse.
            if (txtBCJSJE.Text.Length > 0)
            {
                if (txtBCJSJE.Text.IndexOf('.') == 0)
                {
                    if (txtBCJSJE.Text.Length == 1)
                        txtBCJSJE.Text = "0.00";
                    else
                        txtBCJSJE.Text = string.Format("0{0}", txtBCJSJE.Text);
                }
                else if (txtBCJSJE.Text.IndexOf(',') == -1)
                {
                    txtBCJSJE.Text = Math.Round(double.Parse(txtBCJSJE.Text), 2).ToString("#,#.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking split payment clears and unlocks the amount for entry. Unchecking copies
            // the unpaid amount back and locks the box, so a full payment always sends the whole
            // unpaid figure.
            if (chkBoxFCJS.Checked)
            {
                txtBCJSJE.Text = "";
                txtBCJSJE.Enabled = true;
            }
            else
            {
                txtBCJSJE.Text = lblWJSE.Text;
                txtBCJSJE.Enabled = false;
            }
        }
    }
}
