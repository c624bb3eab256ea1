/*
 * Handles edits and checks in the AxCell spreadsheet control for this report. When an edit
 * finishes while sheet 13 or 14 is active, cell_EditFinish reads seven adjustment values from
 * those two sheets and has SetSplitValue write each one into columns 6 and 7 of a fixed row on
 * sheet 7, splitting it by sign. The static pvalue field is reset on each edit and raised to 1 for
 * a few fixed cell positions. The Validata methods add one ValidationRecord to the caller's list
 * for each empty cell. ClearOrOpenCell switches a column range between two input modes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using milera.common;
using AxCELL50Lib;
using belbelix.Model;
using belbelix.BLL;
using ValidationRecord = belbelix.Model.SBBYZXX;

namespace belbelix._10421
{
    public partial class ReportOperation : ReportOperationBase
    { 
        /// <summary>
        /// Static, so one value is shared by every ReportOperation and every cell control. Each
        /// call to cell_EditFinish overwrites it.
        /// </summary>
        static double pvalue = 0.0;
        /// <summary>
        /// Visits column col from startRow to endRow inclusive, and does nothing when startRow is
        /// greater than endRow. For example, col 3 with rows 5..7 touches three cells. When boo is
        /// false, each cell's text is cleared to null before its input mode is set to 5. When boo
        /// is true, the content is kept and only the input mode is set to 2.
        /// </summary>
        public static void ClearOrOpenCell(int col, int startRow, int endRow, int sheet, AxCell cell, bool boo)
        {
            for (int i = startRow; i <= endRow; i++)
            {
                if (!boo)
                {
                    cell.SetCellString(col, i, sheet, null);
                    cell.SetCellInput(col, i, sheet, 5);
                }
                else
                {
                    cell.SetCellInput(col, i, sheet, 2);
                }
            }
        }




        /// <summary>
        /// 录入数据编辑监控事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected static void cell_EditFinish(object sender, AxCELL50Lib._DCell2000Events_EditFinishEvent e)
        {
            // The sender is cast without a check, so this handler must be attached only to AxCell
            // events; any other sender throws InvalidCastException.
            AxCell tcell = (AxCell)sender;
            //当前sheet索引
            int sheetindex = tcell.GetCurSheet();
            int currentCol = tcell.GetCurrentCol();
            int currentRow = tcell.GetCurrentRow();
            int sheetIndex = tcell.GetCurSheet();
            // Reset before the position test, so a 1 from an earlier edit does not survive an edit
            // elsewhere.
            pvalue = 0.00;

            // pvalue becomes 1 for column 7 of rows 48, 49 or 50 on sheet 0, or for column 9 of
            // any row on sheet 47.
            if ((currentCol == 7 && currentRow == 48 && sheetIndex == 0)
                || (currentCol == 7 && currentRow == 49 && sheetIndex == 0)
                || (currentCol == 7 && currentRow == 50 && sheetIndex == 0)
                || (currentCol == 9 && sheetIndex == 47))
            {
                pvalue = 1.00;
            }

            // Runs after any edit on sheet 13 or 14, not only after edits to the source cells. It
            // always re-reads all seven sources: six from column 9 of sheet 13 (rows 7, 13, 16,
            // 21, 22, 23) and one from column 7, row 22 of sheet 14.
            if (sheetindex == 13 || sheetindex == 14)
            {
                double fixedAssetAdjustment = tcell.GetCellDouble(9, 7, 13);
                double biologicalAssetAdjustment = tcell.GetCellDouble(9, 13, 13);
                double prepaidExpenseAdjustment = tcell.GetCellDouble(9, 16, 13);
                double intangibleAssetAdjustment = tcell.GetCellDouble(9, 21, 13);
                double oilGasExplorationAdjustment = tcell.GetCellDouble(9, 22, 13);
                double oilGasDevelopmentAdjustment = tcell.GetCellDouble(9, 23, 13);
                double impairmentAdjustment = tcell.GetCellDouble(7, 22, 14);

                // The target rows on sheet 7 are 48 to 51, 53, 54 and 56. Rows 52 and 55 are not
                // written here, so their values stay as the user or other code left them.
                SetSplitValue(tcell, 48, fixedAssetAdjustment);
                SetSplitValue(tcell, 49, biologicalAssetAdjustment);
                SetSplitValue(tcell, 50, prepaidExpenseAdjustment);
                SetSplitValue(tcell, 51, intangibleAssetAdjustment);
                SetSplitValue(tcell, 53, oilGasExplorationAdjustment);
                SetSplitValue(tcell, 54, oilGasDevelopmentAdjustment);
                SetSplitValue(tcell, 56, impairmentAdjustment);
            }
        }

        /// <summary>
        /// 正数写入第6列并清零第7列，负数取绝对值写入第7列（sheet 7）
        /// </summary>
        private static void SetSplitValue(AxCell tcell, int row, double value)
        {
            // Zero counts as positive, so it is written to column 6 and column 7 is set to 0. A
            // negative value, such as -120.5, writes 120.5 to column 7 and sets column 6 to 0.
            if (value >= 0)
            {
                tcell.SetCellDouble(6, row, 7, value);
                tcell.SetCellDouble(7, row, 7, 0);
            }
            else
            {
                tcell.SetCellDouble(6, row, 7, 0);
                tcell.SetCellDouble(7, row, 7, Math.Abs(value));
            }
        }

        /// <summary>
        /// An empty cell is an error. The message names the line from column rowNumber of the same row
        /// and, when boo is set, the column from row colNumber of the same column.
        /// </summary>
        public void ValidataText(AxCell cell, int col, int row, int sheet, ref IList<ValidationRecord> _valInfoList, int rowNumber, int colNumber, bool boo)
        { 
            // Trim makes a cell that holds only whitespace count as empty.
            if (cell.GetCellString(col, row, sheet).Trim().Length == 0)
            {
                ValidationRecord valinfo = new ValidationRecord();
                valinfo.Col = col;
                valinfo.Row = row;
                valinfo.SheetInx = sheet;
                // The message is built from the sheet's label, the text in column rowNumber of the
                // same row, and, when boo is true, the text in row colNumber of the same column.
                // For example, col 5, row 10, rowNumber 2 and colNumber 4 read the labels from
                // cells (2,10) and (5,4).
                valinfo.ErrorContent = string.Format("{0}第{1}行{2}不能为空，没有数据请填写0！", cell.GetSheetLabel(sheet), cell.GetCellString(rowNumber, row, sheet).Trim(),
                    boo ? string.Format("第{0}列", cell.GetCellString(col, colNumber, sheet).Trim()) : string.Empty);
                _valInfoList.Add(valinfo);
            }
        }
        public void ValidataCol(AxCell cell, int mincol, int maxcol, int row, int sheet, ref IList<ValidationRecord> _valInfoList, int rowNumber, int colNumber, bool boo)
        {
        }
        public void ValidataRow(AxCell cell, int col, int minrow, int maxrow, int sheet, ref IList<ValidationRecord> _valInfoList, int rowNumber, int colNumber, bool boo)
        {

            bool boo1 = true;
            // Checks column col from minrow to maxrow inclusive and adds records in row order, one
            // for each empty cell. An inverted range adds nothing.
            for (int i = minrow; i <= maxrow; i++)
            {
                ValidataText(cell, col, i, sheet, ref _valInfoList, rowNumber, colNumber, boo);
            }
        }
        public void ValidataColRow(AxCell cell, int mincol, int maxcol, int minrow, int maxrow, int sheet, ref IList<ValidationRecord> _valInfoList, int rowNumber, int colNumber, bool boo)
        {
            bool boo1 = true;
        } 
        
       
    }

}
