/*
 * Works out, for one declaration row of the report grid, the status cell shown to the user and the
 * action links offered beside it. The work runs in two phases. First, the report state bbzt, and
 * for state "2" the processing state jszt, are mapped to a coloured HTML span and a plain label.
 * Error, feedback and deduction rows are read from several tables on the way, and their text is
 * packed into a clickable ShowMsg call. Second, that label alone selects which operation links are
 * written to czstr, mostly through helper methods on this form and the permission checks SFSB,
 * SFDZJS, CheckVoidAllowed and SFGZSB. The grid control axCell1 is reloaded from the stored
 * workbook only when validation errors have to be labelled by sheet.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;
namespace milera.declare
{
    public partial class FrmReportManage_New : MetroAppForm
    {
        /// <summary>
        /// Returns the status span for the row and sets czstr to the operation links as HTML
        /// anchors that call AllFunction with an action name and the SBXXID. The row must have the
        /// columns SBXXID, SBZLCODE, GZSB and fileName. The SBSE and CWBBFSJG columns are read only
        /// on the payment and partial-declaration paths. The bbzt parameter is overwritten halfway
        /// through with the plain label, so every later check compares against labels and not
        /// against the incoming code.
        /// </summary>
        private string GetCurrBBZT(string bbzt, string jszt, DataRow row, out string czstr)
        {
            string bbztValue = "";

            // One DataSet variable is reused for every lookup below. Each path assigns it before
            // reading it, so no result leaks from one branch into another.
            DataSet dtError = new DataSet();
            // DataRow.ToString turns a DBNull cell into an empty string. A missing value therefore
            // reaches the comparisons below as "" and not as null.
            string sbxxid = row["SBXXID"].ToString();
            string sbzlCode = row["SBZLCODE"].ToString();
            string gzsb = row["GZSB"].ToString();
            // Every ".zip" in the file name is removed, so "abc.zip" becomes "abc". This value is
            // used only to narrow the deduction lookup for corrected declarations with jszt "8".
            string wjm = row["fileName"].ToString().Replace(".zip", "");
            // An out parameter must be assigned on every path. It is cleared again before the link
            // phase starts.
            czstr = "";

            string colName = "";
            int czCount = 0;
            string strMsg = "";

            // Holds the plain label for the status. The second switch uses it, and so do the extra
            // link rules at the end. If no case sets it, it stays empty and the second switch's
            // default clears both outputs.
            string strRemark = string.Empty;
            switch (bbzt)
            {
                // State "0" always ends with the label "报表有误". Only the tooltip content varies: it
                // lists the stored validation messages for this declaration, excluding those whose
                // Type is 1.
                case "0":
                    int xh = 0;
                    string strTips2 = "";
                    //检查数据
                    dtError = sbbyzxxBLL.GetList(" SBXXID = " + sbxxid + " and Type is not(1)");

                    // The message text comes from the ErrorContent column of each validation row.
                    colName = "ErrorContent";

                    // With no validation rows, strTips2 stays empty and the label is shown without
                    // a click handler.
                    if (dtError != null && dtError.Tables[0].Rows.Count > 0)
                    {
                        // The grid must be loaded from the declaration's saved workbook before any
                        // sheet label is read. The error rows address sheets by the index held in
                        // their column 1.
                        axCell1.ReadFromBase64Str(sbxxBLL.GetModel(int.Parse(sbxxid)).SBBWJ);
                        // Each validation row becomes one numbered entry. Entries are numbered in
                        // the order the rows come back from the query.
                        foreach (DataRow dr in dtError.Tables[0].Rows)
                        {

                            // Column 1 of the validation row holds the sheet index, and int.Parse
                            // throws if it is not a whole number. The same index selects the sheet
                            // label and, for the special sheets, the cell to read.
                            int index = int.Parse(dr[1].ToString());
                            string sheetName = string.Empty;

                            //获取表名
                            if (axCell1.GetSheetLabel(index).Contains("_"))
                            {
                                // Keeps only the text before the first underscore of the sheet
                                // label. A label "A100_main" gives "A100".
                                sheetName = axCell1.GetSheetLabel(index).Substring(0,
                                    axCell1.GetSheetLabel(index).IndexOf("_"));
                            }
                            else
                            {
                                // For codes starting with "caltavo", sheets 44 to 52 take their name
                                // from cell (17, 1) of that sheet instead of from the label.
                                if (sbzlCode.StartsWith("caltavo") && (index >= 44 && index <= 52))
                                {
                                    sheetName = axCell1.GetCellString(17, 1, index);
                                }
                                else
                                     sheetName = axCell1.GetSheetLabel(index);
                            }

                            // Line breaks inside the message are first replaced by "@@". That
                            // marker becomes "<br/>" when the entry is appended, so each original
                            // line shows on its own line in the tooltip.
                            strMsg = sheetName + " -- " +
                                     dr[colName].ToString().Replace(Environment.NewLine, "@@");

                            xh = xh + 1;
                            // Builds entries as "1.Sheet -- message<br/>2.Sheet -- message<br/>".
                            // xh counts from 1 across all validation rows.
                            strTips2 = strTips2 + xh + "." + strMsg.ToString().Replace("@@", "<br/>") + "<br/>";
                        }

                    }

                    // ReplaceHTML is applied to the whole list before it is embedded in the
                    // single-quoted ShowMsg argument of the onclick attribute.
                    if (String.IsNullOrEmpty(strTips2))
                        bbztValue = "<span style=\"color:#FF0000;\"  >报表有误</span>";
                    else
                        bbztValue = "<span style=\"color:#FF0000;cursor:pointer\" title=\"点击查看状态信息\" onclick=\"ShowMsg('" + ReplaceHTML(strTips2) + "');\">报表有误</span>";
                    strRemark = "报表有误";
                    break;
                // State "1" is split by two flags. When GlobalValue.SOLMEREN4000SH is "Y", the
                // label is one of the audited labels, otherwise one of the pending-declaration
                // labels. GZSB "1" picks the correction variant of each.
                case "1":
                    if (GlobalValue.SOLMEREN4000SH == "Y")//启用人工审核
                    {
                        if (gzsb == "1")
                        {
                            bbztValue = "<span style=\"color:#000000\">更正申报已审核</span>";
                            strRemark = "更正申报已审核";

                        }
                        else
                        {
                            bbztValue = "<span style=\"color:#000000\">已审核</span>";
                            strRemark = "已审核";
                        }
                    }
                    else
                    {
                        if (gzsb == "1")
                        {
                            bbztValue = "<span style=\"color:#000000\">更正申报待申报</span>";
                            strRemark = "更正申报待申报";
                        }
                        else
                        {
                            bbztValue = "<span style=\"color:#000000\">待申报</span>";
                            strRemark = "待申报";
                        }
                    }

                    break;
                // State "2" starts with "已生成数据". jszt "3" changes it here to the failure label.
                // Every other jszt value is refined by the block after this switch, and values
                // that block does not handle keep "已生成数据".
                case "2":
                    bbztValue = "<span style=\"color:#000000\">已生成数据</span>";
                    strRemark = "已生成数据";
                    if (jszt == "3")
                    {
                        bbztValue = "<span style=\"color:#FF0000\">失败，请获取申报结果</span>";
                        strRemark = "失败，请获取申报结果";
                    }
                    break;
                // State "11" only yields the not-filled label. The link phase then offers open and
                // delete.
                case "11":
                    bbztValue = "<span style=\"color:#000000\">未填写</span>";
                    strRemark = "未填写";
                    break;
                // State "12" differs from "1" only when manual review is enabled. In that case it
                // gives the awaiting-review labels instead of the audited ones. With review
                // disabled it gives the same pending-declaration labels as "1".
                case "12":
                    if (GlobalValue.SOLMEREN4000SH == "Y")//启用人工审核
                    {
                        if (gzsb == "1")
                        {
                            bbztValue = "<span style=\"color:#000000\">更正申报待审核</span>";
                            strRemark = "更正申报待审核";
                        }
                        else
                        {
                            bbztValue = "<span style=\"color:#000000\">待审核</span>";
                            strRemark = "待审核";
                        }
                    }
                    else
                    {
                        if (gzsb == "1")
                        {
                            bbztValue = "<span style=\"color:#000000\">更正申报待申报</span>";
                            strRemark = "更正申报待申报";
                        }
                        else
                        {
                            bbztValue = "<span style=\"color:#000000\">待申报</span>";
                            strRemark = "待申报";
                        }
                    }
                    break;
                // State "16" is the review-rejected label, shown in red.
                case "16":
                    bbztValue = "<span style=\"color:#FF0000\">审核不通过</span>";
                    strRemark = "审核不通过";
                    break;
                // Any other state leaves strRemark empty, so the link phase's default also clears
                // czstr.
                default:
                    bbztValue = "";
                    break;
            }

            // Refines the "2" label by jszt. The value "3" is excluded because the switch above
            // has already given it its final label.
            if (bbzt == "2" && jszt != "3")
            {
                // jszt "4" is a full declaration success. It is downgraded to a partial success
                // only when all three tests below hold.
                if (jszt == "4")
                {
                    bbztValue = "<span style=\"color:#0D67BF\">申报成功</span>";
                    strRemark = "申报成功";

                    //选中申报响应中包含组合申报，则需要判断是否部分申报成功
                    if (GlobalValue.QYSDSNB.Contains(row["SBZLCODE"].ToString()) && !row["SBZLCODE"].ToString().Equals("10403"))
                    {
                        // Partial success needs three things: the declaration code is listed in
                        // GlobalValue.QYSDSNB and is not "10403"; at least one stored XML file for
                        // this SBXXID has a name starting with "198"; and CWBBFSJG is "0" or
                        // empty.
                        string sbxx = row["SBXXID"].ToString();

                        //获取此sbxxid对应的所有文件
                        SBXMLBLL sBXMLBLL = new SBXMLBLL();
                        List<SBXML> sBXML = new List<SBXML>();
                        // Fetches every SBXML record stored for this SBXXID. The loop below stops
                        // at the first file whose name matches.
                        sBXML = sBXMLBLL.GetModelList(string.Format(" SBXXID = {0}", sbxx));

                        bool bHave198 = false;
                        for (int i = 0; i < sBXML.Count; i++)
                        {
                            // Substring(0, 3) requires each file name to have at least three
                            // characters. A shorter name throws here.
                            if (sBXML[i].FileName.Substring(0, 3).Equals("198"))
                            {
                                bHave198 = true;
                                break;
                            }
                        }

                        if (bHave198)
                        {
                            // A CWBBFSJG value such as "1" keeps the full success label even when
                            // a matching file exists.
                            if (row["CWBBFSJG"].ToString().Equals("0") || row["CWBBFSJG"].ToString().Length == 0)
                            {
                                bbztValue = "<span style=\"color:#0D67BF\">部分申报成功</span>";
                                strRemark = "部分申报成功";
                            }
                        }
                    }
                }
                else if (jszt == "41")
                {
                    // jszt "41" maps directly to the correction-success label, with no further
                    // lookups.
                    bbztValue = "<span style=\"color:#0D67BF\">更正申报成功</span>";
                    strRemark = "更正申报成功";
                }
                else if (jszt == "6" || jszt == "7")
                {
                    // Both failure codes share one label, chosen by GZSB. Each branch below wraps
                    // that label in a plain or a clickable red span.
                    strRemark = gzsb == "1" ? "更正申报失败" : "申报失败";
                    if (jszt == "6")
                    {


                        czCount = 0;
                        strMsg = "";

                        // jszt "6" reads only the newest business processing result joined to this
                        // declaration, because of the createTime ordering and LIMIT 1. Its
                        // returnMessage column becomes the tooltip text.
                        dtError = SQLiteHelper.ExecuteDataSet(@"select  yw.* from SBXX sb INNER JOIN SBXXSLGXB sbgx on sb.SBXXID = sbgx.SBXXID 
                                                INNER JOIN YWSLJG yw on yw.FID=sbgx.FID where sb.SBXXID=" + sbxxid + "   ORDER BY  yw.createTime desc LIMIT 1");
                        colName = "returnMessage";

                        if (dtError != null && dtError.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtError.Tables[0].Rows)
                            {
                                //检查数据 
                                czCount = czCount + 1;
                                // Each "\n" becomes "<br/>" and the stray "\r" characters are
                                // removed afterwards. A message "a\r\nb" ends up as
                                // "a<br/>b<br/>".
                                strMsg = strMsg + dr[colName].ToString().Replace("\n", "<br/>") + "<br/>";
                            }
                            strMsg = strMsg.Replace("\r", "");
                        }
                        if (String.IsNullOrEmpty(strMsg))
                            bbztValue = "<span style=\"color:#FF0000\">" + strRemark + "</span>";
                        else
                            bbztValue = "<span style=\"color:#FF0000;cursor:pointer\" title=\"点击查看状态信息\" onclick=\"ShowMsg('" + ReplaceHTML(strMsg) + "');\">" + strRemark + "</span>";

                    }
                    // jszt "7" collects every SBCL feedback row of type SBFK for this declaration.
                    // Their FKXX texts are joined into one tooltip.
                    if (jszt == "7")
                    {
                        czCount = 0;
                        strMsg = "";
                        SBCLBLL cb = new SBCLBLL();
                        dtError = cb.GetList("SBXXID =" + sbxxid + " and HZLX ='SBFK'");
                        colName = "FKXX";

                        if (dtError != null && dtError.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtError.Tables[0].Rows)
                            {
                                //检查数据 
                                czCount = czCount + 1;
                                strMsg = strMsg + dr[colName].ToString().Replace("\n", "<br/>") + "<br/>";
                            }
                            strMsg = strMsg.Replace("\r", "");
                        }
                        if (String.IsNullOrEmpty(strMsg))
                            bbztValue = "<span style=\"color:#FF0000\">" + strRemark + "</span>";
                        else
                            bbztValue = "<span style=\"color:#FF0000;cursor:pointer\" title=\"点击查看状态信息\" onclick=\"ShowMsg('" + ReplaceHTML(strMsg) + "');\">" + strRemark + "</span>";

                    }
                }
                else
                {
                    // This branch holds the payment codes "5" and "8", the void codes "9", "10"
                    // and "13", and the codes "14" and "17". Any other jszt leaves bbztValue
                    // unchanged from case "2".
                    dtError = null;
                    double je = 0;
                    int count = 0;
                    if (jszt == "5" || jszt == "8")
                    {
                        // The declared tax je is parsed from SBSE only for jszt "5" and "8". An
                        // empty or non-numeric SBSE throws FormatException. For jszt "5" nothing
                        // catches it; for jszt "8" it is thrown before the try block below.
                        je = double.Parse(row["SBSE"].ToString());
                        if (gzsb == "1" && jszt == "8")
                        {
                            // For a corrected declaration in state "8", only deduction rows tied
                            // to this file name are used. Single quotes are doubled for the SQL
                            // literal, so "o'k" becomes "o''k".
                            dtError = kkclBLL.GetList(string.Format(" SBXXID={0} and SBWJ='{1}'", sbxxid, wjm.Replace("'", "''")));
                        }
                        else
                        {
                            dtError = kkclBLL.GetList(" SBXXID=" + sbxxid);
                        }
                        // count is the number of deduction rows and decides between the single-row
                        // and the multi-row evaluation. For codes other than "5" and "8" it stays
                        // 0.
                        count = dtError.Tables[0].Rows.Count;
                    }
                    // jszt "5" compares the deducted amount with je. With no deduction rows at
                    // all, it falls back to "已生成数据".
                    if (jszt == "5")
                    {
                        if (count > 0)
                        {
                            strMsg = "";
                            czCount = 0;
                            string hzStr = string.Empty;

                            // Gathers the FKXX text of every KKFK row. Only the single-row path
                            // below uses this text, because the multi-row path clears strMsg
                            // before building its span.
                            for (int i = 0; i < count; i++)
                            {
                                hzStr = dtError.Tables[0].Rows[i]["HZLX"].ToString();
                                if (hzStr == "KKFK")
                                {
                                    czCount = czCount + 1;
                                    strMsg = strMsg + dtError.Tables[0].Rows[i]["FKXX"].ToString().Replace("\n", "<br/>")
                                             + "<br/>";
                                }
                            }
                            // With several rows, KKJE is summed over the KKHZ rows and the KKHZ
                            // rows are counted as l1. The KKFK rows are counted as l2.
                            if (count > 1)
                            {
                                strMsg = "";
                                int l1 = 0;
                                int l2 = 0;
                                string l = string.Empty;
                                string t1 = string.Empty;
                                double HZJE = 0;
                                for (int i = 0; i < count; i++)
                                {
                                    l = dtError.Tables[0].Rows[i]["HZLX"].ToString();
                                    t1 = dtError.Tables[0].Rows[i]["KKFSSJ"].ToString();
                                    if (l == "KKHZ")
                                    {
                                        l1 = l1 + 1;
                                        // The sum is rounded to two decimals after every addition,
                                        // half away from zero. Adding 10.005 to 0 gives 10.01
                                        // before the next row is added.
                                        HZJE = GlobalValue.Round(HZJE + double.Parse(dtError.Tables[0].Rows[i]["KKJE"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (l == "KKFK")
                                    {
                                        t1 = dtError.Tables[0].Rows[i]["KKFSSJ"].ToString();
                                        l2 = l2 + 1;
                                    }

                                }
                                // If every row is a feedback row, the result is a failure label.
                                // Then l1 is 0, so neither success test below can override it.
                                if (l2 == count)
                                {
                                    if (gzsb == "1")
                                    {
                                        if (String.IsNullOrEmpty(strMsg))
                                            bbztValue = "<span style=\"color:#FF0000\">更正缴税失败</span>";
                                        else
                                            bbztValue = "<span style=\"color:#FF0000;cursor:pointer\" title=\"点击查看状态信息\" onclick=\"ShowMsg('" + ReplaceHTML(strMsg) + "');\">更正缴税失败</span>";
                                        strRemark = "更正缴税失败";

                                    }
                                    else
                                    {
                                        if (String.IsNullOrEmpty(strMsg))
                                            bbztValue = "<span style=\"color:#FF0000\">缴税失败</span>";
                                        else
                                            bbztValue = "<span style=\"color:#FF0000;cursor:pointer\" title=\"点击查看状态信息\" onclick=\"ShowMsg('" + ReplaceHTML(strMsg) + "');\">缴税失败</span>";
                                        strRemark = "缴税失败";
                                    }
                                }
                                // Success needs at least one KKHZ row and a total that equals je
                                // or is off by exactly 0.01 after rounding. With je 100.00 and a
                                // total of 99.99, the rounded difference is 0.01 and this branch
                                // wins.
                                if ((HZJE == je || Math.Abs(Math.Round(HZJE - je, 2)) == 0.01) && l1 > 0)
                                {
                                    if (gzsb == "1")
                                    {
                                        bbztValue = "<span style=\"color:#0D67BF\">更正缴税成功</span>";
                                        strRemark = "更正缴税成功";
                                    }
                                    else
                                    {
                                        bbztValue = "<span style=\"color:#0D67BF\">缴税成功</span>";
                                        strRemark = "缴税成功";
                                    }
                                }
                                else if ((HZJE != je) && l1 > 0)
                                {
                                    if (gzsb == "1")
                                    {
                                        bbztValue = "<span style=\"color:#0D67BF\">更正部分缴税成功</span>";
                                        strRemark = "更正部分缴税成功";
                                    }
                                    else
                                    {
                                        bbztValue = "<span style=\"color:#0D67BF\">部分缴税成功</span>";
                                        strRemark = "部分缴税成功";
                                    }
                                }
                            }
                            // With one row, a KKFK row means failure and a KKHZ row is judged by
                            // its KKJE alone. A feedback row counts as amount 0.
                            if (count == 1)
                            {
                                string l = dtError.Tables[0].Rows[0]["HZLX"].ToString();
                                string t1 = dtError.Tables[0].Rows[0]["KKFSSJ"].ToString();
                                double HZJE = l == "KKHZ" ? double.Parse(dtError.Tables[0].Rows[0]["KKJE"].ToString()) : 0;
                                if (l == "KKFK")
                                {
                                    if (gzsb == "1")
                                    {
                                        // On this path strMsg still holds the FKXX text gathered
                                        // above for the single row. A non-empty feedback text
                                        // therefore makes the failure label clickable.
                                        if (String.IsNullOrEmpty(strMsg))
                                            bbztValue = "<span style=\"color:#FF0000\">更正缴税失败</span>";
                                        else
                                            bbztValue = "<span style=\"color:#FF0000;cursor:pointer\" title=\"点击查看状态信息\" onclick=\"ShowMsg('" + ReplaceHTML(strMsg) + "');\">更正缴税失败</span>";
                                        strRemark = "更正缴税失败";
                                    }
                                    else
                                    {
                                        if (String.IsNullOrEmpty(strMsg))
                                            bbztValue = "<span style=\"color:#FF0000\">缴税失败</span>";
                                        else
                                            bbztValue = "<span style=\"color:#FF0000;cursor:pointer\" title=\"点击查看状态信息\" onclick=\"ShowMsg('" + ReplaceHTML(strMsg) + "');\">缴税失败</span>";
                                        strRemark = "缴税失败";
                                    }
                                }
                                if (l == "KKHZ")
                                {
                                    if (gzsb == "1")
                                    {
                                        // For a single KKHZ row, an amount at or above je, or 0.01
                                        // below it, counts as full success. With je 100.00, a KKJE
                                        // of 99.99 or of 120.00 both give the success label.
                                        if (HZJE == je || HZJE > je || Math.Abs(Math.Round(je - HZJE, 2)) == 0.01)
                                        {
                                            bbztValue = "<span style=\"color:#0D67BF\">更正缴税成功</span>";
                                            strRemark = "更正缴税成功";
                                        }
                                        else
                                        {
                                            bbztValue = "<span style=\"color:#0D67BF\">更正部分缴税成功</span>";
                                            strRemark = "更正部分缴税成功";
                                        }
                                    }
                                    else
                                    {
                                        if (HZJE == je || HZJE > je || Math.Abs(Math.Round(je - HZJE, 2)) == 0.01)
                                        {
                                            bbztValue = "<span style=\"color:#0D67BF\">缴税成功</span>";
                                            strRemark = "缴税成功";
                                        }
                                        else
                                        {
                                            bbztValue = "<span style=\"color:#0D67BF\">部分缴税成功</span>";
                                            strRemark = "部分缴税成功";
                                        }
                                    }


                                }
                            }

                        }
                        else
                        {
                            // jszt "5" with no deduction rows leaves the declaration shown as data
                            // generated.
                            bbztValue = "<span style=\"color:#000000\">已生成数据</span>";
                            strRemark = "已生成数据";
                        }
                    }
                    else
                    {
                        // jszt "8" runs the same multi-row and single-row evaluation as "5", with
                        // differences in message numbering, in tolerance and in which amount
                        // column it reads.
                        if (jszt == "8")
                        {
                            if (count > 0)
                            {
                                // An exception from a parse inside this block is logged through
                                // LogHelper and swallowed. The labels set before it remain, so an
                                // early failure leaves "已生成数据" from case "2".
                                try
                                {
                                    if (count > 1)
                                    {
                                        strMsg = "";
                                        int l1 = 0;
                                        int l2 = 0;
                                        string l = string.Empty;
                                        string t1 = string.Empty;
                                        double HZJE = 0;
                                        for (int i = 0; i < count; i++)
                                        {
                                            l = dtError.Tables[0].Rows[i]["HZLX"].ToString();
                                            t1 = dtError.Tables[0].Rows[i]["KKFSSJ"].ToString();
                                            if (l == "KKHZ")
                                            {
                                                l1 = l1 + 1;
                                                HZJE = GlobalValue.Round(HZJE + double.Parse(dtError.Tables[0].Rows[i]["KKJE"].ToString()), 2, MidpointRounding.AwayFromZero);
                                            }
                                            if (l == "KKFK")
                                            {
                                                l2 = l2 + 1;
                                                // Feedback texts are numbered by the running KKFK
                                                // count, for example "1.first<br/>2.second<br/>".
                                                // This list stays in strMsg and makes the failure
                                                // span clickable.
                                                strMsg = strMsg + l2 + "." + dtError.Tables[0].Rows[i]["FKXX"].ToString().Replace("\n", "<br/>")
                                                         + "<br/>";
                                            }

                                        }
                                        // As in the jszt "5" path, failure applies only when every
                                        // row is a feedback row.
                                        if (l2 == count)
                                        {
                                            if (gzsb == "1")
                                            {
                                                if (String.IsNullOrEmpty(strMsg))
                                                    bbztValue = "<span style=\"color:#FF0000\">更正缴税失败</span>";
                                                else
                                                    bbztValue = "<span style=\"color:#FF0000;cursor:pointer\" title=\"点击查看状态信息\" onclick=\"ShowMsg('" + ReplaceHTML(strMsg) + "');\">更正缴税失败</span>";
                                                strRemark = "更正缴税失败";
                                            }
                                            else
                                            {
                                                if (String.IsNullOrEmpty(strMsg))
                                                    bbztValue = "<span style=\"color:#FF0000\">缴税失败</span>";
                                                else
                                                    bbztValue = "<span style=\"color:#FF0000;cursor:pointer\" title=\"点击查看状态信息\" onclick=\"ShowMsg('" + ReplaceHTML(strMsg) + "');\">缴税失败</span>";
                                                strRemark = "缴税失败";
                                            }
                                        }
                                        // Unlike the jszt "5" path, this test has no 0.01
                                        // allowance. The rounded total must equal je exactly as a
                                        // double.
                                        if (HZJE == je && l1 > 0)
                                        {
                                            if (gzsb == "1")
                                            {
                                                bbztValue = "<span style=\"color:#0D67BF\">更正缴税成功</span>";
                                                strRemark = "更正缴税成功";
                                            }
                                            else
                                            {
                                                bbztValue = "<span style=\"color:#0D67BF\">缴税成功</span>";
                                                strRemark = "缴税成功";
                                            }
                                        }

                                        // This is a separate if and not an else-if. Because the
                                        // test above uses exact equality, the two success tests
                                        // still never both apply.
                                        if ((HZJE != je) && l1 > 0)
                                        {
                                            if (gzsb == "1")
                                            {
                                                bbztValue = "<span style=\"color:#0D67BF\">更正部分缴税成功</span>";
                                                strRemark = "更正部分缴税成功";
                                            }
                                            else
                                            {
                                                bbztValue = "<span style=\"color:#0D67BF\">部分缴税成功</span>";
                                                strRemark = "部分缴税成功";
                                            }
                                        }
                                    }
                                    // The single-row case reads the WJJE column, not KKJE. A row
                                    // that is neither KKHZ nor KKFK leaves the earlier label
                                    // unchanged.
                                    if (count == 1)
                                    {
                                        string l = dtError.Tables[0].Rows[0]["HZLX"].ToString();
                                        string t1 = dtError.Tables[0].Rows[0]["KKFSSJ"].ToString();
                                        // WJJE is parsed as a double here, and only for a KKHZ
                                        // row. It is compared with the double je exactly.
                                        double HZJE = l == "KKHZ" ? double.Parse(dtError.Tables[0].Rows[0]["WJJE"].ToString()) : 0;
                                        if (l == "KKFK")
                                        {
                                            if (gzsb == "1")
                                            {
                                                if (String.IsNullOrEmpty(strMsg))
                                                    bbztValue = "<span style=\"color:#FF0000\">更正缴税失败</span>";
                                                else
                                                    bbztValue = "<span style=\"color:#FF0000;cursor:pointer\" title=\"点击查看状态信息\" onclick=\"ShowMsg('" + ReplaceHTML(strMsg) + "');\">更正缴税失败</span>";
                                                strRemark = "更正缴税失败";
                                            }
                                            else
                                            {
                                                if (String.IsNullOrEmpty(strMsg))
                                                    bbztValue = "<span style=\"color:#FF0000\">缴税失败</span>";
                                                else
                                                    bbztValue = "<span style=\"color:#FF0000;cursor:pointer\" title=\"点击查看状态信息\" onclick=\"ShowMsg('" + ReplaceHTML(strMsg) + "');\">缴税失败</span>";
                                                strRemark = "缴税失败";
                                            }
                                        }
                                        if (l == "KKHZ")
                                        {
                                            if (gzsb == "1")
                                            {
                                                // For jszt "8", a single KKHZ row must match je
                                                // exactly. An amount of 100.01 against je 100.00
                                                // gives the partial label here, where the jszt "5"
                                                // path would report full success.
                                                if (HZJE == je)
                                                {
                                                    bbztValue = "<span style=\"color:#0D67BF\">更正缴税成功</span>";
                                                    strRemark = "更正缴税成功";
                                                }
                                                else
                                                {
                                                    bbztValue = "<span style=\"color:#0D67BF\">更正部分缴税成功</span>";
                                                    strRemark = "更正部分缴税成功";
                                                }
                                            }
                                            else
                                            {
                                                if (HZJE == je)
                                                {
                                                    bbztValue = "<span style=\"color:#0D67BF\">缴税成功</span>";
                                                    strRemark = "缴税成功";
                                                }
                                                else
                                                {
                                                    bbztValue = "<span style=\"color:#0D67BF\">部分缴税成功</span>";
                                                    strRemark = "部分缴税成功";
                                                }
                                            }


                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogHelper.WriteLog(ex);
                                }


                            }
                            else
                            {
                                // jszt "8" with no matching deduction rows is shown as data
                                // generated, the same as jszt "5".
                                bbztValue = "<span style=\"color:#000000\">已生成数据</span>";
                                strRemark = "已生成数据";
                            }
                        }
                        else
                        {
                            // The remaining codes are tested as independent ifs. Each value
                            // matches at most one of them, and an unmatched value keeps the
                            // earlier label.
                            if (jszt == "9")
                            {
                                bbztValue = "<span style=\"color:#000000\">作废成功</span>";
                                strRemark = "作废成功";
                            }
                            if (jszt == "10")
                            {
                                // jszt "10" collects every SBZF feedback row of type ZFFK as
                                // tooltip text. Unlike the other feedback paths, "\r" is not
                                // removed here.
                                czCount = 0;
                                strMsg = "";

                                SBZFBLL sb = new SBZFBLL();
                                dtError = sb.GetList("SBXXID =" + sbxxid + " and HZLX ='ZFFK'");
                                colName = "FKXX";

                                if (dtError != null && dtError.Tables[0].Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dtError.Tables[0].Rows)
                                    {
                                        //检查数据 
                                        czCount = czCount + 1;
                                        strMsg = strMsg + dr[colName].ToString().Replace("\n", "<br/>") + "<br/>";
                                    }
                                }
                                if (String.IsNullOrEmpty(strMsg))
                                    bbztValue = "<span style=\"color:#FF0000\">作废失败</span>";
                                else
                                    bbztValue = "<span style=\"color:#FF0000;cursor:pointer\" title=\"点击查看状态信息\" onclick=\"ShowMsg('" + ReplaceHTML(strMsg) + "');\">作废失败</span>";

                                strRemark = "作废失败";
                            }

                            // jszt "13" and "14" only show a prompt to fetch the void or payment
                            // result. No tables are read.
                            if (jszt == "13")
                            {
                                bbztValue = "<span style=\"color:#FF0000\">失败,请获取作废结果</span>";
                                strRemark = "失败,请获取作废结果";
                            }

                            if (jszt == "14")
                            {
                                bbztValue = "<span style=\"color:#FF0000\">失败,请获取缴税结果</span>";
                                strRemark = "失败,请获取缴税结果";
                            }

                            // jszt "17" reads the KKFK feedback rows and always shows a payment
                            // failure label. czCount and strMsg still hold their starting values
                            // here, because no earlier block on this path changes them.
                            if (jszt == "17")
                            {
                                dtError = kkclBLL.GetList("SBXXID =" + sbxxid + " and HZLX ='KKFK'");
                                colName = "FKXX";
                                if (dtError != null && dtError.Tables[0].Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dtError.Tables[0].Rows)
                                    {
                                        //检查数据 
                                        czCount = czCount + 1;
                                        strMsg = strMsg + dr[colName].ToString().Replace("\n", "<br/>") + "<br/>";
                                    }
                                }
                                if (gzsb == "1")
                                {
                                    if (String.IsNullOrEmpty(strMsg))
                                        bbztValue = "<span style=\"color:#FF0000\">更正缴税失败</span>";
                                    else
                                        bbztValue = "<span style=\"color:#FF0000;cursor:pointer\" title=\"点击查看状态信息\" onclick=\"ShowMsg('" + ReplaceHTML(strMsg) + "');\">更正缴税失败</span>";
                                    strRemark = "更正缴税失败";
                                }
                                else
                                {
                                    if (String.IsNullOrEmpty(strMsg))
                                        bbztValue = "<span style=\"color:#FF0000\">缴税失败</span>";
                                    else
                                        bbztValue = "<span style=\"color:#FF0000;cursor:pointer\" title=\"点击查看状态信息\" onclick=\"ShowMsg('" + ReplaceHTML(strMsg) + "');\">缴税失败</span>";
                                    strRemark = "缴税失败";
                                }

                            }
                        }
                    }

                }
            }


            // Second phase: from here on only the plain label, sbxxid, sbzlCode and gzsb decide
            // the links. The flags below start false, and some cases set them from permission
            // checks.
            czstr = "";
            string strMsbsj = "";
            string strWssb = "";
            bool isSupportJz = false;//是否支持介质申报
            bool isSB = false;
            bool blnMsbsj = false;//是否允许申报
            bool blnDzjs = false;//是否允许电子缴款
            // Copying the label into bbzt lets this switch and the final link rules compare
            // against the labels produced above.
            bbzt = strRemark;
            switch (bbzt)
            {
                // Rows not yet filled offer open and delete links for this SBXXID.
                case "未填写":
                    if (!blnMsbsj)
                    {
                        czstr += string.Format(
                            "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  ></a>&nbsp;&nbsp;" +
                            "<a onclick=\"AllFunction('delete','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">删除</a>",
                            sbxxid);
                    }
                    break;
                // A report with errors offers open and delete while blnMsbsj is false. Otherwise
                // czstr is replaced by the delete link alone.
                case "报表有误":
                    if (!blnMsbsj)
                    {
                        czstr +=
                            string.Format(
                                "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  ></a>&nbsp;&nbsp;<a onclick=\"AllFunction('delete','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">删除</a>",
                                sbxxid);

                    }
                    else
                    {
                        czstr =
                            string.Format(
                                "<a onclick=\"AllFunction('delete','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">删除</a>",
                                sbxxid);
                    }
                    break;
                // Both pending-declaration labels build their links through
                // BuildDeclareOperations, which appends to czstr through the ref parameter.
                // strWssb is passed as an empty string.
                case "待申报":
                    BuildDeclareOperations(sbxxid, sbzlCode, strWssb, ref czstr, !blnMsbsj);
                    break;
                case "更正申报待申报":
                    BuildDeclareOperations(sbxxid, sbzlCode, strWssb, ref czstr, !blnMsbsj);
                    break;
                // The awaiting-review labels add an "sh" review link next to delete. The normal
                // and correction variants test blnMsbsj in opposite order but produce the same
                // pair of link sets.
                case "待审核":
                    if (!blnMsbsj)
                    {
                        czstr +=
                            string.Format(
                                "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  ></a>&nbsp;&nbsp;" +
                                "<a onclick=\"AllFunction('delete','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">删除</a>&nbsp;&nbsp;" +
                                "<a onclick=\"AllFunction('sh','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">审核</a>",
                                sbxxid);
                    }
                    else
                    {
                        czstr +=
                            string.Format(
                                "<a onclick=\"AllFunction('delete','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">删除</a>&nbsp;&nbsp;" +
                                "<a onclick=\"AllFunction('sh','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">审核</a>",
                                sbxxid);
                    }
                    break;
                case "更正申报待审核":
                    if (blnMsbsj)
                    {
                        czstr +=
                            string.Format(
                                "<a onclick=\"AllFunction('delete','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">删除</a>&nbsp;&nbsp;" +
                                "<a onclick=\"AllFunction('sh','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">审核</a>",
                                sbxxid);
                    }
                    else
                    {
                        czstr +=
                            string.Format(
                                "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  ></a>&nbsp;&nbsp;<a onclick=\"AllFunction('delete','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">删除</a>&nbsp;&nbsp;<a onclick=\"AllFunction('sh','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">审核</a>",
                                sbxxid);
                    }
                    break;
                // A rejected review offers open, delete and review, or only the review link when
                // blnMsbsj is true.
                case "审核不通过":
                    if (!blnMsbsj)
                    {
                        czstr +=
                            string.Format(
                                "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  ></a>&nbsp;&nbsp;<a onclick=\"AllFunction('delete','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">删除</a>&nbsp;&nbsp;<a onclick=\"AllFunction('sh','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">审核</a>",
                                sbxxid);
                    }
                    else
                    {
                        czstr +=
                            string.Format(
                                "<a onclick=\"AllFunction('sh','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">审核</a>",
                                sbxxid);
                    }
                    break;
                // SFSB reports through its out parameter whether media declaration is supported.
                // That decides whether a "jzsb" link is added. Codes containing "_BCSB" never get
                // the fetch-result link.
                case "失败，请获取申报结果":
                    blnMsbsj = SFSB(DeclarePeriodStart, DeclarePeriodEnd, sbxxid, out isSupportJz);
                    if (isSupportJz)
                    {
                        czstr = czstr +
                                string.Format(
                                    "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  >查看</a>&nbsp;&nbsp;<a onclick=\"AllFunction('jzsb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  >介质申报</a>",
                                    sbxxid);
                        if (!sbzlCode.Contains("_BCSB"))
                            czstr = czstr +
                                    string.Format(
                                        "<br/><a onclick=\"AllFunction('hqsbjg','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  >获取申报结果</a>",
                                        sbxxid);
                    }
                    else
                    {
                        czstr = czstr +
                                string.Format(
                                    "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  >查看</a>",
                                    sbxxid);
                        if (!sbzlCode.Contains("_BCSB"))
                            czstr = czstr +
                                    string.Format(
                                        "&nbsp;&nbsp;<a onclick=\"AllFunction('hqsbjg','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  >获取申报结果</a>",
                                        sbxxid);
                    }

                    break;
                // Both declaration-failure labels share BuildDeclaredOperations. strMsbsj is still
                // empty when passed.
                case "申报失败":
                    BuildDeclaredOperations(sbxxid, sbzlCode, strMsbsj, ref czstr);
                    break;
                case "更正申报失败":
                    BuildDeclaredOperations(sbxxid, sbzlCode, strMsbsj, ref czstr);
                    break;
                // Full and correction success share BuildSuccessOperations, which receives gzsb so
                // it can tell the two apart.
                case "申报成功":
                    BuildSuccessOperations(sbxxid, sbzlCode, gzsb, ref czstr);
                    break;
                case "更正申报成功":
                    BuildSuccessOperations(sbxxid, sbzlCode, gzsb, ref czstr);
                    break;
                // CheckVoidAllowed returning an empty string means the void link "zf" is offered
                // beside view. Any other text leaves only the view link.
                case "部分申报成功":

                    strMsbsj = CheckVoidAllowed(sbxxid);

                    if (strMsbsj.Length == 0)
                    {
                        czstr = czstr + string.Format(
                                    "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a>&nbsp;&nbsp;",
                                    sbxxid);

                        czstr = czstr + string.Format(
                            "<a onclick=\"AllFunction('zf','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">作废</a><br/>",
                            sbxxid);
                    }
                    else
                    {
                        czstr = czstr +
                                string.Format(
                                    "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a><br/>",
                                    sbxxid);
                    }


                    // The online declaration link needs SFSB to return true, and the electronic
                    // payment link needs SFDZJS to return true. Both are appended after the view
                    // and void links.
                    blnMsbsj = SFSB(DeclarePeriodStart, DeclarePeriodEnd, sbxxid, out isSupportJz);
                    if (blnMsbsj)
                        czstr = czstr + string.Format(
                            "{1}<a onclick=\"AllFunction('wssb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  ></a>&nbsp;&nbsp;", sbxxid, strWssb);
                    blnDzjs = SFDZJS(sbzlCode, sbxxid);
                    if (blnDzjs)
                        czstr = czstr + string.Format(
                            "<a onclick=\"AllFunction('dzjs','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  ></a>", sbxxid);
                    break;
                // The payment labels and their correction variants share helpers in pairs:
                // success, partial success, and failure. Only the failure helper also receives
                // gzsb.
                case "缴税成功":
                    BuildPaymentSuccessOperations(sbxxid, ref czstr);
                    break;
                case "部分缴税成功":
                    BuildPartialPaymentOperations(sbxxid, sbzlCode,ref czstr);
                    break;
                case "缴税失败":
                    BuildPaymentOperations(sbxxid, sbzlCode, gzsb, ref czstr);
                    break;
                case "更正缴税成功":
                    BuildPaymentSuccessOperations(sbxxid, ref czstr);
                    break;
                case "更正部分缴税成功":
                    BuildPartialPaymentOperations(sbxxid, sbzlCode, ref czstr);
                    break;
                case "更正缴税失败":
                    BuildPaymentOperations(sbxxid, sbzlCode, gzsb, ref czstr);
                    break;
                // After a successful void, an online declaration link "wssb" and a media
                // declaration link "jzsb" are added. SFSB decides the first and its out value
                // decides the second; both appear together when both hold.
                case "作废成功":
                    isSupportJz = false;

                   isSB  = SFSB(DeclarePeriodStart, DeclarePeriodEnd, sbxxid, out isSupportJz);
                    czstr = czstr +
                            string.Format(
                                "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  ></a>",
                                sbxxid);
                    if (isSupportJz && isSB)
                        czstr = czstr + string.Format(
                        "<br/>{1}<a onclick=\"AllFunction('wssb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  ></a>&nbsp;&nbsp;<a onclick=\"AllFunction('jzsb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  >介质申报</a>",
                        sbxxid,strWssb);
                    else
                    {
                        if (isSB)
                            czstr = czstr + string.Format(
                           "<br/>{1}<a onclick=\"AllFunction('wssb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  ></a>",
                           sbxxid, strWssb);
                        if (isSupportJz)
                            czstr = czstr + string.Format("&nbsp;&nbsp;<a onclick=\"AllFunction('jzsb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  >介质申报</a>",
                        sbxxid);
                    }
                    break;

                // A failed void offers view and, when CheckVoidAllowed returns an empty string,
                // void again. A fetch-void-result link is always added, preceded by the electronic
                // payment link when SFDZJS allows it.
                case "作废失败":

                    strMsbsj = CheckVoidAllowed(sbxxid);

                    if (strMsbsj.Length == 0)
                    {
                        czstr = czstr + string.Format(
                                    "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a>&nbsp;&nbsp;" +
                                    "<a onclick=\"AllFunction('zf','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">作废</a>",
                                    sbxxid);
                    }
                    else
                    {
                        czstr = czstr +
                               string.Format(
                                   "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a>",
                                   sbxxid);
                    }

                    blnDzjs = SFDZJS(sbzlCode, sbxxid);
                    if (blnDzjs)
                        czstr = czstr + string.Format(
                    "<br/><a onclick=\"AllFunction('dzjs','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  ></a>&nbsp;&nbsp;<a onclick=\"AllFunction('hqzfjg','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">获取作废结果</a>",
                    sbxxid);
                    else
                        czstr = czstr + string.Format(
                  "<br/><a onclick=\"AllFunction('hqzfjg','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">获取作废结果</a>",
                  sbxxid);
                    break;
                case "失败,请获取作废结果":
                    czstr = czstr + string.Format(
                                        "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a>&nbsp;&nbsp;<a onclick=\"AllFunction('hqzfjg','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  >获取作废结果</a>",
                                        sbxxid);
                    break;
                // These labels assign czstr instead of appending to it. Nothing has been added to
                // it before this point, so the result is the same.
                case "失败,请获取缴税结果":
                    czstr = string.Format(
                    "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a>&nbsp;&nbsp;<a onclick=\"AllFunction('hqjsjg','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  >获取缴税结果</a>",
                    sbxxid);
                    break;
                case "已生成数据":
                    czstr = string.Format(
                        "<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  ></a>",
                        sbxxid);
                    break;
                // Both audited labels share BuildAuditedOperations with the empty strWssb.
                case "已审核":
                    BuildAuditedOperations(sbxxid, sbzlCode, strWssb, ref czstr);
                    break;
                case "更正申报已审核":
                    BuildAuditedOperations(sbxxid, sbzlCode, strWssb, ref czstr);
                    break;
                // An unknown or empty label clears both outputs, so the row shows no status and no
                // links.
                default:
                    czstr = "";
                    bbztValue = "";
                    break;
            }

            // Codes containing "10104" or "10105", but not "_BCSB", get an extra "ybjc" link. The
            // listed labels are excluded, while their correction variants such as "更正缴税成功" still
            // receive it.
            if (!sbzlCode.Contains("_BCSB") && (sbzlCode.Contains("10104") || sbzlCode.Contains("10105")))
            {
                if (!(bbzt == "申报成功" || bbzt == "缴税成功" || bbzt == "部分缴税成功" || bbzt == "缴税失败" ||
                      bbzt == "作废失败"))
                {
                    czstr = czstr + string.Format(
                        "&nbsp;&nbsp;<a onclick=\"AllFunction('ybjc','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  >一表集成</a>",
                        sbxxid);
                }
            }


            // Correction links apply only to codes listed in GlobalValue.GZSB_SBZL and not
            // containing "_BCSB". SFGZSB is called for each such row even when its result ends up
            // unused.
            if (!sbzlCode.Contains("_BCSB") && GlobalValue.GZSB_SBZL.Contains(sbzlCode))
            {
                bool gzxsbsj = SFGZSB(sbzlCode, sbxxid);

                // A correction link is offered only for an original declaration whose payment
                // fully or partly succeeded, and only if SFGZSB allows it.
                if ((gzsb != "1" && gzxsbsj != false) && (bbzt == "缴税成功" || bbzt == "部分缴税成功"))
                {
                    czstr = czstr + string.Format(
                           "&nbsp;&nbsp;<a onclick=\"AllFunction('gzsb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  >更正申报</a>",
                           sbxxid);
                }

                // Corrected declarations get a "hfsbsj" link unless their label is one of the
                // listed final or waiting states. For example, "更正申报待申报" gets the link and
                // "更正缴税成功" does not.
                if (gzsb == "1" && bbzt != "更正申报成功" && bbzt != "已生成数据" && bbzt != "更正缴税成功" && bbzt != "更正部分缴税成功" && bbzt != "更正缴税失败" && bbzt != "失败，请获取申报结果" && bbzt != "失败,请获取缴税结果")
                {
                    czstr = czstr + string.Format(
                           "&nbsp;&nbsp;<a onclick=\"AllFunction('hfsbsj','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\"  >恢复申报数据</a>",
                           sbxxid);
                }
            }

            // czstr already holds the links through the out parameter. Only the status span is
            // returned.
            return bbztValue;
        }
    }
}
