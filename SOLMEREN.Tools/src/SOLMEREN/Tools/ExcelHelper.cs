/*
 * Reads the first sheet of an Excel workbook into lists of column values keyed by the requested
 * column names, and writes an empty template whose first row holds those names. ImportExcel
 * refuses a file that cannot be moved onto its own name and loads it as xls or else xlsx. It turns
 * each existing row into a map from column index to cell text, then picks the header row and each
 * column by fuzzy character scoring in MatchScore. Header cells under a merged cell get that
 * cell's text in front, so two-level titles read as one. Values below the header row are gathered
 * per column, with "" where a row lacks that cell.
 */
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
namespace SOLMEREN.Tools
{
    public class ExcelHelper
    {
        /// <summary>
        /// Writes a legacy xls workbook with one sheet whose row 0 holds the given names as text
        /// cells, one per column in list order; no other rows are written.
        /// </summary>
        public void ExportTemplate(List<string> cloums,Stream _out) {
            var wk = new HSSFWorkbook();
            var sheet = wk.CreateSheet();
            IRow row = sheet.CreateRow(0);
            for (int i=0;i<cloums.Count;i++) {
                ICell cell=row.CreateCell(i,CellType.String);
                cell.SetCellValue(cloums[i]);
            }
            wk.Write(_out);
        }


        /// <summary>
        /// 打开文件，并通过文件创建文件对象
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns></returns>
        private static IWorkbook CreateWorkbook(string path)
        {

            //读入excel操作对象
            using (var fs = new FileStream(path, FileMode.Open))
            {

                IWorkbook wb = null;

                try
                {

                    //根据excel里面的内容读取excle,自动判断excel是2003还是2007
                    wb = new HSSFWorkbook(fs);

                }

                catch (Exception ex)
                {

                    // A new stream is opened for the xlsx reader because the failed xls read may
                    // have already moved the first stream's position.
                    using (var fsx = new FileStream(path, FileMode.Open))
                    {

                        try
                        {

                            wb = new XSSFWorkbook(fsx);

                        }

                        catch (Exception e)
                        {

                        }

                    }

                }

                // Stays null when neither reader accepts the file.
                return wb;

            }

        }


        /// <summary>
        /// Returns null when the cell does not exist, otherwise its text. Row r must exist;
        /// ParseExcelData only calls this for rows it found. For rows after the first, it scans the
        /// row above from column c leftward for the nearest existing merged cell and puts that
        /// cell's text in front, but only when this cell's own text is non-empty. For example, a
        /// merged Price above and Max here gives PriceMax. Every row is read this way, so data
        /// cells under a merged row get the prefix too.
        /// </summary>
        private string GetStringPath(ISheet sheet,int r,int c)
        {
            IRow row = sheet.GetRow(r);
            ICell cell = row.GetCell(c);
            if (cell!=null)
            {
                var headerText= getStringValue(cell);
                if (r > 0)
                {
                    var beforeRow = sheet.GetRow(r - 1);
                    if (beforeRow!=null)
                    {
                        for (var i = c; i >= 0; i--)
                        {
                            var beforeCell = beforeRow.GetCell(i);
                            if (beforeCell != null)
                            {
                                if (beforeCell.IsMergedCell && !string.IsNullOrEmpty(getStringValue(cell)))
                                {
                                    headerText = beforeCell + headerText;
                                    break;
                                }
                                
                            }
                        }
                        
                    }
                }
                
                return headerText;
            }
            
            return null;
        }

        private string getStringValue(ICell cell)
        {
            switch (cell.CellType)
            {
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Numeric:
                    // Numbers and formula results are read as numbers with four decimals, so the
                    // text 3 reads as "3.0000". A formula whose result is text reads as that text.
                    return cell.NumericCellValue.ToString("f4");
                case CellType.Formula:
                    return cell.CachedFormulaResultType == CellType.String ? cell.StringCellValue : cell.NumericCellValue.ToString("f4");
                default:
                    // Boolean, error and blank cells give "" rather than null, so they still count
                    // as present cells.
                    return "";
            }
        }

        /// <summary>
        /// The arguments are swapped so that tag is the shorter string. Each tag character is
        /// searched from the last matched position onward, so in-order characters score best, and a
        /// repeated character can match the same position again. A character that is not found
        /// costs 0.03.
        /// </summary>
        private double MatchScore(string tag, string source)
        {
            double score = 0.0;
            if (tag.Length > source.Length)
            {
                var x = tag;
                tag = source;
                source = x;
            }
            int index = -1;
            // Example: tag "ab" and source "xab" give 0.2 for a at 1 (not adjacent to -1), then 1
            // for b at 2, so 1.2, and then 1.2 - 0.02 = 1.18.
            foreach (var c in tag)
            {
                var i = source.IndexOf(c, index < 0 ? 0 : index);
                if (i > -1)
                {
                    // A character right after the previous match scores 1 and any other found
                    // character scores 0.2. With tag "ab" and source "solmeren" this gives 1 + 1 =
                    // 2.
                    score += i == index + 1 ? 1 : 0.2;
                    index = i;
                }
                else
                {

                    score -= 0.03;
                }

            }
            // Each extra character in the longer string costs 0.02, so the "ab"/"solmeren" example
            // gives 2 - 0.02 = 1.98. A result of zero or less becomes 0.
            return score > 0 ? score - (source.Length - tag.Length) * 0.02 : 0;
        }

        /// <summary>
        /// Any exception from moving the file onto its own name counts as busy, including a missing
        /// file; the exception is printed to the console.
        /// </summary>
        private bool isBusy(string path) {
            try
            {
                File.Move(path, path);
                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return true;
            }
        }

        /// <summary>
        /// The column names are joined with no separator and scored against each row's joined text
        /// to find the header. Header and data indexes count only rows that exist in the sheet, not
        /// sheet row numbers. With no header found, header is -1 and the data starts at the first
        /// row. Duplicate names share one entry.
        /// </summary>
        public Dictionary<string,List<string>> ImportExcel(List<string> cloums,string path) {
            if (!isBusy(path))
            {
                // The workbook must load and the sheet must hold at least one existing row, since
                // list[0] is read below.
                var wook = CreateWorkbook(path);
                var sheet = wook.GetSheetAt(0);
                var hs = string.Join("", cloums.ToArray());
                var list = ParseExcelData(sheet);
                var header = FindHeaderRow(hs, list);
                // Columns are matched against the header row's titles, or the first row's when
                // no header row was found.
                var map = parseCloums(cloums, list[Math.Max(header, 0)]);
                var result = new Dictionary<string, List<string>>();
                foreach (var i in map)
                {
                    result[i.Key] = new List<string>();
                    for (var j = header + 1; j < list.Count; j++)
                    {
                        result[i.Key].Add(list[j].ContainsKey(i.Value) ? list[j][i.Value] : "");

                    }
                }

                return result;
            }
            else
            {
                throw new Exception("文件被占用");
            }
        }

        /// <summary>
        /// Ties keep the first column seen, and a name that scores above 0 against no title maps to
        /// column 0.
        /// </summary>
        private Dictionary<string ,int> parseCloums(List<string> cloums, Dictionary<int,string> rowData)
        {
            var map = new Dictionary<string, int>();
            foreach (var i in cloums)
            {
                var maxX = 0;
                var maxS = 0.0;
                foreach (var j in rowData)
                {
                    var ms = MatchScore(i, j.Value);
                    if (ms > maxS)
                    {
                        maxX = j.Key;
                        maxS = ms;
                    }
                }
                map[i] = maxX;
            }
            return map;
        }

        /// <summary>
        /// 把每行数据存入hash中
        /// </summary>
        /// <param name="sheet"></param>
        /// <returns></returns>
        private List<Dictionary<int, string>> ParseExcelData(ISheet sheet)
        {

            //得到excel里面记录的总数
            int count = sheet.LastRowNum + 1;

            //记录总条数

            int sheetCount = count;

            //存放每行的数据

            List<Dictionary<int, string>> list = new List<Dictionary<int, string>>();


            // Rows absent from the sheet are skipped, so after any gap a list position is smaller
            // than the sheet row number.
            for (int i = 0; i < sheetCount; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row == null)
                {

                    continue;

                }
                var rowDic = new Dictionary<int, string>();
                // LastCellNum is one past the last cell, so the final pass finds no cell; missing
                // cells are left out, which makes the keys sparse.
                for (var j=0; j <= row.LastCellNum; j++)
                {
                    var path= GetStringPath(sheet, i, j);
                    if (path != null)
                    {
                        rowDic.Add(j, path);
                    }
                }
                list.Add(rowDic);
                
            }

            return list;

        }

        /// <summary>
        /// 找到表头
        /// </summary>
        /// <param name="headString"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        private int FindHeaderRow(string headString,List<Dictionary<int,string>> list)
        {
          
            var maxS = 0.0;
            var maxV = 0;
            var curV = 0;
            foreach (var i in list)
            {
                var rowText = "";
                foreach (var j in i)
                {
                    rowText += j.Value;
                }
                // Each row's texts are joined in dictionary order; the first row with the highest
                // score wins.
                var crr= MatchScore(headString, rowText);
                if (crr > maxS)
                {
                    maxS = crr;
                    maxV = curV;
                }
                curV++;
            }
            // -1 means that no row scored above 0.
            return maxS <= 0 ? -1 : maxV;
        }
    }

}
