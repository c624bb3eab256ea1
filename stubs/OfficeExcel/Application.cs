// Stand-in for the Excel host program as Microsoft.Office.Interop.Excel shows it (_Application,
// ApplicationClass, Workbooks, Workbook, Sheets). No Excel runs: workbooks live in memory,
// Workbooks.Open reads a file's sheets and cell values with the NPOI package, and Workbook.SaveAs
// writes them with it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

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

        /// <summary>A new workbook with one empty sheet (the template is not used).</summary>
        public Workbook Add(object Template)
        {
            WorkbookClass book = new WorkbookClass();
            book.Worksheets.Add(new Worksheet { Name = "Sheet1" });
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

        /// <summary>
        /// Writes the sheets' cell values to the file, as .xlsx when the name ends so, else as .xls;
        /// the other arguments tune Excel's prompts and sharing.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            string path = Convert.ToString(Filename);
            IWorkbook target = path.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            foreach (Worksheet sheet in worksheets)
            {
                ISheet written = target.CreateSheet(sheet.Name);
                foreach (KeyValuePair<(int, int), object> value in sheet.Values)
                {
                    IRow row = written.GetRow(value.Key.Item1 - 1) ?? written.CreateRow(value.Key.Item1 - 1);
                    ICell cell = row.CreateCell(value.Key.Item2 - 1);
                    if (value.Value is double)
                    {
                        cell.SetCellValue((double)value.Value);
                    }
                    else if (value.Value is bool)
                    {
                        cell.SetCellValue((bool)value.Value);
                    }
                    else if (value.Value is DateTime)
                    {
                        cell.SetCellValue((DateTime)value.Value);
                    }
                    else
                    {
                        cell.SetCellValue(Convert.ToString(value.Value));
                    }
                }
            }
            using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                target.Write(file);
            }
        }

        /// <summary>Closes the workbook; nothing is saved here.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }
    }

    public class WorkbookClass : Workbook
    {
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    public class Sheets : IEnumerable
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        public int Count
        {
            get { return sheets.Count; }
        }

        /// <summary>The sheet at a position counted from 1.</summary>
        public object this[object Index]
        {
            get { return sheets[Convert.ToInt32(Index) - 1]; }
        }

        /// <summary>Adds an empty sheet after the sheet given as After (at the end otherwise); Count and Type are not used.</summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            Worksheet sheet = new Worksheet { Name = "Sheet" + (sheets.Count + 1) };
            int after = sheets.IndexOf(After as Worksheet);
            sheets.Insert(after < 0 ? sheets.Count : after + 1, sheet);
            return sheet;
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
