/*
 * Checks a named area of an AxCell sheet control. The two GetValidateRowIsFull overloads flag rows
 * that are partly filled. Each flagged row adds an SBBYZXX entry with its row, first empty column
 * and sheet to the caller's list, and the method then returns false. The second overload also
 * checks column pairs, at least one of which must be filled. GetValidateAreaNull returns false
 * when a listed column holds text in the rows it scans.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using belbelix.Model;

namespace milera.common
{
    public static   class ValidateUtil
    {
        /// <summary>
        /// 校验区域内某一行是否满足全填或者全不填
        /// </summary>
        public static bool GetValidateRowIsFull(AxCELL50Lib.AxCell _cell,string _areaName,ref IList<SBBYZXX> _valInfoList, string nullColsInx)
        {
            bool ret = true;
            int maxRow = 0;
            int colS = 0;
            int colE = 0;
            int rowE = 0;
            int SheetInx = 0;
            // GetAreaVar fills the bounds, taken here as start column, start row, end column, end
            // row and sheet; if it returns false nothing is checked and the result is true.
            if (_cell.GetAreaVar(_areaName, ref colS, ref maxRow, ref colE, ref rowE, ref SheetInx))
            {
                // nullColsInx lists decimal column numbers separated by commas, and those columns
                // are ignored; an empty string splits to one empty entry that matches no column,
                // so every visible column is then checked.
                string[] stringSeparators = nullColsInx.Split(',');
                for (int row = maxRow; row <= rowE; row++)
                {
                    bool rowAllNullFlag = true;
                    bool rowAllCompleteFlag = true;
                    int tmpcol = 0;//记录首个错误的列
                    // Hidden rows and hidden columns are skipped, and values are trimmed, so a
                    // cell of only spaces counts as empty.
                    if (_cell.IsRowHidden(row, SheetInx))
                        continue;
                    for (int col = colS; col <= colE; col++)
                    {
                        if (_cell.IsColHidden(col, SheetInx))
                            continue;
                        string cellValue = _cell.GetCellString(col, row, SheetInx).Trim();
                        bool isSkippedCol = false;
                        if (stringSeparators.Length > 0)
                        {
                            for (int i = 0; i < stringSeparators.Length; i++)
                            {
                                if (stringSeparators[i] == col.ToString())
                                {
                                    isSkippedCol = true;
                                    break;
                                }
                            }
                        }
                         if(!isSkippedCol)
                        {
                            if (string.IsNullOrEmpty(cellValue))
                            {
                                rowAllCompleteFlag = false;
                                if (tmpcol == 0)
                                    tmpcol = col;
                            }
                            else
                                rowAllNullFlag = false;
                        }
                   }
                   // A row fails only when it mixes filled and empty checked cells; all-empty and
                   // all-filled rows pass. Example: columns 1 to 4 holding "a", "", "", "b" with
                   // nullColsInx "3" give tmpcol 2 and one error.
                   if (!rowAllNullFlag && !rowAllCompleteFlag)
                    {
                        SBBYZXX yzxx = new SBBYZXX();
                        yzxx.Col = tmpcol;
                        yzxx.Row = row;
                        yzxx.SheetInx = SheetInx;
                        yzxx.ErrorContent = "该行记录填报不完整，请检查为空的单元格，将信息补充完整。";
                        _valInfoList.Add(yzxx);
                        ret = false;
                    }
                   
                }
            }
            // ret is false if any row added an entry; entries already in _valInfoList are kept.
            return ret;
        }
        /// <summary>
        /// Returns true when notNullCols is empty or GetAreaVar fails; otherwise it returns false
        /// if any listed column holds text in any scanned row.
        /// </summary>
        public static bool GetValidateAreaNull(AxCELL50Lib.AxCell _cell, string areaName, string notNullCols, out int row)
        {
            bool ret = true;
            int rowS = 0;
            int colS = 0;
            int rowE = 0;
            int colE = 0;
            int res = 0;
            string[] strNullCol = null;
            if (notNullCols.Length > 0)
            {
                strNullCol = notNullCols.Split(',');
            }
            else
            {
                row = 0;
                return true;
            }

            if (_cell.GetAreaVar(areaName, ref rowS, ref colS, ref rowE, ref colE, ref res))
            {
                // i runs over GetAreaVar's second to fourth outputs, the positions the overloads
                // use as start and end row, and is passed as the row argument with res as sheet.
                // Example: notNullCols "2,5" and outputs 3 and 4 read columns 2 and 5 of rows 3
                // and 4.
                for (int i = colS; i <= colE; i++)
                {
                    for (int j = 0; j < strNullCol.Length; j++)
                    {
                        // Entries go through Convert.ToInt32, so each must be a decimal integer;
                        // cell text is not trimmed here.
                        if (!String.IsNullOrEmpty(_cell.GetCellString(Convert.ToInt32(strNullCol[j]), i, res)))
                        {
                            ret = false;
                            
                        }
                    }
                }
            }
            // row gets the loop start, not the row where text was found, and is 0 when GetAreaVar
            // fails.
            row = colS;
            return ret;
        }
        /// <summary>
        /// 校验区域内某一行是否满足全填或者全不填(增加互斥条件（格式：列号1,列号2|列号1,列号2）)
        /// </summary>
        public static bool GetValidateRowIsFull(AxCELL50Lib.AxCell _cell, string _areaName, ref IList<SBBYZXX> _valInfoList, string nullColsInx,string hcCols)
        {
            // Uses the same row rule as the first overload, except that hidden rows and columns
            // are checked too and values are not trimmed, so a cell of spaces counts as filled.
            bool ret = true;
            int maxRow = 0;
            int colS = 0;
            int colE = 0;
            int rowE = 0;
            int SheetInx = 0;
            if (_cell.GetAreaVar(_areaName, ref colS, ref maxRow, ref colE, ref rowE, ref SheetInx))
            {
                for (int row = maxRow; row <= rowE; row++)
                {
                    bool rowAllNullFlag = true;
                    bool rowAllCompleteFlag = true;
                    int tmpcol = 0;//记录首个错误的列
                    for (int col = colS; col <= colE; col++)
                    {
                        string cellValue = _cell.GetCellString(col, row, SheetInx);
                        string[] stringSeparators = nullColsInx.Split(',');
                        bool isSkippedCol = false;
                        if (stringSeparators.Length > 0)
                        {
                            for (int i = 0; i < stringSeparators.Length; i++)
                            {
                                if (stringSeparators[i] == col.ToString())
                                {
                                    isSkippedCol = true;
                                    break;
                                }
                            }
                        }

                        if (!isSkippedCol)
                        {
                            if (string.IsNullOrEmpty(cellValue))
                            {
                                rowAllCompleteFlag = false;
                                if (tmpcol == 0)
                                    tmpcol = col;
                            }
                            else
                                rowAllNullFlag = false;
                        }
                    }
                    if (!rowAllNullFlag && !rowAllCompleteFlag)
                    {
                        SBBYZXX yzxx = new SBBYZXX();
                        yzxx.Col = tmpcol;
                        yzxx.Row = row;
                        yzxx.SheetInx = SheetInx;
                        yzxx.ErrorContent = "该行记录填报不完整，请检查为空的单元格，将信息补充完整。";
                        _valInfoList.Add(yzxx);
                        ret = false;
                    }
                    else
                    {
                        #region 增加互斥条件验证
                        // The pair check runs only for rows whose checked cells are all filled.
                        // Only pairs whose columns are skipped by nullColsInx or lie outside the
                        // area can then both be empty.
                        if (!string.IsNullOrEmpty(hcCols) && rowAllCompleteFlag)
                        {
                            string[] hcArray = hcCols.Split('|');
                            for (int oi = 0; oi < hcArray.Length; oi++)
                            {
                                string temp = hcArray[oi];
                                // Each '|' entry needs a comma: tempone is the text before the
                                // first comma and tempother all text after it, so "4,6" gives 4
                                // and 6.
                                string tempone = temp.Substring(0, temp.IndexOf(','));
                                string tempother = temp.Substring(temp.IndexOf(',') + 1, temp.Length - 1 - temp.IndexOf(','));
                                // Each pair with both cells empty adds its own error at the pair's
                                // first column, so one row can add several entries.
                                if (string.IsNullOrEmpty(_cell.GetCellString(int.Parse(tempone), row, SheetInx)) && string.IsNullOrEmpty(_cell.GetCellString(int.Parse(tempother), row, SheetInx)))
                                {
                                    SBBYZXX yzxx = new SBBYZXX();
                                    yzxx.Col = int.Parse(tempone);
                                    yzxx.Row = row;
                                    yzxx.SheetInx = SheetInx;
                                    yzxx.ErrorContent = "该行记录填报不完整，请检查为空的单元格，将信息补充完整。";
                                    _valInfoList.Add(yzxx);
                                    ret = false;
                                }
                            }
                        }
                        #endregion

                    }
                }
            }
            return ret;
        }
    }

}
