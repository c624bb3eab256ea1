// Stand-in for the Cell 5.0 spreadsheet ActiveX (AxCell), written from the project's calls: loading and
// saving workbooks (the XML format of FORMAT.md), the Excel export (handed on to the NPOI package), and the
// parts that are a device's or the host's work (printing, the licence login), which are plain stand-ins here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace AxCELL50Lib
{
    public partial class AxCell
    {
        private string filePassword;

        #region Load and save
        /// <summary>Loads a workbook from the Base64 of its file; 1 when done, 0 when the text is no workbook.</summary>
        public int ReadFromBase64Str(string base64)
        {
            try
            {
                return Load(Convert.FromBase64String(base64 ?? string.Empty)) ? 1 : 0;
            }
            catch (FormatException)
            {
                return 0;
            }
        }

        /// <summary>The workbook's file as Base64 (see FORMAT.md).</summary>
        public string SaveToBase64Str()
        {
            return Convert.ToBase64String(Save());
        }

        /// <summary>Loads a workbook from the bytes of its file (a byte[] or a Base64 string).</summary>
        public int ReadFromBuffer(object buffer)
        {
            byte[] data = buffer as byte[];
            if (data == null && buffer is string) return ReadFromBase64Str((string)buffer);
            return data != null && Load(data) ? 1 : 0;
        }

        /// <summary>Opens a workbook file: 1 done, -1 no such file, -2 unreadable, -3 not a workbook, -4 wrong password.</summary>
        public int OpenFile(string fileName, string password)
        {
            if (!File.Exists(fileName)) return -1;
            byte[] data;
            try
            {
                data = File.ReadAllBytes(fileName);
            }
            catch (IOException)
            {
                return -2;
            }
            catch (UnauthorizedAccessException)
            {
                return -2;
            }
            Workbook w = Parse(data);
            if (w == null) return -3;
            if (w.PasswordHash != null && w.PasswordHash != Hash(password)) return -4;
            w.PasswordHash = null;
            Use(w);
            return 1;
        }

        /// <summary>The password SaveFile stores (as a hash) for OpenFile to ask; "" for none.</summary>
        public void SetFilePassword(string password)
        {
            filePassword = string.IsNullOrEmpty(password) ? null : password;
        }

        /// <summary>Writes the workbook file; 1 when done, 0 when it cannot be written.</summary>
        public int SaveFile(string fileName, int type)
        {
            try
            {
                wb.PasswordHash = filePassword == null ? null : Hash(filePassword);
                File.WriteAllBytes(fileName, Save());
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                wb.PasswordHash = null;
            }
        }

        /// <summary>Ends the workbook's tie to its file (the password SaveFile stores); the control keeps showing the workbook.</summary>
        public void closefile()
        {
            filePassword = null;
        }

        /// <summary>Inserts count sheets of a workbook file, from its sheet first on, before sheet index at.</summary>
        public int InsertSheetFromFile(string fileName, int first, int count, int at)
        {
            Workbook other;
            try
            {
                other = Parse(File.ReadAllBytes(fileName));
            }
            catch (Exception)
            {
                return 0;
            }
            if (other == null || first < 0 || first >= other.Sheets.Count) return 0;
            CommitEdit();
            count = Math.Min(Math.Max(count, 1), other.Sheets.Count - first);
            at = Math.Max(0, Math.Min(at, wb.Sheets.Count));
            foreach (CellVar v in wb.Vars)
                if (v.Type != CellVar.StringType && v.Sheet >= at) v.Sheet += count;
            for (int i = 0; i < count; i++)
                wb.Sheets.Insert(at + i, other.Sheets[first + i]);
            foreach (CellVar v in other.Vars)
                if (v.Type != CellVar.StringType && v.Sheet >= first && v.Sheet < first + count && wb.FindVar(v.Name) == null)
                {
                    v.Sheet = v.Sheet - first + at;
                    wb.Vars.Add(v);
                }
            if (curSheet >= at) curSheet += count;
            formulas = null;
            RefreshView(true);
            return 1;
        }

        private static Workbook Parse(byte[] data)
        {
            try
            {
                return WorkbookFile.Read(data);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private bool Load(byte[] data)
        {
            Workbook w = Parse(data);
            if (w == null) return false;
            w.PasswordHash = null;
            Use(w);
            return true;
        }

        private void Use(Workbook w)
        {
            CancelEdit();
            wb = w;
            formulas = null;
            curSheet = 0;
            ResetSelection();
            RefreshView(true);
        }

        private byte[] Save()
        {
            CommitEdit();
            ComputeAll();
            return WorkbookFile.Write(wb);
        }

        private static string Hash(string password)
        {
            using (SHA256 sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? string.Empty)));
        }
        #endregion

        #region Excel export
        /// <summary>Writes every sheet to an Excel file; 1 when done, 0 when it cannot be written.</summary>
        public int ExportExcelFile(string fileName)
        {
            return ExportExcelFileEx(fileName, -1);
        }

        /// <summary>
        /// Writes one sheet (every sheet for -1) to an Excel file, .xlsx when the name ends so, else .xls: the sheet
        /// labels, the cells' values (numbers as numbers, formulas by their value, other cells as they show), the
        /// hidden columns and rows and the merges. 1 when done, 0 when it cannot be written.
        /// </summary>
        public int ExportExcelFileEx(string fileName, int sheet)
        {
            if (sheet >= wb.Sheets.Count) return 0;
            CommitEdit();
            ComputeAll();
            try
            {
                IWorkbook book = fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
                for (int i = 0; i < wb.Sheets.Count; i++)
                    if (sheet < 0 || sheet == i) ExportSheet(book, wb.Sheets[i]);
                using (FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    book.Write(file);
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private void ExportSheet(IWorkbook book, Sheet s)
        {
            ISheet target = book.CreateSheet(WorkbookUtil.CreateSafeSheetName(s.Label));
            foreach (KeyValuePair<long, CellData> pair in s.Cells)
            {
                int col = Sheet.ColOf(pair.Key), row = Sheet.RowOf(pair.Key);
                CellData c = pair.Value;
                if (col < 1 || !c.HasValue) continue;
                ICell cell = (target.GetRow(row - 1) ?? target.CreateRow(row - 1)).CreateCell(col - 1);
                if (c.Number.HasValue && c.NumType != 3) cell.SetCellValue(c.Number.Value);
                else cell.SetCellValue(c.Number.HasValue ? DisplayText(s, c) : c.Text);
            }
            // Hidden columns and rows stay hidden (the editor hides and shows columns for the export).
            foreach (int col in s.HiddenCols)
                if (col >= 1) target.SetColumnHidden(col - 1, true);
            foreach (int row in s.HiddenRows)
                if (row >= 1) (target.GetRow(row - 1) ?? target.CreateRow(row - 1)).ZeroHeight = true;
            // Where merges overlap, the first one holds the cell, as on the grid (Sheet.MergeAt).
            List<Rectangle> merged = new List<Rectangle>();
            foreach (Rectangle m in s.Merges)
                if (m.Width * m.Height > 1 && !merged.Exists(m.IntersectsWith))
                {
                    merged.Add(m);
                    target.AddMergedRegion(new CellRangeAddress(m.Y - 1, m.Bottom - 2, m.X - 1, m.Right - 2));
                }
        }
        #endregion

        #region Printing (plain stand-ins: nothing is printed)
        private string printer;
        private short printCopies = 1;
        private double printScale = 1d;
        private int printSheetOption;
        private readonly int[] printMargins = new int[4];

        public int SetPrinter(string name)
        {
            printer = name;
            return 1;
        }

        /// <summary>Printing is a device's work: nothing is printed; answers 1 as done.</summary>
        public int PrintSheet(int showDialog, int sheet)
        {
            return 1;
        }

        public int PrintPreviewEx(int mode, int sheet, bool modal)
        {
            return 1;
        }

        public void PrintPara(int a, int b, int c, int d)
        {
        }

        public void PrintSetScale(double scale)
        {
            printScale = scale;
        }

        /// <summary>Pages a sheet prints on: always one here.</summary>
        public int PrintGetPages(int sheet)
        {
            return 1;
        }

        public void PrintSetMargin(int left, int top, int right, int bottom)
        {
            printMargins[0] = left;
            printMargins[1] = top;
            printMargins[2] = right;
            printMargins[3] = bottom;
        }

        /// <summary>Margin 0 left, 1 top, 2 right, 3 bottom, as set by PrintSetMargin.</summary>
        public int PrintGetMargin(int side)
        {
            return side >= 0 && side < 4 ? printMargins[side] : 0;
        }

        public void PrintSetPrintCopies(short copies)
        {
            printCopies = copies;
        }

        public void PrintSetSheetOpt(int option)
        {
            printSheetOption = option;
        }

        public void ShowPageBreak(int show)
        {
        }
        #endregion

        #region Licence and language
        /// <summary>
        /// The control's licence login. No key is made here, so it answers 0 (not licensed) and the
        /// control goes on working unlicensed.
        /// </summary>
        public int Login(string userName, string productId, string password)
        {
            return 0;
        }

        /// <summary>The language of the control's own texts (2052 Chinese); the grid has none to change.</summary>
        public void LocalizeControl(int languageId)
        {
        }
        #endregion
    }
}
