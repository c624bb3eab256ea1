/*
 * Fills and saves a branch table held in an AxCell spreadsheet control, and prepares the control
 * when the form opens. fzjg has two modes. With OperationType 0 it resizes the named area "fzjgfp"
 * to the number of branches, fills one row per branch, and sets the totals and merged cells. With
 * OperationType 1 it reads the same rows back as UPDATE statements on NSRFZJG inside the caller's
 * transaction. InitCellEvent binds the control's event handlers, loads the settings model through
 * GlobalValue and checks its required items; the first missing one shows a warning, sets
 * IsCloseWindow and stops. When BCSB is set it skips those checks and attaches
 * cell_CheckCellChanged, which ties two check cells on sheet 0 to input modes on the last sheet.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.DBUtility;
using milera.common;

namespace belbelix._zensanex
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 分支机构信息
        /// </summary>
        private void fzjg(int fzjgcount, DataSet zjgfzjg, ref AxCell cell, int OperationType, SQLiteTransaction tran)
        {
            // GetAreaVar fills all five values. Only tStartRow and tEndRow are used as row
            // numbers; the other three are passed back unchanged whenever the area is redefined.
            int spareI = 0; int tStartRow = 0; int fzjgcol = 0; int tEndRow = 0; int spareJ = 0;
            if (OperationType == 0)
            {
                #region 初始化

                // Only counts above 1 resize the area here. A single branch is trimmed further
                // down. A count of zero or less skips resizing and falls to the multi-row branch
                // below, where nothing is written but the merge still runs.
                if (fzjgcount > 1)
                {
                    if (cell.GetAreaVar("fzjgfp", ref spareI, ref tStartRow, ref fzjgcol, ref tEndRow, ref spareJ))
                    {

                        int temp1 = tEndRow;
                        // temp2 is the area's current row count and temp3 the number of rows to
                        // add (positive) or remove (negative). Example: an area on rows 9 to 10
                        // with 5 branches gives temp2 = 2 and temp3 = 3.
                        int temp2 = tEndRow - (tStartRow - 1);
                        int temp3 = fzjgcount - temp2;
                        if (temp3 > 0)
                        {
                            // tEndRow is not re-read inside this loop, so each pass sets the
                            // area's end to the original end plus m. In the example, rows 10, 11
                            // and 12 are inserted and the area ends at row 13.
                            for (int m = 1; m <= temp3; m++)
                            {
                                //插入一行;
                                cell.InsertRow2((tStartRow + m), 1, 1, 2);
                                //设置公式
                                string str_format = "round(企业所得税汇总纳税分支机构分配表_BM!H" + (tStartRow + m) + "*企业所得税汇总纳税分支机构分配表_BM!H6,2)";
                                // Column 9 of each inserted row gets a formula that multiplies
                                // that row's column H on the named sheet by its cell H6 and rounds
                                // to two decimals.
                                cell.SetFormula(9, tStartRow + m, 1, str_format);
                                cell.DefineAreaVar("fzjgfp", spareI, tStartRow, fzjgcol, tEndRow + m, spareJ);

                            }
                            if (cell.GetAreaVar("fzjgfp", ref spareI, ref tStartRow, ref fzjgcol, ref tEndRow, ref spareJ))
                            {

                                cell.SetFormula(4, tEndRow + 1, 1, "sum(D9:D" + tEndRow + ")");
                                cell.SetFormula(5, tEndRow + 1, 1, "sum(E9:E" + tEndRow + ")");
                                cell.SetFormula(6, tEndRow + 1, 1, "sum(F9:F" + tEndRow + ")");
                                cell.SetFormula(8, tEndRow + 1, 1, "sum(H9:H" + tEndRow + ")");
                                cell.SetFormula(9, tEndRow + 1, 1, "sum(I9:I" + tEndRow + ")");
                            
                            }
                        }
                        else
                        {
                            // With a negative temp3, -temp3 rows are deleted starting at the
                            // area's first row, and the end is pulled up by the same count. When
                            // the area already has exactly fzjgcount rows, temp3 is zero and this
                            // path runs with a count of zero.
                            cell.DeleteRow(tStartRow, temp3 * -1, 1);
                            cell.DefineAreaVar("fzjgfp",spareI,tStartRow,fzjgcol,tEndRow-(temp3*-1),spareJ);
                        }

                    }

                }

                // With a single branch, its data goes in the area's first row, and any rows beyond
                // row 9 are removed afterward so only row 9 remains.
                if (fzjgcount == 1)
                {
                    if (cell.GetAreaVar("fzjgfp", ref spareI, ref tStartRow, ref fzjgcol, ref tEndRow, ref spareJ))
                    {
                        // Data comes from the first row of the first table. Columns 2 and 3 take
                        // the text fields. Columns 4, 5, 6 and 8 take numbers from double.Parse,
                        // which throws on empty or non-numeric text.
                        cell.SetCellString(2, tStartRow, 1, zjgfzjg.Tables[0].Rows[0]["fzjgNsrsbh"].ToString());
                        cell.SetCellString(3, tStartRow, 1, zjgfzjg.Tables[0].Rows[0]["fzjgMc"].ToString());
                        cell.SetCurSheet(1);
                        // The row height becomes 1.2 times the best-fit height, truncated to an
                        // int; a best fit of 20 gives 24.
                        int tempBesth = Convert.ToInt32(cell.GetRowBestHeight(tStartRow) * 1.2); cell.SetRowHeight(1, tempBesth, tStartRow, 1);
                        cell.SetCellDouble(4, tStartRow, 1, double.Parse(zjgfzjg.Tables[0].Rows[0]["sxysSrze"].ToString()));
                        cell.SetCellDouble(5, tStartRow, 1, double.Parse(zjgfzjg.Tables[0].Rows[0]["sxysGzze"].ToString()));
                        cell.SetCellDouble(6, tStartRow, 1, double.Parse(zjgfzjg.Tables[0].Rows[0]["sxysZcze"].ToString()));
                        cell.SetCellDouble(8, tStartRow, 1, double.Parse(zjgfzjg.Tables[0].Rows[0]["fpbl"].ToString()));
                        // Example: an area ending at row 12 loses 12 - 9 = 3 rows starting at row
                        // 10, and is then redefined to end at row 9.
                        if (tEndRow > 9)
                        {
                            cell.DeleteRow(10, tEndRow - 9, 1);
                            cell.DefineAreaVar("fzjgfp", spareI, tStartRow, fzjgcol, 9, spareJ);
                        }
                    }
                }
                else
                {
                    // The area is re-read so the rows reflect the resize above. Row i of the first
                    // table goes to sheet row tStartRow + i, so the table needs at least fzjgcount
                    // rows or the indexer throws.
                    if (cell.GetAreaVar("fzjgfp", ref spareI, ref tStartRow, ref fzjgcol, ref tEndRow, ref spareJ))
                    {
                        for (int i = 0; i < fzjgcount; i++)
                        {
                            cell.SetCellString(2, tStartRow + i, 1, zjgfzjg.Tables[0].Rows[i]["fzjgNsrsbh"].ToString());
                            cell.SetCellString(3, tStartRow + i, 1, zjgfzjg.Tables[0].Rows[i]["fzjgMc"].ToString());
                            // Columns 7 and 9 are left alone here; column 9 of inserted rows
                            // carries the formula set during the resize.
                            int tempBesth = Convert.ToInt32(cell.GetRowBestHeight(tStartRow + i) * 1.2); cell.SetRowHeight(1, tempBesth, tStartRow + i, cell.GetCurSheet());
                            cell.SetCellDouble(4, tStartRow + i, 1, double.Parse(zjgfzjg.Tables[0].Rows[i]["sxysSrze"].ToString()));
                            cell.SetCellDouble(5, tStartRow + i, 1, double.Parse(zjgfzjg.Tables[0].Rows[i]["sxysGzze"].ToString()));
                            cell.SetCellDouble(6, tStartRow + i, 1, double.Parse(zjgfzjg.Tables[0].Rows[i]["sxysZcze"].ToString()));
                            cell.SetCellDouble(8, tStartRow + i, 1, double.Parse(zjgfzjg.Tables[0].Rows[i]["fpbl"].ToString()));
                        }
                        cell.SetCurSheet(1);
                        // Merges column 1 from row 7 down to the totals row just below the area,
                        // so the merge follows the resized height.
                        cell.MergeCells(1, 7, 1, tEndRow + 1);
                        
                    }

                }
                // The same log line is written for the one-branch path and the multi-branch path.
                LogHelper.WriteLog(string.Format("{0}：{1}总支机构信息初始化完成；", this.SBZL, cell.GetSheetLabel(1)));
                #endregion
            }
            else if (OperationType == 1)
            {
                #region 保存信息
                try
                {
                    // Each row of the area becomes one UPDATE on NSRFZJG. The key is the branch id
                    // in column 2, the year of SSQ_Q and the head id read from cell (2, 6).
                    if (cell.GetAreaVar("fzjgfp", ref spareI, ref tStartRow, ref fzjgcol, ref tEndRow, ref spareJ))
                    {
                        for (int i = tStartRow; i <= tEndRow; i++)
                        {
                            string strSql = "";

                            // Numeric columns go in unquoted through double.ToString: column 7 as
                            // sxysHj and column 9 as fpse. fpbl is read as text and quoted. Every
                            // text value passes through EscapeSqlText first.
                            strSql = "update NSRFZJG set sxysSrze=" + cell.GetCellDouble(4, i, 1).ToString()
                                + ",sxysGzze=" + cell.GetCellDouble(5, i, 1).ToString()
                                + ",sxysZcze=" + cell.GetCellDouble(6, i, 1).ToString()
                                + ",sxysHj=" + cell.GetCellDouble(7, i, 1).ToString()
                                + ",fpbl='" + EscapeSqlText(cell.GetCellString(8, i, 1).ToString())
                                + "',fpse=" + cell.GetCellDouble(9, i, 1).ToString()
                                + " where fzjgNsrsbh='" + EscapeSqlText(cell.GetCellString(2, i, 1)) + "' and ND='" + DateTime.Parse(base.SSQ_Q.ToString()).Year
                                + "' and zjgNsrsbh='" + EscapeSqlText(cell.GetCellString(2, 6, 1)) + "'";

                            // All updates use the caller's transaction tran; nothing here commits
                            // or rolls it back.
                            bllnsrfzjg.Update(strSql, tran);

                        }

                    }

                    LogHelper.WriteLog(string.Format("{0}：{1}分支机构信息更新完成；", this.SBZL, cell.GetSheetLabel(1)));
                }
                catch (Exception ex)
                {
                    // The exception is logged with code 3_002 and rethrown unchanged, so it
                    // reaches the caller that owns tran.
                    LogHelper.WriteLog(ex, this.SBZL, "3_002");
                    throw;
                }
                #endregion
            }
        }

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b. Null stays null, and string concatenation then puts nothing between
            // the quotes.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 初始化事件

        /// <summary>
        /// Does nothing when Cell is null. Otherwise it sets isInit, binds handlers, reads jmse,
        /// and loads sbzlmodel before the BCSB-dependent steps.
        /// </summary>
        public override void InitCellEvent()
        {
            if (Cell != null)
            {
                // The field cell keeps the AxCell cast of Cell; fzjg and cell_CheckCellChanged
                // work through it.
                this.isInit = true;
                cell = (AxCell)Cell;

                //点击按钮触发事件
                cell.ButtonCellClicked -= buttonCellClicked;
                // Each handler is removed before it is added, so calling this method again keeps
                // one subscription instead of stacking copies.
                cell.ButtonCellClicked += buttonCellClicked;
                //粘帖
                cell.OnPaste -= new _DCell2000Events_OnPasteEventHandler(cell_OnPaste);
                cell.OnPaste += new _DCell2000Events_OnPasteEventHandler(cell_OnPaste);
                //编辑表格后触发
                cell.EditFinish -= new _DCell2000Events_EditFinishEventHandler(cell_EditFinish);
                cell.EditFinish += new _DCell2000Events_EditFinishEventHandler(cell_EditFinish);
                //光标从一个位置切换到另一个位置时触发
                cell.AllowMove -= new _DCell2000Events_AllowMoveEventHandler(cell_AllowMove);
                cell.AllowMove += new _DCell2000Events_AllowMoveEventHandler(cell_AllowMove);
                //当前表格光标移动后的位置（行与列）发生改变时，通过响应该事件来判断光标是否落在相应的区域，从而做出正确的行为
                //该事件在AllowMove后可以获得正确的当前位置
                cell.SelChanged -= new _DCell2000Events_SelChangedEventHandler(cell_SelChanged);
                cell.SelChanged += new _DCell2000Events_SelChangedEventHandler(cell_SelChanged);

                // jmse comes from column 12, row 5 of the last sheet through the base helper
                // GetCellDouble. It is read before the BCSB split, so both modes load it.
                jmse = GetCellDouble(12, 5, cell.GetTotalSheets() - 1, 2);                

                try
                {
                    // A failure loading sbzlmodel is logged with code 1_001 and replaced by a
                    // user-facing exception, which ends initialization.
                    sbzlmodel = GlobalValue.GetHDXXSBZL(base.SBZL);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex, SBZL, "1_001");
                    throw new Exception("获取核定信息出错(错误编号1_001)，请在系统日志中查看错误的详细信息！");
                }


                // When BCSB is false, the settings checks run in order. Each missing or bad
                // required item warns, sets IsCloseWindow and returns, so later items are not
                // checked.
                if (!BCSB)
                {
                    if (cell != null)
                    {
                        // jg must exist. kdq is read only when jg is not "5", so for "5" kdq keeps
                        // whatever value the field already had.
                        if (GlobalValue.GetSbzlWSXX(sbzlmodel, "HZNSQYLBDM") == null)
                        {
                            MsgHelper.ShowWarning("核定信息中缺少汇总纳税企业类别信息，请重新下载核定信息再进行填报！");
                            IsCloseWindow = true; return;
                        }
                        jg = GlobalValue.GetSbzlWSXX(sbzlmodel, "HZNSQYLBDM").VALUE.Trim();
                        if (jg != "5")
                        {
                            if (GlobalValue.GetSbzlWSXX(sbzlmodel, "KDQSSZYQYBZ") == null)
                            {
                                MsgHelper.ShowWarning("核定信息中缺少跨地区税收转移企业标志信息，请重新下载核定信息再进行填报！");
                                IsCloseWindow = true; return;
                            }
                            kdq = GlobalValue.GetSbzlWSXX(sbzlmodel, "KDQSSZYQYBZ").VALUE.Trim();
                        }
                        // With jg "1", kdq "1" hides sheet 1, the sheet fzjg fills. kdq "2", "3"
                        // or "4" instead requires three ratios that parse as numbers.
                        if (jg == "1")
                        {
                            //jg为“1”
                            //kdq为’1’预缴比例为0 
                            if (kdq.Equals("1"))
                            {
                                ((AxCell)(this.Cell)).SetSheetVisible(1, false);
                            }
                            //kdq “2”或“3”或者“4”
                            else if (kdq.Equals("2") || kdq.Equals("3") || kdq.Equals("4"))
                            {
                                #region 获取核定信息
                                //分支机构预缴比例
                                try
                                {
                                    // The null case returns inside the try. The catch handles a
                                    // failed double.Parse of VALUE: "0.5" parses, while "" or
                                    // "abc" shows the format warning and closes the window.
                                    if (GlobalValue.GetSbzlWSXX(sbzlmodel, "FZJGYJBL") == null)
                                    {
                                        MsgHelper.ShowWarning("核定信息中缺少分支机构预缴比例信息，请重新下载核定信息再进行填报！");
                                        IsCloseWindow = true;
                                        return;
                                    }
                                    else
                                    {
                                        FZJGYJBL = double.Parse(GlobalValue.GetSbzlWSXX(sbzlmodel, "FZJGYJBL").VALUE.Trim());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MsgHelper.ShowWarning("核定信息分支机构预缴比例格式有误，请重新下载核定信息再进行填报！");
                                    IsCloseWindow = true;
                                    return;
                                }
                                //总机构预缴比例
                                try
                                {
                                    if (GlobalValue.GetSbzlWSXX(sbzlmodel, "ZJGYJBL") == null)
                                    {
                                        MsgHelper.ShowWarning("核定信息中缺少总机构预缴比例信息，请重新下载核定信息再进行填报！");
                                        IsCloseWindow = true;
                                        return;
                                    }
                                    else
                                    {
                                        ZJGYJBL = double.Parse(GlobalValue.GetSbzlWSXX(sbzlmodel, "ZJGYJBL").VALUE.Trim());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MsgHelper.ShowWarning("核定信息总机构预缴比例格式有误，请重新下载核定信息再进行填报！");
                                    IsCloseWindow = true;
                                    return;
                                }
                                //中央财政预缴比例
                                try
                                {
                                    if (GlobalValue.GetSbzlWSXX(sbzlmodel, "ZYCZYJBL") == null)
                                    {
                                        MsgHelper.ShowWarning("核定信息中缺少中央财政预缴比例信息，请重新下载核定信息再进行填报！");
                                        IsCloseWindow = true;
                                        return;
                                    }
                                    else
                                    {
                                        ZYCZYJBL = double.Parse(GlobalValue.GetSbzlWSXX(sbzlmodel, "ZYCZYJBL").VALUE.Trim());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MsgHelper.ShowWarning("核定信息中央财政预缴比例格式有误，请重新下载核定信息再进行填报！");
                                    IsCloseWindow = true;
                                    return;
                                }
                                #endregion
                            }
                        }
                        else if (jg == "2" && (kdq.Equals("2") || kdq.Equals("3") || kdq.Equals("4")))
                        {
                            //申报标志
                            if (GlobalValue.GetSbzlWSXX(sbzlmodel, "SBBZ") == null)
                            {
                                // For jg "2" with kdq 2 to 4, a missing SBBZ or ZJGBSBZ only
                                // warns. The window stays open, the checks go on, and SBBZ keeps
                                // its earlier value. ZJGBSBZ is looked up only when SBBZ exists.
                                MsgHelper.ShowWarning("核定信息中申报标志格式有误，请重新下载核定信息再进行填报！");
                            }
                            else
                            {
                                SBBZ = GlobalValue.GetSbzlWSXX(sbzlmodel, "SBBZ").VALUE.Trim();
                                //总机构标识标志
                                if (GlobalValue.GetSbzlWSXX(sbzlmodel, "ZJGBSBZ") == null)
                                {
                                    MsgHelper.ShowWarning("核定信息中总机构标识标志格式有误，请重新下载核定信息再进行填报！");
                                }
                                else
                                {
                                    ZJGBSBZ = GlobalValue.GetSbzlWSXX(sbzlmodel, "ZJGBSBZ").VALUE.Trim();
                                }
                            }
                            
                        }
                        #region 获取核定信息
                        // A null sbzlmodel warns, closes the window and returns before any of the
                        // item checks below.
                        if (sbzlmodel == null)
                        {
                            MsgHelper.ShowWarning("纳税人的核定信息中没有当前申报种类的核定信息，请重新下载核定信息再进行填报！");
                            IsCloseWindow = true;
                            return;
                            
                        }
                        else
                        {
                            //预缴方式
                            if (GlobalValue.GetSbzlWSXX(sbzlmodel, "YJFS") == null)
                            {
                                // A missing YJFS closes the window in every case listed. It is
                                // tolerated only for jg "2" with kdq not "1" and SBBZ equal to
                                // "N", or for a jg outside 1 to 5. Example: jg "2", kdq "3", SBBZ
                                // "N" continues with yjfs unset.
                                if (jg == "1" || (jg == "2" && kdq == "1") || ((jg == "2" && kdq!="1") && (SBBZ != "N")) || (jg == "3" || jg == "4") || jg == "5")
                                {
                                    MsgHelper.ShowWarning("核定信息中缺少预缴方式信息，请重新下载核定信息再进行填报！");
                                    IsCloseWindow = true;
                                    return;
                                }
                            }
                            else
                            {
                                // yjfs picks the group of history items required by the switch
                                // below.
                                yjfs = GlobalValue.GetSbzlWSXX(sbzlmodel, "YJFS").VALUE.Trim();
                            }
                            //当jg=2且kdq=1时，需要获取汇缴企业标志
                            if (jg == "2" && kdq=="1")
                            {
                                //汇缴企业标志
                                if (GlobalValue.GetSbzlWSXX(sbzlmodel, "HJQYBZ") == null)
                                {
                                    MsgHelper.ShowWarning("核定信息中缺少【汇缴企业标志】信息，请重新下载核定信息再进行填报！");
                                    IsCloseWindow = true;
                                    return;
                                }
                                else
                                {
                                    HJQYBZ = GlobalValue.GetSbzlWSXX(sbzlmodel, "HJQYBZ").VALUE.Trim();
                                }
                            }
                            
                            //适用本属期数额 
                            if (GlobalValue.GetSbzlWSXX(sbzlmodel, "SYBSQSE") == null)
                            {
                                // Each of these checks warns, closes and returns when its item is
                                // missing. The two amount items come from GetSbzlLSXX; SYBSQSE and
                                // SFXWQYBZ come from GetSbzlWSXX.
                                MsgHelper.ShowWarning("纳税人的核定信息中没有【适用本属期数额】，请重新下载核定信息再进行填报！");
                                IsCloseWindow = true;
                                return;
                            }
                            //减征、免征应纳税所得额
                            if (GlobalValue.GetSbzlLSXX(sbzlmodel, "JZMZYNSSDE") == null)
                            {
                                MsgHelper.ShowWarning("纳税人的核定信息中没有【减征、免征应纳税所得额】，请重新下载核定信息再进行填报！");
                                IsCloseWindow = true;
                                return;
                            }
                            //本期实际应纳所得税额
                            if (GlobalValue.GetSbzlLSXX(sbzlmodel, "BQSJYNSDSE") == null)
                            {
                                MsgHelper.ShowWarning("纳税人的核定信息中没有【本期实际应纳所得税额】，请重新下载核定信息再进行填报！");
                                IsCloseWindow = true;
                                return;
                            }
                            //适用本属期数额 
                            if (GlobalValue.GetSbzlWSXX(sbzlmodel, "SYBSQSE") == null)
                            {
                                MsgHelper.ShowWarning("纳税人的核定信息中没有【适用本属期数额】，请重新下载核定信息再进行填报！");
                                IsCloseWindow = true;
                                return;
                            }
                            //减征、免征应纳税所得额
                            if (GlobalValue.GetSbzlLSXX(sbzlmodel, "JZMZYNSSDE") == null)
                            {
                                MsgHelper.ShowWarning("纳税人的核定信息中没有【减征、免征应纳税所得额】，请重新下载核定信息再进行填报！");
                                IsCloseWindow = true;
                                return;
                            }
                            //本期实际应纳所得税额
                            if (GlobalValue.GetSbzlLSXX(sbzlmodel, "BQSJYNSDSE") == null)
                            {
                                MsgHelper.ShowWarning("纳税人的核定信息中没有【本期实际应纳所得税额】，请重新下载核定信息再进行填报！");
                                IsCloseWindow = true;
                                return;
                            }
                           
                            //是否小型微利企业标志
                            if (GlobalValue.GetSbzlWSXX(sbzlmodel, "SFXWQYBZ") == null)
                            {
                                MsgHelper.ShowWarning("纳税人的核定信息中没有【是否小型微利企业标志】，请重新下载核定信息再进行填报！");
                                IsCloseWindow = true;
                                return;
                            }
                            // The method-specific checks run only when jg is not "2" and kdq is
                            // none of "2", "3", "4". Example: jg "1" with kdq "1" is checked,
                            // while jg "1" with kdq "3" skips them.
                            if (jg != "2" && (kdq != "2" && kdq != "3" && kdq != "4"))
                            {
                                // A yjfs other than "01", "02" or "03", including an unset one,
                                // passes with no further check.
                                switch (yjfs)
                                {
                                    #region
                                    // "01" requires five cumulative totals from GetSbzlLSXX plus
                                    // BQYJ from GetSbzlWSXX, checked in that order.
                                    case "01":
                                        if (GlobalValue.GetSbzlLSXX(sbzlmodel, "YYSR") == null)
                                        {
                                            MsgHelper.ShowWarning("核定信息中缺少营业收入历史累计信息，请重新下载核定信息再进行填报！");
                                            IsCloseWindow = true;
                                            return;
                                        }
                                        else
                                        {
                                            if (GlobalValue.GetSbzlLSXX(sbzlmodel, "YYCB") == null)
                                            {
                                                MsgHelper.ShowWarning("核定信息中缺少营业成本历史累计信息，请重新下载核定信息再进行填报！");
                                                IsCloseWindow = true;
                                                return;
                                            }
                                            if (GlobalValue.GetSbzlLSXX(sbzlmodel, "LRZE") == null)
                                            {
                                                MsgHelper.ShowWarning("核定信息中缺少利润总额历史累计信息，请重新下载核定信息再进行填报！");
                                                IsCloseWindow = true;
                                                return;
                                            }
                                            if (GlobalValue.GetSbzlLSXX(sbzlmodel, "YNSDSE") == null)
                                            {
                                                MsgHelper.ShowWarning("核定信息中缺少应纳所得税额历史累计信息，请重新下载核定信息再进行填报！");
                                                IsCloseWindow = true;
                                                return;
                                            }
                                            if (GlobalValue.GetSbzlLSXX(sbzlmodel, "JMSDSE") == null)
                                            {
                                                MsgHelper.ShowWarning("核定信息中缺少减免所得税额历史累计信息，请重新下载核定信息再进行填报！");
                                                IsCloseWindow = true;
                                                return;
                                            }
                                            if (GlobalValue.GetSbzlWSXX(sbzlmodel, "BQYJ") == null)
                                            {
                                                MsgHelper.ShowWarning("核定信息中缺少实际已缴所得税信息，请重新下载核定信息再进行填报！");
                                                IsCloseWindow = true;
                                                return;
                                            }
                                        }
                                        break;
                                    // "02" requires the previous-year amount and two
                                    // current-period cumulative totals, all from GetSbzlLSXX.
                                    case "02":
                                        if (GlobalValue.GetSbzlLSXX(sbzlmodel, "SNYNSSDE") == null)
                                        {
                                            MsgHelper.ShowWarning("核定信息中缺少【上一纳税年度应纳税所得额信息】，请重新下载核定信息再进行填报！");
                                            IsCloseWindow = true;
                                            return;
                                        }
                                        else
                                        {
                                            if (GlobalValue.GetSbzlLSXX(sbzlmodel, "BQYNSSDE") == null)
                                            {
                                                MsgHelper.ShowWarning("核定信息中缺少【本月（季）应纳税所得税所得额累计信息】，请重新下载核定信息再进行填报！");
                                                IsCloseWindow = true;
                                                return;
                                            }
                                            if (GlobalValue.GetSbzlLSXX(sbzlmodel, "BQYNSDSE") == null)
                                            {
                                                MsgHelper.ShowWarning("核定信息中缺少【本月（季）应纳所得税额累计信息】，请重新下载核定信息再进行填报！");
                                                IsCloseWindow = true;
                                                return;
                                            }
                                        }
                                        break;
                                    // "03" requires the current-period amount from GetSbzlWSXX and
                                    // its cumulative total from GetSbzlLSXX.
                                    case "03":
                                        if (GlobalValue.GetSbzlWSXX(sbzlmodel, "BJYJSDSE") == null)
                                        {
                                            MsgHelper.ShowWarning("核定信息中缺少【本月（季）确定预缴的所得税额信息】，请重新下载核定信息再进行填报！");
                                            IsCloseWindow = true;
                                            return;
                                        }
                                        else
                                        {
                                            if (GlobalValue.GetSbzlLSXX(sbzlmodel, "BQYJSDSE") == null)
                                            {
                                                MsgHelper.ShowWarning("核定信息中缺少【本月（季）确定预缴的所得税额累计信息】，请重新下载核定信息再进行填报！");
                                                IsCloseWindow = true;
                                                return;
                                            }
                                        }
                                        break;
                                    #endregion
                                }
                            }
                        }
                        #endregion

                    }
                }
                else
                {
                    // In BCSB mode the settings checks are skipped and cell_CheckCellChanged is
                    // attached instead.
                    cell.CheckCellChanged += new _DCell2000Events_CheckCellChangedEventHandler(cell_CheckCellChanged);
                }
            }
        }
        #endregion

        /// <summary>
        /// Reacts only to column 4 or column 6 of row 39 on sheet 0. Any change to column 4 leaves
        /// exactly one of the pair at 1. Clearing column 6 changes nothing, so both can end at 0.
        /// </summary>
        void cell_CheckCellChanged(object sender, _DCell2000Events_CheckCellChangedEvent e)
        {
            if (e.col == 4 && e.row == 39)
            {
                double dTempa = cell.GetCellDouble(4, 39, 0);
                // The new value of column 4 decides the branch: 1 clears column 6, and anything
                // else sets column 6.
                if (dTempa == 1)
                {
                    cell.SetCellDouble(6, 39, 0, 0);
                    // Column 4 is written back to 1 after column 6 is cleared.
                    cell.SetCellDouble(4, 39, 0, 1);
                    
                    if (BCSB)
                    {
                        // With BCSB set, columns 8 and 10 of rows 5 and 6 on the last sheet get
                        // input mode 2.
                        cell.SetCellInput(8, 5, cell.GetTotalSheets() - 1, 2);
                        cell.SetCellInput(10, 5, cell.GetTotalSheets() - 1, 2);
                        cell.SetCellInput(8, 6, cell.GetTotalSheets() - 1, 2);
                        cell.SetCellInput(10, 6, cell.GetTotalSheets() - 1, 2);
                    }
                }
                else
                {
                    // Clearing column 4 turns column 6 on, so this path never leaves both cells at
                    // 0.
                    cell.SetCellDouble(6, 39, 0, 1);
                }
            }
            else if (e.col == 6 && e.row == 39)
            {
                double dTempb = cell.GetCellDouble(6, 39, 0);
                // Only a new value of 1 acts; any other value in column 6 leaves every cell as it
                // is.
                if (dTempb == 1)
                {
                    cell.SetCellDouble(4, 39, 0, 0);
                    if (BCSB)
                    {
                        // The four cells in columns 8 and 10 of rows 5 and 6 are emptied before
                        // their input mode is set to 5, so earlier entries do not remain in them.
                        cell.SetCellString(8, 5, cell.GetTotalSheets() - 1,null);
                        cell.SetCellString(10, 5, cell.GetTotalSheets() - 1,null);
                        cell.SetCellInput(8, 5, cell.GetTotalSheets() - 1, 5);
                        cell.SetCellInput(10, 5, cell.GetTotalSheets() - 1, 5);
                        cell.SetCellString(8, 6, cell.GetTotalSheets() - 1, null);
                        cell.SetCellString(10, 6, cell.GetTotalSheets() - 1, null);
                        cell.SetCellInput(8, 6, cell.GetTotalSheets() - 1, 5);
                        cell.SetCellInput(10, 6, cell.GetTotalSheets() - 1, 5);
                    }
                }
            } 
        }
    }
}
