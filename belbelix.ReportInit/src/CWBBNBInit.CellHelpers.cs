/*
 * Helpers that read and write cells through an AxCell spreadsheet control passed in by the caller.
 * ExistValue and AreaAllNull test whether a single cell or a named area holds content.
 * GetCellDouble reads a number rounded to a given number of decimals. SetWriteDate stamps the
 * current date into a cell picked from the SBZL code and a table index. The methods keep no state
 * of their own and work only through the control instance they receive.
 */
using System;

namespace belbelix.ReportInit
{
    public partial class CWBBNBInit
    {
        /// <summary>
        /// A cell counts as filled when it holds a formula, even one that shows blank; otherwise
        /// its text must contain something besides whitespace.
        /// </summary>
        protected bool ExistValue(int col, int row, int sheet, AxCELL50Lib.AxCell _cell)
        {
            bool result = false;
            if (_cell.IsFormulaCell(col, row, sheet) > 0)
            {
                result = true;
            }
            else
            {
                string cellvalue = _cell.GetCellString(col, row, sheet);
                // Trimming means a cell holding only spaces is treated as empty.
                if (cellvalue.Trim().Length > 0)
                {
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// limit is the number of decimals kept, which .NET requires to be 0 to 15. Midpoints round
        /// away from zero, so 2.5 with limit 0 gives 3, where the default to-even rounding would
        /// give 2.
        /// </summary>
        protected double GetCellDouble(int col, int row, int sheet, int limit, AxCELL50Lib.AxCell _cell)
        {
            if (_cell != null)
            {
                double value = _cell.GetCellDouble(col, row, sheet);
                return Math.Round(value, limit, MidpointRounding.AwayFromZero);
            }
            else
            {
                // When no control is given the result is 0, so the caller cannot tell a missing
                // control from a cell holding zero.
                return 0;
            }
        }
        /// <summary>
        /// Returns true as soon as a checked cell of the named area holds non-blank text. Returns
        /// false when every checked cell is blank or when GetAreaVar does not resolve the name.
        /// </summary>
        private bool AreaAllNull(AxCELL50Lib.AxCell _cell, string areaName)
        {
            int Left = 0;
            int Top = 0;
            int Right = 0;
            int Bottom = 0;
            int SheetID = 0;
            bool exist = false;
            // GetAreaVar fills the bounds by ref, and the loops treat them as inclusive, so Left 2
            // and Right 4 scan columns 2, 3 and 4.
            if (_cell.GetAreaVar(areaName, ref Left, ref Top, ref Right, ref Bottom, ref SheetID))
            {
                for (int i = Top; i <= Bottom; i++)
                {
                    for (int j = Left; j <= Right; j++)
                    {
                        // Cells whose GetCellInput is 5, and formula cells, are skipped, so their
                        // text never makes the area count as filled.
                        if (_cell.GetCellInput(j, i, SheetID) == 5 || _cell.IsFormulaCell(j, i, SheetID) > 0)
                        {
                            continue;
                        }
                        string value = _cell.GetCellString(j, i, SheetID).Trim();
                        if (value.Length > 0)
                        {
                            exist = true;
                            // This break only leaves the column loop; the exist check below stops
                            // the row loop too.
                            break;
                        }
                    }
                    if (exist)
                    {
                        break;
                    }
                }
            }
            return exist;
        }

        /// <summary>
        /// Writes the date as year, month and day with 年月日 suffixes into row 3, or row 2 in one
        /// case, at a column chosen by SBZL and indexs. Any unmatched SBZL or indexs writes
        /// nothing. SBZL must not be null, because Equals is called on it.
        /// </summary>
        public void SetWriteDate(string SBZL, int sheetID, AxCELL50Lib.AxCell _cell,int indexs)
        {
            if (SBZL.Equals("19804"))
            {
                // This branch uses DateTime.Now, while the others use DateTime.Today; with only
                // the date in the format, the written text is the same. Several indexs share a
                // column, for example 5, 6 and 7 all write column 14.
                if (indexs == 1)
                _cell.SetCellString(8, 3, sheetID, DateTime.Now.ToString("yyyy年MM月dd日"));
                else if (indexs == 2)
                _cell.SetCellString(6, 3, sheetID, DateTime.Now.ToString("yyyy年MM月dd日"));
                else if (indexs == 3)
                    _cell.SetCellString(7, 3, sheetID, DateTime.Now.ToString("yyyy年MM月dd日"));
                else if (indexs == 4)
                    _cell.SetCellString(12, 3, sheetID, DateTime.Now.ToString("yyyy年MM月dd日"));
                else if (indexs == 5)
                    _cell.SetCellString(14, 3, sheetID, DateTime.Now.ToString("yyyy年MM月dd日"));
                else if (indexs == 6)
                    _cell.SetCellString(14, 3, sheetID, DateTime.Now.ToString("yyyy年MM月dd日"));
                else if (indexs == 7)
                    _cell.SetCellString(14, 3, sheetID, DateTime.Now.ToString("yyyy年MM月dd日"));
                else if (indexs == 8)
                    _cell.SetCellString(12, 3, sheetID, DateTime.Now.ToString("yyyy年MM月dd日"));
                else if (indexs == 9)
                    _cell.SetCellString(12, 3, sheetID, DateTime.Now.ToString("yyyy年MM月dd日"));
                else if (indexs == 10)
                    _cell.SetCellString(12, 3, sheetID, DateTime.Now.ToString("yyyy年MM月dd日"));
                else if (indexs == 11)
                    _cell.SetCellString(6, 3, sheetID, DateTime.Now.ToString("yyyy年MM月dd日"));
                else if (indexs == 12)
                    _cell.SetCellString(7, 3, sheetID, DateTime.Now.ToString("yyyy年MM月dd日"));
            }
            else if (SBZL.Equals("teltebex"))
            {
                // Index 4 writes column 6 of row 2, the only target outside row 3.
                if (indexs == 1)
                    _cell.SetCellString(6, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
                else if (indexs == 2)
                    _cell.SetCellString(4, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
                else if (indexs == 3)
                    _cell.SetCellString(4, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
                else if (indexs == 4)
                    _cell.SetCellString(6, 2, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
            }
            else if (SBZL.Equals("19806"))
            {
                // Indexs 2 and 3 both write column 8.
                if (indexs == 1)
                    _cell.SetCellString(11, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
                else if (indexs == 2)
                    _cell.SetCellString(8, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
                else if (indexs == 3)
                    _cell.SetCellString(8, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
                else if (indexs == 4)
                    _cell.SetCellString(14, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
            }
            else if (SBZL.Equals("dalvinix"))
            {
                // Same mapping as the elrotix branch below: column 10, then 8, 8 and 14.
                if (indexs == 1)
                    _cell.SetCellString(10, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
                else if (indexs == 2)
                    _cell.SetCellString(8, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
                else if (indexs == 3)
                    _cell.SetCellString(8, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
                else if (indexs == 4)
                    _cell.SetCellString(14, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
            }
            else if (SBZL.Equals("elrotix"))
            {
                if (indexs == 1)
                    _cell.SetCellString(10, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
                else if (indexs == 2)
                    _cell.SetCellString(8, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
                else if (indexs == 3)
                    _cell.SetCellString(8, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
                else if (indexs == 4)
                    _cell.SetCellString(14, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
            }
            else if (SBZL.Equals("19809"))
            {
                // Only indexs 1 to 3 are mapped here, so index 4 leaves the sheet unchanged.
                if (indexs == 1)
                    _cell.SetCellString(10, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
                else if (indexs == 2)
                    _cell.SetCellString(12, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
                else if (indexs == 3)
                    _cell.SetCellString(8, 3, sheetID, DateTime.Today.ToString("yyyy年MM月dd日"));
            }
        }
    }
}
