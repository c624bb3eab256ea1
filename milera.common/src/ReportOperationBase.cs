/*
 * Provides the shared base for report forms built on the AxCell spreadsheet control held in Cell.
 * Subclasses implement loading, validation, saving and version checks. The base supplies helpers
 * that address cells by "A1"-style strings, optionally prefixed "sheet:", read and write values,
 * enforce checkbox-style choices, and collect errors and warnings into ValidateList and
 * WarningList. Each string address passes through ToSheetIndex and ParseToRowCol to become a
 * column, row and sheet before it reaches the control. Static members (the baseEvent delegate, the
 * close flags, the open type and the QR temp file path) are shared by every report instance, and
 * ValidateList and WarningList must be assigned before any AddError or AddWarn path runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using System.IO;

using milera.common;
using belbelix.Model;
using belbelix.BLL;
using AxCELL50Lib;
using System.Text.RegularExpressions;


namespace milera.common
{
    /// <summary>
    /// Abstract base for every report form. It holds the live control in Cell, the template control
    /// in InitCell, and the error and warning lists that the validation helpers fill.
    /// </summary>
    public abstract class ReportOperationBase
    {
        /// <summary>
        /// Backing delegate for the static baseEvent. Because it is static, every report instance
        /// shares one subscriber list, and the add and remove accessors swap it atomically.
        /// </summary>
        private static EventHandler aj = null;
        /// <summary>
        /// Sheet used by the string-address helpers when an address has no "n:" prefix. It starts
        /// at 0 and changes only through SetCurrentSheet.
        /// </summary>
        private int CurrentSheetIndex = 0;

        #region 成员变量
        private string _sbzl = string.Empty;
        private string _cwbbsbzl = string.Empty;
        private string _ssqq = string.Empty;
        private string _sheetZT = string.Empty;
        private string _ssqz = string.Empty;
        //弹性窗口、二维码窗口
        private object _cell = null;
        //初始化窗口弹性表格
        private object _initCell = null;
        /// <summary>
        /// 申报标识（是否已经申报过，）
        /// </summary>
        private bool bcsb = false;
        /// <summary>
        /// Static, so the close flag, open type and close reason below are shared by all report
        /// instances rather than held per form.
        /// </summary>
        private static bool _isClose = false;
        private static string _ReportOpenType = string.Empty;
        private static string _closeReason = string.Empty;
        /// <summary>
        /// Computed once, when the type is initialized, from GlobalValue.TempPath at that moment.
        /// Both SetQRCodeInCell overloads write their QR image to this one path and delete it
        /// afterwards.
        /// </summary>
        private static string QrCodeFilename = string.Format(@"{0}\Qrimg.bmp", GlobalValue.TempPath);
        /// <summary>
        /// 申报信息ID
        /// </summary>
        public string SBXXID;


        /// <summary>
        /// 获取报表限制条件
        /// </summary>
        private string[] bbcs;

        /// <summary>
        /// Stays null until assigned through ValidateList. AddError and every error rule add into
        /// it, so it must be set before the validation helpers run.
        /// </summary>
        private IList<SBBYZXX> _valiinfoList = null;

        /// <summary>
        /// 定义预警信息存储list
        /// </summary>
        private IList<SBBYZXX> _warningInfoList = null;


        #endregion
        #region 构造函数
        /// <summary>
        /// Protected, so only subclasses construct it. No state is set here, so Cell, the lists and
        /// BBCS must be assigned by the caller afterwards.
        /// </summary>
        protected ReportOperationBase()
        {
        }
        #endregion
        #region 参数赋值（接口），报表校验，公式计算，报表赋值，数据保存
        /// <summary>
        /// Abstract members that every concrete report must implement. The ref parameters of
        /// ValidateData and ValCellVersion let an implementation hand back a list or strings in
        /// addition to the bool result.
        /// </summary>
        public abstract bool ValidateData(ref IList<SBBYZXX> _valInfoList);
        public abstract bool SaveData(string _sbxxID);
        public abstract bool InitReportData(string _sbxxID);
        public abstract bool ValCellVersion(ref string _cellversion, ref string _sbxxcode);
        public abstract void SetWriteDate();
        #endregion
        #region 赋值操作

        /// <summary>
        /// Empty virtual hook with no base behaviour; it does something only when overridden.
        /// </summary>
        public virtual void InitCellEvent()
        {
        }

        /// <summary>
        /// 设置报表的sheet
        /// </summary>
        /// <param name="index"></param>
        public void SetCurrentSheet(int index)
        {
            // Changes the default sheet for every later string-address call (GetCellString,
            // SetCellDouble, AddError and so on) whose address has no "n:" prefix.
            CurrentSheetIndex = index;
        }

        /// <summary>
        /// 设置申报头信息
        /// </summary>
        /// <param name="sbxxid"></param>
        public virtual void SetSBInfo(string _sbxxid)
        {
        }

        /// <summary>
        /// 申报表格赋值
        /// </summary>
        /// <param name="lshCol">申报流水号位置列</param>
        /// <param name="dymmCol">打印密码位置列</param>
        /// <param name="row">行</param>
        /// <param name="sheet">sheet页</param>
        /// <param name="sbxxid">申报信息</param>
        protected void SetSBCGInfo(int lshCol, int dymmCol, int row, int sheet, int ewmCol, int ewmRow, string sbxxid)
        {
            // Looks up the declaration record and, when it has a serial number, writes that number
            // at (lshCol, row, sheet), may place a QR code at (ewmCol, ewmRow), and writes the
            // print password at (dymmCol, row, sheet). Nothing is written when the record is
            // missing, Cell is null or the serial number is empty.
            SBXXBLL sbxxBLL = new SBXXBLL();

            // int.Parse throws FormatException when sbxxid is not a whole number, so the record id
            // must be passed as numeric text.
            SBXX sbxxModel = sbxxBLL.GetModel(int.Parse(sbxxid));
            if (null != sbxxModel)
            {
                // This local shadows the _cell field. If Cell holds an object that is not an
                // AxCell, the cast throws; a null Cell simply skips all writing.
                AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)this.Cell;
                if (_cell != null)
                {
                    if (!string.IsNullOrEmpty(sbxxModel.SBLSH))
                    {
                        //流水号位置
                        _cell.SetCellString(lshCol, row, sheet, string.Format("申报流水号：{0}", sbxxModel.SBLSH));

                        // The QR code goes onto sheet 0 for any declaration kind, or onto sheet 2
                        // for kinds 10311 and 10309 only. Any other sheet gets the serial number
                        // and password text without an image.
                        if (sheet == 0)
                        {
                            // Kind 19701 appends the day range from DKFPRQQ to DKFPRQZ to the
                            // name: dates on the 5th and the 20th give name + "(05日-20日)". Both
                            // fields must parse as dates, or DateTime.Parse throws.
                            if (sbxxModel.SBZLCODE.Equals("19701"))
                            {
                                SetQRCodeInCell(sbxxModel.SBZLMC + "(" + DateTime.Parse(sbxxModel.DKFPRQQ).ToString("dd日") + "-" + DateTime.Parse(sbxxModel.DKFPRQZ).ToString("dd日") + ")", (double)sbxxModel.SBSE, sbxxModel.SSQQ, sbxxModel.SSQZ, sbxxModel.SBLSH, ewmCol, ewmRow, sheet);
                            }
                            else
                                SetQRCodeInCell(sbxxModel.SBZLMC, (double)sbxxModel.SBSE, sbxxModel.SSQQ, sbxxModel.SSQZ, sbxxModel.SBLSH, ewmCol, ewmRow, sheet);
                        }
                        else if (sheet == 2 && sbxxModel.SBZLCODE.Equals("10311"))
                        {
                            SetQRCodeInCell(sbxxModel.SBZLMC, (double)sbxxModel.SBSE, sbxxModel.SSQQ, sbxxModel.SSQZ, sbxxModel.SBLSH, ewmCol, ewmRow, sheet);
                        }
                        else if (sheet == 2 && sbxxModel.SBZLCODE.Equals("10309"))
                        {
                            SetQRCodeInCell(sbxxModel.SBZLMC, (double)sbxxModel.SBSE, sbxxModel.SSQQ, sbxxModel.SSQZ, sbxxModel.SBLSH, ewmCol, ewmRow, sheet);
                        }

                        // Nested inside the serial-number check, so a record that has a password
                        // but no serial number gets no password text either.
                        if (!string.IsNullOrEmpty(sbxxModel.DYMM))
                        {
                            //打印密码位置
                            _cell.SetCellString(dymmCol, row, sheet, string.Format("打印密码：{0}", sbxxModel.DYMM));
                        }
                    }

                }
            }
        }
        #endregion
        #region 申报/打开方式
        public string SBZL
        {
            get { return _sbzl; }
            set { _sbzl = value; }
        }

        public string CWBBSBZL
        {
            get { return _cwbbsbzl; }
            set { _cwbbsbzl = value; }
        }
        public static string ReportCloseReason
        {
            get { return _closeReason; }
            set { _closeReason = value; }
        }

        /// <summary>
        /// 申报页面是否退出
        /// </summary>
        public static bool IsCloseWindow
        {
            get { return _isClose; }
            set { _isClose = value; }
        }

        /// <summary>
        /// 报表打开方式
        /// </summary>
        public static string ReportOpenType
        {
            get { return _ReportOpenType; }
            set { _ReportOpenType = value; }
        }
        /// <summary>
        /// 记录申报月份SSQ起始日
        /// </summary>
        public string SSQ_Q
        {
            get { return _ssqq; }
            set { _ssqq = value; }
        }
        public string SheetZT
        {
            get { return _sheetZT; }
            set { _sheetZT = value; }
        }
        
        /// <summary>
        /// 记录申报月份SSQ终止日
        /// </summary>
        public string SSQ_Z
        {
            get { return _ssqz; }
            set { _ssqz = value; }
        }
        /// <summary>
        /// 弹性报表
        /// </summary>
        public object Cell
        {
            get { return _cell; }
            set { _cell = value; }
        }
        /// <summary>
        /// 初始化弹性报表
        /// </summary>
        public object InitCell
        {
            get { return _initCell; }
            set { _initCell = value; }
        }
        /// <summary>
        /// 打开的时候判断是已申报状态（点击重新查询后显示的是已申策，打开后要打显示简单申报）
        /// </summary>
        public bool BCSB
        {
            get { return bcsb; }
            set { bcsb = value; }
        }
        /// <summary>
        /// BBCS[0]sheet含有表
        /// BBCS[1]Cell文件名
        /// BBCS[2]是否主表
        /// </summary>
        public string[] BBCS
        {
            get { return bbcs; }
            set { bbcs = value; }
        }
        #endregion
        #region 单元格获取值
        /// <summary>
        /// 单元格位置
        /// </summary>
        protected class CellPosition
        {
            private int _row;
            private int _col;
            /// <summary>
            /// 行
            /// </summary>
            public int Row { get { return _row; } set { _row = value; } }
            /// <summary>
            /// 列
            /// </summary>
            public int Col { get { return _col; } set { _col = value; } }
            public CellPosition() { }
            /// <summary>
            /// Takes the column first and the row second, the reverse of the property order above.
            /// ParseToRowCol passes (column, row) in that order.
            /// </summary>
            public CellPosition(int col, int row)
            {
                this.Col = col;
                this.Row = row;
            }
        }

        /// <summary>
        /// 将 26 转a-z
        /// </summary>
        /// <returns></returns>
        protected static CellPosition ParseToRowCol(string s)
        {
            // Walks the address from its last character backwards. Digits accumulate into the row
            // as a base-10 number, letters A-Z accumulate into the column as base 26 with A=1, and
            // the walk stops at ':' so any "sheet:" prefix is ignored. Example "AA12": '2' gives
            // row 2, '1' adds 10 for row 12, 'A' gives column 1, and the next 'A' adds 26 for
            // column 27. Upper-casing first lets lower-case letters count.
            s = s.ToUpper();
            int bit = s.Length;  // (reverse off the string):           B     2
            int num26Row = 0;
            int num26Col = 0;
            int radixRow = 0;
            int radixCol = 0;
            // bit is decremented before each test, so the loop visits indexes Length-1 down to 0
            // and ends after index 0.
            while ((bit = bit - 1) > -1)
            {
                char ch = s[bit];
                if (ch == ':')
                {
                    break;
                }
                // Character range '0'..'9'. ch - 0x30 is the digit's value, and radixRow counts
                // the digits already seen, which gives the power of ten for this one.
                if (ch > '/' && ch < ':')
                {
                    num26Row += (int)((ch - 0x30) * Math.Pow(10, radixRow++));
                }
                else if (ch > '@' && ch < '[')
                {
                    // Character range 'A'..'Z'. ch - 0x40 maps A to 1 and Z to 26, so "B" is 2 and
                    // "AB" is 1*26 + 2 = 28; characters outside both ranges are skipped.
                    num26Col += (int)((ch - 0x40) * Math.Pow(26, radixCol++));
                }
            }
            // An address with no digits yields row 0 and one with no letters yields column 0; no
            // error is raised for either.
            return new CellPosition(num26Col, num26Row);
        }
        /// <summary>
        /// 将26转数值
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        public static int ToInt(string cell)
        {
            // The appended "1" lets a bare column name go through ParseToRowCol, and only the
            // column is returned. For example, "AB" becomes "AB1" and yields 28.
            cell = cell + "1";
            CellPosition k = ParseToRowCol(cell);
            return k.Col;
        }


        /// <summary>
        /// 数值转26转
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public static string ToColumnLetters(int n)
        {
            // Bijective base-26 conversion: a remainder of 0 stands for Z (26), and that 26 is
            // subtracted before dividing. Example 52: m=0 gives Z, then n=(52-26)/26=1 gives A, so
            // the result is "AZ"; 28 gives "AB". Zero or negative input returns an empty string.
            string letters = string.Empty;
            while (n > 0)
            {
                int m = n % 26;
                if (m == 0) m = 26;
                letters = (char)(m + 64) + letters;
                n = (n - m) / 26;
            }
            return letters;
        }
        #region 数值转26转加行
        public static string To26Cell(int col, int row)
        {
            // Reverse of ParseToRowCol without a sheet prefix; for example, (28, 5) gives "AB5".
            string h = ToColumnLetters(col);
            return h + row; ;
        }
        #endregion
        /// <summary>
        /// 取区域值
        /// </summary>
        /// <param name="cell">AA12</param>
        /// <returns></returns>
        public string GetCellString(string cell)
        {
            // The sheet comes from the "n:" prefix or from CurrentSheetIndex, and the column and
            // row come from ParseToRowCol. For example, "2:C5" reads column 3, row 5 of sheet 2.
            int index = ToSheetIndex(cell);
            CellPosition cp = ParseToRowCol(cell);
            return (Cell as AxCell).GetCellString(cp.Col, cp.Row, index);
        }

        /// <summary>
        /// 检查sheet，有返回sheet
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private int ToSheetIndex(string cell)
        {
            // Only an address with exactly one ':' uses its prefix, so "C5" and "1:2:C5" both fall
            // back to CurrentSheetIndex. A prefix that is not an integer makes int.Parse throw.
            string[] cells = cell.Split(new char[] { ':' });
            int index = CurrentSheetIndex;
            if (cells.Length == 2)
            {
                index = int.Parse(cells[0]);
                cell = cells[1];
            }

            return index;
        }

        /// <summary>
        /// 设置区域值
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="v"></param>
        public void SetCellInput(string cell, int v)
        {
            // Uses the same sheet and position resolution as GetCellString, then hands the int v
            // to the control's SetCellInput for that cell.
            int index = ToSheetIndex(cell);
            CellPosition cp = ParseToRowCol(cell);
            (Cell as AxCell).SetCellInput(cp.Col, cp.Row, index, v);
        }

        /// <summary>
        /// 取区域是否数据输入区
        /// </summary>
        /// <param name="cell">AA12</param>
        /// <returns></returns>
        public int GetCellInput(string cell)
        {
            int index = ToSheetIndex(cell);
            CellPosition cp = ParseToRowCol(cell);
            return (Cell as AxCell).GetCellInput(cp.Col, cp.Row, index);
        }
        /// <summary>
        /// 设置区域值
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="v"></param>
        public void SetCellString(string cell, string v)
        {
            // The sheet comes from the prefix or CurrentSheetIndex, and the text is written
            // unchanged at the parsed column and row.
            int index = ToSheetIndex(cell);
            CellPosition cp = ParseToRowCol(cell);
            (Cell as AxCell).SetCellString(cp.Col, cp.Row, index, v);
        }

        public void ModifyRange(AxCELL50Lib._DCell2000Events_EditFinishEvent e, string[] cells, decimal range = 0.01M)
        {
            // Works on an edit-finish event. It finds the listed cell that is the control's
            // current cell, recomputes that cell's formula, and approves the typed text only if it
            // lies within range of the result. Example with range 0.01: formula 100.00 and typed
            // 100.01 passes; typed 100.02 is rejected with a message. If the current cell is not
            // in the list, e is left untouched.
            AxCell _cell = Cell as AxCell;

            foreach (var thecell in cells)
            {
                //cell可能包含sheet
                int index = ToSheetIndex(thecell);

                CellPosition z = ParseToRowCol(thecell);

                //如果包含单元格进行比对
                if (index == _cell.GetCurSheet() && z.Col == _cell.GetCurrentCol() && z.Row == _cell.GetCurrentRow())
                {
                    int errcode = 0;
                    // The cell's own formula is evaluated at its own position and sheet, giving
                    // the value the edit is measured against.
                    var v1 = (decimal)_cell.CalcNumFormula(_cell.GetFormula(z.Col, z.Row, index), z.Col, z.Row, index, ref errcode);

                    var v2 = 0M;
                    // Text that does not parse as a decimal leaves v2 at 0, so such an entry
                    // passes only when the formula value is within range of zero.
                    decimal.TryParse(e.text, out v2);

                    var pass = (Math.Abs(v1 - v2) <= range);
                    // bool.GetHashCode is 1 for true and 0 for false, so approve becomes 1 or 0.
                    e.approve = pass.GetHashCode();
                    if (!pass)
                    {
                        MsgHelper.ShowError("只能加减" + range + "范围内修改该值");
                    }
                    // Returns after the first match, so a cell listed twice is checked once.
                    return;
                }
            }
        }
        /// <summary>
        /// 加减一分钱限制
        /// </summary>
        public void Modify001(AxCELL50Lib._DCell2000Events_EditFinishEvent e, params string[] cells)
        {
            // Fixes the tolerance at one cent (0.01) and passes the listed cells through.
            ModifyRange(e, cells, 0.01M);
        }
        /// <summary>
        /// 设置double值
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="v"></param>
        public void SetCellDouble(string cell, double v)
        {
            int index = ToSheetIndex(cell);
            CellPosition cp = ParseToRowCol(cell);

            (Cell as AxCell)
                .SetCellDouble(cp.Col, cp.Row, index, v);
        }
        /// <summary>
        /// Resolves sheet and position from the address, then rounds the value to limit decimal
        /// places, away from zero.
        /// </summary>
        protected double GetCellDouble(string cell, int limit)
        {

            int index = ToSheetIndex(cell);
            CellPosition cp = ParseToRowCol(cell);
            return GetCellDouble(cp.Col, cp.Row, index, limit);

        }
        /// <summary>
        /// Rounds to two decimals through the (col, row, sheet) overload.
        /// </summary>
        protected double GetCellDouble(string cell)
        {
            int index = ToSheetIndex(cell);
            CellPosition cp = ParseToRowCol(cell);
            return GetCellDouble(cp.Col, cp.Row, index);

        }

        protected double GetSum(params string[] cells)
        {
            // Each addend is rounded to two decimals before summing, so cells holding 1.004 and
            // 2.004 sum to 3.00, not 3.008. An empty list returns 0.
            double v1 = 0;
            foreach (string cell in cells)
            {
                v1 += GetCellDouble(cell);
            }
            return v1;
        }
        #endregion
        #region SBBYZXX

        /// <summary>
        /// 按列扫描序号，映射到cell位置
        /// </summary>
        /// <param name="shellIndex"></param>
        /// <param name="cols"></param>
        /// <returns></returns>
        protected Dictionary<string, CellPosition> ScanRowIndexByCol(int shellIndex, params string[] cols)
        {
            // Takes each listed column in turn and scans rows 1 to GetRows(sheet). A cell whose
            // text begins with a positive integer that has no leading zero maps that number to the
            // cell's position. The first cell found for a number wins, so an earlier column or a
            // higher row shadows later duplicates. Text is not trimmed here, so a leading space
            // prevents a match.
            Dictionary<string, CellPosition> r = new Dictionary<string, CellPosition>();
            int begRow = 1, currCell;
            AxCell c = Cell as AxCell;
            currCell = c.GetRows(shellIndex);
            foreach (string col in cols)
            {
                for (int i = begRow; i <= currCell; i++)
                {
                    string cellText = c.GetCellString(ToInt(col), i, shellIndex);
                    // The trailing bracket and comparison class is optional, so only the leading
                    // digits matter. "12（" yields "12", "3abc" yields "3" and "12.5" yields "12",
                    // while "0" and "-3" yield nothing.
                    Match ma = Regex.Match(cellText, "(^[1-9]\\d*)[(（<>=]*");
                    if (ma.Success)
                    {
                        if (!r.ContainsKey(ma.Groups[1].Value))
                        {
                            r.Add(ma.Groups[1].Value, new CellPosition()
                            {
                                Row = i,
                                Col = ToInt(col)
                            });
                        }
                    }
                }
            }
            return r;
        }
        /// <summary>
        /// 按行扫描序号，映射到cell位置
        /// </summary>
        /// <param name="shellIndex">sheet</param>
        /// <param name="rows">行</param>
        /// <returns></returns>
        protected Dictionary<string, CellPosition> ScanRowIndexByRow(int shellIndex, params string[] rows)
        {
            // Row-wise twin of ScanRowIndexByCol. Each row string must parse as an integer,
            // columns 1 to GetCols(sheet) are scanned left to right, and the text is trimmed first
            // so leading spaces do not block a match. The first column found for a number keeps
            // it.
            Dictionary<string, CellPosition> r = new Dictionary<string, CellPosition>();
            AxCell c = Cell as AxCell;
            int begCol = c.GetCols(shellIndex);
            foreach (string row in rows)
            {
                for (int i = 1; i <= begCol; i++)
                {
                    string cellText = c.GetCellString(i, int.Parse(row), shellIndex).Trim();
                    Match ma = Regex.Match(cellText, "(^[1-9]\\d*)[(（<>=]*");
                    if (ma.Success)
                    {
                        if (!r.ContainsKey(ma.Groups[1].Value))
                        {
                            r.Add(ma.Groups[1].Value, new CellPosition()
                            {
                                Row = int.Parse(row),
                                Col = i
                            });
                        }
                    }
                }
            }
            return r;
        }
        /// <summary>
        /// 字符串Xml取实体
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="SBXMLData"></param>
        /// <returns></returns>
        protected T XmlToObject<T>(string SBXMLData)
        {
            // The input is Base64 that decodes to GBK-encoded text; a string that is not valid
            // Base64 makes Convert throw. A new T, made with its public parameterless constructor,
            // is handed to XmlHelper.ReadXMLString together with that text, and the result is cast
            // back to T.
            var ii = Convert.FromBase64String(SBXMLData);
            return (T)XmlHelper.ReadXMLString(Activator.CreateInstance<T>(), Encoding.GetEncoding("GBK").GetString(ii));
        }
        /// <summary>
        /// 区域相加
        /// </summary>
        /// <returns></returns>
        protected double GetAreaDoubleSum(string beg, string end)
        {
            // The sheet comes only from beg's prefix, because ParseToRowCol ignores end's prefix.
            // Each cell in the inclusive rectangle is rounded to two decimals and the total is
            // rounded again; "B2" to "C3" adds four cells. If end lies above or to the left of
            // beg, the loops do not run and 0 is returned.
            var ii = ToSheetIndex(beg);
            CellPosition b = ParseToRowCol(beg);
            CellPosition e = ParseToRowCol(end);
            double sum = 0;

            for (int i = b.Row; i <= e.Row; i++)
            {
                for (int j = b.Col; j <= e.Col; j++)
                {
                    sum += GetCellDouble(j, i, ii);
                }
            }
            return Math.Round(sum, 2, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// 获取验证错误信息列表
        /// </summary>
        public IList<SBBYZXX> ValidateList
        {
            get { return _valiinfoList; }
            set { _valiinfoList = value; }
        }

        /// <summary>
        /// 填充序号
        /// </summary>
        /// <param name="areaName"></param>
        public void SortXHArea(string areaName)
        {
            // Writes 1, 2, 3 … down the leftmost column of the named area, from its top row to its
            // bottom row inclusive. For example, an area spanning rows 5-7 gets 1, 2, 3 in rows 5,
            // 6 and 7. Nothing happens if Cell is null or the name is not defined.
            int l = 0, t = 0, r = 0, b = 0, sheet = 0, no = 1;

            if (this.Cell != null)
            {
                AxCell _cell = (AxCell)this.Cell;

                if (_cell.GetAreaVar(areaName, ref l, ref t, ref r, ref b, ref sheet))
                {
                    for (int row = t; row < b + 1; row++)
                    {
                        _cell.SetCellString(l, row, sheet, no.ToString());
                        no++;
                    }
                }
            }
        }

        protected void FillToCell<T>(T[] ts, Action<T> one)
        {
            // A null array is a no-op; otherwise the action runs once per element, in array order.
            if (null != ts)
            {
                foreach (var o in ts)
                {
                    one.Invoke(o);
                }
            }
        }

        public void InitObject(object obj)
        {
            // Recursively gives a new instance to every public property whose type is a class, is
            // not an array and is not in the System namespace, so strings are left alone. It then
            // repeats the process inside each new instance. Existing values are replaced, and each
            // such type needs a public parameterless constructor or Activator throws.
            Type o = obj.GetType();
            var properties = o.GetProperties();
            foreach (var v in properties)
            {
                if (v.PropertyType.IsClass && !v.PropertyType.IsArray && v.PropertyType.Namespace != "System")
                {
                    var value = System.Activator.CreateInstance(v.PropertyType);
                    v.SetValue(obj, value, null);
                    InitObject(value);
                }
            }
        }
        public void Copy(object source, object tag)
        {
            // Copies by property name from source into tag, driven by tag's public properties. A
            // name missing on source is written to the console and skipped. Value handling goes to
            // CopyValue, which calls back into this method for nested objects and array elements.
            Type sou = source.GetType();
            Type bag = tag.GetType();
            var properties = bag.GetProperties();
            foreach (var v in properties)
            {
                var souP = sou.GetProperty(v.Name);
                if (souP != null)
                {
                    CopyValue(source, souP, tag, v);
                }
                else
                {
                    Console.WriteLine(v.DeclaringType.ToString() + " not find a prop -- " + v.Name);
                }
            }
        }
        private void CopyValue(object source, System.Reflection.PropertyInfo souP, object tag, System.Reflection.PropertyInfo tagP)
        {
            // A null source value is skipped and the target keeps its current value.
            var value = souP.GetValue(source, null);
            if (value != null)
            {
                // When the two property types match, the value is assigned directly, so a
                // reference-type value ends up shared by source and target.
                if (souP.PropertyType.GetHashCode() == tagP.PropertyType.GetHashCode())
                {
                    tagP.SetValue(tag, value, null);
                }
                else
                {
                    Type tagPt = tagP.PropertyType;
                    if (tagPt.IsArray)
                    {
                        // Array branch: the source value is read as object[], and each element is
                        // copied into a fresh instance of the target element type. The new array
                        // then replaces the target property, so the element type needs a
                        // parameterless constructor.
                        var arry1 = value as object[];
                        var ele = tagPt.GetElementType();
                        var arry2 = Array.CreateInstance(ele, arry1.Length);
                        for (int j = 0; j < arry1.Length; j++)
                        {
                            var oo = System.Activator.CreateInstance(ele);
                            Copy(arry1[j], oo);
                            arry2.SetValue(oo, j);
                        }
                        tagP.SetValue(tag, arry2, null);
                    }
                    else
                    {
                        // Nested-object branch: an existing target object is reused and filled in
                        // place. Only a null target gets a new instance first.
                        var tagv = tagP.GetValue(tag, null);
                        if (tagv == null)
                        {
                            tagv = System.Activator.CreateInstance(tagPt);
                            tagP.SetValue(tag, tagv, null);
                        }
                        Copy(value, tagv);
                    }
                }
            }
        }

        /// <summary>
        /// 校验区域输入是否完整
        /// </summary>
        /// <param name="cells">区域</param>
        /// <returns></returns>
        public bool IsFillComplete(params string[] cells)
        {
            // Accepts the group when every cell is empty or every cell has text. A partly filled
            // group adds an error on each empty cell and returns false. Example: A1 "x" and A2 ""
            // give m = 1 and rr = [A2], so one error lands on A2 and the result is false. All
            // empty gives true with no errors.
            int m = 0;
            List<string> rr = new List<string>();
            foreach (string cell in cells)
            {
                int length = GetCellString(cell).Length;
                m += length;
                if (length == 0) rr.Add(cell);
            }
            if (m != 0)
            {
                rr.ForEach(pos =>
                {
                    AddError(pos, "该单元格不能为空，请补充完整");
                });
            }
            return m == 0 || rr.Count == 0;
        }
        /// <summary>
        /// 校验区域是否有有效值
        /// </summary>
        /// <param name="cells"></param>
        /// <returns></returns>
        public bool HasFill(params string[] cells)
        {
            // True as soon as any listed cell has non-empty text, judged by the summed text
            // length. No errors are recorded.
            int m = 0;
            foreach (string cell in cells)
            {
                int length = GetCellString(cell).Length;
                m += length;
            }
            return m > 0;
        }

        /// <summary>
        /// 必须选择其中一个
        /// </summary>
        /// <param name="cells"></param>
        /// <returns></returns>
        public bool MustCheck(params string[] cells)
        {
            double v1 = 0;
            // cells must hold at least one address, because the error is placed on cells[0] and an
            // empty array throws there.
            string j = cells[0];
            foreach (string cell in cells)
            {
                double v2 = GetCellDouble(cell);
                v1 += v2;
            }
            // The values are summed, so with 0/1 cells any single ticked box gives a positive
            // total. A zero total records the error on the first listed cell.
            if (v1 == 0)
            {
                AddError(j, "该选项必须选择一个");
            }
            return v1 > 0;
        }
        /// <summary>
        /// 互斥选择
        /// </summary>
        /// <param name="cells"></param>
        public void SingleCheck(params string[] cells)
        {
            // Acts only when the control's current cell is one of the listed cells; rr collects
            // all the others. With more than two cells, clearing the current one is undone (set
            // back to 1) and a message is shown. Otherwise each other cell is set to 0 if the
            // current value is 1, else to 1. Example with A1 and B1: ticking A1 clears B1, and
            // clearing A1 ticks B1.
            var ca = Cell as AxCell;
            var curRow = ca.GetCurrentRow();
            var curCol = ca.GetCurrentCol();
            var curSheet = ca.GetCurSheet();
            List<string> rr = new List<string>();
            bool curC = false;
            foreach (string cell in cells)
            {
                // A listed cell matches only when its row, column and sheet all equal the current
                // cell's. Its sheet comes from the prefix or from CurrentSheetIndex.
                var pos = ParseToRowCol(cell);
                var ii = ToSheetIndex(cell);
                if (curRow == pos.Row && curSheet == ii && curCol == pos.Col)
                {
                    curC = true;
                }
                if (curRow != pos.Row || curSheet != ii || curCol != pos.Col)
                {
                    rr.Add(cell);
                }
            }
            if (curC)
            {
                var val = ca.GetCellDouble(curCol, curRow, curSheet);
                if (cells.Length > 2 && val == 0)
                {
                    ca.SetCellDouble(curCol, curRow, curSheet, 1d);
                    MsgHelper.ShowError("您至少应该选择一种！");
                }
                else
                    rr.ForEach(item => { SetCellDouble(item, val == 1 ? 0 : 1); });

            }
        }
        /// <summary>
        /// 单选控制
        /// </summary>
        /// <param name="must">是否必选</param>
        /// <param name="cells"></param>
        public void SingleCheck(bool must, params string[] cells)
        {
            // Uses the same matching as the overload above. With must true and more than two
            // cells, clearing the current cell is undone with a message and the method returns.
            // Otherwise the others are set to 0, unless must is true and the current value is 0;
            // that case is reachable only with two or fewer cells, and the others are then set to
            // 1.
            var ca = Cell as AxCell;
            var curRow = ca.GetCurrentRow();
            var curCol = ca.GetCurrentCol();
            var curSheet = ca.GetCurSheet();
            List<string> rr = new List<string>();
            bool curC = false;
            foreach (string cell in cells)
            {
                var pos = ParseToRowCol(cell);
                var ii = ToSheetIndex(cell);
                if (curRow == pos.Row && curSheet == ii && curCol == pos.Col)
                {
                    curC = true;
                }
                if (curRow != pos.Row || curSheet != ii || curCol != pos.Col)
                {
                    rr.Add(cell);
                }
            }
            if (curC)
            {
                var val = ca.GetCellDouble(curCol, curRow, curSheet);
                if (cells.Length > 2 && val == 0)
                {
                    if (must)
                    {
                        ca.SetCellDouble(curCol, curRow, curSheet, 1d);
                        MsgHelper.ShowError("您至少应该选择一种！");
                        return;
                    }
                }
                // Outcomes: must false gives 0 for every other cell, and must true with the
                // current cell ticked also gives 0. Must true with the current cell cleared gives
                // 1, so clearing A1 of the pair A1/B1 ticks B1.
                rr.ForEach(item => { SetCellDouble(item, val != 0 || !must ? 0 : 1); });
            }
        }
        /// <summary>
        /// 行合并时单选
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">单选列</param>
        /// <param name="sheet">sheet页</param>
        public void SingleCheck(int row, int col, int sheet)
        {
            // Walks right from col+1, then left from col-1, along one row. Each cell of type 4 is
            // set to the opposite of the clicked cell: 0 when the clicked cell is exactly 1, else
            // 1. A cell for which GetMergeRange returns 1 with fr different from i is passed over
            // without stopping. The first other cell whose type is not 4 ends the walk in that
            // direction.
            var ca = Cell as AxCell;
            int sheetcols = ca.GetCols(sheet);
            bool curC = ca.GetCellDouble(col, row, sheet) == 1d;
            int et = 0, el = 0, fr = 0, fc = 0;
            for (int i = col + 1; i < sheetcols; i++)
            {

                if (ca.GetMergeRange(i, row, ref fr, ref et, ref fc, ref el) == 1 && fr != i)
                { 
                }
                else
                   if (ca.GetCellType(i, row, sheet) == 4)
                    {
                        ca.SetCellDouble(i, row, sheet, (!curC).GetHashCode());
                    }
                    else
                        break;
            }
            // The leftward walk runs down to column 0. It uses return rather than break, which
            // ends the method the same way because this is the last loop.
            for (int i = col - 1; i >= 0; i--)
            {
                if (ca.GetMergeRange(i, row, ref fr, ref et, ref fc, ref el) == 1 && fr != i)
                { 
                }
                else
                   if (ca.GetCellType(i, row, sheet) == 4)
                    {
                        ca.SetCellDouble(i, row, sheet, (!curC).GetHashCode());
                    }
                    else
                        return;
            }

        }
        /// <summary>
        /// 获取扩展信息
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="name"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public T getXX<T>(string name, T t)
        {
            // GlobalValue.HasHdxx decides the source: a name it reports is read through GetWSXX,
            // any other through GetSBXX, and t is passed along to both.
            if (GlobalValue.HasHdxx(name))
                return GlobalValue.GetWSXX<T>(name, t);
            return GlobalValue.GetSBXX<T>(name, t);
        }
        #endregion
        #region 消息处理
        public static event EventHandler baseEvent{
        
            add
            {
                EventHandler a;
                // Lock-free subscribe: combine the list just read with value, then publish the
                // result with CompareExchange only if aj still holds that list. If another thread
                // changed aj in between, the returned value differs and the loop retries on the
                // newer list.
                EventHandler b = ReportOperationBase.aj;// 作为透明参考存储第一个委托 
                do // 创建第一个增量委托，并与在该 do-while 循环中的上次计算结果比较 
                {
                    a = b;
                    EventHandler c = (EventHandler)(object)System.Delegate.Combine(a, (EventHandler)value);
                    b = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref ReportOperationBase.aj, c, a);
                }
                while ((object)a != (object)b); // 如果第一个增量委托等于第二个增量委托，则自动更新委托 
            }
            remove
            {
                EventHandler a;
                // Same retry loop as add, but using Delegate.Remove. Removing a handler that was
                // never added leaves the list as it was.
                EventHandler b = ReportOperationBase.aj;
                do
                {
                    a = b;
                    EventHandler c = (EventHandler)(object)System.Delegate.Remove(a, (EventHandler)value);
                    b = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref ReportOperationBase.aj, c, a);
                }
                while ((object)a != (object)b);
            }
        }

        /// <summary>
        /// 报表之间进行消息传递
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void ExecEvent(object sender, EventArgs e)
        {
            // Broadcasts to every handler subscribed through baseEvent from any report instance;
            // with no subscribers nothing happens.
            if (aj != null)
            {
                aj(sender, e);
            }
        }


        #endregion

        #region 公用方法
        /// <summary>
        /// 在cell中获取数据
        /// 限制精度
        /// </summary>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <param name="sheet"></param>
        /// <returns></returns>
        protected double GetCellDouble2(int col, int row, int sheet, int limit)
        {
            if (_cell != null)
            {
                AxCell _cell = (AxCell)this.Cell;
                string cellText = _cell.GetCellString(col, row, sheet);
                if (string.IsNullOrEmpty(cellText))
                    return 0.0;
                else
                    return Convert.ToDouble(_cell.GetCellString(col, row, sheet));
            }
            else
            {
                return 0.00;
            }

        }
        /// <summary>
        /// 在cell中获取数据
        /// 限制精度
        /// </summary>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <param name="sheet"></param>
        /// <returns></returns>
        protected double GetCellDouble(int col, int row, int sheet, int limit)
        {
            if (_cell != null)
            {
                AxCell _cell = (AxCell)this.Cell;
                // Rounds to limit decimals away from zero; 0.125 with limit 2 gives 0.13, and 2.5
                // with limit 0 gives 3. A null _cell returns 0.
                return Math.Round(_cell.GetCellDouble(col, row, sheet), limit, MidpointRounding.AwayFromZero);
            }
            else
            {
                return 0.00;
            }

        }
        /// <summary>
        /// 在cell中获取字符串
        /// </summary>
        protected string GetCellString(int col, int row, int sheet)
        {
            // Unlike the double readers, this has no null branch, so Cell must hold an AxCell
            // here.
            return ((AxCell)this.Cell).GetCellString(col, row, sheet);
        }
        protected bool ExistValue(int col, int row, int sheet, AxCell _cell)
        {
            // A cell counts as holding a value if it carries a formula, whatever that formula
            // returns, or if its text is non-blank after trimming. The control is passed in rather
            // than taken from Cell.
            bool isexist = false;
            if (_cell.IsFormulaCell(col, row, sheet) > 0)
            {
                isexist = true;
            }
            else
            {
                if (_cell.GetCellString(col, row, sheet).Trim().Length > 0)
                {
                    isexist = true;
                }
            }
            return isexist;
        }
        /// <summary>
        /// 在cell中获取数据
        /// 设置为2精度
        /// </summary>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <param name="sheet"></param>
        /// <returns></returns>
        protected double GetCellDouble(int col, int row, int sheet)
        {
            if (_cell != null)
            {
                AxCell _cell = (AxCell)this.Cell;
                // Fixed two-decimal rounding away from zero. Every string-address reader and the
                // sum helpers go through here.
                return Math.Round(_cell.GetCellDouble(col, row, sheet), 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                return 0.00;
            }

        }

        /// <summary>
        /// 以初始化弹性报表的指定页替换弹性报表的对应sheet页,初始化弹性报表的指定页和弹性报表页打开时名称要保持一致
        /// 不相同直接咔嚓了
        /// </summary>
        /// <param name="curCell"></param>
        /// <param name="initCell"></param>
        /// <param name="sheetInx"></param>
        public virtual void SetInitSheetById(AxCell curCell, AxCell initCell, int sheetInx)
        {
            // Rebuilds sheet sheetInx of curCell from the same sheet of initCell. It clears the
            // current contents, then inserts or deletes rows and columns at position 1 until both
            // sheets have the same counts, then copies initCell's range and pastes it at (1, 1).
            // Example: 10 rows against 15 in initCell inserts 5 rows, and 20 against 15 deletes 5.
            string sheetName = curCell.GetSheetLabel(sheetInx);
            curCell.SetCurSheet(sheetInx);
            // The clear covers columns 1 to GetCols-1 and rows 1 to GetRows-1, the same bounds the
            // copy uses later.
            curCell.ClearArea(1, 1, curCell.GetCols(sheetInx) - 1, curCell.GetRows(sheetInx) - 1, sheetInx, 0x20);
            int rowCurMinusInit = initCell.GetRows(sheetInx) - curCell.GetRows(sheetInx);
            int colCurMinusInitt = initCell.GetCols(sheetInx) - curCell.GetCols(sheetInx);
            if (rowCurMinusInit != 0)
            {
                if (rowCurMinusInit > 0)
                {
                    curCell.InsertRow(1, rowCurMinusInit, sheetInx);
                }
                else
                {
                    curCell.DeleteRow(1, Math.Abs(rowCurMinusInit), sheetInx);
                }
            }
            if (colCurMinusInitt != 0)
            {
                if (colCurMinusInitt > 0)
                {
                    curCell.InsertCol(1, colCurMinusInitt, sheetInx);
                }
                else
                {
                    curCell.DeleteCol(1, Math.Abs(colCurMinusInitt), sheetInx);
                }
            }

            // CopyRange and Paste take no sheet argument, so each control is switched to the sheet
            // first. The resizing above runs before the paste, so the copied block lands on a
            // sheet of the same dimensions.
            initCell.SetCurSheet(sheetInx);
            initCell.CopyRange(1, 1, initCell.GetCols(sheetInx) - 1, initCell.GetRows(sheetInx) - 1);
            curCell.Paste(1, 1, 0, 1, 0);

        }


        /// <summary>
        /// 以初始化弹性报表的指定页替换弹性报表的对应sheet页
        /// </summary>
        /// <param name="curCell"></param>
        /// <param name="initCell"></param>
        /// <param name="curSheetInx"></param>
        /// <param name="initSheetInx"></param>
        public virtual void SetInitSheetById(AxCell curCell, AxCell initCell, int curSheetInx, int initSheetInx)
        {
            // Variant with separate sheet numbers: sheet curSheetInx of curCell is cleared,
            // resized to match sheet initSheetInx of initCell, and refilled from it.
            string sheetName = curCell.GetSheetLabel(curSheetInx);
            curCell.SetCurSheet(curSheetInx);
            curCell.ClearArea(1, 1, curCell.GetCols(curSheetInx) - 1, curCell.GetRows(curSheetInx) - 1, curSheetInx, 0x20);
            int rowCurMinusInit = initCell.GetRows(initSheetInx) - curCell.GetRows(curSheetInx);
            int colCurMinusInitt = initCell.GetCols(initSheetInx) - curCell.GetCols(curSheetInx);
            if (rowCurMinusInit != 0)
            {
                if (rowCurMinusInit > 0)
                {
                    curCell.InsertRow(1, rowCurMinusInit, curSheetInx);
                }
                else
                {
                    curCell.DeleteRow(1, Math.Abs(rowCurMinusInit), curSheetInx);
                }
            }
            if (colCurMinusInitt != 0)
            {
                if (colCurMinusInitt > 0)
                {
                    curCell.InsertCol(1, colCurMinusInitt, curSheetInx);
                }
                else
                {
                    curCell.DeleteCol(1, Math.Abs(colCurMinusInitt), curSheetInx);
                }
            }


            // The init sheet is made visible if hidden, then made current and copied.
            if (!initCell.IsSheetVisible(initSheetInx))
                initCell.SetSheetVisible(initSheetInx, true);
            initCell.SetCurSheet(initSheetInx);
            initCell.CopyRange(1, 1, initCell.GetCols(initSheetInx) - 1, initCell.GetRows(initSheetInx) - 1);
            curCell.Paste(1, 1, 0, 1, 0);
        }
        /// <summary>
        /// 设置弹性报表的定义区域
        /// </summary>
        /// <param name="curCell"></param>
        /// <param name="sheet"></param>
        /// <param name="initCell"></param>
        public virtual void SetVarAreaBySheet(AxCell curCell, int sheet, AxCell initCell)
        {
            // Enumerates every named area of initCell and defines each one whose sheet equals
            // sheet on curCell, with the same name and corners. Names on other sheets, and indexes
            // where EnumVar or GetAreaVar fails, are skipped. The ref variables are reused across
            // iterations.
            string varName = string.Empty;
            int type = 0;
            int xLeft = 0, yTop = 0, xRight = 0, yDown = 0, sheetName = 0;
            for (int i = 0; i < initCell.GetVarCount(); i++)
            {
                if (initCell.EnumVar(i, ref varName, ref type))//枚举区域定义函数，参数i为定义序号，variable_name返回当前序号的名称，如果该序号处没有定义，函数返回假输入参数:index　　　　定义索引	范围：0～GetVarCount()-1,输出参数：variable_name　　变量名称,返回值：成功返回true,失败返回false
                {
                    if (initCell.GetAreaVar(varName, ref xLeft, ref yTop, ref xRight, ref yDown, ref sheetName))//从名字得到一个区域定义
                    {
                        if (sheetName == sheet)
                        {
                            curCell.DefineAreaVar(varName, xLeft, yTop, xRight, yDown, sheet);
                        }
                    }
                }

            }
        }
        /// <summary>
        /// 设置弹性报表的定义区域
        /// </summary>
        /// <param name="curCell"></param>
        /// <param name="curSheet"></param>
        /// <param name="initCell"></param>
        public virtual void SetVarAreaBySheet(AxCell curCell, int curSheet, AxCell initCell, int initSheet)
        {
            // Same as the overload above, but it maps areas from initSheet of initCell onto
            // curSheet of curCell and keeps their coordinates.
            string varName = string.Empty;
            int type = 0;
            int xLeft = 0, yTop = 0, xRight = 0, yDown = 0, sheetName = 0;

            for (int i = 0; i < initCell.GetVarCount(); i++)
            {
                if (initCell.EnumVar(i, ref varName, ref type))//枚举区域定义函数，参数i为定义序号，variable_name返回当前序号的名称，如果该序号处没有定义，函数返回假输入参数:index　　　　定义索引	范围：0～GetVarCount()-1,输出参数：variable_name　　变量名称,返回值：成功返回true,失败返回false
                {
                    if (initCell.GetAreaVar(varName, ref xLeft, ref yTop, ref xRight, ref yDown, ref sheetName))//从名字得到一个区域定义
                    {
                        if (sheetName == initSheet)
                        {
                            curCell.DefineAreaVar(varName, xLeft, yTop, xRight, yDown, curSheet);
                        }
                    }
                }

            }
        }
        #endregion

        #region 可以被重写的方法
        /// <summary>
        /// 获取预警信息列表
        /// </summary>
        public IList<SBBYZXX> WarningList
        {
            get { return _warningInfoList; }
            set { _warningInfoList = value; }
        }

        /// <summary>
        /// 保存预警信息列表
        /// </summary>
        public void SaveWarningList(int sbxxID, object sqlTra)
        {
            // Both branches first delete the stored entries for sbxxID with type "1" through
            // sqlTra, so a null or empty WarningList still clears old warnings. A non-empty list
            // is then added item by item, each item stamped with sbxxID, which changes the items
            // themselves.
            if ((null != _warningInfoList) && (_warningInfoList.Count > 0))
            {
                SBBYZXXBLL _sbyzxxService = new SBBYZXXBLL();

                //删除历史预警信息
                _sbyzxxService.Delete(sbxxID, "1", sqlTra);

                //保存新的预警信息
                for (int i = 0; i < _warningInfoList.Count; i++)
                {
                    SBBYZXX _item = _warningInfoList[i];
                    _item.SBXXID = sbxxID;
                    _sbyzxxService.Add(_item, sqlTra);
                }
            }
            else
            {
                SBBYZXXBLL _sbyzxxService = new SBBYZXXBLL();
                //删除历史预警信息
                _sbyzxxService.Delete(sbxxID, "1", sqlTra);
            }
        }


        /// <summary>
        /// 根据申报主键ID获取结转申报信息,
        /// </summary>
        /// <param name="sbxxId"></param>
        /// <returns></returns>
        public virtual ReportJZSB GetJZSBInfoBySBZL(string sbxxId)
        {
            // A non-numeric id returns null without querying.
            int id;
            if (!int.TryParse(sbxxId, out id))
                return null;

            // The parsed int, not the raw string, is formatted into the filter text.
            IList<SBXML> xmlList = new SBXMLBLL().GetModelList(string.Format(" sbxxid='{0}'", id));
            if (xmlList.Count > 0)
            {
                // Rows found are handed to GetXmlFileInfoByData, whose base version returns null.
                // This method therefore yields a result only when a subclass overrides that
                // method.
                ReportJZSB report = GetXmlFileInfoByData(xmlList);
                return report;
            }
            return null;
        }

        public virtual ReportJZSB GetXmlFileInfoByData(IList<SBXML> xmlList)
        {
            // Default: no carry-over information.
            return null;
        }
        /// <summary>
        /// 结转申报往期申报填充报表
        /// </summary>
        public virtual void ImportHistoryReport(string sbxxId)
        {
            // The default carry-over import just reloads the report through InitReportData with
            // the given id.
            InitReportData(sbxxId);
        }


        #region 财务报表属性
        /// <summary>
        /// 导入财务报表附件处理
        /// </summary>
        /// <param name="file">附件文件</param>
        public virtual void SetImportCWBB(FileInfo file)
        {
        }
        /// <summary>
        /// 导入缓税券明细附件处理
        /// </summary>
        /// <param name="file">附件文件</param>
        public virtual void SetImportHSQJ(FileInfo file)
        {
        }
        #endregion
        #endregion

        #region 添加二维码
        /// <summary>
        ///  添加电子表格二维码(98版使用)
        /// </summary>
        /// <param name="bbmc">报表名称</param>
        /// <param name="sbse">申报税额</param>
        /// <param name="ssqq">所属期起</param>
        /// <param name="ssqz">所属期止</param>
        /// <param name="sblsh">申报流水号</param>
        /// <param name="col">列</param>
        /// <param name="row">行</param>
        /// <param name="sheet">sheet页</param>
        /// <returns></returns>
        protected int SetQRCodeInCell(string bbmc, double sbse, string ssqq, string ssqz, string sblsh, int col, int row, int sheet)
        {
            // Builds a five-line payload (taxpayer id, report name, period, amount, serial number)
            // and renders it as a 200x200 QR image to QrCodeFilename. It then removes images 0-3
            // from the control, adds the new image, centres it in (col, row, sheet) and deletes
            // the temp file. Any exception is logged and rethrown.
            DotNetBarcode.DotNetBarcode bar = new DotNetBarcode.DotNetBarcode();
            bar.Type = DotNetBarcode.DotNetBarcode.Types.QRCode;

            StringBuilder str = new StringBuilder();
            // The credit code SHXYDM is used when it is non-empty; otherwise NSRSBH is used.
            str.AppendFormat("NSRSBH：{0}\n", (GlobalValue.SHXYDM.Length>0?GlobalValue.SHXYDM:GlobalValue.NSRSBH));
            str.AppendFormat(" SBZLMC：{0}\n", bbmc);
            // Both period strings must parse as dates, or DateTime.Parse throws before any image
            // is made. They are printed as yyyy.MM.dd.
            str.AppendFormat(" SSQ：{0}-{1}\n", DateTime.Parse(ssqq).ToString("yyyy.MM.dd"), DateTime.Parse(ssqz).ToString("yyyy.MM.dd"));
            // The amount is formatted with two decimals in the invariant culture, so 1234.5
            // becomes "1234.50". That text goes through Crypt.EncryptDES1 before it enters the
            // payload.
            str.AppendFormat(" SE：{0}\n", Crypt.EncryptDES1(sbse.ToString("f2", System.Globalization.CultureInfo.InvariantCulture)));
            str.AppendFormat(" LSH：{0}", sblsh);

            string textresult = str.ToString();
            int returnIndex = 0;
            try
            {
                bar.Save(textresult, QrCodeFilename, 200, 200);

                AxCell _xlCell = (AxCell)this.Cell;
                if (_xlCell != null)
                {
                    // Deletes image slots 0 to 3 before adding the new image, so earlier images in
                    // those slots do not remain in the document.
                    for (int i = 0; i < 4; i++)
                    {
                        _xlCell.DeleteImage(i);
                    }

                    int iamgeIndex = _xlCell.AddImage(QrCodeFilename);
                    // An AddImage result below 0 means the image was not added, and SetCellImage
                    // is then skipped.
                    if (iamgeIndex > -1)
                    {
                        _xlCell.SetCellImage(col, row, sheet, iamgeIndex,
                              (int)(AxCELL50Lib.EDcellImagePosition.DcellImage_Position_Cell_Center_Middle), 2, 2);
                        returnIndex = 0;
                    }
                    else
                    {
                        returnIndex = 1;
                    }
                }
                returnIndex = 1;

                // The temp file is removed on the normal path; an exception jumps to the catch and
                // leaves the file in place.
                File.Delete(QrCodeFilename);

                return returnIndex;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
                throw e;
            }
        }

        /// <summary>
        /// 根据传入信息生成二维码
        /// </summary>
        /// <param name="info">要生成二维码的内容</param>
        /// <param name="col">列</param>
        /// <param name="row">行</param>
        /// <param name="sheet">sheet页</param>
        /// <returns></returns>
        public int SetQRCodeInCell(string info, int col, int row, int sheet)
        {
            // Same pipeline for arbitrary text, but existing images are not deleted first, so
            // earlier images stay in the control.
            DotNetBarcode.DotNetBarcode bar = new DotNetBarcode.DotNetBarcode();
            bar.Type = DotNetBarcode.DotNetBarcode.Types.QRCode;

            int returnIndex = 0;
            try
            {
                bar.Save(info, QrCodeFilename, 200, 200);

                AxCell _xlCell = (AxCell)this.Cell;
                if (_xlCell != null)
                {
                    int iamgeIndex = _xlCell.AddImage(QrCodeFilename);
                    if (iamgeIndex > -1)
                    {
                        _xlCell.SetCellImage(col, row, sheet, iamgeIndex,
                              (int)(AxCELL50Lib.EDcellImagePosition.DcellImage_Position_Cell_Center_Middle), 2, 2);
                        returnIndex = 0;
                    }
                    else
                    {
                        returnIndex = 1;
                    }
                }
                returnIndex = 1;

                File.Delete(QrCodeFilename);

                return returnIndex;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
                throw e;
            }

        }

        private System.Drawing.Imaging.ImageCodecInfo GetEncoder(System.Drawing.Imaging.ImageFormat format)
        {
            // Scans GetImageDecoders for a codec whose FormatID equals format.Guid, and returns
            // null when none does.
            System.Drawing.Imaging.ImageCodecInfo[] codecs = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders();

            foreach (System.Drawing.Imaging.ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }
        #endregion


        #region 重置初始页、定义区域(修改、初始化窗口会用到)
        /// <summary>
        /// 以初始化弹性报表的指定页替换弹性报表的对应sheet页,初始化弹性报表的指定页和弹性报表页打开时名称要保持一致
        /// </summary>
        /// <param name="curCell"></param>
        /// <param name="initCell"></param>
        /// <param name="sheetinx"></param>
        /// <param name="sbxxId"></param>
        public virtual void ResetByInx(AxCell curCell, AxCell initCell, int sheetinx, string sbxxId)
        {
            // Order: the sheet content is rebuilt first, the named areas are redefined on it next,
            // and data is loaded last, so InitReportByInx writes into the restored layout.
            SetInitSheetById(curCell, initCell, sheetinx);
            SetVarAreaBySheet(curCell, sheetinx, initCell);
            InitReportByInx(sheetinx, sbxxId);
        }
        /// <summary>
        /// 根据sheetIndex初始化报表
        /// </summary>
        /// <param name="inx"></param>
        /// <param name="sbxxId"></param>
        public virtual void InitReportByInx(int inx, string sbxxId)
        {
            // The base version ignores inx and reloads the whole report through InitReportData.
            InitReportData(sbxxId);
        }
        /// <summary>
        /// 设置表格打印时的页面缩放，规避边界线不打印到第2页的情况（测试老虎机、游戏机-重点申报页面办公*.xls打印时使用）
        /// </summary>
        /// <param name="_cell">报表弹性文档</param>
        /// <param name="pageIndex">弹性表格页面</param>
        protected void SetPrintScale(AxCell _cell, int pageIndex)
        {
            // SetCurSheet comes first because the print calls below take no sheet argument and
            // work on the current sheet.
            _cell.SetCurSheet(pageIndex);//设置当前表格对象中的指定页为当前操作页

            //缩放打印比例，避免打印到2页
            double printscale = 1.0;
            // Lowers the scale by 0.01 per step while PrintGetPages(4) reports more than one page;
            // two pages at 1.00 and one page at 0.93 means seven steps. Rounding to two places
            // ends the loop near 0.01 despite the floating drift from repeated subtraction.
            while (_cell.PrintGetPages(4) > 1 && Math.Round(printscale, 2) > 0.01)
            {
                printscale -= 0.01;
                _cell.PrintSetScale(printscale);
            }

        }
        #endregion

        #region 数据校验
        /// <summary>
        /// 19401、19404、19405、19406,比较减（免）税额和征收品目的应纳税额
        /// </summary>
        /// <param name="JMAreaVarName">减免税额定义区域名称</param>
        /// <param name="JMSEColNum">减免税额列</param>
        /// <param name="JMZSPMColNum">减免税额征收品目列</param>
        /// <param name="ZBAreaVarName">主表定义区域名称</param>
        /// <param name="YJSEColNum">应纳税额列</param>
        /// <param name="ZBZSPMDMColNum">主表征收品目代码</param>
        /// <param name="ZBZSPMMColNum">主表征收品目名称</param>
        /// <param name="_cell"></param>
        protected bool XFSValueCompare(string JMAreaVarName, int JMSEColNum, int JMZSPMColNum, string ZBAreaVarName, int YJSEColNum, int ZBZSPMDMColNum, int ZBZSPMMColNum, AxCell _cell, ref IList<SBBYZXX> valInfoList)
        {
            bool isPass = true;
            int yjsevarNameXpos = 0;
            int yjsevarNameYpos = 0;
            int yjsevarNameXpos2 = 0;
            int yjsevarNameYpos2 = 0;
            int yjsevarNameShetp = 0;
            int sevarNameXpos = 0;
            int sevarNameYpos = 0;
            int sevarNameXpos2 = 0;
            int sevarNameYpos2 = 0;
            int sevarNameShetp = 0;
            //获取主表数据
            Dictionary<string, string> dictXFS = new Dictionary<string, string>();
            // First pass: each row of the main-table area that has a non-empty item name not
            // containing "合计" is mapped, keyed by its item code, to "name;tax". Dictionary.Add
            // throws ArgumentException if two such rows share a code.
            if (_cell.GetAreaVar(ZBAreaVarName, ref yjsevarNameXpos, ref yjsevarNameYpos, ref yjsevarNameXpos2, ref yjsevarNameYpos2, ref yjsevarNameShetp))
            {
                for (int i = yjsevarNameYpos; i <= yjsevarNameYpos2; i++)
                {
                    string zzpmmc = _cell.GetCellString(ZBZSPMMColNum, i, yjsevarNameShetp);
                    if ((zzpmmc.Length > 0) && (!zzpmmc.Contains("合计")))
                    {
                        string zzpmdm = _cell.GetCellString(ZBZSPMDMColNum, i, yjsevarNameShetp);
                        double yjse = GetCellDouble(YJSEColNum, i, yjsevarNameShetp, 2);
                        dictXFS.Add(zzpmdm, string.Format("{0};{1}", zzpmmc, yjse));
                    }
                }
            }

            // Second pass, run only when the first pass found rows: each relief row with text in
            // column 1 is looked up in the map by its item code.
            if (_cell.GetAreaVar(JMAreaVarName, ref sevarNameXpos, ref sevarNameYpos, ref sevarNameXpos2, ref sevarNameYpos2, ref sevarNameShetp))
            {
                if ((null != dictXFS) && (dictXFS.Count > 0))
                {
                    for (int i = sevarNameYpos; i <= sevarNameYpos2; i++)
                    {
                        if (_cell.GetCellString(1, i, sevarNameShetp).Trim().Length > 0)
                        {
                            string jmzspmdm = _cell.GetCellString(JMZSPMColNum, i, sevarNameShetp);
                            double jmse = GetCellDouble(JMSEColNum, i, sevarNameShetp, 2);

                            string existsZZPM = "";
                            // A code absent from the main table throws KeyNotFoundException. The
                            // exception is caught here and leaves existsZZPM empty, so the row is
                            // skipped.
                            try
                            {
                                existsZZPM = dictXFS[jmzspmdm];
                            }
                            catch (Exception)
                            {
                            }
                            if (existsZZPM.Length > 0)//根据减免税额征收品目获取对应的征收品目
                            {
                                string jmzspmmc = _cell.GetCellString(1, i, sevarNameShetp);
                                bool pdyzs = true;
                                //若为此类申报，需要判断子类的“代码”是否为空，若为空则直接跳过对此子类的校验。
                                if (GlobalValue.SBXX.SBZLCODE.StartsWith("10304"))
                                {
                                    var zlDm = _cell.GetCellString(5, i, sevarNameShetp);
                                    if (zlDm.Length == 0)
                                    {
                                        pdyzs = false;
                                    }
                                }

                                if (pdyzs)
                                {
                                    // The second field of "name;tax" is parsed back to a number.
                                    // Main tax 500 against relief 600 makes jmse exceed 500 and
                                    // records an error at (JMSEColNum, i) on the relief sheet,
                                    // while 500 against 500 passes.
                                    var dzjzszspmyjsel = double.Parse(existsZZPM.Split(';')[1]);


                                    if (jmse > dzjzszspmyjsel)
                                    {
                                        SBBYZXX info = new SBBYZXX();
                                        info.Col = JMSEColNum;
                                        info.Row = i;
                                        info.SheetInx = sevarNameShetp;
                                        info.ErrorContent = string.Format("{0}的“减（免）税额”：{1}元,不能大于主表对应征收品目的应纳税额：{2}元。", jmzspmmc, jmse, dzjzszspmyjsel);
                                        valInfoList.Add(info);
                                        isPass = false;
                                    }
                                }
                            }
                        }


                    }

                }
            }

            return isPass;
        }

        /// <summary>
        /// 添加提示数据
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="errorContent"></param>
        /// <returns></returns>
        protected SBBYZXX AddError(string cell, string errorContent)
        {
            // Type 0 sends the entry to ValidateList.
            return AddErrorOrWarn(cell, errorContent, 0);
        }
        /// <summary>
        /// 添加提示数据
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="errorContent"></param>
        /// <returns></returns>
        private SBBYZXX AddErrorOrWarn(string cell, string errorContent, int type)
        {
            //cell可能包含sheet
            int index = ToSheetIndex(cell);

            // The entry stores the sheet from ToSheetIndex and the column and row from
            // ParseToRowCol. The target list is chosen by type, 0 for ValidateList and anything
            // else for WarningList, and it must already be assigned or Add throws
            // NullReferenceException.
            CellPosition cp = ParseToRowCol(cell);
            SBBYZXX item = new SBBYZXX();
            item.Type = type;
            item.Row = cp.Row;
            item.SheetInx = index;
            item.Col = cp.Col;
            item.ErrorContent = errorContent;
            (type == 0 ? this.ValidateList : this.WarningList).Add(item);
            return item;
        }
        /// <summary>
        /// 添加预警提示
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="errorContent"></param>
        /// <returns></returns>
        protected SBBYZXX AddWarn(string cell, string errorContent)
        {
            // Type 1 sends the entry to WarningList.
            return AddErrorOrWarn(cell, errorContent, 1);
        }
        /// <summary>
        /// 对数值做范围的判断，调用AddValidateRule方法
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="type"></param>
        /// <param name="v2"></param>
        /// <param name="errorCell"></param>
        /// <param name="errorContent"></param>
        protected bool AddValidateErrorRule(double v1, string type, double v2, string errorCell, string errorContent)
        {
            return AddValidateRule(v1, type, v2, errorCell, errorContent, 0);
        }
        /// <summary>
        /// 对数值做范围的判断，调用AddValidateRule方法
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="type"></param>
        /// <param name="v2"></param>
        /// <param name="errorCell"></param>
        /// <param name="errorContent"></param>
        protected bool AddValidateErrorRule(string v1, string type, string v2, string errorCell, string errorContent)
        {
            // Both cells are read through GetCellDouble, so each is rounded to two decimals before
            // the comparison.
            return AddValidateRule(GetCellDouble(v1), type, GetCellDouble(v2), errorCell, errorContent, 0);
        }
        /// <summary>
        /// 对数值做范围的判断，调用AddValidateRule方法
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="type"></param>
        /// <param name="v2"></param>
        /// <param name="errorCell"></param>
        /// <param name="errorContent"></param>
        protected bool AddValidateWarnRule(double v1, string type, double v2, string errorCell, string errorContent)
        {
            return AddValidateRule(v1, type, v2, errorCell, errorContent, 1);
        }
        /// <summary>
        /// 对数值做范围的判断，调用AddValidateRule方法
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="type"></param>
        /// <param name="v2"></param>
        /// <param name="errorCell"></param>
        /// <param name="errorContent"></param>
        protected bool AddValidateWarnRule(string v1, string type, string v2, string errorCell, string errorContent)
        {
            // Same as the error version with cell addresses, but a failed comparison records a
            // warning.
            return AddValidateRule(GetCellDouble(v1), type, GetCellDouble(v2), errorCell, errorContent, 1);
        }
        /// <summary>
        /// 校验单元格是否有输入
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="errorContent"></param>
        /// <returns></returns>
        protected bool AddValidateMustFillErrorRule(string cell, string errorContent)
        {
            // Only an empty string counts as missing, so a cell holding only spaces passes.
            string v = GetCellString(cell);
            bool f = string.IsNullOrEmpty(v);
            if (f)
            {
                AddError(cell, errorContent);
            }
            return !f;
        }
        /// <summary>
        /// 校验单元格是否有输入
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="errorContent"></param>
        /// <returns></returns>
        protected bool AddValidateMustFillWarnRule(string cell, string errorContent)
        {
            // Same check as AddValidateMustFillErrorRule, but an empty cell records a warning
            // instead of an error.
            string v = GetCellString(cell);
            bool f = string.IsNullOrEmpty(v);
            if (f)
            {
                AddWarn(cell, errorContent);
            }
            return !f;
        }
        /// <summary>
        /// 添加范围判断（其他异常）
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="type"></param>
        /// <param name="v2"></param>
        /// <param name="errorCell"></param>
        /// <param name="errorContent"></param>
        /// <param name="errorType"></param>
        private bool AddValidateRule(double v1, string type, double v2, string errorCell, string errorContent, int errorType)
        {
            // r is the outcome of "v1 type v2", where type is one of >, <, ==, >=, <=. An
            // unrecognized type leaves r false, so the entry is always recorded. On failure
            // errorContent is used as a format string with {0} = v1 and {1} = v2. For example,
            // (100, "<=", 80, "B5", "{0} > {1}") records "100 > 80" at B5 and returns false.
            bool r = false;
            switch (type)
            {
                case ">":
                    r = v1 > v2;
                    break;
                case "<":
                    r = v1 < v2;
                    break;
                case "==":
                    // Exact double equality, so values differing only in a distant decimal place
                    // fail. The string-address overloads round both sides to two decimals first.
                    r = v1 == v2;
                    break;
                case ">=":
                    r = v1 >= v2;
                    break;
                case "<=":
                    r = v1 <= v2;
                    break;
                default:
                    break;
            }
            if (!r)
            {
                AddErrorOrWarn(errorCell, string.Format(errorContent, v1, v2), errorType);
            }
            return r;
        }
        #endregion
    }
    /// <summary>
    /// Plain data holder for carry-over declaration info. Reports nests further instances when one
    /// report produces several medium files.
    /// </summary>
    public class ReportJZSB
    {
        /// <summary>
        /// 结转前申报Id
        /// </summary>
        public int JzqSbId { get; set; }
        /// <summary>
        /// 结转前申报流水号
        /// </summary>
        public string JzqSBlsh { get; set; }
        /// <summary>
        /// 结转前申报名称
        /// </summary>
        public string JzqSbName { get; set; }
        public int ReportId { get; set; }
        public string ReportTypeCode { get; set; }
        /// <summary>
        /// 介质申报文件：压缩包名、XML 文件和 CRC 文件的路径
        /// </summary>
        public string ZipName { get; set; }
        public string XMLPath { get; set; }
        public string CRCPath { get; set; }
        /// <summary>
        /// 一张报表生成多个介质申报文件时，各文件的 ReportJZSB
        /// </summary>
        public ReportJZSB[] Reports { get; set; }
    }
}
