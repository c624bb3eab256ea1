// Own code of 019 missing from the first commit, written from export (its caller) and the parsed
// TableTr/TableTd model: one HTML table written as one sheet.
using System;
using System.Collections.Generic;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Tools
{
    public partial class BuildExcelUtil
    {
        /// <summary>
        /// Cells are laid out left to right, skipping places an earlier rowspan/colspan covers; a spanned
        /// cell becomes a merged region. Column widths are pixels (about 7 to a character), row heights points.
        /// </summary>
        private static void exportExcel(HSSFWorkbook workbook, Dictionary<string, IFont> fontMap, Dictionary<string, ICellStyle> cellStyleMap,
            string sheetName, int sheetIndex, List<TableTr> tableTrlist, List<int> columnwidths, List<int> rowheights)
        {
            ISheet sheet = workbook.CreateSheet(sheetName);
            for (int i = 0; i < columnwidths.Count; i++)
            {
                sheet.SetColumnWidth(i, columnwidths[i] * 256 / 7);
            }
            HashSet<string> taken = new HashSet<string>();
            for (int r = 0; r < tableTrlist.Count; r++)
            {
                IRow row = sheet.GetRow(r) ?? sheet.CreateRow(r);
                row.HeightInPoints = rowheights[r];
                int c = 0;
                foreach (TableTd td in tableTrlist[r].getTableTdList())
                {
                    while (taken.Contains(r + "," + c))
                    {
                        c++;
                    }
                    ICellStyle style = getCellStyle(workbook, fontMap, cellStyleMap, td);
                    // Every cell of a span takes the style, so the merged region keeps its borders.
                    for (int i = r; i < r + td.getRowspan(); i++)
                    {
                        IRow spanRow = sheet.GetRow(i) ?? sheet.CreateRow(i);
                        for (int j = c; j < c + td.getColspan(); j++)
                        {
                            taken.Add(i + "," + j);
                            (spanRow.GetCell(j) ?? spanRow.CreateCell(j)).CellStyle = style;
                        }
                    }
                    ICell cell = row.GetCell(c);
                    double number;
                    if (td.getContent() == null)
                    {
                    }
                    else if (td.getDataFormat() != null && double.TryParse(td.getContent().Replace(",", "").Trim(), out number))
                    {
                        cell.SetCellValue(number);
                    }
                    else
                    {
                        cell.SetCellValue(td.getContent());
                    }
                    if (td.getRowspan() > 1 || td.getColspan() > 1)
                    {
                        sheet.AddMergedRegion(new CellRangeAddress(r, r + td.getRowspan() - 1, c, c + td.getColspan() - 1));
                    }
                    c += td.getColspan();
                }
            }
        }

        /// <summary>
        /// One style per distinct look, shared through the workbook's maps. Class tokens: a(l|c|r) horizontal,
        /// v(t|c|b) vertical alignment, br followed by the sides (t, r, b, l) to draw, or br alone for all four.
        /// </summary>
        private static ICellStyle getCellStyle(HSSFWorkbook workbook, Dictionary<string, IFont> fontMap, Dictionary<string, ICellStyle> cellStyleMap, TableTd td)
        {
            string fontKey = td.getFont() + "|" + td.isFontbold() + "|" + td.getFontsize();
            string styleKey = fontKey + "|" + td.getBorder() + "|" + td.getHalign() + "|" + td.getValign() + "|" + td.getWarp() + "|" + td.getDataFormat();
            ICellStyle style;
            if (cellStyleMap.TryGetValue(styleKey, out style))
            {
                return style;
            }
            IFont font;
            if (!fontMap.TryGetValue(fontKey, out font))
            {
                font = workbook.CreateFont();
                if (td.getFont() != null)
                {
                    font.FontName = td.getFont();
                }
                font.IsBold = td.isFontbold();
                if (!String.IsNullOrEmpty(td.getFontsize()))
                {
                    font.FontHeightInPoints = short.Parse(td.getFontsize());
                }
                fontMap[fontKey] = font;
            }
            style = workbook.CreateCellStyle();
            style.SetFont(font);
            style.WrapText = "true".Equals(td.getWarp());
            string h = td.getHalign() ?? "";
            style.Alignment = h.StartsWith("ac") ? HorizontalAlignment.Center : h.StartsWith("ar") ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            string v = td.getValign() ?? "";
            style.VerticalAlignment = v.StartsWith("vt") ? VerticalAlignment.Top : v.StartsWith("vb") ? VerticalAlignment.Bottom : VerticalAlignment.Center;
            if (td.getBorder() != null)
            {
                string sides = td.getBorder().Substring(2);
                bool all = sides.IndexOfAny(new char[] { 't', 'r', 'b', 'l' }) == -1;
                if (all || sides.Contains("t")) style.BorderTop = BorderStyle.Thin;
                if (all || sides.Contains("r")) style.BorderRight = BorderStyle.Thin;
                if (all || sides.Contains("b")) style.BorderBottom = BorderStyle.Thin;
                if (all || sides.Contains("l")) style.BorderLeft = BorderStyle.Thin;
            }
            if (td.getDataFormat() != null)
            {
                style.DataFormat = workbook.CreateDataFormat().GetFormat(td.getDataFormat());
            }
            cellStyleMap[styleKey] = style;
            return style;
        }
    }
}
