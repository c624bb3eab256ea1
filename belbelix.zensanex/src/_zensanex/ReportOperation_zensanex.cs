/*
 * Sets up an income-tax return workbook in a Cell control, as part of ReportOperation. SZTBNR
 * adjusts the main sheet (index 0) according to the prepayment mode. It locks cells or marks them
 * as required, and blanks rows that do not apply. It also copies figures looked up by key through
 * GlobalValue into columns E, F and G, and installs F-column formulas that add or scale them. For
 * some modes it hides trailing sheets. GetOrUpdateFZJG works on sheet 1: it either loads the head
 * office and branches into it, or writes the sheet's totals back inside the caller's transaction.
 * Both methods read class state such as sbzlmodel, SSQ_Q, SBZL and the shared tempValue field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using milera.common;
using AxCELL50Lib;
using System.Data.SQLite;
using belbelix.BLL;
using belbelix.DBUtility;

namespace belbelix._zensanex
{
    /// <summary>
    /// 企业所得税报表操作类
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 税种填报内容
        /// 按预缴方式不同填充数据
        /// </summary>
        /// <param name="cell">CELL对象</param>
        /// <param name="yjfs">预缴方式</param>
        private void SZTBNR(AxCELL50Lib.AxCell cell, string yjfs)
        {
            // Only mode 01 assigns these locals; the other modes pass each parsed value straight
            // to SetCellDouble.
            double z, r, s, t, u, v, w, x, y, aa, ab, ac, ad, ae, af, ag;

            // Coordinates are (column, row, sheet) with 1-based columns, so columns 5, 6 and 7 are
            // the E, F and G named in the formula strings, and row numbers match. For example,
            // SetFormula(6, 7, 0, "E7+G7") makes F7 the sum of E7 and G7 on the first sheet. A
            // yjfs other than 01, 02, 03 or 06 matches no case and leaves the sheet as loaded.
            switch (yjfs)
            {
                case "01":
                    // In this mode F16 is left open for input, while the rows below are locked and
                    // blanked.
                    cell.SetCellInput(6, 16, 0, (int)CellInputTypeRequired.cxValueRequire);
                    cell.SetCellInput(6, 25, 0, (int)CellInputTypeRequired.cxValueRequire);
                    cell.SetCellInput(6, 24, 0, (int)CellInputTypeRequired.cxReadOnly);

                    cell.SetCellInput(5, 25, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 25, 0, (int)CellInputTypeRequired.cxReadOnly);

                    // Rows 26 to 29 do not apply in this mode, so each cell has both its text and
                    // its formula cleared before it is locked; clearing only the text would leave
                    // a formula able to recompute a value.
                    cell.SetCellString(5, 26, 0, "");
                    cell.SetFormula(5, 26, 0, "");
                    cell.SetCellInput(5, 26, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(6, 26, 0, "");
                    cell.SetFormula(6, 26, 0, "");
                    cell.SetCellInput(6, 26, 0, (int)CellInputTypeRequired.cxReadOnly);

                    cell.SetCellString(5, 27, 0, "");
                    cell.SetFormula(5, 27, 0, "");
                    cell.SetCellString(6, 27, 0, "");
                    cell.SetFormula(6, 27, 0, "");
                    cell.SetCellInput(5, 27, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 27, 0, (int)CellInputTypeRequired.cxReadOnly);

                    cell.SetCellString(5, 28, 0, "");
                    cell.SetFormula(5, 28, 0, "");
                    cell.SetCellInput(5, 28, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(6, 28, 0, "");
                    cell.SetFormula(6, 28, 0, "");
                    cell.SetCellInput(6, 28, 0, (int)CellInputTypeRequired.cxReadOnly);

                    cell.SetCellString(5, 29, 0, "");
                    cell.SetFormula(5, 29, 0, "");
                    cell.SetCellInput(5, 29, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(6, 29, 0, "");
                    cell.SetFormula(6, 29, 0, "");
                    cell.SetCellInput(6, 29, 0, (int)CellInputTypeRequired.cxReadOnly);

                    cell.SetCellInput(5, 31, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 31, 0, (int)CellInputTypeRequired.cxReadOnly);

                    // Each figure is looked up by key, trimmed and parsed. Text that does not
                    // parse becomes 0 instead of failing, so a missing figure simply shows as 0.
                    // tempValue is a class-level field reused as the out target, and most values
                    // land in column G.
                    z = double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "YYSR").VALUE.Trim(), out tempValue) ? tempValue : 0;
                    cell.SetCellDouble(7, 7, 0, z);
                    r = double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "YYCB").VALUE.Trim(), out tempValue) ? tempValue : 0;
                    cell.SetCellDouble(7, 8, 0, r);
                    s = double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "LRZE").VALUE.Trim(), out tempValue) ? tempValue : 0;
                    cell.SetCellDouble(7, 9, 0, s);
                    t = double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "TDYWJS_YNSSDE").VALUE.Trim(), out tempValue) ? tempValue : 0;
                    cell.SetCellDouble(7, 10, 0, t);
                    u = double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "MSSR").VALUE.Trim(), out tempValue) ? tempValue : 0;
                    // MSSR goes to column 12, row 6 of the second-to-last sheet rather than the
                    // main sheet; the index comes from GetTotalSheets, so it follows the
                    // workbook's sheet count.
                    cell.SetCellDouble(12, 6, cell.GetTotalSheets() - 2, u);

                    v = double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "MBYQNDKS").VALUE.Trim(), out tempValue) ? tempValue : 0;
                    cell.SetCellDouble(7, 13, 0, v);
                    w = double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "SJLRE").VALUE.Trim(), out tempValue) ? tempValue : 0;
                    cell.SetCellDouble(7, 14, 0, w);
                    x = double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "JMSDSE").VALUE.Trim(), out tempValue) ? tempValue : 0;
                    cell.SetCellDouble(7, 17, 0, x);
                    // BQYJ and the E19 value come through GetSbzlWSXX instead of GetSbzlLSXX. BQYJ
                    // lands in column F of row 18, not column G.
                    y = double.TryParse(GlobalValue.GetSbzlWSXX(sbzlmodel, "BQYJ").VALUE.Trim(), out tempValue) ? tempValue : 0;
                    cell.SetCellDouble(6, 18, 0, y);
                    aa = double.TryParse(GlobalValue.GetSbzlWSXX(sbzlmodel, "TDYWYYJSK").VALUE.Trim(), out tempValue) ? tempValue : 0;
                    cell.SetCellDouble(5, 19, 0, aa);
                    ab = double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "TDYWYYJSK").VALUE.Trim(), out tempValue) ? tempValue : 0;
                    cell.SetCellDouble(7, 19, 0, ab);
                    ac = double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "YQNDDJBQDJSDSE").VALUE.Trim(), out tempValue) ? tempValue : 0;
                    cell.SetCellDouble(7, 21, 0, ac);
                    ad = double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "JZMZYNSSDE").VALUE.Trim(), out tempValue) ? tempValue : 0;
                    cell.SetCellDouble(7, 2, 0, ad);

                    // Column F becomes E + G for rows 7 to 10 and 13, so it shows the column-E
                    // figure plus the column-G figure loaded above; for example, E7 = 500 and G7 =
                    // 1200 give F7 = 1700.
                    cell.SetFormula(6, 7, 0, "E7+G7");
                    cell.SetFormula(6, 8, 0, "E8+G8");
                    ae = cell.GetCellDouble(7, 8, 0);
                    af = cell.GetCellDouble(5, 8, 0);
                    ag = cell.GetCellDouble(6, 8, 0);
                    cell.SetFormula(6, 9, 0, "E9+G9");
                    cell.SetFormula(6, 10, 0, "E10+G10");
                    cell.SetFormula(6, 13, 0, "E13+G13");
                    // The default tax formulas multiply row 14 by the rate in row 15 and round to
                    // 2 places, yielding 0 when row 14 is zero or negative. For example, F14 =
                    // 10000 and F15 = 0.25 give F16 = 2500, while F14 = -300 gives 0.
                    cell.SetFormula(5, 16, 0, "if(E14>0,round(E14*E15,2),0)");
                    cell.SetFormula(6, 16, 0, "if(F14>0,round(F14*F15,2),0)");
                    // HJQYBZ is consulted only when jg is non-blank and not "5". The trimmed
                    // HJBLJD text is spliced into the formula exactly as written, so it must be a
                    // number literal the Cell formula parser accepts.
                    if (jg.Trim().Length > 0 && !jg.Trim().Equals("5"))
                    {
                        // HJQYBZ "2" swaps the row-15 rate for the HJBLJD ratio in both E16 and
                        // F16, overwriting the default formulas just set.
                        if (HJQYBZ.Trim().Length > 0 && HJQYBZ.Trim().Equals("2"))
                        {
                            string bl = GlobalValue.GetSbzlWSXX(sbzlmodel, "HJBLJD").VALUE.Trim();
                            cell.SetFormula(5, 16, 0, string.Format("if(E14>0,round(E14*{0},2),0)", bl));
                            cell.SetFormula(6, 16, 0, string.Format("if(F14>0,round(F14*{0},2),0)", bl));
                        }
                        // HJQYBZ "1" leaves row 16 alone and makes F20 the ratio share of (F16 -
                        // F17), less F18 and F19, floored at 0. With F16 = 2500, F17 = 500, ratio
                        // 0.5, F18 = 300 and F19 = 200, F20 = 1000 - 500 = 500; with F18 = 900 it
                        // gives 0.
                        if (HJQYBZ.Trim().Length > 0 && HJQYBZ.Trim().Equals("1"))
                        {
                            string bl = GlobalValue.GetSbzlWSXX(sbzlmodel, "HJBLJD").VALUE.Trim();
                            cell.SetFormula(6, 20, 0, string.Format("if(round((F16-F17)*{0},2)-F18-F19>0,round((F16-F17)*{0},2)-F18-F19,0)", bl));
                        }
                    }
                    // F19 and F21 also add E and G, but the F22 formula below reads E21, not F21.
                    cell.SetFormula(6, 19, 0, "E19+G19");
                    cell.SetFormula(6, 21, 0, "E21+G21");
                    // F22 is F20 minus E21, floored at 0; for example, F20 = 500 and E21 = 600
                    // give 0.
                    cell.SetFormula(6, 22, 0, "if(F20-E21>0,F20-E21,0)");

                    // Rows 33 to 36 and 38 get the same E + G sum in column F; mode 02 installs
                    // the identical block.
                    cell.SetFormula(6, 33, 0, "E33+G33");
                    cell.SetFormula(6, 34, 0, "E34+G34");
                    cell.SetFormula(6, 35, 0, "E35+G35");
                    cell.SetFormula(6, 36, 0, "E36+G36");
                    cell.SetFormula(6, 38, 0, "E38+G38");

                    break;
                case "02":
                    // Mode 02 hides the second- and third-to-last sheets, then locks rows 7 to 22.
                    // This leaves rows 24 onward to carry the figures in this mode.
                    cell.SetSheetVisible(cell.GetTotalSheets() - 2, false);
                    cell.SetSheetVisible(cell.GetTotalSheets() - 3, false);

                    cell.SetCellInput(5, 29, 0, (int)CellInputTypeRequired.cxReadOnly);

                    #region  第3行，相关行数可以更据SBBJGTJBS.DATA里面的值来确定 

                    cell.SetCellInput(5, 7, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 7, 0, (int)CellInputTypeRequired.cxReadOnly);

                    #endregion
                    #region  第4行 ，和第3相同
                    cell.SetCellInput(5, 8, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 8, 0, (int)CellInputTypeRequired.cxReadOnly);

                    #endregion
                    #region  第5行 ，和第3相同
                    cell.SetCellInput(5, 9, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 9, 0, (int)CellInputTypeRequired.cxReadOnly);

                    #endregion
                    #region  第6行 ，和第3相同
                    cell.SetCellInput(5, 10, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 10, 0, (int)CellInputTypeRequired.cxReadOnly);

                    #endregion
                    #region  第7行
                    cell.SetCellInput(5, 11, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 11, 0, (int)CellInputTypeRequired.cxReadOnly);
                    // Rows 11, 12 and 17 keep their current values but lose their formulas, so
                    // they stop recomputing. Rows 14, 15, 16, 20 and 22 lose both text and
                    // formula.
                    cell.SetFormula(5, 11, 0, "");
                    cell.SetFormula(6, 11, 0, "");

                    #endregion
                    #region  第8行
                    cell.SetCellInput(5, 12, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 12, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetFormula(5, 12, 0, "");
                    cell.SetFormula(6, 12, 0, "");

                    #endregion
                    #region  第9行
                    cell.SetCellInput(5, 13, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 13, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 17, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetFormula(5, 17, 0, "");
                    cell.SetFormula(6, 17, 0, "");
                    #endregion
                    #region  第10行
                    cell.SetCellString(5, 14, 0, "");
                    cell.SetFormula(5, 14, 0, "");
                    cell.SetCellString(6, 14, 0, "");
                    cell.SetFormula(6, 14, 0, "");

                    cell.SetCellInput(5, 14, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 14, 0, (int)CellInputTypeRequired.cxReadOnly);

                    #endregion
                    #region  第11行
                    cell.SetCellString(5, 15, 0, "");
                    cell.SetFormula(5, 15, 0, "");
                    cell.SetCellString(6, 15, 0, "");
                    cell.SetFormula(6, 15, 0, "");

                    cell.SetCellInput(5, 15, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 15, 0, (int)CellInputTypeRequired.cxReadOnly);

                    #endregion
                    #region  第12行
                    cell.SetCellString(5, 16, 0, "");
                    cell.SetFormula(5, 16, 0, "");
                    cell.SetCellString(6, 16, 0, "");
                    cell.SetFormula(6, 16, 0, "");
                    cell.SetCellInput(5, 16, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 16, 0, (int)CellInputTypeRequired.cxReadOnly);
                    #endregion
                    #region  第13行
                    cell.SetCellInput(5, 17, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 17, 0, (int)CellInputTypeRequired.cxReadOnly);

                    #endregion
                    #region  第14行
                    // Only F18 is locked on row 18; E18 stays editable.
                    cell.SetCellInput(6, 18, 0, (int)CellInputTypeRequired.cxReadOnly);

                    #endregion
                    #region  第15行
                    cell.SetCellInput(5, 19, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 19, 0, (int)CellInputTypeRequired.cxReadOnly);

                    #endregion
                    #region  第16行
                    cell.SetCellString(5, 20, 0, "");
                    cell.SetFormula(5, 20, 0, "");
                    // Row 20 is blanked in both columns, but only F20 is locked afterwards, as is
                    // also the case for row 22 below.
                    cell.SetCellString(6, 20, 0, null);
                    cell.SetFormula(6, 20, 0, "");

                    cell.SetCellInput(6, 20, 0, (int)CellInputTypeRequired.cxReadOnly);
                    #endregion
                    #region  第17行
                    cell.SetCellInput(5, 21, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 21, 0, (int)CellInputTypeRequired.cxReadOnly);

                    #endregion
                    #region  第18行
                    cell.SetCellString(5, 22, 0, "");
                    cell.SetFormula(5, 22, 0, "");
                    cell.SetCellString(6, 22, 0, "");
                    cell.SetFormula(6, 22, 0, "");
                    cell.SetCellInput(6, 22, 0, (int)CellInputTypeRequired.cxReadOnly);

                    #endregion
                    #region  第24行
                    cell.SetCellInput(5, 31, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 31, 0, (int)CellInputTypeRequired.cxReadOnly);

                    #endregion
                    #region 第25行

                    // F24 takes SNYNSSDE and is the base for the E25 formula set at the end of
                    // this case. G25 and G27 hold the figures that F25 and F27 add to E25 and E27.
                    cell.SetCellDouble(6, 24, 0, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "SNYNSSDE").VALUE.Trim(), out tempValue) ? tempValue : 0);
                    #endregion
                    #region 第26行

                    cell.SetCellDouble(7, 25, 0, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "BQYNSSDE").VALUE.Trim(), out tempValue) ? tempValue : 0);

                    cell.SetCellDouble(7, 27, 0, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "BQYNSDSE").VALUE.Trim(), out tempValue) ? tempValue : 0);

                    #endregion
                    #region
                    // This value goes to column 12, row 5 of the last sheet, which this mode
                    // leaves visible, unlike the two sheets hidden above.
                    cell.SetCellDouble(12, 5, cell.GetTotalSheets() - 1, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "LN_XXWLQY_JMSDSE_AZSYNDYJ").VALUE.Trim(), out tempValue) ? tempValue : 0);
                    #endregion
                    cell.SetFormula(6, 25, 0, "E25+G25");
                    cell.SetFormula(6, 27, 0, "E27+G27");
                    cell.SetFormula(6, 33, 0, "E33+G33");
                    cell.SetFormula(6, 34, 0, "E34+G34");
                    cell.SetFormula(6, 35, 0, "E35+G35");
                    cell.SetFormula(6, 36, 0, "E36+G36");
                    cell.SetFormula(6, 38, 0, "E38+G38");

                    // SSQ_Q and SSQ_Z are reparsed on every comparison, and a parse failure throws
                    // out of SZTBNR because nothing here catches it. Only months are compared:
                    // start/end pairs 1-3, 4-6, 7-9 or 10-12 count as a quarter. Any other pair,
                    // including a single month, falls to the twelfth branch.
                    if ((DateTime.Parse(SSQ_Q).Month == 1 && DateTime.Parse(SSQ_Z).Month == 3) ||
                        (DateTime.Parse(SSQ_Q).Month == 4 && DateTime.Parse(SSQ_Z).Month == 6) ||
                        (DateTime.Parse(SSQ_Q).Month == 7 && DateTime.Parse(SSQ_Z).Month == 9) ||
                        (DateTime.Parse(SSQ_Q).Month == 10 && DateTime.Parse(SSQ_Z).Month == 12))
                    {
                        // For a quarterly period, E25 is a quarter of F24; for example, F24 =
                        // 120000 gives 30000.
                        cell.SetFormula(5, 25, 0, "round(F24/4,2)");
                        cell.SetCellInput(5, 25, 0, (int)CellInputTypeRequired.cxValueRequire);
                    }
                    else
                    {
                        // Otherwise E25 is a twelfth of F24, so F24 = 120000 gives 10000. In both
                        // branches E25 is also marked as requiring a value.
                        cell.SetFormula(5, 25, 0, "round(F24/12,2)");
                        cell.SetCellInput(5, 25, 0, (int)CellInputTypeRequired.cxValueRequire);
                    }

                    break;

                case "03":
                    // Mode 03 hides the last three sheets and locks or blanks rows 7 to 29. Row 31
                    // is the only figure this mode fills.
                    cell.SetSheetVisible(cell.GetTotalSheets() - 1, false);
                    cell.SetSheetVisible(cell.GetTotalSheets() - 2, false);
                    cell.SetSheetVisible(cell.GetTotalSheets() - 3, false);

                    #region  第3-24行
                    cell.SetCellInput(5, 7, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 7, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(5, 8, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 8, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(5, 9, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 9, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(5, 10, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 10, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(5, 11, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 11, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(5, 12, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 12, 0, (int)CellInputTypeRequired.cxReadOnly);


                    cell.SetCellInput(5, 13, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 13, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(5, 14, 0, "");
                    cell.SetFormula(5, 14, 0, "");
                    cell.SetCellString(6, 14, 0, "");
                    cell.SetFormula(6, 14, 0, "");
                    cell.SetCellInput(5, 14, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 14, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(5, 15, 0, "");
                    cell.SetFormula(5, 15, 0, "");
                    cell.SetCellString(6, 15, 0, "");
                    cell.SetFormula(6, 15, 0, "");
                    cell.SetCellInput(5, 15, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 15, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(5, 16, 0, "");
                    cell.SetFormula(5, 16, 0, "");
                    cell.SetCellString(6, 16, 0, "");
                    cell.SetFormula(6, 16, 0, "");
                    cell.SetCellInput(5, 16, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 16, 0, (int)CellInputTypeRequired.cxReadOnly);



                    cell.SetCellInput(5, 17, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 17, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 18, 0, (int)CellInputTypeRequired.cxReadOnly);

                    cell.SetCellInput(5, 19, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 19, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(5, 20, 0, null);
                    cell.SetFormula(5, 20, 0, "");
                    cell.SetCellString(6, 20, 0, null);
                    cell.SetFormula(6, 20, 0, "");
                    cell.SetCellInput(6, 20, 0, (int)CellInputTypeRequired.cxReadOnly);


                    cell.SetCellInput(5, 21, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 21, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(5, 22, 0, "");
                    cell.SetFormula(5, 22, 0, "");
                    cell.SetCellString(6, 22, 0, "");
                    cell.SetFormula(6, 22, 0, "");
                    cell.SetCellInput(6, 22, 0, (int)CellInputTypeRequired.cxReadOnly);

                    cell.SetCellString(5, 28, 0, "");
                    cell.SetFormula(5, 28, 0, "");
                    cell.SetCellInput(5, 28, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(6, 28, 0, "");
                    cell.SetFormula(6, 28, 0, "");
                    cell.SetCellInput(6, 28, 0, (int)CellInputTypeRequired.cxReadOnly);

                    cell.SetCellString(5, 29, 0, "");
                    cell.SetFormula(5, 29, 0, "");
                    cell.SetCellInput(5, 29, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(6, 29, 0, "");
                    cell.SetFormula(6, 29, 0, "");
                    cell.SetCellInput(6, 29, 0, (int)CellInputTypeRequired.cxReadOnly);

                    cell.SetCellInput(6, 24, 0, (int)CellInputTypeRequired.cxReadOnly);


                    cell.SetCellInput(5, 25, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 25, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(5, 26, 0, "");
                    cell.SetFormula(5, 26, 0, "");
                    cell.SetCellString(6, 26, 0, "");
                    cell.SetFormula(6, 26, 0, "");
                    cell.SetCellInput(5, 26, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 26, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(5, 27, 0, "");
                    cell.SetFormula(5, 27, 0, "");
                    cell.SetCellString(6, 27, 0, "");
                    cell.SetFormula(6, 27, 0, "");
                    cell.SetCellInput(5, 27, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 27, 0, (int)CellInputTypeRequired.cxReadOnly);
                    #endregion
                    #region 第24行
                    // E31 comes from GetSbzlWSXX key BJYJSDSE and G31 from GetSbzlLSXX key
                    // BQYJSDSE; F31 adds them, so 800 and 1200 give 2000. Row 31 is not locked
                    // here, unlike in modes 01 and 06.
                    cell.SetCellDouble(5, 31, 0, double.TryParse(GlobalValue.GetSbzlWSXX(sbzlmodel, "BJYJSDSE").VALUE.Trim(), out tempValue) ? tempValue : 0);

                    cell.SetCellDouble(7, 31, 0, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "BQYJSDSE").VALUE.Trim(), out tempValue) ? tempValue : 0);

                    cell.SetFormula(6, 31, 0, "E31+G31");
                    #endregion

                    break;
                case "06":
                    // Mode 06 requires F16, writes 0 to column 4 of row 39 and 1 to F39, and locks
                    // rows 24 to 31. No sheets are hidden in this mode.
                    cell.SetCellInput(6, 16, 0, (int)CellInputTypeRequired.cxValueRequire);
                    cell.SetCellDouble(4, 39, 0, 0);
                    cell.SetCellDouble(6, 39, 0, 1);
                    cell.SetCellInput(6, 24, 0, (int)CellInputTypeRequired.cxReadOnly);


                    cell.SetCellInput(5, 25, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 25, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(5, 26, 0, "");
                    cell.SetFormula(5, 26, 0, "");
                    cell.SetCellString(6, 26, 0, "");
                    cell.SetFormula(6, 26, 0, "");
                    cell.SetCellInput(5, 26, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 26, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(5, 27, 0, "");
                    cell.SetFormula(5, 27, 0, "");
                    cell.SetCellString(6, 27, 0, "");
                    cell.SetFormula(6, 27, 0, "");
                    cell.SetCellInput(5, 27, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 27, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(5, 28, 0, "");
                    cell.SetFormula(5, 28, 0, "");
                    cell.SetCellString(6, 28, 0, "");
                    cell.SetFormula(6, 28, 0, "");
                    cell.SetCellInput(5, 28, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 28, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellString(5, 29, 0, "");
                    cell.SetFormula(5, 29, 0, "");
                    cell.SetCellString(6, 29, 0, "");
                    cell.SetFormula(6, 29, 0, "");
                    cell.SetCellInput(5, 29, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 29, 0, (int)CellInputTypeRequired.cxReadOnly);

                    cell.SetCellInput(5, 31, 0, (int)CellInputTypeRequired.cxReadOnly);
                    cell.SetCellInput(6, 31, 0, (int)CellInputTypeRequired.cxReadOnly);


                    // Loads column G as mode 01 does, plus G11 from BZSSR. Here BQYJ lands in G18
                    // rather than F18, and nothing is written to another sheet.
                    cell.SetCellDouble(7, 7, 0, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "YYSR").VALUE.Trim(), out tempValue) ? tempValue : 0);

                    cell.SetCellDouble(7, 8, 0, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "YYCB").VALUE.Trim(), out tempValue) ? tempValue : 0);

                    cell.SetCellDouble(7, 9, 0, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "LRZE").VALUE.Trim(), out tempValue) ? tempValue : 0);

                    cell.SetCellDouble(7, 10, 0, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "TDYWJS_YNSSDE").VALUE.Trim(), out tempValue) ? tempValue : 0);

                    cell.SetCellDouble(7, 11, 0, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "BZSSR").VALUE.Trim(), out tempValue) ? tempValue : 0);


                    cell.SetCellDouble(7, 13, 0, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "MBYQNDKS").VALUE.Trim(), out tempValue) ? tempValue : 0);

                    cell.SetCellDouble(7, 14, 0, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "SJLRE").VALUE.Trim(), out tempValue) ? tempValue : 0);

                    cell.SetCellDouble(7, 17, 0, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "JMSDSE").VALUE.Trim(), out tempValue) ? tempValue : 0);

                    cell.SetCellDouble(7, 18, 0, double.TryParse(GlobalValue.GetSbzlWSXX(sbzlmodel, "BQYJ").VALUE.Trim(), out tempValue) ? tempValue : 0);

                    cell.SetCellDouble(5, 19, 0, double.TryParse(GlobalValue.GetSbzlWSXX(sbzlmodel, "TDYWYYJSK").VALUE.Trim(), out tempValue) ? tempValue : 0);

                    cell.SetCellDouble(7, 19, 0, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "TDYWYYJSK").VALUE.Trim(), out tempValue) ? tempValue : 0);

                    cell.SetCellDouble(7, 21, 0, double.TryParse(GlobalValue.GetSbzlLSXX(sbzlmodel, "YQNDDJBQDJSDSE").VALUE.Trim(), out tempValue) ? tempValue : 0);


                    cell.SetFormula(6, 7, 0, "E7+G7");
                    cell.SetFormula(6, 8, 0, "E8+G8");
                    cell.SetFormula(6, 9, 0, "E9+G9");
                    cell.SetFormula(6, 10, 0, "E10+G10");
                    cell.SetFormula(6, 13, 0, "E13+G13");
                    // Unlike mode 01, the HJBLJD ratio is always applied here, and to row 7 rather
                    // than row 14. E16 and F16 become row 7 times the ratio, rounded to 2 places,
                    // or 0 when row 7 is not positive; for example, F7 = 40000 at 0.5 gives 20000.
                    // The text is spliced in as written, so it must be a number literal.
                    string WSblz = GlobalValue.GetSbzlWSXX(sbzlmodel, "HJBLJD").VALUE.Trim();
                    cell.SetFormula(5, 16, 0, string.Format("if(E7>0,round(E7*{0},2),0)", WSblz));
                    cell.SetFormula(6, 16, 0, string.Format("if(F7>0,round(F7*{0},2),0)", WSblz));
                    if (jg.Trim().Length > 0 && !jg.Trim().Equals("5"))
                    {
                        if (HJQYBZ.Trim().Length > 0 && HJQYBZ.Trim().Equals("1"))
                        {
                            string bl = GlobalValue.GetSbzlWSXX(sbzlmodel, "HJBLJD").VALUE.Trim();
                            // RowIndex(22) selects the target row. The formula takes the ratio
                            // share of (F18 - F19), subtracts F25 and F26, and floors the result
                            // at 0.
                            cell.SetFormula(6, RowIndex(22), 0, string.Format("if(round((F18-F19)*{0},2)-F25-F26>0,round((F18-F19)*{0},2)-F25-F26,0)", bl));
                        }
                    }
                    cell.SetFormula(6, 19, 0, "E19+G19");
                    cell.SetFormula(6, 21, 0, "E21+G21");
                    cell.SetFormula(6, 22, 0, "if(F20-E21>0,F20-E21,0)");
                    break;
            }


        }

        /// <summary>
        /// 总机构和分支机构处理-仅对201007版适用
        /// </summary>
        /// <param name="zjgsbh">总机构税务编号，传NULL代表查询本企业为总机构信息</param>
        private void GetOrUpdateFZJG(AxCELL50Lib.AxCell cell, string zjgsbh, int OperationType, SQLiteTransaction tran)
        {
            #region 获取总机构信息
            // OperationType 0 reads and displays the head office and its branches, 1 saves sheet 1
            // back, and any other value does nothing. tran is passed on to fzjg and to Update, but
            // this method neither commits nor rolls it back.
            if (OperationType == 0)
            {
                try
                {
                    // The filter is built as SQL text. A null zjgsbh becomes an empty string, and
                    // single quotes are doubled so that a quote stays inside the literal. ND is
                    // the year of SSQ_Q, so an unparsable SSQ_Q throws into the catch below.
                    DataSet headOffices = bllnsrzjg.GetList("nsrsbh='" + (zjgsbh ?? "").Replace("'", "''") + "' and ND=" + DateTime.Parse(SSQ_Q).Year);
                    LogHelper.WriteLog(string.Format("{0}：{1}获取总机构信息完成；", SBZL, cell.GetSheetLabel(1)));

                    // Only the first matching row is used; any further rows for the same number
                    // and year are ignored.
                    if (headOffices != null && headOffices.Tables[0].Rows.Count > 0)
                    {
                        string zjgNsrsbh = headOffices.Tables[0].Rows[0]["zjgNsrsbh"].ToString();
                        string zjgMc = headOffices.Tables[0].Rows[0]["zjgMc"].ToString();

                        // The head office's number and name are written to sheet 1 at cells (1,6)
                        // and (2,3).
                        cell.SetCellString(1, 6, 1, zjgNsrsbh);
                        cell.SetCellString(2, 3, 1, zjgMc);

                        cell.SetCurSheet(1);

                        // Sheet 1 is made current before measuring. Row 6's height is then set to
                        // 1.2 times its best-fit height, rounded by Convert.ToInt32: 25 gives 30,
                        // and 26 (31.2) gives 31.
                        int hh = Convert.ToInt32(cell.GetRowBestHeight(6) * 1.2);
                        cell.SetRowHeight(1, hh, 6, 1);

                        LogHelper.WriteLog(string.Format("{0}：{1}总支机构信息初始化完成；", SBZL, cell.GetSheetLabel(1)));

                        // Branches are looked up by the number read from the head-office row
                        // rather than by zjgsbh, for the same year. Only rows whose fpbl is
                        // non-empty are counted.
                        DataSet dsfzjg = bllnsrfzjg.GetList(" zjgNsrsbh='" + zjgNsrsbh.Replace("'", "''") + "' and ND=" + DateTime.Parse(SSQ_Q).Year + " and length(fpbl) > 0");
                        LogHelper.WriteLog(string.Format("{0}：{1}获取分支机构信息完成；", SBZL, cell.GetSheetLabel(1)));
                        if (dsfzjg != null && dsfzjg.Tables[0].Rows.Count > 0)
                        {
                            // fzjg receives the row count and data set, with mode 0, to fill the
                            // branch rows; cell is passed by ref.
                            fzjg(dsfzjg.Tables[0].Rows.Count, dsfzjg, ref cell, 0, tran);
                        }
                        else
                        {
                            // Both missing-data paths warn the user, set IsCloseWindow and
                            // ReportCloseReason "1" for the caller, hide sheet 1 and return early.
                            // As a result, the completion log at the end of the try block is not
                            // written.
                            MsgHelper.ShowWarning("没有设置分支机构信息，企业所得税汇总纳税分支机构分配表无法填写，请先设置分支机构信息。");
                            IsCloseWindow = true;
                            ReportCloseReason = "1";
                            cell.SetSheetVisible(1, false);

                            return;
                        }
                    }
                    else
                    {
                        MsgHelper.ShowWarning("没有设置总机构信息，企业所得税汇总纳税分支机构分配表无法填写，请先设置分支机构信息。");
                        IsCloseWindow = true;
                        ReportCloseReason = "1";
                        cell.SetSheetVisible(1, false);

                        return;
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}总分机构信息初始化完成；", SBZL, cell.GetSheetLabel(1)));
                }
                catch (Exception ex)
                {
                    // Any failure, including one inside fzjg, is logged with code 1_002 and
                    // replaced by an exception with a generic message. The original exception
                    // survives only in the log, not as InnerException.
                    LogHelper.WriteLog(ex, SBZL, "1_002");
                    throw new Exception("获取总分机构信息时出错(错误编号1_002)，请在系统日志中查看错误的详细信息！");
                }
            }
            #endregion
            #region 更新总机构信息
            else if (OperationType == 1)
            {
                try
                {
                    // Column 6, rows 4 to 7 of sheet 1 are written to SRZE, GZZE, ZCZE and HJ. The
                    // numbers enter the SQL through double.ToString(). The where clause filters on
                    // zjgNsrsbh, whereas the read filters on nsrsbh, and compares ND as a quoted
                    // string.
                    string sql = "update NSRZJG set SRZE=" + cell.GetCellDouble(4, 6, 1).ToString() + ",GZZE="
                        + cell.GetCellDouble(5, 6, 1).ToString() + ",ZCZE="
                        + cell.GetCellDouble(6, 6, 1).ToString() + ",HJ=" + cell.GetCellDouble(7, 6, 1).ToString()
                        + " where zjgNsrsbh='" + (zjgsbh ?? "").Replace("'", "''") + "' and ND='" + DateTime.Parse(SSQ_Q.ToString()).Year + "'";

                    // The head-office row is updated before fzjg saves the branches (mode 1, no
                    // data set). Both run inside tran, so after a failure in either, rolling back
                    // is left to whoever owns tran.
                    bllnsrzjg.Update(sql, tran);
                    fzjg(0, null, ref cell, 1, tran);
                    LogHelper.WriteLog(string.Format("{0}：{1}总支机构信息更新完成；", SBZL, cell.GetSheetLabel(1)));
                }
                catch (Exception ex)
                {
                    // Update failures are logged with code 3_001 and rethrown with a generic
                    // message.
                    LogHelper.WriteLog(ex, SBZL, "3_001");
                    throw new Exception("更新总分机构信息时出错(错误编号3_001)，请在系统日志中查看错误的详细信息！");
                }
            }
            #endregion
        }
    }
}
