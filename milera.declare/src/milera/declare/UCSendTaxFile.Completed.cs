/*
 * Turns the results of a background tax-file send into one prompt text, shows it in a dialog, and
 * then may offer a backup to a key device. When backgroundWorker1 finishes, the handler walks
 * declarationItems and gives each item a promptLevel code. A switch then fills one of the message
 * templates for that code, or the item's text is built directly. Some SBHZ items load their saved
 * report into the hidden axCell1 control so relief amounts can be read from fixed cells. After a
 * run with at least one SBHZ item that includes code 10104 or 10105, UpdateHDXX and AcceptBySZFL
 * may re-query and upsert the taxpayer's HDXX row, and IsWHSYJSF reads that same row back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using milera.common;

using milera.common.tiripPackage;
using belbelix.Model;
using JALRINIX;
using milera.common.taxMLslHdxxcxResponse;

namespace milera.declare
{
    public partial class UCSendTaxFile : UserControl
    {
        /// <summary>
        /// 所需文件列表
        /// </summary>
        public static string FileNames = string.Empty;

        /// <summary>
        /// Raised by backgroundWorker1 when its work ends; the event is wired in
        /// InitializeComponent. It reads the fields retstate, declarationItems, kkclList,
        /// SettlementMode and IsCorrection and writes promptLevel and successful. With retstate
        /// false it only resets two wizard buttons. With retstate true it builds the tishi text and
        /// shows it. The progress bar style is set back at the end unless the backup loop returns
        /// early.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reset before any item is read. If declarationItems is null or empty, the loop never
            // runs and the value stays -1.
            promptLevel = -1;
            if (this.retstate)
            {
                // On success the back button becomes visible and finish and cancel return to Auto.
                // On failure, at the end of the method, only back and cancel are set.
                _page.BackButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
                _page.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.Auto;
                _page.CancelButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.Auto;
                // Cleared here and set to true by the first item whose HZLX is SBHZ. It decides
                // later whether the refresh and backup steps can run.
                this.successful = false;
                // Set by the first SBHZ item coded 10104 or 10105 and never cleared. Every later
                // SBHZ item in the same run therefore also takes the reminder check further down,
                // and the HDXX refresh after the loop depends on it.
                bool sbzlStatus = false;
                string message = "";
                // One buffer for relief lines. It is cleared for each item, and the correction
                // form of cases 1 and 5 also appends its contents.
                StringBuilder sb = new StringBuilder();
                // A null or empty list shows no dialog at all, and no refresh or backup runs.
                if (declarationItems != null && declarationItems.Count > 0)
                {
                    // Collects the text of every item in order. Each item ends with a separator,
                    // so three items give three separators even when an item adds no text of its
                    // own.
                    string tishi = string.Empty;
                    for (int i = 0; i < declarationItems.Count; i++)
                    {
                        // Each return starts at 0, with no relief lines. Types 0 and -1 have no
                        // case in the switch below, so such a return adds only the separator line.
                        promptLevel = 0;
                        message = "";
                        sb.Clear();
                        // Items with HZLX SBHZ are treated as accepted returns. The first three
                        // characters of SBZL then choose the branch, and Substring(0, 3) throws if
                        // SBZL is shorter than three characters.
                        if (declarationItems[i].HZLX.Equals("SBHZ"))
                        {
                            if (declarationItems[i].SBZL.Equals("10104") || declarationItems[i].SBZL.Equals("10105"))
                            {
                                sbzlStatus = true;//附加税
                            }
                            this.successful = true;
                            // DKFPRQQ and DKFPRQZ below go through DateTime.Parse, which throws
                            // FormatException on text it cannot read and ends the handler.
                            if (declarationItems[i].SBZL.Substring(0, 3).Equals("197"))
                            {
                                this.declarationBll = new belbelix.BLL.SBXXBLL();
                                belbelix.Model.SBXX sbxx = this.declarationBll.GetModel(declarationItems[i].SBXXID);
                                // For 197-prefixed returns the text is built here from the
                                // day-of-month range and promptLevel stays 0, so the switch adds nothing
                                // more. A range from the 1st to the 15th shows as "(01日-15日)".
                                tishi += declarationItems[i].SBBZLMC + "(" + DateTime.Parse(sbxx.DKFPRQQ).ToString("dd日") + "-" + DateTime.Parse(sbxx.DKFPRQZ).ToString("dd日") + ")\r\n<color>申报成功！</color>\r\n";
                            }
                            else if (declarationItems[i].SBZL.Substring(0, 3).Equals("198"))
                            {
                                //财务报表类还是要提示申报状态
                                if (FinancialReportCodes.Contains(declarationItems[i].SBZL))
                                {
                                    //财务报表
                                    promptLevel = 6;
                                }
                                else
                                {
                                    // If TSXX contains a '|', the second segment is appended as-is
                                    // and promptLevel stays 0. For example "A|B" appends "B". Without a
                                    // '|', type 5 is used.
                                    if (declarationItems[i].TSXX.Split(new char[] { '|' }).Length > 1)
                                    {
                                        tishi += (declarationItems[i].TSXX.Split(new char[] { '|' }))[1];//其他，后录表
                                    }
                                    else
                                    {
                                        promptLevel = 5;
                                    }
                                }
                            }
                            else
                            {
                                // Amounts below 1 get type 5. Amounts of 1 or more get type 1 only
                                // outside settlement mode; in settlement mode promptLevel is decided by
                                // kkclList below.
                                if (!(double.Parse(declarationItems[i].SBSE.ToString()) < 1))
                                {
                                    if (!this.SettlementMode)
                                    {
                                        promptLevel = 1;//提示是否开票，识别上一期的申报表
                                        if (declarationItems[i].SBZL.Equals("caltavo"))
                                        {
                                            T_HDXXSBZL hdsdxx_sbzl = GlobalValue.GetHDXXSBZL("caltavo");
                                            var wsxx_zsbbjnbz = GlobalValue.GetSbzlWSXX(hdsdxx_sbzl, "ZSBBJNBZ");
                                            // For caltavo, a ZSBBJNBZ value of "Y" (any case)
                                            // changes type 1 to type 5. Any other value keeps type
                                            // 1.
                                            if (!wsxx_zsbbjnbz.VALUE.ToUpper().Equals("Y"))
                                            {
                                            }
                                            else
                                            {
                                                promptLevel = 5;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    promptLevel = 5;
                                }
                            }

                            //根据不同类型，弹窗提示
                            if (this.SettlementMode)
                            {
                                if (kkclList != null)
                                {
                                    // Every matching entry overwrites promptLevel, so the last KKHZ or
                                    // KKFK entry for this SBZL wins. Entries with other HZLX
                                    // values leave promptLevel unchanged.
                                    for (int j = 0; j < kkclList.Count; j++)
                                    {
                                        if (declarationItems[i].SBZL.Equals(kkclList[j].SBZL))
                                        {
                                            if (kkclList[j].HZLX.Equals("KKHZ"))
                                            {
                                                promptLevel = 2;

                                            }
                                            else if (kkclList[j].HZLX.Equals("KKFK"))
                                            {
                                                promptLevel = 3;
                                                // For type 3 the KKFK feedback text FKXX becomes the
                                                // message placed in the template.
                                                message = kkclList[j].FKXX;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Only SBFK is handled here. Any other HZLX value leaves promptLevel at 0 and
                            // adds no text.
                            if (declarationItems[i].HZLX.Equals("SBFK"))
                            {
                                // For SBFK items without a 197 prefix, an FKDM of "1" gives type 7
                                // and any other value gives type 4, and both carry FKXX as the
                                // message. Items with a 197 prefix get a dated line as in the SBHZ
                                // case, but with a status word chosen by FKDM.
                                if (!declarationItems[i].SBZL.Substring(0, 3).Equals("197"))
                                {
                                    if (declarationItems[i].FKDM == "1")
                                    {
                                        promptLevel = 7;
                                        message = declarationItems[i].FKXX;
                                    }
                                    else
                                    {
                                        promptLevel = 4;
                                        message = declarationItems[i].FKXX;
                                    }
                                }
                                else
                                {
                                    // As in the SBHZ branch, the 197 text is built here and
                                    // promptLevel stays 0, so the switch adds nothing for this
                                    // item.
                                    this.declarationBll = new belbelix.BLL.SBXXBLL();
                                    belbelix.Model.SBXX sbxx = this.declarationBll.GetModel(declarationItems[i].SBXXID);
                                    if (declarationItems[i].FKDM == "1")
                                    {
                                        tishi += declarationItems[i].SBBZLMC + "(" + DateTime.Parse(sbxx.DKFPRQQ).ToString("dd日") + "-" + DateTime.Parse(sbxx.DKFPRQZ).ToString("dd日") + ")\r\n<color>申报受理中！</color>\r\n";
                                    }
                                    else
                                    {
                                        tishi += declarationItems[i].SBBZLMC + "(" + DateTime.Parse(sbxx.DKFPRQQ).ToString("dd日") + "-" + DateTime.Parse(sbxx.DKFPRQZ).ToString("dd日") + ")\r\n<color>申报失败！</color>！\r\n";
                                    }
                                }

                            }
                        }

                        //增量信息展示提示  综合纳税人案例
                        string zlxx = "";
                        // zlxx supplies the extra text for the last slot of most templates. It
                        // starts empty for each item.
                        double cz = 0.0;
                        // The comma list is tested with string.Contains, which is a substring test
                        // on the SBZL text. Matching SBHZ items load their stored report content
                        // (SBBWJ, base64) into axCell1 before cells are read.
                        if (declarationItems[i].HZLX.Equals("SBHZ") && "caltavo,10435,10436,10433".Contains(declarationItems[i].SBZL))
                        {
                            this.declarationBll = new belbelix.BLL.SBXXBLL();
                            belbelix.Model.SBXX sbxx = this.declarationBll.GetModel(declarationItems[i].SBXXID);
                            
                            if (sbxx != null)
                            {
                                axCell1.ReadFromBase64Str(sbxx.SBBWJ);
                            }
                            
                            // 行数减免附加
                            if (declarationItems[i].SBZL == "caltavo")
                            {
                                // Each of the four codes reads a different fixed cell of the
                                // loaded report into cz.
                                cz = axCell1.GetCellDouble(6, 4, 33);
                            }
                            else if (declarationItems[i].SBZL == "10435")
                            {
                                cz = axCell1.GetCellDouble(12, 21, 0);
                            }
                            else if (declarationItems[i].SBZL == "10436")
                            {
                                cz = axCell1.GetCellDouble(5, 24, 0);
                            }
                            else if (declarationItems[i].SBZL == "10433")
                            {
                                cz = axCell1.GetCellDouble(6, 23, 0);
                            }
                            // For 10435 and 10436 each catalog maps a relief name to an int array.
                            // Element 1 is passed as the first GetCellDouble argument, element 0
                            // as the third, and each element from index 2 on as the second. For
                            // example, {0, 5, 10, 11} sums the cells at (5, 10, 0) and (5, 11, 0).
                            if (declarationItems[i].SBZL == "10435" || declarationItems[i].SBZL == "10436")
                            {
                                Dictionary<string, int[]> ksqdmap = reliefCatalogMain;
                                if (declarationItems[i].SBZL == "10436")
                                {
                                    ksqdmap = reliefCatalogShort;
                                }
                                foreach (var kv in ksqdmap)
                                {
                                    int[] setJmInt = kv.Value;
                                    double jmsesum = 0.0;
                                    for (int kk = 2; kk < setJmInt.Length; kk++)
                                    {
                                        jmsesum += axCell1.GetCellDouble(setJmInt[1], setJmInt[kk], setJmInt[0]);
                                    }
                                    // Only positive sums produce a line. A sum of 1200 appends
                                    // "[name]：1200元". When every sum is zero or less, sb stays
                                    // empty and no banner is added.
                                    if (jmsesum > 0)
                                    {
                                        sb.AppendFormat("[{0}]：{1}元\r\n", kv.Key, jmsesum);
                                    }
                                }
                                // The banner and its closing line wrap the relief lines only when
                                // at least one line was written.
                                if (sb.Length > 0)
                                {
                                    zlxx += "恭喜您获得减税降费“大红包”！！！\r\n您本次申报已享受以下优惠\r\n";
                                    zlxx += sb.ToString();
                                    zlxx += "哇,又为公司减免了这么多税，快去告诉老板哦！\r\n";
                                }
                            }
                        }else if (cz > 0)
                        {
                            zlxx = string.Format("，您本期享受减免优惠金额【{0}】元", cz);
                        }

                        // For SBHZ items with a 103 prefix, and for any SBHZ item once sbzlStatus
                        // is set, zlxx is replaced. It becomes the reminder when GetHDXX lists
                        // code 20101 or 20102, and an empty string otherwise, which also drops any
                        // relief text built above.
                        if (declarationItems[i].HZLX.Equals("SBHZ") && (declarationItems[i].SBZL.Substring(0, 3) == "103" || sbzlStatus))
                        {
                            bool hdimo = false;
                            try
                            {
                                milera.common.taxMLslHdxxcxResponse.T_HDXX hdxx = GlobalValue.GetHDXX();
                                //通过省厅返回核定信息数据判断纳税人是否已维护过印花税
                                if (hdxx != null)
                                {
                                    //印花税（证券交易）20101 印花税 20102
                                    if (hdxx.SBZL != null)
                                    {
                                        // The first matching code is enough; the loop stops there.
                                        foreach (milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL hdsdxx_sbzl in hdxx.SBZL)
                                        {
                                            if (hdsdxx_sbzl.SBZLCODE == "20101" || hdsdxx_sbzl.SBZLCODE == "20102")
                                            {
                                                hdimo = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                //出异常则不再验证，直接进入操作
                            }
                            // If GetHDXX throws, hdimo stays false and zlxx is cleared, so the
                            // reminder is simply not shown.
                            if (hdimo)
                            {
                                zlxx = "，请及时进行附加税的申报";
                            }
                            else
                            {
                                zlxx = "";
                            }
                        }

                        // The argument counts must fit the format strings. paymentFailedMessage may use up to {4},
                        // reportsDeclaredMessage only up to {2}, and the others up to {3}; string.Format throws on
                        // an index beyond the arguments.
                        switch (promptLevel)
                        {
                            // Case 1 comes only from an amount of 1 or more outside settlement
                            // mode, without the caltavo "Y" setting. SSQQ and SSQZ are turned into
                            // dates by GetDateByStrWithNoSplit and printed in year-month-day form.
                            case 1:
                                if (IsCorrection)
                                {
                                    // The IsCorrection form uses correctionNotice plus the relief lines in sb
                                    // instead of zlxx.
                                    tishi += string.Format(correctionSuccessMessage, declarationItems[i].SBBZLMC, declarationItems[i].SSQQ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), declarationItems[i].SSQZ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), correctionNotice + "\r\n" + sb.ToString());
                                }
                                else
                                {
                                    tishi += string.Format(declaredNoPaymentMessage, declarationItems[i].SBBZLMC, declarationItems[i].SSQQ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), declarationItems[i].SSQZ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), zlxx);
                                }
                                break;
                            // Case 2 is set only by a KKHZ entry in settlement mode. It fills slot
                            // {3} with zlxx.
                            case 2:
                                tishi += string.Format(declaredAndPaidMessage, declarationItems[i].SBBZLMC, declarationItems[i].SSQQ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), declarationItems[i].SSQZ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), zlxx);
                                break;
                            // Case 3 puts the KKFK feedback in {3} and zlxx in {4}, so this is the
                            // only template with five arguments.
                            case 3:
                                tishi += string.Format(paymentFailedMessage, declarationItems[i].SBBZLMC, declarationItems[i].SSQQ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), declarationItems[i].SSQZ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), message, zlxx);
                                break;
                            // Case 4 comes from an SBFK item whose FKDM is not "1". It shows FKXX
                            // in place of zlxx.
                            case 4:
                                tishi += string.Format(declarationFailedMessage, declarationItems[i].SBBZLMC, declarationItems[i].SSQQ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), declarationItems[i].SSQZ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), message);
                                break;
                            // Case 5 covers amounts below 1, 198 items without a '|' in TSXX, and
                            // caltavo with ZSBBJNBZ set to "Y".
                            case 5:
                                if (IsCorrection)
                                {
                                    tishi += string.Format(correctionSuccessMessage, declarationItems[i].SBBZLMC, declarationItems[i].SSQQ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), declarationItems[i].SSQZ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), correctionNotice + "\r\n" + sb.ToString());
                                }
                                else
                                {
                                    tishi+= string.Format(declaredSuccessMessage, declarationItems[i].SBBZLMC, declarationItems[i].SSQQ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), declarationItems[i].SSQZ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), zlxx);
                                }
                                break;
                            // Case 6 passes only name and period, so neither message nor zlxx
                            // appears for financial reports.
                            case 6:
                                tishi += string.Format(reportsDeclaredMessage, declarationItems[i].SBBZLMC, declarationItems[i].SSQQ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), declarationItems[i].SSQZ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"));
                                break;
                            // Case 7 comes from an SBFK item whose FKDM is "1" and shows its FKXX
                            // text.
                            case 7:
                                tishi += string.Format(declarationPendingMessage, declarationItems[i].SBBZLMC, declarationItems[i].SSQQ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), declarationItems[i].SSQZ.GetDateByStrWithNoSplit().ToString("yyyy年MM月dd日"), message);
                                break;
                        }
                        // Appended for every item, including items whose promptLevel matched no
                        // case.
                        tishi += "\r\n\n";
                    }
                    // When no item had HZLX SBHZ, the collected text is still shown, but the HDXX
                    // refresh and the backup question are skipped.
                    if (this.successful)
                    {
                        if (sbzlStatus)
                        {
                            // The refresh runs only when the stored HDXX row for SZFL 0 lists code
                            // 10106. Any exception from UpdateHDXX is caught, so the result dialog
                            // still appears.
                            bool isjsf = IsWHSYJSF(GlobalValue.NSRSBH);
                            if (isjsf)
                            {
                                try
                                {
                                    UpdateHDXX(GlobalValue.NSRSBH);
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                        // Controls the backup loop: true repeats the device check with the latest
                        // status, and false ends the loop.
                        bool flag = true;
                        // Only when IfJoinUKey returns true for the taxpayer ID is the backup
                        // question asked after the result dialog. Otherwise the dialog is shown
                        // alone.
                        if (UKeyHelper.IfJoinUKey(GlobalValue.NSRSBH))
                        {
                            //申报完成提示
                            FrmSendMsg_New frm = new FrmSendMsg_New();
                            frm.MSG = tishi;
                            frm.ShowDialog();
                            if (MsgHelper.ShowConfirm("您的报表已申报成功，是否需要将数据备份至财税专用盘？\r\n如果选择'是',请先插入财税专用盘;\r\n如果选择'否',系统将只会把电子申报数据保存至本机上。") == DialogResult.Yes)
                            {
                                LogHelper.WriteLog("申报成功以后的备份提示，用户选择'是'");
                                // The status from CheckUKey picks the branch. Status 0 opens the
                                // backup form; 1, 3 and 5 show a retry prompt; any other value
                                // ends the loop without a backup.
                                int isExist = UKeyHelper.CheckUKey(true);
                                do
                                {
                                    if (isExist == 0)
                                    {
                                        // If OperateCheck fails, the whole handler returns, so the
                                        // progress bar style reset at the end does not run.
                                        if (!UKeyHelper.OperateCheck(GlobalValue.NSRSBH))
                                        {
                                            return;
                                        }
                                        milera.system.FrmDataBackup_New dataBackup = new milera.system.FrmDataBackup_New();
                                        dataBackup.ShowDialog();
                                        // After the backup form closes, flag false ends the loop
                                        // without a further device check.
                                        flag = false;
                                    }
                                    else if (isExist == 1)
                                    {
                                        JALRINIX.AlertFrm_New frm1 = new JALRINIX.AlertFrm_New();
                                        frm1.Text = "提示信息";
                                        frm1.Msg = "财税专用盘不属于当前纳税号，请插入当前税号<br/>" +
                                         "所对应的财税专用盘！<br/><br/><br/>是否重试？";
                                        DialogResult result = frm1.ShowDialog();
                                        // OK re-checks the device and loops with the new status,
                                        // while any other result sets flag to false. A continue in
                                        // a do-while jumps to the while test, so the loop ends
                                        // there when flag is false.
                                        if (result == DialogResult.OK)
                                        {
                                            LogHelper.WriteLog("专用盘验证失败提示：财税专用盘不属于当前纳税号否重试，用户选择'是'");
                                            isExist = UKeyHelper.CheckUKey(true);
                                            flag = true;
                                        }
                                        else
                                        {
                                            LogHelper.WriteLog("专用盘验证失败提示：财税专用盘不属于当前纳税号否重试，用户选择'否'");
                                            flag = false;
                                        }
                                        continue;
                                    }
                                    else if (isExist == 5)
                                    {
                                        JALRINIX.AlertFrm_New frm1 = new JALRINIX.AlertFrm_New();
                                        frm1.Text = "提示信息";
                                        frm1.Msg = "您接入了多个财税专用盘，请接入当前税号所绑" +
                                         "<br/>定的财税专用盘否重试，以后重试！";
                                        frm1.btnOK.Text = "重试";
                                        frm1.btnCancel.Text = "取消";
                                        DialogResult result = frm1.ShowDialog();
                                        if (result == DialogResult.OK)
                                        {
                                            LogHelper.WriteLog("专用盘验证失败提示：接入了多个财税专用盘否重试，用户选择'是'");
                                            isExist = UKeyHelper.CheckUKey(true);
                                            flag = true;
                                        }
                                        else
                                        {
                                            LogHelper.WriteLog("专用盘验证失败提示：接入了多个财税专用盘否重试，用户选择'否'");
                                            flag = false;
                                        }
                                        continue;
                                    }
                                    else if (isExist == 3)
                                    {
                                        JALRINIX.AlertFrm_New frm1 = new JALRINIX.AlertFrm_New();
                                        frm1.Text = "提示信息";
                                        frm1.Msg = "只有插入财税专用盘以后才能进行数据备份<br/><br/>" +
                                         "请插入财税专用盘以后重试！";
                                        frm1.btnOK.Text = "重试";
                                        frm1.btnCancel.Text = "取消";
                                        DialogResult result = frm1.ShowDialog();
                                        if (result == DialogResult.OK)
                                        {
                                            LogHelper.WriteLog("专用盘验证失败提示：没插盘否重试，用户选择'是'");
                                            isExist = UKeyHelper.CheckUKey(true);
                                            flag = true;
                                        }
                                        else
                                        {
                                            LogHelper.WriteLog("专用盘验证失败提示：没插盘否重试，用户选择'否'");
                                            flag = false;
                                        }
                                        continue;
                                    }
                                    else
                                    {
                                        // Any status other than 0, 1, 3 or 5 ends the loop at
                                        // once.
                                        flag = false;
                                        break;
                                    }
                                } while (flag);
                            }
                            else
                            {
                                LogHelper.WriteLog("SOLMEREN4000退出数据备份提醒，用户选择'否'");
                                // 数据备份-否-退出
                            }
                        }
                        else
                        {
                            //申报完成提示
                            FrmSendMsg_New frm = new FrmSendMsg_New();
                            frm.MSG = tishi;
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        //申报完成提示
                        FrmSendMsg_New frm = new FrmSendMsg_New();
                        frm.MSG = tishi;
                        frm.ShowDialog();
                    }
                }
            }
            else
            {
                // On failure no dialog is shown. The finish button and back button visibility keep
                // whatever state they already had.
                _page.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.Auto;
                _page.CancelButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.Auto;
            }
            // Runs on every path except the early return inside the backup loop.
            this.progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
        }

        /// <summary>
        /// 在申报小助手上修改纳税人核定信息
        /// </summary>
        private void UpdateHDXX(string NSRSBH)
        {
            // Builds an HDXX query for the taxpayer and the current month, with TaxPeriod in
            // yyyyMM form, and packages it through AcceptService. It then hands the request to
            // AcceptBySZFL with SZFL 0, the same key IsWHSYJSF reads. Exceptions are not caught
            // here; the caller in the completion handler catches them.
            string resultString = string.Empty;

            #region 4.1纳税人核定信息查询
            //通过ABC系统申报获取该纳税人核定信息
            milera.common.nsrhdxxCxRequest.T_REQUEST nsrHdxxRequest = new common.nsrhdxxCxRequest.T_REQUEST();
            nsrHdxxRequest.TaxpayerId = NSRSBH;
            nsrHdxxRequest.TaxPeriod = DateTime.Now.ToString("yyyyMM");
            string nsrHdxxRequestContentString = XmlHelper.CreateXMLString(nsrHdxxRequest);
            //申报识别码
            string strDcytMM = AcceptService.GetDcytMM(DeclarePassword);
            // The subpackages are built in memory from the serialized request, using
            // GlobalValue.TempFileName.
            subPackageType[] subpackages = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, nsrHdxxRequestContentString, strDcytMM);
            string AcceptRequestStr = AcceptService.StructureMessage(GlobalValue.SB01, NSRSBH, DeclarePassword, strDcytMM, subpackages, false, "");
            AcceptBySZFL(0, AcceptRequestStr, NSRSBH);
            #endregion
        }

        /// <summary>
        /// 自动查询纳税人核定信息
        /// </summary>
        /// <param name="SZFL"></param>
        /// <param name="AcceptRequestStr"></param>
        /// <param name="NSRSBH"></param>
        private void AcceptBySZFL(int SZFL, string AcceptRequestStr, string NSRSBH)
        {
            // Sends the request with the given SZFL and parses the reply in memory. Only when
            // parsing reports success is each returned subpackage stored as an HDXX row keyed by
            // taxpayer ID and SZFL. A failed parse is logged with the returned message, and
            // nothing is stored.
            string resultString = string.Empty;
            string AcceptResultMessage = AcceptService.Accept(AcceptRequestStr, SZFL);
            subPackageType[] subPackages = null;
            returnStateType retState = new returnStateType();
            if (AcceptService.AnalyticalMessageInMemory(AcceptResultMessage, ref subPackages, ref retState))
            {
                #region 第二步 对返回信息进行本地化处理
                //对上面的返回信息进行本地化处理，解析出来的XML存放在本地指定位置
                belbelix.BLL.HDXXBLL hdxxBll = new belbelix.BLL.HDXXBLL();
                // Exists is asked only about NSRSBH and SZFL, not the file name. When several
                // subpackages come back, the first may be added and the rest go to Update under
                // the same key.
                foreach (subPackageType subpackage in subPackages)
                {
                    belbelix.Model.HDXX hdxx = new belbelix.Model.HDXX();
                    hdxx.NSRSBH = NSRSBH;
                    hdxx.SZFL = SZFL;
                    // The first parameter of each subpackage supplies the file name, and its
                    // content is kept as the raw XML.
                    hdxx.FileName = subpackage.paramList[0].value;
                    hdxx.HDXXXML = subpackage.content;
                    // The update stamp is today's date as yyyyMMdd digits.
                    hdxx.GXSJ = DateTime.Today.ToString("yyyyMMdd");

                    //进行是否存在判断
                    if (hdxxBll.Exists(hdxx.NSRSBH, SZFL))
                        hdxxBll.Update(hdxx);
                    else
                    {
                        hdxxBll.Add(hdxx);
                    }
                }
                #endregion
            }
            else
            {
                LogHelper.WriteLog("增值税申报成功自动获取纳税人国税核定信息失败！错误信息:" + retState.returnMessage);
            }
        }

        /// <summary>
        /// 核定信息中是否含申报种类10106
        /// </summary>
        /// <param name="NSRSBH"></param>
        /// <returns></returns>
        private bool IsWHSYJSF(string NSRSBH)
        {
            // Reads the HDXX row stored for GlobalValue.NSRSBH with SZFL 0, deserializes its XML
            // into T_HDXX, and returns true at the first SBZL entry coded 10106. A missing row, a
            // null or empty list, or any exception returns false, and exceptions are logged.
            bool hasSbzl10106 = false;
            try
            {
                belbelix.BLL.HDXXBLL hdxxBll = new belbelix.BLL.HDXXBLL();
                belbelix.Model.HDXX hdxx = hdxxBll.GetModel(GlobalValue.NSRSBH, 0);
                if (hdxx != null)
                {
                    T_HDXX tHdxx = new T_HDXX();
                    // ReadXMLString returns an object that is cast back to T_HDXX, and the result
                    // is checked for null before use.
                    tHdxx = (T_HDXX)XmlHelper.ReadXMLString(tHdxx, hdxx.HDXXXML);
                    if (tHdxx != null)
                    {
                        //纳税人申报种类信息
                        if (tHdxx.SBZL != null && tHdxx.SBZL.Length > 0)
                        {
                            foreach (T_HDXXSBZL detail in tHdxx.SBZL)
                            {
                                // A null SBZLCODE throws here; the catch then logs the error and
                                // returns false.
                                if (detail.SBZLCODE.Equals("10106"))
                                {
                                    hasSbzl10106 = true;
                                    break;
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("增值税申报成功后，自动获取核定信息报错：" + ex.ToString());
                hasSbzl10106 = false;
            }
            return hasSbzl10106;
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns timer1, which is created with it in
            // InitializeComponent. It is disposed only on explicit disposal, and base.Dispose runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// UI生成
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSendTaxFile));
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtmessage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.axCell1 = new AxCELL50Lib.AxCell();
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(8, 47);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 15;
            this.labelX3.Text = "发送详情：";
            // 
            // txtmessage
            // 
            this.txtmessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.txtmessage.Border.Class = "TextBoxBorder";
            this.txtmessage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmessage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtmessage.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtmessage.Location = new System.Drawing.Point(82, 47);
            this.txtmessage.Multiline = true;
            this.txtmessage.Name = "txtmessage";
            this.txtmessage.ReadOnly = true;
            this.txtmessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtmessage.Size = new System.Drawing.Size(441, 180);
            this.txtmessage.TabIndex = 14;
            // 
            // progressBarX1
            // 
            this.progressBarX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarX1.BackgroundStyle.Class = "";
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Location = new System.Drawing.Point(82, 8);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(441, 23);
            this.progressBarX1.TabIndex = 13;
            this.progressBarX1.Text = "progressBarX2";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(8, 8);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 12;
            this.labelX4.Text = "发送进度：";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // axCell1
            // 
            this.axCell1.BackColor = System.Drawing.Color.White;
            this.axCell1.Enabled = true;
            this.axCell1.ForeColor = System.Drawing.Color.Black;
            this.axCell1.Location = new System.Drawing.Point(20, 138);
            this.axCell1.Name = "axCell1";
            this.axCell1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCell1.OcxState")));
            this.axCell1.Size = new System.Drawing.Size(46, 50);
            this.axCell1.TabIndex = 16;
            this.axCell1.Visible = false;
            // 
            // UCSendTaxFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.axCell1);
            this.Controls.Add(this.txtmessage);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.progressBarX1);
            this.Controls.Add(this.labelX4);
            this.Name = "UCSendTaxFile";
            this.Size = new System.Drawing.Size(532, 239);
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
