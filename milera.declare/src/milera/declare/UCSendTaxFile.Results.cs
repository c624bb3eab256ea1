/*
 * Turns the outcome of a tax declaration upload into progress text for backgroundWorker1 and the
 * log, and in one mode goes on to pay and to fetch receipts. GZSBDaYinJieGuo and DaYinJieGuo both
 * rebuild the upload file names from SubPackage, load the matching SBCL rows into the shared
 * declarationItems field, and write one text block per row, choosing failure or success wording by
 * HZLX. When SettlementMode is set, DaYinJieGuo then picks the payable rows and sends one payment
 * request per row, using either the password path or the certificate path. It then polls for
 * feedback, reports KKCL results, calls QuerySPXXData for each row that did not fail, and makes
 * the paid bank account the default. Progress is reported at 40, then 50, 60, 70 and 80 as each
 * stage is reached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using DevComponents.DotNetBar;
using belbelix.BLL;
using belbelix.Model;
using DevComponents.DotNetBar.Controls;
using milera.common;
using System.Data.SQLite;
using belbelix.DBUtility;
using System.IO;
using Newtonsoft.Json;
using jkpz_cxspxxReponse = milera.common.jkpz_cxspxxReponse;
using jkpz_cxspxxRequest = milera.common.jkpz_cxspxxRequest;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;
using tiripPackage = milera.common.tiripPackage;

namespace milera.declare
{
    public partial class UCSendTaxFile : UserControl
    {
        /// <summary>
        /// Reports the result of a correction declaration. When boo is false, only the fixed
        /// "accepted, check back later" text is reported. When it is true, jsxx, if given, supplies
        /// the amounts used for the payment notice of each success row.
        /// </summary>
        public void GZSBDaYinJieGuo(bool boo, T_GZSBJSXX jsxx)
        {
            // correctionNotice is a field that outlives the call. Clearing it here means that when
            // jsxx is null, or the case from GZSBJSTS is 3, it stays empty instead of keeping a
            // notice from an earlier call.
            correctionNotice = "";
            string strTS = "注：您可在【信息查询】模块下选择【申报缴税结果查询】查看到申报缴税回执信息。";
            if (boo)
            {
                declarationItems = new List<SBCL>();
                string sbxxids = string.Empty;
                // The second parameter of each SubPackage entry holds an upload file name. The
                // ".zip" is removed and single quotes are doubled so the name can sit inside a SQL
                // string literal. For example, a.zip and b.zip build 'a','b', with a trailing
                // comma.
                for (int k = 0; k < SubPackage.Length; k++)
                {
                    sbxxids += "'" + SubPackage[k].paramList[1].value.ToString().Replace(".zip", "").Replace("'", "''") + "',";
                }
                // Drops the trailing comma. This needs at least one SubPackage entry: with none,
                // the string is empty and Substring is given a length of -1, which throws
                // ArgumentOutOfRangeException.
                sbxxids = sbxxids.Substring(0, sbxxids.Length - 1);

                // GetModelList takes a bare where-clause fragment, so the quoted list from the
                // loop above becomes an IN filter on SBWJ. The result replaces the list created
                // just above in the shared field.
                declarationItems = declarationItemBll.GetModelList(" SBWJ in(" + sbxxids + ")");
                

                // With no matching rows, nothing at all is reported or logged for a successful
                // upload.
                if (declarationItems != null && declarationItems.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("-----------------------------------------------------------\r\n\n");
                    for (int i = 0; i < declarationItems.Count; i++)
                    {

                        // Looks up one SBXX per row by SBXXID. sbxx can be null, and the
                        // date-range suffix below is added only after that is checked.
                        SBXXBLL sbxxbll = new SBXXBLL();
                        SBXX sbxx = sbxxbll.GetModel(declarationItems[i].SBXXID);
                        string info = string.Empty;
                        // An HZLX of "SBFK" produces a failure or pending block with the feedback
                        // text. Any other HZLX produces a success block.
                        if (declarationItems[i].HZLX.Equals("SBFK"))
                        {
                            // The extra day range is added only when sbxx exists, DKFPRQQ is
                            // non-empty and SBZLCODE equals 19701. Only the day of month of
                            // DKFPRQQ and DKFPRQZ is shown; for example, days 01 and 15 give
                            // (01日至15日).
                            if (sbxx != null && sbxx.DKFPRQQ != "" && sbxx.SBZLCODE.Equals("19701"))
                            {
                                // SSQQ and SSQZ are date strings without separators.
                                // Utils.GetDateByStrWithNoSplit turns them into dates, and they
                                // are then printed in a year-month-day format.
                                info += "申报种类：" + declarationItems[i].SBBZLMC + "(" +
                                Utils.GetDateByStrWithNoSplit(declarationItems[i].SSQQ).ToString("yyyy年MM月dd日") +
                                "-" + Utils.GetDateByStrWithNoSplit(declarationItems[i].SSQZ).ToString("yyyy年MM月dd日") + ")(" + DateTime.Parse(sbxx.DKFPRQQ).ToString("dd日") + "至" + DateTime.Parse(sbxx.DKFPRQZ).ToString("dd日") + ")\r\n\n";
                            }
                            else
                            {
                                info += "申报种类：" + declarationItems[i].SBBZLMC + "(" +
                                Utils.GetDateByStrWithNoSplit(declarationItems[i].SSQQ).ToString("yyyy年MM月dd日") +
                                "-" + Utils.GetDateByStrWithNoSplit(declarationItems[i].SSQZ).ToString("yyyy年MM月dd日") + ")\r\n\n";
                            }
                            // An FKDM of "1" selects the "accepted, in progress" wording and any
                            // other value selects the failure wording. The feedback text is
                            // printed under the failure heading in both cases.
                            if (declarationItems[i].FKDM == "1")
                                info += "申报状态：更正申报受理中！\r\n\n";
                            else
                                info += "申报状态：更正申报失败！\r\n\n";

                            // Each newline in FKXX becomes "\r\n\n", so the feedback lines get the
                            // same blank-line spacing as the rest of the report.
                            info += "失败原因：\r\n\n" + declarationItems[i].FKXX.Replace("\n", "\r\n\n") + "\r\n\n";
                            info += "-----------------------------------------------------------\r\n\n";
                        }
                        else
                        {
                            // Sends one log event for each success row, before its text is built.
                            CSPTClient.SendLog("网上申报", "E-wssb");
                            string tsxxa = "";
                            // Only a TSXX containing '|' contributes extra text, and only its
                            // second segment is used. For example, "x|y|z" gives "y"; a TSXX
                            // without '|' leaves tsxxa empty.
                            if (declarationItems[i].TSXX.Contains("|"))
                            {
                                string[] tsxxs = declarationItems[i].TSXX.Split('|');
                                tsxxa = tsxxs[1];
                            }
                            info += "申报种类：" + declarationItems[i].SBBZLMC + "(" +
                                Utils.GetDateByStrWithNoSplit(declarationItems[i].SSQQ).ToString("yyyy年MM月dd日") +
                                "-" + Utils.GetDateByStrWithNoSplit(declarationItems[i].SSQZ).ToString("yyyy年MM月dd日") + ")\r\n\n";
                            info += string.Format("\r\n申报状态：更正申报成功！{0}\r\n",tsxxa);
                            // With jsxx, the payable, paid and outstanding amounts decide the
                            // notice. Each double starts at 0 before Utils.GetDouble fills it.
                            if (jsxx != null)
                            {
                                double wjse = 0;
                                Utils.GetDouble(jsxx.WJSE, out wjse);
                                double yjse = 0;
                                Utils.GetDouble(jsxx.YJSE, out yjse);
                                double ybtse = 0;
                                Utils.GetDouble(jsxx.YBTSE, out ybtse);
                                // GlobalValue.GZSBJSTS maps the three amounts to a case. Case 1
                                // gives the "amount due and overpaid" text, case 2 the "overpaid
                                // only" text, case 3 no notice, and any other value the full
                                // breakdown.
                                int zt = GlobalValue.GZSBJSTS(wjse, yjse, ybtse);
                                if (zt == 1)
                                {
                                    correctionNotice = string.Format("\r\n您还需缴纳税款：{0}元，请及时缴纳；存在多缴税款，请及时前往税务大厅办理相关退税事宜！\r\n", wjse);
                                }
                                else if (zt == 2)
                                {
                                    correctionNotice = string.Format("\r\n您存在多缴税款，请及时前往税务大厅办理相关退税事宜！\r\n");
                                }
                                else if (zt == 3)
                                {

                                }
                                else
                                {
                                    // The arguments go in this order: outstanding-to-settle amount
                                    // (ybtse), already paid (yjse), still owed (wjse).
                                    correctionNotice = string.Format("\r\n当前报表的应补退税额：{0}元，已缴金额：{1}元，您还需缴纳税款：{2}元，为避免产生滞纳金，请您及时通过【电子缴税】功能进行缴税。\r\n", ybtse, yjse, wjse);
                                }
                                // This is appended even when it is empty, as in case 3. The field
                                // also keeps the value after the method returns.
                                info += correctionNotice;
                            }
                            else
                            {
                                // Without jsxx, the payment reminder appears only when SBSE,
                                // parsed as a double, is 1 or more. For example, 0.5 adds no
                                // reminder and 1 does.
                                bool tsFlag = false;
                                if (!(double.Parse(declarationItems[i].SBSE.ToString()) < 1))
                                {
                                    tsFlag = true;
                                }
                                if (tsFlag)
                                {
                                    info += string.Format("\r\n您的" + declarationItems[i].SBBZLMC + "报表现在已更正申报成功但还没有完成缴税，为避免产生滞纳金，请您及时通过【电子缴税】功能进行缴税。\r\n", tsxxa);
                                }
                            }

                            // Every success block ends with the note on where to look up receipts,
                            // then the separator line.
                            info += strTS + "\r\n\n";
                            info += "-----------------------------------------------------------\r\n\n";
                        }
                        sb.Append(info);
                    }

                    // The StringBuilder itself is passed as the user state, so the ProgressChanged
                    // handler receives a StringBuilder and not a string. Only the log receives the
                    // text.
                    backgroundWorker1.ReportProgress(40, sb);
                    LogHelper.WriteLog(sb.ToString());
                }
            }
            else
            {
                // boo false means no result is available yet, so the same fixed guidance is
                // reported at 40 and logged.
                backgroundWorker1.ReportProgress(40, "申报请求已受理,请您在半小时之后,选择以下方式之一获取最新的处理结果,并根据处理结果进行后续操作或重新申报:\n1、通过在[填写报表]界面中点击[获取最新处理结果]按钮，获取最新的处理结果；\n2、通过在[信息查询]功能模块中选择[申报缴税结果查询]中的[获取服务器数据]按钮，获取最新的处理结果。\r\n\n");
                LogHelper.WriteLog("申报请求已受理,请您在半小时之后,选择以下方式之一获取最新的处理结果,并根据处理结果进行后续操作或重新申报:\n1、通过在[填写报表]界面中点击[获取最新处理结果]按钮，获取最新的处理结果；\n2、通过在[信息查询]功能模块中选择[申报缴税结果查询]中的[获取服务器数据]按钮，获取最新的处理结果。");
            }
        }

        /// <summary>
        /// Reports the result of a regular declaration, and in SettlementMode goes on to pay and
        /// read the payment results. arr holds the identifiers that are polled for "KKFK" feedback,
        /// one or more entries.
        /// </summary>
        public void DaYinJieGuo(bool boo,ArrayList arr)
        {
            string strTS = "注：您可在【信息查询】模块下选择【申报缴税结果查询】查看到申报缴税回执信息。";
            if (boo)
            {
                declarationItems = new List<SBCL>();
                string sbxxids = string.Empty;
                for (int k = 0; k < SubPackage.Length; k++)
                {
                    sbxxids += "'" + SubPackage[k].paramList[1].value.ToString().Replace(".zip", "").Replace("'", "''") + "',";
                }
                sbxxids = sbxxids.Substring(0, sbxxids.Length - 1);

                declarationItems = declarationItemBll.GetModelList(" SBWJ in(" + sbxxids + ")");
                if (declarationItems != null && declarationItems.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("-----------------------------------------------------------\r\n\n");
                    for (int i = 0; i < declarationItems.Count; i++)
                    {

                        SBXXBLL sbxxbll = new SBXXBLL();
                        SBXX sbxx = sbxxbll.GetModel(declarationItems[i].SBXXID);
                        string info = string.Empty;
                        // The split between "SBFK" and other rows is the same as in
                        // GZSBDaYinJieGuo, but with regular-declaration wording.
                        if (declarationItems[i].HZLX.Equals("SBFK"))
                        {
                            if (sbxx != null && sbxx.DKFPRQQ != "" && sbxx.SBZLCODE.Equals("19701"))
                            {
                                info += "申报种类：" + declarationItems[i].SBBZLMC + "(" +
                                Utils.GetDateByStrWithNoSplit(declarationItems[i].SSQQ).ToString("yyyy年MM月dd日") +
                                "-" + Utils.GetDateByStrWithNoSplit(declarationItems[i].SSQZ).ToString("yyyy年MM月dd日") + ")(" + DateTime.Parse(sbxx.DKFPRQQ).ToString("dd日") + "至" + DateTime.Parse(sbxx.DKFPRQZ).ToString("dd日") + ")\r\n\n";
                            }
                            else
                            {
                                info += "申报种类：" + declarationItems[i].SBBZLMC + "(" +
                                Utils.GetDateByStrWithNoSplit(declarationItems[i].SSQQ).ToString("yyyy年MM月dd日") +
                                "-" + Utils.GetDateByStrWithNoSplit(declarationItems[i].SSQZ).ToString("yyyy年MM月dd日") + ")\r\n\n";
                            }
                            if (declarationItems[i].FKDM == "1")
                                info += "申报状态：申报受理中！\r\n\n";
                            else
                                info += "申报状态：申报失败！\r\n\n";

                            info += "失败原因：\r\n\n" + declarationItems[i].FKXX.Replace("\n", "\r\n\n") + "\r\n\n";
                            info += "-----------------------------------------------------------\r\n\n";
                        }
                        else
                        {
                            CSPTClient.SendLog("网上申报", "E-wssb");
                            string tsxxa = "";
                            if (declarationItems[i].TSXX.Contains("|"))
                            {
                                string[] tsxxs = declarationItems[i].TSXX.Split('|');
                                tsxxa = tsxxs[1];
                            }
                            // Unlike the correction report, success rows here also get the
                            // day-range suffix when the same three conditions hold.
                            if (sbxx != null && sbxx.DKFPRQQ != "" && sbxx.SBZLCODE.Equals("19701"))
                            {
                                info += "申报种类：" + declarationItems[i].SBBZLMC + "(" +
                                Utils.GetDateByStrWithNoSplit(declarationItems[i].SSQQ).ToString("yyyy年MM月dd日") +
                                "-" + Utils.GetDateByStrWithNoSplit(declarationItems[i].SSQZ).ToString("yyyy年MM月dd日") + ")(" + DateTime.Parse(sbxx.DKFPRQQ).ToString("dd日") + "至" + DateTime.Parse(sbxx.DKFPRQZ).ToString("dd日") + ")\r\n\n";
                            }
                            else
                            {
                                info += "申报种类：" + declarationItems[i].SBBZLMC + "(" +
                                Utils.GetDateByStrWithNoSplit(declarationItems[i].SSQQ).ToString("yyyy年MM月dd日") +
                                "-" + Utils.GetDateByStrWithNoSplit(declarationItems[i].SSQZ).ToString("yyyy年MM月dd日") + ")\r\n\n";
                            }
                            // In SettlementMode the success rows get only the status line, with no
                            // payment reminder and no receipt note, because payment requests are
                            // sent further down in this method.
                            if (SettlementMode)
                            {
                                // SBZL 10421 adds the text asking for the related-party report.
                                // Codes found in FinancialReportCodes add the ten-minute wait
                                // message instead.
                                if (declarationItems[i].SBZL.Equals("10421"))
                                {
                                    info += string.Format("申报状态：申报成功，{0}如需申报《企业年度关联业务往来报告表》，请到报表填写窗口填写《企业年度关联业务往来报告表》进行申报。\r\n\n", tsxxa);
                                }
                                else if (FinancialReportCodes.Contains(declarationItems[i].SBZL))
                                {
                                    info += "申报状态：申报成功，您财务报表已申报成功，请等10分钟再申报所得税年报\r\n\n";
                                }
                                else
                                {
                                    info += string.Format("申报状态：申报成功！{0}\r\n\n", tsxxa);
                                }
                            }
                            else
                            {
                                if (declarationItems[i].SBZL.Equals("10421"))
                                {
                                    info += string.Format("申报状态：申报成功，{0}如需申报《企业年度关联业务往来报告表》，请到报表填写窗口填写《企业年度关联业务往来报告表》进行申报。\r\n\n", tsxxa);
                                    // Outside SettlementMode, only the 10421 rows and the general
                                    // rows get the receipt note. Rows with financial report codes
                                    // do not.
                                    info += strTS + "\r\n\n";
                                }
                                else if (FinancialReportCodes.Contains(declarationItems[i].SBZL))
                                {
                                    info += "申报状态：申报成功，您财务报表已申报成功，请等10分钟再申报所得税年报\r\n\n";
                                }
                                else
                                {
                                    bool tsFlag = false;
                                    if (SettlementMode)
                                    {
                                        info += string.Format("申报状态：申报成功！{0}\r\n\n", tsxxa);
                                    }
                                    else
                                    {
                                        // The reminder flag is set only when SBZL does not start
                                        // with 197 or 198 and SBSE is 1 or more, and for "caltavo"
                                        // only when the setting allows it. For example, SBZL 19801
                                        // never gets a reminder, while 10101 with SBSE 250 does.
                                        // Substring(0, 3) needs an SBZL of at least three
                                        // characters.
                                        if (!declarationItems[i].SBZL.Substring(0, 3).Equals("197"))
                                        {
                                            if (!declarationItems[i].SBZL.Substring(0, 3).Equals("198"))
                                            {
                                                if (!(double.Parse(declarationItems[i].SBSE.ToString()) < 1))
                                                {
                                                    if (declarationItems[i].SBZL.Equals("caltavo"))
                                                    {
                                                        // For caltavo, the ZSBBJNBZ setting decides: "Y", in
                                                        // any letter case, suppresses the reminder and any
                                                        // other value shows it.
                                                        taxMLslHdxxcxResponse.T_HDXXSBZL sbxx1 = GlobalValue.GetHDXXSBZL(declarationItems[i].SBZL);
                                                        string json = GlobalValue.GetSbzlWSXX(sbxx1, "ZSBBJNBZ").VALUE;

                                                        if (json.ToUpper().Equals("Y"))
                                                        {
                                                            tsFlag = false;
                                                        }
                                                        else
                                                        {
                                                            tsFlag = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        tsFlag = true;
                                                    }
                                                }
                                            }
                                        }
                                        // The success line is always written on this path, and the
                                        // reminder follows only when the flag was set above.
                                        info += string.Format("\r\n申报状态：申报成功！{0}\r\n", tsxxa);
                                        if (tsFlag)
                                        {
                                            info += string.Format("您的" + declarationItems[i].SBBZLMC + "报表现在已申报成功但还没有完成缴税，为避免产生滞纳金，请您及时通过【电子缴税】功能进行缴税。\r\n", tsxxa);
                                        }
                                    }
                                    info += strTS + "\r\n\n";
                                }
                            }
                            info += "-----------------------------------------------------------\r\n\n";
                        }
                        sb.Append(info);
                    }

                    // Reported at 40 with the StringBuilder as state, the same as the correction
                    // report.
                    backgroundWorker1.ReportProgress(40, sb);
                    LogHelper.WriteLog(sb.ToString());
                }

                // The payment stage runs only in SettlementMode, after the declaration text, and
                // only when some declaration rows were found.
                if (SettlementMode)
                {
                    if (declarationItems != null && declarationItems.Count > 0)
                    {
                        List<SBCL> sbclList = new List<SBCL>();
                        // This selects by DeclarationIds, not by the file names used above. It
                        // keeps "SBHZ" rows whose SBZL is outside GlobalValue.BNJS and whose SBSE
                        // is 1 or more. BNJS is inserted as-is into the IN clause, so it must
                        // already be a quoted, comma-separated list.
                        List<SBCL> listSB = declarationItemBll.GetModelList(string.Format(" SBXXID in ({0}) and HZLX = 'SBHZ' and SBZL not in({1}) and SBSE >= 1", DeclarationIds, milera.common.GlobalValue.BNJS));
                        for (int i = 0; i < listSB.Count; i++)
                        {
                            // Rows for which GlobalValue.IsNoJS returns true are left out of
                            // payment as well.
                            if (!GlobalValue.IsNoJS(listSB[i].SBZL))
                            {
                                sbclList.Add(listSB[i]);
                            }
                        }
                        // sbclList is never null here. An empty list leads to the "cannot pay"
                        // message at 50.
                        if (sbclList != null && sbclList.Count > 0)
                        {
                            // The count is put into the text; for example, 3 rows give
                            // "3套报表，正在发送缴税请求……".
                            backgroundWorker1.ReportProgress(50, "\r\n\n" + sbclList.Count.ToString() + "套报表，正在发送缴税请求…… \r\n\n");
                            LogHelper.WriteLog(sbclList.Count.ToString() + "套报表，正在发送缴税请求……");

                            bool currentResult = false;
                            //用于统计缴款请求发送失败的报表数
                            int errorNumber = 0;
                            for (int i = 0; i < sbclList.Count; i++)
                            {
                                //设置是否进行缴税
                                bool paymentSent = false;

                                // A non-blank DeclarePassword selects the password path. Otherwise
                                // the certificate path is used with PIN, CertID and axAPP. The
                                // same choice is made again for feedback polling below.
                                if (DeclarePassword != null && DeclarePassword.Trim().Length > 0)
                                {
                                    //调用缴款操作发送缴款申请
                                    paymentSent = SendTaxPayment(DeclarePassword, BankAccountNumber, sbclList[i]);
                                }
                                else
                                {
                                    //调用缴款操作发送缴款申请
                                    paymentSent = SendTaxPayment_CA(PIN, BankAccountNumber, sbclList[i], CertID, axAPP);
                                }
                                // Each row whose send returns false counts as one failure, and the
                                // loop goes on to the next row.
                                if (!paymentSent)
                                    errorNumber++;

                            }
                            //如果失败的报表数大于等于报表总数表示
                            // 所有报表发送缴税请求发送失败，则不需要查询，否则进入查询结果处理
                            if (errorNumber < sbclList.Count)
                                currentResult = true;
                            else
                                currentResult = false;

                            // Polling happens when at least one row was sent. For example, with 3
                            // rows and 2 failures, 2 < 3 and polling runs. With 3 failures nothing
                            // more is reported.
                            if (currentResult)
                            {
                                // These two stages are reported back to back, before any feedback
                                // is requested.
                                backgroundWorker1.ReportProgress(60, "缴税请求已受理…… \r\n\n");
                                LogHelper.WriteLog("缴税请求已受理……");
                                
                                backgroundWorker1.ReportProgress(70, "缴税请求处理中…… \r\n\n");
                                LogHelper.WriteLog("缴税请求处理中……");

                                if (DeclarePassword != null && DeclarePassword.Trim().Length > 0)
                                {
                                    // arr must hold at least one entry: with a count of 0 the else
                                    // branch reads arr[0] and throws. With a count of 1, both
                                    // branches poll that single entry.
                                    if (arr.Count > 1)
                                    {
                                        for (int k = 0; k < arr.Count; k++)
                                        {
                                            // Each entry gets up to three attempts, with a
                                            // 5-second sleep after every failed one, including the
                                            // third. Three failures therefore block this worker
                                            // thread for about 15 seconds per entry.
                                            for (int i = 0; i < 3; i++)
                                            {
                                                // boo is overwritten for each entry, so after the
                                                // loop it holds only the last entry's final result.
                                                // For example, with arr ["a","b"], if a fails three
                                                // times and b succeeds, boo is true.
                                                boo = GetFeedbackResult(GlobalValue.NSRSBH, arr[k].ToString(), "", "KKFK", TaxCategory);

                                                if (!boo)
                                                    Thread.Sleep(5000);
                                                else
                                                    break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < 3; i++)
                                        {
                                            boo = GetFeedbackResult(GlobalValue.NSRSBH, arr[0].ToString(), "", "KKFK", TaxCategory);

                                            if (!boo)
                                                Thread.Sleep(5000);
                                            else
                                                break;
                                        }
                                    }
                                }
                                else
                                {
                                    //循环查询3次
                                    if (arr.Count > 1)
                                    {
                                        for (int k = 0; k < arr.Count; k++)
                                        {
                                            for (int i = 0; i < 3; i++)
                                            {
                                                boo = GetFeedbackResult_CA(GlobalValue.NSRSBH, arr[k].ToString(), "", "KKFK", TaxCategory, PIN, CertID, axAPP);

                                                if (!boo)
                                                    Thread.Sleep(5000);
                                                else
                                                    break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < 3; i++)
                                        {
                                            boo = GetFeedbackResult_CA(GlobalValue.NSRSBH, arr[0].ToString(), "", "KKFK", TaxCategory, PIN, CertID, axAPP);

                                            if (!boo)
                                                Thread.Sleep(5000);
                                            else
                                                break;
                                        }
                                    }
                                }
                                // boo here decides between reading the payment results and
                                // reporting the "server busy" message.
                                if (boo)
                                {
                                    //根据申报信息获取缴款处理信息
                                    KKCLBLL kkclbll = new KKCLBLL();
                                    // kkclList is a shared field that is replaced on each run. It
                                    // collects the latest KKCL row for each declaration id.
                                    kkclList = new List<KKCL>();
                                    // DeclarationIds is split on commas and each part is trimmed.
                                    // Parts that do not parse as long are skipped; for example, "
                                    // 12" becomes 12 and "abc" is ignored.
                                    string[] arrSbxxids = DeclarationIds.Split(',');
                                    for (int i = 0; i < arrSbxxids.Length; i++)
                                    {
                                        long sbxxid;
                                        if (!long.TryParse(arrSbxxids[i].Trim(), out sbxxid))
                                            continue;
                                        //选择表中根据申报信息获取缴款处理信息
                                        List<KKCL> kkcllist = kkclbll.GetModelList(" SBXXID = " + sbxxid + " order by SBCS DESC");

                                        // Rows come back ordered by SBCS descending, so index 0 is
                                        // the row with the highest SBCS for that id.
                                        if (kkcllist != null && kkcllist.Count > 0)
                                        {
                                            //将所有申报成功的对象放到列表中
                                            kkclList.Add(kkcllist[0]);
                                        }
                                    }


                                    if (kkclList != null && kkclList.Count > 0)
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        sb.Append("-----------------------------------------------------------\r\n\n");
                                        for (int i = 0; i < kkclList.Count; i++)
                                        {
                                            //将报表申报情况显示到界面上
                                            string info = string.Empty;

                                            // An HZLX of "KKFK" marks a failed payment with its
                                            // feedback text. Any other value is a success, which
                                            // may be partial.
                                            if (kkclList[i].HZLX.Equals("KKFK"))
                                            {
                                                info += "申报种类：" + kkclList[i].SBZLMC + "\r\n\n";
                                                info += "申报状态：缴税失败\r\n\n";
                                                info += "失败原因：\r\n\n" + kkclList[i].FKXX.Replace("\n", "\r\n\n") + "\r\n\n";
                                            }
                                            else
                                            {
                                                // Sends one log event for each payment row that did
                                                // not fail.
                                                CSPTClient.SendLog("电子缴税", "E-wsjs");
                                                // Any unpaid remainder makes it a partial payment.
                                                // For example, KKJE 80 with WJJE 20 shows 80 paid
                                                // and 20 unpaid; WJJE 0 shows full success.
                                                if (kkclList[i].WJJE > 0)
                                                {
                                                    info += "申报种类：" + kkclList[i].SBZLMC + "\r\n\n";
                                                    info += "申报状态：全额缴税失败，实际缴税金额：" + kkclList[i].KKJE + "元，未缴金额：" + kkclList[i].WJJE + "元；\r\n\n";
                                                    info += strTS + "\r\n\n";
                                                }
                                                else
                                                {
                                                    info += "申报种类：" + kkclList[i].SBZLMC + "\r\n\n";
                                                    info += "申报状态：缴税成功，缴税金额：" + kkclList[i].KKJE + "元；\r\n\n";
                                                    info += strTS + "\r\n\n";
                                                }

                                                // Receipts are fetched once per non-failed row,
                                                // using KKCLSJ as the payment date. Each call makes
                                                // its own server request.
                                                QuerySPXXData(kkclList[i].KKCLSJ);
                                            }

                                            sb.Append(info);
                                            sb.Append("-----------------------------------------------------------\r\n\n");
                                        }
                                        // Reported at 80, again with the StringBuilder as state.
                                        backgroundWorker1.ReportProgress(80, sb);
                                        LogHelper.WriteLog(sb.ToString());
                                    }
                                    // This runs whenever feedback succeeded, even when no KKCL
                                    // rows were found. Clearing every default and setting the new
                                    // one share one transaction, so either both are stored or
                                    // neither is.
                                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                    {
                                        GSKHYHBLL gskhBLL = new GSKHYHBLL();
                                        SQLiteTransaction tran = null;
                                        try
                                        {
                                            if (conn.State == ConnectionState.Closed)
                                                conn.Open();

                                            tran = conn.BeginTransaction();

                                            //全部设置为非默认
                                            gskhBLL.CancelSFMR(GlobalValue.NSRSBH, tran);

                                            //设置刚缴税的银行账户为默认
                                            GSKHYH gskh = gskhBLL.GetModel(GlobalValue.NSRSBH, BankAccountNumber.Split('|')[2]);
                                            // BankAccountNumber's third '|' segment is the lookup
                                            // key; for example, "x|y|z" gives "z". When no account
                                            // matches, the commit still stores the cleared
                                            // defaults, leaving no default account.
                                            if (gskh != null)
                                            {
                                                gskh.IsDefault = 1;
                                                gskhBLL.Update(gskh, tran);
                                            }
                                            tran.Commit();
                                        }
                                        catch (Exception ex)
                                        {
                                            // Any failure in the block, including a
                                            // BankAccountNumber with fewer than three segments,
                                            // rolls back both changes. The error is only logged.
                                            tran.Rollback();
                                            LogHelper.WriteLog("设置默认银行帐号失败：" + ex);
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when the last feedback attempt failed. The user is
                                    // sent to check the payment result later.
                                    backgroundWorker1.ReportProgress(80, "服务器繁忙，请稍后到申报表管理界面查询扣款结果。\r\n\n");
                                    LogHelper.WriteLog("服务器繁忙，请稍后到申报表管理界面查询扣款结果。");
                                }
                            }
                        }
                        else
                        {
                            // No row qualified for payment, so a failure message is reported at 50
                            // and polling is skipped.
                            backgroundWorker1.ReportProgress(50, "申报请求处理失败，不能进行全额缴税！ \r\n\n");
                            LogHelper.WriteLog("申报请求处理失败，不能进行全额缴税！");
                        }
                    }
                }
            }
            else
            {
                // boo false skips both the report and the payment stage, and only the fixed
                // guidance is reported.
                backgroundWorker1.ReportProgress(40, "申报请求已受理,请您在半小时之后,选择以下方式之一获取最新的处理结果,并根据处理结果进行后续操作或重新申报:\n1、通过在[填写报表]界面中点击[获取最新处理结果]按钮，获取最新的处理结果；\n2、通过在[信息查询]功能模块中选择[申报缴税结果查询]中的[获取服务器数据]按钮，获取最新的处理结果。\r\n\n");
                LogHelper.WriteLog("申报请求已受理,请您在半小时之后,选择以下方式之一获取最新的处理结果,并根据处理结果进行后续操作或重新申报:\n1、通过在[填写报表]界面中点击[获取最新处理结果]按钮，获取最新的处理结果；\n2、通过在[信息查询]功能模块中选择[申报缴税结果查询]中的[获取服务器数据]按钮，获取最新的处理结果。");
            }
        }

        /// <summary>
        /// 获取税票信息
        /// </summary>
        private void QuerySPXXData(string jssj)
        {
            // All work is inside the try, so any error is only logged and DaYinJieGuo's result
            // loop goes on to the next row.
            LogHelper.WriteLog("缴税完成获取税票开始--");
            string ret_message = string.Empty;
            try
            {
                int rec_Ver = 0;
                // Receipts are requested only on the password path. With an empty DeclarePassword
                // nothing is requested, and a null one throws inside the try and is only logged.
                if (DeclarePassword.Length != 0)
                {
                    //请求获取数据的内容
                    jkpz_cxspxxRequest.T_REQUEST rt_cxsp = new jkpz_cxspxxRequest.T_REQUEST();
                    rt_cxsp.NSRSBH = GlobalValue.NSRSBH;
                    // jssj is parsed and used as both the start and the end of the query, so only
                    // that single day's receipts are requested.
                    rt_cxsp.JKSJ_Q = DateTime.Parse(jssj).ToString("yyyyMMdd");
                    rt_cxsp.JKSJ_Z = DateTime.Parse(jssj).ToString("yyyyMMdd");
                    rt_cxsp.DYQK = "0";
                    // The temporary directory is created if it is missing, before the request
                    // package is built.
                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }
                    //生成查询的请求报文
                    string cxsp_xml = XmlHelper.CreateXMLString(rt_cxsp);
                    //生成查询的请求信息
                    string mm = AcceptService.GetDcytMM(DeclarePassword);
                    // The request XML and the value derived by GetDcytMM from the password are
                    // packed into subpackages in memory. They are then wrapped together with the
                    // taxpayer id and the password under GlobalValue.JK01.
                    tiripPackage.subPackageType[] subPackTj_Array = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, cxsp_xml, mm);
                    string messageTj_str = AcceptService.StructureMessage(GlobalValue.JK01, GlobalValue.NSRSBH, DeclarePassword, mm, subPackTj_Array, false, "");

                    //请求数据返回
                    string mess_tjszsbjg = AcceptService.Accept(messageTj_str, rec_Ver);

                    // These are filled through ref by AnalyticalMessageInMemory. returninfo
                    // supplies the message that is logged when unpacking fails.
                    tiripPackage.subPackageType[] subPackcx_Array = null;
                    tiripPackage.returnStateType returninfo = new tiripPackage.returnStateType();

                    //解包后的到传回的数包
                    bool resultF = AcceptService.AnalyticalMessageInMemory(mess_tjszsbjg, ref subPackcx_Array, ref returninfo);
                    if (resultF)
                    {
                        // Each returned subpackage's content is deserialized as one T_RESPONSE
                        // holding a list of receipt items.
                        foreach (tiripPackage.subPackageType item in subPackcx_Array)
                        {
                            //税票信息返回内容
                            jkpz_cxspxxReponse.T_RESPONSE jkcx = new jkpz_cxspxxReponse.T_RESPONSE();
                            jkcx = (jkpz_cxspxxReponse.T_RESPONSE)XmlHelper.ReadXMLString(jkcx, item.content);
                            if (jkcx != null)
                            {
                                // countSphm counts committed inserts, and countSPXX numbers the
                                // items from 1.
                                int countSphm = 0;
                                int countSPXX = 0;
                                // Delete1 is called for every returned SPHM before any insert, so
                                // the deletes are finished before the first row is added.
                                foreach (jkpz_cxspxxReponse.T_RESPONSESPXX sp in jkcx.SPXXS)
                                {
                                    approvalInfoBll.Delete1(sp.SPHM);
                                }
                                foreach (jkpz_cxspxxReponse.T_RESPONSESPXX sp in jkcx.SPXXS)
                                {
                                    countSPXX++;
                                    bool isSeccess = false;
                                    // Each item gets its own connection and transaction. A failing
                                    // item is rolled back and logged, and the remaining items are
                                    // still stored.
                                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                    {
                                        SQLiteTransaction tran = null;
                                        try
                                        {
                                            if (conn.State == ConnectionState.Closed)
                                                conn.Open();

                                            tran = conn.BeginTransaction();
                                            SPXX model = new SPXX();
                                            // The stored SPHM has the item's 1-based position
                                            // appended, while BZ keeps the unmodified value. For
                                            // example, "A" as the second item is stored as "A2".
                                            model.SPHM = sp.SPHM + countSPXX;
                                            model.NSRSBH = GlobalValue.NSRSBH;
                                            model.NSRMC = sp.NSRMC;
                                            model.NSRSWJGDM = sp.NSRSWJGDM;
                                            model.NSRSWJGMC = sp.NSRSWJGMC;
                                            model.SSSQ_Q = sp.SSSQ_Q;
                                            model.SSSQ_Z = sp.SSSQ_Z;
                                            // SL and SJJE are converted to text and then parsed as
                                            // decimal. A value that does not parse sends that item
                                            // to the rollback.
                                            model.SL = decimal.Parse(sp.SL.ToString());
                                            model.KSSL = sp.KSSL.ToString();
                                            model.JKSJ = sp.JKSJ;
                                            model.SJJE = decimal.Parse(sp.SJJE.ToString());
                                            model.ZSXMDM = sp.ZSXMDM;
                                            model.ZSXMMC = sp.ZSXMMC;
                                            model.ZSPMDM = sp.ZSPMDM;
                                            model.ZSPMMC = sp.ZSPMMC;
                                            model.JYLXDM = sp.JYLXDM;
                                            model.JYLXMC = sp.JYLXMC;
                                            model.PZZLDM = sp.PZZLDM;
                                            model.PZZLMC = sp.PZZLMC;
                                            model.YHZH = sp.YHZH;
                                            model.BZ = sp.SPHM;
                                            model.WSPZH = sp.WSPZH;
                                            model.ZSSWJGDM = sp.ZSSWJGDM;
                                            model.ZSSWJGMC = sp.ZSSWJGMC;
                                            model.WSZKJSJ = sp.WSZKJSJ;
                                            approvalInfoBll.Add(model, tran);
                                            isSeccess = true;

                                            // countSphm increases only after a successful commit,
                                            // so it counts the rows actually stored.
                                            tran.Commit();

                                            if (isSeccess)
                                                countSphm++;
                                        }
                                        catch (Exception ex)
                                        {
                                            tran.Rollback();
                                            LogHelper.WriteLog("缴税完成获取税票失败：" + ex.Message);
                                        }
                                    }
                                }
                                // A count of zero is logged as "no new receipts", even when items
                                // were returned but all of them failed.
                                if (countSphm > 0)
                                {
                                    LogHelper.WriteLog("缴税完成获取税票成功--" + countSphm.ToString() + "条");
                                }
                                else
                                {
                                    LogHelper.WriteLog("服务器上没有最新的税票信息，获取失败");
                                }

                            }
                        }
                    }
                    else
                    {
                        // Unpacking failed, so only the server's return message is logged and
                        // nothing is stored.
                        LogHelper.WriteLog("获取税票:" + returninfo.returnMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("获取税票:" + ex.Message);
            }
        }
    }
}
