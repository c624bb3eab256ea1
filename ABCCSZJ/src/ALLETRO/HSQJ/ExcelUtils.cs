/*
 * Reads the first sheet of an .xls or .xlsx workbook and turns its rows into KMItem records
 * holding a code, a name and two amount columns, keyed by code. Import finds the header row among
 * the first rows by fuzzy text scoring and records the matching column indexes in an ExcelInfo.
 * That ExcelInfo is then passed to GetData or GetDataDict. Both of those find the first data row
 * again, overwrite HeadRow with it, and read the recorded columns. Every public read first probes
 * the file with isBusy and opens it through CreateWorkbook, which tries the binary format and then
 * the XML format.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Text.RegularExpressions;
namespace ALLETRO.HSQJ
{
    public class ExcelInfo
    {
        /// <summary>
        /// Import sets this to the header's position in the list of first rows, and GetData or
        /// GetDataDict later overwrite it with the first data row; -1 means no header row scored
        /// above zero.
        /// </summary>
        public int HeadRow = -1; //数据标题行

        /// <summary>
        /// Column index to header text for the chosen header row, including any merged-title prefix
        /// added by GetStringPath; stays null when no header row is found.
        /// </summary>
        public Dictionary<int, string> Headers = null;
        
        /// <summary>
        /// These four labels are each scored against every header cell by MatchScore in
        /// ParseColStrctInfo, and the best-scoring column for each label is stored in the matching
        /// *Col field.
        /// </summary>
        public static string codeColNames = "科目代编码";

        public static string nameColNames = "科目名称";

        public static string jieTotalColNames = "本年发生期借方累计";

        public static string daiTotalColNames = "本年发生期贷方累计";


        /// <summary>
        /// These stay -1 when no header cell scored above zero for their label.
        /// </summary>
        public int codeCol = -1;
        public int nameCol = -1;
        public int jieTotalCol = -1;
        public int daiTotalCol = -1;
    }
    /// <summary>
    /// One sheet row with its cells kept as text; in GetData, childs collects longer codes whose
    /// first four characters equal this item's code.
    /// </summary>
    class KMItem
    {
        public string code;
        public string name;
        public string debit;
        public string credit;
        public List<KMItem> childs = new List<KMItem>();
    }

    public class ExportRules
    {
        public string sheet;
        public string sheetName;
        public string txt;
        public string name;
        public string exp;
        public string index;
        public string val;
        public List<string> code = new List<string>();
    }

    /// <summary>
    /// 生成表单节属性
    /// </summary>
    public class ExportItem
    {
        public string sheet;
        public string name;
        public string index;
        public string val;
    }

    class ParseExcel
    {
        /// <summary>
        /// 判断一个文件是否可以被访问
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        bool isBusy(string path)
        {
            try
            {
                File.Move(path, path);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 经测试，此方法可以用，也可以读取XML格式的Excel2007，2010的文档
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public  ExcelInfo Import(string path)
        {
            if (this.isBusy(path) == false)
            {
                IWorkbook wk = CreateWorkbook(path);
                if (wk != null)
                {
                    return ParseExcelStructInfo(wk);
                }
                else
                {
                    throw new Exception("Wrong Local header signature: 0xE011CFD0");
                }
            }
            throw new Exception("Excel文件被占用！");
        }

        public string GetCellString(IRow row, int i)
        {
            ICell cell = row.GetCell(i);
            if (cell != null)
            {
                return cell.ToString();
            }
            return "";
        }
        /// <summary>
        /// Scans sheet 0 from row 1 and returns the first row i where both row i and row i+1 have a
        /// cell in col containing a digit. For example, if rows 4 and 5 both hold codes, it returns
        /// 4. i stops at last-2, so the final row is only ever read as nextRow, and 0 is returned
        /// when no pair is found.
        /// </summary>
        public int GetDataRowStartIndex(IWorkbook book, int col)
        {
            Regex reg = new Regex(@"\d+");
            var sheet = book.GetSheetAt(0);
            int last = sheet.LastRowNum;
            int head = 0;
            for (int i = 1; i < last - 1; i++)
            {
                var row = sheet.GetRow(i);
                var nextRow = sheet.GetRow(i + 1);
                if (row == null || nextRow == null)
                    continue;
                var cell = row.GetCell(col);
                var cell1 = nextRow.GetCell(col);
                if (cell != null && cell1 != null)
                {
                    if (reg.IsMatch(cell.ToString()) && reg.IsMatch(cell1.ToString()))
                    {
                        head = i;
                        break;
                    }
                }
            }
            return head;
        }

        /// <summary>
        /// 获取数据具体的数据
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, KMItem> GetData(string path,ExcelInfo rule)
        {
            if (this.isBusy(path) == false)
            {
                IWorkbook wk = CreateWorkbook(path);

                var sheet = wk.GetSheetAt(0);
                int last = sheet.LastRowNum;

                Dictionary<string, KMItem> dict = new Dictionary<string, KMItem>();
                KMItem kmitem = new KMItem();
                Regex reg = new Regex(@"\d+");
                rule.HeadRow = GetDataRowStartIndex(wk, rule.codeCol);
                // i <= last, so row LastRowNum is read as well.
                for (int i = rule.HeadRow; i <= last; i++)
                {
                    var row = sheet.GetRow(i);
                    if (row == null)
                        continue;
                    string code = GetCellString(row, rule.codeCol).Trim();
                    // The regex only requires at least one digit somewhere, so any 4-character
                    // text containing a digit counts as a parent; for a repeated code, only its
                    // first row is kept.
                    if (code.Length == 4 && reg.IsMatch(code))
                    {
                        KMItem item = new KMItem();
                        item.code = code;
                        item.name = GetCellString(row, rule.nameCol);
                        item.debit = GetCellString(row, rule.jieTotalCol);
                        item.credit = GetCellString(row, rule.daiTotalCol);

                        if (!dict.ContainsKey(item.code))
                            dict.Add(item.code, item);
                    }
                }
                // The second pass starts one row after HeadRow.
                for (int i = rule.HeadRow + 1; i <= last; i++)
                {
                    var row = sheet.GetRow(i);
                    if (row == null)
                        continue;
                    string code = GetCellString(row, rule.codeCol).Trim();
                    if (code.Length > 4 && reg.IsMatch(code))
                    {
                        KMItem item = new KMItem();
                        item.code = code;
                        item.name = GetCellString(row, rule.nameCol);
                        item.debit = GetCellString(row, rule.jieTotalCol);
                        item.credit = GetCellString(row, rule.daiTotalCol);

                        string parentCode = item.code.Substring(0, 4);
                        if (dict.ContainsKey(parentCode))
                        {
                            dict[parentCode].childs.Add(item);
                        }
                        else
                        {
                            // When no 4-character parent exists, the longer code becomes a
                            // top-level entry under its full code.
                            if (!dict.ContainsKey(item.code))
                                dict.Add(item.code, item);
                        }
                    }
                }
                return dict;
            }
            throw new Exception("Excel文件被占用！");
        }
        /// <summary>
        /// 获取数据具体的数据
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, KMItem> GetDataDict(string path, ExcelInfo rule)
        {
            if (this.isBusy(path) == false)
            {
                IWorkbook wk = CreateWorkbook(path);

                var sheet = wk.GetSheetAt(0);
                int last = sheet.LastRowNum;

                Dictionary<string, KMItem> dict = new Dictionary<string, KMItem>();
                KMItem kmitem = new KMItem();
                Regex reg = new Regex(@"\d+");
                rule.HeadRow = GetDataRowStartIndex(wk, rule.codeCol);
                for (int i = rule.HeadRow; i <= last; i++)
                {
                    var row = sheet.GetRow(i);
                    if (row == null)
                        continue;
                    string code = GetCellString(row, rule.codeCol).Trim();
                    if (reg.IsMatch(code))
                    {
                        KMItem item = new KMItem();
                        item.code = code;
                        item.name = GetCellString(row, rule.nameCol);
                        item.debit = GetCellString(row, rule.jieTotalCol);
                        item.credit = GetCellString(row, rule.daiTotalCol);

                        if (!dict.ContainsKey(item.code))
                            dict.Add(item.code, item);
                    }
                }
                return dict;
            }
            throw new Exception("Excel文件被占用！");
        }

        /// <summary>
        /// Returns null when neither format parses. The first stream is opened with the default
        /// read-write access and read-only sharing, and it stays open during the fallback.
        /// </summary>
        static IWorkbook CreateWorkbook(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                IWorkbook wk = null;
                try
                {
                    wk = new HSSFWorkbook(fs);
                }
                catch (Exception)
                {
                    // The second stream needs FileShare.ReadWrite to open while the first
                    // read-write handle is still open; it tries the XML format, and any failure
                    // there leaves wk null.
                    using (FileStream fs1 = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        //2007版本  
                        try
                        {
                            wk = new XSSFWorkbook(fs1);
                        }
                        catch (Exception) { }
                    }
                }
                return wk;
            }
        }

        /// <summary>
        /// Reads the first sheet's leading rows as text maps, picks the best-scoring one as the
        /// header, and derives the column indexes from it. When no row scores, HeadRow is -1,
        /// Headers stays null and all columns stay -1.
        /// </summary>
        private ExcelInfo ParseExcelStructInfo(IWorkbook wk)
        {
            var sheet = wk.GetSheetAt(0);

            var dataList = ParseExcelData(sheet);
            ExcelInfo ret = new ExcelInfo();
            int row = FindHeaderRow(dataList);
            // This is a position in dataList, which skips null rows, so it equals the sheet row
            // number only when no earlier row was null.
            ret.HeadRow = row;
            if (ret.HeadRow != -1)
            {
                var dict = dataList[row];
                ret.Headers = dict;
                ParseColStrctInfo(ret, dict);
            }
            return ret;
        }
        /// <summary>  
        /// 解析Excel对象  
        /// </summary>  
        /// <param name="sheet">excel对象sheet</param>  
        /// <returns></returns>  
        private List<Dictionary<int, string>> ParseExcelData(ISheet sheet)
        {
            int last = sheet.LastRowNum;
            int max = Math.Min(last, 10);
            List<Dictionary<int, string>> ret = new List<Dictionary<int, string>>();
            for (int i = 0; i < max; i++)
            {
                var row = sheet.GetRow(i);
                if (row == null)
                    continue;

                Dictionary<int, string> dict = new Dictionary<int, string>();
                // LastCellNum is one past the last cell, so the final j finds no cell;
                // GetStringPath returns null for it and the entry is skipped.
                for (int j = 0; j <= row.LastCellNum; j++)
                {
                    var cell = row.GetCell(j);
                    string val = GetStringPath(sheet, i, j);
                    if (val != null)
                        dict.Add(j, val);
                }
                ret.Add(dict);
            }
            return ret;
        }

        /// <summary>
        /// Each header cell is scored against all four labels independently, so one column can win
        /// more than one label.
        /// </summary>
        private void ParseColStrctInfo(ExcelInfo cr, Dictionary<int, string> colsDic)
        {
            int codeCol = 0;
            int nameCol = 0;
            int jieTotalCol = 0;

            int daiTotalCol = 0;

            double codeColMatch = 0;
            double nameColMatch = 0;
            double jieTotalMatch = 0;

            double daiTotalMatch = 0;


            double score = 0;
            foreach (var item in colsDic)
            {
                //匹配科目编码
                score = MatchScore(item.Value, ExcelInfo.codeColNames);
                // The comparison is strict, so on a tie the column enumerated first keeps the
                // label.
                if (score > codeColMatch)
                {
                    codeCol = item.Key;
                    codeColMatch = score;
                }

                //匹配科目名称
                score = MatchScore(item.Value, ExcelInfo.nameColNames);
                if (score > nameColMatch)
                {
                    nameCol = item.Key;
                    nameColMatch = score;
                }
                //匹配借方金额
                score = MatchScore(item.Value, ExcelInfo.jieTotalColNames);
                if (score > jieTotalMatch)
                {
                    jieTotalCol = item.Key;
                    jieTotalMatch = score;
                }

                //匹配贷方金额
                score = MatchScore(item.Value, ExcelInfo.daiTotalColNames);
                if (score > daiTotalMatch)
                {
                    daiTotalCol = item.Key;
                    daiTotalMatch = score;
                }
            }
            // A best score of 0 means no cell scored above zero for that label, and the index is
            // set to -1.
            cr.codeCol = (codeColMatch == 0 ? -1 : codeCol);
            cr.nameCol = (nameColMatch == 0 ? -1 : nameCol);
            cr.jieTotalCol = (jieTotalMatch == 0 ? -1 : jieTotalCol);
            cr.daiTotalCol = (daiTotalMatch == 0 ? -1 : daiTotalCol);
        }

        /// <summary>
        /// 获取完整的路径
        /// </summary>
        /// <returns></returns>
        string GetStringPath(ISheet sheet, int r, int c)
        {
            IRow row = sheet.GetRow(r);
            ICell cell = row.GetCell(c);
			if (cell != null)
			{
				string ret = cell.CellType == CellType.String ? cell.StringCellValue : "";
				if (r > 0)
				{
					IRow rowAbove = sheet.GetRow(r - 1);
					if (rowAbove != null)
					{
						// Scans left from column c to 0 in the row above and takes the nearest
						// merged, non-empty text cell. Cells inside a merged range other than its
						// first are empty, so the scan reaches the range's first cell.
						for (int i = c; i >= 0; i--)
						{
							ICell cellAbove = rowAbove.GetCell(i);
							if (cellAbove != null && cellAbove.IsMergedCell && cellAbove.CellType == CellType.String
								&& string.IsNullOrEmpty(cellAbove.StringCellValue) == false)
							{
								ret = cellAbove + ret;
								break;
							}
						}
					}
				}
				return ret;
			}
			return null;
		}
        /// <summary>
        /// Fuzzy similarity between two strings, with the shorter one as tag. Each tag character
        /// found in order adds 1 when it sits right after the previous match and 0.2 otherwise;
        /// each character not found subtracts 0.03. For example, "ac" against "abc" gives 1 + 0.2 =
        /// 1.2, minus 1 × 0.02 = 1.18.
        /// </summary>
        double MatchScore(string tag, string source)
        {

            double s = 0;
            if (tag.Length > source.Length)
            {
                string temp = tag;
                tag = source;
                source = temp;
            }
            int start = -1;
            foreach (var item in tag)
            {
                // The search resumes at start, not start+1, so a repeated character can match the
                // same position again and earn only 0.2.
                int index = source.IndexOf(item, start < 0 ? 0 : start);
                if (index > -1)
                {
                    if (index == start + 1)
                    {
                        s += 1;
                    }
                    else
                    {
                        s += 0.2;
                    }
                    start = index;
                }
                else
                {
                    s -= 0.03;
                }
            }
            // The 0.02-per-character length penalty applies only to a positive sum and can push
            // the result below zero; for example, 0.2 with a 20-character gap gives -0.2.
            return s > 0 ? s - (source.Length - tag.Length) * 0.02 : 0;
        }
        /// <summary>
        /// The whole expected header line, compared against a row's cell texts joined with no
        /// separators.
        /// </summary>
        string headString = "科目代编号码 科目名称 币种 本年发生期借方累计 本年发生期贷方累计";
        /// <summary>
        /// Returns the position in list of the first row with the highest MatchScore, or -1 when
        /// the list is empty or no row scores above zero.
        /// </summary>
        int FindHeaderRow(List<Dictionary<int, string>> list)
        {

            double max = 0;

            int maxRow = 0;
            int i = 0;
            foreach (var item in list)
            {
                string source = "";
                foreach (var cell in item)
                {
                    source += cell.Value;
                }
                double score = MatchScore(headString, source);
                if (score > max)
                {
                    max = score;
                    maxRow = i;
                }
                i++;
            }
            return max > 0 ? maxRow : -1;
        }






    }
}
