/*
 * Checks the filled-in grid of a multi-sheet tax form and collects problems as SBBYZXX entries.
 * Each entry gives the column, row and sheet index of a cell. Errors go into the caller's list and
 * clear AllNull. Type 1 notices go into WarningList and never change the result. The method walks
 * the sheets in order: the main form (sheet 0), then sheets 1–6 as chosen by cellValue, then
 * sheets 7 to 15, logging each sheet's label when it finishes. It then computes the return value
 * from AllNull and ValidataAllNotNull, and saves the warnings through GlobalValue under a key for
 * this SBZL and period.
 */
using System;
using System.Collections.Generic;
using milera.common;
using belbelix.Model;
using AxCELL50Lib;

namespace belbelix._10403
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <param name="_valInfoList">返回验证提示信息,为null时不返回验证信息</param>
        /// <returns>验证通过,返回true;反之,返回false</returns>
        public override bool ValidateData(ref IList<belbelix.Model.SBBYZXX> _valInfoList)
        {

            // The returned value is recomputed at the end from AllNull and ValidataAllNotNull,
            // which replaces whatever this variable holds at that point.
            bool error = true;

            // A new list for each run. This method only reads it, in the final loop, and when no
            // entry has been added that loop treats the form as all filled.
            ValidataAllNotNull = new List<bool>();

            // AllNull stays true until some check records an error. Every error branch below sets
            // it to false, and a false value makes the method return false.
            AllNull = true;

            // cellValue decides which of sheets 1–6 the switch below checks. Outside BCSB mode it
            // is the trimmed VALUE of the QYLX entry that GlobalValue returns for this SBZL. In
            // BCSB mode it is read through the cell member from column 10, row 5 of sheet 0, the
            // same cell that is later compared with "1".
            if (!this.BCSB)
            {
                sbzlmodel = GlobalValue.GetHDXXSBZL(this.SBZL);
                cellValue = GlobalValue.GetSbzlWSXX(sbzlmodel, "QYLX").VALUE.Trim();
            }
            else
            {
                cellValue = cell.GetCellString(10, 5, 0);
            }

            // With no grid attached, every check is skipped and the result depends only on the
            // flags reset above.
            if (this.Cell != null)
            {
                AxCELL50Lib.AxCell cell1 = (AxCell)this.Cell;

                #region 定义变量

                // Each error is a new SBBYZXX whose Col, Row and SheetInx locate the cell, in the
                // same column, row, sheet order that GetCellDouble takes.
                belbelix.Model.SBBYZXX valinfo;

                // These receive the bounds from GetAreaVar. The loop over the tztjje area uses
                // EndCol as its sheet index, and all of them are reset before the second area
                // lookup.
                int BeginRow = 0;
                int EndRow = 0;
                int BeginCol = 0;
                int EndCol = 0;
                int intJcxm = 0;
                // WarningList holds only Type 1 notices. Emptying it here keeps warnings from an
                // earlier run from being saved again with this run's.
                if (WarningList == null)
                    WarningList = new List<SBBYZXX>();
                else
                    WarningList.Clear();
                #endregion
                ValidataText(cell1, 7, 8, 0, ref _valInfoList, 2, 0, false);
                ValidataRow(cell1, 7, 12, 14, 0, ref _valInfoList, 2, 0, false);
                double H25 = GetCellDouble(7, 30, 0);
                if (H25 < 0)
                {
                    valinfo = new belbelix.Model.SBBYZXX();
                    valinfo.Col = 7;
                    valinfo.Row = 30;
                    valinfo.SheetInx = 0;
                    valinfo.ErrorContent = "主表第25行应纳税所得额应大于等于0，请调整与其相关的栏次。";
                    _valInfoList.Add(valinfo);
                    valinfo = null;
                    AllNull = false;
                }
                ValidataText(cell1, 7, 39, 0, ref _valInfoList, 2, 0, false);
                // This range check and the empty-mode check below are both skipped when column 10,
                // row 6 of sheet 0 holds 5.
                if (GetCellDouble(10, 6, 0) != 5)
                {
                    ValidataRow(cell1, 7, 40, 44, 0, ref _valInfoList, 2, 0, false);
                }
                if (cell1.GetCellString(7, 21, 0).Length > 0)
                {
                    double fhegcrer = GetCellDouble(7, 21, 0);
                    double fheereg = GetCellDouble(7, 19, 7);
                    if (fhegcrer != fheereg)
                    {
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.Col = 7;
                        valinfo.Row = 21;
                        valinfo.SheetInx = 0;
                        valinfo.ErrorContent = "主表16行_不征税收入，不等于纳税调整明细14行_不征税收入！";
                        _valInfoList.Add(valinfo);
                        valinfo = null;
                        AllNull = false;
                    }
                }
                if (GetCellDouble(10, 6, 0) != 5)
                {
                    // Trim means a cell holding only spaces counts as empty and is flagged.
                    string Cell8_3_Value = cell1.GetCellString(8, 3, 0);
                    if (Cell8_3_Value.Trim().Length == 0)
                    {
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.Col = 8;
                        valinfo.Row = 3;
                        valinfo.SheetInx = 0;
                        valinfo.ErrorContent = "汇总申报模式不能为空（注：非汇缴企业需要选择汇总申报模式）！";
                        _valInfoList.Add(valinfo);
                        valinfo = null;
                        AllNull = false;
                    }
                }
                if (GetCellDouble(7, 29, 0) < 0)
                {
                    valinfo = new belbelix.Model.SBBYZXX();
                    valinfo.Col = 7;
                    valinfo.Row = 29;
                    valinfo.SheetInx = 0;
                    valinfo.ErrorContent = "主表24行,必须必须大于等于零。";
                    _valInfoList.Add(valinfo);
                    valinfo = null;
                    AllNull = false;
                }
                // Each sheet's completion is logged with its label whether or not it produced
                // errors.
                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(0)));
                // Only "0", "1" and "2" select more sheets. "0" checks sheets 1 and 4, "1" checks
                // sheets 2 and 5, and "2" checks sheets 3 and 6. Any other value, including empty,
                // skips all six sheets.
                switch (cellValue)
                { 
                    case "0":
                        ValidataRow(cell1, 4, 8, 11, 1, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 13, 15, 1, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 18, 20, 1, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 22, 30, 1, ref _valInfoList, 1, 0, false);
                        LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(1)));
                        ValidataRow(cell1, 4,7,10, 4, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 12, 15, 4, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 17, 19, 4, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 21, 28, 4, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 30, 32, 4, ref _valInfoList, 1, 0, false);
                        LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(4)));
                        break;
                    case "1":
                        ValidataRow(cell1, 4, 8, 13, 2, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 15, 22, 2, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 31, 38, 2, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 40, 41, 2, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 39, 45, 2, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 47, 52, 2, ref _valInfoList, 1, 0, false);
                        LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(2)));
                        ValidataRow(cell1, 4, 8, 14, 5, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 16, 20, 5, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 23, 34, 5, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 37, 41, 5, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 43, 44, 5, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 46, 48, 5, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 50, 54, 5, ref _valInfoList, 1, 0, false);
                        LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(5)));
                        break;
                    case "2":
                        ValidataRow(cell1, 4, 6, 13, 3, ref _valInfoList, 1, 0, false);
                        ValidataRow(cell1, 4, 15, 18, 3, ref _valInfoList, 1, 0, false);
                        LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(3)));
                        ValidataRow(cell1, 4, 7, 18, 6, ref _valInfoList, 1, 0, false);
                        LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(6)));
                        break;
                }

                #region 7 纳税调整明细表
                // The salary and fee checks on sheet 7 only add Type 1 warnings to WarningList, so
                // they never change the return value. An empty salary book amount and a zero one
                // give different prompts, and a non-empty cell is read again as a number.
                if (string.IsNullOrEmpty(cell1.GetCellString(4, 27, 7)))
                {
                    SBBYZXX sbjwtsxm = new SBBYZXX();
                    sbjwtsxm.Type = 1;
                    sbjwtsxm.Row = 27;
                    sbjwtsxm.SheetInx = 7;
                    sbjwtsxm.Col = 4;
                    sbjwtsxm.ErrorContent = string.Format("请填写工资薪金支出_账载金额！");
                    this.WarningList.Add(sbjwtsxm);
                }
                else
                {
                    if (cell1.GetCellDouble(4, 27, 7) == 0)
                    {
                        SBBYZXX sbjwtsxm = new SBBYZXX();
                        sbjwtsxm.Type = 1;
                        sbjwtsxm.Row = 27;
                        sbjwtsxm.SheetInx = 7;
                        sbjwtsxm.Col = 4;
                        sbjwtsxm.ErrorContent = string.Format("请核实工资薪金支出账载金额！");
                        this.WarningList.Add(sbjwtsxm);
                    }
                }
                // The welfare tax amount is capped at 14% of the salary tax amount in column 5,
                // rounded to cents away from zero. For example, 100000.05 gives 14000.007, which
                // rounds to 14000.01, so 14000.02 warns and 14000.01 does not.
                if (cell1.GetCellDouble(5, 28, 7) > System.Math.Round(cell1.GetCellDouble(5, 27, 7) * 0.14, 2, MidpointRounding.AwayFromZero))
                {
                    SBBYZXX sbjwtsxm = new SBBYZXX();
                    sbjwtsxm.Type = 1;
                    sbjwtsxm.Row = 28;
                    sbjwtsxm.SheetInx = 7;
                    sbjwtsxm.Col = 5;
                    sbjwtsxm.ErrorContent = string.Format("请审核福利费税收金额填写是否正确！");
                    this.WarningList.Add(sbjwtsxm);
                }
                // Same cap at 2.5% for education funds: a salary tax amount of 40000 allows up to
                // 1000.00.
                if (cell1.GetCellDouble(5, 29, 7) > System.Math.Round(cell1.GetCellDouble(5, 27, 7) * 0.025, 2, MidpointRounding.AwayFromZero))
                {
                    SBBYZXX sbjwtsxm = new SBBYZXX();
                    sbjwtsxm.Type = 1;
                    sbjwtsxm.Row = 29;
                    sbjwtsxm.SheetInx = 7;
                    sbjwtsxm.Col = 5;
                    sbjwtsxm.ErrorContent = string.Format("请审核职工教育经费税收金额填写是否正确！");
                    this.WarningList.Add(sbjwtsxm);
                }
                // Same cap at 2% for union funds: a salary tax amount of 40000 allows up to
                // 800.00.
                if (cell1.GetCellDouble(5, 30, 7) > System.Math.Round(cell1.GetCellDouble(5, 27, 7) * 0.02, 2, MidpointRounding.AwayFromZero))
                {
                    SBBYZXX sbjwtsxm = new SBBYZXX();
                    sbjwtsxm.Type = 1;
                    sbjwtsxm.Row = 30;
                    sbjwtsxm.SheetInx = 7;
                    sbjwtsxm.Col = 5;
                    sbjwtsxm.ErrorContent = string.Format("请审核工会经费税收金额填写是否正确！");
                    this.WarningList.Add(sbjwtsxm);
                }
                if (cell1.GetCellDouble(7, 18, 0) > 0)
                {
                    if (cell1.GetCellDouble(5, 33, 7) > Math.Round(cell1.GetCellDouble(7, 18, 0) * 0.12))
                    {
                        SBBYZXX sbjwtsxm = new SBBYZXX();
                        sbjwtsxm.Type = 1;
                        sbjwtsxm.Row = 33;
                        sbjwtsxm.SheetInx = 7;
                        sbjwtsxm.Col = 5;
                        sbjwtsxm.ErrorContent = string.Format("请审核捐赠支出税收金额填写是否正确！");
                        this.WarningList.Add(sbjwtsxm);
                    }
                }
                else
                {
                    if (cell1.GetCellDouble(5, 33, 7) > 0)
                    {
                        SBBYZXX sbjwtsxm = new SBBYZXX();
                        sbjwtsxm.Type = 1;
                        sbjwtsxm.Row = 33;
                        sbjwtsxm.SheetInx = 7;
                        sbjwtsxm.Col = 5;
                        sbjwtsxm.ErrorContent = string.Format("一般情况下，亏损企业的捐赠金额不得税前扣除！");
                        this.WarningList.Add(sbjwtsxm);
                    }
                }
                double zennisnd = GetCellDouble(6, 32, 7);
                if (zennisnd < 0)
                {
                    valinfo = new belbelix.Model.SBBYZXX();
                    valinfo.Col = 6;
                    valinfo.Row = 32;
                    valinfo.SheetInx = 7;
                    valinfo.ErrorContent = "第3列第27行，必须大于或等于零。";
                    _valInfoList.Add(valinfo);
                    valinfo = null;
                    AllNull = false;
                }
                double nisndze = GetCellDouble(5, 31, 7);
                if (nisndze < 0)
                {
                    valinfo = new belbelix.Model.SBBYZXX();
                    valinfo.Col = 5;
                    valinfo.Row = 31;
                    valinfo.SheetInx = 7;
                    valinfo.ErrorContent = "第2列第26行，必须大于或等于零。";
                    _valInfoList.Add(valinfo);
                    valinfo = null;
                    AllNull = false;
                }
                // An empty column 5, row 8 on sheet 7 adds checks on row 10 and on rows 13–14.
                if (cell1.GetCellString(5, 8, 7).Length == 0)
                {
                    ValidataCol(cell1, 4, 5, 10, 7, ref _valInfoList, 2, 3, true);
                    ValidataColRow(cell1, 4, 7, 13, 14, 7, ref _valInfoList, 2, 3, true);
                }
                // Reads the cell that supplies cellValue in BCSB mode directly. When it holds "1",
                // sheet 7 column 7, row 26 must equal sheet 5 column 4, row 45, and the message
                // shows the expected value.
                if (cell1.GetCellString(10, 5, 0) == "1")
                {
                    if (GetCellDouble(7, 26, 7) != GetCellDouble(4, 45, 5))
                    {
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.Col = 7;
                        valinfo.Row = 26;
                        valinfo.SheetInx = 7;
                        valinfo.ErrorContent = "第21栏第4列必须等于附表二(2)金融企业成本费用明细表中41栏值【" + GetCellDouble(4, 45, 5) + "】";
                        _valInfoList.Add(valinfo);
                        valinfo = null;
                        AllNull = false;
                    }
                }
                // The remaining sheet 7 range checks all pass 2, 3 and true, while the sheet 0
                // calls pass 2, 0 and false.
                ValidataCol(cell1, 4, 5, 9, 7, ref _valInfoList, 2, 3, true);
                ValidataCol(cell1, 4, 5, 16, 7, ref _valInfoList, 2, 3, true);
                ValidataText(cell1, 6, 18, 7, ref _valInfoList, 2, 3, true);
                ValidataCol(cell1, 4, 7, 24, 7, ref _valInfoList, 2, 3, true);
                ValidataColRow(cell1, 4, 5, 27, 30, 7, ref _valInfoList, 2, 3, true);
                ValidataRow(cell1, 7, 27, 30, 7, ref _valInfoList, 2, 3, true);
                ValidataCol(cell1, 4, 5, 29, 7, ref _valInfoList, 2, 3, true);
                ValidataColRow(cell1, 4, 5, 33, 35, 7, ref _valInfoList, 2, 3, true);
                ValidataCol(cell1, 4, 7, 45, 7, ref _valInfoList, 2, 3, true);
                ValidataCol(cell1, 4, 5, 47, 7, ref _valInfoList, 2, 3, true);
                ValidataCol(cell1, 6, 7, 52, 7, ref _valInfoList, 2, 3, true);
                ValidataColRow(cell1, 4, 5, 53, 54, 7, ref _valInfoList, 2, 3, true);
                ValidataCol(cell1, 4, 7, 55, 7, ref _valInfoList, 2, 3, true);
                ValidataCol(cell1, 6, 7, 57, 7, ref _valInfoList, 2, 3, true);
                ValidataText(cell1, 6, 58, 7, ref _valInfoList, 2, 3, true);
                ValidataCol(cell1, 6, 7, 59, 7, ref _valInfoList, 2, 3, true);
                ValidataCol(cell1, 4, 5, 31, 7, ref _valInfoList, 2, 3, true);
                ValidataCol(cell1, 6, 7, 32, 7, ref _valInfoList, 2, 3, true);
                ValidataColRow(cell1, 4, 5, 39, 41, 7, ref _valInfoList, 2, 3, true);
                ValidataText(cell1, 4, 42, 7, ref _valInfoList, 2, 3, true);
                ValidataText(cell1, 6, 42, 7, ref _valInfoList, 2, 3, true);
                ValidataText(cell1, 4, 43, 7, ref _valInfoList, 2, 3, true);
                ValidataText(cell1, 6, 43, 7, ref _valInfoList, 2, 3, true);
                // Looks up the named area tztjje and walks its rows from BeginRow to EndRow.
                // EndCol from this call is the sheet index for every read and error inside the
                // loop.
                if (cell1.GetAreaVar("tztjje", ref intJcxm, ref BeginRow, ref BeginCol, ref EndRow, ref EndCol))
                {
                    for (int i = BeginRow; i <= EndRow; i++)
                    {
                        double df3_data = 0;
                        double df4_data = 0;
                        // A cell holding "*" is skipped by the sign check. Messages label the row
                        // with the text in column 2 of that row, not with the grid row.
                        if (!cell1.GetCellString(6, i, EndCol).Equals("*"))
                        {
                            double value = GetCellDouble(6, i, EndCol);
                            df3_data = GetCellDouble(6, i, EndCol);
                            if (value < 0)
                            {
                                valinfo = new belbelix.Model.SBBYZXX();
                                valinfo.Col = 6;
                                valinfo.Row = i;
                                valinfo.SheetInx = EndCol;
                                valinfo.ErrorContent = "第3列第" + cell1.GetCellString(2, i, EndCol) + "行，必须大于或等于零。";
                                _valInfoList.Add(valinfo);
                                valinfo = null;
                                AllNull = false;
                            }
                        }
                        if (!cell1.GetCellString(7, i, EndCol).Equals("*"))
                        {
                            double value = GetCellDouble(7, i, EndCol);
                            df4_data = GetCellDouble(7, i, EndCol);
                            if (value < 0)
                            {
                                valinfo = new belbelix.Model.SBBYZXX();
                                valinfo.Col = 7;
                                valinfo.Row = i;
                                valinfo.SheetInx = EndCol;
                                valinfo.ErrorContent = "第4列第" + cell1.GetCellString(2, i, EndCol) + "行，必须大于或等于零。";
                                _valInfoList.Add(valinfo);
                                valinfo = null;
                                AllNull = false;
                            }
                        }
                        // Rows in this list may have both columns 6 and 7 positive. Every other
                        // row gets the exclusive check, which reads both cells again even when
                        // they hold "*".
                        switch (i)
                        {
                            case 6: case 25: case 32: case 41: case 46: case 52: case 56: case 57: case 58: case 59: case 60:
                                break;
                            default:
                                df3_data = GetCellDouble(6, i, EndCol);
                                df4_data = GetCellDouble(7, i, EndCol);
                                if (df3_data > 0 && df4_data > 0)
                                {
                                    valinfo = new belbelix.Model.SBBYZXX();
                                    valinfo.Col = 7;
                                    valinfo.Row = i;
                                    valinfo.SheetInx = EndCol;
                                    valinfo.ErrorContent = "第" + cell1.GetCellString(2, i, EndCol) + "行第3列和第4列，不能同时大于零。";
                                    _valInfoList.Add(valinfo);
                                    valinfo = null;
                                    AllNull = false;
                                }
                                break;
                        }
                    }
                }
                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(7)));
                #endregion

                #region 8 纳税调整明细表(企事业单位)
                // Sheet 8 starts by matching its total at column 4, row 13 against main-form
                // column 7, row 28.
                double H28 = this.GetCellDouble(7, 28, 0);
                double H13 = this.GetCellDouble(4, 13, 8);
                if (H28 != H13)
                {
                    valinfo = new belbelix.Model.SBBYZXX();
                    valinfo.Col = 4;
                    valinfo.Row = 13;
                    valinfo.SheetInx = 8;
                    valinfo.ErrorContent = "盈利额或亏损额，不等于主表_纳税调整后所得！";
                    _valInfoList.Add(valinfo);
                    valinfo = null;
                    AllNull = false;
                }
                ValidataColRow(cell1, 4, 5, 8, 13, 8, ref _valInfoList, 1, 2, true);
                // A negative column 6 adds a narrower check on each loss row: row 8 covers columns
                // 7–10, row 9 columns 8–10, row 10 columns 9–10, and row 11 column 10 alone.
                double d3_2 = GetCellDouble(6, 8, 8);
                if (d3_2 < 0)
                {
                    ValidataCol(cell1, 7, 10, 8, 8, ref _valInfoList, 1, 2, true);
                }
                ValidataText(cell1, 12, 8, 8, ref _valInfoList, 1, 2, true);
                double d3_3 = GetCellDouble(6, 9, 8);
                if (d3_3 < 0)
                {
                    ValidataCol(cell1, 8, 10, 9, 8, ref _valInfoList, 1, 2, true);
                }
                ValidataColRow(cell1, 12, 13, 9, 12, 8, ref _valInfoList, 1, 2, true);
                double d3_4 = GetCellDouble(6, 10, 8);
                if (d3_4 < 0)
                {
                    ValidataCol(cell1, 9, 10, 10, 8, ref _valInfoList, 1, 2, true);
                }
                double d3_5 = GetCellDouble(6, 11, 8);
                if (d3_5 < 0)
                {
                    ValidataText(cell1, 10, 11, 8, ref _valInfoList, 1, 2, true);
                }
                ValidataText(cell1, 13, 13, 8, ref _valInfoList, 1, 2, true);

                // Rows13K10AreaSum is the running total of column 12 over the loss rows. strK10Msg
                // holds the message for the row where that total first goes past the limit, or for
                // any later row.
                string strK10Msg = string.Empty;
                double Rows13K10AreaSum = 0;
                #region

                for (int i = 8; i <= 12; i++)
                {
                    // A negative column 6 marks a loss. In that case columns 7–10 must not be
                    // negative, and columns 11 and 12 together must not exceed the loss. For
                    // example, a column 6 of −500 with 200 in column 11 allows at most 300 in
                    // column 12.
                    if (GetCellDouble(6, i, 8) < 0)
                    {
                        for (int j = 7; j <= 10; j++)
                        {
                            if (GetCellDouble(j, i, 8) < 0)
                            {
                                AllNull = false;
                                valinfo = new belbelix.Model.SBBYZXX();
                                valinfo.Col = j;
                                valinfo.Row = i;
                                valinfo.SheetInx = 8;
                                valinfo.ErrorContent = "第" + cell1.GetCellString(1, i, 8) + "行第4列小于零时，第" + cell1.GetCellString(j, 7, 8) + "列不能小于零！"; ;
                                _valInfoList.Add(valinfo);
                            }
                        }
                        // Row 12 has no separate bound on column 11, but the column 12 check below
                        // still subtracts it.
                        if (i != 12)
                        {
                            if (GetCellDouble(11, i, 8) > Math.Abs(GetCellDouble(6, i, 8)))
                            {
                                AllNull = false;
                                valinfo = new belbelix.Model.SBBYZXX();
                                valinfo.Col = 11;
                                valinfo.Row = i;
                                valinfo.SheetInx = 8;
                                valinfo.ErrorContent = "第4列小于零时_第9列必须小于等于第4列的绝对值！"; ;
                                _valInfoList.Add(valinfo);
                            }
                        }
                        if (GetCellDouble(12, i, 8) > System.Math.Abs(GetCellDouble(6, i, 8)) - GetCellDouble(11, i, 8))
                        {
                            AllNull = false;
                            valinfo = new belbelix.Model.SBBYZXX();
                            valinfo.Col = 12;
                            valinfo.Row = i;
                            valinfo.SheetInx = 8;
                            valinfo.ErrorContent = "第" + cell1.GetCellString(1, i, 8) + "行第10列必须小于等于_本行4列负数的绝对值-第9列！";
                            _valInfoList.Add(valinfo);
                        }
                        // The current-year offsets in column 12 are limited only when row 13,
                        // column 6 is positive. Row 8 is checked alone, and rows 8–12 are checked
                        // by a running total.
                        if (GetCellDouble(6, 13, 8) > 0)
                        {
                            if (i == 8)
                            {
                                Rows13K10AreaSum = Rows13K10AreaSum + GetCellDouble(12, i, 8);
                                if (GetCellDouble(12, i, 8) > GetCellDouble(6, 13, 8))
                                {
                                    AllNull = false;
                                    valinfo = new belbelix.Model.SBBYZXX();
                                    valinfo.Col = 12;
                                    valinfo.Row = i;
                                    valinfo.SheetInx = 8;
                                    valinfo.ErrorContent = "第" + cell1.GetCellString(1, i, 8) + "行第10列必须小于等于_第六行4列" ;
                                    _valInfoList.Add(valinfo);
                                }
                            }
                            else if (i > 8)
                            {

                                // The running total also includes row 8. For example, with
                                // nothing in row 8, 1000 in row 13, column 6 and offsets of 400,
                                // 500 and 200 in rows 9–11, the totals are 400, 900 and 1100, so
                                // only row 11 is flagged. Every later row is also flagged once the
                                // total is over the limit.
                                Rows13K10AreaSum = Rows13K10AreaSum + GetCellDouble(12, i, 8);
                                if (Rows13K10AreaSum > GetCellDouble(6, 13, 8))
                                {
                                    if (i == 9)
                                    {
                                        strK10Msg = "第2行10列必须小于等于_第六行4列减去__第1行10列。";
                                    }
                                    else if (i == 10)
                                    {
                                        strK10Msg = "第3行10列必须小于等于_第六行4列减去_第1行10列减去_第2行10列。";
                                    }
                                    else if (i == 11)
                                    {
                                        strK10Msg = "第4行10列必须小于等于_第六行4列减去_第1行10列减去_第2行10列减去_第3行10列。";
                                    }
                                    else
                                    {
                                        strK10Msg = "第5行10列必须小于等于_第六行4列减去_第1行10列减去_第2行10列减去_第3行10列减去_第4行10列。";
                                    }
                                    AllNull = false;
                                    valinfo = new belbelix.Model.SBBYZXX();
                                    valinfo.Col = 12;
                                    valinfo.Row = i;
                                    valinfo.SheetInx = 8;
                                    valinfo.ErrorContent = strK10Msg;
                                    _valInfoList.Add(valinfo);
                                }
                            }
                        }
                    }
                    else
                    {
                        // In a row with no loss, column 11 must be zero. Column 12 must also be
                        // zero unless row 13, column 6 is positive.
                        if (GetCellDouble(11, i, 8) != 0)
                        {
                            AllNull = false;
                            valinfo = new belbelix.Model.SBBYZXX();
                            valinfo.Col = 11;
                            valinfo.Row = i;
                            valinfo.SheetInx = 8;
                            valinfo.ErrorContent = "第" + cell1.GetCellString(1, i, 8) + "行第4列大于等于零时_本行第9列必须等于零！";
                            _valInfoList.Add(valinfo);
                        }

                        // The first condition always holds in this branch, so only row 13, column
                        // 6 decides whether the check runs.
                        if (GetCellDouble(6, i, 8) >= 0 && GetCellDouble(6, 13, 8) <= 0)
                        {
                            if (GetCellDouble(12, i, 8) != 0)
                            {
                                AllNull = false;
                                valinfo = new belbelix.Model.SBBYZXX();
                                valinfo.Col = 12;
                                valinfo.Row = i;
                                valinfo.SheetInx = 8;
                                valinfo.ErrorContent = "第" + cell1.GetCellString(1, i, 8) + "行第4列大于等于零且第6行4列值小于等于零时_本行第10列必须等于零！";
                                _valInfoList.Add(valinfo);
                            }
                        }
                    }
                    // These sign checks run for every row, loss or not, so one cell can collect
                    // more than one message.
                    if (GetCellDouble(12, i, 8) < 0)
                    {
                        AllNull = false;
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.Col = 12;
                        valinfo.Row = i;
                        valinfo.SheetInx = 8;
                        valinfo.ErrorContent = "第" + cell1.GetCellString(1, i, 8) + "行第10列不能小于零！";
                        _valInfoList.Add(valinfo);
                    }
                    if (GetCellDouble(11, i, 8) < 0)
                    {
                        AllNull = false;
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.Col = 11;
                        valinfo.Row = i;
                        valinfo.SheetInx = 8;
                        valinfo.ErrorContent = "第" + cell1.GetCellString(1, i, 8) + "行第9列不能小于零！";
                        _valInfoList.Add(valinfo);

                    }

                }
                // Row 13, column 12 may not exceed row 13, column 6 when that value is positive.
                // Otherwise, including when it is exactly zero, column 12 must be zero.
                if (GetCellDouble(6, 13, 8) > 0)
                {
                    if (GetCellDouble(12, 13, 8) > GetCellDouble(6, 13, 8))
                    {
                        AllNull = false;
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.Col = 12;
                        valinfo.Row = 13;
                        valinfo.SheetInx = 8;
                        valinfo.ErrorContent = "第6行第10列的值必需小于等于第6行第4列值【" + GetCellDouble(6, 13, 8) + "】";
                        _valInfoList.Add(valinfo);
                    }
                }
                else if (GetCellDouble(12, 13, 8) != 0)
                {
                    AllNull = false;
                    valinfo = new belbelix.Model.SBBYZXX();
                    valinfo.Col = 12;
                    valinfo.Row = 13;
                    valinfo.SheetInx = 8;
                    valinfo.ErrorContent = "第6行第10列的值必需等于零";
                    _valInfoList.Add(valinfo);
                }
                // Each later loss row bounds the sum of one column over the rows above it, and
                // only when that row's own column 6 is positive. For example, a row 10 column 6 of
                // 300 with column 8 values of 200 in row 8 and 150 in row 9 sums to 350, which is
                // flagged at row 8, column 8.
                if (GetCellDouble(6, 9, 8) > 0)
                {
                    if (GetCellDouble(7, 8, 8) > GetCellDouble(6, 9, 8))
                    {
                        AllNull = false;
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.Col = 7;
                        valinfo.Row = 8;
                        valinfo.SheetInx = 8;
                        valinfo.ErrorContent = "第1行第5列的值必需小于等于第2行第4列值。";
                        _valInfoList.Add(valinfo);
                    }
                }
                if (GetCellDouble(6, 10, 8) > 0)
                {
                    if (GetCellDouble(8, 8, 8) + GetCellDouble(8, 9, 8) > GetCellDouble(6, 10, 8))
                    {
                        AllNull = false;
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.Col = 8;
                        valinfo.Row = 8;
                        valinfo.SheetInx = 8;
                        valinfo.ErrorContent = "第1行第6列+第2行第6列的值必需小于等于第3行第4列值。";
                        _valInfoList.Add(valinfo);
                    }
                }
                if (GetCellDouble(6, 11, 8) > 0)
                {
                    if (GetCellDouble(9, 8, 8) + GetCellDouble(9, 9, 8) + GetCellDouble(9, 10, 8) > GetCellDouble(6, 11, 8))
                    {
                        AllNull = false;
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.Col = 9;
                        valinfo.Row = 8;
                        valinfo.SheetInx = 8;
                        valinfo.ErrorContent = "第1行第7列+第2行第7列+第3行第7列的值必需小于等于第4行第4列值。";
                        _valInfoList.Add(valinfo);
                    }
                }
                if (GetCellDouble(6, 12, 8) > 0)
                {
                    if (GetCellDouble(10, 8, 8) + GetCellDouble(10, 9, 8) + GetCellDouble(10, 10, 8) + GetCellDouble(10, 11, 8) > GetCellDouble(6, 12, 8))
                    {
                        AllNull = false;
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.Col = 10;
                        valinfo.Row = 8;
                        valinfo.SheetInx = 8;
                        valinfo.ErrorContent = "第1行第8列+第2行第8列+第3行第8列+第4行第8列的值必需小于等于第5行第4列值。";
                        _valInfoList.Add(valinfo);
                    }
                }
                #endregion
                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(8)));
                #endregion

                #region 9 资产处置损益调整明细表
                ValidataRow(cell1, 4, 6, 9, 9, ref _valInfoList, 1, 0, false);
                ValidataRow(cell1, 4, 11, 12, 9, ref _valInfoList, 1, 0, false);
                ValidataRow(cell1, 4, 14, 17, 9, ref _valInfoList, 1, 0, false);
                ValidataRow(cell1, 4, 20, 28, 9, ref _valInfoList, 1, 0, false);
                ValidataRow(cell1, 4, 30, 36, 9, ref _valInfoList, 1, 0, false);
                ValidataRow(cell1, 4, 49, 50, 9, ref _valInfoList, 1, 0, false);
                #endregion

                #region 10
                // Only emptiness is tested, so a zero in any of these three cells passes.
                if (cell1.GetCellString(4, 49, 9).Length == 0)
                {
                    valinfo = new belbelix.Model.SBBYZXX();
                    valinfo.Col = 4;
                    valinfo.Row = 49;
                    valinfo.SheetInx = 9;
                    valinfo.ErrorContent = "第45行不能为空。";
                    _valInfoList.Add(valinfo);
                    valinfo = null;
                    AllNull = false;
                }
                if (cell1.GetCellString(4, 50, 9).Length == 0)
                {
                    valinfo = new belbelix.Model.SBBYZXX();
                    valinfo.Col = 4;
                    valinfo.Row = 50;
                    valinfo.SheetInx = 9;
                    valinfo.ErrorContent = "第46行不能为空。";
                    _valInfoList.Add(valinfo);
                    valinfo = null;
                    AllNull = false;
                }
                if (cell1.GetCellString(4, 51, 9).Length == 0)
                {
                    valinfo = new belbelix.Model.SBBYZXX();
                    valinfo.Col = 4;
                    valinfo.Row = 51;
                    valinfo.SheetInx = 9;
                    valinfo.ErrorContent = "第47行不能为空。";
                    _valInfoList.Add(valinfo);
                    valinfo = null;
                    AllNull = false;
                }
                #endregion


                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(9)));

                #region 10403-10 税收调整优惠明细表
                // Sheet 10 is next. ValidateInfo only receives the out value of
                // GetValidateAreaNull and is not read afterwards.
                int ValidateInfo = 0;
                string rowFullCols1 = "";
                string areaNullCols1 = "";
                string rowFullCols2 = "";
                string areaNullCols2 = "";
                // Only the exact text 分国不分项抵扣 selects the first set of column lists. Any other
                // text, including an empty cell, selects the second set.
                string deductionMethod = cell1.GetCellString(3, 3, 10);
                if (deductionMethod.Equals("分国不分项抵扣"))
                {
                    rowFullCols1 = "7,9,10,11,14,15,18";
                    areaNullCols1 = "2,3,4,5,6,8,12,13,16,17";
                    rowFullCols2 = "5,6,7,9,10,11,14,15,16,17,18";
                    areaNullCols2 = "2,3,4,8,12,13";
                }
                else
                {
                    rowFullCols1 = "7,9,10,11,12,13,14,15,16,17";
                    areaNullCols1 = "2,3,4,5,6,8,18";
                    rowFullCols2 = "5,6,7,9,10,11,12,13,14,15,16,17";
                    areaNullCols2 = "2,3,4,8,18";
                }
                // Area A10403_10_1 is tested for full rows only when GetValidateAreaNull returns
                // false for it. A failing row test clears AllNull; only a passing one goes on to
                // the per-row column comparison.
                if (!ValidateUtil.GetValidateAreaNull(cell1, "A10403_10_1", areaNullCols1, out ValidateInfo))
                {
                    if (!ValidateUtil.GetValidateRowIsFull(cell1, "A10403_10_1", ref _valInfoList, rowFullCols1))
                    {
                        AllNull = false;
                    }
                    else
                    {
                        #region 清除数据
                        // Clears the bounds left from the tztjje lookup before GetAreaVar is
                        // called for a new area.
                        BeginRow = 0;
                        EndRow = 0;
                        BeginCol = 0;
                        EndCol = 0;
                        intJcxm = 0;
                        #endregion
                        if (cell1.GetAreaVar("A10403_10_1", ref intJcxm, ref BeginRow, ref BeginCol, ref EndRow, ref EndCol))
                        {
                            // In each row where column 16 has text, column 16 may not exceed
                            // column 15. The message numbers these columns one lower, as 15 and
                            // 14.
                            for (int i = BeginRow; i <= EndRow; i++)
                            {
                                string texts = cell1.GetCellString(16, i, 10);
                                if (texts.Trim().Length > 0)
                                {
                                    double d1_11 = GetCellDouble(15, i, 10);
                                    double d1_10 = GetCellDouble(16, i, 10);
                                    if (d1_10 > d1_11)
                                    {
                                        AllNull = false;
                                        valinfo = new belbelix.Model.SBBYZXX();
                                        valinfo.Col = 15;
                                        valinfo.Row = i;
                                        valinfo.SheetInx = 10;
                                        valinfo.ErrorContent = "15列的值必须小于等于14列的值【" + d1_11 + "】！";
                                        _valInfoList.Add(valinfo);
                                    }
                                }
                            }
                        }
                    }
                }
                // Area 10403_10_2 gets the same emptiness-then-fullness test, but no per-row
                // comparison.
                if (!ValidateUtil.GetValidateAreaNull(cell1, "10403_10_2", areaNullCols2, out ValidateInfo))
                {
                    if (!ValidateUtil.GetValidateRowIsFull(cell1, "10403_10_2", ref _valInfoList, rowFullCols2))
                    {
                        AllNull = false;
                    }
                }

                double houdeL13 = GetCellDouble(7, 18, 0);
                double houdeL14 = GetCellDouble(7, 19, 0);
                double houdeL15 = GetCellDouble(7, 20, 0);
                if (houdeL13 + houdeL14 - houdeL15 >= 0)
                {
                    // The totals row sits four rows above the value GetRows(10) returns; for
                    // example, 30 gives row 26. The same row is used by every check that follows.
                    double fhgerwr = GetCellDouble(8, cell1.GetRows(10) - 4, 10);
                    double fhgerwrs = GetCellDouble(7, 27, 0);
                    if (fhgerwr != fhgerwrs)
                    {
                        AllNull = false;
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.SheetInx = 10;
                        valinfo.Col = 8;
                        valinfo.Row = cell1.GetRows(10) - 4;
                        valinfo.ErrorContent = "当主表13+14-15大于等于零时，附表六境外所得税抵免计算明细表_可弥补境内亏损合计应等于主表22行境外应税所得弥补境内亏损的值【0.00】！";
                        _valInfoList.Add(valinfo);
                    }
                }
                // Main-form column 7, row 37 is matched against the totals row. For any method
                // other than 分国不分项抵扣, column 18 is compared; for that method, the sum of columns
                // 14 and 16 is compared.
                double fheewweg = GetCellDouble(18, cell1.GetRows(10) - 4, 10);
                double somersssd = GetCellDouble(7, 37, 0);
                if (!deductionMethod.Equals("分国不分项抵扣"))
                {
                    if (fheewweg != somersssd)
                    {
                        AllNull = false;
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.SheetInx = 10;
                        valinfo.Col = 18;
                        valinfo.Row = cell1.GetRows(10) - 4;
                        valinfo.ErrorContent = "如果设置项为(境外所得已纳税款抵扣方法)＝“定率抵扣”，则合计行L17 ＝主表H32！";
                        _valInfoList.Add(valinfo);
                    }
                }
                else
                {
                    double eqwewr = GetCellDouble(14, cell1.GetRows(10) - 4, 10) + GetCellDouble(16, cell1.GetRows(10) - 4, 10);
                    double fhegeretw = GetCellDouble(7, 37, 0);
                    if (eqwewr != fhegeretw)
                    {
                        AllNull = false;
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.SheetInx = 10;
                        valinfo.Col = 14;
                        valinfo.Row = cell1.GetRows(10) - 4;
                        valinfo.ErrorContent = "如果设置项为(境外所得已纳税款抵扣方法)＝“分国不分项抵扣”，则合计行L13＋合计行L15 ＝主表H32！";
                        _valInfoList.Add(valinfo);
                    }
                }


                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(10)));
                #endregion

                #region 10403-12 以公允价值计量调整表
                // Sheet 11 gets two ValidataColRow calls under separate regions, with one
                // completion log after both.
                ValidataColRow(cell1, 3, 7, 8, 10, 11, ref _valInfoList, 1, 2, true);
                #endregion

                #region 10403-14 税收调整优惠明细表
                ValidataColRow(cell1, 3, 7, 6, 15, 11, ref _valInfoList, 1, 2, true);
                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(11)));
                #endregion

                #region 10403-15 广告费纳税调整表
                ValidataRow(cell1, 3, 5, 6, 12, ref _valInfoList, 1, 0, false);
                ValidataText(cell1, 3, 13, 12, ref _valInfoList, 1, 0, false);
                if (cellValue.Equals("2"))
                {
                    double fher4 = GetCellDouble(3, 8, 12);
                    double fjteerfer = GetCellDouble(7, 6, 0);
                    if (fher4 != fjteerfer)
                    {
                        AllNull = false;
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.SheetInx = 12;
                        valinfo.Col = 3;
                        valinfo.Row = 8;
                        valinfo.ErrorContent = "填报A1（3）的纳税人（即事业单位），第4行＝主表第1行！";
                        _valInfoList.Add(valinfo);
                    }
                }
                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(12)));
                #endregion

                #region 10403-19 资产折旧纳税调整表
                ValidataColRow(cell1, 3, 8, 8, 12, 13, ref _valInfoList, 1, 2, true);
                ValidataColRow(cell1, 3, 8, 14, 15, 13, ref _valInfoList, 1, 2, true);
                ValidataColRow(cell1, 3, 8, 17, 23, 13, ref _valInfoList, 1, 2, true);
                #endregion

                #region 10403-20 减值准备纳税调整表
                // Logs the end of sheet 13 before the sheet 14 checks start.
                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(13)));
                #region CONST
                // Column 8 values on sheet 14 choose among three sets of ValidataColRow spans. A
                // positive row 6 value is tested first, then a positive row 7 value, and otherwise
                // a single call is made.
                if (GetCellDouble(8, 6, 14) > 0)
                {
                    ValidataColRow(cell1, 3, 6, 6, 10, 14, ref _valInfoList, 1, 2, true);
                    ValidataColRow(cell1, 3, 6, 12, 21, 14, ref _valInfoList, 1, 2, true);
                }
                else if (GetCellDouble(8, 7, 14) > 0)
                {
                    ValidataColRow(cell1, 3, 6, 6, 7, 14, ref _valInfoList, 1, 2, true);
                    ValidataColRow(cell1, 3, 6, 11, 12, 14, ref _valInfoList, 1, 2, true);
                    ValidataColRow(cell1, 3, 6, 14, 15, 14, ref _valInfoList, 1, 2, true);
                    ValidataColRow(cell1, 3, 6, 17, 21, 14, ref _valInfoList, 1, 2, true);
                }
                else
                {
                    ValidataColRow(cell1, 3, 6, 6, 21, 14, ref _valInfoList, 1, 2, true);
                }
                #endregion
                for (int i = 3; i <= 7; i++)
                {
                    if (GetCellDouble(i, 8, 14) > GetCellDouble(i, 7, 14))
                    {
                        AllNull = false;
                        valinfo = new belbelix.Model.SBBYZXX();
                        valinfo.Col = i;
                        valinfo.Row = 8;
                        valinfo.SheetInx = 14;
                        valinfo.ErrorContent = "第3行第" + (i - 2).ToString() + "列不能大于第2行第" + (i - 2).ToString() + "列";
                        _valInfoList.Add(valinfo);
                    }
                }
                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(14)));
                #endregion

                #region 10403-21 股权投资所得明细表

                #region

                // Sheet 15 area fullness tests. Clearing AllNull is what makes a failure here
                // affect the returned value.
                if (!ValidateUtil.GetValidateRowIsFull(cell1, "A10403_15_1", ref _valInfoList, "1,7,11,15,16,17"))
                {
                    AllNull = false;
                    error = false;
                }
                if (!ValidateUtil.GetValidateRowIsFull(cell1, "10403_15_2", ref _valInfoList, "3,5,7,8,10,11"))
                {
                    AllNull = false;
                    error = false;
                }
                #endregion
                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(15)));
                #endregion
            }
            // The method returns true only when no check cleared AllNull and no entry in
            // ValidataAllNotNull is false. An empty list counts as all filled.
            bool allFilled = true;
            foreach (bool filled in ValidataAllNotNull)
            {
                if (!filled)
                {
                    allFilled = false;
                    break;
                }
            }
            if (allFilled && AllNull)
            {
                error = true;
            }
            else
                error = false;
            //获得预警信息
            if (!this.BCSB)
            {
                GlobalValue.TempSaveWarningInfo(this.SBZL, this.SSQ_Q, this.SSQ_Z,WarningList);
            }
            else
            {
                GlobalValue.TempSaveWarningInfo(this.SBZL + "_BCSB", this.SSQ_Q, this.SSQ_Z, WarningList);
            }
            return error;
        }
    }
}
