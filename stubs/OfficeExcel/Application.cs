// Stand-in for the Excel host program as Microsoft.Office.Interop.Excel shows it (_Application,
// ApplicationClass, Workbooks, Workbook, Sheets). No Excel runs: workbooks live in memory, and
// Workbooks.Open reads a file's sheets and cell values with the NPOI package.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class _Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>Ends the program; its open workbooks are closed unsaved.</summary>
        public void Quit()
        {
            workbooks.Clear();
        }
    }

    public class ApplicationClass : _Application
    {
    }

    public class Workbooks
    {
        private readonly List<Workbook> books = new List<Workbook>();

        /// <summary>Opens the workbook file; only the file name is used, the other arguments tune Excel's prompts.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            WorkbookClass book = new WorkbookClass();
            using (FileStream file = File.OpenRead(Filename))
            {
                IWorkbook source = WorkbookFactory.Create(file);
                for (int i = 0; i < source.NumberOfSheets; i++)
                {
                    ISheet sheet = source.GetSheetAt(i);
                    Worksheet target = new Worksheet();
                    target.Name = sheet.SheetName;
                    foreach (IRow row in sheet)
                    {
                        foreach (ICell cell in row)
                        {
                            target.SetValue(cell.RowIndex + 1, cell.ColumnIndex + 1, ValueOf(cell, cell.CellType));
                        }
                    }
                    book.Worksheets.Add(target);
                }
            }
            books.Add(book);
            return book;
        }

        internal void Clear()
        {
            books.Clear();
        }

        private static object ValueOf(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                    {
                        return cell.DateCellValue;
                    }
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Formula:
                    return ValueOf(cell, cell.CachedFormulaResultType);
                case CellType.Error:
                    return (int)cell.ErrorCellValue;
                default:
                    return null;
            }
        }
    }

    public class Workbook
    {
        private readonly Sheets worksheets = new Sheets();

        public Sheets Worksheets
        {
            get { return worksheets; }
        }
    }

    public class WorkbookClass : Workbook
    {
    }

    public class Sheets : IEnumerable
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        public int Count
        {
            get { return sheets.Count; }
        }

        internal void Add(Worksheet sheet)
        {
            sheets.Add(sheet);
        }

        public IEnumerator GetEnumerator()
        {
            return sheets.GetEnumerator();
        }
    }
}
