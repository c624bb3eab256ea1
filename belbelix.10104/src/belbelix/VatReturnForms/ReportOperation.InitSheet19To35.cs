/*
 * Fills sheets 19 to 35 of the multi-sheet form held in the _cell control, with one InitSheetNN
 * method per sheet. Each method writes header data, formulas, input modes and row layout. The
 * filing period comes from SSQ_Q and SSQ_Z parsed as dates, and taxpayer name and ID come from
 * GlobalValue. Prior-period values come from the code/value pairs in declarationInfo.WSXXS or from
 * GetWSXX and getXX. Sheets 22, 25, 31, 33 and 34 are hidden, and sheet 35 is shown only on a
 * flag. InitSheet24 resizes two named areas to fit a pipe-separated list of relief entries, and it
 * stores two flags in fields that other methods read.
 */
using AxCELL50Lib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;
using milera.common.taxMLslHdxxcxResponse;

namespace belbelix._10104
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Input mode passed to SetCellInput; InitSheet23 gives it to the zeroed opening-balance
        /// cells in columns 9 to 13 of row 4.
        /// </summary>
        private const int CellInputHEdit = 2;
        /// <summary>
        /// Input mode passed to SetCellInput to lock cells; used for flag-dependent cells on sheet
        /// 23 and formula cells on sheet 24.
        /// </summary>
        private const int CellInputReadOnly = 5;

        private void InitSheet19(bool isImport)
        {
            // DateTime.Parse throws if SSQ_Q or SSQ_Z is not a parsable date; both bounds use the
            // yyyy年MM月dd日 pattern and are joined with 至.
            string ssqstr = string.Format("{0} 至 {1}", DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(3, 4, 19, ssqstr);
            // Name and taxpayer ID share row 6, at columns 3 and 10.
            _cell.SetCellString(3, 6, 19, GlobalValue.NSRMC);
            _cell.SetCellString(10, 6, 19, GlobalValue.NSRSBH);

            SetCellLimited(_cell, 19);
            // The formula goes to sheet 16, column 6, row 11, not to sheet 19, so that cell takes
            // its value from cell AA9 of the named sheet.
            _cell.SetFormula(6, 11, 16, "购进农产品进直接销售核定农产品增值税进项税额计算表!AA9");

            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(19)));
        }
        private void InitSheet20(bool isImport)
        {
            string ssqstr = string.Format("{0} 至 {1}", DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(3, 4, 20, ssqstr);
            _cell.SetCellString(3, 6, 20, GlobalValue.NSRMC);
            _cell.SetCellString(10, 6, 20, GlobalValue.NSRSBH);

            SetCellLimited(_cell, 20);
            
            // As in InitSheet19, the formula targets sheet 16, here column 6 row 12, reading cell
            // Z9 of the named sheet.
            _cell.SetFormula(6, 12, 16, "购进农产品不构成货物实体核定农产品增值税进项税额计算表!Z9");
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(20)));
        }
        private void InitSheet21(bool isImport)
        {
            string ssqstr = string.Format("{0} 至 {1}", DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
            // Sheet 21 has a different layout: period at column 2 row 3, name at row 4, and no
            // taxpayer ID.
            _cell.SetCellString(2, 3, 21, ssqstr);
            _cell.SetCellString(2, 4, 21, GlobalValue.NSRMC);

            SetCellLimited(_cell, 21);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(21)));
        }
        private void InitSheet22(bool isImport)
        {
            _cell.SetSheetVisible(22, false);
        }
        /// <summary>
        /// Loads opening balances for sheet 23, sets input modes by BCSB and per-column flags, then
        /// writes header text and sizes row 9.
        /// </summary>
        private void InitSheet23(bool isImport)
        {
            // hdgq holds the FB4EHTXBZ value for the column-10 lock test below; if that code is
            // absent it stays empty, which counts as not Y.
            var hdgq = string.Empty;
            double dval = 0;
            //初始化回写源数据
            for (int i = 0; i < declarationInfo.WSXXS.Length; i++)
            {
                // Each recognized code writes its value into row 4 of sheet 23, one column per
                // code; a value that fails double.TryParse becomes 0, and a code repeated later in
                // the array overwrites the earlier one.
                T_HDXXSBZLWSXX ws = declarationInfo.WSXXS[i];
                if (ws.CODE == "FB4JZEQCYE")
                {
                    _cell.SetCellDouble(4, 9, 23, double.TryParse(ws.VALUE, out dval) ? dval : 0);
                }
                if (ws.CODE == "FB4FZJGYJQCYE")
                {
                    _cell.SetCellDouble(4, 10, 23, double.TryParse(ws.VALUE, out dval) ? dval : 0);
                }
                if (ws.CODE == "FB43QCYE")
                {
                    _cell.SetCellDouble(4, 11, 23, double.TryParse(ws.VALUE, out dval) ? dval : 0);
                }
                if (ws.CODE == "FB44QCYE")
                {
                    _cell.SetCellDouble(4, 12, 23, double.TryParse(ws.VALUE, out dval) ? dval : 0);
                }
                if (ws.CODE == "FB45QCYE")
                {
                    _cell.SetCellDouble(4, 13, 23, double.TryParse(ws.VALUE, out dval) ? dval : 0);
                }
                if (ws.CODE == "FB4EHTXBZ")
                {
                    hdgq = ws.VALUE;
                    // The flag is also written to sheet 0 at row 55, two columns left of that
                    // sheet's column count; for example, 20 columns gives column 18.
                    _cell.SetCellString(_cell.GetCols(0) - 2, 55, 0, hdgq);
                }
                if (ws.CODE == "FB46QCYE")
                {
                    _cell.SetCellDouble(4, 17, 23, double.TryParse(ws.VALUE, out dval) ? dval : 0);
                }
                if (ws.CODE == "FB47QCYE")
                {
                    _cell.SetCellDouble(4, 18, 23, double.TryParse(ws.VALUE, out dval) ? dval : 0);
                }
            }
            // When BCSB is set, the five balances in columns 9 to 13 of row 4 are reset to 0,
            // overriding the values just loaded, while columns 17 and 18 keep theirs.
            if (BCSB)
            {
                //零申报
                _cell.SetCellDouble(4, 9, 23, 0);
                _cell.SetCellInput(4, 9, 23, CellInputHEdit);

                _cell.SetCellDouble(4, 10, 23, 0);
                _cell.SetCellInput(4, 10, 23, CellInputHEdit);

                _cell.SetCellDouble(4, 11, 23, 0);
                _cell.SetCellInput(4, 11, 23, CellInputHEdit);

                _cell.SetCellDouble(4, 12, 23, 0);
                _cell.SetCellInput(4, 12, 23, CellInputHEdit);

                _cell.SetCellDouble(4, 13, 23, 0);
                _cell.SetCellInput(4, 13, 23, CellInputHEdit);
            }
            else
            {
                //是否航天
                if (hdgq != "Y")
                {
                    // Rows 5 and 7 of column 10 are locked unless the FB4EHTXBZ flag read above
                    // equals Y; columns 11 to 13 follow the same rule with their own flags from
                    // GetWSXX, which defaults to N.
                    _cell.SetCellInput(5, 10, 23, CellInputReadOnly);
                    _cell.SetCellInput(7, 10, 23, CellInputReadOnly);
                }
                if (GlobalValue.GetWSXX<string>("FB43HTXBZ", "N") != "Y")
                {
                    _cell.SetCellInput(5, 11, 23, CellInputReadOnly);
                    _cell.SetCellInput(7, 11, 23, CellInputReadOnly);
                }
                if (GlobalValue.GetWSXX<string>("FB44HTXBZ", "N") != "Y")
                {
                    _cell.SetCellInput(5, 12, 23, CellInputReadOnly);
                    _cell.SetCellInput(7, 12, 23, CellInputReadOnly);
                }
                if (GlobalValue.GetWSXX<string>("FB45HTXBZ", "N") != "Y")
                {
                    _cell.SetCellInput(5, 13, 23, CellInputReadOnly);
                    _cell.SetCellInput(7, 13, 23, CellInputReadOnly);
                }
            }

            string ssqstr = string.Format("{0} 至 {1}", DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(3, 4, 23, ssqstr);

            _cell.SetCellString(3, 5, 23, GlobalValue.NSRMC);
            _cell.SetCellString(2, 9, 23, "增值税税控系统专用设备费及技术维护费");
            _cell.SetCellString(2, 10, 23, "分支机构预征缴纳税款 ");
            // GetRowBestHeight takes only a row, so sheet 23 is made current first; the best
            // height of row 9 is scaled by 1.2 and truncated to int, e.g. 25 becomes 30.
            _cell.SetCurSheet(23);
            int hh = Convert.ToInt32(_cell.GetRowBestHeight(9) * 1.2);
            _cell.SetRowHeight(2, hh, 9, 23);

            // areaFirstCol, areaFirstRow, areaLastCol, areaLastRow and sheet are fields, so this
            // call overwrites them for any other code that reads them; when the area exists,
            // column 1 of each row in it is limited to 80 characters.
            if (_cell.GetAreaVar("A10104_23_1A", ref areaFirstCol, ref areaFirstRow, ref areaLastCol, ref areaLastRow, ref sheet))
            {
                for (int i = areaFirstRow; i <= areaLastRow; i++)
                {
                    _cell.SetCellLimitText(1, i, sheet, 80);
                }
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(23)));
        }
        private void InitSheet26(bool b)
        {
            // Builds the drop-list text from every DM_YPXH row matching xybz='Y', one line per row
            // holding the name, a tab, then the code.
            DM_YPXHBLL blls = new DM_YPXHBLL();

            IList<DM_YPXH> lstypxh = blls.GetModelList(" xybz='Y' ");
            StringBuilder strSDType = new StringBuilder();
            for (int i = 0; i < lstypxh.Count; i++)
            {
                DM_YPXH d = lstypxh[i];
                strSDType.AppendFormat("{0}\t{1}\r\n", d.ypxh_mc, d.ypxh_dm);
            }
            // Unlike the other sheets, the period bounds go in as the raw SSQ_Q and SSQ_Z strings,
            // and column 5 row 4 gets today's date.
            _cell.SetCellString(2, 2, 26, SSQ_Q);
            _cell.SetCellString(4, 2, 26, SSQ_Z);
            _cell.SetCellString(2, 4, 26, GlobalValue.NSRMC);
            _cell.SetCellString(2, 3, 26, GlobalValue.NSRSBH);
            _cell.SetCellString(5, 4, 26, DateTime.Today.ToString("yyyy年MM月dd日"));
            // The list is set on column 1 row 8 only; after that cell is made the current
            // selection, AutoFill copies it down to row 27, so rows 8 to 27 offer the same
            // choices.
            _cell.SetDroplistCell(1, 8, 26, strSDType.ToString(), 4);
            _cell.SetCurSheet(26);
            _cell.SelectRange(1, 8, 1, 8);
            _cell.AutoFill(1, 8, 1, 27, 0);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(26)));
        }
        /// <summary>
        /// Lays out sheet 24's two relief areas, each sized to its entry list plus five blank rows,
        /// with per-row numbers, tips and formulas.
        /// </summary>
        private void InitSheet24(bool isImport)
        {
            string sztzsysbcp = string.Empty;
            #region 初始化回写源数据
            // XZSTR gives the pipe-separated relief list used by both areas; the two flags go into
            // the tailText1 and ehtxFlag fields, so later callers see them even when sheet 24 is
            // hidden.
            for (int i = 0; i < declarationInfo.WSXXS.Length; i++)
            {
                T_HDXXSBZLWSXX ws = declarationInfo.WSXXS[i];
                if (ws.CODE == "XZSTR")
                {
                    sztzsysbcp = ws.VALUE.ToString();
                }

                if (ws.CODE == "FB4YHTXBZ")
                {
                    tailText1 = ws.VALUE;
                }
                if (ws.CODE == "FB4EHTXBZ")
                {
                    ehtxFlag = ws.VALUE;
                }
            }
            #endregion

            int iRow1 = 0;
            int iRow2 = 0;
            int iCol1 = 0;
            int iCol2 = 0;
            int iSheetIndex = 0;
            int hh = 0;
            // All layout work is skipped when sheet 24 is hidden; only the values read above and
            // the log line remain.
            if (_cell.IsSheetVisible(24))
            {
                _cell.SetCurSheet(24);
                _cell.SetCellString(3, 5, 24, GlobalValue.NSRMC);
                _cell.SetCellString(4, 4, 24, DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"));
                _cell.SetCellString(7, 4, 24, DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));
                // Area 10104_24_1 gets one row per list entry plus five blank rows for manual
                // entry.
                if (_cell.GetAreaVar("10104_24_1", ref iCol1, ref iRow1, ref iCol2, ref iRow2, ref iSheetIndex))
                {
                    //此区域内包含的行数
                    int iRows = iRow2 - iRow1 + 1;

                    string stext = string.Empty;
                    if (stext.Trim().Length > 0)
                        stext += "|0001129914,购置增值税税控系统专用设备抵减增值税";
                    else
                        stext = "0001129914,购置增值税税控系统专用设备抵减增值税";

                    if (sztzsysbcp.Trim().Length > 0)
                    {
                        stext = sztzsysbcp + "|" + stext;
                    }

                    // The list always starts with the 0001129924 entry, then XZSTR's entries if
                    // any, and ends with the 0001129914 entry; XZSTR A|B gives four entries, so
                    // the area needs 9 rows.
                    string[] sts = new string[] { };
                    if (stext.Trim().Length > 0)
                    {
                        stext = "0001129924,已使用固定资产减征增值税" + "|" + stext;
                        sts = stext.Split('|');
                    }
                    else
                    {
                        stext = "0001129924,已使用固定资产减征增值税";
                        sts = stext.Split('|');
                    }
                    // Resizes the area to exactly sts.Length + 5 rows: with 4 entries and 6 rows,
                    // m = 3 rows are inserted after the first row; with 12 rows, n = 3 rows are
                    // removed from the bottom, at iRow2, iRow2-1 and iRow2-2.
                    if (sts.Length + 5 > iRows)
                    {
                        int m = sts.Length - iRows + 5;
                        for (int i = 1; i <= m; i++)
                        {
                            _cell.InsertRow2(iRow1 + i, 1, iSheetIndex, 2);
                        }
                    }
                    else if (sts.Length + 5 < iRows)
                    {
                        int n = iRows - sts.Length - 5;
                        for (int i = 0; i < n; i++)
                        {
                            //行数-1
                            _cell.DeleteRow(iRow2 - i, 1, iSheetIndex);
                        }
                    }

                    // Inserting or deleting rows moves the area bounds, so they are cleared and
                    // read again before any row is written.
                    iCol1 = iCol2 = iRow1 = iRow2 = iSheetIndex = 0;
                    if (_cell.GetAreaVar("10104_24_1", ref iCol1, ref iRow1, ref iCol2, ref iRow2, ref iSheetIndex))
                    {
                        for (int i = 0; i < sts.Length + 5; i++)
                        {
                            // Column 3 numbers the rows from 2 upward; the five trailing blank
                            // rows get a tip prompting selection of a relief code and name.
                            _cell.SetCellString(3, iRow1 + i, iSheetIndex, (i + 2).ToString());
                            if (i >= sts.Length)
                            {
                                _cell.SetCellTip(1, iRow1 + i, iSheetIndex, "点击选择减免性质代码，名称");
                            }
                        }
                        for (int i = 0; i < sts.Length + 5; i++)
                        {
                            // Each row gets column 8 = D+F and column 12 = H-J of the same row;
                            // row 10, for example, gets D10+F10 and H10-J10.
                            string sk = "D" + (iRow1 + i).ToString() + "+F" + (iRow1 + i).ToString();
                            _cell.SetFormula(8, iRow1 + i, iSheetIndex, sk);

                            sk = "H" + (iRow1 + i).ToString() + "-J" + (iRow1 + i).ToString();
                            _cell.SetFormula(12, iRow1 + i, iSheetIndex, sk);
                            if (i < sts.Length)
                            {
                                if (sts[i].Trim().Length > 0)
                                {
                                    _cell.SetCellString(1, iRow1 + i, iSheetIndex, sts[i]);
                                    hh = Convert.ToInt32(_cell.GetRowBestHeight(iRow1 + i) * 1.2);
                                    _cell.SetRowHeight(1, hh, iRow1 + i, iSheetIndex);
                                    // For the 0001129914 entry, columns 4, 6 and 10 take rounded
                                    // values from cells D8, E8 and G8 of the named sheet and are
                                    // locked so they can't be typed over.
                                    if (sts[i].Trim().Equals("0001129914,购置增值税税控系统专用设备抵减增值税"))
                                    {
                                        string s4 = "round(增值税纳税申报表附列资料四!D8,2)";
                                        string s6 = "round(增值税纳税申报表附列资料四!E8,2)";
                                        string s10 = "round(增值税纳税申报表附列资料四!G8,2)";
                                        _cell.SetFormula(4, iRow1 + i, iSheetIndex, s4); _cell.SetCellInput(4, iRow1 + i, iSheetIndex, CellInputReadOnly);
                                        _cell.SetFormula(6, iRow1 + i, iSheetIndex, s6); _cell.SetCellInput(6, iRow1 + i, iSheetIndex, CellInputReadOnly);

                                        _cell.SetFormula(10, iRow1 + i, iSheetIndex, s10); _cell.SetCellInput(10, iRow1 + i, iSheetIndex, CellInputReadOnly);
                                    }
                                }
                            }
                        }// for
                    }
                    else
                    {
                        // If the area can't be found again after resizing, columns 4, 6, 8, 10 and
                        // 12 of row 9 are zeroed and their formulas cleared.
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
                iCol1 = iCol2 = iRow1 = iRow2 = iSheetIndex = 0;
                // Area 10104_24_2 is sized the same way, but its list holds only XZSTR's entries;
                // with XZSTR empty, it is sized to five blank rows.
                if (_cell.GetAreaVar("10104_24_2", ref iCol1, ref iRow1, ref iCol2, ref iRow2, ref iSheetIndex))
                {
                    //此区域内包含的行数
                    int iRows = iRow2 - iRow1 + 1;
                    string[] sts = new string[] { };
                    if (sztzsysbcp.Trim().Length > 0)
                    {
                        sts = sztzsysbcp.Split('|');
                    }
                    if (sts.Length + 5 > iRows)
                    {
                        int m = sts.Length - iRows + 5;
                        for (int i = 1; i <= m; i++)
                        {
                            _cell.InsertRow2(iRow1 + i, 1, iSheetIndex, 2);
                        }
                    }
                    else if (sts.Length + 5 < iRows)
                    {
                        int n = iRows - sts.Length - 5;
                        for (int i = 0; i < n; i++)
                        {
                            //行数-1
                            _cell.DeleteRow(iRow2 - i, 1, iSheetIndex);
                        }
                    }

                    iCol1 = iCol2 = iRow1 = iRow2 = iSheetIndex = 0;
                    if (_cell.GetAreaVar("10104_24_2", ref iCol1, ref iRow1, ref iCol2, ref iRow2, ref iSheetIndex))
                    {
                        for (int i = 0; i < sts.Length + 5; i++)
                        {
                            // Numbering in this area starts at 4 rather than 2.
                            _cell.SetCellString(3, iRow1 + i, iSheetIndex, (i + 4).ToString());
                            if (i >= sts.Length)
                            {
                                _cell.SetCellTip(1, iRow1 + i, iSheetIndex, "点击选择减免性质代码，名称");
                            }
                        }
                        // GetMaxZSL is called once and its value goes into column 14 of every row;
                        // column 8 here is D-F of the same row, not D+F.
                        double zsl = GetMaxZSL();
                        for (int i = 0; i < sts.Length + 5; i++)
                        {
                            string sk = "D" + (iRow1 + i).ToString() + "-F" + (iRow1 + i).ToString();
                            _cell.SetFormula(8, iRow1 + i, iSheetIndex, sk);
                            _cell.SetCellDouble(14, iRow1 + i, iSheetIndex, zsl);
                            if (i < sts.Length)
                            {
                                if (sts[i].Trim().Length > 0)
                                {
                                    _cell.SetCellString(1, iRow1 + i, iSheetIndex, sts[i]);
                                    hh = Convert.ToInt32(_cell.GetRowBestHeight(iRow1 + i) * 1.2);
                                    _cell.SetRowHeight(1, hh, iRow1 + i, iSheetIndex);
                                }
                            }
                        }// for
                    }
                    else
                    {
                        // If the second lookup fails, column 4 of the row four from the sheet's
                        // end takes the D value of the next row down; with 40 rows, row 36 gets
                        // D37.
                        var s4 = string.Format("D{0}", _cell.GetRows(24) - 3);
                        _cell.SetFormula(4, _cell.GetRows(24) - 4, 24, s4);
                    }
                }
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(24)));
        }
        private void InitSheet25(bool isImport)
        {
            _cell.SetSheetVisible(25, false);
        }
        private void InitSheet27(bool isImport)
        {
            int iSheet = 27;
            // Sheets 27 to 30 carry taxpayer ID, name and both period bounds in separate cells, at
            // slightly different positions per sheet; only sheet 30 also calls SetCellLimited.
            _cell.SetCellString(3, 4, iSheet, GlobalValue.NSRSBH);
            _cell.SetCellString(7, 4, iSheet, GlobalValue.NSRMC);
            _cell.SetCellString(3, 3, iSheet, DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(5, 3, iSheet, DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));
        }
        private void InitSheet28(bool isImport)
        {
            int iSheet = 28;
            iSheet = 28;
            // On sheet 28 the name sits at column 6, and the end date at column 6 row 3.
            _cell.SetCellString(3, 4, iSheet, GlobalValue.NSRSBH);
            _cell.SetCellString(6, 4, iSheet, GlobalValue.NSRMC);
            _cell.SetCellString(3, 3, iSheet, DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(6, 3, iSheet, DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));
        }
        private void InitSheet29(bool isImport)
        {
            int iSheet = 29;
            iSheet = 29;
            // Sheet 29 puts the ID and start date in column 2, one column left of sheets 27, 28
            // and 30.
            _cell.SetCellString(2, 4, iSheet, GlobalValue.NSRSBH);
            _cell.SetCellString(5, 4, iSheet, GlobalValue.NSRMC);
            _cell.SetCellString(2, 3, iSheet, DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(4, 3, iSheet, DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));
        }
        private void InitSheet30(bool isImport)
        {
            int iSheet = 30;
            iSheet = 30;
            _cell.SetCellString(3, 4, iSheet, GlobalValue.NSRSBH);
            _cell.SetCellString(7, 4, iSheet, GlobalValue.NSRMC);
            _cell.SetCellString(3, 3, iSheet, DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(5, 3, iSheet, DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));

            SetCellLimited(_cell, iSheet);
        }
        private void InitSheet31(bool isImport)
        {
            _cell.SetSheetVisible(31, false);
        }
        private void InitSheet32(bool isImport)
        {
            // Sheet 32 gets only the period string and the taxpayer name.
            string ssqstr = string.Format("{0} 至 {1}", DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(3, 4, 32, ssqstr);
            _cell.SetCellString(3, 5, 32, GlobalValue.NSRMC);
        }
        private void InitSheet33(bool isImport)
        {
            _cell.SetSheetVisible(33, false);
        }
        private void InitSheet34(bool isImport)
        {
            _cell.SetSheetVisible(34, false);
        }
        private void InitSheet35(bool isImport)
        {
            // Sheet 35 is filled and shown only when getXX returns Y for HZNSTYCDDBZ, default N;
            // otherwise it is hidden and left unfilled.
            if (getXX<string>("HZNSTYCDDBZ", "N") == "Y")
            {
                string ssqstr = string.Format("{0} 至 {1}", DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
                _cell.SetCellString(4, 5, 35, ssqstr);
                _cell.SetCellString(4, 6, 35, GlobalValue.NSRMC);

                SetCellLimited(_cell, 35);
                // The YZL value, default 0, goes to column 13 row 3.
                _cell.SetCellDouble(13, 3, 35, getXX<double>("YZL", 0));
                _cell.SetSheetVisible(35, true);
            }
            else
                _cell.SetSheetVisible(35, false);
        }
    }
}
