/*
 * Runs the 12101 key-tax-source report in a six-sheet Cell grid. InitReportData titles the sheets,
 * fills taxpayer details and droplists, hides sheets the period does not use, and copies saved
 * figures from the previous month and from the same month last year into the monthly tax sheet.
 * ValidateData collects SBBYZXX messages for sheet 1 and for every other sheet that is visible.
 * SaveData writes the grid and the messages in ValidateList in one SQLite transaction; when there
 * are no messages it replaces the per-sheet XML built by GetXmlBySheet, and the stored sheet 002
 * XML is what SetPrevData reads back in a later period. Static handlers attached by InitCellEvent
 * keep tick boxes exclusive and open the code and product pickers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using milera.common;
using System.Collections.Generic;
using System.Data.SQLite;
using DevComponents.DotNetBar;
using belbelix._12101;
using belbelix.DBUtility;
using belbelix.Model;
using belbelix.BLL;
using Tax.Return.DetailBody;

namespace belbelix._12101
{
    /// <summary>
    /// Cell, SSQ_Q, SSQ_Z, SBZL, SheetZT, ValidateList and GetCellDouble are not declared in this
    /// class; they come from ReportOperationBase. SSQ_Q and SSQ_Z are date strings, parsed with
    /// Convert.ToDateTime or DateTime.Parse wherever a period is needed.
    /// </summary>
    public class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Shared by every static event handler and helper below, which read the control through
        /// this field rather than through Cell. InitReportData, ValidateData and InitCellEvent
        /// assign it, so one of them must run before any handler fires.
        /// </summary>
        private static AxCELL50Lib.AxCell cell = null;
        //去除重复定义，防止卸载消息处理程序问题造成的崩溃
        private static AxCELL50Lib._DCell2000Events_AllowDelCellEventHandler allowDelCell = new AxCELL50Lib._DCell2000Events_AllowDelCellEventHandler(cell_AllowDelCell);
        /// <summary>
        /// These delegate objects are created once, when the class is initialised, and point at
        /// static handlers. One instance of each therefore serves every ReportOperation and every
        /// control it is attached to.
        /// </summary>
        private static AxCELL50Lib._DCell2000Events_DropCellSelectedEventHandler dropCellSelected = new AxCELL50Lib._DCell2000Events_DropCellSelectedEventHandler(cell_DropSelected);
        private static AxCELL50Lib._DCell2000Events_MouseDClickEventHandler mouseDClick = new AxCELL50Lib._DCell2000Events_MouseDClickEventHandler(cell_MouseDClick);
        private static AxCELL50Lib._DCell2000Events_CheckCellChangedEventHandler checkCellChanged = new AxCELL50Lib._DCell2000Events_CheckCellChangedEventHandler(_cell_CheckCellChanged);

        /// <summary>
        /// 报表控件加载完成后触发，初始化表格数据，如表头，下拉列表的选项等。
        /// </summary>
        /// <param name="_sbxxID"></param>
        /// <returns></returns>
        public override bool InitReportData(string _sbxxID)
        {
            // When Cell is null, nothing is written and the method returns false, because every
            // step below needs the control.
            if (Cell != null)
            {
                // The cast throws InvalidCastException if Cell holds some other control. It also
                // points the static field, which the event handlers read, at this report's grid.
                cell = (AxCELL50Lib.AxCell)Cell;
                // sb1 is built outside the month test because sheet 4 needs the same list even in
                // months when sheet 0 is hidden. For example, a June period hides sheet 0 but
                // shows sheet 4.
                StringBuilder sb1 = new StringBuilder();
                // Droplist text is one entry per line, "label TAB key CRLF". GetDroplistCellKey
                // later returns the key, which is what goes into the XML. This business-tax list
                // is reused on sheet 0 and for every project row on sheet 4.
                sb1.AppendFormat("{0}\t{1}\r\n", "按法定税率，独立缴纳营业税的纳税人", "1");
                sb1.AppendFormat("{0}\t{1}\r\n", "核定征收（按税率或税额），独立缴纳营业税的纳税人", "2");
                sb1.AppendFormat("{0}\t{1}\r\n", "汇总下级公司缴纳营业税的纳税人", "3");
                sb1.AppendFormat("{0}\t{1}\r\n", "其他方式缴纳营业税的纳税人", "4");
                sb1.AppendFormat("{0}\t{1}\r\n", "不缴纳营业税的纳税人", "5");

                // The basic-information sheet (index 0) is filled only when the period starts in
                // month 12; in every other month it is hidden, and ValidateData checks sheet 0
                // only while it is visible.
                if (Convert.ToDateTime(SSQ_Q).Month == 12)
                {
                    // Rows 4 and 5 take the taxpayer ID and name from GlobalValue. Row 7 takes
                    // QYDJZCL from the NSRXXGS record found by that ID. GetXmlBySheet later reads
                    // these cells back for the body of sheet 001.
                    cell.SetCellString(3, 4, 0, GlobalValue.NSRSBH);
                    cell.SetCellString(3, 5, 0, GlobalValue.NSRMC);
                    NSRXXGS gs = new NSRXXGSBLL().GetModel(GlobalValue.NSRSBH);
                    // Row 7 is not checked by ValidateData. GetXmlBySheet writes it as
                    // RegistrationTypeCode text, exactly as shown in the cell.
                    cell.SetCellString(3, 7, 0, gs.QYDJZCL);

                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("{0}\t{1}\r\n", "非集团隶属关系的一般企业", "1");
                    sb.AppendFormat("{0}\t{1}\r\n", "集团母公司（核心企业）", "2");
                    sb.AppendFormat("{0}\t{1}\r\n", "集团母公司（集团总部）仅有相应集团的管理职能，却没有实际经营业务的集团总部机构", "3");
                    sb.AppendFormat("{0}\t{1}\r\n", "集团成员公司", "4");
                    // Each droplist is a block of lines built in sb and attached to one cell of
                    // column 3. GetXmlBySheet later reads the same rows with GetDroplistCellKey,
                    // so the key after the tab is what reaches the XML.
                    cell.SetDroplistCell(3, 10, 0, sb.ToString(), 4);

                    // Clearing the builder before each list is required. Without it, the next
                    // droplist would also contain every option of the previous one.
                    sb.Length = 0;
                    sb.AppendFormat("{0}\t{1}\r\n", "独立核算按月编制财务报表", "1");
                    sb.AppendFormat("{0}\t{1}\r\n", "独立核算按季编制财务报表", "2");
                    sb.AppendFormat("{0}\t{1}\r\n", "非独立核算不编制财务报表", "3");
                    cell.SetDroplistCell(3, 11, 0, sb.ToString(), 4);

                    //增值税缴纳方式
                    sb.Length = 0;
                    sb.AppendFormat("{0}\t{1}\r\n", "按适用税率缴纳增值税的一般纳税人", "10");
                    // A leading full-width space marks a child option under the preceding parent
                    // code. Children carry their own keys; for example, 11 to 13 sit under 10.
                    sb.AppendFormat("　{0}\t{1}\r\n", "独立缴纳增值税的纳税人", "11");
                    sb.AppendFormat("　{0}\t{1}\r\n", "统一核算增值税的总公司", "12");
                    sb.AppendFormat("　{0}\t{1}\r\n", "属地预缴增值税的分公司", "13");
                    sb.AppendFormat("{0}\t{1}\r\n", "简易办法缴纳增值税的纳税人（含小规模纳税人）", "20");
                    sb.AppendFormat("{0}\t{1}\r\n", "其他方式缴纳增值税的纳税人", "30");
                    sb.AppendFormat("{0}\t{1}\r\n", "不缴纳增值税的纳税人", "90");
                    cell.SetDroplistCell(3, 12, 0, sb.ToString(), 4);

                    //消费税缴纳方式
                    sb.Length = 0;
                    sb.AppendFormat("{0}\t{1}\r\n", "按法定税率（额）缴纳消费税的纳税人", "1");
                    sb.AppendFormat("{0}\t{1}\r\n", "代扣代缴消费税义务人", "2");
                    sb.AppendFormat("{0}\t{1}\r\n", "按其他方式缴纳消费税的纳税人", "3");
                    sb.AppendFormat("{0}\t{1}\r\n", "不缴纳消费税的纳税人", "4");
                    cell.SetDroplistCell(3, 13, 0, sb.ToString(), 4);

                    // Row 14 gets sb1, the same list that column 4 of each sheet 4 project row
                    // gets, so both carry keys 1 to 5.
                    cell.SetDroplistCell(3, 14, 0, sb1.ToString(), 4);
                    //企业所得税缴纳方式
                    sb.Length = 0;
                    // The income-tax list has three parent groups with children: keys 10, 20 and
                    // 30, with children 11 to 16, 21 to 26 and 31 to 33. Four unindented options,
                    // 40 to 43, follow with no children.
                    sb.AppendFormat("{0}\t{1}\r\n", "实行据实预缴的纳税人", "10");
                    sb.AppendFormat("　{0}\t{1}\r\n", "独立预缴企业所得税的纳税人", "11");
                    sb.AppendFormat("　{0}\t{1}\r\n", "按比例预缴的汇总纳税成员企业", "12");
                    sb.AppendFormat("　{0}\t{1}\r\n", "汇总下级公司预缴企业所得税的纳税人", "13");
                    sb.AppendFormat("　{0}\t{1}\r\n", "上报上级公司预缴所得税的企业", "14");
                    sb.AppendFormat("　{0}\t{1}\r\n", "总分机构纳税人中的总机构纳税人", "15");
                    sb.AppendFormat("　{0}\t{1}\r\n", "总分机构纳税人中的分支机构纳税人", "16");
                    sb.AppendFormat("{0}\t{1}\r\n", "实行按上一纳税年度应纳税所得额的平均额预缴的纳税人", "20");
                    sb.AppendFormat("　{0}\t{1}\r\n", "独立预缴企业所得税的纳税人", "21");
                    sb.AppendFormat("　{0}\t{1}\r\n", "按比例预缴的汇总纳税成员企业", "22");
                    sb.AppendFormat("　{0}\t{1}\r\n", "汇总下级公司预缴企业所得税的纳税人", "23");
                    sb.AppendFormat("　{0}\t{1}\r\n", "上报上级公司预缴所得税的企业", "24");
                    sb.AppendFormat("　{0}\t{1}\r\n", "总分机构纳税人中的总机构纳税人", "25");
                    sb.AppendFormat("　{0}\t{1}\r\n", "总分机构纳税人中的分支机构纳税人", "26");
                    sb.AppendFormat("{0}\t{1}\r\n", "核定征收的纳税人", "30");
                    sb.AppendFormat("　{0}\t{1}\r\n", "按收入总额核定应纳税所得额的纳税人（核定应税所得率）", "31");
                    sb.AppendFormat("　{0}\t{1}\r\n", "按成本费用核定应纳税所得额的纳税人", "32");
                    sb.AppendFormat("　{0}\t{1}\r\n", "按经费支出换算应纳税所得额的纳税人", "33");
                    sb.AppendFormat("{0}\t{1}\r\n", "按照税务机关确定的其他方式缴纳企业所得税的纳税人", "40");
                    sb.AppendFormat("{0}\t{1}\r\n", "总分机构纳税人中的总机构纳税人", "41");
                    sb.AppendFormat("{0}\t{1}\r\n", "总分机构纳税人中的分支机构纳税人", "42");
                    sb.AppendFormat("{0}\t{1}\r\n", "其他纳税人", "43");

                    cell.SetDroplistCell(3, 15, 0, sb.ToString(), 4);
                    //企业所得税优惠政策形式
                    sb.Length = 0;
                    sb.AppendFormat("{0}\t{1}\r\n", "小型微利企业优惠", "1");
                    sb.AppendFormat("{0}\t{1}\r\n", "高新技术企业优惠", "2");
                    sb.AppendFormat("{0}\t{1}\r\n", "民族自治地方的企业应缴纳的企业所得税中对属于地方分享部分的优惠", "3");
                    sb.AppendFormat("{0}\t{1}\r\n", "过渡期的优惠", "4");
                    sb.AppendFormat("{0}\t{1}\r\n", "其他优惠", "5");
                    // The preferential-policy keys run from 1 to 5 and are read back from row 16
                    // as IncomeTaxPaymentType.
                    cell.SetDroplistCell(3, 16, 0, sb.ToString(), 4);

                    //增值税出口退税方式
                    sb.Length = 0;
                    // This is the only list here that starts at key 0, so a key of "0" is a real
                    // selection, not a sign that nothing was picked.
                    sb.AppendFormat("{0}\t{1}\r\n", "非出口退税企业", "0");
                    sb.AppendFormat("{0}\t{1}\r\n", "实行免抵退税办法的生产企业", "1");
                    sb.AppendFormat("{0}\t{1}\r\n", "实行免退税办法的商贸企业", "2");
                    sb.AppendFormat("{0}\t{1}\r\n", "实行免税办法的小规模纳税人", "3");
                    cell.SetDroplistCell(3, 18, 0, sb.ToString(), 4);

                    // Rows 21 and 22 both take a ZGSWJG value, from two different records, NSRXXGS
                    // and NSRXXDS, each looked up by the taxpayer ID.
                    cell.SetCellString(3, 21, 0, gs.ZGSWJG);
                    NSRXXDSBLL bllDs = new NSRXXDSBLL();
                    NSRXXDS ds = bllDs.GetModel(GlobalValue.NSRSBH);
                    cell.SetCellString(3, 22, 0, ds.ZGSWJG);
                    NSRXXBLL bllNsrxx = new NSRXXBLL();
                    NSRXX nsr = bllNsrxx.GetModel(GlobalValue.NSRSBH);
                    // Rows 23, 25, 27 and 28 come from the NSRXX record. Row 24 is left for the
                    // user and ValidateData requires it; row 26 is neither filled here nor
                    // required.
                    cell.SetCellString(3, 23, 0, nsr.FDDBRMC);
                    cell.SetCellString(3, 25, 0, nsr.DHHM);
                    cell.SetCellString(3, 27, 0, nsr.YYDZ);
                    cell.SetCellString(3, 28, 0, nsr.YB.ToString());

                    //监控级次
                    sb.Length = 0;
                    // The monitoring-level list goes to row 29, which ValidateData requires and
                    // GetXmlBySheet reads by key.
                    sb.AppendFormat("{0}\t{1}\r\n", "总局监控", "1");
                    sb.AppendFormat("{0}\t{1}\r\n", "省级监控", "2");
                    sb.AppendFormat("{0}\t{1}\r\n", "市级监控", "3");
                    sb.AppendFormat("{0}\t{1}\r\n", "县级监控", "4");
                    cell.SetDroplistCell(3, 29, 0, sb.ToString(), 4);

                    // The title carries the period's year, so the sheet reads as that year's basic
                    // information.
                    cell.SetCellString(3, 1, 0, string.Format("{0}年重点税源企业基本信息表", Convert.ToDateTime(SSQ_Q).Year));
                }
                else
                {
                    // A hidden sheet 0 is skipped by ValidateData's visibility test and by
                    // SaveData's sheet loop. So for periods that do not start in December, no
                    // basic-information XML is stored.
                    cell.SetSheetVisible(0, false);
                }
                LogHelper.WriteLog("12101：主表初始化信息完成；");

                // sql and model are shared by both lookups below. The second query overwrites
                // model, so the previous month's data must be applied before that query runs,
                // which happens inside the first branch.
                string sql = string.Empty;
                SBXMLBLL bll = new SBXMLBLL();
                SBXML model = null;

                // Sheet 1's title uses the period's year and month. The two year headers at row 5,
                // columns 4 and 6, hold the current and prior year, and the validation messages
                // reuse them.
                cell.SetCellString(3, 1, 1, string.Format("{0}重点税源企业税收信息(月报)表", Convert.ToDateTime(SSQ_Q).ToString("yyyy年MM月")));
                cell.SetCellString(4, 5, 1, string.Format("{0}年", Convert.ToDateTime(SSQ_Q).Year));
                cell.SetCellString(6, 5, 1, string.Format("{0}年", Convert.ToDateTime(SSQ_Q).AddYears(-1).Year));
                // Sheet 1 gets the taxpayer name at column 2, row 4, and the ID at column 5, row
                // 4. These are display cells; GetXmlBySheet takes name and ID from GlobalValue
                // instead.
                cell.SetCellString(2, 4, 1, GlobalValue.NSRMC);
                cell.SetCellString(5, 4, 1, GlobalValue.NSRSBH);

                // Holds the SBXX.ssqq text of the period being looked up: first the previous
                // month, then the same month one year back.
                string prevMonthDate = string.Empty;

                // The previous month is pulled only when the period start is strictly later than
                // January 1 of the current calendar year. The comparison uses the clock year, not
                // the year of SSQ_Q, so a January period, or any period in an earlier year, gets
                // no previous-month data. For example, a period starting on the first of March
                // this year pulls the row saved for the first of February.
                if (Convert.ToDateTime(SSQ_Q) > DateTime.Parse(string.Format("{0}-01-01", DateTime.Now.Year)))
                {
                    // The date text must match the format stored in SBXX.ssqq, which is year,
                    // month and day with Chinese separators; any other format makes the subquery
                    // match nothing, and no data is filled.
                    prevMonthDate = Convert.ToDateTime(SSQ_Q).AddMonths(-1).ToString("yyyy年MM月dd日");
                    // Text values are quote-doubled by EscapeSqlText because the query is built by
                    // string formatting. The date is produced here by ToString, so it is not
                    // escaped.
                    sql = string.Format("SELECT * FROM SBXML WHERE SBXXID=(SELECT SBXXID FROM SBXX WHERE ssqq='{0}' AND SBZLCODE='{1}' AND nsrsbh='{2}') AND FILENAME='{3}'", prevMonthDate, EscapeSqlText(SBZL), EscapeSqlText(GlobalValue.NSRSBH), EscapeSqlText(SBZL + "_002"));
                    // The subquery picks the return by period text, report type SBZL and taxpayer
                    // ID, and FILENAME selects its sheet 1 XML. SaveData stores that XML as
                    // SBZL_002 because sheet index 1 becomes the three-digit name 002. A null
                    // model skips the fill; SBXML rows exist only for returns that SaveData stored
                    // with no validation messages.
                    model = bll.GetModelBySql(sql);
                    if (model != null)
                    {
                        try
                        {
                            // Copies the previous month's saved figures into column 8 of sheet 1.
                            // Any failure is logged with code 1_002 and rethrown, which aborts the
                            // rest of initialisation.
                            SetPrevData("002", model, cell);
                        }
                        catch (Exception e)
                        {
                            LogHelper.WriteLog(e, SBZL, "1_002");
                            throw;
                        }
                    }
                }
                // Unlike the previous-month lookup, the same month of the prior year is always
                // looked up, whatever the current date. Its figures go into columns 4 and 5
                // through SetPrevData("003").
                prevMonthDate = Convert.ToDateTime(SSQ_Q).AddYears(-1).ToString("yyyy年MM月dd日");
                // For a period starting on the first of June, the date text becomes the first of
                // June one year earlier, in the same year-month-day format as above. The query is
                // otherwise identical to the previous-month lookup.
                sql = string.Format("SELECT * FROM SBXML WHERE SBXXID=(SELECT SBXXID FROM SBXX WHERE ssqq='{0}' AND SBZLCODE='{1}' AND nsrsbh='{2}') AND FILENAME='{3}'", prevMonthDate, EscapeSqlText(SBZL), EscapeSqlText(GlobalValue.NSRSBH), EscapeSqlText(SBZL + "_002"));
                model = bll.GetModelBySql(sql);
                if (model != null)
                {
                    try
                    {
                        SetPrevData("003", model, cell);
                    }
                    catch (Exception e)
                    {
                        LogHelper.WriteLog(e, SBZL, "1_003");
                        throw;
                    }
                }

                // Sheet 2 always gets its title and the taxpayer name and ID. Its visibility is
                // left as the template has it, and ValidateData checks it only while it is
                // visible.
                cell.SetCellString(11, 1, 2, string.Format("{0}重点税源工业企业主要产品与税收信息(月报)表", Convert.ToDateTime(SSQ_Q).ToString("yyyy年MM月")));
                cell.SetCellString(2, 3, 2, GlobalValue.NSRMC);
                cell.SetCellString(10, 3, 2, GlobalValue.NSRSBH);
                // Sheets 3, 4 and 5 are quarterly and appear only when the period starts in month
                // 3, 6, 9 or 12; otherwise they are hidden and skipped by validation.
                switch (Convert.ToDateTime(SSQ_Q).Month)
                {
                    case 3:
                    case 6:
                    case 9:
                    case 12:
                        {
                            // Row 4 gets four year headers: columns 3 and 4 hold this year and
                            // last year as cumulative headers, and columns 7 and 9 hold this year
                            // and last year as plain headers.
                            cell.SetCellString(4, 1, 3, string.Format("{0}年{1}季度重点税源企业财务信息（季报）表", Convert.ToDateTime(SSQ_Q).Year, milera.common.Utils.GetQuarterByDateTime(SSQ_Q)));
                            cell.SetCellString(2, 3, 3, GlobalValue.NSRMC);
                            cell.SetCellString(6, 3, 3, GlobalValue.NSRSBH);
                            cell.SetCellString(3, 4, 3, string.Format("{0}年\r\n(累计)", Convert.ToDateTime(SSQ_Q).Year));
                            cell.SetCellString(4, 4, 3, string.Format("{0}年\r\n(累计)", Convert.ToDateTime(SSQ_Q).AddYears(-1).Year));
                            cell.SetCellString(7, 4, 3, string.Format("{0}年", Convert.ToDateTime(SSQ_Q).Year));
                            cell.SetCellString(9, 4, 3, string.Format("{0}年", Convert.ToDateTime(SSQ_Q).AddYears(-1).Year));
                        }
                        break;

                    default:
                        cell.SetSheetVisible(3, false);
                        break;
                }

                NSRXXGSBLL bllGS = new NSRXXGSBLL();
                NSRXXGS rxxgs = bllGS.GetModel(GlobalValue.NSRSBH);
                // Sheets 3, 4 and 5 each have their own switch on the same month test, so all
                // three show or hide together. A May period hides all three, and a June period
                // shows all three.
                switch (Convert.ToDateTime(SSQ_Q).Month)
                {
                    case 3:
                    case 6:
                    case 9:
                    case 12:
                        {
                            // Sheet 4 gets its title, with year and quarter, at column 13, row 1,
                            // and the taxpayer name and ID in row 3.
                            cell.SetCellString(13, 1, 4, string.Format("{0}年{1}季度重点税源房地产企业开发经营信息（季报）表", Convert.ToDateTime(SSQ_Q).Year, milera.common.Utils.GetQuarterByDateTime(SSQ_Q)));
                            cell.SetCellString(3, 3, 4, GlobalValue.NSRMC);
                            cell.SetCellString(13, 3, 4, GlobalValue.NSRSBH);
                            // i takes the values 0 and 2, labelling two column pairs in row 6:
                            // columns 17/18 and 19/20 each get this year followed by last year.
                            for (int i = 0; i < 3; i += 2)
                            {
                                cell.SetCellString(17 + i, 6, 4, string.Format("{0}", Convert.ToDateTime(SSQ_Q).Year));
                                cell.SetCellString(18 + i, 6, 4, string.Format("{0}", Convert.ToDateTime(SSQ_Q).AddYears(-1).Year));
                            }

                            //物业类型
                            StringBuilder sb2 = new StringBuilder();
                            // Property types use the same parent/child layout as the sheet 0
                            // lists. 10 is the residential parent with children 11 to 14, and 20,
                            // 30 and 40 stand alone.
                            sb2.AppendFormat("{0}\t{1}\r\n", "（10）住宅", "10");
                            sb2.AppendFormat("　{0}\t{1}\r\n", "（11）经济适用房", "11");
                            sb2.AppendFormat("　{0}\t{1}\r\n", "（12）别墅", "12");
                            sb2.AppendFormat("　{0}\t{1}\r\n", "（13）公寓", "13");
                            sb2.AppendFormat("　{0}\t{1}\r\n", "（14）普通住宅", "14");
                            sb2.AppendFormat("{0}\t{1}\r\n", "（20）办公楼", "20");
                            sb2.AppendFormat("{0}\t{1}\r\n", "（30）商业营业用房", "30");
                            sb2.AppendFormat("{0}\t{1}\r\n", "（40）其他", "40");
                            // GetAreaVar fills these by ref in the order left, top, right, bottom,
                            // sheet.
                            int squareLeftIndex = 0, squareTopIndex = 0, squareRightIndex = 0, squareBottomIndex = 0, squareSheetIndex = 0;
                            // Every row of the project area gets the property-type droplist in
                            // column 3 and the business-tax method in column 4. If the named area
                            // is missing, the rows stay plain cells.
                            if (cell.GetAreaVar("A12101_4_1", ref squareLeftIndex, ref squareTopIndex, ref squareRightIndex, ref squareBottomIndex, ref squareSheetIndex))
                            {
                                // Every row from top to bottom inclusive gets both droplists. For
                                // example, an area spanning rows 8 to 20 gives 13 rows, or 26
                                // droplists in all.
                                for (int i = squareTopIndex; i <= squareBottomIndex; i++)
                                {
                                    cell.SetDroplistCell(3, i, 4, sb2.ToString(), 4);
                                    // Column 4 gets sb1, so its keys match row 14 of sheet 0.
                                    // GetXmlBySheet reads them back as skzsfs.
                                    cell.SetDroplistCell(4, i, 4, sb1.ToString(), 4);
                                }
                            }
                        }
                        break;

                    default:
                        cell.SetSheetVisible(4, false);
                        break;
                }
                switch (Convert.ToDateTime(SSQ_Q).Month)
                {
                    case 3:
                    case 6:
                    case 9:
                    case 12:
                        {
                            // The survey sheet follows the same quarter-end rule and gets only a
                            // title and the taxpayer name and ID. Its answers come from the user's
                            // ticks.
                            cell.SetCellString(3, 1, 5, string.Format("企业调查问卷（{0}年{1}季度）", Convert.ToDateTime(SSQ_Q).Year, milera.common.Utils.GetQuarterByDateTime(SSQ_Q)));
                            cell.SetCellString(2, 3, 5, GlobalValue.NSRMC);
                            cell.SetCellString(4, 3, 5, GlobalValue.NSRSBH);
                        }
                        break;

                    default:
                        cell.SetSheetVisible(5, false);
                        break;
                }
                // true only means the control was present. Failures along the way, such as an
                // unparsable SSQ_Q or a failed previous-data fill, throw instead of returning
                // false.
                return true;
            }
            return false;
        }

        private void InitSheet0(bool isImport)
        {
            try
            {
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, SBZL, "1_001");
                throw new Exception("初始化重点税源企业基本信息表出错(错误编号1_001)，请在系统日志中查看错误的详细信息！");
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, cell.GetSheetLabel(0)));
        }

        private void InitSheet1(bool isImport)
        {
            try
            {
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, SBZL, "1_002");
                throw new Exception("初始化重点税源企业基本信息表出错(错误编号1_002)，请在系统日志中查看错误的详细信息！");
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, cell.GetSheetLabel(1)));
        }

        private void InitSheet2(bool isImport)
        {
            try
            {
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, SBZL, "1_003");
                throw new Exception("初始化重点税源企业基本信息表出错(错误编号1_003)，请在系统日志中查看错误的详细信息！");
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, cell.GetSheetLabel(2)));
        }

        private void InitSheet3(bool isImport)
        {
            try
            {
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, SBZL, "1_004");
                throw new Exception("初始化重点税源企业基本信息表出错(错误编号1_004)，请在系统日志中查看错误的详细信息！");
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, cell.GetSheetLabel(3)));
        }

        private void InitSheet4(bool isImport)
        {
            try
            {
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, SBZL, "1_005");
                throw new Exception("初始化重点税源企业基本信息表出错(错误编号1_005)，请在系统日志中查看错误的详细信息！");
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, cell.GetSheetLabel(4)));
        }

        private void InitSheet5(bool isImport)
        {
            try
            {
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, SBZL, "1_006");
                throw new Exception("初始化重点税源企业基本信息表出错(错误编号1_006)，请在系统日志中查看错误的详细信息！");
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, cell.GetSheetLabel(5)));
        }

        public override bool ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            // Each check below uses the pattern "check ? result : false". A single failure
            // therefore turns result false for good, yet every later check still runs, so the user
            // sees every message at once instead of only the first.
            bool result = true;
            // model is a scratch reference. Each failing check creates a new SBBYZXX before adding
            // it, so no two list entries share an object.
            SBBYZXX model = null;
            if (Cell != null)
            {
                // These five ints receive the bounds from each GetAreaVar call and are overwritten
                // by the next call, so at any point they describe only the last area looked up.
                int rowIndex = 0;
                int leftIndex = 0;
                int rightIndex = 0;
                int bottomIndex = 0;
                int sIndex = 0;
                // Rebinding the static field here means CheckNull and CheckIsSel, which read that
                // field, inspect the grid being validated even if another report instance set the
                // field last.
                cell = (AxCELL50Lib.AxCell)Cell;
                if (cell.IsSheetVisible(0))
                {
                    // Sheet 0 requires rows 6, 8, 10 to 16, 18, 24, 25, 27 and 29 of column 3.
                    // Rows 4 and 5 are prefilled, and rows 7, 9, 19 to 23, 26 and 28 have no
                    // required check.
                    result = CheckNull(ref _valInfoList, 3, 6, 0, "国民经济行业类别代码不能为空。") ? result : false;
                    result = CheckNull(ref _valInfoList, 3, 8, 0, "企业工商营业执照的登记时间不能为空。") ? result : false;
                    result = CheckNull(ref _valInfoList, 3, 10, 0, "集团公司情况不能为空。") ? result : false;
                    result = CheckNull(ref _valInfoList, 3, 11, 0, "企业财务核算方式及报表期不能为空。") ? result : false;
                    result = CheckNull(ref _valInfoList, 3, 12, 0, "增值税缴纳方式不能为空。") ? result : false;
                    result = CheckNull(ref _valInfoList, 3, 13, 0, "消费税缴纳方式不能为空。") ? result : false;
                    result = CheckNull(ref _valInfoList, 3, 14, 0, "营业税缴纳方式不能为空。") ? result : false;
                    result = CheckNull(ref _valInfoList, 3, 15, 0, "企业所得税缴纳方式不能为空。") ? result : false;
                    result = CheckNull(ref _valInfoList, 3, 16, 0, "企业所得税优惠政策形式不能为空。") ? result : false;
                    // Rows 17 and 30 are a pair of tick boxes in columns 3 and 4. At least one
                    // must be set; _cell_CheckCellChanged keeps them mutually exclusive.
                    if (GetCellDouble(3, 17, 0) == 0 && GetCellDouble(4, 17, 0) == 0)
                    {
                        model = new SBBYZXX();
                        model.Col = 3;
                        model.Row = 17;
                        model.ErrorContent = "企业所得税国、地税征收隶属关系必选。";
                        _valInfoList.Add(model);
                        result = false;
                    }
                    result = CheckNull(ref _valInfoList, 3, 18, 0, "增值税出口退税方式不能为空。") ? result : false;
                    result = CheckNull(ref _valInfoList, 3, 24, 0, "财务负责人不能为空。") ? result : false;
                    result = CheckNull(ref _valInfoList, 3, 25, 0, "联系电话不能为空。") ? result : false;
                    result = CheckNull(ref _valInfoList, 3, 27, 0, "企业地址不能为空。") ? result : false;
                    result = CheckNull(ref _valInfoList, 3, 29, 0, "监控级次不能为空，请选择。") ? result : false;
                    if (GetCellDouble(3, 30, 0) == 0 && GetCellDouble(4, 30, 0) == 0)
                    {
                        model = new SBBYZXX();
                        model.Col = 3;
                        model.Row = 30;
                        model.ErrorContent = "企业国地税属性必选。";
                        _valInfoList.Add(model);
                        result = false;
                    }

                    LogHelper.WriteLog(string.Format("{0}_01：{1}验证完毕。", SBZL, cell.GetSheetLabel(0)));
                }

                //第二张表

                for (int i = 0; i < 4; i++)
                {
                    // Sheet 1 has no visibility test because InitReportData never hides it. i runs
                    // from 0 to 3 over value columns 4 to 7. Columns 4 and 5 sit under the
                    // current-year header at column 4, row 5, and columns 6 and 7 under the
                    // prior-year header at column 6, row 5. So each message takes its year from
                    // (4,5) when i < 2 and from (6,5) otherwise, followed by row 6 of its own
                    // column.
                    double val1 = GetCellDouble(4 + i, 16, 1);
                    double val2 = GetCellDouble(4 + i, 15, 1);
                    // Row 16 (offset with carried-forward credit) and row 18 (refund under the
                    // exemption-credit-refund method) may not exceed row 15 (carried-forward
                    // credit from the previous period).
                    if (val1 > val2)
                    {
                        model = new SBBYZXX();
                        model.Col = 4 + i;
                        model.Row = 16;
                        model.SheetInx = 1;
                        model.ErrorContent = string.Format("国内增值税指标_用留抵税额抵顶欠税({0}{1})数额不能大于上期留抵税额。", i < 2 ? cell.GetCellString(4, 5, 1) : cell.GetCellString(6, 5, 1), cell.GetCellString(4 + i, 6, 1));
                        _valInfoList.Add(model);
                        result = false;
                    }
                    double val3 = GetCellDouble(4 + i, 18, 1);
                    if (val3 > val2)
                    {
                        model = new SBBYZXX();
                        model.Col = 4 + i;
                        model.Row = 18;
                        model.SheetInx = 1;
                        model.ErrorContent = string.Format("国内增值税指标_免抵退货物应退税额({0}{1})数额不能大于上期留抵税额。", i < 2 ? cell.GetCellString(4, 5, 1) : cell.GetCellString(6, 5, 1), cell.GetCellString(4 + i, 6, 1));
                        _valInfoList.Add(model);
                        result = false;
                    }
                    double val4 = GetCellDouble(4 + i, 21, 1);
                    double val5 = GetCellDouble(4 + i, 20, 1);
                    // Every bound check here uses a strict greater-than, so a value equal to its
                    // bound passes. For example, row 21 at 100 with row 20 at 100 raises nothing,
                    // while 100.01 would fail.
                    if (val4 > val5)
                    {
                        model = new SBBYZXX();
                        model.Col = 4 + i;
                        model.Row = 21;
                        model.SheetInx = 1;

                        model.ErrorContent = string.Format("国内增值税指标_实际抵扣税额({0}{1})数额不能大于应抵扣税额合计。", i < 2 ? cell.GetCellString(4, 5, 1) : cell.GetCellString(6, 5, 1), cell.GetCellString(4 + i, 6, 1));
                        _valInfoList.Add(model);
                        result = false;
                    }
                    double val6 = GetCellDouble(4 + i, 34, 1);
                    double val7 = GetCellDouble(4 + i, 33, 1);
                    // An ending arrears balance (rows 34, 50 and 65) must lie between 0 and the
                    // ending unpaid amount in the row just above it. Both bounds are reported
                    // separately, so one cell can produce two messages.
                    if (val6 > val7)
                    {
                        model = new SBBYZXX();
                        model.Col = 4 + i;
                        model.Row = 34;
                        model.SheetInx = 1;
                        model.ErrorContent = string.Format("国内增值税指标_期末欠税余额{0}{1})数额不能大于期末未缴税额。", i < 2 ? cell.GetCellString(4, 5, 1) : cell.GetCellString(6, 5, 1), cell.GetCellString(4 + i, 6, 1));
                        _valInfoList.Add(model);
                        result = false;
                    }
                    if (val6 < 0)
                    {
                        model = new SBBYZXX();
                        model.Col = 4 + i;
                        model.Row = 34;
                        model.SheetInx = 1;
                        model.ErrorContent = string.Format("国内增值税指标_期末欠税余额{0}{1})数额不能小于0。", i < 2 ? cell.GetCellString(4, 5, 1) : cell.GetCellString(6, 5, 1), cell.GetCellString(4 + i, 6, 1));
                        _valInfoList.Add(model);
                        result = false;
                    }
                    double val16 = GetCellDouble(4 + i, 50, 1);
                    double val17 = GetCellDouble(4 + i, 49, 1);
                    if (val16 > val17)
                    {
                        model = new SBBYZXX();
                        model.Col = 4 + i;
                        model.Row = 50;
                        model.SheetInx = 1;
                        model.ErrorContent = string.Format("国内消费税指标_期末欠税余额{0}{1})数额不能大于期末未缴税额。", i < 2 ? cell.GetCellString(4, 5, 1) : cell.GetCellString(6, 5, 1), cell.GetCellString(4 + i, 6, 1));
                        _valInfoList.Add(model);
                        result = false;
                    }
                    if (val16 < 0)
                    {
                        model = new SBBYZXX();
                        model.Col = 4 + i;
                        model.Row = 50;
                        model.SheetInx = 1;
                        model.ErrorContent = string.Format("国内消费税指标_期末欠税余额{0}{1})数额不能小于0。", i < 2 ? cell.GetCellString(4, 5, 1) : cell.GetCellString(6, 5, 1), cell.GetCellString(4 + i, 6, 1));
                        _valInfoList.Add(model);
                        result = false;
                    }
                    double val25 = GetCellDouble(4 + i, 65, 1);
                    double val26 = GetCellDouble(4 + i, 64, 1);
                    if (val25 > val26)
                    {
                        model = new SBBYZXX();
                        model.Col = 4 + i;
                        model.Row = 65;
                        model.SheetInx = 1;
                        model.ErrorContent = string.Format("营业税指标_期末欠税余额{0}{1})数额不能大于期末未缴税额。", i < 2 ? cell.GetCellString(4, 5, 1) : cell.GetCellString(6, 5, 1), cell.GetCellString(4 + i, 6, 1));
                        _valInfoList.Add(model);
                        result = false;
                    }
                    if (val25 < 0)
                    {
                        model = new SBBYZXX();
                        model.Col = 4 + i;
                        model.Row = 65;
                        model.SheetInx = 1;
                        model.ErrorContent = string.Format("营业消费税指标_期末欠税余额{0}{1})数额不能小于0。", i < 2 ? cell.GetCellString(4, 5, 1) : cell.GetCellString(6, 5, 1), cell.GetCellString(4 + i, 6, 1));
                        _valInfoList.Add(model);
                        result = false;
                    }
                    // Row 74 has only the lower bound of 0; no upper comparison is made for it.
                    double val34 = GetCellDouble(4 + i, 74, 1);
                    if (val34 < 0)
                    {
                        model = new SBBYZXX();
                        model.Col = 4 + i;
                        model.Row = 74;
                        model.SheetInx = 1;
                        model.ErrorContent = string.Format("企业所得税指标_期末欠税余额{0}{1})数额不能小于0。", i < 2 ? cell.GetCellString(4, 5, 1) : cell.GetCellString(6, 5, 1), cell.GetCellString(4 + i, 6, 1));
                        _valInfoList.Add(model);
                        result = false;
                    }
                    // The export refund received (row 79) must be entered as a negative number; 0
                    // also fails. Blank cells are not checked.
                    if (!string.IsNullOrEmpty(cell.GetCellString(4 + i, 79, 1)))
                    {
                        // i is 1 only for column 5, so columns 4, 6 and 7 take this branch and
                        // column 5 takes the one below.
                        if (i != 1)
                        {
                            double val35 = GetCellDouble(4 + i, 79, 1);
                            if (val35 >= 0)
                            {
                                model = new SBBYZXX();
                                model.Col = 4 + i;
                                model.Row = 79;
                                model.SheetInx = 1;
                                model.ErrorContent = string.Format("进出口税收_实际收到的出口货物退税额{0}{1})数额应以负数形式填报。", i < 2 ? cell.GetCellString(4, 5, 1) : cell.GetCellString(6, 5, 1), cell.GetCellString(4 + i, 6, 1));
                                _valInfoList.Add(model);
                                result = false;
                            }
                        }
                        else
                        {
                            // Column 5 is checked only when column 4 is filled as well, so a value
                            // in column 5 alone passes.
                            if (!string.IsNullOrEmpty(cell.GetCellString(4, 79, 1)))
                            {
                                double val35 = GetCellDouble(4 + i, 79, 1);
                                if (val35 >= 0)
                                {
                                    model = new SBBYZXX();
                                    model.Col = 4 + i;
                                    model.Row = 79;
                                    model.SheetInx = 1;
                                    model.ErrorContent = string.Format("进出口税收_实际收到的出口货物退税额{0}{1})数额应以负数形式填报。", i < 2 ? cell.GetCellString(4, 5, 1) : cell.GetCellString(6, 5, 1), cell.GetCellString(4 + i, 6, 1));
                                    _valInfoList.Add(model);
                                    result = false;
                                }
                            }
                        }
                    }
                }
                LogHelper.WriteLog(string.Format("{0}_02：{1}验证完毕。", SBZL, cell.GetSheetLabel(1)));

                // Sheet 2 has two areas: A12101_2_1 holds this month's values and A12101_2_2 holds
                // the cumulative values. Rows count as filled when column 1, the product code, is
                // not empty.
                if (cell.IsSheetVisible(2))
                {
                    // rowCount1 counts the filled rows of the monthly area. It stays 0 when that
                    // area fails the full-row check, so a cumulative area that has rows then also
                    // triggers the row-count message further down.
                    int rowCount1 = 0;
                    // GetValidateRowIsFull reports partly filled rows itself. If it fails, the
                    // per-row checks in that area are skipped and result is forced false.
                    if (ValidateUtil.GetValidateRowIsFull(cell, "A12101_2_1", ref _valInfoList, ""))
                    {
                        // leftIndex through sIndex now hold the monthly area's bounds. The
                        // cumulative lookup overwrites them, and the pairing step later reads them
                        // again from a fresh lookup.
                        if (cell.GetAreaVar("A12101_2_1", ref leftIndex, ref rowIndex, ref rightIndex, ref bottomIndex, ref sIndex))
                        {
                            // val1_1 to val8_1 sum columns 17 to 24, in that order, over every
                            // filled row, for the total checks after the loop.
                            double val1_1 = 0;
                            double val2_1 = 0;
                            double val3_1 = 0;
                            double val4_1 = 0;
                            double val5_1 = 0;
                            double val6_1 = 0;
                            double val7_1 = 0;
                            double val8_1 = 0;
                            for (int i = rowIndex; i <= bottomIndex; i++)
                            {
                                // Column 1 holds the product code. A non-empty code marks the row
                                // as filled and prefixes every message about that row.
                                string val = cell.GetCellString(1, i, 2);
                                if (!string.IsNullOrEmpty(val))
                                {
                                    rowCount1++;
                                    double val29 = GetCellDouble(7, i, 2);
                                    double val30 = GetCellDouble(3, i, 2);
                                    double val31 = GetCellDouble(5, i, 2);
                                    // Sales (column 7 for this year, 8 for last year) may not
                                    // exceed opening stock plus output (columns 3+5 and 4+6). For
                                    // example, stock 10 and output 5 allow sales of at most 15.
                                    if (val29 > val30 + val31)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 7;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        // The sum in the message is computed again inside Format,
                                        // so the message shows the bound exactly as it was tested.
                                        model.ErrorContent = string.Format("{0}_本月_本年产品销量({1})不能大于本月_本年产品产量与本月_本年期初产品库存量之和({2})。", val, val29, (val30 + val31));
                                        _valInfoList.Add(model);
                                        result = false;
                                    }
                                    double val32 = GetCellDouble(8, i, 2);
                                    double val33 = GetCellDouble(4, i, 2);
                                    double val34 = GetCellDouble(6, i, 2);
                                    if (val32 > val33 + val34)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 8;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_本月_上年产品销量({1})不能大于本月_上年产品产量与本月_上年期初产品库存量之和({2})。", val, val32, (val33 + val34));
                                        _valInfoList.Add(model);
                                        result = false;
                                    }

                                    // Export sales may not exceed total sales of the same year:
                                    // column 11 is checked against column 7 (val29), and column 12
                                    // against column 8 (val32), both read above.
                                    double val40 = GetCellDouble(11, i, 2);
                                    if (val40 > val29)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 11;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_本月_本年其中：出口产品销量({1})不能大于本月_本年产品销量({2})。", val, val40, val29);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }
                                    double val41 = GetCellDouble(12, i, 2);
                                    if (val41 > val32)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 12;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_本月_上年其中：出口产品销量({1})不能大于本月_上年产品销量({2})。", val, val41, val32);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }
                                    double val7 = GetCellDouble(17, i, 2);
                                    // Totals over all product rows are kept in val1_1 to val8_1,
                                    // so the sum is checked too; each row can pass on its own
                                    // while the total exceeds the sheet 1 figure.
                                    val1_1 += val7;
                                    // Each product's consumption-tax and resource-tax amounts are
                                    // compared with the matching total on sheet 1: column 4 for
                                    // this year and column 6 for last year; rows 38, 39, 40, 44
                                    // and 82.
                                    double val17 = GetCellDouble(4, 38, 1);
                                    if (val7 > val17)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 17;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_本月_计征消费税销售额（本年）({1})不能大于《税收月报表》本期_国内消费税指标_应征消费税的销售额（本年）({2})。", val, val7, val17);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }
                                    double val8 = GetCellDouble(18, i, 2);
                                    val2_1 += val8;

                                    double val18 = GetCellDouble(6, 38, 1);
                                    if (val8 > val18)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 18;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_本月_计征消费税销售额（上年）({1})不能大于《税收月报表》本期_国内消费税指标_应征消费税的销售额（上年）({2})。", val, val8, val18);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }
                                    double val9 = GetCellDouble(19, i, 2);
                                    val3_1 += val9;

                                    double val19 = GetCellDouble(4, 40, 1);
                                    if (val9 > val19)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 19;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_本月_应纳消费税额_从价计征税额（本年）({1})不能大于《税收月报表》本期_国内消费税指标_其中：从价计征的消费税额（本年）({2})。", val, val9, val19);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }
                                    double val10 = GetCellDouble(20, i, 2);
                                    val4_1 += val10;

                                    double val20 = GetCellDouble(6, 40, 1);
                                    if (val10 > val20)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 20;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_本月_应纳消费税额_从价计征税额（上年）({1})不能大于《税收月报表》本期_国内消费税指标_其中：从价计征的消费税额（上年）({2})。", val, val10, val20);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }

                                    // Column 21 is bounded by row 39 on its own, and again,
                                    // together with column 19, by row 44 just below.
                                    double val11 = GetCellDouble(21, i, 2);
                                    val5_1 += val11;

                                    double val21 = GetCellDouble(4, 39, 1);
                                    if (val11 > val21)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 21;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_本月_应纳消费税额_从量计征税额（本年）({1})不能大于《税收月报表》本期_国内消费税指标_应纳税额（本年）({2})。", val, val11, val21);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }

                                    double val211 = GetCellDouble(4, 44, 1);
                                    // The ad-valorem and per-unit amounts together may not exceed
                                    // the total payable in row 44. For example, 30 + 25 = 55 fails
                                    // against a total of 50.
                                    if (val11 + val9 > val211)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 19;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        // The format arguments do not follow the order of the
                                        // text: {3} is the ad-valorem value, {1} the per-unit
                                        // value, {4} their sum and {2} the row 44 bound.
                                        model.ErrorContent = string.Format("{0}_本月_应纳消费税额_从价计征税额({3})+从量计征税额（本年）({1})的和{4}不能大于《税收月报表》本期_国内消费税指标_应纳税额合计（本年）({2})。", val, val11, val211, val9, val9 + val11);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }
                                    double val12 = GetCellDouble(22, i, 2);
                                    val6_1 += val12;

                                    double val22 = GetCellDouble(6, 39, 1);
                                    if (val12 > val22)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 22;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_本月_应纳消费税额_从量计征税额（上年）({1})不能大于《税收月报表》本期_国内消费税指标_应纳税额（上年）({2})。", val, val12, val22);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }

                                    // The prior-year pair, columns 20 and 22, gets the same
                                    // combined test against row 44 of column 6, and the message is
                                    // anchored on column 20.
                                    double val222 = GetCellDouble(6, 44, 1);
                                    if (val10 + val12 > val222)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 20;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_本月_应纳消费税额_从价计征税额({3})+从量计征税额（上年）({1})的和{4}不能大于《税收月报表》本期_国内消费税指标_应纳税额合计（上年）({2})。", val, val12, val222, val10, val10 + val12);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }

                                    double val13 = GetCellDouble(23, i, 2);
                                    val7_1 += val13;

                                    // Resource tax is compared with row 82 of sheet 1: column 23
                                    // with column 4 for this year, and column 24 with column 6 for
                                    // last year.
                                    double val23 = GetCellDouble(4, 82, 1);
                                    if (val13 > val23)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 23;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_本月_应纳资源税（本年）({1})不能大于《税收月报表》本期_其他税收_应纳资源税（本年）({2})。", val, val13, val23);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }

                                    double val14 = GetCellDouble(24, i, 2);
                                    val8_1 += val14;

                                    double val24 = GetCellDouble(6, 82, 1);
                                    if (val14 > val24)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 24;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_本月_应纳资源税（上年）({1})不能大于《税收月报表》本期_其他税收_应纳资源税（上年）({2})。", val, val14, val24);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }
                                }
                            }

                            // Total messages start with the sheet label instead of a product code,
                            // since they cover all rows together. For example, two rows of 60
                            // against a sheet 1 figure of 100 each pass alone, but their sum of
                            // 120 fails.
                            string strMsg = string.Empty;

                            // Aggregate failures are all anchored at row 8 of sheet 2, in the
                            // column the sum came from. SetErrorInfo takes row before col, which
                            // is the reverse of CheckNull.
                            if (val1_1 > GetCellDouble(4, 38, 1))
                            {
                                strMsg = string.Format("{0}_本月_计征消费税销售额（本年）({1})不能大于《税收月报表》本期_国内消费税指标_应征消费税的销售额（本年）({2})。", cell.GetSheetLabel(2), val1_1, GetCellDouble(4, 38, 1));
                                SetErrorInfo(ref _valInfoList, 8, 17, 2, strMsg);
                                result = false;
                            }
                            if (val2_1 > GetCellDouble(6, 38, 1))
                            {
                                strMsg = string.Format("{0}_本月_计征消费税销售额（上年）({1})不能大于《税收月报表》本期_国内消费税指标_应征消费税的销售额（上年）({2})。", cell.GetSheetLabel(2), val2_1, GetCellDouble(6, 38, 1));
                                SetErrorInfo(ref _valInfoList, 8, 18, 2, strMsg);
                                result = false;
                            }
                            if (val3_1 > GetCellDouble(4, 40, 1))
                            {
                                strMsg = string.Format("{0}_本月_应纳消费税额_从价计征税额（本年）({1})不能大于《税收月报表》本期_国内消费税指标_其中：从价计征的消费税额（本年）({2})。", cell.GetSheetLabel(2), val3_1, GetCellDouble(4, 40, 1));
                                SetErrorInfo(ref _valInfoList, 8, 19, 2, strMsg);
                                result = false;
                            }
                            if (val4_1 > GetCellDouble(6, 40, 1))
                            {
                                strMsg = string.Format("{0}_本月_应纳消费税额_从价计征税额（上年）({1})不能大于《税收月报表》本期_国内消费税指标_其中：从价计征的消费税额（上年）({2})。", cell.GetSheetLabel(2), val4_1, GetCellDouble(6, 40, 1));
                                SetErrorInfo(ref _valInfoList, 8, 20, 2, strMsg);
                                result = false;
                            }
                            if (val5_1 > GetCellDouble(4, 39, 1))
                            {
                                strMsg = string.Format("{0}_本月_应纳消费税额_从量计征税额（本年）({1})不能大于《税收月报表》本期_国内消费税指标_应纳税额（本年）({2})。", cell.GetSheetLabel(2), val5_1, GetCellDouble(4, 39, 1));
                                SetErrorInfo(ref _valInfoList, 8, 21, 2, strMsg);
                                result = false;
                            }
                            if (val6_1 > GetCellDouble(6, 39, 1))
                            {
                                strMsg = string.Format("{0}_本月_应纳消费税额_从量计征税额（上年）({1})不能大于《税收月报表》本期_国内消费税指标_应纳税额（上年）({2})。", cell.GetSheetLabel(2), val6_1, GetCellDouble(6, 39, 1));
                                SetErrorInfo(ref _valInfoList, 8, 22, 2, strMsg);
                                result = false;
                            }
                            if (val7_1 > GetCellDouble(4, 82, 1))
                            {
                                strMsg = string.Format("{0}_本月_应纳资源税（本年）({1})不能大于《税收月报表》本期_应纳资源税（本年）({2})。", cell.GetSheetLabel(2), val7_1, GetCellDouble(4, 82, 1));
                                SetErrorInfo(ref _valInfoList, 8, 23, 2, strMsg);
                                result = false;
                            }
                            if (val8_1 > GetCellDouble(6, 82, 1))
                            {
                                strMsg = string.Format("{0}_本月_应纳资源税（上年）({1})不能大于《税收月报表》本期_应纳资源税（上年）({2})。", cell.GetSheetLabel(2), val8_1, GetCellDouble(6, 82, 1));
                                SetErrorInfo(ref _valInfoList, 8, 24, 2, strMsg);
                                result = false;
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }

                    // rowCount2 counts filled rows of the cumulative area the same way, by a
                    // non-empty code in column 1.
                    int rowCount2 = 0;
                    // The cumulative area gets only the stock, sales and export checks. The
                    // comparisons with sheet 1 tax figures, and the totals, are made for monthly
                    // rows alone.
                    if (ValidateUtil.GetValidateRowIsFull(cell, "A12101_2_2", ref _valInfoList, ""))
                    {
                        if (cell.GetAreaVar("A12101_2_2", ref leftIndex, ref rowIndex, ref rightIndex, ref bottomIndex, ref sIndex))
                        {

                            for (int i = rowIndex; i <= bottomIndex; i++)
                            {
                                string val = cell.GetCellString(1, i, 2);
                                if (!string.IsNullOrEmpty(val))
                                {
                                    rowCount2++;
                                    double val29 = GetCellDouble(7, i, 2);
                                    double val30 = GetCellDouble(3, i, 2);
                                    double val31 = GetCellDouble(5, i, 2);
                                    if (val29 > val30 + val31)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 7;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_累计_本年产品销量({1})不能大于累计_本年产品产量与累计_本年期初产品库存量之和({2})。", val, val29, (val30 + val31));
                                        _valInfoList.Add(model);
                                        result = false;
                                    }
                                    double val32 = GetCellDouble(8, i, 2);
                                    double val33 = GetCellDouble(4, i, 2);
                                    double val34 = GetCellDouble(6, i, 2);
                                    if (val32 > val33 + val34)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 8;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_累计_上年产品销量({1})不能大于累计_上年产品产量与累计_上年期初产品库存量之和({2})。", val, val32, (val33 + val34));
                                        _valInfoList.Add(model);
                                        result = false;
                                    }

                                    double val40 = GetCellDouble(11, i, 2);
                                    if (val40 > val29)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 11;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_累计_本年其中：出口产品销量({1})不能大于累计_本年产品销量({2})。", val, val40, val29);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }
                                    double val41 = GetCellDouble(12, i, 2);
                                    if (val41 > val32)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 12;
                                        model.Row = i;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("{0}_累计_上年其中：出口产品销量({1})不能大于累计_上年产品销量({2})。", val, val41, val32);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }
                    // Both areas must contain the same number of filled rows, because the pairing
                    // below matches them by position.
                    if (rowCount1 != rowCount2)
                    {
                        // This message is anchored at column 1, row 8 of sheet 2, the same row the
                        // total messages use.
                        model = new SBBYZXX();
                        model.Col = 1;
                        model.Row = 8;
                        model.SheetInx = 2;
                        model.ErrorContent = "本月值填报内容的行数与累计值填报内容的行数不一致，请检查。";
                        _valInfoList.Add(model);
                        result = false;
                    }
                    // The pairing looks up both areas again and runs even when the row counts
                    // differ or earlier checks failed, so mismatches are reported alongside the
                    // row-count message.
                    if (cell.GetAreaVar("A12101_2_1", ref leftIndex, ref rowIndex, ref rightIndex, ref bottomIndex, ref sIndex))
                    {
                        int leftIndex1 = 0;
                        int rowIndex1 = 0;
                        int rightIndex1 = 0;
                        int bottomIndex1 = 0;
                        int sIndex1 = 0;
                        if (cell.GetAreaVar("A12101_2_2", ref leftIndex1, ref rowIndex1, ref rightIndex1, ref bottomIndex1, ref sIndex1))
                        {
                            int t = 0;
                            // Filled monthly rows are paired with cumulative rows counted from the
                            // top of the cumulative area. t advances only on filled monthly rows,
                            // so a blank monthly row shifts the pairing and does not leave a gap.
                            for (int i = rowIndex; i <= bottomIndex; i++)
                            {
                                string val = cell.GetCellString(1, i, 2);
                                if (!string.IsNullOrEmpty(val))
                                {
                                    string val1 = cell.GetCellString(1, rowIndex1 + t, 2);
                                    // Codes are compared as exact strings. On a mismatch no column
                                    // values are compared for that pair, but t still advances, so
                                    // the next monthly row is paired with the next cumulative row.
                                    if (val != val1)
                                    {
                                        model = new SBBYZXX();
                                        model.Col = 1;
                                        model.Row = rowIndex1 + t;
                                        model.SheetInx = 2;
                                        model.ErrorContent = string.Format("本月值填报内容的产品名称（代码）{0}与累计值填报内容的同一行的产品名称（代码）{1}不一致，请检查。", val, val1);
                                        _valInfoList.Add(model);
                                        result = false;
                                    }
                                    else
                                    {
                                        // Value columns run from two past the area's left edge to
                                        // its right edge. For an area whose left edge is column 1,
                                        // this starts at column 3 and passes over the code and
                                        // unit columns.
                                        for (int j = leftIndex + 2; j <= rightIndex; j++)
                                        {
                                            // Columns 9 and 10, the sales prices, are left out of
                                            // the rule that a monthly value may not exceed its
                                            // cumulative value.
                                            if (j >= 9)
                                            {
                                                if (j <= 10)
                                                {
                                                    continue;
                                                }
                                            }
                                            // For example, a monthly value of 40 against a
                                            // cumulative 30 fails, and the message shows both
                                            // numbers.
                                            double val21 = GetCellDouble(j, i, 2);
                                            double val22 = GetCellDouble(j, rowIndex1 + t, 2);
                                            // The error is placed on the cumulative cell, since
                                            // the cumulative value is compared against the monthly
                                            // one.
                                            if (val22 < val21)
                                            {
                                                model = new SBBYZXX();
                                                model.Col = j;
                                                model.Row = rowIndex1 + t;
                                                model.SheetInx = 2;
                                                model.ErrorContent = string.Format("产品名称（代码）{0}的本月值{1}不能大于累计值{2}。", val, val21, val22);
                                                _valInfoList.Add(model);
                                                result = false;
                                            }
                                        }
                                    }
                                    t++;
                                }
                            }
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}_03：{1}验证完毕。", SBZL, cell.GetSheetLabel(2)));
                }

                if (cell.IsSheetVisible(3))
                {
                    double val11 = GetCellDouble(3, 32, 3);
                    double val = GetCellDouble(3, 31, 3);
                    // Wages actually paid (row 32) may not exceed total staff pay including social
                    // security (row 31), for both this year (column 3) and last year (column 4).
                    if (val11 > val)
                    {
                        model = new SBBYZXX();
                        model.Col = 3;
                        model.Row = 32;
                        model.SheetInx = 3;
                        model.ErrorContent = string.Format("本年累计实际支付给职工的工资{0}不能大于本年累计为职工支付的薪酬(含社保基金){1}。", val11, val);
                        _valInfoList.Add(model);
                        result = false;
                    }
                    double val111 = GetCellDouble(4, 32, 3);
                    double val1 = GetCellDouble(4, 31, 3);
                    if (val111 > val1)
                    {
                        model = new SBBYZXX();
                        model.Col = 4;
                        model.Row = 32;
                        model.SheetInx = 3;
                        model.ErrorContent = string.Format("上年累计实际支付给职工的工资{0}不能大于上年累计为职工支付的薪酬(含社保基金){1}。", val111, val1);
                        _valInfoList.Add(model);
                        result = false;
                    }
                    LogHelper.WriteLog(string.Format("{0}_04：{1}验证完毕。", SBZL, cell.GetSheetLabel(3)));
                }
                if (cell.IsSheetVisible(4))
                {
                    // Only the full-row check applies to the project area. Its fourth argument
                    // differs from the sheet 2 calls ("1" instead of "").
                    if (ValidateUtil.GetValidateRowIsFull(cell, "A12101_4_1", ref _valInfoList, "1"))
                    {
                    }
                    else
                    {
                        result = false;
                    }
                    LogHelper.WriteLog(string.Format("{0}_05：{1}验证完毕。", SBZL, cell.GetSheetLabel(4)));
                }

                if (cell.IsSheetVisible(5))
                {
                    // Rows 8, 9, 13, 16 to 18, 21, 24 and 29 have no required check. Rows 16 and
                    // 17 are still read by GetXmlBySheet, and an unanswered one is written as an
                    // empty string.
                    result = CheckIsSel(ref _valInfoList, 5, "请选择01 您对本行业当前生产经营状况的看法") ? result : false;
                    result = CheckIsSel(ref _valInfoList, 6, "请选择02 您对本行业下期生产经营状况的看法") ? result : false;
                    result = CheckIsSel(ref _valInfoList, 7, "请选择03 您对本行业全年生产经营状况的看法") ? result : false;
                    result = CheckIsSel(ref _valInfoList, 10, "请选择04 您对本企业当前生产经营状况的看法") ? result : false;
                    result = CheckIsSel(ref _valInfoList, 11, "请选择05 您对本企业下期生产经营状况的看法") ? result : false;
                    result = CheckIsSel(ref _valInfoList, 12, "请选择06 您对本企业全年生产经营状况的看法") ? result : false;
                    result = CheckIsSel(ref _valInfoList, 14, "请选择07 下期营业收入预计比本期") ? result : false;
                    result = CheckIsSel(ref _valInfoList, 15, "请选择08 下期营业成本预计比本期") ? result : false;
                    result = CheckIsSel(ref _valInfoList, 19, "请选择11 本期流动资金是") ? result : false;
                    result = CheckIsSel(ref _valInfoList, 20, "请选择12 下期流动资金预计是") ? result : false;
                    result = CheckIsSel(ref _valInfoList, 22, "请选择13 本期固定资产投资比上期") ? result : false;
                    result = CheckIsSel(ref _valInfoList, 23, "请选择14 下期固定资产投资预计比本期") ? result : false;

                    // Questions 15 to 18, which cover import and export, are required only when
                    // the taxpayer has a customs code in GlobalValue.QYHGDM.
                    if (!string.IsNullOrEmpty(GlobalValue.QYHGDM))
                    {
                        result = CheckIsSel(ref _valInfoList, 25, "请选择15 本期进口货物金额比上期") ? result : false;
                        result = CheckIsSel(ref _valInfoList, 26, "请选择16 下期进口货物金额预计比本期") ? result : false;
                        result = CheckIsSel(ref _valInfoList, 27, "请选择17 本期出口货物金额比上期") ? result : false;
                        result = CheckIsSel(ref _valInfoList, 28, "请选择18 下期出口货物金额预计比本期") ? result : false;
                    }

                    result = CheckIsSel(ref _valInfoList, 30, "请选择19 下期实现税收预计比本期") ? result : false;
                    result = CheckIsSel(ref _valInfoList, 31, "请选择20 下期上缴税收预计比本期") ? result : false;
                    result = CheckIsSel(ref _valInfoList, 32, "请选择21 下期税款预计缴纳情况") ? result : false;
                    result = CheckIsSel(ref _valInfoList, 33, "请选择22 全年税款预计缴纳情况") ? result : false;
                }
                return result;
            }
            // A missing control is reported as a single message with no cell position, and
            // validation fails.
            model = new SBBYZXX();
            model.ErrorContent = "未获取到表格对象，程序错误。";
            LogHelper.WriteEntry(model.ErrorContent, LogHelper.LogType.Error, 12101);
            LogHelper.WriteLog(string.Format("{0}：{1}。", SBZL, model.ErrorContent));
            _valInfoList.Add(model);
            return false;
        }

        /// <summary>
        /// Parameter order is row, then col, then sheet. Swapping the first two would point the
        /// message at the wrong cell.
        /// </summary>
        private static void SetErrorInfo(ref IList<SBBYZXX> _valInfoList, int row, int col, int sheet, string content)
        {
            var model = new SBBYZXX();
            model.Col = col;
            model.Row = row;
            model.SheetInx = sheet;
            model.ErrorContent = content;
            _valInfoList.Add(model);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. A null value
        /// passes through as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // For example, ab'c becomes ab''c, which reads back as ab'c inside a single-quoted SQL
            // literal.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// A survey question counts as answered when any of columns 3 to 5 on sheet 5 holds a
        /// non-zero value. The message points at column 3 of that row.
        /// </summary>
        private static bool CheckIsSel(ref IList<SBBYZXX> _valInfoList, int row, string content)
        {
            bool result = true;
            var val3 = cell.GetCellDouble(3, row, 5);
            var val4 = cell.GetCellDouble(4, row, 5);
            var val5 = cell.GetCellDouble(5, row, 5);
            // Any non-zero value counts as an answer here, but GetSeletedValue, which builds the
            // XML, takes a column only when its value is exactly 1. A question that passes here
            // can therefore still be written as empty.
            if (val3 == 0 && val4 == 0 && val5 == 0)
            {
                var model = new SBBYZXX();
                model.Col = 3;
                model.Row = row;
                model.SheetInx = 5;
                model.ErrorContent = content;
                _valInfoList.Add(model);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Parameter order is col, then row. Only a null or empty cell string fails; whitespace
        /// passes.
        /// </summary>
        private static bool CheckNull(ref IList<SBBYZXX> _valInfoList, int col, int row, int sheet, string content)
        {
            bool result = true;
            if (string.IsNullOrEmpty(cell.GetCellString(col, row, sheet)))
            {
                var model = new SBBYZXX();
                model.Col = col;
                model.Row = row;
                model.SheetInx = sheet;
                model.ErrorContent = content;
                _valInfoList.Add(model);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 保存申报表内容及验证信息
        /// </summary>
        /// <param name="_sbxxid">申报信息ID</param>
        /// <returns></returns>
        public override bool SaveData(string _sbxxid)
        {
            SBXXBLL bllsbxx = new SBXXBLL();
            SBBYZXXBLL bllbbzx = new SBBYZXXBLL();

            // This first SBXX only carries the parsed ID into GetModel, and the object GetModel
            // returns replaces it.
            SBXX oldSbxx = new SBXX();
            // Int32.Parse throws on a non-numeric ID before any database work starts.
            oldSbxx.SBXXID = Int32.Parse(_sbxxid);

            oldSbxx = bllsbxx.GetModel(oldSbxx.SBXXID);
            // DLZH, SheetZT, SBSE, SBBWJ, BBZT and TBSJ are the only fields set before Update; the
            // rest keep what GetModel loaded.
            oldSbxx.DLZH = GlobalValue.UserName;
            // This local variable hides the static field, so the save reads the control passed in
            // through Cell.
            AxCELL50Lib.AxCell cell = (AxCELL50Lib.AxCell)Cell;
            SetWriteDate();
            oldSbxx.SheetZT = this.SheetZT;
            // The amount logged as the refundable/payable figure is the sum of two cells on sheet
            // 0: column 19, row 43 plus column 36, row 43. It is converted to decimal only after
            // the double addition.
            oldSbxx.SBSE = Convert.ToDecimal(GetCellDouble(19, 43, 0) + GetCellDouble(36, 43, 0));
            // SBBWJ holds the whole grid as Base64 text, separate from the per-sheet XML written
            // further down.
            oldSbxx.SBBWJ = cell.SaveToBase64Str();
            // The report status is "0" when any validation message exists and "12" otherwise. The
            // messages themselves are saved below in the same transaction.
            oldSbxx.BBZT = (ValidateList.Count > 0 ? 0 : 12).ToString();
            // TBSJ uses the local clock in 24-hour form; for example, five past two in the
            // afternoon is written as 14:05:00.
            oldSbxx.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，可补退税额：{1}，报表状态：{2}，填表时间：{3}。",
                SBZL,
                oldSbxx.SBSE,
                oldSbxx.BBZT,
                oldSbxx.TBSJ
                    ));
            // Each save opens its own connection from SQLiteHelper.connectionString. The using
            // block closes it after Commit, and also when the catch rethrows.
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                SQLiteTransaction transaction = null;
                try
                {
                    if (conn.State == ConnectionState.Closed)
                        conn.Open();
                    // The update of SBXX, the deletion of old validation rows and the insertion of
                    // new ones commit together. On an exception nothing is kept and the error is
                    // rethrown with code 3_017.
                    transaction = conn.BeginTransaction();
                    bllsbxx.Update(oldSbxx, transaction);

                    //删除以前的验证信息
                    bllbbzx.Delete(oldSbxx.SBXXID, transaction);

                    // Messages and XML exclude each other. A return with messages keeps its
                    // earlier SBXML rows untouched; only a return with no messages deletes and
                    // rewrites them.
                    if (ValidateList.Count > 0)
                    {
                        for (int i = 0; i < ValidateList.Count; i++)
                        {
                            SBBYZXX valModel = ValidateList[i];
                            // Each message is tied to this return's ID before it is inserted,
                            // since ValidateData leaves SBXXID unset.
                            valModel.SBXXID = oldSbxx.SBXXID;
                            bllbbzx.Add(valModel, transaction);
                        }
                        LogHelper.WriteLog(string.Format("{0}：存在验证不通过信息，保存{1}条验证信息。",
                            SBZL,
                            ValidateList.Count));
                    }
                    else
                    {
                        // With no validation messages each shown sheet's XML replaces the saved one;
                        // a later month reads its figures back from 12101_002.
                        SBXMLBLL bllxml = new SBXMLBLL();
                        // Deleting by SBXXID first means a sheet that was visible at the last save
                        // but is hidden now loses its old XML row.
                        bllxml.Delete(oldSbxx.SBXXID, transaction);
                        // i is the sheet index 0 to 5, and i + 1 written with three digits is the
                        // sheet name, so index 1 becomes 002 and index 5 becomes 006.
                        for (int i = 0; i < 6; i++)
                        {
                            if (!cell.IsSheetVisible(i))
                                continue;
                            SBXML xml = GetXmlBySheet(oldSbxx.SBXXID, (i + 1).ToString("000"), cell);
                            // SBXMLData is null when GetXmlBySheet found no product rows for 003
                            // or no project rows for 005, and such a sheet gets no row.
                            if (xml.SBXMLData != null)
                                bllxml.Add(xml, transaction);
                        }
                    }
                    // Commit makes the SBXX update, the message rows and the XML rows take effect
                    // together.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // transaction is null only if Open or BeginTransaction threw. In that case
                    // there is nothing to roll back, and the error goes straight to the log.
                    if (transaction != null) transaction.Rollback();
                    LogHelper.WriteLog(ex, SBZL, "3_017");
                    throw;
                }
            }
            // Every path that does not throw returns true, whether or not validation messages were
            // stored.
            return true;
        }

        /// <summary>
        /// Builds the XML for one sheet under the temp folder as "&lt;sheet&gt;.xml" and returns it
        /// wrapped in an SBXML. The file name stored in the SBXML is SBZL plus "_" plus the sheet
        /// name, which is the FILENAME that InitReportData queries for prior data.
        /// </summary>
        private SBXML GetXmlBySheet(int _sbxxID, string sheetName, AxCELL50Lib.AxCell _cell)
        {
            // result stays true unless sheet 003 or 005 collects no rows. It alone decides whether
            // the written file is read back into SBXMLData.
            bool result = true;
            SBXML model = new SBXML();
            // Files live under TempPath\xml\12101, which is created on first use. Each sheet has
            // one fixed name, so every save of that sheet writes to the same path.
            string path = string.Format(@"{0}\xml\12101", GlobalValue.TempPath);
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            path = string.Format(@"{0}\{1}.xml", path, sheetName);

            // These receive the area bounds for sheets 003 and 005. tempIndex is the area's sheet
            // index and serves as the sheet argument for most reads.
            int tempRowIndex = 0;
            int tempLeftIndex = 0;
            int tempRightIndex = 0;
            int tempBottomIndex = 0;
            int tempIndex = 0;

            switch (sheetName)
            {
                case "001":

                    try
                    {
                        Tax.Return.Header.T_taxML xmlModel = new Tax.Return.Header.T_taxML();
                        // The head takes ID and name from GlobalValue, while the body's
                        // EnterpriseCode and EnterpriseName read rows 4 and 5 of sheet 0. The two
                        // can differ if those cells were edited.
                        xmlModel.sbbZdsyQyJbxxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        xmlModel.sbbZdsyQyJbxxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        // The basic-information sheet covers twelve months ending at SSQ_Z: it starts
                        // on the first day of the eleventh month before SSQ_Q's, so December starts in
                        // January of the same year.
                        xmlModel.sbbZdsyQyJbxxb.head.publicHead.sssq.ReturnFieldOne = DateTime.Parse(SSQ_Q).AddMonths(-11).ToString("yyyyMMdd");
                        xmlModel.sbbZdsyQyJbxxb.head.publicHead.sssq.ReturnFieldTwo = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        // tbr is written empty and tbrq is today's date as yyyyMMdd; every sheet
                        // case below does the same.
                        xmlModel.sbbZdsyQyJbxxb.head.publicHead.tbr = "";
                        xmlModel.sbbZdsyQyJbxxb.head.publicHead.tbrq = DateTime.Today.ToString("yyyyMMdd");
                        // Only sheet 001 passes today's date into the print password; the other
                        // sheets pass an empty string.
                        xmlModel.sbbZdsyQyJbxxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "12101_001", DateTime.Today.ToString("yyyyMMdd"));
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.EnterpriseCode = _cell.GetCellString(3, 4, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.EnterpriseName = _cell.GetCellString(3, 5, 0);
                        // Droplist rows are stored by key through GetDroplistCellKey. Rows 4, 5, 7
                        // and 21 to 28 are plain text, copied as shown.
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.IndustryCode = _cell.GetDroplistCellKey(3, 6, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.RegistrationTypeCode = _cell.GetCellString(3, 7, 0);
                        // DateTime.Parse throws on a blank or unparsable registration date. The
                        // exception is logged as 3_001 and rethrown, so the required-field check
                        // on row 8 should run first.
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.BusinessRegistrationDate = DateTime.Parse(_cell.GetCellString(3, 8, 0)).ToString("yyyyMMddHHmmss");
                        // The supervising-authority code is optional, so a blank cell yields an
                        // empty key instead of a droplist lookup.
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.SupervisingAuthorityCode = string.IsNullOrEmpty(_cell.GetCellString(3, 9, 0)) ? "" : _cell.GetDroplistCellKey(3, 9, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.GroupStructure = _cell.GetDroplistCellKey(3, 10, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.AccountingMethod = _cell.GetDroplistCellKey(3, 11, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.VatPaymentMethod = _cell.GetDroplistCellKey(3, 12, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.ConsumptionPaymentMethod = _cell.GetDroplistCellKey(3, 13, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.BusinessPaymentMethod = _cell.GetDroplistCellKey(3, 14, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.IncomeTaxPaymentMethod = _cell.GetDroplistCellKey(3, 15, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.IncomeTaxPaymentType = _cell.GetDroplistCellKey(3, 16, 0);
                        // A tick in column 3 gives "G"; anything else, including no tick at all,
                        // gives "D". The same rule applies to row 30.
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.IncomeTaxHistoricalRelation = _cell.GetCellDouble(3, 17, 0) == 1 ? "G" : "D";
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.VatRefundMethod = _cell.GetDroplistCellKey(3, 18, 0);
                        // Rows 19 and 20 are single ticks, written as 是 or 否. Any value other than
                        // exactly 1, including a blank, gives 否.
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.IsForeignInvestedEnterprise = _cell.GetCellDouble(3, 19, 0) == 1 ? "是" : "否";
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.IsCentralizedAccounting = _cell.GetCellDouble(3, 20, 0) == 1 ? "是" : "否";
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.SupervisingCommerceOffice = _cell.GetCellString(3, 21, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.SupervisingTaxOffice = _cell.GetCellString(3, 22, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.LegalRepresentative = _cell.GetCellString(3, 23, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.ChiefAccountant = _cell.GetCellString(3, 24, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.ContactPhone = _cell.GetCellString(3, 25, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.EmailAddress = _cell.GetCellString(3, 26, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.EnterpriseAddress = _cell.GetCellString(3, 27, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.PostalCode = _cell.GetCellString(3, 28, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.ShortName = _cell.GetDroplistCellKey(3, 29, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.EnterpriseSubordination = _cell.GetCellDouble(3, 30, 0) == 1 ? "G" : "D";
                        // Rows 31 to 36 go to SpareField1 to SpareField6 as plain text.
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.SpareField1 = _cell.GetCellString(3, 31, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.SpareField2 = _cell.GetCellString(3, 32, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.SpareField3 = _cell.GetCellString(3, 33, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.SpareField4 = _cell.GetCellString(3, 34, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.SpareField5 = _cell.GetCellString(3, 35, 0);
                        xmlModel.sbbZdsyQyJbxxb.body.sbbZdsyQyJbxx.SpareField6 = _cell.GetCellString(3, 36, 0);

                        // The model is serialised to path here. The shared tail after both
                        // switches reads the file back and fills the returned SBXML.
                        XmlHelper.CreateXMLFile(xmlModel, path);
                    }
                    catch (Exception e)
                    {
                        LogHelper.WriteLog(e, SBZL, "3_001");
                        throw;
                    }
                    break;

                case "002":
                    try
                    {
                        Tax.Return.DetailBody.T_taxML xmlModel = new Tax.Return.DetailBody.T_taxML();
                        xmlModel.sbbZdsyQySsybb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        xmlModel.sbbZdsyQySsybb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        // Sheet 002 uses the SSQ_Q to SSQ_Z range without any month shift, unlike
                        // 001 and the quarterly sheets.
                        xmlModel.sbbZdsyQySsybb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        xmlModel.sbbZdsyQySsybb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        xmlModel.sbbZdsyQySsybb.head.publicHead.tbr = "";
                        xmlModel.sbbZdsyQySsybb.head.publicHead.tbrq = DateTime.Today.ToString("yyyyMMdd");
                        xmlModel.sbbZdsyQySsybb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "12101_002", "");
                        // There is one detail per value column of sheet 1, columns 4 to 7, filled
                        // in that order.
                        TaxReturnDetailBody[] arrXmlModel = new TaxReturnDetailBody[4];

                        for (int i = 0; i < arrXmlModel.Length; i++)
                        {
                            // j is the sheet column, 4 to 7, and i + 1 is its place, so column 6
                            // is written with DeclarationRatio 3.
                            int j = 4 + i;
                            TaxReturnDetailBody sbblxx = new TaxReturnDetailBody();
                            // The column's place (1 to 4), by which SetPrevData finds the column to carry over.
                            sbblxx.DeclarationRatio = i + 1;
                            //增值税
                            sbblxx.DomesticVatApplicableRateSales = GetCellDouble(j, 7, 1);
                            sbblxx.DomesticVatSimpleTaxSales = GetCellDouble(j, 8, 1);
                            sbblxx.DomesticVatRetailDeductionSales = GetCellDouble(j, 9, 1);
                            sbblxx.DomesticVatExemptSales = GetCellDouble(j, 10, 1);
                            sbblxx.DomesticVatExportDeductionAmount = GetCellDouble(j, 11, 1);
                            sbblxx.DomesticVatInvoiceSales = GetCellDouble(j, 12, 1);
                            sbblxx.DomesticVatInputSales = GetCellDouble(j, 13, 1);
                            sbblxx.DomesticVatFixedAssetSales = GetCellDouble(j, 14, 1);
                            sbblxx.DomesticVatPriorPeriodDeduction = GetCellDouble(j, 15, 1);
                            sbblxx.DomesticVatCurrentPeriodDeduction = GetCellDouble(j, 16, 1);
                            sbblxx.DomesticVatInputTaxRefund = GetCellDouble(j, 17, 1);
                            sbblxx.DomesticVatRetailTaxPayable = GetCellDouble(j, 18, 1);
                            sbblxx.DomesticVatApplicableRateDifference = GetCellDouble(j, 19, 1);
                            sbblxx.DomesticVatTaxPayableTotal = GetCellDouble(j, 20, 1);
                            sbblxx.DomesticVatActualDeduction = GetCellDouble(j, 21, 1);
                            sbblxx.DomesticVatTaxPayable = GetCellDouble(j, 22, 1);
                            sbblxx.DomesticVatEndingDeduction = GetCellDouble(j, 23, 1);
                            sbblxx.DomesticVatSimpleTaxPayable = GetCellDouble(j, 24, 1);
                            sbblxx.DomesticVatSimpleTaxDue = GetCellDouble(j, 25, 1);
                            sbblxx.DomesticVatTaxPaidTotal = GetCellDouble(j, 26, 1);
                            sbblxx.DomesticVatTaxPaidCurrent = GetCellDouble(j, 27, 1);
                            sbblxx.DomesticVatTaxPaidSubtotal = GetCellDouble(j, 28, 1);
                            sbblxx.DomesticVatOpeningUnpaid = GetCellDouble(j, 29, 1);
                            sbblxx.DomesticVatCurrentPayable = GetCellDouble(j, 30, 1);
                            sbblxx.DomesticVatAccruedPayable = GetCellDouble(j, 31, 1);
                            sbblxx.DomesticVatPaidInAdvance = GetCellDouble(j, 32, 1);
                            sbblxx.DomesticVatEndingUnpaid = GetCellDouble(j, 33, 1);
                            sbblxx.DomesticVatEndingBalance = GetCellDouble(j, 34, 1);
                            sbblxx.DomesticVatCurrentRefund = GetCellDouble(j, 35, 1);
                            sbblxx.DomesticVatRefundToEnterprise = GetCellDouble(j, 36, 1);
                            sbblxx.DomesticVatArrearsPayable = GetCellDouble(j, 37, 1);
                            //消费税
                            sbblxx.ConsumptionTaxTaxableSales = GetCellDouble(j, 38, 1);
                            sbblxx.ConsumptionTaxPayable = GetCellDouble(j, 39, 1);
                            sbblxx.ConsumptionTaxRetailPayable = GetCellDouble(j, 40, 1);
                            sbblxx.ConsumptionTaxExempt = GetCellDouble(j, 41, 1);
                            sbblxx.ConsumptionTaxDeductibleInvoicePayable = GetCellDouble(j, 42, 1);
                            sbblxx.ConsumptionTaxPaidCurrent = GetCellDouble(j, 43, 1);
                            sbblxx.ConsumptionTaxPaidSubtotal = GetCellDouble(j, 44, 1);
                            sbblxx.ConsumptionTaxOpeningUnpaid = GetCellDouble(j, 45, 1);
                            sbblxx.ConsumptionTaxCurrentPayable = GetCellDouble(j, 46, 1);
                            sbblxx.ConsumptionTaxAccruedPayable = GetCellDouble(j, 47, 1);
                            sbblxx.ConsumptionTaxPaidInAdvance = GetCellDouble(j, 48, 1);
                            sbblxx.ConsumptionTaxEndingUnpaid = GetCellDouble(j, 49, 1);
                            sbblxx.ConsumptionTaxEndingBalance = GetCellDouble(j, 50, 1);
                            sbblxx.ConsumptionTaxArrearsPayable = GetCellDouble(j, 51, 1);
                            //营业税
                            sbblxx.BusinessTaxRevenue = GetCellDouble(j, 52, 1);
                            sbblxx.BusinessTaxDeductibleItems = GetCellDouble(j, 53, 1);
                            sbblxx.BusinessTaxTaxableTurnover = GetCellDouble(j, 54, 1);
                            sbblxx.BusinessTaxExemptRevenue = GetCellDouble(j, 55, 1);
                            sbblxx.BusinessTaxPayable = GetCellDouble(j, 56, 1);
                            sbblxx.BusinessTaxExemptAmount = GetCellDouble(j, 57, 1);
                            sbblxx.BusinessTaxPaidCurrent = GetCellDouble(j, 58, 1);
                            sbblxx.BusinessTaxPaidSubtotal = GetCellDouble(j, 59, 1);
                            sbblxx.BusinessTaxOpeningUnpaid = GetCellDouble(j, 60, 1);
                            sbblxx.BusinessTaxCurrentPayable = GetCellDouble(j, 61, 1);
                            sbblxx.BusinessTaxAccruedPayable = GetCellDouble(j, 62, 1);
                            sbblxx.BusinessTaxPaidInAdvance = GetCellDouble(j, 63, 1);
                            sbblxx.BusinessTaxEndingUnpaid = GetCellDouble(j, 64, 1);
                            sbblxx.BusinessTaxEndingBalance = GetCellDouble(j, 65, 1);
                            sbblxx.BusinessTaxArrearsPayable = GetCellDouble(j, 66, 1);
                            //企业所得税
                            sbblxx.EnterpriseTaxProfitTotal = GetCellDouble(j, 67, 1);
                            sbblxx.EnterpriseTaxPayableAmount = GetCellDouble(j, 68, 1);
                            sbblxx.EnterpriseTaxExemptAmount = GetCellDouble(j, 69, 1);
                            sbblxx.EnterpriseTaxPaidCurrent = GetCellDouble(j, 70, 1);
                            sbblxx.EnterpriseTaxPreliminaryPaid = GetCellDouble(j, 71, 1);
                            sbblxx.EnterpriseTaxPreliminaryAnnual = GetCellDouble(j, 72, 1);
                            sbblxx.EnterpriseTaxAdjustedDue = GetCellDouble(j, 73, 1);
                            sbblxx.EnterpriseTaxEndingBalance = GetCellDouble(j, 74, 1);
                            sbblxx.EnterpriseTaxArrearsPayable = GetCellDouble(j, 75, 1);
                            //进出口
                            sbblxx.SurtaxVatBasedPayable = GetCellDouble(j, 76, 1);
                            sbblxx.SurtaxConsumptionBasedPayable = GetCellDouble(j, 77, 1);
                            sbblxx.SurtaxSharedPayable = GetCellDouble(j, 78, 1);
                            sbblxx.SurtaxPayrollDeductible = GetCellDouble(j, 79, 1);
                            //其他税收
                            sbblxx.OtherTaxUrbanMaintenancePayable = GetCellDouble(j, 80, 1);
                            sbblxx.OtherTaxUrbanMaintenanceArrears = GetCellDouble(j, 81, 1);
                            sbblxx.OtherTaxResourcePayable = GetCellDouble(j, 82, 1);
                            sbblxx.OtherTaxResourceArrears = GetCellDouble(j, 83, 1);
                            sbblxx.OtherTaxLandUsePayable = GetCellDouble(j, 84, 1);
                            sbblxx.OtherTaxLandUseArrears = GetCellDouble(j, 85, 1);
                            sbblxx.OtherTaxPropertyPayable = GetCellDouble(j, 86, 1);
                            sbblxx.OtherTaxPropertyArrears = GetCellDouble(j, 87, 1);
                            sbblxx.OtherTaxVehiclePayable = GetCellDouble(j, 88, 1);
                            sbblxx.OtherTaxVehicleArrears = GetCellDouble(j, 89, 1);
                            sbblxx.OtherTaxLandOccupancyPayable = GetCellDouble(j, 90, 1);
                            sbblxx.OtherTaxLandOccupancyArrears = GetCellDouble(j, 91, 1);
                            sbblxx.OtherTaxPersonalIncomeArrears = GetCellDouble(j, 92, 1);
                            sbblxx.OtherTaxWagesArrears = GetCellDouble(j, 93, 1);
                            sbblxx.OtherTaxStampArrears = GetCellDouble(j, 94, 1);
                            sbblxx.OtherTaxLevyArrears = GetCellDouble(j, 95, 1);
                            sbblxx.OtherTaxFixedAssetArrears = GetCellDouble(j, 96, 1);
                            sbblxx.OtherTaxOperatingArrears = GetCellDouble(j, 97, 1);
                            sbblxx.OtherTaxOtherArrears = GetCellDouble(j, 98, 1);
                            //代扣代缴
                            sbblxx.WithholdingVat = GetCellDouble(j, 99, 1);
                            sbblxx.WithholdingConsumption = GetCellDouble(j, 100, 1);
                            sbblxx.WithholdingBusiness = GetCellDouble(j, 101, 1);
                            sbblxx.WithholdingIncome = GetCellDouble(j, 102, 1);
                            sbblxx.WithholdingCurrentAdjust = GetCellDouble(j, 103, 1);
                            sbblxx.WithholdingInterestIncome = GetCellDouble(j, 104, 1);
                            sbblxx.WithholdingPersonalIncome = GetCellDouble(j, 105, 1);
                            sbblxx.WithholdingOtherTax = GetCellDouble(j, 106, 1);
                            //关系方应交税费
                            sbblxx.CapitalAccrualFee = GetCellDouble(j, 107, 1);
                            sbblxx.CulturalSurchargeArrears = GetCellDouble(j, 108, 1);
                            sbblxx.SocialInsuranceFundArrears = GetCellDouble(j, 109, 1);
                            sbblxx.OtherLocalFeeArrears = GetCellDouble(j, 110, 1);
                            sbblxx.OtherFeeArrears = GetCellDouble(j, 111, 1);
                            //其他指标
                            sbblxx.OtherAdjustmentGy = GetCellDouble(j, 112, 1);
                            sbblxx.OtherEnterpriseFunds = GetCellDouble(j, 113, 1);
                            sbblxx.OtherDirectLevyRate = GetCellDouble(j, 114, 1);
                            sbblxx.OtherMiningLevyRate = GetCellDouble(j, 115, 1);
                            sbblxx.OtherUsageLevyRate = GetCellDouble(j, 116, 1);
                            sbblxx.OtherLossLevyRate = GetCellDouble(j, 117, 1);
                            arrXmlModel[i] = sbblxx;
                        }
                        // The array always holds four details, one per value column, whatever the
                        // cells contain. SetPrevData later chooses among them by DeclarationRatio.
                        xmlModel.sbbZdsyQySsybb.body.sbbZdsySsyb = arrXmlModel;
                        XmlHelper.CreateXMLFile(xmlModel, path);
                    }
                    catch (Exception e)
                    {
                        LogHelper.WriteLog(e, SBZL, "3_002");
                        throw;
                    }
                    break;

                case "003":
                    try
                    {
                        _003.T_taxML xmlModel = new _003.T_taxML();
                        xmlModel.sbbZdsyGyQycpybb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        xmlModel.sbbZdsyGyQycpybb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        xmlModel.sbbZdsyGyQycpybb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        xmlModel.sbbZdsyGyQycpybb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        xmlModel.sbbZdsyGyQycpybb.head.publicHead.tbr = "";
                        xmlModel.sbbZdsyGyQycpybb.head.publicHead.tbrq = DateTime.Today.ToString("yyyyMMdd");
                        xmlModel.sbbZdsyGyQycpybb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "12101_003", "");
                        IList<_003.T_taxMLSbbZdsyGyQycpybbBodyCpmxxx> modelList = new List<_003.T_taxMLSbbZdsyGyQycpybbBodyCpmxxx>();
                        // Products are read only from the monthly area. Both the monthly block
                        // (Bys) and the cumulative block (Ljs) are read from the same columns of
                        // that area.
                        if (cell.GetAreaVar("A12101_2_1", ref tempLeftIndex, ref tempRowIndex, ref tempRightIndex, ref tempBottomIndex, ref tempIndex))
                        {
                            for (int i = tempRowIndex; i <= tempBottomIndex; i++)
                            {

                                _003.T_taxMLSbbZdsyGyQycpybbBodyCpmxxx cpmxx = new _003.T_taxMLSbbZdsyGyQycpybbBodyCpmxxx();
                                // A row is taken when its code cell in column 1 is non-empty.
                                // Blank rows anywhere in the area are skipped, not treated as the
                                // end.
                                if (!string.IsNullOrEmpty(cell.GetCellString(1, i, tempIndex)))
                                {
                                    cpmxx.cpmcdm = cell.GetCellString(1, i, tempIndex);//产品名称（代码）
                                    cpmxx.jldw = cell.GetCellString(2, i, tempIndex);//计量单位
                                    cpmxx.Bys.qccpkclbn = GetCellDouble(3, i, tempIndex);//月份_年初产品库存量
                                    cpmxx.Bys.qccpkclsn = GetCellDouble(4, i, tempIndex);
                                    cpmxx.Bys.cpclbn = GetCellDouble(5, i, tempIndex);//月份_产品产量
                                    cpmxx.Bys.cpclsn = GetCellDouble(6, i, tempIndex);
                                    cpmxx.Bys.cpxlbn = GetCellDouble(7, i, tempIndex);//月份_产品销量
                                    cpmxx.Bys.cpxlsn = GetCellDouble(8, i, tempIndex);
                                    cpmxx.Bys.cpxsjgbn = GetCellDouble(9, i, tempIndex);//月份_产品销售价格
                                    cpmxx.Bys.cpxsjgsn = GetCellDouble(10, i, tempIndex);
                                    cpmxx.Bys.ckcpxlbn = GetCellDouble(11, i, tempIndex);//月份_出口产品销量
                                    cpmxx.Bys.ckcpxlsn = GetCellDouble(12, i, tempIndex);
                                    cpmxx.Bys.xssrbn = GetCellDouble(13, i, tempIndex);//月份_销售收入
                                    cpmxx.Bys.xssrsn = GetCellDouble(14, i, tempIndex);
                                    cpmxx.Bys.cpxslrbn = GetCellDouble(15, i, tempIndex);//月份_产品销售利润
                                    cpmxx.Bys.cpxslrsn = GetCellDouble(16, i, tempIndex);
                                    cpmxx.Bys.jzxfsxsebn = GetCellDouble(17, i, tempIndex);//月份_计征消费税销售额
                                    cpmxx.Bys.jzxfsxsesn = GetCellDouble(18, i, tempIndex);
                                    cpmxx.Bys.cjjzsebn = GetCellDouble(19, i, tempIndex);//月份_从价计征税额
                                    cpmxx.Bys.cjjzsesn = GetCellDouble(20, i, tempIndex);
                                    cpmxx.Bys.cljzsebn = GetCellDouble(21, i, tempIndex);//月份_从量计征税额
                                    cpmxx.Bys.cljzsesn = GetCellDouble(22, i, tempIndex);
                                    cpmxx.Bys.ynzysbn = GetCellDouble(23, i, tempIndex);//月份_应纳资源税
                                    cpmxx.Bys.ynzyssn = GetCellDouble(24, i, tempIndex);

                                    cpmxx.Ljs.qccpkclbn = GetCellDouble(3, i, tempIndex);//累计_年初产品库存量
                                    cpmxx.Ljs.qccpkclsn = GetCellDouble(4, i, tempIndex);
                                    cpmxx.Ljs.cpclbn = GetCellDouble(5, i, tempIndex);//累计_产品产量
                                    cpmxx.Ljs.cpclsn = GetCellDouble(6, i, tempIndex);
                                    cpmxx.Ljs.cpxlbn = GetCellDouble(7, i, tempIndex);//累计_产品销量
                                    cpmxx.Ljs.cpxlsn = GetCellDouble(8, i, tempIndex);
                                    cpmxx.Ljs.cpxsjgbn = GetCellDouble(9, i, tempIndex);//累计_产品销售价格
                                    cpmxx.Ljs.cpxsjgsn = GetCellDouble(10, i, tempIndex);
                                    cpmxx.Ljs.ckcpxlbn = GetCellDouble(11, i, tempIndex);//累计_出口产品销量
                                    cpmxx.Ljs.ckcpxlsn = GetCellDouble(12, i, tempIndex);
                                    cpmxx.Ljs.xssrbn = GetCellDouble(13, i, tempIndex);//累计_销售收入
                                    cpmxx.Ljs.xssrsn = GetCellDouble(14, i, tempIndex);
                                    cpmxx.Ljs.cpxslrbn = GetCellDouble(15, i, tempIndex);//累计_产品销售利润
                                    cpmxx.Ljs.cpxslrsn = GetCellDouble(16, i, tempIndex);
                                    cpmxx.Ljs.jzxfsxsebn = GetCellDouble(17, i, tempIndex);//累计_计征消费税销售额
                                    cpmxx.Ljs.jzxfsxsesn = GetCellDouble(18, i, tempIndex);
                                    cpmxx.Ljs.cjjzsebn = GetCellDouble(19, i, tempIndex);//累计_从价计征税额
                                    cpmxx.Ljs.cjjzsesn = GetCellDouble(20, i, tempIndex);
                                    cpmxx.Ljs.cljzsebn = GetCellDouble(21, i, tempIndex);//累计_从量计征税额
                                    cpmxx.Ljs.cljzsesn = GetCellDouble(22, i, tempIndex);
                                    cpmxx.Ljs.ynzysbn = GetCellDouble(23, i, tempIndex);//累计_应纳资源税
                                    cpmxx.Ljs.ynzyssn = GetCellDouble(24, i, tempIndex);
                                    modelList.Add(cpmxx);
                                }
                            }
                        }
                        // With no product rows, the XML file is still written, but result turns
                        // false and the returned model carries no Base64 data.
                        if (modelList.Count > 0)
                        {
                            // CopyTo into an array sized to the list produces the array type that
                            // the Cpmxxx property expects.
                            _003.T_taxMLSbbZdsyGyQycpybbBodyCpmxxx[] arrXmlModel = new _003.T_taxMLSbbZdsyGyQycpybbBodyCpmxxx[modelList.Count];
                            modelList.CopyTo(arrXmlModel, 0);
                            xmlModel.sbbZdsyGyQycpybb.body.Cpmxxx = arrXmlModel;
                        }
                        else
                        {
                            result = false;
                        }
                        XmlHelper.CreateXMLFile(xmlModel, path);
                    }
                    catch (Exception e)
                    {
                        LogHelper.WriteLog(e, SBZL, "3_003");
                        throw;
                    }
                    break;

                case "004":
                    try
                    {
                        _004.T_taxML xmlModel = new _004.T_taxML();
                        xmlModel.sbbZdsyQyCwxxbb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        xmlModel.sbbZdsyQyCwxxbb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        // The quarterly sheets cover three months ending at SSQ_Z: they start on the
                        // first day of the second month before SSQ_Q's, so June starts on April 1.
                        xmlModel.sbbZdsyQyCwxxbb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).AddMonths(-2).ToString("yyyyMMdd");
                        xmlModel.sbbZdsyQyCwxxbb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        xmlModel.sbbZdsyQyCwxxbb.head.publicHead.tbr = "";
                        xmlModel.sbbZdsyQyCwxxbb.head.publicHead.tbrq = DateTime.Today.ToString("yyyyMMdd");
                        xmlModel.sbbZdsyQyCwxxbb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "12101_004", "");
                        XmlHelper.CreateXMLFile(xmlModel, path);
                    }
                    catch (Exception e)
                    {
                        LogHelper.WriteLog(e, SBZL, "3_004");
                        throw;
                    }
                    break;

                case "005":
                    try
                    {
                        _005.T_taxML xmlModel = new _005.T_taxML();
                        xmlModel.sbbZdsyFdcqybb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        xmlModel.sbbZdsyFdcqybb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        xmlModel.sbbZdsyFdcqybb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).AddMonths(-2).ToString("yyyyMMdd");
                        xmlModel.sbbZdsyFdcqybb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        xmlModel.sbbZdsyFdcqybb.head.publicHead.tbr = "";
                        xmlModel.sbbZdsyFdcqybb.head.publicHead.tbrq = DateTime.Today.ToString("yyyyMMdd");
                        xmlModel.sbbZdsyFdcqybb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "12101_005", "");
                        IList<_005.T_taxMLSbbZdsyFdcqybbBodyXmxx> modelList = new List<_005.T_taxMLSbbZdsyFdcqybbBodyXmxx>();
                        // The project area on sheet 4 is found by name. When it is missing,
                        // modelList stays empty but result stays true, so the file with no
                        // projects is still stored.
                        if (_cell.GetAreaVar("A12101_4_1", ref tempLeftIndex, ref tempRowIndex, ref tempRightIndex, ref tempBottomIndex, ref tempIndex))
                        {
                            for (int i = tempRowIndex; i <= tempBottomIndex; i++)
                            {
                                // A project row is taken only when both column 1 and column 2 (the
                                // project name) are non-empty.
                                if (!string.IsNullOrEmpty(_cell.GetCellString(1, i, 4)))
                                {
                                    _005.T_taxMLSbbZdsyFdcqybbBodyXmxx xmxx = new _005.T_taxMLSbbZdsyFdcqybbBodyXmxx();
                                    string val = _cell.GetCellString(2, i, tempIndex);
                                    if (!string.IsNullOrEmpty(val))
                                    {
                                        xmxx.Xmjbxx.xmmc = val;
                                        xmxx.Xmjbxx.fwyt = _cell.GetDroplistCellKey(3, i, tempIndex);
                                        xmxx.Xmjbxx.skzsfs = _cell.GetDroplistCellKey(4, i, tempIndex);
                                        // DateTime.Parse throws on a blank or malformed start date
                                        // in column 5. The exception is logged as 3_005 and
                                        // rethrown, and it makes SaveData roll back the whole
                                        // save.
                                        xmxx.Xmjbxx.kgrq = DateTime.Parse(_cell.GetCellString(5, i, tempIndex)).ToString("yyyyMMdd");
                                        // Columns 6 to 31 map in order onto four groups: Xmjbxx up
                                        // to column 9, Bnljyjzcbsr for 10 to 16, Bnljxsss for 17
                                        // to 26 and Bxmljcbss for 27 to 31.
                                        xmxx.Xmjbxx.xmtzze = GetCellDouble(6, i, tempIndex);
                                        xmxx.Xmjbxx.tdmj = GetCellDouble(7, i, tempIndex);
                                        xmxx.Xmjbxx.jzmj = GetCellDouble(8, i, tempIndex);
                                        xmxx.Xmjbxx.ksjzmj = GetCellDouble(9, i, tempIndex);
                                        xmxx.Bnljyjzcbsr.xssr = GetCellDouble(10, i, tempIndex);
                                        xmxx.Bnljyjzcbsr.tdcb = GetCellDouble(11, i, tempIndex);
                                        xmxx.Bnljyjzcbsr.qqgcf = GetCellDouble(12, i, tempIndex);
                                        xmxx.Bnljyjzcbsr.jzazgcf = GetCellDouble(13, i, tempIndex);
                                        xmxx.Bnljyjzcbsr.ggpjssf = GetCellDouble(14, i, tempIndex);
                                        xmxx.Bnljyjzcbsr.kfjjfy = GetCellDouble(15, i, tempIndex);
                                        xmxx.Bnljyjzcbsr.xsmj = GetCellDouble(16, i, tempIndex);
                                        xmxx.Bnljxsss.xxmjbn = GetCellDouble(17, i, tempIndex);
                                        xmxx.Bnljxsss.xxmjsn = GetCellDouble(18, i, tempIndex);
                                        xmxx.Bnljxsss.yskbn = GetCellDouble(19, i, tempIndex);
                                        xmxx.Bnljxsss.ysksn = GetCellDouble(20, i, tempIndex);
                                        xmxx.Bnljxsss.qmxsjgbn = GetCellDouble(21, i, tempIndex);
                                        xmxx.Bnljxsss.qmxsjgsn = GetCellDouble(22, i, tempIndex);
                                        xmxx.Bnljxsss.bnljynyys = GetCellDouble(23, i, tempIndex);
                                        xmxx.Bnljxsss.bnljyjyyw = GetCellDouble(24, i, tempIndex);
                                        xmxx.Bnljxsss.yyjtdzzs = GetCellDouble(25, i, tempIndex);
                                        xmxx.Bnljxsss.hsqjtdzzs = GetCellDouble(26, i, tempIndex);
                                        xmxx.Bxmljcbss.kfcb = GetCellDouble(27, i, tempIndex);
                                        xmxx.Bxmljcbss.tdcb = GetCellDouble(28, i, tempIndex);
                                        xmxx.Bxmljcbss.kfjjfy = GetCellDouble(29, i, tempIndex);
                                        xmxx.Bxmljcbss.yjyys = GetCellDouble(30, i, tempIndex);
                                        xmxx.Bxmljcbss.yjtdzzs = GetCellDouble(31, i, tempIndex);
                                        modelList.Add(xmxx);
                                    }
                                }
                            }
                            // When the area is found but holds no project rows, Xmxx stays unset
                            // and result turns false, so SaveData stores no row for 005.
                            if (modelList.Count > 0)
                            {
                                // IList<T> has no ToArray without System.Linq, which this file
                                // does not import, so the list is copied into a List first.
                                xmlModel.sbbZdsyFdcqybb.body.Xmxx = new List<_005.T_taxMLSbbZdsyFdcqybbBodyXmxx>(modelList).ToArray();
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        XmlHelper.CreateXMLFile(xmlModel, path);
                    }
                    catch (Exception e)
                    {
                        LogHelper.WriteLog(e, SBZL, "3_005");
                        throw;
                    }
                    break;

                case "006":
                    try
                    {
                        _006.T_taxML xmlModel = new _006.T_taxML();
                        xmlModel.sbbZdsyQyWjdc.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        xmlModel.sbbZdsyQyWjdc.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        // The survey uses the same three-month range as sheets 004 and 005.
                        xmlModel.sbbZdsyQyWjdc.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).AddMonths(-2).ToString("yyyyMMdd");
                        xmlModel.sbbZdsyQyWjdc.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        xmlModel.sbbZdsyQyWjdc.head.publicHead.tbr = "";
                        xmlModel.sbbZdsyQyWjdc.head.publicHead.tbrq = DateTime.Today.ToString("yyyyMMdd");
                        xmlModel.sbbZdsyQyWjdc.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "12101_006", "");
                        // Each survey answer is the text of the first ticked option in columns 3
                        // to 5. An unanswered question yields an empty string.
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.hyjqzk.hydqscjyzk = GetSeletedValue(5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.hyjqzk.hyxqscjyzk = GetSeletedValue(6);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.hyjqzk.hyqnscjyzk = GetSeletedValue(7);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.ztqk.qydqscjyzk = GetSeletedValue(10);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.ztqk.qyxqscjyzk = GetSeletedValue(11);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.ztqk.qyqnscjyzk = GetSeletedValue(12);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.zyjyzb.yysryj = GetSeletedValue(14);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.zyjyzb.yycbyj = GetSeletedValue(15);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.zyjyzb.lrzeyj = GetSeletedValue(16);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.zyjyzb.kseyj = GetSeletedValue(17);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.ldzj.bqldzj = GetSeletedValue(19);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.ldzj.xqldzjyj = GetSeletedValue(20);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.gdzctz.bqgdzctzbsq = GetSeletedValue(22);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.gdzctz.xqgdzctzyjbbq = GetSeletedValue(23);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.jck.bqjkbsq = GetSeletedValue(25);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.jck.xqjkyjbbq = GetSeletedValue(26);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.jck.bqckbsq = GetSeletedValue(27);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.scjyzk.jck.xqckyjbbq = GetSeletedValue(28);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.ssqspd.xqsxssyjbbq = GetSeletedValue(30);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.ssqspd.xqsjssyjbbq = GetSeletedValue(31);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.ssqspd.xqskyjjnqk = GetSeletedValue(32);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.ssqspd.qnskyjjnqk = GetSeletedValue(33);
                        // The full-year forecast grid on sheet 5, below the questions: columns 3, 4
                        // and 5 are the three groups, and rows 36 to 44 are the indicators.
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.yc.yysr = GetCellDouble(3, 36, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.yc.lrze = GetCellDouble(3, 37, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.yc.yjngnsshj = GetCellDouble(3, 38, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.yc.gsj = GetCellDouble(3, 39, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.yc.dsj = GetCellDouble(3, 40, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.yc.zzh = GetCellDouble(3, 41, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.yc.xfs = GetCellDouble(3, 42, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.yc.yys = GetCellDouble(3, 43, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.yc.qysds = GetCellDouble(3, 44, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.sj.yysr = GetCellDouble(4, 36, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.sj.lrze = GetCellDouble(4, 37, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.sj.yjngnsshj = GetCellDouble(4, 38, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.sj.gsj = GetCellDouble(4, 39, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.sj.dsj = GetCellDouble(4, 40, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.sj.zzh = GetCellDouble(4, 41, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.sj.xfs = GetCellDouble(4, 42, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.sj.yys = GetCellDouble(4, 43, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.sj.qysds = GetCellDouble(4, 44, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.zj.yysr = GetCellDouble(5, 36, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.zj.lrze = GetCellDouble(5, 37, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.zj.yjngnsshj = GetCellDouble(5, 38, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.zj.gsj = GetCellDouble(5, 39, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.zj.dsj = GetCellDouble(5, 40, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.zj.zzh = GetCellDouble(5, 41, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.zj.xfs = GetCellDouble(5, 42, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.zj.yys = GetCellDouble(5, 43, 5);
                        xmlModel.sbbZdsyQyWjdc.body.zdsyQyWjdc.zyzbqnyc.zj.qysds = GetCellDouble(5, 44, 5);

                        XmlHelper.CreateXMLFile(xmlModel, path);
                    }
                    catch (Exception e)
                    {
                        LogHelper.WriteLog(e, SBZL, "3_006");
                        throw;
                    }
                    break;

                default:
                    // An unknown sheet name returns null before any file is written.
                    return null;
            }
            // This second switch only logs. Each three-digit name maps to sheet index name minus
            // one, so 003 logs the label of sheet 2.
            switch (sheetName)
            {
                case "001":
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(0)));
                    break;

                case "002":
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(1)));
                    break;

                case "003":
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(2)));
                    break;

                case "004":
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(3)));
                    break;

                case "005":
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(4)));
                    break;

                case "006":
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(5)));
                    break;

                default:
                    break;
            }
            // FileName is SBZL, an underscore and the three-digit name, which is the same text
            // InitReportData builds with SBZL + "_002".
            model.SBXXID = _sbxxID;
            model.FileName = string.Format("{0}_{1}", SBZL, sheetName);
            // The file is read back as Base64 only when the sheet had data. Otherwise SBXMLData is
            // left unset and the caller still receives the name and ID.
            if (result)
                model.SBXMLData = XmlHelper.ReadXMLtoBase64(path, true);
            return model;
        }

        /// <summary>
        /// Returns the text of the first of columns 3 to 5 on sheet 5 whose value is 1, or an empty
        /// string when none is ticked.
        /// </summary>
        private string GetSeletedValue(int row)
        {
            string val = string.Empty;
            // Columns are tried left to right and the loop stops at the first 1, so if two boxes
            // in a row were ticked, the leftmost wins. _cell_CheckCellChanged normally keeps only
            // one ticked.
            for (int i = 0; i < 3; i++)
            {
                if (cell.GetCellDouble(i + 3, row, 5) == 1)
                {
                    // The written value is the ticked cell's own text, not its column number.
                    val = cell.GetCellString(i + 3, row, 5);
                    break;
                }
            }
            return val;
        }

        /// <summary>
        /// 用以前期间的税收月报表数据填充本期税收月报表的对应列。
        /// </summary>
        /// <param name="sheetName">"002"为上月数据，"003"为上年同期数据</param>
        /// <param name="xml"></param>
        /// <param name="cell"></param>
        private void SetPrevData(string sheetName, SBXML xml, AxCELL50Lib.AxCell cell)
        {
            // Only "002" (previous month) and "003" (same month last year) are handled; any other
            // name returns without touching the sheet.
            if (sheetName != "002" && sheetName != "003")
            {
                return;
            }
            Tax.Return.DetailBody.T_taxML xmlModel = new Tax.Return.DetailBody.T_taxML();
            // FromBase64String throws on a null or malformed SBXMLData. InitReportData logs such a
            // failure as 1_002 or 1_003 and rethrows it.
            byte[] xmlByte = Convert.FromBase64String(xml.SBXMLData);
            // The stored XML is Base64 of GBK-encoded bytes. Decoding it with another encoding
            // would garble the Chinese text before deserialisation.
            xmlModel = (Tax.Return.DetailBody.T_taxML)XmlHelper.ReadXMLString(xmlModel, Encoding.GetEncoding("GBK").GetString(xmlByte));
            // details is the four-entry array written by GetXmlBySheet case 002, one entry per
            // column, with DeclarationRatio 1 to 4.
            TaxReturnDetailBody[] details = xmlModel.sbbZdsyQySsybb.body.sbbZdsySsyb;
            for (int i = 0; i < details.Length; i++)
            {
                TaxReturnDetailBody sbblxx = details[i];
                int col;
                if (sheetName == "002")
                {
                    // For the previous-month fill, only a detail with DeclarationRatio 2 is used,
                    // and it is written to column 8.
                    if (sbblxx.DeclarationRatio != 2)
                        continue;
                    // Ratio 2 is the detail saved from column 5, so last month's column 5 figures
                    // land in column 8 of this month.
                    col = 8;
                }
                else
                {
                    if (sbblxx.DeclarationRatio != 1 && sbblxx.DeclarationRatio != 2)
                        continue;
                    // For the prior-year fill, DeclarationRatio 1 maps to column 4 and
                    // DeclarationRatio 2 maps to column 5 (ratio + 3). Details with any other
                    // ratio are skipped.
                    col = (int)sbblxx.DeclarationRatio + 3;
                }
                //增值税
                cell.SetCellDouble(col, 7, 1, sbblxx.DomesticVatApplicableRateSales);
                cell.SetCellDouble(col, 8, 1, sbblxx.DomesticVatSimpleTaxSales);
                cell.SetCellDouble(col, 9, 1, sbblxx.DomesticVatRetailDeductionSales);
                cell.SetCellDouble(col, 10, 1, sbblxx.DomesticVatExemptSales);
                cell.SetCellDouble(col, 11, 1, sbblxx.DomesticVatExportDeductionAmount);
                cell.SetCellDouble(col, 12, 1, sbblxx.DomesticVatInvoiceSales);
                cell.SetCellDouble(col, 13, 1, sbblxx.DomesticVatInputSales);
                cell.SetCellDouble(col, 14, 1, sbblxx.DomesticVatFixedAssetSales);
                cell.SetCellDouble(col, 15, 1, sbblxx.DomesticVatPriorPeriodDeduction);
                cell.SetCellDouble(col, 16, 1, sbblxx.DomesticVatCurrentPeriodDeduction);
                cell.SetCellDouble(col, 17, 1, sbblxx.DomesticVatInputTaxRefund);
                cell.SetCellDouble(col, 18, 1, sbblxx.DomesticVatRetailTaxPayable);
                cell.SetCellDouble(col, 19, 1, sbblxx.DomesticVatApplicableRateDifference);
                cell.SetCellDouble(col, 20, 1, sbblxx.DomesticVatTaxPayableTotal);
                cell.SetCellDouble(col, 21, 1, sbblxx.DomesticVatActualDeduction);
                cell.SetCellDouble(col, 22, 1, sbblxx.DomesticVatTaxPayable);
                cell.SetCellDouble(col, 23, 1, sbblxx.DomesticVatEndingDeduction);
                cell.SetCellDouble(col, 24, 1, sbblxx.DomesticVatSimpleTaxPayable);
                cell.SetCellDouble(col, 25, 1, sbblxx.DomesticVatSimpleTaxDue);
                cell.SetCellDouble(col, 26, 1, sbblxx.DomesticVatTaxPaidTotal);
                cell.SetCellDouble(col, 27, 1, sbblxx.DomesticVatTaxPaidCurrent);
                cell.SetCellDouble(col, 28, 1, sbblxx.DomesticVatTaxPaidSubtotal);
                cell.SetCellDouble(col, 29, 1, sbblxx.DomesticVatOpeningUnpaid);
                cell.SetCellDouble(col, 30, 1, sbblxx.DomesticVatCurrentPayable);
                cell.SetCellDouble(col, 31, 1, sbblxx.DomesticVatAccruedPayable);
                cell.SetCellDouble(col, 32, 1, sbblxx.DomesticVatPaidInAdvance);
                cell.SetCellDouble(col, 33, 1, sbblxx.DomesticVatEndingUnpaid);
                cell.SetCellDouble(col, 34, 1, sbblxx.DomesticVatEndingBalance);
                cell.SetCellDouble(col, 35, 1, sbblxx.DomesticVatCurrentRefund);
                cell.SetCellDouble(col, 36, 1, sbblxx.DomesticVatRefundToEnterprise);
                cell.SetCellDouble(col, 37, 1, sbblxx.DomesticVatArrearsPayable);
                //消费税
                cell.SetCellDouble(col, 38, 1, sbblxx.ConsumptionTaxTaxableSales);
                cell.SetCellDouble(col, 39, 1, sbblxx.ConsumptionTaxPayable);
                cell.SetCellDouble(col, 40, 1, sbblxx.ConsumptionTaxRetailPayable);
                cell.SetCellDouble(col, 41, 1, sbblxx.ConsumptionTaxExempt);
                cell.SetCellDouble(col, 42, 1, sbblxx.ConsumptionTaxDeductibleInvoicePayable);
                cell.SetCellDouble(col, 43, 1, sbblxx.ConsumptionTaxPaidCurrent);
                cell.SetCellDouble(col, 44, 1, sbblxx.ConsumptionTaxPaidSubtotal);
                cell.SetCellDouble(col, 45, 1, sbblxx.ConsumptionTaxOpeningUnpaid);
                cell.SetCellDouble(col, 46, 1, sbblxx.ConsumptionTaxCurrentPayable);
                cell.SetCellDouble(col, 47, 1, sbblxx.ConsumptionTaxAccruedPayable);
                cell.SetCellDouble(col, 48, 1, sbblxx.ConsumptionTaxPaidInAdvance);
                cell.SetCellDouble(col, 49, 1, sbblxx.ConsumptionTaxEndingUnpaid);
                cell.SetCellDouble(col, 50, 1, sbblxx.ConsumptionTaxEndingBalance);
                cell.SetCellDouble(col, 51, 1, sbblxx.ConsumptionTaxArrearsPayable);
                //营业税
                cell.SetCellDouble(col, 52, 1, sbblxx.BusinessTaxRevenue);
                cell.SetCellDouble(col, 53, 1, sbblxx.BusinessTaxDeductibleItems);
                cell.SetCellDouble(col, 54, 1, sbblxx.BusinessTaxTaxableTurnover);
                cell.SetCellDouble(col, 55, 1, sbblxx.BusinessTaxExemptRevenue);
                cell.SetCellDouble(col, 56, 1, sbblxx.BusinessTaxPayable);
                cell.SetCellDouble(col, 57, 1, sbblxx.BusinessTaxExemptAmount);
                cell.SetCellDouble(col, 58, 1, sbblxx.BusinessTaxPaidCurrent);
                cell.SetCellDouble(col, 59, 1, sbblxx.BusinessTaxPaidSubtotal);
                cell.SetCellDouble(col, 60, 1, sbblxx.BusinessTaxOpeningUnpaid);
                cell.SetCellDouble(col, 61, 1, sbblxx.BusinessTaxCurrentPayable);
                cell.SetCellDouble(col, 62, 1, sbblxx.BusinessTaxAccruedPayable);
                cell.SetCellDouble(col, 63, 1, sbblxx.BusinessTaxPaidInAdvance);
                cell.SetCellDouble(col, 64, 1, sbblxx.BusinessTaxEndingUnpaid);
                cell.SetCellDouble(col, 65, 1, sbblxx.BusinessTaxEndingBalance);
                cell.SetCellDouble(col, 66, 1, sbblxx.BusinessTaxArrearsPayable);
                //企业所得税
                cell.SetCellDouble(col, 67, 1, sbblxx.EnterpriseTaxProfitTotal);
                cell.SetCellDouble(col, 68, 1, sbblxx.EnterpriseTaxPayableAmount);
                cell.SetCellDouble(col, 69, 1, sbblxx.EnterpriseTaxExemptAmount);
                cell.SetCellDouble(col, 70, 1, sbblxx.EnterpriseTaxPaidCurrent);
                cell.SetCellDouble(col, 71, 1, sbblxx.EnterpriseTaxPreliminaryPaid);
                cell.SetCellDouble(col, 72, 1, sbblxx.EnterpriseTaxPreliminaryAnnual);
                cell.SetCellDouble(col, 73, 1, sbblxx.EnterpriseTaxAdjustedDue);
                cell.SetCellDouble(col, 74, 1, sbblxx.EnterpriseTaxEndingBalance);
                cell.SetCellDouble(col, 75, 1, sbblxx.EnterpriseTaxArrearsPayable);
                //进出口
                cell.SetCellDouble(col, 76, 1, sbblxx.SurtaxVatBasedPayable);
                cell.SetCellDouble(col, 77, 1, sbblxx.SurtaxConsumptionBasedPayable);
                cell.SetCellDouble(col, 78, 1, sbblxx.SurtaxSharedPayable);
                cell.SetCellDouble(col, 79, 1, sbblxx.SurtaxPayrollDeductible);
                //其他税收
                cell.SetCellDouble(col, 80, 1, sbblxx.OtherTaxUrbanMaintenancePayable);
                cell.SetCellDouble(col, 81, 1, sbblxx.OtherTaxUrbanMaintenanceArrears);
                cell.SetCellDouble(col, 82, 1, sbblxx.OtherTaxResourcePayable);
                cell.SetCellDouble(col, 83, 1, sbblxx.OtherTaxResourceArrears);
                cell.SetCellDouble(col, 84, 1, sbblxx.OtherTaxLandUsePayable);
                cell.SetCellDouble(col, 85, 1, sbblxx.OtherTaxLandUseArrears);
                cell.SetCellDouble(col, 86, 1, sbblxx.OtherTaxPropertyPayable);
                cell.SetCellDouble(col, 87, 1, sbblxx.OtherTaxPropertyArrears);
                cell.SetCellDouble(col, 88, 1, sbblxx.OtherTaxVehiclePayable);
                cell.SetCellDouble(col, 89, 1, sbblxx.OtherTaxVehicleArrears);
                cell.SetCellDouble(col, 90, 1, sbblxx.OtherTaxLandOccupancyPayable);
                cell.SetCellDouble(col, 91, 1, sbblxx.OtherTaxLandOccupancyArrears);
                cell.SetCellDouble(col, 92, 1, sbblxx.OtherTaxPersonalIncomeArrears);
                cell.SetCellDouble(col, 93, 1, sbblxx.OtherTaxWagesArrears);
                cell.SetCellDouble(col, 94, 1, sbblxx.OtherTaxStampArrears);
                cell.SetCellDouble(col, 95, 1, sbblxx.OtherTaxLevyArrears);
                cell.SetCellDouble(col, 96, 1, sbblxx.OtherTaxFixedAssetArrears);
                cell.SetCellDouble(col, 97, 1, sbblxx.OtherTaxOperatingArrears);
                cell.SetCellDouble(col, 98, 1, sbblxx.OtherTaxOtherArrears);
                //代扣代缴
                cell.SetCellDouble(col, 99, 1, sbblxx.WithholdingVat);
                cell.SetCellDouble(col, 100, 1, sbblxx.WithholdingConsumption);
                cell.SetCellDouble(col, 101, 1, sbblxx.WithholdingBusiness);
                cell.SetCellDouble(col, 102, 1, sbblxx.WithholdingIncome);
                cell.SetCellDouble(col, 103, 1, sbblxx.WithholdingCurrentAdjust);
                cell.SetCellDouble(col, 104, 1, sbblxx.WithholdingInterestIncome);
                cell.SetCellDouble(col, 105, 1, sbblxx.WithholdingPersonalIncome);
                cell.SetCellDouble(col, 106, 1, sbblxx.WithholdingOtherTax);
                //关系方应交税费
                cell.SetCellDouble(col, 107, 1, sbblxx.CapitalAccrualFee);
                cell.SetCellDouble(col, 108, 1, sbblxx.CulturalSurchargeArrears);
                cell.SetCellDouble(col, 109, 1, sbblxx.SocialInsuranceFundArrears);
                cell.SetCellDouble(col, 110, 1, sbblxx.OtherLocalFeeArrears);
                cell.SetCellDouble(col, 111, 1, sbblxx.OtherFeeArrears);
                //其他指标
                cell.SetCellDouble(col, 112, 1, sbblxx.OtherAdjustmentGy);
                cell.SetCellDouble(col, 113, 1, sbblxx.OtherEnterpriseFunds);
                cell.SetCellDouble(col, 114, 1, sbblxx.OtherDirectLevyRate);
                cell.SetCellDouble(col, 115, 1, sbblxx.OtherMiningLevyRate);
                cell.SetCellDouble(col, 116, 1, sbblxx.OtherUsageLevyRate);
                cell.SetCellDouble(col, 117, 1, sbblxx.OtherLossLevyRate);
                // This break ends the loop after the first detail that passes the filter, so at
                // most one column is written per call.
                break;
            }
        }

        public override void InitCellEvent()
        {
            // A null Cell leaves the event subscriptions as they were and the static field
            // unchanged.
            if (Cell != null)
            {
                cell = (AxCELL50Lib.AxCell)Cell;
                // Each handler is removed and then added again, so calling InitCellEvent more than
                // once still leaves exactly one subscription per event. The removal matches only
                // because the delegates are static fields created once; a delegate built fresh
                // here would not match the one already attached, and the handler would run twice.
                cell.DropCellSelected -= dropCellSelected;
                cell.DropCellSelected += dropCellSelected;
                cell.MouseDClick -= mouseDClick;
                cell.MouseDClick += mouseDClick;
                cell.AllowDelCell -= allowDelCell;
                cell.AllowDelCell += allowDelCell;
                cell.CheckCellChanged -= checkCellChanged;
                cell.CheckCellChanged += checkCellChanged;     
            }

        }

        /// <summary>
        /// On sheet 0, deleting the industry cell (row 6) or the supervising-authority cell (row 9)
        /// in column 3 clears it to null.
        /// </summary>
        private static void cell_AllowDelCell(object sender, AxCELL50Lib._DCell2000Events_AllowDelCellEvent e)
        {
            int rowIndex = 0;
            int leftIndex = 0;
            int tempIndex = 0;
            int rightIndex = 0;
            int bottomIndex = 0;
            // The rule depends on the sheet currently shown in the control, which is read through
            // the static field.
            int sheetInx = cell.GetCurSheet();
            if (sheetInx == 0)
            {
                // Rows 6 and 9 of column 3 are filled from picker dialogs and droplists, so
                // deletion clears the whole value.
                if (e.col == 3 && (e.row == 6 || e.row == 9))
                {
                    // Setting null clears the cell text, so ValidateData's CheckNull then reports
                    // row 6 as empty; row 9 has no required check.
                    cell.SetCellString(e.col, e.row, sheetInx, null);
                }
            }
            if (sheetInx == 2)
            {
                if (e.col == 1)
                {
                    if (cell.GetAreaVar("A12101_2_1", ref leftIndex, ref rowIndex, ref tempIndex, ref rightIndex, ref bottomIndex))
                    {
                        if (e.row >= rowIndex && e.row <= rightIndex)
                        {
                            cell.SetCellString(e.col, e.row, bottomIndex, null);
                            cell.SetCellString(e.col + 1, e.row, bottomIndex, null);
                        }
                    }
                    if (cell.GetAreaVar("A12101_2_2", ref leftIndex, ref rowIndex, ref tempIndex, ref rightIndex, ref bottomIndex))
                    {
                        if (e.row >= rowIndex && e.row <= rightIndex)
                        {
                            cell.SetCellString(e.col, e.row, bottomIndex, null);
                            cell.SetCellString(e.col + 1, e.row, bottomIndex, null);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Double-clicking column 3, row 6 or 9 on sheet 0 opens the code picker: row 6 uses code
        /// list GMJJ, and row 9 uses ZGBM. On sheet 2, double-clicking column 1 inside either
        /// product area opens the product picker, which fills the code and, in column 2, the unit.
        /// </summary>
        protected static void cell_MouseDClick(object sender, AxCELL50Lib._DCell2000Events_MouseDClickEvent e)
        {
            if (cell.GetCurSheet() == 0)
            {
                if (e.col == 3 && (e.row == 6 || e.row == 9))
                {
                    // The dialog is modal. DMLB picks the code list it shows, and on OK its MCDM
                    // value is written back into column 3.
                    FrmSelDM selMC = new FrmSelDM();
                    if (e.row == 6)
                        selMC.DMLB = "GMJJ";
                    else
                        selMC.DMLB = "ZGBM";
                    // Cancelling the dialog leaves the cell unchanged.
                    if (selMC.ShowDialog() == DialogResult.OK)
                    {
                        cell.SetCellString(e.col, e.row, cell.GetCurSheet(), selMC.MCDM);
                    }
                }
            }
            if (cell.GetCurSheet() == 2)
            {

                int leftIndex = 0;
                int rowIndex = 0;
                int rightIndex = 0;
                int bottomIndex = 0;
                int sIndex = 0;

                // Both product areas are tested on every double-click on sheet 2, and the area
                // bounds decide which one, if either, opens the product picker.
                if (cell.GetAreaVar("A12101_2_1", ref leftIndex, ref rowIndex, ref rightIndex, ref bottomIndex, ref sIndex))
                {
                    if (e.col == 1 && (e.row >= rowIndex && e.row <= bottomIndex))
                    {
                        FrmSelCPDM dm = new FrmSelCPDM();
                        if (dm.ShowDialog() == DialogResult.OK)
                        {
                            // sIndex is the area's sheet index from GetAreaVar. Column 2 of the
                            // same row gets the unit; GetXmlBySheet later reads these two cells as
                            // cpmcdm and jldw.
                            cell.SetCellString(e.col, e.row, sIndex, dm.CPMCDM);
                            cell.SetCellString(e.col + 1, e.row, sIndex, dm.JLDW);
                        }
                    }
                }
                if (cell.GetAreaVar("A12101_2_2", ref leftIndex, ref rowIndex, ref rightIndex, ref bottomIndex, ref sIndex))
                {
                    if (e.col == 1 && (e.row >= rowIndex && e.row <= bottomIndex))
                    {
                        FrmSelCPDM dm = new FrmSelCPDM();
                       
                        if (dm.ShowDialog() == DialogResult.OK)
                        {
                            cell.SetCellString(e.col, e.row, sIndex, dm.CPMCDM);
                            cell.SetCellString(e.col + 1, e.row, sIndex, dm.JLDW);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After a code is picked in column 3 of sheet 0, column 4 of the same row gets a droplist
        /// built from that code. For row 6 the list depends only on the first character of the
        /// industry code.
        /// </summary>
        private static void cell_DropSelected(object sender, AxCELL50Lib._DCell2000Events_DropCellSelectedEvent e)
        {
            int sheetInx = cell.GetCurSheet();
            if (e.col == 3 && sheetInx == 0)
            {
                if (e.row == 6)
                {
                    // The key of the chosen option, not its label, drives the child list. Column
                    // 4's droplist is rebuilt on every selection, replacing whatever list it held.
                    string val = cell.GetDroplistCellKey(e.col, e.row, sheetInx);
                    string hylb = GetHYLBByHYDM(val.Substring(0, 1));
                    cell.SetDroplistCell(4, e.row, sheetInx, hylb, 4);
                }
                if (e.row == 9)
                {
                    string val = cell.GetDroplistCellKey(e.col, e.row, sheetInx);
                    // Row 9 passes the whole key, so the department list is looked up by the exact
                    // code rather than by its first character.
                    string hylb = GetZGBMByDM(val);
                    cell.SetDroplistCell(4, e.row, sheetInx, hylb, 4);
                }
            }
        }

        /// <summary>
        /// Keeps tick boxes mutually exclusive. On sheet 0, rows 17 and 30 allow one of columns 3
        /// and 4; on sheet 5, every row allows one of columns 3 to 5. Ticking one clears the
        /// others, and clearing a tick changes nothing else.
        /// </summary>
        protected static void _cell_CheckCellChanged(object sender, AxCELL50Lib._DCell2000Events_CheckCellChangedEvent e)
        {
            int x = e.col;
            int inx = cell.GetCurSheet();
            // Only a value of 1 in the changed cell clears its neighbours. For example, ticking
            // column 4 of row 17 on sheet 0 sets column 3 of that row to 0.
            double val = cell.GetCellDouble(x, e.row, inx);
            if (inx == 0)
            {
                if (x == 3)
                {
                    if (e.row == 17 || e.row == 30)
                        if (val == 1)
                            cell.SetCellDouble(4, e.row, inx, 0);
                }
                if (x == 4)
                {
                    if (e.row == 17 || e.row == 30)
                        if (val == 1)
                            cell.SetCellDouble(3, e.row, inx, 0);
                }
            }
            // On sheet 5, columns 3 to 5 of any row act as a single choice, so GetSeletedValue
            // normally finds at most one 1 per row.
            if (inx == 5)
            {
                if (x == 3)
                {
                    if (val == 1)
                    {
                        cell.SetCellDouble(4, e.row, inx, 0);
                        cell.SetCellDouble(5, e.row, inx, 0);
                    }
                }
                if (x == 4)
                {
                    if (val == 1)
                    {
                        cell.SetCellDouble(3, e.row, inx, 0);
                        cell.SetCellDouble(5, e.row, inx, 0);
                    }
                }
                if (x == 5)
                {
                    if (val == 1)
                    {
                        cell.SetCellDouble(3, e.row, inx, 0);
                        cell.SetCellDouble(4, e.row, inx, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Builds droplist text in the "name（code）\tcode" line format, with children indented by a
        /// full-width space, for the category selected by the given code.
        /// </summary>
        private static string GetHYLBByHYDM(string HYDM)
        {
            StringBuilder sb5 = new StringBuilder();
            // Looks up nodes whose ZLB matches the code in the GMJJHYLB resource. A null result
            // returns an empty string, so column 4 gets an empty droplist.
            IList<XmlNodeInfo> listNodes2 = XmlHelper.GetNodeChildValue(Resource.GMJJHYLB, XmlHelper.XmlType.XML_CODE, "ZLB", HYDM);
            if (listNodes2 != null)
            {
                for (int i = 0; i < listNodes2.Count; i++)
                {
                    XmlNodeInfo nodeInfo = listNodes2[i];
                    // {1} is used twice: the code appears in brackets after the name and again as
                    // the key after the tab.
                    sb5.AppendFormat("{0}（{1}）\t{1}\r\n", nodeInfo.MC, nodeInfo.DM);
                    if (nodeInfo.NodeList != null)
                    {
                        foreach (XmlNodeInfo nodeInfo1 in nodeInfo.NodeList)
                        {
                            sb5.AppendFormat("　{0}（{1}）\t{1}\r\n", nodeInfo1.MC, nodeInfo1.DM);
                        }
                    }
                }
            }
            return sb5.ToString();
        }

        /// <summary>
        /// Lists only the child nodes under the matching department code, without a parent line, in
        /// the same droplist format.
        /// </summary>
        private static string GetZGBMByDM(string DM)
        {
            StringBuilder sb = new StringBuilder();
            // Uses the same GMJJHYLB resource as GetHYLBByHYDM but matches on BMDM. A null result
            // again gives an empty list.
            IList<XmlNodeInfo> listNodes2 = XmlHelper.GetNodeChildValue(Resource.GMJJHYLB, XmlHelper.XmlType.XML_CODE, "BMDM", DM);
            if (listNodes2 != null)
            {
                for (int i = 0; i < listNodes2.Count; i++)
                {
                    XmlNodeInfo nodeInfo = listNodes2[i];
                    if (nodeInfo.NodeList != null)
                    {
                        foreach (XmlNodeInfo nodeInfo1 in nodeInfo.NodeList)
                        {
                            sb.AppendFormat("{0}（{1}）\t{1}\r\n", nodeInfo1.MC, nodeInfo1.DM);
                        }
                    }
                }
            }
            return sb.ToString();

        }

        public override void SetWriteDate()
        {
        }

        /// <summary>
        /// The template's version is the hidden cell I1 of sheet 1 (the monthly tax sheet, shown in every month);
        /// an empty cell returns false and leaves _cellversion as passed.
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)Cell;
            bool hasVersion = false;
            if (!string.IsNullOrEmpty(_cell.GetCellString(9, 1, 1)))
            {
                _cellversion = _cell.GetCellString(9, 1, 1);
                hasVersion = true;
            }
            // _sbxxcode is set to SBZL whether or not a version is found.
            _sbxxcode = SBZL;
            return hasVersion;
        }
    }
}
