/*
 * Runs a two-page payment wizard: the first page picks declaration categories, and its Next step
 * asks for a declaration password or certificate credentials. It then works out the tax period,
 * looks up the stored declaration and fetches payment data on a progress dialog. The page-change
 * handler and the two DoWork handlers share their results through form fields (sblist, kklist,
 * payableDeclarations, gzsbJsxx, tsxx), so those fields are read only after ShowDialog returns.
 * The confirmation page's control receives the credentials and data, Finish starts the payment
 * through it, and closing is refused while that control reports a send in progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using milera.infoquery;
using belbelix.DBUtility;
using ElvaBex.Common;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;

namespace milera.declare
{
    public partial class FrmTaxPaymentNew : DevComponents.DotNetBar.Metro.MetroForm
    {
         /// <summary>
         /// Set by the code constructor to preselect a category; the page-change handler clears it
         /// and then sets it to the matched SBZLCODE, so it stays empty when nothing matches.
         /// </summary>
         public string _code;
        //缴税传入的申报序号
        public string Sbxxids = string.Empty;
        /// <summary>
        /// Prompt text built by the DoWork handlers and GetJSXX; any non-empty value shown after a
        /// query also cancels the page change.
        /// </summary>
        string tsxx = string.Empty;
        //查询的结果信息
        List<SBCL> payableDeclarations = new List<SBCL>();
        /// <summary>
        /// Declaration-processing rows returned by the service; GetJSXX reads these to choose the
        /// payable ones.
        /// </summary>
        List<SBCL> sblist = new List<SBCL>();
        /// <summary>
        /// Deduction records used by GetJSXX to find declarations that are already fully paid.
        /// </summary>
        List<KKCL> kklist = new List<KKCL>();
        /// <summary>
        /// Corrected-declaration payment rows; only the first row is examined in
        /// frmProgress_DoWork2.
        /// </summary>
        List<T_GZSBJSXX> gzsbJsxx = new List<T_GZSBJSXX>();
        //税号密码
        private string SBMM = string.Empty;
        private string PIN = string.Empty;
        private string CertID = string.Empty;
        /// <summary>
        /// Object handed over by the password dialog and passed on, unchanged, to the certificate
        /// queries and the payment control.
        /// </summary>
        private object axAPP = null;

        /// <summary>
        /// Tax period as yyyyMM, used by every service query and to derive ssqz.
        /// </summary>
        private string sssq = string.Empty;
        private string sbzlmc = string.Empty;
        /// <summary>
        /// Last day of the sssq month, formatted to match the stored SSQZ column.
        /// </summary>
        private string ssqz = string.Empty;

        /// <summary>
        /// Designer-only constructor; no category is preselected.
        /// </summary>
        public FrmTaxPaymentNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the category code and passes it to the selection control so that it starts
        /// preselected.
        /// </summary>
        public FrmTaxPaymentNew(string code)
        {
            InitializeComponent();
            _code = code;
            ucSelectPaymentTaxType1.SetSelectSBZLCode(code);
        }

        /// <summary>
        /// 获取可缴税应款信息加载
        /// </summary>
        /// <returns>异常信息</returns>
        public string Data_Load()
        {
            // The selection control's load message; an empty one means its data loaded.
            string msg = ucSelectPaymentTaxType1.MessageStr;
            if (msg.Length == 0)
            {//添加单击操作
                // The handler is attached only on success, so after a load error Next keeps the
                // disabled state set by the designer. Each successful call attaches it once more.
                ucSelectPaymentTaxType1.SelectedIndexChanged += new EventHandler(ucSelectTaxType2_Check);
            }
            return msg;
        }

        /// <summary>
        /// 选择税种的验证
        /// </summary>
        private void ucSelectTaxType2_Check(object sender, EventArgs e)
        {
            // Next is enabled only while at least one category is selected; Sbxxids keeps its
            // previous value when the selection is emptied.
            if (ucSelectPaymentTaxType1.Sbxxids.Length > 0)
            {
                Sbxxids = ucSelectPaymentTaxType1.Sbxxids;
                wizardSelectTaxType.NextButtonEnabled = eWizardButtonState.True;
            }
            else
            {
                wizardSelectTaxType.NextButtonEnabled = eWizardButtonState.False;
            }
        }

        private void wizard1_WizardPageChanging(object sender, DevComponents.DotNetBar.WizardCancelPageChangeEventArgs e)
        {
            // Only a forward move off the first page is handled here; Back and the other
            // transitions pass through unchanged.
            if (e.OldPage == wizardSelectTaxType && e.PageChangeSource == eWizardPageChangeSource.NextButton)
            {
                ucTaxPaymentInfo1.Sbxxids = Sbxxids;
                FrmSBMMNew frm = new FrmSBMMNew();
                // The credentials dialog is shown before any query; its result decides whether the
                // rest runs.
                DialogResult dr = frm.ShowDialog(this);
                //查询税票
                SBXX model = new SBXX();
                SBXXBLL bll = new SBXXBLL();
                if (dr == DialogResult.OK)
                {
                    SBMM = frm.SBMM;
                    PIN = frm.CutPIN;
                    CertID = frm.CutCertID;
                    axAPP = frm.AxApp;
                    // Clears the results of an earlier attempt so that a retry starts from empty
                    // prompt text and no matched category.
                    tsxx = string.Empty;
                    sbzlmc = "";
                    _code = "";
                    HDXXBLL bll2 = new HDXXBLL();
                    // Loads the stored record for the current taxpayer and deserializes its XML,
                    // which lists the categories with their codes, names and HDFS values.
                    HDXX hdxx = bll2.GetModel(GlobalValue.NSRSBH, 0);
                    taxMLslHdxxcxResponse.T_HDXX HdxxEntity = new taxMLslHdxxcxResponse.T_HDXX();
                    HdxxEntity = (taxMLslHdxxcxResponse.T_HDXX)XmlHelper.ReadXMLString(HdxxEntity, hdxx.HDXXXML);
                    //获取缴种种类对应的税种缴费方式
                    string hdfs = string.Empty;
                    // Takes the first category whose code equals the whole Sbxxids string; a
                    // comma-joined value matches none, which leaves hdfs empty and selects the
                    // monthly period.
                    for (int i = 0; i < HdxxEntity.SBZL.Length; i++)
                    {
                        if (Sbxxids.Equals(HdxxEntity.SBZL[i].SBZLCODE))
                        {
                            sbzlmc = HdxxEntity.SBZL[i].SBZLMC;
                            _code = HdxxEntity.SBZL[i].SBZLCODE;
                            hdfs = HdxxEntity.SBZL[i].HDFS;
                            break;
                        }
                    }

                    // For HDFS "2" the period is December of a year: SSSQ "201612" gives "201612",
                    // while "201703" is not December and gives the previous year, "201612". Other
                    // HDFS values keep the month, so "201703" gives "201703".
                    if (hdfs.Equals("2"))
                    {
                        if (DateTime.ParseExact(HdxxEntity.SSSQ + "01", "yyyyMMdd", null).Month == 12)
                        {
                            sssq = string.Format("{0}12", DateTime.ParseExact(HdxxEntity.SSSQ + "01", "yyyyMMdd", null).Year);
                        }
                        else
                        {
                            sssq = string.Format("{0}12", DateTime.ParseExact(HdxxEntity.SSSQ + "01", "yyyyMMdd", null).Year - 1);
                        }
                    }
                    else
                    {
                        sssq = DateTime.ParseExact(HdxxEntity.SSSQ + "01", "yyyyMMdd", null).ToString("yyyyMM");
                    }

                    // SSQZ is the last day of the sssq month, formatted to match the stored SSQZ
                    // text in the query below. Example: SSSQ "201602" gives first day 2016-02-01,
                    // plus one month minus one day is 2016-02-29, so "2016年02月29日".
                    ssqz = (Utils.GetDateByStrWithNoSplit(sssq + "01").AddMonths(1).AddDays(-1)).ToString("yyyy年MM月dd日");
                    // Finds the stored declaration for this category and period end, with the
                    // newest SSQQ first; apostrophes in Sbxxids are doubled before being placed in
                    // the filter text.
                    List<SBXX> ssqList = bll.GetModelList(string.Format(" SBZLCODE = '{0}' and SSQZ= '{1}' order by SSQQ desc", Sbxxids.Replace("'", "''"), ssqz));
                    if (ssqList != null && ssqList.Count > 0)
                    {
                        model = ssqList[0];
                    }

                    // A GZSB value other than "1" selects the ordinary declaration query; "1"
                    // selects the corrected-declaration payment-status query.
                    if (model.GZSB != "1")
                    {
                        //查询数据显示 对应报表
                        FrmProgressLoad frmProgress = new FrmProgressLoad();
                        frmProgress.Tips = "正在获取最新结果，请稍候...";
                        // frmProgress_DoWork runs while the progress dialog is open and fills the
                        // fields that are read below.
                        frmProgress.DoWork += new System.EventHandler(frmProgress_DoWork);
                        frmProgress.ShowDialog(this);
                        // sblist, payableDeclarations, kklist and tsxx are filled by frmProgress_DoWork during
                        // ShowDialog, so they are only read after the dialog returns.
                        if (sblist != null && sblist.Count > 0)
                        {
                            // tsxx can hold per-tax notes from GetJSXX while payableDeclarations still has
                            // payable items. The page change is cancelled either way, but Next is
                            // only disabled when nothing is payable.
                            if (tsxx != null && tsxx.Trim().Length > 0)
                            {
                                MsgHelper.ShowInfo(tsxx);
                                e.Cancel = true;
                                if (payableDeclarations.Count == 0)
                                {
                                    wizardSelectTaxType.NextButtonEnabled = eWizardButtonState.False;
                                }
                            }
                            else if (payableDeclarations.Count == 0)
                            {
                                MsgHelper.ShowError("当前税种没有申报成功，不能进行电子缴税！");
                                e.Cancel = true;
                                wizardSelectTaxType.NextButtonEnabled = eWizardButtonState.False;
                            }
                            else
                            {
                                ucTaxPaymentInfo1.SBMM = SBMM;
                                ucTaxPaymentInfo1.PIN = PIN;
                                ucTaxPaymentInfo1.CertID = CertID;
                                ucTaxPaymentInfo1.axAPP = axAPP;
                                // Highlights the labels and group boxes on the confirmation page
                                // before its data is loaded.
                                ucTaxPaymentInfo1.labelX5.ForeColor = Color.Red;
                                ucTaxPaymentInfo1.labelX6.ForeColor = Color.Red;
                                ucTaxPaymentInfo1.groupBox1.ForeColor = Color.Blue;
                                ucTaxPaymentInfo1.grp.ForeColor = Color.Blue;
                                ucTaxPaymentInfo1.groupBox2.ForeColor = Color.Blue;
                                // DataLoad returns error text; a non-empty result keeps the wizard
                                // on this page and disables Finish on the confirmation page.
                                string msg = ucTaxPaymentInfo1.DataLoad(payableDeclarations, kklist);
                                if (msg.Length > 0)
                                {
                                    MsgHelper.ShowError(msg);
                                    wizardConfirmTaxPayment.NextButtonVisible = eWizardButtonState.False;
                                    wizardConfirmTaxPayment.FinishButtonEnabled = eWizardButtonState.False;
                                    e.Cancel = true;
                                }
                            }
                        }
                        else
                        {
                            // No declaration rows came back: a service error or GetJSXX note is
                            // shown when there is one, otherwise a generic message, and Next is
                            // disabled in both cases.
                            if (tsxx != null && tsxx.Trim().Length > 0)
                            {
                                MsgHelper.ShowError(tsxx);
                                e.Cancel = true;
                                wizardSelectTaxType.NextButtonEnabled = eWizardButtonState.False;
                            }
                            else
                            {
                                MsgHelper.ShowError("当前税号没有申报成功的记录，不能进行电子缴税！");
                                e.Cancel = true;
                                wizardSelectTaxType.NextButtonEnabled = eWizardButtonState.False;
                            }
                        }
                    }
                    else
                    {
                        //查询税款缴款情况
                        FrmProgressLoad frmProgress = new FrmProgressLoad();
                        frmProgress.Tips = "正在查询缴税情况，请稍候...";
                        frmProgress.DoWork += new System.EventHandler(frmProgress_DoWork2);
                        frmProgress.ShowDialog(this);
                        // In this branch tsxx also holds the notes added for JETS 1 to 3, so any
                        // of those notes blocks the move to the payment page.
                        if (tsxx.Length > 0)
                        {
                            MsgHelper.ShowError(tsxx);
                            e.Cancel = true;
                            wizardSelectTaxType.NextButtonEnabled = eWizardButtonState.False;
                        }
                        else
                        {
                            //传递缴税参数
                            ucTaxPaymentInfo1.SBMM = SBMM;
                            ucTaxPaymentInfo1.PIN = PIN;
                            ucTaxPaymentInfo1.CertID = CertID;
                            ucTaxPaymentInfo1.axAPP = axAPP;
                            ucTaxPaymentInfo1.labelX5.ForeColor = Color.Red;
                            ucTaxPaymentInfo1.labelX6.ForeColor = Color.Red;
                            ucTaxPaymentInfo1.groupBox1.ForeColor = Color.Blue;
                            ucTaxPaymentInfo1.grp.ForeColor = Color.Blue;
                            ucTaxPaymentInfo1.groupBox2.ForeColor = Color.Blue;
                            // This overload of DataLoad works from the corrected-declaration rows
                            // plus the stored declaration's name, period and id rather than from
                            // payable rows.
                            string msg = ucTaxPaymentInfo1.DataLoad(gzsbJsxx, model.SBZLMC, model.SSQQ, model.SSQZ,model.SBXXID);
                            if (msg.Length > 0)
                            {
                                MsgHelper.ShowError(msg);
                                wizardConfirmTaxPayment.NextButtonVisible = eWizardButtonState.False;
                                wizardConfirmTaxPayment.FinishButtonEnabled = eWizardButtonState.False;
                                e.Cancel = true;
                            }
                        }
                    }
                }
                else
                {
                    // The page change is cancelled when the credentials dialog does not return OK,
                    // so nothing is queried.
                    e.Cancel = true;
                }
            }
        }

        //查询更正申报缴税情况
        private void frmProgress_DoWork2(object sender, System.EventArgs e)
        {
            // Any exception, including a failed number parse, replaces tsxx with a generic retry
            // message, which blocks the page change.
            try
            {
                string Code = string.Empty;
                // The password query is given Sbxxids; the certificate query is not given Sbxxids
                // but is given the server certificate value for the taxpayer.
                if (SBMM != null && SBMM.Trim().Length > 0)
                {
                    FeedbackResult.DeclarationPassword = SBMM;
                    gzsbJsxx = FeedbackResult.GetGZSBJSQK(GlobalValue.NSRSBH, sssq, 0, Sbxxids, ref Code);
                }
                else
                {
                    gzsbJsxx = FeedbackResult.GetGZSBJSQK_CA(GlobalValue.NSRSBH, sssq, 0, PIN, CertID, axAPP, GlobalValue.GetFWQZS(GlobalValue.NSRSBH), ref Code);
                }
                // A non-blank Code is error text from the service and is passed on as the prompt.
                if (Code.Trim().Length > 0)
                {
                    tsxx = Code;
                }
                else
                {
                    if (gzsbJsxx.Count > 0)
                    {
                        T_GZSBJSXX model = gzsbJsxx[0];
                        // The amounts arrive as text; a value that does not parse throws and ends
                        // in the catch block below.
                        Double WJSE = double.Parse(model.WJSE);
                        Double YJSE = double.Parse(model.YJSE);
                        Double YBTSE = double.Parse(model.YBTSE);
                        // Each of the results 1, 2 and 3 appends a note and so blocks payment; any
                        // other result leaves tsxx empty and lets the payment page open.
                        int JETS = GlobalValue.GZSBJSTS(WJSE, YJSE, YBTSE);

                        if (JETS == 1)
                        {
                            tsxx += string.Format("您还需缴纳税款：{0}元，请及时缴纳；存在多缴税款，请及时前往税务大厅办理相关退税事宜！", WJSE);
                        }
                        else if (JETS == 2)
                        {
                            tsxx += "您存在多缴税款，请及时前往税务大厅办理相关退税事宜！";
                        }
                        else if (JETS == 3)
                        {
                            tsxx += string.Format("{0}的未缴金额：{1}元，不需要进行电子缴税！", sbzlmc, WJSE);
                        }
                    }
                    else
                    {
                        tsxx = "未查询到更正申报缴税信息，不能进行电子缴税！";
                    }
                }
            }
            catch (Exception)
            {
                tsxx = "获取申报信息失败，请重试！";
            }
        }

        /// <summary>
        /// This fills sblist, then kklist and payableDeclarations, and sets tsxx. kklist and payableDeclarations are only
        /// replaced when sblist has rows, so otherwise they keep what they held before.
        /// </summary>
        private void frmProgress_DoWork(object sender, System.EventArgs e)
        {
            // Runs inside the progress dialog; the page-change handler reads sblist, kklist,
            // payableDeclarations and tsxx only after it returns.
            try
            {
                string Code = string.Empty;
                if (SBMM != null && SBMM.Trim().Length > 0)
                {
                    FeedbackResult.DeclarationPassword = SBMM;
                    sblist = FeedbackResult.GetSBCLResult(GlobalValue.NSRSBH, sssq, 0, Sbxxids, ref Code);
                }
                else
                {
                    sblist = FeedbackResult.GetSBCLResult_CA(GlobalValue.NSRSBH, sssq, 0, PIN, CertID, axAPP, GlobalValue.GetFWQZS(GlobalValue.NSRSBH), ref Code);
                }
                if (Code.Trim().Length > 0)
                {
                    tsxx = Code;
                }
                else
                {
                    if (sblist != null && sblist.Count > 0)
                    {
                        if (SBMM != null && SBMM.Trim().Length > 0)
                        {
                            FeedbackResult.DeclarationPassword = SBMM;
                            // The deduction records are fetched only after some declaration rows
                            // have been found, and with the same credential path as those rows.
                            kklist = FeedbackResult.GetLastKKHZResult(GlobalValue.NSRSBH, sssq, 0);
                        }
                        else
                        {
                            kklist = FeedbackResult.GetLastKKHZResult_CA(GlobalValue.NSRSBH, sssq, 0, PIN, CertID, axAPP, GlobalValue.GetFWQZS(GlobalValue.NSRSBH));
                        }

                        // Sbxxids may hold several comma-separated codes; GetJSXX checks each one
                        // against every row.
                        string[] _SBZL = Sbxxids.Split(',');
                        tsxx = string.Empty;
                        // tsxx is emptied first because GetJSXX only appends to it.
                        payableDeclarations = GetJSXX(sblist, _SBZL, kklist, ref tsxx);
                    }
                }
            }
            catch (Exception)
            {
                tsxx = "获取申报信息失败，请重试！";
            }
        }


        /// <summary>
        /// 获取查询缴税数据
        /// </summary>
        /// <param name="sblist">申报处理结果集合</param>
        /// <param name="SBZL">查询种类</param>
        /// <param name="tsxx">未能查询到的税种申报提示信息</param>
        /// <returns>缴税数据</returns>
        private List<SBCL> GetJSXX(List<SBCL> sblist, string[] SBZL, List<KKCL> kklist, ref string tsxx)
        {
            // For each requested code, keeps its SBHZ rows that are over 1, not voided and not
            // fully paid, and appends a note for each row that is turned away.
            List<SBCL> jsList = new List<SBCL>();
            for (int i = 0; i < SBZL.Length; i++)
            {
                for (int j = 0; j < sblist.Count; j++)
                {
                    // Fills the display name SBBZLMC on every row it visits, so the notes below
                    // can name the category.
                    HDXXBLL bll = new HDXXBLL();
                    HDXX hdxx = bll.GetModel(GlobalValue.NSRSBH, 0);
                    taxMLslHdxxcxResponse.T_HDXX HdxxEntity = new taxMLslHdxxcxResponse.T_HDXX();
                    HdxxEntity = (taxMLslHdxxcxResponse.T_HDXX)XmlHelper.ReadXMLString(HdxxEntity, hdxx.HDXXXML);
                    for (int k = 0; k < HdxxEntity.SBZL.Length; k++)
                    {
                        if (HdxxEntity.SBZL[k].SBZLCODE.Equals(sblist[j].SBZL))
                        {
                            sblist[j].SBBZLMC = HdxxEntity.SBZL[k].SBZLMC;
                            break;
                        }
                    }
                    // Only summary rows of type SBHZ for the requested code are considered; other
                    // rows just receive their display name.
                    if (SBZL[i].Equals(sblist[j].SBZL) && sblist[j].HZLX.Equals("SBHZ"))
                    {
                        // The amount must be greater than 1, so an amount of exactly 1 gets the
                        // 'no payment needed' note.
                        if (sblist[j].SBSE > 1)
                        {
                            string sbSbcljsj = sblist[j].SBCLSJ;
                            bool notVoided = true;
                            // A declaration counts as voided when a ZFHZ row for the same code and
                            // the same SBWJ carries a later SBCLSJ time. A time that does not
                            // parse throws out to the caller's catch.
                            for (int l = 0; l < sblist.Count; l++)
                            {
                                if (SBZL[i].Equals(sblist[l].SBZL) && sblist[l].HZLX.Equals("ZFHZ"))
                                {
                                    string zfSbcljsj = sblist[l].SBCLSJ;
                                    if (DateTime.Parse(sbSbcljsj) < DateTime.Parse(zfSbcljsj) && sblist[j].SBWJ == sblist[l].SBWJ)
                                    {
                                        notVoided = false;
                                        break;
                                    }
                                }
                            }
                            if (notVoided)
                            {
                                bool paid = false;
                                // A KKHZ record for the same category with a WJJE of zero marks
                                // the row as paid; any other record whose SBZL contains the code
                                // adds the row, and duplicates are skipped.
                                if (kklist != null && kklist.Count > 0)
                                {
                                    foreach (KKCL kkmodel in kklist)
                                    {
                                        if (kkmodel.SBZL.Equals(sblist[j].SBZL) && kkmodel.HZLX.Equals("KKHZ") && kkmodel.SBZL.Contains(SBZL[i]))
                                        {
                                            if (double.Parse(kkmodel.WJJE.ToString()) == 0)
                                            {
                                                tsxx += string.Format("{0}已全额缴税，不能进行电子缴税！\r\n", sblist[j].SBBZLMC);
                                                paid = true;
                                            }
                                            else { if (kkmodel.SBZL.Contains(SBZL[i]) && !jsList.Contains(sblist[j])) jsList.Add(sblist[j]); }
                                        }
                                        else { if (kkmodel.SBZL.Contains(SBZL[i]) && !jsList.Contains(sblist[j])) jsList.Add(sblist[j]); }
                                    }
                                }
                                else
                                {
                                    // With no deduction records, each row that is not voided and
                                    // is over 1 counts as payable.
                                    jsList.Add(sblist[j]);
                                }
                                // This adds a row that was not added in the loop above, as long as
                                // its SBZL contains the code being matched. Contains stops the same
                                // row being added twice here.
                                if (paid) jsList.Remove(sblist[j]);
                                if (!paid && !jsList.Contains(sblist[j]) && sblist[j].SBZL.Contains(SBZL[i])) jsList.Add(sblist[j]);
                            }
                            else
                            {
                                tsxx += string.Format("{0}没有申报成功，不能进行电子缴税！\r\n", sblist[j].SBBZLMC);
                            }
                        }
                        else
                        {
                            tsxx += string.Format("{0}的应补退税额小于等于1元，不需要进行电子缴税！\r\n", sblist[j].SBBZLMC, sblist[j].SBSE);
                        }
                    }
                }
            }
            // The list can be empty while tsxx holds notes; the page-change handler treats those
            // two cases differently.
            return jsList;
        }

        private void wizard1_FinishButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When the Finish text reads 完成, the button closes the form; otherwise it starts the
            // payment.
            if (wizard1.FinishButtonText == "完成")
            {
                this.Close();
                this.Dispose();
            }
            else
            {
                // Sends category 0 and the period chosen on the selection page to the payment
                // control.
                ucTaxPaymentInfo1.SZFL = "0";
                //传递缴税种类
                ucTaxPaymentInfo1.SSQ = ucSelectPaymentTaxType1.SSQ;
                // Disables every button on the page before sending, so the send cannot be started
                // again or left by going Back or Cancel.
                wizardConfirmTaxPayment.FinishButtonEnabled = eWizardButtonState.False;
                wizardConfirmTaxPayment.NextButtonVisible = eWizardButtonState.False;
                wizardConfirmTaxPayment.BackButtonEnabled = eWizardButtonState.False;
                wizardConfirmTaxPayment.CancelButtonEnabled = eWizardButtonState.False;
                ucTaxPaymentInfo1.SendTaxPayment();
            }

            // Logs after either branch, including after the form has already been disposed in the
            // close branch.
            LogHelper.WriteOperationLog(wizard1.FinishButtonText, this.Text);
        }

        private void wizard1_CancelButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Logs before closing because Dispose follows; FormClosing can still refuse the close
            // while a send is in progress.
            LogHelper.WriteOperationLog(wizard1.CancelButtonText, this.Text);
            this.Close();
            this.Dispose();
        }

        private void wizard1_HelpButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LogHelper.WriteOperationLog(wizard1.HelpButtonText, this.Text);
            try
            {
                // Errors opening the help are written to the log, and the wizard carries on.
                HelpNavigates.OpenHelpByNodeNumberNew(this);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 国税税金
        /// </summary>
        private void radGS_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the selection control to category 0 and reloads it with the current code
            // preselected; Next stays off until the check handler sees a new selection.
            ucSelectPaymentTaxType1.SZFL = 0;
            ucSelectPaymentTaxType1.checksbzlcode = _code;
            ucSelectPaymentTaxType1.LoadData();
            wizardSelectTaxType.NextButtonEnabled = eWizardButtonState.False;
        }

        /// <summary>
        /// 地方税金
        /// </summary>
        private void radDS_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the handler above but with category 1; here the code is set before the
            // category.
            ucSelectPaymentTaxType1.checksbzlcode = _code;
            ucSelectPaymentTaxType1.SZFL = 1;
            ucSelectPaymentTaxType1.LoadData();
            wizardSelectTaxType.NextButtonEnabled = eWizardButtonState.False;
        }

        /// <summary>
        /// 是否关闭窗体
        /// </summary>
        private void FrmTaxPayment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Refuses to close while the payment control reports that a send is in progress,
            // whichever button or title-bar close triggered the close.
            if (ucTaxPaymentInfo1.isSend)
            {
                MsgHelper.ShowWarning("申报数据发送中，不能关闭该窗口！");
                e.Cancel = true;
            }
            else
                e.Cancel = false;
        }

        private void wizard1_BackButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only logs; leaving a page needs no other handling here.
            LogHelper.WriteOperationLog(wizard1.BackButtonText, this.Text);
        }

        private void wizard1_NextButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only logs; the queries for the first page run in wizard1_WizardPageChanging.
            LogHelper.WriteOperationLog(wizard1.NextButtonText, this.Text);
        }

        private void FrmTaxPaymentNew_Load(object sender, EventArgs e)
        {
            // Records the page visit and sets up the custom title bar, hiding its minimize button.
            Facade.TongJiURL("电子缴税");
            userMinTitle1.btn_Min.Visible = false;
            userMinTitle1.lb_Tile.Text = "电子缴税";
            // The title bar's close button is routed to Close, so it also goes through
            // FormClosing.
            userMinTitle1.EventWin_Close += new EventHandler(userMinTitle1_EventWin_Close);
        }

        void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
