/*
 * Fills the multi-sheet declaration workbook held by the Cell control before the user starts
 * typing. It writes taxpayer identity, period dates, registration and contact details, industry
 * and item dropdowns, and year-to-date and carried-over amounts taken from the verification data
 * that GlobalValue.GetHDXXSBZL returns. InitReportData walks the sheets from 0 upward and writes
 * progress to the log as it goes. It shares state with the rest of the partial class through
 * fields such as _cell, declarationData, xml, bankName, bankAccount, DLQY and
 * agriculturalDeductionFlag. The flags it collects while scanning the verification items decide,
 * later in the same call, whether sheet 14 and sheets 16 to 20 are filled or hidden.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using belbelix.Model;
using belbelix.BLL;
using belbelix.DBUtility;
using milera.common;
using TaxpayerInfoService = belbelix.BLL.NSRXXBLL;

namespace belbelix._10101
{
    /// <summary>
    /// 操作报表
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// When Cell is null, nothing is written and the method returns false. Otherwise it fills
        /// the sheets and returns true. A failure in one of the three logged lookups is rethrown
        /// rather than turned into false, and exceptions anywhere else propagate without being
        /// logged here.
        /// </summary>
        public override bool InitReportData(string _sbxxID)
        {
            if (this.Cell != null)
            {
                //本期是否有农产品核定扣除政策。
                agriculturalDeductionFlag = false;
                // Every later step writes through _cell, so the cast must succeed; anything other
                // than an AxCell throws InvalidCastException. In the SetCell*, SetDroplistCell and
                // SetCellInput calls below, the third argument picks the sheet (0 to 20) and the
                // first two address the cell on it.
                this._cell = (AxCELL50Lib.AxCell)this.Cell;
                // This is the shared out target of every double.TryParse below. Each expression
                // uses the value only when parsing succeeds and writes 0 otherwise, so a stale
                // value from an earlier parse never reaches a cell.
                double douTemp = 0;

                // The taxpayer number is the key for both taxpayer lookups and the second taxpayer
                // fetch below.
                string NSRBH = GlobalValue.NSRSBH;


                //调取核定信息
                declarationData = milera.common.GlobalValue.GetHDXXSBZL(SBZL);

                #region 套打表单部分
                #region 封面

                // SSQ_Q and SSQ_Z go through DateTime.Parse with the current culture, so both must
                // parse in that culture or a FormatException escapes. This joined start–end
                // caption is reused on sheets 1, 2, 4, 8, 12, 14 and 15 to 20.
                string sSkssqBegin = string.Format("{0} 至 {1}", DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
 
                _cell.SetCellString(5, 4, 0, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"));
                _cell.SetCellString(12, 4, 0, DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
                _cell.SetCellString(5, 5, 0, GlobalValue.NSRSBH);
                _cell.SetCellString(5, 6, 0, GlobalValue.NSRMC);


                // Today's date, in the same yyyy年MM月dd日 form, is the fill date here and on several
                // later sheets.
                _cell.SetCellString(22, 4, 0, DateTime.Today.ToString("yyyy年MM月dd日"));

                belbelix.Model.NSRXX nsrx = null;
                // A null record from GetModel just leaves the four contact cells empty. An
                // exception is logged with SBZL and code 1_001, then rethrown, which ends the
                // whole initialisation. nsrx is declared outside the try so sheets 13 and 14 can
                // reuse it.
                try
                {
                    belbelix.BLL.NSRXXBLL bllNsrx = new TaxpayerInfoService();
                    nsrx = bllNsrx.GetModel(NSRBH);
                    if (nsrx != null)
                    {
                        //设置申报人信息
                        _cell.SetCellString(19, 6, 0, nsrx.FDDBRMC); //法人代表
                        _cell.SetCellString(24, 6, 0, nsrx.ZCDZ); //注册地址
                        _cell.SetCellString(40, 6, 0, nsrx.YYDZ); //经营地址
                        _cell.SetCellString(41, 7, 0, nsrx.DHHM); //电话                        
                     
                    }

                }
                catch (Exception efeng_19)
                {
                    LogHelper.WriteLog(efeng_19, SBZL, "1_001");
                    throw;
                }


                // nsrgs is declared outside the try so the industry lookup, the tax-office cells
                // on sheet 7 and the later checks can use it. It stays null when no record exists,
                // and every later use checks for that.
                belbelix.Model.NSRXXGS nsrgs = null;
                try
                {
                    NSRXXGSBLL bllNSRGS = new NSRXXGSBLL();
                    nsrgs = bllNSRGS.GetModel(NSRBH);
                    if (nsrgs != null)
                    {
                        DM_DJZCLXBLL djzclx_bll = new DM_DJZCLXBLL();
                        // The registration-type code is resolved to its display name; an unknown
                        // code leaves cell (22,7) on sheet 0 empty.
                        DM_DJZCLX xzqyzcl = djzclx_bll.GetModel(nsrgs.QYDJZCL);
                        if (xzqyzcl != null)
                            //登记类型名称 
                            _cell.SetCellString(22, 7, 0, xzqyzcl.djzclx_mc);                                         
                    }
                }
                catch (Exception efeng_19)
                {
                    // This uses the same log-then-rethrow rule as the first lookup, under code
                    // 1_003.
                    LogHelper.WriteLog(efeng_19, SBZL, "1_003");
                    throw;
                }


                //设置基本信息
                belbelix.Model.NSRXX _nsrx = new TaxpayerInfoService().GetModel(NSRBH);

                // This is a second, separate fetch of the taxpayer record, made outside any try,
                // so a failure here is not logged. Only the exact text "N" writes the marker; any
                // other value, including null, leaves cell (42,1) untouched.
                if (_nsrx != null && _nsrx.hzqynsr == "N")
                {
                    _cell.SetCellString(42, 1, 0, "1");//表示非总机构企业，总机构企业和非总机构企业 的录入要求不同
                }


                // hydl_dm stays empty unless a long enough industry code is found, and it is
                // passed to SetVisibleSheetByHydm either way.
                string hydl_dm = string.Empty;
                try
                {
                    DM_HYBLL hybll = new DM_HYBLL();
                    DM_HYMXBLL hymxbll = new DM_HYMXBLL();
                    // Only codes longer than three characters give a prefix, for example "ABCD"
                    // gives "AB". A null SSHY throws NullReferenceException here, which the catch
                    // logs as 1_004 and rethrows.
                    if (nsrgs != null && nsrgs.SSHY.Length > 3)
                    {
                        hydl_dm = nsrgs.SSHY.Substring(0, 2);
                    }
                    IList<DM_HYMX> hymxs = null;

                    // A non-empty code of one to three characters passes this test while hydl_dm
                    // is still empty, so the filter becomes HYDL_DM = ''. Without an industry
                    // record, GetModelList receives an empty filter string instead.
                    if (nsrgs != null && nsrgs.SSHY != "" && nsrgs.SSHY.Length > 0)
                    {
                        hymxs = hymxbll.GetModelList(string.Format(" HYDL_DM = '{0}'", EscapeSqlLiteral(hydl_dm)));
                    }
                    else
                    {
                        hymxs = hymxbll.GetModelList("");
                    }

                    StringBuilder sbHangye = new StringBuilder();
                    for (int i = 0; i < hymxs.Count; i++)
                    {
                        DM_HYMX hy_mx = hymxs[i];
                        // Each row becomes one droplist line: for code C and name N the line is
                        // "C--N", a tab, then "C" and CRLF. The part after the tab is the same
                        // kind of hymx_dm code that SetDroplistCellKey receives for this cell
                        // further down.
                        sbHangye.AppendFormat("{0}--{1}\t{0}\r\n", hy_mx.hymx_dm, hy_mx.hymx_mc);

                    }
                    // The industry-detail dropdown sits at (36,5) on sheet 0. It is filled here
                    // and later preselected from the previous period's declaration when one is
                    // stored.
                    _cell.SetDroplistCell(36, 5, 0, sbHangye.ToString(), 4);//默认下拉
                }

                catch (Exception efeng_20)
                {
                    LogHelper.WriteLog(efeng_20, SBZL, "1_004");
                    throw;
                }


                //设置不可见表单
                SetVisibleSheetByHydm(hydl_dm, _cell);

                LogHelper.WriteLog("10101：主表设置基本信息完成；");

                //设置累计值信息
                milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL hdxxReturn = milera.common.GlobalValue.GetHDXXSBZL(SBZL);

                // For the accumulated values, each code ending in _2 goes to column 44 and its _4
                // partner to column 45 of the same row, for rows 10 to 46. Any text
                // GetLjvalueByCode returns that double.TryParse rejects, such as null or "", is
                // written as 0, while "1234.5" is written as 1234.5 under the current culture.
                _cell.SetCellDouble(44, 10, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "SYSL_XSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 10, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "SYSL_XSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 11, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "SYSL_YSHW_XSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 11, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "SYSL_YSHW_XSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 12, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "SYSL_YSLW_XSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 12, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "SYSL_YSLW_XSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 13, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "SYSL_NSJC_XSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 13, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "SYSL_NSJC_XSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 14, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "JYZS_XSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 14, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "JYZS_XSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 15, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "JYZS_NSJC_XSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 15, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "JYZS_NSJC_XSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 16, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "MDT_CKHW_XSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 16, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "MDT_CKHW_XSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 17, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "MS_XSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 17, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "MS_XSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 18, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "MS_HWXSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 18, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "MS_HWXSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 19, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "MS_LWXSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 19, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "MS_LWXSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 20, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "XXSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 20, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "XXSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 21, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "JXSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 21, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "JXSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 23, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "JXSEZC_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 23, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "JXSEZC_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 24, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "MDTHWYTSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 24, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "MDTHWYTSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 25, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "SYSL_NSJC_YBJSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 25, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "SYSL_NSJC_YBJSE_4"), out douTemp) ? douTemp : 0);

                // YDKSEHJ breaks the column 44/45 pattern. Its pair goes to columns 26 and 40 of
                // row 34, and QCWJSE below fills columns 19 and 36 of the same row.
                _cell.SetCellDouble(26, 34, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "YDKSEHJ_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(40, 34, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "YDKSEHJ_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 27, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "SJDKSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 27, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "SJDKSE_4"), out douTemp) ? douTemp : 0);


                _cell.SetCellDouble(44, 28, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "YNSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 28, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "YNSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 29, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QMLDSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 29, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QMLDSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 30, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "JYZS_YNSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 30, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "JYZS_YNSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 31, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "JYZS_NSJC_YBJSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 31, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "JYZS_NSJC_YBJSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 32, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "YNSEJZE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 32, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "YNSEJZE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 33, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "YNSEHJ_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 33, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "YNSEHJ_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(19, 34, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QCWJSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(36, 34, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QCWJSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 35, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "CKZYJKS_TSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 35, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "CKZYJKS_TSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 36, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "BQYJSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 36, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "BQYJSE_4"), out douTemp) ? douTemp : 0);


                _cell.SetCellDouble(44, 37, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QZ_FCYJSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 37, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QZ_FCYJSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 38, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QZ_CKZYJKS_YJSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 38, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QZ_CKZYJKS_YJSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 39, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QZ_BQJNSQSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 39, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QZ_BQJNSQSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 40, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QZ_BQJNQJSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 40, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QZ_BQJNQJSE_4"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 41, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QMWJSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 41, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QMWJSE_4"), out douTemp) ? douTemp : 0);


                _cell.SetCellDouble(44, 42, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QZ_QJSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 42, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QZ_QJSE_4"), out douTemp) ? douTemp : 0);

                // Only the _2 value of BQYBTSE is written, at column 26 of row 45. No _4 partner
                // is placed.
                _cell.SetCellDouble(26, 45, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "BQYBTSE_2"), out douTemp) ? douTemp : 0);


                _cell.SetCellDouble(44, 44, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "JZJT_SJTSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 44, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "JZJT_SJTSE_4"), out douTemp) ? douTemp : 0);

                // Only QCWJCBSE_2 is written, at column 19 of row 45, so row 45 carries two
                // separate single values.
                _cell.SetCellDouble(19, 45, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "QCWJCBSE_2"), out douTemp) ? douTemp : 0);

                _cell.SetCellDouble(44, 46, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "BQRKCBSE_2"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(45, 46, 0, double.TryParse(GetLjvalueByCode(hdxxReturn, "BQRKCBSE_4"), out douTemp) ? douTemp : 0);

                LogHelper.WriteLog("10101：主表设置年度累计值完成；");

                ////////根据核定信息完税项目设置信息//////
                for (int i = 0; declarationData != null && i < declarationData.WSXXS.Length; i++)
                {
                    // The loop runs only when declarationData is not null. Each item is tested
                    // against every code with independent ifs. If a code appears twice, the later
                    // item overwrites the earlier one's cell.
                    milera.common.taxMLslHdxxcxResponse.T_HDXXSBZLWSXX model = declarationData.WSXXS[i];

                    // SQLD_YBHW and SQLD_JZJT fill columns 19 and 36 of row 22, a row the
                    // accumulated block above does not write.
                    if (model.CODE == "SQLD_YBHW")
                    {
                        _cell.SetCellDouble(19, 22, 0, double.TryParse(model.VALUE, out douTemp) ? douTemp : 0);//可以修改的期初未缴税额
                    }
                    if (model.CODE == "SQLD_JZJT")
                    {
                        _cell.SetCellDouble(36, 22, 0, double.TryParse(model.VALUE, out douTemp) ? douTemp : 0);//可以修改的期初未缴税额
                    }
                    if (model.CODE == "CKYJ")
                    {
                        _cell.SetCellDouble(19, 38, 0, double.TryParse(model.VALUE, out douTemp) ? douTemp : 0);
                    }

                    if (model.CODE == "FCYJ")
                    {
                        _cell.SetCellDouble(19, 37, 0, double.TryParse(model.VALUE, out douTemp) ? douTemp : 0);
                    }

                    if (model.CODE == "CKTS_DQYTSE")
                    {
                        _cell.SetCellDouble(19, 24, 0, double.TryParse(model.VALUE, out douTemp) ? douTemp : 0);
                    }
                    #region yhhzmc
                    // The bank fields change only when these codes appear. Otherwise they keep
                    // whatever values they held when the method was entered.
                    if (model.CODE == "KHYHZH") bankAccount = model.VALUE;

                    if (model.CODE == "KHYHMC") bankName = model.VALUE;
                    #endregion

                    // For each of two named areas, GetAreaVar fills the five ref variables and
                    // returns whether the area exists; a missing name skips that block. The same
                    // variables are reused, so the second block works only on values from its own
                    // GetAreaVar call.
                    if (model.CODE == "NCPKCL")
                    {
                        int curSheet = 0;
                        int curBeginColumn = curSheet;
                        int startColumn = curSheet;
                        int startRow = curSheet;
                        int endColumn = curSheet;

                        if (_cell.GetAreaVar("A10101_17_1", ref endColumn, ref startRow, ref curSheet, ref startColumn, ref curBeginColumn))
                        {
                            double douNCPKCL = double.TryParse(model.VALUE, out douTemp) ? douTemp : 0;
                            // The loop runs from the value GetAreaVar wrote into startRow up to
                            // the one in startColumn. In each row it writes into column 21 the
                            // formula "1*v", where v is the parsed NCPKCL value, so 0.13 becomes
                            // "1*0.13". The value left in curBeginColumn goes in the sheet
                            // position.
                            for (int iRow = startRow; iRow <= startColumn; iRow++)
                            {
                                _cell.SetFormula(21, iRow, curBeginColumn, string.Format("1*{0}", douNCPKCL));
                            }
                        }

                        if (_cell.GetAreaVar("A10101_18_1", ref endColumn, ref startRow, ref curSheet, ref startColumn, ref curBeginColumn))
                        {
                            double douNCPKCL = double.TryParse(model.VALUE, out douTemp) ? douTemp : 0;
                            for (int iRow = startRow; iRow <= startColumn; iRow++)
                            {
                                // This is the same rule for the second area, written into column 5
                                // with the same parsed value. A value that does not parse becomes
                                // the formula "1*0".
                                _cell.SetFormula(5, iRow, curBeginColumn, string.Format("1*{0}", douNCPKCL));
                            }
                        }
                    }

                    // This write runs on every pass, so cell (5,7) on sheet 0 ends up holding the
                    // name and account as they stand after the last item. Before KHYHMC or KHYHZH
                    // is seen, it holds the values the fields had on entry.
                    _cell.SetCellString(5, 7, 0, bankName + bankAccount);

                    if (model.CODE == "NCPHDKCBZ")
                    {
                        // Only the exact value "Y" sets the flag. Because it was reset to false at
                        // the top, a missing code or any other value leaves sheets 16 to 20 hidden
                        // at the end of the method.
                        if (model.VALUE != null && model.VALUE.Equals("Y"))
                        {
                            agriculturalDeductionFlag = true;
                        }
                    }
                }
                _cell.SetCellValidChars(19, 11, 0, 2); //期初未缴数有负数

                LogHelper.WriteLog("10101：主表设置完税信息完成；");
                #endregion

                #region 获取上期申报行业明细
                // The previous declaration is found by a start date one calendar month before
                // SSQ_Q, written as yyyy年MM月dd日. For example, a period starting on the first of a
                // month looks for a stored ssqq equal to the first of the month before, in exactly
                // that text form.
                DateTime sbrq = DateTime.Parse(SSQ_Q).AddMonths(-1);
                string sy_sbrq = sbrq.ToString("yyyy年MM月dd日");
                string sqlGetSBXX = "SELECT * FROM SBXML WHERE SBXXID=(SELECT SBXXID FROM SBXX WHERE ssqq='{0}' AND SBZLCODE='{1}' AND nsrsbh='{2}') AND FILENAME='{3}'";
                // Each value goes through EscapeSqlLiteral before being placed between the quotes.
                // The file name is SBZL followed by "_001", which is the main-sheet document.
                sqlGetSBXX = string.Format(sqlGetSBXX, EscapeSqlLiteral(sy_sbrq), EscapeSqlLiteral(SBZL), EscapeSqlLiteral(GlobalValue.NSRSBH), EscapeSqlLiteral(SBZL + "_001"));

                belbelix.BLL.SBXMLBLL bllsbxml = new SBXMLBLL();
                // The result is stored in the xml field, which stays null when no matching row
                // exists; in that case the dropdown keeps its default.
                xml = bllsbxml.GetModelBySql(sqlGetSBXX);
                //总模型
                if (xml != null)
                {
                    belbelix._10101._001.Sheet001Document tmxml = new belbelix._10101._001.Sheet001Document();
                    // The stored payload is Base64 text. Its bytes are decoded as GBK and
                    // deserialised into a Sheet001Document, from which only the industry detail
                    // code in the private head is used.
                    byte[] sbxmlBytes = Convert.FromBase64String(xml.SBXMLData);
                    //申报模型
                    tmxml = (belbelix._10101._001.Sheet001Document)milera.common.XmlHelper.ReadXMLString(tmxml, System.Text.Encoding.GetEncoding("GBK").GetString(sbxmlBytes));
                    //获取子 申报表模型
                    string sDm = tmxml.sbbZzsybnsrsb.head.privateHead.hymxDm;

                    // This preselects, in the dropdown filled earlier at the same cell, the entry
                    // whose key equals last period's industry detail code.
                    _cell.SetDroplistCellKey(36, 5, 0, sDm);
                }


                #endregion



                LogHelper.WriteLog("10101：主表初始化信息完成；");
                #endregion

                #region 表1）增值税纳税申报表（一般纳税人适用）
                // Sheet 1 gets the period caption, the taxpayer name and today's date; later
                // sheets repeat this pattern with different cell positions.
                _cell.SetCellString(11, 3, 1, sSkssqBegin);              
                _cell.SetCellString(2, 4, 1, GlobalValue.NSRMC);             
                _cell.SetCellString(10, 4, 1, DateTime.Today.ToString("yyyy年MM月dd日"));

                // Each progress line combines SBZL with the label GetSheetLabel reports for the
                // sheet just filled.
                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(1)));

                #endregion
                #region 表a) 增值税附列资料（一）①  
                _cell.SetCellString(4, 3, 2, sSkssqBegin);
                _cell.SetCellString(2, 4, 2, GlobalValue.NSRMC);

                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(2)));

                #endregion
                #region 表2．增值税附列资料（二）
                _cell.SetCellString(7, 3, 3, GlobalValue.NSRMC);              
                _cell.SetCellString(3, 3, 3, GlobalValue.NSRSBH);              
                _cell.SetCellString(3, 4, 3, DateTime.Today.ToString("yyyy年MM月dd日"));          

                // Two accumulated fixed-asset input-tax values for sheet 3 follow the same
                // parse-or-0 rule as the sheet 0 block.
                _cell.SetCellDouble(10, 7, 3, double.TryParse(GetLjvalueByCode(hdxxReturn, "ZZSZYFP_GDZCJXSELJ"), out douTemp) ? douTemp : 0);
                _cell.SetCellDouble(10, 8, 3, double.TryParse(GetLjvalueByCode(hdxxReturn, "HKJKZZSJKS_GDZCJXSELJ"), out douTemp) ? douTemp : 0);

                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(3)));

                #endregion
                #region 表3．防伪税控企业反馈信息表
                _cell.SetCellString(11, 2, 4, sSkssqBegin);
                _cell.SetCellString(4, 2, 4, GlobalValue.NSRMC);

                //放置数据
                DM_YPXHBLL ypxh = new DM_YPXHBLL();
                // Only rows whose xybz is 'Y' go into this list.
                IList<DM_YPXH> ypxhs = ypxh.GetModelList(" xybz='Y' ");
                StringBuilder sbYPXH = new StringBuilder();
                for (int i = 0; i < ypxhs.Count; i++)
                {
                    DM_YPXH temp = ypxhs[i];
                    // These lines are name, tab, code, the reverse of the industry list's order.
                    // The same text is reused as the dropdown on sheet 5.
                    sbYPXH.AppendFormat("{0}\t{1}\r\n", temp.ypxh_mc, temp.ypxh_dm);

                }
                _cell.SetDroplistCell(1, 8, 4, sbYPXH.ToString(), 4);

                // Sheet 4 is made current and the dropdown cell (1,8) selected before AutoFill is
                // given the range from (1,8) to (1,18). Sheet 5 repeats this down to row 27.
                _cell.SetCurSheet(4);
                _cell.SelectRange(1, 8, 1, 8);
                _cell.AutoFill(1, 8, 1, 18, 0);

                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(4)));

                #endregion

                #region 表4．防伪税控企业财务报表
                // Unlike other sheets, sheet 5 shows SSQ_Q and SSQ_Z exactly as stored, without
                // parsing or reformatting.
                _cell.SetCellString(2, 2, 5, SSQ_Q);
                _cell.SetCellString(4, 2, 5, SSQ_Z);
                _cell.SetCellString(2, 4, 5, GlobalValue.NSRMC);
                _cell.SetCellString(2, 3, 5, GlobalValue.NSRSBH);
                _cell.SetCellString(5, 4, 5, DateTime.Today.ToString("yyyy年MM月dd日"));

                _cell.SetDroplistCell(1, 8, 5, sbYPXH.ToString(), 4);

                _cell.SetCurSheet(5);
                _cell.SelectRange(1, 8, 1, 8);
                _cell.AutoFill(1, 8, 1, 27, 0);
                //获取 上一周期的报文
                belbelix.BLL.SBXMLBLL bllsbxml1 = new SBXMLBLL();
                // This finds the declaration whose end date is the day before this period starts.
                // It matches on ssqz rather than ssqq and uses the "_006" file name. The result
                // replaces the earlier xml field value and is not read again in this method.
                DateTime sb1rq = DateTime.Parse(SSQ_Q).AddDays(-1);
                string sy_sb1rq = sb1rq.ToString("yyyy年MM月dd日");
                string sqlGetSB1XX = "SELECT * FROM SBXML WHERE SBXXID=(SELECT SBXXID FROM SBXX WHERE ssqz='{0}' AND SBZLCODE='{1}' AND nsrsbh='{2}') AND FILENAME='{3}'";
                sqlGetSB1XX = string.Format(sqlGetSB1XX, EscapeSqlLiteral(sy_sb1rq), EscapeSqlLiteral(SBZL), EscapeSqlLiteral(GlobalValue.NSRSBH), EscapeSqlLiteral(SBZL + "_006"));
                xml = bllsbxml1.GetModelBySql(sqlGetSB1XX);

                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(5)));

                #endregion

                #region          //进销存登记 只有进期抵扣才有

                // This sheet shows only year and month for the period, taken from SSQ_Q.
                _cell.SetCellString(8, 4, 6, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月"));   //期间              
                _cell.SetCellString(8, 3, 6, GlobalValue.NSRMC);             
                _cell.SetCellString(3, 3, 6, GlobalValue.NSRSBH);               
                _cell.SetCellString(3, 4, 6, DateTime.Today.ToString("yyyy年MM月dd日"));
      
                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(6)));

                #endregion

                #region 表5．增值税纳税申报表（小规模纳税人适用）
                _cell.SetCellString(7, 4, 7, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月"));   //期间

                _cell.SetCellString(3, 2, 7, GlobalValue.NSRMC);             
                _cell.SetCellString(8, 2, 7, GlobalValue.NSRSBH);                
                // The tax office name and code are written only when the registration record was
                // found.
                if (nsrgs != null)
                {
                    _cell.SetCellString(3, 3, 7, nsrgs.ZGSWJG_MC);
                    _cell.SetCellString(8, 3, 7, nsrgs.ZGSWJG);
                }
                _cell.SetCellString(3, 4, 7, DateTime.Today.ToString("yyyy年MM月dd日"));

                //设置表格式  
                //申报表中限制录入值
                SetCellLimited(this._cell, 7);

                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(7)));

                #endregion
                #region 附列资料（二）（小规模纳税人适用）
                _cell.SetCellString(2, 2, 8, sSkssqBegin);           
                _cell.SetCellString(2, 3, 8, GlobalValue.NSRMC);             
                _cell.SetCellString(2, 4, 8, GlobalValue.NSRSBH);

                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(8)));
                #endregion

                #region 附表1 小规模纳税人农产品核定扣除增值税进项税额计算表

                _cell.SetCellString(9, 2, 9, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月"));           
                _cell.SetCellString(3, 2, 9, GlobalValue.NSRMC);             
                _cell.SetCellString(6, 2, 9, GlobalValue.NSRSBH);             
                //设置表格式  
                SetCellLimited(this._cell, 9);
                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(9)));
                #endregion
                #region 本期已抵扣（进项转出）税额计算表
                // The first four characters of SSQ_Q are taken as the year without parsing, so
                // SSQ_Q must have at least four characters or Substring throws.
                _cell.SetCellString(4, 2, 10, SSQ_Q.Substring(0, 4) + "年");      
                _cell.SetCellString(3, 3, 10, GlobalValue.NSRMC);           
                _cell.SetCellString(3, 4, 10, GlobalValue.NSRSBH);
                //设置表格式  
                SetCellLimited(this._cell, 10);

                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(10)));
                #endregion
                #region 表8 增值税一般纳税人申请抵扣（抵减）固定资产进项税额情况表

                _cell.SetCellString(2, 2, 11, GlobalValue.NSRMC);             
                _cell.SetCellString(19, 2, 11, GlobalValue.NSRSBH);  
                //设置表格式  
                SetCellLimited(this._cell, 11);

                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(11)));
                #endregion
                #region 表9 增值税未抵扣凭证查询勾选认证情况表

                _cell.SetCellString(5, 2, 12, sSkssqBegin);               
                _cell.SetCellString(3, 3, 12, GlobalValue.NSRMC);             
                _cell.SetCellString(3, 4, 12, GlobalValue.NSRSBH);
                //设置表格式  
                SetCellLimited(this._cell, 12);

                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(12)));
                #endregion
                #region 税抵扣异常凭证数据采集表

                _cell.SetCellString(4, 3, 13, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"));
                _cell.SetCellString(7, 3, 13, DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));  
                _cell.SetCellString(16, 3, 13, DateTime.Today.ToString("yyyy年MM月dd日")); 
                _cell.SetCellString(3, 4, 13, GlobalValue.NSRMC);             
                _cell.SetCellString(3, 5, 13, GlobalValue.NSRSBH);                       
                // The address and phone number share one cell, separated by two spaces, and are
                // written only when the taxpayer record exists.
                if (nsrx != null) _cell.SetCellString(16, 4, 13, string.Format("{0}  {1}",nsrx.YYDZ,nsrx.DHHM));

                // The bank text is written only when both parts are non-blank after trimming,
                // unlike the write on sheet 0. Here the two parts are joined directly; sheet 14
                // puts a line break between them.
                if (bankName.Trim().Length > 0 && bankAccount.Trim().Length > 0) _cell.SetCellString(16, 5, 13, bankName + bankAccount);
                
                //设置表格式  
                SetCellLimited(this._cell, 13);
                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(13)));
                #endregion


                #region 税收（销售）统计表
               
                _cell.SetCellString(2, 2, 14, sSkssqBegin);        
                _cell.SetCellString(6, 2, 14, DateTime.Today.ToString("yyyy年MM月dd日"));            
                _cell.SetCellString(2, 4, 14, GlobalValue.NSRMC);            
                _cell.SetCellString(2, 3, 14, GlobalValue.NSRSBH);              
                if (nsrx != null)
                {
                    _cell.SetCellString(5, 4, 14, nsrx.FDDBRMC);
                    _cell.SetCellString(7, 4, 14, nsrx.YYDZ);
                    _cell.SetCellString(7, 5, 14, nsrx.DHHM);
                }
                if (bankName.Trim().Length > 0 && bankAccount.Trim().Length > 0)
                {                                     
                    _cell.SetCellString(2, 5, 14, bankName + "\r\n" + bankAccount);
                }

                // After this scan, DLQY holds the value of the last DLCYQYBZ item. If there is
                // none, it keeps whatever value it held on entry.
                for (int i = 0; declarationData != null && i < declarationData.WSXXS.Length; i++)
                {
                    milera.common.taxMLslHdxxcxResponse.T_HDXXSBZLWSXX model = declarationData.WSXXS[i];
                    if (model.CODE == "DLCYQYBZ")
                    {
                        DLQY = model.VALUE;
                    }
                }

                // Only the exact value "Y" fills sheet 14. Every product detail is taken from the
                // first ZSPMS entry, so that array needs at least one item. PMBM "01" labels the
                // firm 发电企业, and any other code labels it 供电企业.
                if (DLQY == "Y")
                {
                    _cell.SetCellString(6, 3, 14, hdxxReturn.ZSPMS[0].PMMC);
                    _cell.SetCellString(5, 5, 14, hdxxReturn.ZSPMS[0].PMBM == "01" ? "发电企业" : "供电企业");                

                    //核定税率
                    for (int i = 0; i < 7; i++)
                    {
                        // The verified rate is copied into column 8 of the seven rows 3 to 9.
                        _cell.SetCellDouble(8, 3 + i, 14, hdxxReturn.ZSPMS[0].SL);                   
                    }
                    //录入栏置空
                    for (int i = 0; i < 5; i++)//销售数据置空
                    {
                        // For rows 10 to 14, code "01" changes the input setting of columns 3, 4
                        // and 7, and code "02" changes only column 7. Any other code leaves the
                        // input settings as they were.
                        if (hdxxReturn.ZSPMS[0].PMBM == "01")//电力企业
                        {
                            _cell.SetCellInput(3, 10 + i, 14, 5);//产品销售（电）(kwh)
                            _cell.SetCellInput(4, 10 + i, 14, 5);//产品销售（热）（GJ）
                            _cell.SetCellInput(7, 10 + i, 14, 5);//（电厂自用）
                        }
                        else if (hdxxReturn.ZSPMS[0].PMBM == "02")//供电
                        {
                            _cell.SetCellInput(7, 10 + i, 14, 2);//（供电企业）
                        }
                    }
                }
                else//不是电力企业时，隐藏电力企业特有Sheet
                {
                    // Without the flag, sheet 14 is hidden after its header has been written, and
                    // its progress line is still logged.
                    _cell.SetSheetVisible(14, false);
                }               

                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(14)));

                #endregion
                #region 增值税纳税申报表（农产品核定扣除纳税人适用）
                _cell.SetCellString(3, 3, 15, sSkssqBegin);                 
                _cell.SetCellString(3, 2, 15, GlobalValue.NSRMC);             
                _cell.SetCellString(6, 2, 15, GlobalValue.NSRSBH);

                //设置表格式  
                SetCellLimited(this._cell, 15);

                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, this._cell.GetSheetLabel(15)));
                #endregion

                #region 增值税纳税申报表（农产品核定扣除纳税人适用）企业自产农产品
                // The flag collected in the verification loop decides sheets 16 to 20: with it
                // they get headers and input limits, without it all five are hidden. No progress
                // line is logged for them.
                if (agriculturalDeductionFlag)
                {             
                    _cell.SetCellString(2, 4, 16, sSkssqBegin);                      
                    _cell.SetCellString(6, 6, 16, GlobalValue.NSRMC);             
                    _cell.SetCellString(2, 6, 16, GlobalValue.NSRSBH);
                    //设置表格式  
                    SetCellLimited(this._cell, 16);
                    #endregion
                    #region 农产品购进金额计算表（一）（汇总月份）
                    _cell.SetCellString(4, 4, 17, sSkssqBegin);                 
                    _cell.SetCellString(4, 6, 17, GlobalValue.NSRMC);   
                    _cell.SetCellString(12, 6, 17, GlobalValue.NSRSBH);
                    //设置表格式  
                    SetCellLimited(this._cell, 17);
                    #endregion
                    #region 1、农产品购进明细表（汇总月份） 
                   
                    _cell.SetCellString(3, 4, 18, sSkssqBegin);
                    _cell.SetCellString(3, 6, 18, GlobalValue.NSRMC);
                    _cell.SetCellString(12, 6, 18, GlobalValue.NSRSBH);
                    //设置表格式  
                    SetCellLimited(this._cell, 18);

                    #endregion  
                    #region 增值税纳税申报表（农产品核定扣除纳税人适用）主表
                    
                    _cell.SetCellString(3, 4, 19, sSkssqBegin);
                    _cell.SetCellString(3, 6, 19, GlobalValue.NSRMC);
                    _cell.SetCellString(10, 6, 19, GlobalValue.NSRSBH);     
                    //设置表格式  
                    SetCellLimited(this._cell, 19);
                    #endregion
                    
                    #region 农产品购进金额计算表（二）（全附税分割）
                   
                    _cell.SetCellString(3, 4, 20, sSkssqBegin);
                    _cell.SetCellString(3, 6, 20, GlobalValue.NSRMC);
                    _cell.SetCellString(10, 6, 20, GlobalValue.NSRSBH);
                    //设置表格式  
                    SetCellLimited(this._cell, 20);
                    #endregion
                }
                else
                {
                    this._cell.SetSheetVisible(16, false);
                    this._cell.SetSheetVisible(17, false);
                    this._cell.SetSheetVisible(18, false);
                    this._cell.SetSheetVisible(19, false);
                    this._cell.SetSheetVisible(20, false);
                }
                #region 转第一张表

                // The AutoFill steps left sheet 5 current, so the workbook is switched back to
                // sheet 0 before the method returns.
                _cell.SetCurSheet(0);
                #endregion
                return true;
            }
            return false;
        }
    }
}
