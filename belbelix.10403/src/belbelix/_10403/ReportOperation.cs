/*
 * Drives a multi-sheet spreadsheet-control tax report: it binds events, validates and locks cells,
 * keeps a variable-length detail area numbered and totalled, stamps dates and loads report data.
 * InitCellEvent stores the control in the cell field and attaches handlers. The sheet-7 checks
 * read that field, while the sheet 8 and 10 logic and the menu handlers use the event sender. The
 * context menu works in two steps: cell_MenuStart adds item ids 1004 and 1005 for right-clicks
 * inside the sdssmx area, and cell_MenuCommand acts on the chosen id. InitReportData dates every
 * sheet, then initializes cells fresh or from a stored SBXX model.
 */
using System;
using System.Data.SQLite;
using AxCELL50Lib;
using milera.common;
using belbelix.BLL;
using System.Windows.Forms;
using belbelix.Model;
using belbelix.DBUtility;
using milera.declare;

namespace belbelix._10403
{
    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        private int periodIndex = 0;                       //汇总企业数量
        private double ratioValue = 0.00;                  //汇总企业限额标准

        /// <summary>
        /// 初始化新报表绑定工具事件
        /// </summary>
        public override void InitCellEvent()
        {
            // When base.Cell is null nothing is bound, and the cell field keeps whatever value it
            // already had.
            if (base.Cell != null)
            {
                // This cell field is the one the sheet-7 checks in cell_SelChanged read, rather
                // than the event sender.
                cell = (AxCELL50Lib.AxCell)base.Cell;
                // Each handler is removed before it is added, so calling InitCellEvent more than
                // once still leaves exactly one subscription per event; removing a handler that
                // was never attached is a no-op for .NET events.
                cell.AllowMove -= allowMove;
                cell.AllowMove += allowMove;
                cell.SelChanged -= selChanged;
                cell.SelChanged += selChanged;

                cell.EditFinish -= cellEditFinish;
                cell.EditFinish += cellEditFinish;
                cell.DropCellSelected -= cellDropCellSelected;
                cell.DropCellSelected += cellDropCellSelected;
                cell.MenuStart -= cellMenuStartEvent;
                cell.MenuStart += cellMenuStartEvent;
                cell.MenuCommand -= cellMenuCommand;
                cell.MenuCommand += cellMenuCommand;
                cell.ButtonCellClicked -= _ButtonCellClicked;
                cell.ButtonCellClicked += _ButtonCellClicked;
            }

        }

        /// <summary>
        /// 报表中的单据改变发生值变化发发生事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void cell_SelChanged(object sender, AxCELL50Lib._DCell2000Events_SelChangedEvent e)
        {
            // The sheet-7 checks fire only when the selection actually moves, and they validate
            // the cell being left (e.oldcol, e.oldrow), so a value is judged right after the user
            // finishes with it. The cell getters take column, row, sheet in that order.
            int oldcol, oldrow;
            if (cell.GetCurSheet() == 7)//工资薪金资产折旧等扣除
            {
                // The Y flag at column 8 row 1 of sheet 7 gates the checks: while it is not Y, a
                // selection change only sets it (see the else branch), so warnings start from the
                // next move.
                if (cell.GetCellString(8, 1, 7).Equals("Y"))
                {
                    if (e.newcol != e.oldcol || e.newrow != e.oldrow)
                    {
                        oldcol = e.oldcol;
                        oldrow = e.oldrow;
                        if (oldcol == 4 && oldrow == 27)//工资薪金支出--账载金额，如果为空,或为零，则该行填写错误
                        {
                            // An empty cell and a zero value get separate warnings; the string is
                            // tested first so that a blank cell is not reported as zero.
                            if (string.IsNullOrEmpty(cell.GetCellString(4, 27, 7)))
                            {
                                MsgHelper.ShowWarning("请填写工资薪金支出账载金额");
                            }
                            else
                            {
                                if (cell.GetCellDouble(4, 27, 7) == 0)
                                {
                                    MsgHelper.ShowWarning("请核实工资薪金支出账载金额：工资薪金支出-“账载金额”填报纳税人按照国家统一会计制度计入成本费用的职工工资、奖金、津贴和补贴。");
                                }
                            }
                        }
                        if (oldcol == 5 && oldrow == 28)//职工福利费支出-税收金额，不能超过 工资薪金支出税收金额的14%
                        {
                            // The limit is the salary tax amount at column 5 row 27 times 14%,
                            // rounded to cents with midpoints away from zero: salary 100000 gives
                            // 14000.00, so a welfare amount of 14000.01 warns while 14000 passes.
                            // The warning only advises; no value is reset.
                            if (cell.GetCellDouble(5, 28, 7) > Math.Round(cell.GetCellDouble(5, 27, 7) * 0.14, 2, MidpointRounding.AwayFromZero))
                            {
                                MsgHelper.ShowWarning("请审核福利费税收金额：职工福利费支出-“税收金额”填报纳税人按照税收规定允许税前扣除的职工福利费，金额小于等于第22行“工资薪金支出”，第2列“税收金额”×14%。");
                            }
                        }
                        if (oldcol == 5 && oldrow == 29)//职工教育经费支出-税收金额，不能超过 工资薪金支出税收金额的2.5%
                        {
                            // Same pattern at 2.5%: salary 100000 gives a limit of 2500.00, and
                            // salary 333.30 gives 8.3325, which rounds to 8.33.
                            if (cell.GetCellDouble(5, 29, 7) > Math.Round(cell.GetCellDouble(5, 27, 7) * 0.025, 2, MidpointRounding.AwayFromZero))
                            {
                                MsgHelper.ShowWarning("请审核职工教育经费税收金额：职工教育经费支出-“税收金额”填报纳税人按照税收规定允许税前扣除的的职工教育经费，金额小于等于第22行“工资薪金支出”第2列“税收金额”×2.5%，或国务院财政、税务主管部门另有规定的金额。");
                            }
                        }
                        if (oldcol == 5 && oldrow == 30)//工会经费支出-税收金额，不能超过 工资薪金支出税收金额的2.0%
                        {
                            // At 2%, salary 100000 gives a limit of 2000.00; an equal amount
                            // passes, since only a strictly larger one warns.
                            if (cell.GetCellDouble(5, 30, 7) > Math.Round(cell.GetCellDouble(5, 27, 7) * 0.02, 2, MidpointRounding.AwayFromZero))
                            {
                                MsgHelper.ShowWarning("请审核工会经费税收金额：工会经费支出-“税收金额”填报纳税人按照税收规定允许税前扣除的的工会经费，金额等于第22行“工资薪金支出”第2列“税收金额”×2%减去没有工会专用凭据列支的工会经费后的余额。");
                            }
                        }
                        if (oldcol == 5 && oldrow == 33)//捐赠支出-税收金额，不能超过 封面利润总额的12%
                        {
                            // The donation limit uses the profit at column 7 row 18 of sheet 0,
                            // not a cell on sheet 7. A profit of zero or less takes the else
                            // branch, where any positive donation warns.
                            if (cell.GetCellDouble(7, 18, 0) > 0)
                            {
                                // Unlike the three checks above, this Math.Round has no digit
                                // count, so the limit is rounded to a whole number with the
                                // default to-even midpoint rule: profit 1000 gives 120, so a
                                // donation of 120.5 warns.
                                if (cell.GetCellDouble(5, 33, 7) > Math.Round((cell.GetCellDouble(7, 18, 0) * 0.12)))
                                {
                                    MsgHelper.ShowWarning("请审核捐赠支出税收金额：捐赠支出-“税收金额”填报纳税人按照税收规定允许税前扣除的捐赠支出的金额。");
                                }
                            }
                            else
                            {
                                if (cell.GetCellDouble(5, 33, 7) > 0)
                                {
                                    MsgHelper.ShowWarning("一般情况下，亏损企业的捐赠金额不得税前扣除！");
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The flag is not yet Y, so this move only arms it and no check runs.
                    cell.SetCellString(8, 1, 7, "Y");
                }
            }
            // Sheet 8 is handled on every selection event, moved or not. It rebuilds the input
            // states of a block of cells from the amounts in column 6 rows 8 to 12 (sl5 to sl9)
            // and their total in row 13. Where state 5 is set, the cell is usually also cleared to
            // null, while state 2 leaves its content, so switching a cell to state 5 mostly
            // discards what was typed there.
            if (((AxCELL50Lib.AxCell)sender).GetCurSheet() == 8)
            {
                #region 选中资产损失时
                double sl5, sl6, sl7, sl8, sl9;
                string bz6, bz7, bz8, bz9;
                sl5 = ((AxCELL50Lib.AxCell)sender).GetCellDouble(6, 8, 8);
                sl6 = ((AxCELL50Lib.AxCell)sender).GetCellDouble(6, 9, 8);
                bz6 = ((AxCELL50Lib.AxCell)sender).GetCellString(6, 9, 8);
                sl7 = ((AxCELL50Lib.AxCell)sender).GetCellDouble(6, 10, 8);
                bz7 = ((AxCELL50Lib.AxCell)sender).GetCellString(6, 10, 8);
                sl8 = ((AxCELL50Lib.AxCell)sender).GetCellDouble(6, 11, 8);
                bz8 = ((AxCELL50Lib.AxCell)sender).GetCellString(6, 11, 8);
                sl9 = ((AxCELL50Lib.AxCell)sender).GetCellDouble(6, 12, 8);
                bz9 = ((AxCELL50Lib.AxCell)sender).GetCellString(6, 12, 8);
                double dAllhjzc = ((AxCELL50Lib.AxCell)sender).GetCellDouble(6, 13, 8);
                //如果实际发生的总额小于等于 0 这里的数据都设置为可以修改的
                if (dAllhjzc <= 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 8, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(12, 8, 8, null);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 9, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(12, 9, 8, null);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 10, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(12, 10, 8, null);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 11, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(12, 11, 8, null);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 12, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(12, 12, 8, null);
                }
                else
                {
                    // With a positive total, column 12 of each row follows that row's own sign. A
                    // negative amount sets state 2 and keeps the entry, while zero or positive
                    // sets state 5 and clears it. For example, sl5 = -500 keeps row 8 column 12,
                    // and sl6 = 0 clears row 9.
                    if (sl5 < 0)//存货盘亏 损失  所以申报表中的可审核值为正值
                    {
                        ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 8, 8, 2);
                    }
                    else
                    {
                        ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 8, 8, 5);
                        ((AxCELL50Lib.AxCell)sender).SetCellString(12, 8, 8, null);
                    }
                    if (sl6 < 0)
                    {
                        ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 9, 8, 2);
                    }
                    else
                    {
                        ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 9, 8, 5);
                        ((AxCELL50Lib.AxCell)sender).SetCellString(12, 9, 8, null);
                    }
                    if (sl7 < 0)
                    {
                        ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 10, 8, 2);
                    }
                    else
                    {
                        ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 10, 8, 5);
                        ((AxCELL50Lib.AxCell)sender).SetCellString(12, 10, 8, null);
                    }
                    if (sl8 < 0)
                    {
                        ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 11, 8, 2);
                    }
                    else
                    {
                        ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 11, 8, 5);
                        ((AxCELL50Lib.AxCell)sender).SetCellString(12, 11, 8, null);
                    }
                    if (sl9 < 0)
                    {
                        ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 12, 8, 2);
                    }
                    else
                    {
                        ((AxCELL50Lib.AxCell)sender).SetCellInput(12, 12, 8, 5);
                        ((AxCELL50Lib.AxCell)sender).SetCellString(12, 12, 8, null);
                    }
                }

                #endregion

                #region 根据各行金额是否为负数的条件自动控制行次之间的输入状态
                // This first pass sets a stair-shaped block from each row's own sign: row 8
                // columns 7 to 11, row 9 columns 8 to 10, row 10 columns 9 to 10, and row 11
                // column 10. Every one of these cells except column 11 of row 8 is set again by
                // the pairwise checks below, which run later and so decide the final state. Column
                // 11 row 8 is touched only here, and only when sl5 is zero or positive.
                if (sl5 >= 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(7, 8, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(7, 8, 8, null);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(8, 8, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(8, 8, 8, null);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(9, 8, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(9, 8, 8, null);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 8, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(10, 8, 8, null);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(11, 8, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(11, 8, 8, null);
                }
                else
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(7, 8, 8, 2);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(8, 8, 8, 2);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(9, 8, 8, 2);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 8, 8, 2);
                }
                if (sl6 >= 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(8, 9, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(8, 9, 8, null);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(9, 9, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(9, 9, 8, null);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 9, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(10, 9, 8, null);
                }
                else
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(8, 9, 8, 2);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(9, 9, 8, 2);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 9, 8, 2);
                }
                if (sl7 >= 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(9, 10, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(9, 10, 8, null);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 10, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(10, 10, 8, null);
                }
                else
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(9, 10, 8, 2);
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 10, 8, 2);
                }
                if (sl8 >= 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 11, 8, 5);
                }
                else
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 11, 8, 2);
                }
                // Each pairwise check opens the cell at column c, row r only when row r's amount
                // is negative and the amount in row c+2 is positive; here column 7 pairs row 8
                // (sl5) with row 9 (sl6). Example: sl5 = -300 and sl6 = 200 give column 7 row 8
                // state 2, while sl6 = 0 gives it state 5 and clears it.
                if (sl5 < 0 && sl6 > 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(7, 8, 8, 2);
                }
                else
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(7, 8, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(7, 8, 8, null);
                }
                if (sl5 < 0 && sl7 > 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(8, 8, 8, 2);
                }
                else
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(8, 8, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(8, 8, 8, null);
                }
                if (sl6 < 0 && sl7 > 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(8, 9, 8, 2);
                }
                else
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(8, 9, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(8, 9, 8, null);
                }
                if (sl5 < 0 && sl8 > 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(9, 8, 8, 2);
                }
                else
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(9, 8, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(9, 8, 8, null);
                }
                if (sl6 < 0 && sl8 > 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(9, 9, 8, 2);
                }
                else
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(9, 9, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(9, 9, 8, null);
                }
                if (sl7 < 0 && sl8 > 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(9, 10, 8, 2);
                }
                else
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(9, 10, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(9, 10, 8, null);
                }
                if (sl5 < 0 && sl9 > 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 8, 8, 2);
                }
                else
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 8, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(10, 8, 8, null);
                }
                if (sl6 < 0 && sl9 > 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 9, 8, 2);
                }
                else
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 9, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(10, 9, 8, null);
                }
                if (sl7 < 0 && sl9 > 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 10, 8, 2);
                }
                else
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 10, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(10, 10, 8, null);
                }
                // The last pair checks column 10 row 11, which opens only when sl8 is negative and
                // sl9 is positive.
                if (sl8 < 0 && sl9 > 0)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 11, 8, 2);
                }
                else
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(10, 11, 8, 5);
                    ((AxCELL50Lib.AxCell)sender).SetCellString(10, 11, 8, null);
                }
                #endregion
            }
            // Sheet 10 is also handled on every selection event. GetAreaVar fills the five refs
            // from the named area. As used here, the second and fourth refs are the first and last
            // row and the fifth is the sheet, so every row of the area gets column 10 copied from
            // column 19 row 7 of that sheet.
            if (((AxCELL50Lib.AxCell)sender).GetCurSheet() == 10)
            {
                #region 区域内各行按第19列第7行的金额设置第10列的值
                int tA, tB, tC, tD, tE;
                tE = tD = tC = tB = tA = 0;
                // When GetAreaVar returns false the block is skipped. Both lookups share the same
                // refs, so the second lookup overwrites the bounds of the first.
                if (((AxCELL50Lib.AxCell)sender).GetAreaVar("A10403_10_1", ref tA, ref tB, ref tC, ref tD, ref tE))
                {
                    for (int i = tB; i <= tD; i++)
                        ((AxCELL50Lib.AxCell)sender).SetCellDouble(10, i, tE, ((AxCELL50Lib.AxCell)sender).GetCellDouble(19, 7, tE));
                }
                // Rows of the second area also get "*" in columns 5, 6, 15, 16 and 17 before the
                // same column-10 copy; these values are rewritten on each event.
                if (((AxCELL50Lib.AxCell)sender).GetAreaVar("A10403_10_2", ref tA, ref tB, ref tC, ref tD, ref tE))
                {
                    for (int i = tB; i <= tD; i++)
                    {
                        ((AxCELL50Lib.AxCell)sender).SetCellString(5, i, tE, "*");
                        ((AxCELL50Lib.AxCell)sender).SetCellString(6, i, tE, "*");
                        ((AxCELL50Lib.AxCell)sender).SetCellString(15, i, tE, "*");
                        ((AxCELL50Lib.AxCell)sender).SetCellString(16, i, tE, "*");
                        ((AxCELL50Lib.AxCell)sender).SetCellString(17, i, tE, "*");
                        ((AxCELL50Lib.AxCell)sender).SetCellDouble(10, i, tE, ((AxCELL50Lib.AxCell)sender).GetCellDouble(19, 7, tE));
                    }
                }
                #endregion
            }
        }


        /// <summary>
        /// 报表中的单据移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void cell_AllowMove(object sender, AxCELL50Lib._DCell2000Events_AllowMoveEvent e)
        {
        }

        /// <summary>
        /// The handler acts on any button-cell click without checking which cell raised it, and it
        /// uses column 5 row 3 of sheet 9 as a Y/N flag. The flag is passed to the dialog through
        /// cutValue as exactly "Y" or "N"; any content other than "Y", including empty, is passed
        /// as "N".
        /// </summary>
        private static void cell_ButtonCellClicked(object sender, AxCELL50Lib._DCell2000Events_ButtonCellClickedEvent e)
        {

            string haveJbnse = ((AxCELL50Lib.AxCell)sender).GetCellString(5, 3, 9);
            FB5TSXX_New fj = new FB5TSXX_New();
            if (haveJbnse.Equals("Y"))
            {
                fj.cutValue = "Y";
            }
            else
            {
                fj.cutValue = "N";
            }
            // ShowDialog blocks until the dialog closes. Only DialogResult.Yes sets the flag to Y
            // and empties column 4 row 38 of sheet 9 with state 5; any other result, including
            // simply closing the dialog, takes the else branch.
            DialogResult dilog = fj.ShowDialog();
            if (dilog == DialogResult.Yes)
            {
                ((AxCELL50Lib.AxCell)sender).SetCellString(5, 3, 9, "Y");
                ((AxCELL50Lib.AxCell)sender).ClearArea(4, 38, 4, 38, 9, 1);//清除区域中的数据
                ((AxCELL50Lib.AxCell)sender).SetCellInput(4, 38, 9, 5 );
            }
            else
            {
                // The cell is switched from state 5 to state 2 only when it is currently 5, so any
                // other state is left unchanged; the flag then becomes N.
                if (((AxCELL50Lib.AxCell)sender).GetCellInput(4, 38, 9) == 5)
                {
                    ((AxCELL50Lib.AxCell)sender).SetCellInput(4, 38, 9, 2);
                }

                ((AxCELL50Lib.AxCell)sender).SetCellString(5, 3, 9, "N");
            }
        }
        
        /// <summary>
        /// Runs the chosen popup item on the current sheet at the clicked row e.row. The shared
        /// refs receive the sdssmx area bounds. As the code reads them, areaA is the first row and
        /// areaC the last row, so rows are renumbered from row 8 and totals go to the row just
        /// below the area.
        /// </summary>
        private static void cell_MenuCommand(object sender, AxCELL50Lib._DCell2000Events_MenuCommandEvent e)
        {
            AxCELL50Lib.AxCell axc = (AxCELL50Lib.AxCell)sender;
            int tA = 0; int areaA = 0, areaB = 0, areaC = 0, areaD = 0;
            switch (e.itemid)
            {
                case 1004://插入行
                    // Inserts one row at e.row, then writes formulas on the new row that refer to
                    // that same row on the sheet named 股权投资所得明细表_BM. For e.row 9: column 7 gets
                    // H9+O9, column 11 gets H9-I9-J9, columns 15 and 16 get L9-M9 and L9-N9, and
                    // column 17 gets O9-P9.
                    axc.InsertRow2(e.row, 1, axc.GetCurSheet(), 2);
                    int hs = e.row;
                    axc.SetFormula(7, hs, axc.GetCurSheet(), "股权投资所得明细表_BM!H" + hs + "+股权投资所得明细表_BM!O" + hs);
                    axc.SetFormula(11, hs, axc.GetCurSheet(), "股权投资所得明细表_BM!H" + hs + "-股权投资所得明细表_BM!I" + hs + "-股权投资所得明细表_BM!J" + hs);
                    axc.SetFormula(15, hs, axc.GetCurSheet(), "股权投资所得明细表_BM!L" + hs + "-股权投资所得明细表_BM!M" + hs);
                    axc.SetFormula(16, hs, axc.GetCurSheet(), "股权投资所得明细表_BM!L" + hs + "-股权投资所得明细表_BM!N" + hs);
                    axc.SetFormula(17, hs, axc.GetCurSheet(), "股权投资所得明细表_BM!O" + hs + "-股权投资所得明细表_BM!P" + hs);
                    // The area is read after the insert, so the loop and totals use whatever
                    // bounds the control reports at that point. Example: areaA 8 and areaC 12
                    // write 1 to 5 into column 1 of rows 8 to 12, and put sum(...B8:B12) through
                    // sum(...Q8:Q12) into columns 2 to 17 of row 13. Every sum starts at row 8,
                    // whatever areaA is.
                    if (axc.GetAreaVar("sdssmx", ref tA, ref areaA, ref areaB, ref areaC, ref areaD))
                    {
                       
                        for (int i = 1; i <= areaC - areaA + 1; i++)
                            axc.SetCellString(1, i + 7, axc.GetCurSheet(), (i).ToString());

                        axc.SetFormula(2, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!B8:B" + areaC + ")");
                        axc.SetFormula(3, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!C8:C" + areaC + ")");
                        axc.SetFormula(4, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!D8:D" + areaC + ")");
                        axc.SetFormula(5, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!E8:E" + areaC + ")");
                        axc.SetFormula(6, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!F8:F" + areaC + ")");
                        axc.SetFormula(7, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!G8:G" + areaC + ")");
                        axc.SetFormula(8, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!H8:H" + areaC + ")");
                        axc.SetFormula(9, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!I8:I" + areaC + ")");
                        axc.SetFormula(10, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!J8:J" + areaC + ")");
                        axc.SetFormula(11, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!K8:K" + areaC + ")");
                        axc.SetFormula(12, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!L8:L" + areaC + ")");
                        axc.SetFormula(13, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!M8:M" + areaC + ")");
                        axc.SetFormula(14, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!N8:N" + areaC + ")");
                        axc.SetFormula(15, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!O8:O" + areaC + ")");
                        axc.SetFormula(16, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!P8:P" + areaC + ")");
                        axc.SetFormula(17, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!Q8:Q" + areaC + ")");

                    }
                    break;
                case 1005://删除行
                    // Deletion needs a Yes in the confirmation box, and Button1 (Yes) is the
                    // default, so Enter confirms. After the delete, the numbering and totals are
                    // rebuilt as for an insert, but no per-row formulas are written.
                    if (MessageBox.Show("确定要删除当前行记录吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        axc.DeleteRow(e.row, 1, axc.GetCurSheet());
                        if (axc.GetAreaVar("sdssmx", ref tA, ref areaA, ref areaB, ref areaC, ref areaD))
                        {

                            for (int i = 1; i <= areaC - areaA + 1; i++)
                                axc.SetCellString(1, i + 7, axc.GetCurSheet(), (i).ToString());
                        
                            axc.SetFormula(2, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!B8:B" + areaC + ")");
                            axc.SetFormula(3, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!C8:C" + areaC + ")");
                            axc.SetFormula(4, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!D8:D" + areaC + ")");
                            axc.SetFormula(5, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!E8:E" + areaC + ")");
                            axc.SetFormula(6, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!F8:F" + areaC + ")");
                            axc.SetFormula(7, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!G8:G" + areaC + ")");
                            axc.SetFormula(8, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!H8:H" + areaC + ")");
                            axc.SetFormula(9, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!I8:I" + areaC + ")");
                            axc.SetFormula(10, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!J8:J" + areaC + ")");
                            axc.SetFormula(11, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!K8:K" + areaC + ")");
                            axc.SetFormula(12, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!L8:L" + areaC + ")");
                            axc.SetFormula(13, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!M8:M" + areaC + ")");
                            axc.SetFormula(14, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!N8:N" + areaC + ")");
                            axc.SetFormula(15, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!O8:O" + areaC + ")");
                            axc.SetFormula(16, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!P8:P" + areaC + ")");
                            axc.SetFormula(17, areaC + 1, axc.GetCurSheet(), "sum(股权投资所得明细表_BM!Q8:Q" + areaC + ")");

                        }
                       

                    }
                    break;
                case 1006://新增检查行
                    // Item 1006 inserts a row below e.row and writes no formulas, numbering or
                    // totals.
                    axc.InsertRow2(e.row+1, 1, axc.GetCurSheet(), 2);
                    break;
            }


        }

        /// <summary>
        /// Adds the insert and delete items only for a right-click in section 1 of sheet 15 that
        /// falls inside the sdssmx area; otherwise this handler adds nothing.
        /// </summary>
        private static void cell_MenuStart(object sender, AxCELL50Lib._DCell2000Events_MenuStartEvent e)
        {
            AxCELL50Lib.AxCell axc = (AxCELL50Lib.AxCell)sender;
            if (e.section == 1 && axc.GetCurSheet() == 15)
            {
                //如果是鼠标在表体部分单击右键的,显示“插入表行”、“删除表行”项目
                if (GetClickInArea(axc, e.row, e.col, "sdssmx"))
                {
                    axc.AddPopMenu(1004, "插入表行(&I)", 0);
                    axc.AddPopMenu(1005, "删除表行(&D)", 0);
                }
                
            }
        }
        //判断右键点击是在分段的区域内
        private static bool GetClickInArea(AxCELL50Lib.AxCell axCell, int row, int col, string areaname)
        {
            // Only the name "sdssmx" is looked up; any other name returns false, as does a failed
            // GetAreaVar. Here areaA and areaC bound the columns and areaB and areaD the rows. The
            // test row > areaB excludes the area's first row: for an area with rows 7 to 12, a
            // click on row 7 is outside and rows 8 to 12 are inside.
            bool rst = false;
            int areaA = 0, areaB = 0, areaC = 0, areaD = 0, areaE = 0;
            switch (areaname)
            {
                case "sdssmx":
                    if (axCell.GetAreaVar(areaname, ref areaA, ref areaB, ref areaC, ref areaD, ref areaE))
                    {
                        //鼠标点击的单元位置在区域内
                        if (row > areaB && row <= areaD && col >= areaA && col <= areaC)
                        {
                            rst = true;
                        }
                    }
                    break;
                default:
                    break;
            }
            return rst;
        }

        /// <summary>
        /// Stamps today's date into one date cell on each of sheets 1 to 15 and two cells on sheet
        /// 0. Most sheets use column 2 row 3, but sheet 7 uses column 3 and sheet 10 uses column 6.
        /// DateTime.Today is read again for each cell, so the cells can differ if a call spans
        /// midnight.
        /// </summary>
        public override void SetWriteDate()
        {
            AxCELL50Lib.AxCell ceTemp = (AxCELL50Lib.AxCell)base.Cell;
            //装入单据日期

            ceTemp.ShowCellTip = true;

            ceTemp.SetCellString(8, 2, 0, DateTime.Today.ToString("yyyy年MM月dd日"));
            //扣除项目情况明细表装入左上角日期栏年月日
            ceTemp.SetCellString(2, 51, 0, DateTime.Today.ToString("yyyy年MM月dd日"));//扣除项目情况明细表
            ceTemp.SetCellString(2, 3, 1, DateTime.Today.ToString("yyyy年MM月dd日"));//纳税调整项目明细表
            ceTemp.SetCellString(2, 3, 2, DateTime.Today.ToString("yyyy年MM月dd日"));//资产折旧、摊销及纳税调整明细表
            ceTemp.SetCellString(2, 3, 3, DateTime.Today.ToString("yyyy年MM月dd日"));//资产损失税前扣除及纳税调整表
            ceTemp.SetCellString(2, 3, 4, DateTime.Today.ToString("yyyy年MM月dd日"));//企业重组纳税调整明细表
            ceTemp.SetCellString(2, 3, 5, DateTime.Today.ToString("yyyy年MM月dd日"));            
            ceTemp.SetCellString(2, 3, 6, DateTime.Today.ToString("yyyy年MM月dd日"));
            ceTemp.SetCellString(3, 3, 7, DateTime.Today.ToString("yyyy年MM月dd日"));
            ceTemp.SetCellString(2, 3, 8, DateTime.Today.ToString("yyyy年MM月dd日"));
            ceTemp.SetCellString(2, 3, 9, DateTime.Today.ToString("yyyy年MM月dd日"));
            ceTemp.SetCellString(6, 3, 10, DateTime.Today.ToString("yyyy年MM月dd日"));
            ceTemp.SetCellString(2, 3, 11, DateTime.Today.ToString("yyyy年MM月dd日"));
            ceTemp.SetCellString(2, 3, 12, DateTime.Today.ToString("yyyy年MM月dd日"));
            ceTemp.SetCellString(2, 3, 13, DateTime.Today.ToString("yyyy年MM月dd日"));
            ceTemp.SetCellString(2, 3, 14, DateTime.Today.ToString("yyyy年MM月dd日"));
            ceTemp.SetCellString(2, 3, 15, DateTime.Today.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// Returns false and does nothing when base.Cell is null; otherwise it returns true once
        /// initialization finishes. DeclarationInfoId is stored first, so the BCSB branch parses
        /// the new id, and every sheet is dated before either initializer runs.
        /// </summary>
        public override bool InitReportData(string _sbxxID)
        {
            if (base.Cell != null)
            {
                AxCELL50Lib.AxCell axCell = (AxCELL50Lib.AxCell)base.Cell;
                DeclarationInfoId = _sbxxID;
                //初始化单据上的全部日期
                SetWriteDate();

                if (!base.BCSB)
                {
                    //按申报类型初始化报表单据
                    InitializeCell(ref axCell);
                }
                else
                {
                    // int.Parse throws FormatException for an id that is not an integer and
                    // OverflowException for one outside the Int32 range, so a bad id ends the call
                    // with an exception rather than a false return. The model fetched by that id
                    // is passed to InitializeCellBCSB together with the control.
                    belbelix.Model.SBXX model = new belbelix.BLL.SBXXBLL().GetModel(int.Parse(DeclarationInfoId));
                    InitializeCellBCSB(ref axCell, model);
                }
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
