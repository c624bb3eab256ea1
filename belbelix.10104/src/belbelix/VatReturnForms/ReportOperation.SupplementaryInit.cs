/*
 * Prepares the VAT and surcharge return workbook in the grid control before a supplementary filing
 * is edited. It writes the filing period, taxpayer name and ID and today's date into header cells
 * across many sheets, loads registration details through NSRXXBLL and NSRXXGSBLL, and sets
 * per-cell input modes. Flags read through getXX decide which schedule sheets stay visible and
 * which cells change mode, and sheet 24's two variable areas are resized to fit the relief entries
 * before formulas are written into them. Several grid calls act on the current sheet, so
 * SetCurSheet precedes them and the method ends on sheet 0. Lookup failures are logged with a step
 * code and rethrown; they are not turned into a false result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using milera.common;
using belbelix.Model;
using System.Text;
using belbelix.BLL;

namespace belbelix._10104
{
    /// <summary>
    /// 电子税务局申报程序:增值税及附加税费申报表
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Returns false only when no grid control is attached. Otherwise it fills the workbook and
        /// returns true, or lets an exception from a lookup, a date parse or a grid call propagate.
        /// The numeric cell calls use (column, row, sheet) order, as the area loops show when they
        /// pass the row as the second argument and the area's sheet as the third.
        /// </summary>
        public bool Init_BCSB(string _sbxxID)
        {
            if (this.Cell == null)
            {
                return false;
            }

            string LEFTATTA = "";
            string strjs = "";
            string strjjs = "";
            // Filled by reference by GetAreaVar. The area's sheet number lands in _mvcols, which
            // is then passed as the sheet argument of the cell calls.
            int maxrows = 0,
            minrows = 0,
            maxcols = 0,
            mincols = 0,
            varnum = 0,
            _mvcols = 0;

            // Reset on each call so a previous run's value cannot carry over. It turns true below
            // only when NCPHDKCBZ is exactly "Y".
            agriDeductionFlag = false;
            _cell = (AxCELL50Lib.AxCell)this.Cell;
            double cdmj = 0.0D;

            // Header text "start 至 end", with both dates formatted as yyyy年MM月dd日 and reused on
            // many sheets. DateTime.Parse uses the current culture and throws FormatException for
            // a period string it cannot read.
            string strTag = string.Format("{0} 至 {1}",
                DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"),
                DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));

            _cell.SetCellString(5, 4, 0, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(12, 4, 0, DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));

            _cell.SetCellString(5, 6, 0, GlobalValue.NSRMC);
            _cell.SetCellString(5, 5, 0, GlobalValue.NSRSBH);
            _cell.SetCellString(22, 4, 0, DateTime.Today.ToString("yyyy年MM月dd日"));

            NSRXX nsxx = null;
            try
            {
                NSRXXBLL _NSRXXBLL = new NSRXXBLL();
                // A null result just leaves these cells empty; later uses of nsxx check for null
                // again.
                nsxx = _NSRXXBLL.GetModel(GlobalValue.NSRSBH);
                if (nsxx != null)
                {
                    _cell.SetCellString(19, 6, 0, nsxx.FDDBRMC);
                    _cell.SetCellString(24, 6, 0, nsxx.ZCDZ);
                    _cell.SetCellString(40, 6, 0, nsxx.YYDZ);
                    _cell.SetCellString(41, 7, 0, nsxx.DHHM); 
                }
            }
            catch (Exception E)
            {

                LogHelper.WriteLog(E, base.SBZL, "1_001");
                // The rethrow keeps the original stack, and the step code passed to WriteLog
                // identifies which lookup failed.
                throw;
            }

            NSRXXGS nsxxgs = null;

            try
            {
                NSRXXGSBLL _NSRXXGSBLL = new NSRXXGSBLL();
                nsxxgs = _NSRXXGSBLL.GetModel(GlobalValue.NSRSBH);
                if (nsxxgs != null)
                {
                    _cell.SetCellString(22, 7, 0, nsxxgs.QYDJZCL_MC);
                }
            }
            catch (Exception E)
            {
                LogHelper.WriteLog(E, base.SBZL, "1_003");
                throw;
            }

            string DM_XZQH_DM = string.Empty;
            string xzbz = string.Empty;
            string zerobz = string.Empty;
            DM_HYBLL _DM_HYBLL;
            DM_HYMXBLL _DM_HYMX_BLL;

            try
            {
                _DM_HYBLL = new DM_HYBLL();
                _DM_HYMX_BLL = new DM_HYMXBLL();
                // The first two characters of SSHY are kept only when it is longer than three
                // characters; otherwise DM_XZQH_DM stays empty for SetVisibleSheetByHydm. A null
                // SSHY throws here and reaches the catch with code 1_004.
                if (nsxxgs != null && nsxxgs.SSHY.Length > 3)
                {
                    DM_XZQH_DM = nsxxgs.SSHY.Substring(0, 2);
                }
                string DM_HY_DM = string.Empty;
                string DM_HY_MC = string.Empty;
                DM_HY_DM = getXX<string>("HYMXDM", "");
                DM_HY_MC = getXX<string>("HYMXMC", "");
                xzbz = getXX<string>("XZSTR", "");
                zerobz = getXX<string>("CKTSQYBZ", "");

                // Sheets 9 and 11 are shown only for industry code 6561 and hidden for every other
                // code, including an empty one.
                if (DM_HY_DM == "6561")
                {
                    _cell.SetSheetVisible(9, true);
                    _cell.SetSheetVisible(11, true);
                }
                else
                {
                    if (_cell.IsSheetVisible(9))
                        _cell.SetSheetVisible(9, false);
                    if (_cell.IsSheetVisible(11))
                        _cell.SetSheetVisible(11, false);
                }

                StringBuilder _Build = new StringBuilder();
                // Builds one droplist row "code--name\tcode" from the text after the first "--" in
                // DM_HY_MC, so for "X--Y" the shown name is "Y". Without "--", IndexOf gives -1
                // and the substring starts at index 1, dropping the first character. An empty code
                // leaves the droplist text empty.
                if (DM_HY_DM.Length > 0)
                    _Build.AppendFormat("{0}--{1}\t{0}\r\n", DM_HY_DM, DM_HY_MC.Substring(DM_HY_MC.IndexOf("--") + 2, DM_HY_MC.Length - DM_HY_MC.IndexOf("--") - 2));
                _cell.SetDroplistCell(36, 5, 0, _Build.ToString(), 4);
                // Selects the taxpayer's own industry code as the droplist's current key.
                _cell.SetDroplistCellKey(36, 5, 0, DM_HY_DM);
            }
            catch (Exception E)
            {
                LogHelper.WriteLog(E, base.SBZL, "1_004");
                throw;
            }
            // Runs outside the try, so it receives an empty DM_XZQH_DM when the industry lookup
            // found nothing usable.
            SetVisibleSheetByHydm(DM_XZQH_DM, _cell);

            double jsze = 0.00;
            // Each cell below is zeroed and then given input mode 2.
            _cell.SetCellDouble(19, 22, 0, 0.0);
            _cell.SetCellInput(19, 22, 0, 2);
            _cell.SetCellDouble(36, 22, 0, 0.0);
            _cell.SetCellInput(36, 22, 0, 2);

            _cell.SetCellDouble(19, 34, 0, 0.0);
            _cell.SetCellInput(19, 34, 0, 2);
            _cell.SetCellDouble(36, 34, 0, 0.0);
            _cell.SetCellInput(36, 34, 0, 2);

            _cell.SetCellDouble(19, 45, 0, 0.0);
            _cell.SetCellInput(19, 45, 0, 2);

            _cell.SetCellDouble(19, 37, 0, 0.0);
            _cell.SetCellInput(19, 37, 0, 2);


            _cell.SetCellDouble(19, 37, 0, 0.0);
            _cell.SetCellInput(19, 37, 0, 2);

            _cell.SetCellString(1, 57, 0, getXX<string>("HZQYBZ", ""));

            _cell.SetCellDouble(19, 39, 0, 0.0);
            _cell.SetCellInput(19, 39, 0, 2);

            // Column 17 of sheet 1 gets mode 5 at these rows. Rows 15 and 26 are set again to mode
            // 2 further down, and the later call wins.
            _cell.SetCellInput(17, 9, 1, 5);
            _cell.SetCellInput(17, 12, 1, 5);
            _cell.SetCellInput(17, 13, 1, 5);
            _cell.SetCellInput(17, 15, 1, 5);
            _cell.SetCellInput(17, 20, 1, 5);
            _cell.SetCellInput(17, 26, 1, 5);
            _cell.SetCellInput(17, 28, 1, 5);
            _cell.SetCellInput(17, 30, 1, 5);

            _cell.SetCellString(45, 2, 0, getXX<string>("NSRLX", ""));
            // Row labels are wrapped in commas so that a lookup matches whole labels only: ",13,"
            // does not occur in this list even though "13a" does. Rows whose column 5 label is in
            // x or in the type's own list keep their modes, and every other row from 8 to 30 gets
            // mode 5 in columns 6 through 19. Any NSRLX other than 01 or 02 skips this.
            String x = ",6,7,13a,13b,13c,14,15,";
            if (getXX<string>("NSRLX", "").Equals("01"))
            {
                String y = ",1,3,8,9a,10,11,16,18,";
                for (int i = 8; i <= 30; i++)
                {

                    // Labels are trimmed first, so "  9a " still matches ",9a,".
                    if (x.Contains("," + _cell.GetCellString(5, i, 1).Trim() + ","))
                    {

                    }
                    else if (y.Contains("," + _cell.GetCellString(5, i, 1).Trim() + ","))
                    {

                    }
                    else
                    {
                        for (int j = 6; j <= 19; j++)
                        {
                            _cell.SetCellInput(j, i, 1, 5);
                        }
                    }
                }
            }
            else if (getXX<string>("NSRLX", "").Equals("02"))
            {
                String y = ",2,4,5,9b,12,17,19,";
                for (int i = 8; i <= 30; i++)
                {
                    if (x.Contains("," + _cell.GetCellString(5, i, 1).Trim() + ","))
                    {

                    }
                    else if (y.Contains("," + _cell.GetCellString(5, i, 1).Trim() + ","))
                    {

                    }
                    else
                    {
                        for (int j = 6; j <= 19; j++)
                        {
                            _cell.SetCellInput(j, i, 1, 5);
                        }
                    }
                }
            }

            // Must follow the NSRLX loops and the column 17 block, because these mode 2 settings
            // overwrite modes set there for the same cells.
            _cell.SetCellInput(14, 14, 1, 2);
            _cell.SetCellInput(15, 14, 1, 2);
            _cell.SetCellInput(14, 25, 1, 2);
            _cell.SetCellInput(15, 25, 1, 2);
            _cell.SetCellInput(14, 15, 1, 2);
            _cell.SetCellInput(15, 15, 1, 2);
            _cell.SetCellInput(17, 15, 1, 2);
            _cell.SetCellInput(19, 15, 1, 2);
            _cell.SetCellInput(14, 26, 1, 2);
            _cell.SetCellInput(15, 26, 1, 2);
            _cell.SetCellInput(17, 26, 1, 2);
            _cell.SetCellInput(19, 26, 1, 2);

            _cell.SetCellString(45, 1, 0, getXX<string>("FDQYBNSRBZ", ""));

            bankAccount = getXX<string>("KHYHZH", "");
            bankName = getXX<string>("KHYHMC", "");
            // Name and account are joined without a separator here. Sheet 13 uses the same joined
            // text, while sheet 14 puts a line break between them.
            _cell.SetCellString(5, 7, 0, bankName + bankAccount);
            // Case-sensitive check, unlike other flags in this method that call ToUpper before
            // comparing.
            if (getXX<string>("NCPHDKCBZ", "") == "Y")
            {
                agriDeductionFlag = true;
            }
            fixedQuotaFlag = getXX<string>("CDDBZ", "");
            _cell.SetCellValidChars(19, 11, 0, 2);

            LogHelper.WriteLog("10104：主表设置完税信息完成；");
            LogHelper.WriteLog("10104：主表初始化信息完成；");

            _cell.SetCellString(6, 3, 1, strTag);
            _cell.SetCellString(6, 4, 1, GlobalValue.NSRMC);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(1)));

            // HZQYBZ is compared case-insensitively. The rule needs NSRLX 01 or 03 together with
            // HZQYBZ "F".
            if ((getXX<string>("NSRLX", "") == "01" || getXX<string>("NSRLX", "") == "03") && getXX<string>("HZQYBZ", "").ToUpper() == "F")
            {
                _cell.SetCellInput(19, 20, 0, 2);
                _cell.SetCellInput(36, 20, 0, 2);
            }

            _cell.SetCellString(2, 3, 2, strTag);
            _cell.SetCellString(2, 4, 2, GlobalValue.NSRMC);
            // On a first filing the carried-over amount YBHWFWQCLDDQSE is written in, or 0 when
            // missing. When BCSB is true the cell is set to mode 2 instead and keeps what it
            // already holds.
            if (!BCSB)
            {
                _cell.SetCellDouble(4, 30, 2, getXX<double>("YBHWFWQCLDDQSE", 0d));
            }
            else
            {
                _cell.SetCellInput(4, 30, 2, 2);
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(2)));

            _cell.SetCellString(2, 3, 3, strTag);
            _cell.SetCellString(2, 4, 3, GlobalValue.NSRMC);
            // "y" and "Y" both count. When the flag is off, sheets 3 and 22 are hidden and rows 8
            // to 15 of sheet 3 are left as they are.
            bool isHasYwqy = getXX<string>("YSFWYKCXMNSR", "").ToUpper() == "Y";

            if (isHasYwqy)
            {
                _cell.SetCellDouble(4, 8, 3, 0);
                _cell.SetCellInput(4, 8, 3, 2);
                _cell.SetCellDouble(4, 9, 3, 0);
                _cell.SetCellInput(4, 9, 3, 2);

                _cell.SetCellDouble(4, 10, 3, 0);
                _cell.SetCellInput(4, 10, 3, 2);
                _cell.SetCellDouble(4, 11, 3, 0);
                _cell.SetCellInput(4, 11, 3, 2);

                _cell.SetCellDouble(4, 12, 3, 0);
                _cell.SetCellInput(4, 12, 3, 2);
                _cell.SetCellDouble(4, 13, 3, 0);
                _cell.SetCellInput(4, 13, 3, 2);

                _cell.SetCellDouble(4, 14, 3, 0);
                _cell.SetCellInput(4, 14, 3, 2);
                _cell.SetCellDouble(4, 15, 3, 0);
                _cell.SetCellInput(4, 15, 3, 2);
            }
            else
            {
                _cell.SetSheetVisible(3, false);
                _cell.SetSheetVisible(22, false);
            }

            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(2)));

            _cell.SetCellString(3, 4, 23, strTag);
            _cell.SetCellString(3, 5, 23, GlobalValue.NSRMC);
            _cell.SetCellString(2, 9, 23, "增值税税控系统专用设备费及技术维护费");
            _cell.SetCellString(2, 10, 23, "分支机构预征缴纳税款 ");
            // SetCurSheet must come first, because GetRowBestHeight takes only a row and measures
            // it on the current sheet.
            _cell.SetCurSheet(23);
            //内容自动换行
            int _heights = System.Convert.ToInt32(_cell.GetRowBestHeight(9) * 1.2);
            _cell.SetRowHeight(2, _heights, 10, 23);
            // Limits column 1 text to 80 characters on every row of area A10104_23_1A. The loop
            // variable walks rows, not columns.
            if (_cell.GetAreaVar("A10104_23_1A", ref mincols, ref minrows, ref maxcols, ref maxrows, ref _mvcols) == true)
            {
                for (int col = minrows; col <= maxrows; col++)
                {
                    _cell.SetCellLimitText(1, col, _mvcols, 80);
                }
            }

            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(23)));
            
            _cell.SetCellDouble(4, 9, 23, 0);
            _cell.SetCellInput(4, 9, 23, 2);
            _cell.SetCellDouble(4, 10, 23, 0);
            _cell.SetCellInput(4, 10, 23, 2);
            _cell.SetCellDouble(4, 11, 23, 0);
            _cell.SetCellInput(4, 11, 23, 2);
            _cell.SetCellDouble(4, 12, 23, 0);
            _cell.SetCellInput(4, 12, 23, 2);
            _cell.SetCellDouble(4, 13, 23, 0);
            _cell.SetCellInput(4, 13, 23, 2);

            _cell.SetCellString(7, 3, 4, GlobalValue.NSRMC);
            _cell.SetCellString(3, 3, 4, GlobalValue.NSRSBH);
            _cell.SetCellString(3, 4, 4, DateTime.Today.ToString("yyyy年MM月dd日"));

            _cell.SetCellInput(9, 7, 4, 2);
            _cell.SetCellInput(9, 8, 4, 2);

            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(3)));

            _cell.SetCellString(11, 2, 5, strTag);
            _cell.SetCellString(4, 2, 5, GlobalValue.NSRMC);

            IList<DM_YPXH> _DM_YPXH = new List<DM_YPXH>();
            // Each entry is code,name,flag split on '|' then ','. Only the first two fields are
            // used, and each shows as "code name". Each entry must have at least two fields, or
            // fields[1] throws.
            string ypList = "A10,含铅汽油,Y|A20,无铅汽油,Y|A21,90#无铅汽油,Y|A22,93#无铅汽油,Y|A23,97#无铅汽油,Y|A24,98#无铅汽油,Y|A99,其他无铅汽油,Y|B11,10#柴油,Y|B12,5#柴油,Y|B13,0#柴油,Y|B21,-10#柴油,Y|B22,-20#柴油,Y|B23,-35#柴油,Y|B24,-50#柴油,Y|B25,生物柴油,Y|B99,其他柴油,Y|400,石脑油,Y|500,溶剂油,Y|600,润滑油,Y|700,燃料油,Y|800,航空煤油,Y|A25,92#无铅汽油,Y|A26,95#无铅汽油,Y";

            foreach (string entry in ypList.Split('|'))
            {
                string[] fields = entry.Split(',');
                DM_YPXH md = new DM_YPXH();
                md.ypxh_mc = fields[0] + " " + fields[1];
                md.ypxh_dm = fields[0];
                _DM_YPXH.Add(md);
            }
            // Each droplist line is "code name\tcode": the first field is what the user sees and
            // the second is the key stored in the cell.
            StringBuilder strChao = new StringBuilder();
            for (int i = 0; i < _DM_YPXH.Count; i++)
            {
                DM_YPXH d = _DM_YPXH[i];
                strChao.AppendFormat("{0}\t{1}\r\n", d.ypxh_mc, d.ypxh_dm);
            }
            // The droplist goes on column 1, row 8 of sheet 5. The sheet is then made current and
            // that cell selected, because AutoFill copies from the selection, here down to row 18.
            _cell.SetDroplistCell(1, 8, 5, strChao.ToString(), 5);
            
            _cell.SetCurSheet(5);
            _cell.SelectRange(1, 8, 1, 8);
            _cell.AutoFill(1, 8, 1, 18, 0);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(5)));

            // Unlike the other sheets, sheet 26 gets the raw SSQ_Q and SSQ_Z strings rather than
            // reformatted dates.
            _cell.SetCellString(2, 2, 26, SSQ_Q);
            _cell.SetCellString(4, 2, 26, SSQ_Z);
            _cell.SetCellString(2, 4, 26, GlobalValue.NSRMC);
            _cell.SetCellString(2, 3, 26, GlobalValue.NSRSBH);
            _cell.SetCellString(5, 4, 26, DateTime.Today.ToString("yyyy年MM月dd日"));

            // Sheet 26 reuses the same droplist text, with 4 instead of 5 as the last argument,
            // and fills it down to row 27.
            _cell.SetDroplistCell(1, 8, 26, strChao.ToString(), 4);
            _cell.SetCurSheet(26);
            _cell.SelectRange(1, 8, 1, 8);
            _cell.AutoFill(1, 8, 1, 27, 0);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(26)));

            _cell.SetSheetVisible(6, false);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(6)));
            
            _cell.SetCellString(7, 4, 7, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月"));
            _cell.SetCellString(3, 2, 7, GlobalValue.NSRMC);
            _cell.SetCellString(8, 2, 7, GlobalValue.NSRSBH);
            // nsxxgs is null when no record was found, and both tax office cells then get empty
            // strings.
            _cell.SetCellString(3, 3, 7, nsxxgs == null ? "" : nsxxgs.ZGSWJG_MC);
            _cell.SetCellString(8, 3, 7, nsxxgs == null ? "" : nsxxgs.ZGSWJG);
            _cell.SetCellString(3, 4, 7, DateTime.Today.ToString("yyyy年MM月dd日"));

            SetCellLimited(_cell, 7);

            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(7)));
            
            _cell.SetCellString(2, 2, 8, strTag);
            _cell.SetCellString(2, 3, 8, GlobalValue.NSRMC);
            _cell.SetCellString(2, 4, 8, GlobalValue.NSRSBH);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(8)));
            
            _cell.SetCellString(9, 2, 9, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月"));
            _cell.SetCellString(3, 2, 9, GlobalValue.NSRMC);
            _cell.SetCellString(6, 2, 9, GlobalValue.NSRSBH);
            SetCellLimited(_cell, 9);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(9)));

            // Takes the first four characters of SSQ_Q as the year; a shorter string throws
            // ArgumentOutOfRangeException.
            _cell.SetCellString(4, 2, 10, SSQ_Q.Substring(0, 4) + "年");
            _cell.SetCellString(3, 3, 10, GlobalValue.NSRMC);
            _cell.SetCellString(3, 4, 10, GlobalValue.NSRSBH);

            SetCellLimited(_cell, 10);

            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(10)));

            _cell.SetCellString(2, 2, 11, GlobalValue.NSRMC);
            _cell.SetCellString(19, 2, 11, GlobalValue.NSRSBH);
            SetCellLimited(_cell, 11);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(11)));

            _cell.SetCellString(5, 2, 12, strTag);
            _cell.SetCellString(3, 3, 12, GlobalValue.NSRMC);
            _cell.SetCellString(3, 4, 12, GlobalValue.NSRSBH);
            SetCellLimited(_cell, 12);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(12)));

            _cell.SetCellString(4, 3, 13, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(7, 3, 13, DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(16, 3, 13, DateTime.Today.ToString("yyyy年MM月dd日"));
            _cell.SetCellString(3, 4, 13, GlobalValue.NSRMC);
            _cell.SetCellString(3, 5, 13, GlobalValue.NSRSBH);
            if (nsxx != null) _cell.SetCellString(16, 4, 13, String.Format("{0}  {1}", nsxx.YYDZ, nsxx.DHHM));
            // Written only when both bank name and account are non-blank after trimming.
            if (bankName.Trim().Length > 0 && bankAccount.Trim().Length > 0) _cell.SetCellString(16, 5, 13, bankName + bankAccount);
            SetCellLimited(_cell, 13);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(2)));

            _cell.SetCellString(2, 2, 14, strTag);
            _cell.SetCellString(6, 2, 14, DateTime.Today.ToString("yyyy年MM月dd日"));
            _cell.SetCellString(2, 4, 14, GlobalValue.NSRMC);
            _cell.SetCellString(2, 3, 14, GlobalValue.NSRSBH);

            if (nsxx != null)
            {
                _cell.SetCellString(5, 4, 14, nsxx.FDDBRMC);
                _cell.SetCellString(7, 4, 14, nsxx.YYDZ);
                _cell.SetCellString(7, 5, 14, nsxx.DHHM);
            }
            if (bankName.Trim().Length > 0 && bankAccount.Trim().Length > 0)
            {
                _cell.SetCellString(2, 5, 14, bankName + "\r\n" + bankAccount);
            }
            agencyRegion = getXX<string>("DLCYQYBZ", "");

            string DLQYLX = "";
            DLQYLX = getXX<string>("DLQYLX", "");
            if (agencyRegion == "Y")
            {
                // Any DLQYLX other than "01", including an empty one, is labelled 供电企业.
                _cell.SetCellString(5, 5, 14, DLQYLX == "01" ? "发电企业" : "供电企业");
                // For rows 10 to 14, type 01 sets columns 3 and 4 to mode 5 and column 7 to mode
                // 2. Type 02 sets only column 7 to mode 2, and other values change nothing.
                for (int i = 0; i < 5; i++)
                {
                    if (DLQYLX.Equals("01"))//发电企业
                    {
                        _cell.SetCellInput(3, 10 + i, 14, 5);
                        _cell.SetCellInput(4, 10 + i, 14, 5);
                        _cell.SetCellInput(7, 10 + i, 14, 2);
                    }
                    else if (DLQYLX.Equals("02"))//供电企业
                    {
                        _cell.SetCellInput(7, 10 + i, 14, 2);
                    }
                }
                // YZL comes from GlobalValue.GetSBXX, not getXX. A non-zero value is written to
                // cell (8, 3). A zero value sets column 7 of rows 10 to 14 to mode 2 for every
                // DLQYLX.
                if (GlobalValue.GetSBXX<Double>("YZL", 0) != 0)
                {
                    _cell.SetCellDouble(8, 3, 14, GlobalValue.GetSBXX<Double>("YZL", 0));
                }
                else
                {
                    for (int i = 10; i <= 14; i++)
                    {
                        _cell.SetCellInput(7, i, 14, 2);
                    }
                }
            }
            else
            {
                _cell.SetSheetVisible(14, false);
            }

            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(2)));

            _cell.SetCellString(2, 3, 21, strTag);
            _cell.SetCellString(2, 4, 21, GlobalValue.NSRMC);

            //控制空值的输入
            SetCellLimited(_cell, 21);

            // Sheet 22 is hidden here whatever the YSFWYKCXMNSR flag was.
            _cell.SetSheetVisible(22, false);

            string[] arr;
            // Sheet 24's two relief areas are filled only when that sheet is visible.
            if (_cell.IsSheetVisible(24))
            {
                // Made current so that GetRowBestHeight below measures rows of sheet 24.
                _cell.SetCurSheet(24);
                _cell.SetCellString(3, 5, 24, GlobalValue.NSRMC);//纳税人名称

                _cell.SetCellString(4, 4, 24, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"));//税款所属时期
                _cell.SetCellString(7, 4, 24, DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
                if (_cell.GetAreaVar("10104_24_1", ref mincols, ref minrows, ref maxcols, ref maxrows, ref _mvcols) == true)
                {
                    varnum = maxrows - minrows + 1;
                    // LEFTATTA starts empty, so it becomes the 0001129914 entry. The xzbz entries
                    // then go in front, and 0001129902 goes first of all. With xzbz "a|b" the
                    // split gives [0001129902..., a, b, 0001129914...].
                    LEFTATTA = string.Empty;
                    if (LEFTATTA.Trim().Length > 0)
                        LEFTATTA += "|0001129914,购置增值税税控系统专用设备抵减增值税";
                    else
                        LEFTATTA = "0001129914,购置增值税税控系统专用设备抵减增值税";
                    if (xzbz.Trim().Length > 0)
                    {
                        LEFTATTA = xzbz + "|" + LEFTATTA;
                    }
                    arr = new string[] { };
                    if (LEFTATTA.Trim().Length > 0)
                    {
                        LEFTATTA = "0001129902,已使用固定资产减征增值税|" + LEFTATTA;
                        arr = LEFTATTA.Split('|');
                    }
                    else
                    {
                        LEFTATTA = "0001129902,已使用固定资产减征增值税";
                        arr = LEFTATTA.Split('|');
                    }
                    //调整行数
                    if (arr.Length + 5 > varnum)
                    {
                        int datai = arr.Length - varnum + 5;
                        for (int i = 1; i <= datai; i++)
                        {
                            _cell.InsertRow2(minrows + i, 1, _mvcols, 2);
                        }
                    }
                    else if (arr.Length + 5 < varnum)
                    {
                        int datai = (varnum) - arr.Length - 5;
                        for (int i = 0; i < datai; i++)
                        {
                            _cell.DeleteRow((maxrows) - i, 1, _mvcols);
                        }
                    }
                    // Queried again because inserting or deleting rows moves the area's bounds.
                    if (_cell.GetAreaVar("10104_24_1", ref mincols, ref minrows, ref maxcols, ref maxrows, ref _mvcols) == true)
                    {
                        for (int i = 0; i < arr.Length + 5; i++)
                        {
                            // Column 3 numbers the rows from 2 upward. The five rows after the
                            // entries get a tip asking for a relief code.
                            _cell.SetCellString(3, minrows + i, _mvcols, "" + (i + 2) + "");
                            if (i >= arr.Length)
                            {
                                _cell.SetCellTip(1, minrows + i, _mvcols, "点击选择减免性质代码，名称");
                            }
                        }
                        for (int i = 0; i < arr.Length + 5; i++)
                        {
                            // On each row, column H (8) holds D+F and column L (12) holds H−J; row
                            // 12, for example, gets "D12+F12" and "H12-J12".
                            strjs = "D" + (minrows + i) + "+F" + (minrows + i);
                            _cell.SetFormula(8, minrows + i, _mvcols, strjs);
                            strjjs = "H" + (minrows + i) + "-J" + (minrows + i);
                            _cell.SetFormula(12, minrows + i, _mvcols, strjjs);
                            if (i < arr.Length)
                            {
                                if (arr[i].Trim().Length > 0)
                                {
                                    _cell.SetCellString(1, minrows + i, _mvcols, arr[i]);

                                    //自动换行
                                    _heights = System.Convert.ToInt32(_cell.GetRowBestHeight(minrows + i) * 1.2);
                                    _cell.SetRowHeight(1, _heights, minrows + i, _mvcols);

                                    // For the 0001129914 row, columns D, F and J take rounded
                                    // values from cells D8, E8 and G8 of 附列资料四 and are set to mode
                                    // 5.
                                    if (arr[i].Trim().Equals("0001129914,购置增值税税控系统专用设备抵减增值税"))
                                    {
                                        string strNum4 = "round(增值税纳税申报表附列资料四!D8,2)";
                                        string strNum6 = "round(增值税纳税申报表附列资料四!E8,2)";
                                        string strNum10 = "round(增值税纳税申报表附列资料四!G8,2)";
                                        _cell.SetFormula(4, minrows + i, _mvcols, strNum4);
                                        _cell.SetCellInput(4, minrows + i, _mvcols, 5);
                                        _cell.SetFormula(6, minrows + i, _mvcols, strNum6);
                                        _cell.SetCellInput(6, minrows + i, _mvcols, 5);
                                        _cell.SetFormula(10, minrows + i, _mvcols, strNum10);
                                        _cell.SetCellInput(10, minrows + i, _mvcols, 5);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // When the re-query fails, row 9 of sheet 24 gets zeros in columns D, F,
                        // H, J and L and their formulas are cleared.
                        _cell.SetCellDouble(4, 9, 24, 0);
                        _cell.SetCellDouble(6, 9, 24, 0);
                        _cell.SetCellDouble(8, 9, 24, 0);
                        _cell.SetCellDouble(10, 9, 24, 0);
                        _cell.SetCellDouble(12, 9, 24, 0);
                        _cell.SetFormula(4, 9, 24, "");
                        _cell.SetFormula(6, 9, 24, "");
                        _cell.SetFormula(8, 9, 24, "");
                        _cell.SetFormula(10, 9, 24, "");
                        _cell.SetFormula(12, 9, 24, "");
                    }
                }

                // The second area holds only the xzbz entries plus five blank rows and is resized
                // the same way as the first. An empty xzbz gives five blank rows.
                if (_cell.GetAreaVar("10104_24_2", ref mincols, ref minrows, ref maxcols, ref maxrows, ref _mvcols) == true)
                {
                    varnum = maxrows - minrows + 1;
                    arr = new string[] { };

                    if (xzbz.Trim().Length > 0)
                        arr = xzbz.Split('|');

                    //调整行数
                    if (arr.Length + 5 > varnum)
                    {
                        int datai = arr.Length - varnum + 5;
                        for (int i = 1; i <= datai; i++)
                        {
                            _cell.InsertRow2(minrows + i, 1, _mvcols, 2);
                        }
                    }
                    else if (arr.Length + 5 < varnum)
                    {
                        int datai = (varnum) - arr.Length - 5;
                        for (int i = 0; i < datai; i++)
                        {
                            _cell.DeleteRow((maxrows) - i, 1, _mvcols);
                        }
                    }

                    if (_cell.GetAreaVar("10104_24_2", ref mincols, ref minrows, ref maxcols, ref maxrows, ref _mvcols) == true)
                    {
                        for (int i = 0; i < arr.Length + 5; i++)
                        {
                            // Row numbers in column 3 start at 4 here, and column H holds D−F
                            // instead of D+F.
                            _cell.SetCellString(3, minrows + i, _mvcols, "" + (i + 4) + "");
                            if (i >= arr.Length)
                            {
                                _cell.SetCellTip(1, minrows + i, _mvcols, "点击选择减免性质代码，名称");
                            }
                        }
                        for (int i = 0; i < arr.Length + 5; i++)
                        {
                            strjs = strjs = "D" + (minrows + i) + "-F" + (minrows + i);
                            _cell.SetFormula(8, minrows + i, _mvcols, strjs);

                            if (i < arr.Length)
                            {
                                if (arr[i].Trim().Length > 0)
                                {
                                    _cell.SetCellString(1, minrows + i, _mvcols, arr[i]);

                                    //自动换行
                                    _heights = System.Convert.ToInt32(_cell.GetRowBestHeight(minrows + i) * 1.2);
                                    _cell.SetRowHeight(1, _heights, minrows + i, _mvcols);
                                }
                            }
                        }
                    }
                    else
                    {
                        // When the re-query fails, column D of the fourth row from the bottom of
                        // sheet 24 is pointed at column D of the row below it; with 40 rows, row
                        // 36 gets "D37".
                        strjjs = String.Format("D{0}", _cell.GetRows(24) - 3);
                        _cell.SetFormula(4, _cell.GetRows(24) - 4, 24, strjjs);
                    }
                }
            }

            _cell.SetSheetVisible(25, false);
            _cell.SetSheetVisible(27, false);
            _cell.SetSheetVisible(28, false);
            _cell.SetSheetVisible(29, false);
            _cell.SetSheetVisible(30, false);

            // Sheets 16 to 20 are filled only when the agricultural flag was set; otherwise all
            // five are hidden.
            if (agriDeductionFlag)
            {
                _cell.SetCellString(2, 4, 16, strTag);
                _cell.SetCellString(6, 6, 16, GlobalValue.NSRMC);
                _cell.SetCellString(2, 6, 16, GlobalValue.NSRSBH);
                SetCellLimited(_cell, 16);

                _cell.SetCellString(4, 4, 17, strTag);
                _cell.SetCellString(4, 6, 17, GlobalValue.NSRMC);
                _cell.SetCellString(12, 6, 17, GlobalValue.NSRSBH);
                SetCellLimited(_cell, 17);

                _cell.SetCellString(3, 4, 18, strTag);
                _cell.SetCellString(3, 6, 18, GlobalValue.NSRMC);
                _cell.SetCellString(12, 6, 18, GlobalValue.NSRSBH);
                SetCellLimited(_cell, 18);

                _cell.SetCellString(3, 4, 19, strTag);
                _cell.SetCellString(3, 6, 19, GlobalValue.NSRMC);
                _cell.SetCellString(10, 6, 19, GlobalValue.NSRSBH);
                SetCellLimited(_cell, 19);

                _cell.SetCellString(3, 4, 20, strTag);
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

            _cell.SetSheetVisible(31, false);
            _cell.SetCellString(3, 4, 32, strTag);
            _cell.SetCellString(3, 5, 32, GlobalValue.NSRMC);
            _cell.SetSheetVisible(33, false);
            _cell.SetSheetVisible(34, false);
            InitSheet35(false);

            // Walks rows 10 to 47 of sheet 0. "0:Z10" addresses the same cell as (26, 10, 0), and
            // "0:AN10" the same as (40, 10, 0). Cells whose text contains "—" are left alone; the
            // rest get mode 2 and lose their formula.
            for (int col = 10; col <= 47; col++)
            {
                if (!base.GetCellString("0:Z" + col).Contains("—"))
                {
                    base.SetCellInput("0:Z" + col, 2);
                    _cell.SetFormula(26, col, 0, "");
                }
                if (!base.GetCellString("0:AN" + col).Contains("—"))
                {
                    base.SetCellInput("0:AN" + col, 2);
                    _cell.SetFormula(40, col, 0, "");
                }
            }

            // For periods that start before the cutoff date, row 11 of sheet 1 (columns 6 to 13)
            // and cell (8, 14) of sheet 2 get mode 5. Parse throws if SSQQ cannot be read.
            if (DateTime.Parse(GlobalValue.SBXX.SSQQ) < DateTime.Parse("2017-07-01"))
            {
                for (int i = 6; i <= 13; i++)
                {
                    _cell.SetCellInput(i, 11, 1, 5);
                }
                _cell.SetCellInput(8, 14, 2, 5);
            }

            // Earlier steps left sheet 23, 5, 26 or 24 current, so the main sheet is made current
            // before returning.
            _cell.SetCurSheet(0);
            return true;
        }
    }
}
