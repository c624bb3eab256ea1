/*
 * Prepares the first eighteen sheets of the declaration workbook held in `_cell` before the user
 * fills it in. Each InitSheetN writes header cells such as the period, taxpayer name (NSRMC) and
 * ID (NSRSBH), and then changes cells by calling SetCellInput with mode 2 or 5, fills values, sets
 * formulas or hides sheets. Most of these choices are driven by the code/value items in
 * `declarationInfo.WSXXS`, which come from GlobalValue.GetHDXXSBZL for the current SBZL.
 * InitSheet1, 14, 17 and 18 reassign the shared `declarationInfo` field, while InitSheet3 reads it
 * without reloading, so it depends on an earlier call having set it. The BCSB flag picks between
 * two set-up branches on several sheets, and each method ends by logging the sheet label.
 */
using System;
using AxCELL50Lib;
using milera.common;
using belbelix.BLL;
using belbelix.Model;
using System.Collections.Generic;
using milera.common.taxMLslHdxxcxResponse;
using System.Text;

namespace belbelix._10104
{
	public partial class ReportOperation : ReportOperationBase
	{
		/// <summary>
		/// 主表初始化
		/// </summary>
		/// <param name="isImport">原来是否有申报数据</param>
		private void InitSheet1(bool isImport)
		{
            // The period text is the start date SSQ_Q and end date SSQ_Z, each re-rendered in
            // year/month/day form and joined by "至". DateTime.Parse throws if either string cannot
            // be parsed, and that aborts the whole method.
            string cur_ssrq = string.Format("{0} 至 {1}",
                DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"),
                DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));

			// SetCellString takes two cell coordinates, then the sheet index, then the text, so
			// both header values here land on sheet 1.
			_cell.SetCellString(6, 3, 1, cur_ssrq);
			_cell.SetCellString(6, 4, 1, milera.common.GlobalValue.NSRMC);
			// `dv` is only the out target for the TryParse calls further down; its value before
			// each call never matters.
			double dv = 0.00;
            // Reloads the shared field here, so a later InitSheet3 without BCSB sees the same item
            // list.
            declarationInfo = GlobalValue.GetHDXXSBZL(SBZL);
            // First pass over the items. Each code check is independent, so an item matching none
            // of them only triggers the unconditional mode writes inside this loop.
            for (int i = 0; i < declarationInfo.WSXXS.Length; i++)
            {
                T_HDXXSBZLWSXX ws = declarationInfo.WSXXS[i];
                if (ws.CODE == "YSFWYKCXMNSR")
                {
                    // The raw value is echoed into cell (19,5) of sheet 1 whatever it is. Only "N"
                    // goes on to change modes.
                    _cell.SetCellString(19, 5, 1, ws.VALUE); 
                    if (ws.VALUE == "N")
                    {
                        // Cells (17,15) and (17,26) set here to mode 5 can be set back to mode 2
                        // by a JZJTFWTXBZ = "Y" item, so the final mode depends on which item
                        // comes later in WSXXS.
                        _cell.SetCellInput(17, 9, 1, 5);
                        _cell.SetCellInput(17, 12, 1, 5);
                        _cell.SetCellInput(17, 13, 1, 5);
                        _cell.SetCellInput(17, 15, 1, 5);
                        _cell.SetCellInput(17, 20, 1, 5);
                        _cell.SetCellInput(17, 26, 1, 5);
                        _cell.SetCellInput(17, 28, 1, 5);
                        _cell.SetCellInput(17, 30, 1, 5);
                    }
                }
                if (ws.CODE == "NSRLX")
                {
                    // The NSRLX value is echoed onto sheet 0 at (45,2), next to the FDQYBNSRBZ
                    // value written at (45,1).
                    _cell.SetCellString(45, 2, 0, ws.VALUE.ToString());
                    // The labels are wrapped in commas so that Contains matches whole labels only.
                    // For example, label "3" becomes ",3,", which is not a substring of this list,
                    // even though "13a" contains a 3.
                    string includedata="," + "6,7,13a,13b,13c,14,15" + ",";
                    // For "01", a label listed in either includedata or includedata1 is skipped.
                    // Every other label gets mode 5 across its whole span of cells.
                    if (ws.VALUE.ToString()!=null&&ws.VALUE.ToString().Equals("01"))
                    {
                        string includedata1 = "," + "1,3,8,9a,10,11,16,18" + ",";
                        for (int n = 8; n <= 30; n++)
                        {
                            // This reads the label text at (5,n) for each n from 8 to 30. A blank
                            // label becomes ",,", which matches neither list, so that span is
                            // always switched to mode 5.
                            String famc = "," + _cell.GetCellString(5, n, 1).Trim() + ",";
                            if (includedata.Contains(famc))
                            {
                                continue;
                            }
                            if (includedata1.Contains(famc))
                            {
                                continue;
                            }
                            // The span covers the fourteen first-coordinate values 6 to 19 at
                            // position n on sheet 1. For example, under "01" label "2" is in
                            // neither list, so cells (6,n) through (19,n) all get mode 5.
                            for (int ii = 6; ii <= 19; ii++)
                            {
                                _cell.SetCellInput(ii, n, 1, 5);
                            }
                        }
                    }
                    else if (ws.VALUE.ToString() != null && ws.VALUE.ToString().Equals("02"))
                    {
                        // The "02" list keeps a different set of labels. Label "2" survives here
                        // but would be switched under "01". Any NSRLX value other than "01" or
                        // "02" leaves every span untouched.
                        string includedata1 = "," + "2,4,5,9b,12,17,19" + ",";
                        for (int n = 8; n <= 30; n++)
                        {
                            String famc = "," + _cell.GetCellString(5, n, 1).Trim() + ",";
                            if (includedata.Contains(famc))
                            {
                                continue;
                            }
                            if (includedata1.Contains(famc))
                            {
                                continue;
                            }
                            for (int ii = 6; ii <= 19; ii++)
                            {
                                _cell.SetCellInput(ii, n, 1, 5);
                            }
                        }
                    }
                }
                // These six mode-2 writes sit inside the loop, so they repeat once per item. With
                // an empty WSXXS array they never run.
                _cell.SetCellInput(6, 20, 1, 2);
                _cell.SetCellInput(7, 20, 1, 2);
                _cell.SetCellInput(8, 20, 1, 2);
                _cell.SetCellInput(9, 20, 1, 2);
                _cell.SetCellInput(10, 20, 1, 2);
                _cell.SetCellInput(11, 20, 1, 2);
                // Only an exact upper-case "Y" counts here. Lower-case or missing values leave
                // these four cells as they were.
                if (ws.CODE == "JZJTLWTXBZ" && ws.VALUE == "Y")
                {
                    _cell.SetCellInput(14, 14, 1, 2);
                    _cell.SetCellInput(15, 14, 1, 2);
                    _cell.SetCellInput(14, 25, 1, 2);
                    _cell.SetCellInput(15, 25, 1, 2);
                }
                 
                // Because the YSFWYKCXMNSR = "N" and NSRLX branches may write mode 5 to some of
                // these same cells, whichever item is processed last decides their mode.
                if (ws.CODE == "JZJTFWTXBZ" && ws.VALUE == "Y")
                {
                    _cell.SetCellInput(14, 15, 1, 2);
                    _cell.SetCellInput(15, 15, 1, 2);
                    _cell.SetCellInput(17, 15, 1, 2);
                    _cell.SetCellInput(19, 15, 1, 2);
                    _cell.SetCellInput(14, 26, 1, 2);
                    _cell.SetCellInput(15, 26, 1, 2);
                    _cell.SetCellInput(17, 26, 1, 2);
                    _cell.SetCellInput(19, 26, 1, 2);
                }
                if (ws.CODE == "FDQYBNSRBZ")
                    _cell.SetCellString(45, 1, 0, ws.VALUE.ToString());
            }
            // These hold the three rate/flag pairs found in a second pass over the same items. An
            // empty string means the code was not found.
            string yzl = "", yzltxbz = "", yzl13b = "", 
                yzl13btxbz = "", yzl13ctxbz = "", yzl13c = "";
            for (int i = 0; i < declarationInfo.WSXXS.Length; i++)
            {
                T_HDXXSBZLWSXX ws = declarationInfo.WSXXS[i];
                // A duplicate code overwrites the earlier value, so the last match wins.
                if (ws.CODE == "YZL")
                {
                    // The rate is scaled to a percentage and kept as text; for example "0.5"
                    // becomes "50". double.Parse throws if the value is not numeric.
                    yzl = (double.Parse(ws.VALUE) * 100).ToString();
                    
                }
                if (ws.CODE == "YZLTXBZ")
                {
                    yzltxbz = ws.VALUE;
                }
                if (ws.CODE == "YZL13B")
                {
                    yzl13b = (double.Parse(ws.VALUE) * 100).ToString();
                }

                if (ws.CODE == "YZL13BTXBZ")
                {
                    yzl13btxbz = ws.VALUE;
                }

                if (ws.CODE == "YZL13CTXBZ")
                {
                    yzl13ctxbz = ws.VALUE;
                }
                if (ws.CODE == "YZL13C")
                {
                    yzl13c = (double.Parse(ws.VALUE) * 100).ToString();
                }
            }
            // With flag "Y" the scaled rate is parsed back into cell (4,22), or 0 if no YZL item
            // existed, and only that cell gets mode 5. With "N" or an absent flag, nine cells of
            // the group at 22 get mode 5. Any other flag value changes nothing.
            if (yzltxbz == "Y")
            {
                _cell.SetCellDouble(4, 22, 1, double.TryParse(yzl, out dv) ? dv : 0.00);
                _cell.SetCellInput(4, 22, 1, 5);
            }
            else if (yzltxbz == "N" || yzltxbz == "")
            {
                _cell.SetCellInput(4, 22, 1, 5);
                _cell.SetCellInput(6, 22, 1, 5);
                _cell.SetCellInput(7, 22, 1, 5);
                _cell.SetCellInput(8, 22, 1, 5);
                _cell.SetCellInput(9, 22, 1, 5);
                _cell.SetCellInput(10, 22, 1, 5);
                _cell.SetCellInput(11, 22, 1, 5);
                _cell.SetCellInput(17, 22, 1, 5);
                _cell.SetCellInput(19, 22, 1, 5);
            }
            // Same pattern as the block above, using the 13b rate and flag on the cells at second
            // coordinate 23.
            if (yzl13btxbz == "Y")
            {
                _cell.SetCellDouble(4, 23, 1, double.TryParse(yzl13b, out dv) ? dv : 0.00);
                _cell.SetCellInput(4, 23, 1, 5);
            }
            else if (yzl13btxbz == "N" || yzl13btxbz == "")
            {
                _cell.SetCellInput(4, 23, 1, 5);
                _cell.SetCellInput(6, 23, 1, 5);
                _cell.SetCellInput(7, 23, 1, 5);
                _cell.SetCellInput(8, 23, 1, 5);
                _cell.SetCellInput(9, 23, 1, 5);
                _cell.SetCellInput(10, 23, 1, 5);
                _cell.SetCellInput(11, 23, 1, 5);
                _cell.SetCellInput(17, 23, 1, 5);
                _cell.SetCellInput(19, 23, 1, 5);
            }
            // Same pattern again, using the 13c rate and flag on the cells at second coordinate
            // 24.
            if (yzl13ctxbz == "Y")
            {
                _cell.SetCellDouble(4, 24, 1, double.TryParse(yzl13c, out dv) ? dv : 0.00);
                _cell.SetCellInput(4, 24, 1, 5);
            }
            else if (yzl13ctxbz == "N" || yzl13ctxbz == "")
            {
                _cell.SetCellInput(4, 24, 1, 5);
                _cell.SetCellInput(6, 24, 1, 5);
                _cell.SetCellInput(7, 24, 1, 5);
                _cell.SetCellInput(8, 24, 1, 5);
                _cell.SetCellInput(9, 24, 1, 5);
                _cell.SetCellInput(10, 24, 1, 5);
                _cell.SetCellInput(11, 24, 1, 5);
                _cell.SetCellInput(17, 24, 1, 5);
                _cell.SetCellInput(19, 24, 1, 5);
            }
          
            // These values come through GlobalValue.GetWSXX with "" as the default rather than
            // from the loops above. The HZQYBZ comparison is case-insensitive, so "f" also
            // qualifies.
            if ((GlobalValue.GetWSXX<string>("NSRLX", "") == "01" || GlobalValue.GetWSXX<string>("NSRLX", "") == "03") && GlobalValue.GetWSXX<string>("HZQYBZ", "").ToUpper()=="F" )
            {
                // Note the sheet index 0 here, unlike the sheet-1 cells set elsewhere in this
                // method.
                _cell.SetCellInput(19, 20, 0, 2);
                _cell.SetCellInput(36, 20, 0, 2);
            }
            // When BCSB is set and the period start in SBXX.SSQQ falls before the fixed cutoff
            // date, eight cells at second coordinate 11 (first coordinate 6 to 13) get mode 5.
            if (BCSB && System.DateTime.Parse(GlobalValue.SBXX.SSQQ) < System.DateTime.Parse("2017-07-01"))
            {
                for (int rowIndex = 6; rowIndex <= 13; rowIndex++)
                {
                    _cell.SetCellInput(rowIndex, 11, 1, 5);
                }
            }
            // Every InitSheet method ends with this same log format: the SBZL plus the label of a
            // sheet.
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(1)));
		}
		/// <summary>
		/// 附表1初始化
		/// </summary>
		/// <param name="isImport"></param>
		private void InitSheet2(bool isImport)
		{

			// Header for sheet 2, using the same period text as the main sheet.
			string cur_ssrq = string.Format("{0} 至 {1}",
                DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"),
                DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));

            _cell.SetCellString(2, 3, 2, cur_ssrq);
			_cell.SetCellString(2, 4, 2, milera.common.GlobalValue.NSRMC);
            // Without BCSB, the opening value is prefilled and three cells are set by flags. With
            // BCSB, the opening cell is only switched to mode 2 and gets no value.
            if (!BCSB)
            {
                // getXX returns the named item value, or the default 0 when it is absent.
                _cell.SetCellDouble(4, 30, 2,(double) getXX<double>("YBHWFWQCLDDQSE", 0));
                // Both branches set both cells and the formula, so the sheet ends up consistent
                // whichever way agriDeductionFlag goes.
                if (agriDeductionFlag)
                {
                    _cell.SetCellInput(8, 14, 2, 5);
                    _cell.SetCellInput(8, 12, 2, 5);
                    // When the flag is set, cell (8,12) is tied by formula to cell F14 of the
                    // named summary sheet instead of being typed in.
                    _cell.SetFormula(8, 12, 2, "农产品核定扣除增值税进项税额计算表（汇总表）!F14");
                }
                else
                {
                    // The empty string passed to SetFormula removes any formula left from the
                    // other branch.
                    _cell.SetCellInput(8, 14, 2,2);
                    _cell.SetCellInput(8, 12, 2, 2);
                    _cell.SetFormula(8, 12, 2, "");
                }

                // The default "N" means a missing CKTSQYBZ item behaves like "not Y" and gives
                // mode 5.
                if (getXX<string>("CKTSQYBZ","N").ToUpper() == "Y")
                {
                    _cell.SetCellInput(8, 18, 2, 2);
                }
                else
                {
                    _cell.SetCellInput(8, 18, 2, 5);
                }
            }
            else
            {
                _cell.SetCellInput(4, 30, 2, 2);
               
                // BCSB is already true in this branch, so only the period-start date decides
                // whether (8,14) gets mode 5.
                if (BCSB && System.DateTime.Parse(GlobalValue.SBXX.SSQQ) < System.DateTime.Parse("2017-07-01"))
                {
                    _cell.SetCellInput(8,14, 2,5);
                }
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(2)));
		}
		/// <summary>
		/// 附表2(仅适用于生产工业品并提供劳务的纳税人"适用)
		/// </summary>
		/// <param name="isImport"></param>
		private void InitSheet3(bool isImport)
		{

			string cur_ssrq = string.Format("{0} 至 {1}",
                DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"),
                DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));
		    // Header for sheet 3; `dv` is only used as the TryParse out target.
		    double dv = 0.00;
			_cell.SetCellString(2, 3, 3, cur_ssrq);
			_cell.SetCellString(2, 4, 3, milera.common.GlobalValue.NSRMC);

            // This holds the YSFWYKCXMNSR value, taken from the item list without BCSB or from
            // getXX with it.
            String yhzbzsfqy = string.Empty;
            // This branch reads the shared declarationInfo field without reloading it, relying on
            // an earlier method having set it for this SBZL.
            if (!BCSB)
            {
                // First pass only finds the flag; a duplicate item overwrites an earlier one.
                for (int i = 0; i < declarationInfo.WSXXS.Length; i++)
                {
                    T_HDXXSBZLWSXX ws = declarationInfo.WSXXS[i];
                    if (ws.CODE == "YSFWYKCXMNSR")
                    {
                        yhzbzsfqy = ws.VALUE;

                    }
                }
                // Second pass: when the flag is "Y" or "y", the six opening-balance codes LC_1 to
                // LC_6 fill cells (3,8) to (3,13), with 0 for non-numeric values.
                for (int i = 0; i < declarationInfo.WSXXS.Length; i++)
                {
                    T_HDXXSBZLWSXX ws = declarationInfo.WSXXS[i];
                    // When the flag is anything else, including absent, each item in the list
                    // hides sheet 3. An empty list hides nothing.
                    if (yhzbzsfqy == "Y" || yhzbzsfqy == "y")
                    {
                        if (ws.CODE == "YGZFB3QCYE_LC_1")
                        {
                            _cell.SetCellDouble(3, 8, 3, double.TryParse(ws.VALUE, out dv) ? dv : 0.00);
                        }
                        if (ws.CODE == "YGZFB3QCYE_LC_2")
                        {
                            _cell.SetCellDouble(3, 9, 3, double.TryParse(ws.VALUE, out dv) ? dv : 0.00);
                        }
                        if (ws.CODE == "YGZFB3QCYE_LC_3")
                        {
                            _cell.SetCellDouble(3, 10, 3, double.TryParse(ws.VALUE, out dv) ? dv : 0.00);
                        }
                        if (ws.CODE == "YGZFB3QCYE_LC_4")
                        {
                            _cell.SetCellDouble(3, 11, 3, double.TryParse(ws.VALUE, out dv) ? dv : 0.00);
                        }
                        if (ws.CODE == "YGZFB3QCYE_LC_5")
                        {
                            _cell.SetCellDouble(3, 12, 3, double.TryParse(ws.VALUE, out dv) ? dv : 0.00);
                        }
                        if (ws.CODE == "YGZFB3QCYE_LC_6")
                        {
                            _cell.SetCellDouble(3, 13, 3, double.TryParse(ws.VALUE, out dv) ? dv : 0.00);
                        }
                    }
                    else
                    {
                        _cell.SetSheetVisible(3, false);
                    }
                }
            }
            else
            {
                // With BCSB, the flag comes from getXX and is compared case-insensitively,
                // matching the "Y"/"y" test in the other branch.
                yhzbzsfqy = getXX<string>("YSFWYKCXMNSR", "");
                if (yhzbzsfqy.ToUpper() == "Y")
                {
                    // Eight cells (4,8) to (4,15) on sheet 3 are each zeroed and then switched to
                    // mode 2, in pairs.
                    _cell.SetCellDouble(4, 8, 3, 0.00);
                    _cell.SetCellInput(4, 8, 3, 2);
                    _cell.SetCellDouble(4, 9, 3, 0.00);
                    _cell.SetCellInput(4, 9, 3, 2);


                    _cell.SetCellDouble(4, 10,3, 0.00);
                    _cell.SetCellInput(4, 10,3, 2);

                    _cell.SetCellDouble(4, 11,3, 0.00);
                    _cell.SetCellInput(4, 11,3, 2);

                    _cell.SetCellDouble(4, 12,3, 0.00);
                    _cell.SetCellInput(4, 12,3, 2);

                    _cell.SetCellDouble(4, 13,3, 0.00);
                    _cell.SetCellInput(4, 13,3, 2);

                    _cell.SetCellDouble(4, 14,3, 0.00);
                    _cell.SetCellInput(4, 14,3, 2);

                    _cell.SetCellDouble(4, 15,3, 0.00);
                    _cell.SetCellInput(4, 15,3, 2);
                }
                else
                { 
                    // When the flag is not "Y", both sheet 3 and sheet 22 are hidden together.
                    _cell.SetSheetVisible(3, false);
                    _cell.SetSheetVisible(22, false);
                }
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(2)));
		}
		/// <summary>
		/// 固定资产进项税额附表
		/// </summary>
		/// <param name="isImport"></param>
		private void InitSheet4(bool isImport)
		{
			// `dv` is the out target for the two TryParse calls below.
			double dv=0.00;
			// Fetched into a local, so this method leaves the shared declarationInfo unchanged.
			T_HDXXSBZL hdxx = GlobalValue.GetHDXXSBZL(this.SBZL);
			_cell.SetCellString(7, 3,4 ,  GlobalValue.NSRMC);
			_cell.SetCellString(3, 3, 4, GlobalValue.NSRSBH);
			// This sheet shows today's date rather than the declaration period.
			_cell.SetCellString(3, 4, 4, DateTime.Today.ToString("yyyy年MM月dd日"));
			// The two accumulated amounts come from GetLjvalueByCode by code. A result that does
			// not parse as a number is written as 0.
			_cell.SetCellDouble(10, 7, 4, double.TryParse(GetLjvalueByCode(hdxx, "ZZSZYFP_GDZCJXSELJ"), out dv) ? dv : 0.00);
			_cell.SetCellDouble(10, 8, 4, double.TryParse(GetLjvalueByCode(hdxx, "HKJKZZSJKS_GDZCJXSELJ"), out dv) ? dv : 0.00);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(3)));
		}
		/// <summary>
		/// 农产品核定扣除增值税进项税额计算表一（投入产出法）
		/// </summary>
		/// <param name="isImport"></param>
		private void InitSheet5(bool isImport)
		{

			// Header for sheet 5 with the same period format as the main sheet.
			string cur_ssrq = string.Format("{0} 至 {1}",
                DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"), 
                DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日")
			);
			_cell.SetCellString(11, 2, 5, cur_ssrq);
			_cell.SetCellString(4,2, 5,  GlobalValue.NSRMC);
			// The product drop-down is only built when isImport is false.
			if (!isImport)
			{
                // Each product becomes one line of the form name, tab, code, CRLF. For example,
                // two products give "n1\tc1\r\nn2\tc2\r\n".
                StringBuilder productItems = new StringBuilder();
                DM_YPXHBLL bll = new DM_YPXHBLL();
                // Only DM_YPXH rows matching the filter xybz='Y' are loaded.
                IList<DM_YPXH> products = bll.GetModelList(" xybz='Y' ");
                for (int i = 0; i < products.Count; i++)
                {
                    DM_YPXH m = products[i];
                    productItems.AppendFormat("{0}\t{1}\r\n", m.ypxh_mc, m.ypxh_dm);
                }
                // The list is attached only to cell (1,8) on sheet 5.
                _cell.SetDroplistCell(1, 8, 5, productItems.ToString(), 5);
                // Sheet 5 is made current and the single cell (1,8) is selected before AutoFill is
                // called for the range (1,8) to (1,18).
                _cell.SetCurSheet(5);
                _cell.SelectRange(1, 8, 1, 8);
                _cell.AutoFill(1, 8, 1, 18, 0);
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(5)));
		}
		/// <summary>
		/// 农产品核定扣除增值税进项税额计算表一（汇总表）
		/// </summary>
		/// <param name="isImport"></param>
		private void InitSheet6(bool isImport)
		{
            // This sheet shows only the year and month of the period start, plus today's date.
            _cell.SetCellString(8, 4, 6, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月"));
            _cell.SetCellString(8, 3, 6, GlobalValue.NSRMC);
            _cell.SetCellString(3, 3, 6, GlobalValue.NSRSBH);
            _cell.SetCellString(3, 4, 6, DateTime.Today.ToString("yyyy年MM月dd日"));
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(6)));
		}
		/// <summary>
		/// 成品油购进扣除税额计算表
		/// </summary>
		/// <param name="isImport"></param>
		private void InitSheet7(bool isImport)
		{
			// Looks up the NSRXXGS record for the current NSRSBH; its two ZGSWJG fields go into
			// header cells.
			NSRXXGS nsrxxgs = null;
            NSRXXGSBLL bll = new NSRXXGSBLL();
            nsrxxgs = bll.GetModel(GlobalValue.NSRSBH);

			_cell.SetCellString(7, 4, 7, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月"));
			_cell.SetCellString(3, 2, 7, GlobalValue.NSRMC);
			_cell.SetCellString(7, 2,7, GlobalValue.NSRSBH);
			// Both name and code of the ZGSWJG fields are read from the looked-up record.
			_cell.SetCellString(3, 3, 7, nsrxxgs.ZGSWJG_MC);
			_cell.SetCellString(7, 3, 7, nsrxxgs.ZGSWJG);
			_cell.SetCellString(3, 4, 7, DateTime.Today.ToString("yyyy年MM月dd日"));
			// SetCellLimited is called after the header text is written, the same order used on
			// sheets 9 to 13 and 16 to 18.
			SetCellLimited(_cell, 7);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(7)));
		}
		/// <summary>
		/// 本期抵减税额汇总表
		/// </summary>
		/// <param name="isImport"></param>
		private void InitSheet8(bool isImport)
		{
			// Header for sheet 8: period, name and ID, with no other set-up.
			string cur_ssrq = string.Format("{0} 至 {1}",
                DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"),
                DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));
			_cell.SetCellString(2, 2,8, cur_ssrq);
			_cell.SetCellString(2, 3, 8, milera.common.GlobalValue.NSRMC);
			_cell.SetCellString(2,4, 8, milera.common.GlobalValue.NSRSBH);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(8)));
		}
		/// <summary>
		/// 代扣代缴税额抵减申报汇总表
		/// </summary>
		/// <param name="isImport"></param>
		private void InitSheet9(bool isImport)
		{
			// Only the year and month of the period start are shown here.
			_cell.SetCellString(9, 2, 9, DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月"));
			_cell.SetCellString(3, 2, 9, milera.common.GlobalValue.NSRMC);
			_cell.SetCellString(6, 2,9, milera.common.GlobalValue.NSRSBH);
			SetCellLimited(_cell,9);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(9)));
		}
		/// <summary>
		/// 留抵退税申报汇总表
		/// </summary>
		/// <param name="isImport"></param>
		private void InitSheet10(bool isImport)
		{
			// The first four characters of SSQ_Q are taken as the year, followed by "年". A string
			// shorter than four characters makes Substring throw.
			_cell.SetCellString(4, 2, 10, this.SSQ_Q.Substring(0, 4) + "年");
			_cell.SetCellString(3, 3,10, milera.common.GlobalValue.NSRMC);
			_cell.SetCellString(3, 4,10, milera.common.GlobalValue.NSRSBH);
			SetCellLimited(_cell, 10);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(10)));
		}
		/// <summary>
		/// 附列资料一
		/// </summary>
		/// <param name="isImport"></param>
		private void InitSheet11(bool isImport)
		{
			// Sheet 11 gets only the taxpayer name and ID before SetCellLimited.
			_cell.SetCellString(2, 2, 11, GlobalValue.NSRMC);
			_cell.SetCellString(19, 2, 11, GlobalValue.NSRSBH);
			SetCellLimited(_cell, 11);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(11)));
		}
		/// <summary>
		/// 附列资料二
		/// </summary>
		/// <param name="isImport"></param>
		private void InitSheet12(bool isImport)
		{
			// Header for sheet 12: period, name and ID.
			string cur_ssrq = string.Format("{0} 至 {1}",
                DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"),
                DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));

			_cell.SetCellString(5, 2, 12, cur_ssrq);
			_cell.SetCellString(3, 3,12, GlobalValue.NSRMC);
			_cell.SetCellString(3, 4,12, GlobalValue.NSRSBH);
			SetCellLimited(_cell,12);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(12)));
		}
		/// <summary>
		/// 附列资料三
		/// </summary>
		/// <param name="isImport"></param>
		private void InitSheet13(bool isImport)
		{
            // The account text is built once and reused for sheet 0 and for sheet 13.
            StringBuilder accountItems = new StringBuilder();
            try
            {
                GSKHYHBLL bll = new GSKHYHBLL();


                // Single quotes in NSRSBH are doubled, following SQL string-literal rules, and a
                // null NSRSBH becomes an empty string before being placed in the filter text.
                IList<GSKHYH> accounts = bll.GetModelList(" NSRSBH ='" + (GlobalValue.NSRSBH ?? "").Replace("'", "''") + "'");
                for (int i = 0; i < accounts.Count; i++)
                {
                    // Each account is its KHYH, three spaces, its KHZH, and a comma. The final
                    // comma is cut off below, so two accounts give "bankA   1,bankB   2".
                    accountItems.AppendFormat("{0}   {1},", accounts[i].KHYH, accounts[i].KHZH);
                }

                // With no accounts the builder is empty, so nothing is written and the Substring
                // call, which needs a length of at least 1, is never reached.
                if (accountItems.Length > 0)
                    _cell.SetCellString(5, 7, 0, accountItems.ToString().Substring(0, accountItems.Length - 1));
            }
            catch (Exception ex)
            {
                // The failure is logged with SBZL and the code "1_002" and then rethrown, so none
                // of the later header writes happen.
                LogHelper.WriteLog(ex, this.SBZL, "1_002");
                throw;
            }

            // The NSRXX record supplies the YYDZ and DHHM fields, joined by two spaces into one
            // cell.
            NSRXXBLL bll11 = new NSRXXBLL();
            NSRXX nsrxx = bll11.GetModel(GlobalValue.NSRSBH);

			// Unlike the other sheets, the start and end dates go into separate cells rather than
			// one joined period string.
			string cur_ssrqq = DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日");
			string cur_ssrqz = DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日");

			_cell.SetCellString(4, 3, 13,cur_ssrqq);
			_cell.SetCellString(7, 3, 13, cur_ssrqz);
			_cell.SetCellString(16, 3, 13,  DateTime.Today.ToString("yyyy年MM月dd日"));
			_cell.SetCellString(3, 4, 13,  GlobalValue.NSRMC);
			_cell.SetCellString(3, 5,13,  GlobalValue.NSRSBH);
			_cell.SetCellString(16, 4, 13,  string.Format("{0}  {1}",  nsrxx.YYDZ,  nsrxx.DHHM));
			// The same trimmed account list that went to sheet 0 is written again onto sheet 13.
			if (accountItems.Length > 0)
				_cell.SetCellString(16, 5 ,13, accountItems.ToString().Substring(0, accountItems.Length - 1));

			SetCellLimited(_cell, 13);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(2)));
		}
		//附律14
		private void InitSheet14(bool isImport)
		{

			// Header for sheet 14; the period string is written further down.
			string cur_ssrq = string.Format("{0} 至 {1}",
                DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"),
                DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));

			belbelix.BLL.NSRXXBLL bll = new belbelix.BLL.NSRXXBLL();
			NSRXX nsrxx = bll.GetModel(GlobalValue.NSRSBH);

			// Reloads the shared field. The later loop over WSXXS runs outside this null check.
			declarationInfo = GlobalValue.GetHDXXSBZL(this.SBZL);
			if (declarationInfo != null)
			{
				// The bank values come from the KHYHMC and KHYHZH items; when codes repeat, the
				// last occurrence wins.
				string khyhzh_val = "";
				string khyhmc_val = "";
				for (int i = 0; i < declarationInfo.WSXXS.Length; i++)
				{
					T_HDXXSBZLWSXX ws = declarationInfo.WSXXS[i];
					if (ws.CODE == "KHYHZH")
					{
						khyhzh_val = ws.VALUE;
					}
					if (ws.CODE == "KHYHMC")
					{
						khyhmc_val = ws.VALUE;
					}
				}
				// Writes the bank name and account number on two lines of one cell.
				_cell.SetCellString(2, 5,14, string.Format("{0}\r\n{1}", khyhmc_val, khyhzh_val));
			}

			// A second fetch with the same SBZL, used only for the ZSPMS rate further down.
			T_HDXXSBZL _hdxxGetzspmsBz = GlobalValue.GetHDXXSBZL(this.SBZL);
			string DLQYLX = string.Empty;
			_cell.SetCellString(2, 2, 14, cur_ssrq);
            _cell.SetCellString(6, 2, 14, DateTime.Today.ToString("yyyy年MM月dd日"));
			_cell.SetCellString(2, 4, 14, GlobalValue.NSRMC);
			_cell.SetCellString(2, 3, 14, GlobalValue.NSRSBH);
			_cell.SetCellString(5, 4, 14, nsrxx.FDDBRMC);
			_cell.SetCellString(7, 4,14, nsrxx.YYDZ);
			_cell.SetCellString(7, 5, 14, nsrxx.DHHM);
            // The bankName and bankAccount fields overwrite the cell written from the items above,
            // but only when both are non-blank.
            if (bankName.Trim().Length > 0 && bankAccount.Trim().Length > 0)
            {
                _cell.SetCellString(2, 5, 14, bankName + "\r\n" + bankAccount);
            }
            // agencyRegion is a field and is only assigned when a DLCYQYBZ item exists, so
            // otherwise it keeps whatever value it already had.
            for (int i = 0; i < declarationInfo.WSXXS.Length; i++)
            {
                T_HDXXSBZLWSXX ws = declarationInfo.WSXXS[i];
                if (ws.CODE == "DLCYQYBZ")
                {
                    agencyRegion = ws.VALUE;
                }
                if (ws.CODE == "DLQYLX")
                {
                    DLQYLX = ws.VALUE;
                }
                
            }
            // The sheet is kept and set up only when agencyRegion is exactly "Y"; otherwise sheet
            // 14 is hidden.
            if (agencyRegion == "Y")
            {
                // DLQYLX "01" selects the first label. Any other value, including empty, selects
                // the second.
                _cell.SetCellString(5, 5, 14, DLQYLX == "01" ? "发电企业" : "供电企业");
                // Seven cells (8,3) to (8,9) all receive the SL of the first ZSPMS entry.
                for (int i = 0; i < 7; i++)
                {
                    _cell.SetCellDouble(8, 3+i, 14, _hdxxGetzspmsBz.ZSPMS[0].SL);
                }
                // Cells at second coordinates 10 to 14 are set by enterprise type. "01" gives
                // three cells per position mode 5, "02" gives one cell mode 2, and other values
                // change none.
                for (int i = 0; i < 5; i++)
                {
                    if (DLQYLX.Equals("01"))
                    {//发电企业填报政策
                        _cell.SetCellInput(3, 10 + i, 14, 5);
                        _cell.SetCellInput(4, 10 + i, 14, 5);
                        _cell.SetCellInput(7, 10 + i, 14, 5);
                    }
                    else if (DLQYLX.Equals("02"))
                    {//供电企业填报项目
                        _cell.SetCellInput(7, 10 + i, 14, 2);
                    }
                }
            }
            else
            {
                // Hiding sheet 14 is the only set-up done when agencyRegion is not "Y".
                _cell.SetSheetVisible(14, false);
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(2)));
		}
		//附列15
		private void InitSheet15(bool isImport)
		{
			string cur_ssrq = string.Format("{0} 至 {1}",
                DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"),
                DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));
		}
		//附列16
		private void InitSheet16(bool isImport)
		{
			// Header for sheet 16 followed by SetCellLimited.
			string cur_ssrq = string.Format("{0} 至 {1}",
                DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"),
                DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));
			_cell.SetCellString(2, 4, 16, cur_ssrq);
			_cell.SetCellString(6, 6, 16, GlobalValue.NSRMC);
			_cell.SetCellString(2, 6, 16, GlobalValue.NSRSBH);
			SetCellLimited(_cell, 16);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(16)));
		}
		//附列17
		private void InitSheet17(bool isImport)
		{

			// Header for sheet 17 goes onto sheet 17, but the formula below targets sheet 16.
			string cur_ssrq = string.Format("{0} 至 {1}",
                DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"),
                DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));

			_cell.SetCellString(4, 4, 17, cur_ssrq);
			_cell.SetCellString(4, 6, 17, GlobalValue.NSRMC);
			_cell.SetCellString(12, 6, 17, GlobalValue.NSRSBH);
			SetCellLimited(_cell, 17);

            // Cell (6,9) of sheet 16 is linked to cell Z9 of the named input-output sheet.
            _cell.SetFormula(6, 9, 16, "投入产出法核定农产品增值税进项税额计算表!Z9");

            // Reloads the shared field before scanning for NCPKCL.
            declarationInfo = GlobalValue.GetHDXXSBZL(this.SBZL);
            
            for (int i = 0; i < declarationInfo.WSXXS.Length; i++)
            {
                T_HDXXSBZLWSXX ws = declarationInfo.WSXXS[i];
                
                double dv = 0.00;
                // Every NCPKCL item repeats the fill; with duplicates, the last value is the one
                // that remains.
                if (ws.CODE == "NCPKCL")
                {
                    int areaFirst = 0, areaSecond = 0, areaLast = 0, areaSheet = 0, targetSheet = 0;
                    // GetAreaVar fills the sheet and range bounds through its ref arguments. When
                    // it returns false, nothing is written for this item.
                    if (_cell.GetAreaVar("A10104_17_1", ref  areaSheet, ref areaFirst ,ref areaSecond, ref areaLast, ref targetSheet))
                    {
                        // A non-numeric value falls back to 0, giving formulas "1*0".
                        double jqpjsk = double.TryParse(ws.VALUE, out dv) ? dv : 0.00;
                        //表9附1投入产出21行存货
                        for (int row = areaFirst; row <= areaLast; row++)
                        {
                            // Each position from areaFirst to areaLast gets the formula "1*" plus
                            // the value. For example, "0.85" gives "1*0.85" at first coordinate 21
                            // on targetSheet.
                            _cell.SetFormula(21, row, targetSheet, string.Format("1*{0}",jqpjsk));
                        }
                    }
                }
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(17)));
		}
		//附列18
		private void InitSheet18(bool isImport)
		{
            // Header for sheet 18 goes onto sheet 18, but the formula below again targets sheet
            // 16.
            string cur_ssrq = string.Format("{0} 至 {1}",
                        DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"),
                        DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));
			_cell.SetCellString(3, 4, 18, cur_ssrq);
			_cell.SetCellString(3, 6, 18, GlobalValue.NSRMC);
			_cell.SetCellString(12, 6, 18, GlobalValue.NSRSBH);
			SetCellLimited(_cell, 18);

            // Cell (6,10) of sheet 16 is linked to cell W9 of the named cost-method sheet.
            _cell.SetFormula(6, 10, 16, "成本法核定农产品增值税进项税额计算表!W9");

            declarationInfo = GlobalValue.GetHDXXSBZL(this.SBZL);

            for (int i = 0; i < declarationInfo.WSXXS.Length; i++)
            {
                T_HDXXSBZLWSXX ws = declarationInfo.WSXXS[i];
                double dv = 0.00;
                if (ws.CODE == "NCPKCL")
                {
                    int areaFirst = 0, areaSecond = 0, areaLast = 0, areaSheet = 0, targetSheet = 0;
                    // This method looks up the named area A10104_18_1, where sheet 17 uses
                    // A10104_17_1.
                    if (_cell.GetAreaVar("A10104_18_1", ref  areaSheet, ref areaFirst, ref areaSecond, ref areaLast, ref targetSheet))
                    {
                        double jqpjsk = double.TryParse(ws.VALUE, out dv) ? dv : 0.00;
                        //表9附1成本法5行
                        for (int row = areaFirst; row <= areaLast; row++)
                        {
                            // Same fill as on sheet 17, but at first coordinate 5. For example,
                            // value "2" gives the formula "1*2" at each position in the range.
                            _cell.SetFormula(5, row, targetSheet, string.Format("1*{0}", jqpjsk));
                        }
                    }
                }
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(18)));
		}
    }
}
