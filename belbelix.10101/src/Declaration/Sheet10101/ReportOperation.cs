/*
 * Fills the sheets of a spreadsheet-style declaration report with period headers, taxpayer
 * registration data, dropdown lists and carried-forward amounts. InitReportByInx prepares one
 * sheet chosen by index and then shrinks that sheet's print scale until it fits one page.
 * ImportHistoryReport calls all 21 sheet initializers in order with isImport set to true, which
 * skips the product dropdown setup on sheets 4 and 5. Both methods first load declarationData from
 * GlobalValue.GetHDXXSBZL(SBZL) if it is null, because the main sheet's loop over its WSXXS items
 * reads it. The main sheet also sets the bankName, bankAccount and agriculturalDeductionFlag
 * fields, and shows or hides sheets 16 to 20 according to that flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using belbelix.Model;
using belbelix.BLL;
using milera.common;
using System.Windows.Forms;

namespace belbelix._10101
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Prepares one sheet, selected by inx, and makes it the current sheet. Unlike
        /// ImportHistoryReport, it throws when Cell is null. The sbxxId argument is not read here.
        /// </summary>
        public override void InitReportByInx(int inx, string sbxxId)
        {
            if (Cell != null)
            {
                // Loaded only on first use, so later calls reuse the same declaration data object.
                if (declarationData == null)
                    declarationData = GlobalValue.GetHDXXSBZL(SBZL);
                // Indexes 0 to 20 map one to one onto InitSheetN with isImport false. Any other
                // index initializes nothing, but the current sheet and print scale steps below
                // still run for it.
                switch (inx)
                {
                    case 0: InitSheet0(false);  break;
                    case 1: InitSheet1(false);  break;
                    case 2: InitSheet2(false);  break;
                    case 3: InitSheet3(false);  break;
                    case 4: InitSheet4(false);  break;
                    case 5: InitSheet5(false);  break;
                    case 6: InitSheet6(false);  break;
                    case 7: InitSheet7(false);  break;
                    case 8: InitSheet8(false);  break;
                    case 9: InitSheet9(false);  break;
                    case 10: InitSheet10(false); break;
                    case 11: InitSheet11(false); break;
                    case 12: InitSheet12(false); break;
                    case 13: InitSheet13(false); break;
                    case 14: InitSheet14(false); break;
                    case 15: InitSheet15(false); break;
                    case 16: InitSheet16(false); break;
                    case 17: InitSheet17(false); break;
                    case 18: InitSheet18(false); break;
                    case 19: InitSheet19(false); break;
                    case 20: InitSheet20(false); break;
                }
                // Runs after the initializer because InitSheet4 and InitSheet5 switch the current
                // sheet themselves. This call makes sure the requested sheet ends up current.
                _cell.SetCurSheet(inx);
                //打印限制
                double printScale = 1;
                // Shrinks the print scale by 1% per pass until the sheet fits on one page. For
                // example, a sheet needing 0.93 takes seven passes. The loop ends when
                // PrintGetPages reports one page or fewer, or the scale has reached one step.
                while (_cell.PrintGetPages(inx) > 1 && Math.Round(printScale, 2) > 0.01)
                {
                    printScale -= 0.01;
                    _cell.PrintSetScale(printScale);
                }
            }
            else
            {
                throw new Exception("报表对象为空，无法初始化！");
            }
        }

        /// <summary>
        /// Rebuilds every sheet for a history import, in order from sheet 0 to sheet 20. When Cell
        /// is null it does nothing and raises no error. The sbxxId argument is not read here.
        /// </summary>
        public override void ImportHistoryReport(string sbxxId)
        {
            if (Cell != null)               
            {
                if (declarationData == null)
                    declarationData = GlobalValue.GetHDXXSBZL(SBZL);
                // Sheet 0 runs first in this sequence, so bankName, bankAccount and
                // agriculturalDeductionFlag are set, and sheets 16 to 20 are shown or hidden,
                // before the later sheets are filled.
                InitSheet0(true);
                InitSheet1(true);
                InitSheet2(true);
                InitSheet3(true);
                InitSheet4(true);
                InitSheet5(true);
                InitSheet6(true);
                InitSheet7(true);
                InitSheet8(true);
                InitSheet9(true);
                InitSheet10(true);
                InitSheet11(true);
                InitSheet12(true);
                InitSheet13(true);
                InitSheet14(true);
                InitSheet15(true);
                InitSheet16(true);
                InitSheet17(true);
                InitSheet18(true);
                InitSheet19(true);
                InitSheet20(true);
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL string literal. For
        /// example, a'b becomes a''b. A null input is returned as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the main sheet (sheet 0) in stages. It writes the period and taxpayer header,
        /// looks up registration data, builds the industry dropdown and fills the current-period
        /// and year-to-date amounts. It then reads the WSXXS items and finally sets up or hides
        /// sheets 16 to 20. Each registration lookup logs its exception under a stage code and
        /// rethrows it, so a failure stops the whole initialization.
        /// </summary>
        private void InitSheet0(bool isImport)
        {
            // Shared out target for every TryParse below; each ternary writes 0 when parsing
            // fails.
            double parsedValue = 0D;
            //开始时间           
            _cell.SetCellString(5, 4, 0, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"));
            //结束时间
            _cell.SetCellString(12, 4, 0, DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
            //纳税人名称
            _cell.SetCellString(5, 6, 0, GlobalValue.NSRMC);
            //纳税人识别号
            _cell.SetCellString(5, 5, 0, GlobalValue.NSRSBH);
            //申报日期
            _cell.SetCellString(22, 4, 0, DateTime.Today.ToString("yyyy年MM月dd日"));
            // A taxpayer record whose hzqynsr is exactly "N" gets "1" written at (42, 1); any
            // other value, or no record, leaves that cell untouched.
            belbelix.Model.NSRXX dbNSR = new belbelix.BLL.NSRXXBLL().GetModel(GlobalValue.NSRSBH);
            if (dbNSR != null && dbNSR.hzqynsr == "N")
            {
                _cell.SetCellString(42, 1, 0, "1");
            }
            //查询法定代表人信息及营业地址信息
            belbelix.Model.NSRXX dNSR = null;
            belbelix.BLL.NSRXXBLL nbll = null;
            try
            {
                nbll = new belbelix.BLL.NSRXXBLL();
                // The same registration record is read again here inside a try, so that a lookup
                // failure is logged under code 1_001 before it propagates.
                dNSR = nbll.GetModel(GlobalValue.NSRSBH);
                if (dNSR != null)//拥有注册信息
                {
                    _cell.SetCellString(19, 6, 0, dNSR.FDDBRMC);
                    _cell.SetCellString(24, 6, 0, dNSR.ZCDZ);
                    _cell.SetCellString(40, 6, 0, dNSR.YYDZ);
                    _cell.SetCellString(41, 7, 0, dNSR.DHHM);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SBZL, "1_001");
                throw;
            }
            belbelix.Model.NSRXXGS dbNSZT = null;
            belbelix.BLL.NSRXXGSBLL bllGS = null;
            belbelix.BLL.DM_DJZCLXBLL nbllGS = null;
            belbelix.Model.DM_DJZCLX dNSZT = null;
            try
            {
                bllGS = new belbelix.BLL.NSRXXGSBLL();
                // The NSRXXGS record feeds three things: the registration type name written here,
                // the industry code used for the dropdown, and the hyflDm argument passed to
                // SetVisibleSheetByHydm.
                dbNSZT = bllGS.GetModel(GlobalValue.NSRSBH);
                if (dbNSZT != null)//拥有注册信息
                {
                    nbllGS = new belbelix.BLL.DM_DJZCLXBLL();
                    // QYDJZCL is used as the key into the DM_DJZCLX table. Nothing is written when
                    // no matching row is found.
                    dNSZT = nbllGS.GetModel(dbNSZT.QYDJZCL);
                    if (dNSZT != null)
                        _cell.SetCellString(22, 7, 0, dNSZT.djzclx_mc);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SBZL, "1_003");
                throw;
            }
            string hyflDm = string.Empty;
            belbelix.BLL.DM_HYBLL hyDmbll = null;
            belbelix.BLL.DM_HYMXBLL hyMxbll = null;
            IList<belbelix.Model.DM_HYMX> hyMxs = null;
            StringBuilder industryItems = null;
            try
            {
                hyDmbll = new belbelix.BLL.DM_HYBLL();
                hyMxbll = new belbelix.BLL.DM_HYMXBLL();
                // Takes the two-character prefix only when SSHY has more than three characters.
                // For example, "1234" gives "12". A code of one to three characters leaves hyflDm
                // empty.
                if (dbNSZT != null && dbNSZT.SSHY.Length > 3)
                {
                    hyflDm = dbNSZT.SSHY.Substring(0, 2);
                }

                hyMxs = null;
                // With a non-empty SSHY the dropdown is filtered by the prefix, so "1234" produces
                // the filter HYDL_DM = '12', and "123" produces HYDL_DM = '' because the prefix
                // stays empty. With no record, or an empty SSHY, GetModelList("") is called with
                // no filter.
                if (dbNSZT != null && dbNSZT.SSHY != "" && dbNSZT.SSHY.Length > 0)
                {
                    hyMxs = hyMxbll.GetModelList(string.Format(" HYDL_DM = '{0}'", EscapeSqlLiteral(hyflDm)));
                }
                else
                    hyMxs = hyMxbll.GetModelList("");

                //所属行业
                industryItems = new StringBuilder();
                for (int i = 0; i < hyMxs.Count; i++)
                {
                    DM_HYMX item = hyMxs[i];
                    // Each dropdown line holds the label "code--name", then a tab and the bare
                    // code. Lines are separated by CRLF.
                    industryItems.AppendFormat("{0}--{1}\t{0}\r\n", item.hymx_dm, item.hymx_mc);
                }
                _cell.SetDroplistCell(36, 5, 0, industryItems.ToString(), 4);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SBZL, "1_004");
                throw;
            }
            // Called outside the try blocks, with the two-character prefix or an empty string when
            // no prefix was derived.
            SetVisibleSheetByHydm(hyflDm, _cell);
            LogHelper.WriteLog("10101：主表设置基本信息完成；");


            // Read again from GlobalValue rather than from declarationData. GetLjvalueByCode
            // returns text, and any value that is missing or fails double.TryParse is written as
            // 0.
            milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL hd = GlobalValue.GetHDXXSBZL(SBZL);
            //累计数值
            //一般货物销售额、应税销售额小计、小微企业免税销售额、未达起征点销售额、其他免税销售额、出口免税销售额、货物及劳务、增值税额--个体工商户、营业税额
            _cell.SetCellDouble(44, 10, 0, double.TryParse(GetLjvalueByCode(hd, "SYSL_XSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 10, 0, double.TryParse(GetLjvalueByCode(hd, "SYSL_XSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 11, 0, double.TryParse(GetLjvalueByCode(hd, "SYSL_YSHW_XSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 11, 0, double.TryParse(GetLjvalueByCode(hd, "SYSL_YSHW_XSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 12, 0, double.TryParse(GetLjvalueByCode(hd, "SYSL_YSLW_XSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 12, 0, double.TryParse(GetLjvalueByCode(hd, "SYSL_YSLW_XSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 13, 0, double.TryParse(GetLjvalueByCode(hd, "SYSL_NSJC_XSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 13, 0, double.TryParse(GetLjvalueByCode(hd, "SYSL_NSJC_XSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 14, 0, double.TryParse(GetLjvalueByCode(hd, "JYZS_XSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 14, 0, double.TryParse(GetLjvalueByCode(hd, "JYZS_XSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 15, 0, double.TryParse(GetLjvalueByCode(hd, "JYZS_NSJC_XSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 15, 0, double.TryParse(GetLjvalueByCode(hd, "JYZS_NSJC_XSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 16, 0, double.TryParse(GetLjvalueByCode(hd, "MDT_CKHW_XSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 16, 0, double.TryParse(GetLjvalueByCode(hd, "MDT_CKHW_XSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 17, 0, double.TryParse(GetLjvalueByCode(hd, "MS_XSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 17, 0, double.TryParse(GetLjvalueByCode(hd, "MS_XSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 18, 0, double.TryParse(GetLjvalueByCode(hd, "MS_HWXSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 18, 0, double.TryParse(GetLjvalueByCode(hd, "MS_HWXSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 19, 0, double.TryParse(GetLjvalueByCode(hd, "MS_LWXSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 19, 0, double.TryParse(GetLjvalueByCode(hd, "MS_LWXSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 20, 0, double.TryParse(GetLjvalueByCode(hd, "XXSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 20, 0, double.TryParse(GetLjvalueByCode(hd, "XXSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 21, 0, double.TryParse(GetLjvalueByCode(hd, "JXSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 21, 0, double.TryParse(GetLjvalueByCode(hd, "JXSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 23, 0, double.TryParse(GetLjvalueByCode(hd, "JXSEZC_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 23, 0, double.TryParse(GetLjvalueByCode(hd, "JXSEZC_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 24, 0, double.TryParse(GetLjvalueByCode(hd, "MDTHWYTSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 24, 0, double.TryParse(GetLjvalueByCode(hd, "MDTHWYTSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 25, 0, double.TryParse(GetLjvalueByCode(hd, "SYSL_NSJC_YBJSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 25, 0, double.TryParse(GetLjvalueByCode(hd, "SYSL_NSJC_YBJSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(26, 34, 0, double.TryParse(GetLjvalueByCode(hd, "YDKSEHJ_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(40, 34, 0, double.TryParse(GetLjvalueByCode(hd, "YDKSEHJ_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 27, 0, double.TryParse(GetLjvalueByCode(hd, "SJDKSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 27, 0, double.TryParse(GetLjvalueByCode(hd, "SJDKSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 28, 0, double.TryParse(GetLjvalueByCode(hd, "YNSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 28, 0, double.TryParse(GetLjvalueByCode(hd, "YNSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 29, 0, double.TryParse(GetLjvalueByCode(hd, "QMLDSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 29, 0, double.TryParse(GetLjvalueByCode(hd, "QMLDSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 30, 0, double.TryParse(GetLjvalueByCode(hd, "JYZS_YNSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 30, 0, double.TryParse(GetLjvalueByCode(hd, "JYZS_YNSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 31, 0, double.TryParse(GetLjvalueByCode(hd, "JYZS_NSJC_YBJSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 31, 0, double.TryParse(GetLjvalueByCode(hd, "JYZS_NSJC_YBJSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 32, 0, double.TryParse(GetLjvalueByCode(hd, "YNSEJZE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 32, 0, double.TryParse(GetLjvalueByCode(hd, "YNSEJZE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 33, 0, double.TryParse(GetLjvalueByCode(hd, "YNSEHJ_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 33, 0, double.TryParse(GetLjvalueByCode(hd, "YNSEHJ_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(19, 34, 0, double.TryParse(GetLjvalueByCode(hd, "QCWJSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(36, 34, 0, double.TryParse(GetLjvalueByCode(hd, "QCWJSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 35, 0, double.TryParse(GetLjvalueByCode(hd, "CKZYJKS_TSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 35, 0, double.TryParse(GetLjvalueByCode(hd, "CKZYJKS_TSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 36, 0, double.TryParse(GetLjvalueByCode(hd, "BQYJSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 36, 0, double.TryParse(GetLjvalueByCode(hd, "BQYJSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 37, 0, double.TryParse(GetLjvalueByCode(hd, "QZ_FCYJSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 37, 0, double.TryParse(GetLjvalueByCode(hd, "QZ_FCYJSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 38, 0, double.TryParse(GetLjvalueByCode(hd, "QZ_CKZYJKS_YJSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 38, 0, double.TryParse(GetLjvalueByCode(hd, "QZ_CKZYJKS_YJSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 39, 0, double.TryParse(GetLjvalueByCode(hd, "QZ_BQJNSQSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 39, 0, double.TryParse(GetLjvalueByCode(hd, "QZ_BQJNSQSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 40, 0, double.TryParse(GetLjvalueByCode(hd, "QZ_BQJNQJSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 40, 0, double.TryParse(GetLjvalueByCode(hd, "QZ_BQJNQJSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 41, 0, double.TryParse(GetLjvalueByCode(hd, "QMWJSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 41, 0, double.TryParse(GetLjvalueByCode(hd, "QMWJSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(44, 42, 0, double.TryParse(GetLjvalueByCode(hd, "QZ_QJSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 42, 0, double.TryParse(GetLjvalueByCode(hd, "QZ_QJSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(26, 45, 0, double.TryParse(GetLjvalueByCode(hd, "BQYBTSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(44, 44, 0, double.TryParse(GetLjvalueByCode(hd, "JZJT_SJTSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 44, 0, double.TryParse(GetLjvalueByCode(hd, "JZJT_SJTSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计
            _cell.SetCellDouble(19, 45, 0, double.TryParse(GetLjvalueByCode(hd, "QCWJCBSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(44, 46, 0, double.TryParse(GetLjvalueByCode(hd, "BQRKCBSE_2"), out parsedValue) ? parsedValue : 0); //本期
            _cell.SetCellDouble(45, 46, 0, double.TryParse(GetLjvalueByCode(hd, "BQRKCBSE_4"), out parsedValue) ? parsedValue : 0);  //本年累计

            LogHelper.WriteLog("10101：主表设置年度累计值完成；");
            //固定值
            double tmpVal = 0;
            // The null check sits in the loop condition, so a missing declarationData skips the
            // whole loop without error. The item codes are distinct, so at most one of the if
            // blocks below matches per item.
            for (int i = 0; declarationData != null && i < declarationData.WSXXS.Length; i++)
            {
                milera.common.taxMLslHdxxcxResponse.T_HDXXSBZLWSXX item = declarationData.WSXXS[i];
                //上期留抵税额
                if (item.CODE == "SQLD_YBHW")
                {
                    // The two prior-period credit values fill row 22, which the accumulated-value
                    // block above leaves unset.
                    _cell.SetCellDouble(19, 22, 0, double.TryParse(item.VALUE, out tmpVal) ? tmpVal : 0);
                }
                if (item.CODE == "SQLD_JZJT")
                {
                    _cell.SetCellDouble(36, 22, 0, double.TryParse(item.VALUE, out tmpVal) ? tmpVal : 0);
                }
                if (item.CODE == "CKYJ")
                {
                    _cell.SetCellDouble(19, 38, 0, double.TryParse(item.VALUE, out parsedValue) ? parsedValue : 0);
                }
                if (item.CODE == "FCYJ")
                {
                    _cell.SetCellDouble(19, 37, 0, double.TryParse(item.VALUE, out parsedValue) ? parsedValue : 0);
                }
                if (item.CODE == "CKTS_DQYTSE")
                {
                    _cell.SetCellDouble(19, 24, 0, double.TryParse(item.VALUE, out parsedValue) ? parsedValue : 0);
                }
                // bankAccount and bankName are instance fields. When a code is absent, the field
                // keeps whatever value it held before this loop.
                if (item.CODE == "KHYHZH")
                {
                    bankAccount = item.VALUE;
                }
                if (item.CODE == "KHYHMC")
                {
                    bankName = item.VALUE;
                }

                //农产品核定库存(查找库存量)
                if (item.CODE == "NCPKCL")
                {
                    int startColumn = 0;
                    int endColumn = 0;
                    int startRow = 0;
                    int endRow = 0;
                    int varCol = 0;
                    // GetAreaVar fills the bounds and varCol of the named area and returns false
                    // when the area cannot be resolved, in which case the formulas are skipped.
                    // The second call reuses and overwrites the same variables.
                    if (_cell.GetAreaVar("A10101_17_1", ref startColumn, ref startRow, ref endColumn, ref endRow, ref varCol))
                    {
                        double kcl = double.TryParse(item.VALUE, out parsedValue) ? parsedValue : 0;
                        for (int j = startRow; j <= endRow; j++)
                        {
                            // Writes a constant formula into column 21 of every row in the area.
                            // For example, a VALUE of "350.5" produces "1*350.5", and an
                            // unparseable VALUE produces "1*0".
                            _cell.SetFormula(21, j, varCol, string.Format("1*{0}", kcl));
                        }
                    }

                    if (_cell.GetAreaVar("A10101_18_1", ref startColumn, ref startRow, ref endColumn, ref endRow, ref varCol))
                    {
                        double kcl = double.TryParse(item.VALUE, out parsedValue) ? parsedValue : 0;
                        for (int j = startRow; j <= endRow; j++)
                        {
                            // The same stock figure goes into column 5 of every row in the second
                            // named area.
                            _cell.SetFormula(5, j, varCol, string.Format("1*{0}", kcl));
                        }
                    }
                }

                //开户银行及账号
                _cell.SetCellString(5, 7, 0, bankName + bankAccount);

                //如果农产品核定库存操作标志为Y,则附表显示出来.否则隐藏
                if (item.CODE == "NCPHDKCBZ")
                {
                    // The comparison is exact and case sensitive, so only "Y" turns the flag on.
                    // This method only ever sets the flag to true, so once set it stays on for
                    // later calls on this instance.
                    if (item.VALUE != null && item.VALUE.Equals("Y"))
                    {
                        agriculturalDeductionFlag = true;
                    }
                }
            }
            _cell.SetCellValidChars(19, 11, 0, 2);
            LogHelper.WriteLog("10101：主表设置完税信息完成；");


            string periodText;
            // When the flag is on, sheets 16 to 20 each get the period text, taxpayer name and ID,
            // followed by SetCellLimited. When it is off, all five sheets are hidden instead.
            if (agriculturalDeductionFlag)
            {
                // Builds the period text once in the form "yyyy年MM月dd日 至 yyyy年MM月dd日" and reuses
                // it for all five sheets.
                periodText = string.Format("{0} 至 {1}", DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"),
                          DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
                _cell.SetCellString(2, 4, 16, periodText);
                _cell.SetCellString(6, 6, 16, GlobalValue.NSRMC);
                _cell.SetCellString(2, 6, 16, GlobalValue.NSRSBH);
                SetCellLimited(_cell, 16);
                _cell.SetCellString(4, 4, 17, periodText);
                _cell.SetCellString(4, 6, 17, GlobalValue.NSRMC);
                _cell.SetCellString(12, 6, 17, GlobalValue.NSRSBH);
                SetCellLimited(_cell, 17);
                _cell.SetCellString(3, 4, 18, periodText);
                _cell.SetCellString(3, 6, 18, GlobalValue.NSRMC);
                _cell.SetCellString(12, 6, 18, GlobalValue.NSRSBH);
                SetCellLimited(_cell, 18);
                _cell.SetCellString(3, 4, 19, periodText);
                _cell.SetCellString(3, 6, 19, GlobalValue.NSRMC);
                _cell.SetCellString(10, 6, 19, GlobalValue.NSRSBH);
                SetCellLimited(_cell, 19);
                _cell.SetCellString(3, 4, 20, periodText);
                _cell.SetCellString(3, 6, 20, GlobalValue.NSRMC);
                _cell.SetCellString(10, 6, 20, GlobalValue.NSRSBH);
                SetCellLimited(_cell, 20);
            }
            else
            {
                _cell.SetSheetVisible(16, false);
                _cell.SetSheetVisible(17, false);
                _cell.SetSheetVisible(18, false);
                _cell.SetSheetVisible(19, false);
                _cell.SetSheetVisible(20, false);
            }
            LogHelper.WriteLog("10101：主表初始化信息完成；");
        }

        /// <summary>
        /// Writes the period range, the taxpayer name and today's date into the header of sheet 1.
        /// isImport does not change what it does.
        /// </summary>
        private void InitSheet1(bool isImport)
        {
            //表头信息
            string tms = string.Format("{0} 至 {1}", DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"),
                        DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(11, 3, 1, tms);
            _cell.SetCellString(2, 4, 1, GlobalValue.NSRMC);
            _cell.SetCellString(10, 4, 1, DateTime.Today.ToString("yyyy年MM月dd日"));
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(1)));
        }

        /// <summary>
        /// Writes the period range and the taxpayer name into the header of sheet 2.
        /// </summary>
        private void InitSheet2(bool isImport)
        {
            //表头信息
            string tms = string.Format("{0} 至 {1}", DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"),
                       DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(4, 3, 2, tms);
            _cell.SetCellString(2, 4, 2, GlobalValue.NSRMC);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(2)));
        }

        /// <summary>
        /// Fills the sheet 3 header and two fixed-asset input tax totals read from the declaration
        /// data. As on sheet 0, a value that is missing or unparseable becomes 0.
        /// </summary>
        private void InitSheet3(bool isImport)
        {
            double parsedValue = 0d;
            milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL hd = GlobalValue.GetHDXXSBZL(SBZL);
            _cell.SetCellString(7, 3, 3, GlobalValue.NSRMC);
            _cell.SetCellString(3, 3, 3, GlobalValue.NSRSBH);
            _cell.SetCellString(3, 4, 3, DateTime.Today.ToString("yyyy年MM月dd日"));
            _cell.SetCellDouble(10, 7, 3, double.TryParse(GetLjvalueByCode(hd, "ZZSZYFP_GDZCJXSELJ"), out parsedValue) ? parsedValue : 0);
            _cell.SetCellDouble(10, 8, 3, double.TryParse(GetLjvalueByCode(hd, "HKJKZZSJKS_GDZCJXSELJ"), out parsedValue) ? parsedValue : 0);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(3)));
        }

        /// <summary>
        /// Writes the sheet 4 header. Outside import, it also fills the product dropdown.
        /// </summary>
        private void InitSheet4(bool isImport)
        {
            //表头信息
            string tms = string.Format("{0} 至 {1}", DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"),
                      DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(11, 2, 4, tms);
            _cell.SetCellString(4, 2, 4, GlobalValue.NSRMC);

            if (!isImport)
            {
                //产品为下拉框
                DM_YPXHBLL csbll = new DM_YPXHBLL();
                // Only DM_YPXH rows with xybz = 'Y' are listed. Each dropdown line is the name, a
                // tab and the code.
                IList<DM_YPXH> csDm = csbll.GetModelList(" xybz='Y' ");
                StringBuilder productItems = new StringBuilder();
                for (int i = 0; i < csDm.Count; i++)
                {
                    DM_YPXH item = csDm[i];
                    productItems.AppendFormat("{0}\t{1}\r\n", item.ypxh_mc, item.ypxh_dm);
                }
                _cell.SetDroplistCell(1, 8, 4, productItems.ToString(), 4);
                // AutoFill works from the current selection, so the sheet is made current and cell
                // (1, 8) is selected before the dropdown is spread down to (1, 18). This changes
                // the current sheet as a side effect.
                _cell.SetCurSheet(4);
                _cell.SelectRange(1, 8, 1, 8);
                _cell.AutoFill(1, 8, 1, 18, 0);
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(4)));
        }

        /// <summary>
        /// Fills the sheet 5 header and, outside import, the same product dropdown as sheet 4
        /// spread down to row 27. It then loads the previous period's saved file for this sheet
        /// into the xml field.
        /// </summary>
        private void InitSheet5(bool isImport)
        {
            // The raw SSQ_Q and SSQ_Z strings are written here, not reformatted into the Chinese
            // date form that the other sheets use.
            _cell.SetCellString(2, 2, 5, SSQ_Q);
            _cell.SetCellString(4, 2, 5, SSQ_Z);
            _cell.SetCellString(2, 4, 5, GlobalValue.NSRMC);
            _cell.SetCellString(2, 3, 5, GlobalValue.NSRSBH);
            _cell.SetCellString(5, 4, 5, DateTime.Today.ToString("yyyy年MM月dd日"));
            if (!isImport)
            {
                StringBuilder productItems = new StringBuilder();
                DM_YPXHBLL csbll = new DM_YPXHBLL();
                IList<DM_YPXH> csDm = csbll.GetModelList(" xybz='Y' ");
                for (int i = 0; i < csDm.Count; i++)
                {
                    DM_YPXH item = csDm[i];
                    productItems.AppendFormat("{0}\t{1}\r\n", item.ypxh_mc, item.ypxh_dm);
                }
                _cell.SetDroplistCell(1, 8, 5, productItems.ToString(), 4);
                _cell.SetCurSheet(5);
                _cell.SelectRange(1, 8, 1, 8);
                _cell.AutoFill(1, 8, 1, 27, 0);
            }
            SBXMLBLL BLL = new SBXMLBLL();
            //获取上期的申报数据,用以检测录入错误
            DateTime sqs = DateTime.Parse(SSQ_Q);
            // One day before the period start is the previous period's end date. For example, a
            // period starting on the first of a month gives the last day of the month before.
            sqs = sqs.AddDays(-1);
            string strsqsq = sqs.ToString("yyyy年MM月dd日");
            // Because ssqz is compared with the formatted text, a match requires the stored ssqz
            // to use the same yyyy年MM月dd日 form. The = comparison expects the inner SELECT to
            // return a single SBXXID, and the file name is SBZL followed by "_006". Every value
            // passes through EscapeSqlLiteral before it is inserted into the query.
            string strmcode =
                string.Format(
                    "SELECT * FROM SBXML WHERE SBXXID=(SELECT SBXXID FROM SBXX WHERE ssqz='{0}' AND SBZLCODE='{1}' AND nsrsbh='{2}') AND FILENAME='{3}'",
                    EscapeSqlLiteral(strsqsq), EscapeSqlLiteral(SBZL), EscapeSqlLiteral(GlobalValue.NSRSBH), EscapeSqlLiteral(SBZL + "_006"));
            xml = BLL.GetModelBySql(strmcode);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(5)));
        }

        /// <summary>
        /// Writes the period month (from the start date only), the taxpayer name and ID, and
        /// today's date into sheet 6.
        /// </summary>
        private void InitSheet6(bool isImport)
        {
            _cell.SetCellString(8, 4, 6, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月"));
            _cell.SetCellString(8, 3, 6, GlobalValue.NSRMC);
            _cell.SetCellString(3, 3, 6, GlobalValue.NSRSBH);
            _cell.SetCellString(3, 4, 6, DateTime.Today.ToString("yyyy年MM月dd日"));
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(6)));
        }

        /// <summary>
        /// Fills sheet 7 with the period month, the taxpayer identity and, when a registration
        /// record exists, the tax authority's name and code. It then applies SetCellLimited to the
        /// sheet.
        /// </summary>
        private void InitSheet7(bool isImport)
        {
            // Despite its name, bll holds the NSRXXGS record, and nBLl is the business object that
            // loads it.
            NSRXXGS bll = null;
            NSRXXGSBLL nBLl = new NSRXXGSBLL();
            bll = nBLl.GetModel(GlobalValue.NSRSBH);
            _cell.SetCellString(7, 4, 7, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月"));
            _cell.SetCellString(3, 2, 7, GlobalValue.NSRMC);
            _cell.SetCellString(8, 2, 7, GlobalValue.NSRSBH);
            if (bll != null)
            {
                _cell.SetCellString(3, 3, 7, bll.ZGSWJG_MC);
                _cell.SetCellString(8, 3, 7, bll.ZGSWJG);
            }
            _cell.SetCellString(3, 4, 7, DateTime.Today.ToString("yyyy年MM月dd日"));
            SetCellLimited(_cell, 7);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(7)));
        }

        /// <summary>
        /// Writes the period range, the taxpayer name and the taxpayer ID into the header of sheet
        /// 8.
        /// </summary>
        private void InitSheet8(bool isImport)
        {
            //表头信息
            string tms = string.Format("{0} 至 {1}", DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"),
                      DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(2, 2, 8, tms);
            _cell.SetCellString(2, 3, 8, GlobalValue.NSRMC);
            _cell.SetCellString(2, 4, 8, GlobalValue.NSRSBH);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(8)));
        }
    }
}
