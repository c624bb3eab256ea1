/*
 * Writes a worksheet's header block through Excel interop and reports its width in columns.
 * setHeader follows one of two paths: a multi-row layout from HeaderRowList, whose cells can merge
 * across rows and columns, or a single row from HeaderContentList with one field per column. On
 * the multi-row path each field is remembered with its row span, so fields of later rows skip
 * columns still covered from above. setHeader fills columnCount, which GetColumnsCount reads, so
 * it must run first.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace belbelix.ExcelUtil.Model
{
    /// <summary>
    /// 通用Excel表头类
    /// </summary>
    public class CommonExcelHeader : ExcelHeader
    {
        /// <summary>
        /// Header width in columns, filled by setHeader; it stays 0 until then, and GetColumnsCount
        /// reports that as 1.
        /// </summary>
        private int columnCount = 0;
        /// <summary>
        /// 设置标题头
        /// </summary>
        /// <param name="sheet"></param>
        /// <returns></returns>
        public override int setHeader(_Worksheet sheet)
        {
            // Returns the first row below the header: StartRowIndex 3 with two header rows returns
            // 5. HeaderRowList wins when both lists are set; with neither, nothing is written and
            // StartRowIndex is returned.
            if (HeaderRowList != null)//多行表头操作
            {
                #region 多行表头
                // Row-spanning cells found so far, in the order written (top rows first, left to
                // right within a row); GetFiledColIndex depends on that order.
                IList<RowSpanFlag> ListRowSpanFlag = new List<RowSpanFlag>();
                for (int i = 0; i < HeaderRowList.Count; i++)
                {
                    IList<HeaderField> locHRLst = (IList<HeaderField>)HeaderRowList[i];
                    // curcols is the next free column for plain left-to-right placement;
                    // locColumnSpans sums the extra columns taken by earlier fields of this row
                    // (ColumnSpan - 1 each), so j + 1 + locColumnSpans is a field's column before
                    // merged cells above are skipped.
                    int curcols = 1;
                    int rowIndex = 0; int curMergcolCount = 0; int locColumnSpans = 0;
                    for (int j = 0; j < locHRLst.Count; j++)
                    {
                        // FieldValue must not be null, since GetType is called on it; a DateTime
                        // is written as yyyy-MM-dd text, a string as text, any other type by
                        // ToString.
                        HeaderField locHf = locHRLst[j];
                        rowIndex = StartRowIndex + i;
                        if (i > 0)
                        {
                            if (ListRowSpanFlag.Count > 0)
                            {
                                // Example: a field at column 1 of header row 3 with RowSpan 2 also
                                // covers row 4, so the first field of row 4 starts at 1 and is
                                // pushed to column 2.
                                curMergcolCount = RowSpanFlag.GetFiledColIndex(ListRowSpanFlag, (j + 1) + locColumnSpans, rowIndex);
                                // Updated after the lookup, so this field's own span moves only
                                // the fields after it.
                                if (locHf.ColumnSpan > 0) locColumnSpans = locColumnSpans + locHf.ColumnSpan - 1;
                            }
                            else
                            {
                                curMergcolCount = curcols;
                            }
                        }
                        else
                        {
                            curMergcolCount = curcols;
                            // Only the first header row sets the width: spans 1, 2, 1 put fields
                            // at columns 1, 2 (merged through 3) and 4, giving columnCount 4.
                            if (locHf.ColumnSpan > 0) columnCount = locHf.ColumnSpan + columnCount;
                            else columnCount = columnCount + 1;
                        }
                        //写入列
                        if (locHf.FieldValue.GetType() == System.Type.GetType("System.DateTime"))
                        {
                            // 每列设置,日期类型格式
                            sheet.Cells[rowIndex, curMergcolCount] = (Convert.ToDateTime(locHf.FieldValue)).ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            if (locHf.FieldValue.GetType() == System.Type.GetType("System.String"))
                            {
                                // The leading apostrophe makes Excel keep the value as text;
                                // strings are centered over the whole span, other non-date values
                                // right-aligned.
                                sheet.Cells[rowIndex, curMergcolCount] = "'" + locHf.FieldValue.ToString();
                                sheet.get_Range(sheet.Cells[rowIndex, curMergcolCount], sheet.Cells[(locHf.RowSpan > 0 ? rowIndex + locHf.RowSpan - 1 : rowIndex), (locHf.ColumnSpan > 0 ? curMergcolCount + locHf.ColumnSpan - 1 : curMergcolCount)]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                            }
                            else
                            {
                                sheet.Cells[rowIndex, curMergcolCount] = locHf.FieldValue.ToString();
                                sheet.get_Range(sheet.Cells[rowIndex, curMergcolCount], sheet.Cells[(locHf.RowSpan > 0 ? rowIndex + locHf.RowSpan - 1 : rowIndex), (locHf.ColumnSpan > 0 ? curMergcolCount + locHf.ColumnSpan - 1 : curMergcolCount)]).HorizontalAlignment = XlHAlign.xlHAlignRight;
                            }
                        }
                        // Spans of 0 or 1 keep the range to one cell; RowSpan 2 and ColumnSpan 3
                        // at row 4, column 2 give the block from row 4, column 2 to row 5, column
                        // 4.
                        Range locRange = sheet.get_Range(sheet.Cells[rowIndex, curMergcolCount], sheet.Cells[(locHf.RowSpan > 0 ? rowIndex + locHf.RowSpan - 1 : rowIndex), (locHf.ColumnSpan > 0 ? curMergcolCount + locHf.ColumnSpan - 1 : curMergcolCount)]);//取得背景色对应Range
                        if (locHf.RowSpan > 1 || locHf.ColumnSpan > 1)
                        {
                            locRange.Merge(false);//合并
                        }
                        //设置背景色
                        locRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(BackGroundColor);
                        // The header's BackGroundColor is painted first and replaced only when the
                        // field has its own color; a default Color has Name "0" and counts as
                        // unset.
                        if (locHf.BgColor.Name != "0")//该行单独设置背景色
                        {
                            locRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(locHf.BgColor);
                        }
                        if (locHf.ForeColor.Name != "0")//前景色
                        {
                            locRange.Font.Color = System.Drawing.ColorTranslator.ToOle(locHf.ForeColor);
                        }
                        locRange.Font.Bold = true;
                        locRange.Font.Size = 9;
                        /*合并单元格*/
                        if (locHf.RowSpan > 0)
                        {
                            // With the default RowSpan of 1 a flag is still added, but
                            // GetFiledColIndex ignores it because it covers no later row; the
                            // flag's ColumnSpan stays 0, so the lookup moves past it by one
                            // column.
                            RowSpanFlag locRowSpan = new RowSpanFlag();
                            locRowSpan.ColumnIndex = curMergcolCount;
                            locRowSpan.RowIndex = StartRowIndex + i;
                            locRowSpan.RowSpan = locHf.RowSpan;
                            ListRowSpanFlag.Add(locRowSpan);
                        }
                        curcols = locHf.ColumnSpan > 0 ? curMergcolCount + locHf.ColumnSpan : curMergcolCount + 1;
                    }

                }
                return HeaderRowList.Count > 0 ? StartRowIndex + HeaderRowList.Count : StartRowIndex;
                #endregion
            }
            else
            {
                if (HeaderContentList != null)//单行表头操作
                {
                    #region 单行表头
                    // The single-row layout ignores spans and per-field colors: field i goes to
                    // column i + 1, and an empty list writes nothing.
                    if (HeaderContentList.Count > 0)
                    {
                        for (int i = 0; i < HeaderContentList.Count; i++)
                        {
                            HeaderField locHf = HeaderContentList[i];
                            //写入Excel
                            if (locHf.FieldValue.GetType() == System.Type.GetType("System.DateTime"))
                            {
                                // 每列设置,日期类型格式
                                sheet.Cells[StartRowIndex, i + 1] = (Convert.ToDateTime(locHf.FieldValue)).ToString("yyyy-MM-dd");
                            }
                            else
                            {
                                if (locHf.FieldValue.GetType() == System.Type.GetType("System.String"))
                                {
                                    sheet.Cells[StartRowIndex, i + 1] = "'" + locHf.FieldValue.ToString();
                                    sheet.get_Range(sheet.Cells[StartRowIndex, i + 1], sheet.Cells[StartRowIndex, i + 1]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                                }
                                else
                                {
                                    sheet.Cells[StartRowIndex, i + 1] = locHf.FieldValue.ToString();
                                    sheet.get_Range(sheet.Cells[StartRowIndex, i + 1], sheet.Cells[StartRowIndex, i + 1]).HorizontalAlignment = XlHAlign.xlHAlignRight;
                                }
                            }
                            Range locRange = sheet.get_Range(sheet.Cells[StartRowIndex, i + 1], sheet.Cells[StartRowIndex, i + 1]);
                            locRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(BackGroundColor);
                            locRange.Font.Bold = true;
                            locRange.Font.Size = 9;
                        }
                        sheet.get_Range(sheet.Cells[StartRowIndex, 1], sheet.Cells[StartRowIndex, HeaderContentList.Count]).RowHeight = RowHeight;
                        this.columnCount = HeaderContentList.Count;
                        return StartRowIndex + 1;
                    }
                    else
                    {
                        return StartRowIndex;
                    }
                    #endregion
                }
                else
                {
                    return StartRowIndex;
                }
            }
        }
        /// <summary>
        /// 获取标题列数
        /// </summary>
        /// <returns></returns>
        public override int GetColumnsCount()
        {
            // Falls back to 1 so callers get a usable width even before setHeader or after an
            // empty header.
            return this.columnCount > 0 ? this.columnCount : 1;
        }
    }
}
